using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class GridFunctions
    {
        public static double ConvertGridToLatitude(string grid)
        {
            throw new NotImplementedException();
        }
        public static double ConvertGridToLongitude(string grid)
        {
            throw new NotImplementedException();
        }
        public static double ConvertSixDigitGridToLatCenter(string grid6)
        {
            throw new NotImplementedException();
        }
        public static double ConvertSixDigitGridToLongCenter(string grid6)
        {
            throw new NotImplementedException();
        }
        public static string DetermineGridsquareFromLongAndLat(double longitude, double latitude)
        {
            throw new NotImplementedException();
        }
    }
}
