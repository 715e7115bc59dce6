using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class TelvalinExtensions
    {
        public static void AppendMenuItems(ToolStripMenuItem viewMenu)
        {
            throw new NotImplementedException();
        }
        public static bool IsWorldMapActive;
    }
}
