using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class CountryList
    {
        public static string DeterminePrefix(string call)
        {
            throw new NotImplementedException();
        }
        public static void CountryLookup(string call, string[] prefixes, int count, ref int pointer, ref int lenMatch, ref byte callFound)
        {
            throw new NotImplementedException();
        }
        public static string[] countryPrefix;
        public static string[] countryName;
        public static string[] countryContinent;
        public static double[] countryLatitude;
        public static double[] countryLongitude;
        public static int countryCounter;
        public static string[] countryNameUnique;
        public static int countryCounterUnique;
    }
}
