/*
 * One entry in the station list: a station's name and the last band it reported.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public class VariablesNetworkList
    {
        public string fldBand;
        public string fldStationName;
    }
}
