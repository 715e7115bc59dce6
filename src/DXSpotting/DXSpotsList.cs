/*
 * Holds the shared spot list with the newest spot last, which other code reads, shows and removes
 * from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class DXSpotsList
    {
        public static List<VariablesDXSpotRecord> DXSpotslist = new List<VariablesDXSpotRecord>();
    }
}
