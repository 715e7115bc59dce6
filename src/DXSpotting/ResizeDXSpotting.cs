using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class ResizeDXSpotting
    {
        public static Form f;
        public static ListView c;
        public static void ResizeForDXSpotting()
        {
            throw new NotImplementedException();
        }
    }
}
