/*
 * One DX spot held as plain public fields: the frequency is MHz text parsed wherever it is
 * compared, dxDateTimeUTC is what repeat filtering compares, and dxDateTime2 is the text shown in
 * the Time column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public class VariablesDXSpotRecord
    {
        public DateTime dxDateTimeUTC;
        public string dxCall;
        public string dxComments;
        public string dxDateTime2;
        public string dxFrequency;
        public string dxFrom;
        public string dxPrefix;
        public string dxQTH;
        public string dxContinent;
        public string dxBearing;
        public string dxDistance;
        public string dxStatus;
        public string dxCQZone;
        public string dxITUZone;
    }
}
