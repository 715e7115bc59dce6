using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class DXFiltering
    {
        public delegate void CompletedClickingHandler();

        public static event CompletedClickingHandler CompletedClicking;
        public static bool JumpToNextDXSpotOnEntry;
        public static frmDXSpotsLarge SeparateDXForm;
        public static string ConvertShowDXToDX(string line)
        {
            throw new NotImplementedException();
        }
        public static bool PassFilter(DateTime utc, string call, string frequency, string qth, string status, string comments, string from, string prefix, string time, string continent, string bearing, string distance, string cqZone, string ituZone, string s15, string s16)
        {
            throw new NotImplementedException();
        }
        public static void AddDXSpotToArray(string call, string prefix, string frequency, DateTime utc, string status, string s6, string s7, string s8, string s9)
        {
            throw new NotImplementedException();
        }
        public static void RemoveSpotFromList(string call, double frequency)
        {
            throw new NotImplementedException();
        }
        public static void JumpToNextSpot(Form f, TextBox call, TextBox frequency)
        {
            throw new NotImplementedException();
        }
    }
}
