using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class ListviewManager
    {
        public static void CopyListViewToClipboard(ListView lv)
        {
            throw new NotImplementedException();
        }
        public static void SetHeaders(ListView lv, string[] headers, bool b)
        {
            throw new NotImplementedException();
        }
        public static void SetHeaderWidths(ListView lv, int[] widths)
        {
            throw new NotImplementedException();
        }
    }
}
