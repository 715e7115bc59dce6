using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class MiscellaneousFunctions
    {
        public static void DisplayHelpAbout()
        {
            throw new NotImplementedException();
        }
        public static string ConvertBearingToLetters(double bearing)
        {
            throw new NotImplementedException();
        }
        public static void PlotLocationOnWorldMap(double lat, double lon, string call, bool b1, int i1, bool b2, bool b3, bool b4, string pinImage, string frequency, string band, string mode)
        {
            throw new NotImplementedException();
        }
    }
}
