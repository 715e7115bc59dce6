using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class BandSectionStateLookup
    {
        public static string BandFromFrequency(string frequency)
        {
            throw new NotImplementedException();
        }
    }
}
