using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        public static void InsertCallInDXList(Form f, ListView lv, int index)
        {
            throw new NotImplementedException();
        }
        public static void PlayDXSound()
        {
            throw new NotImplementedException();
        }
        public static void SpotLast(Label dialogue)
        {
            throw new NotImplementedException();
        }
        public static void ToggleSpotStationsOnEntry(Form f, Label dialogue, ToolStripMenuItem item)
        {
            throw new NotImplementedException();
        }
        public static void ToggleJumpToNextDXSpotOnEntry(Form f, Label dialogue, ToolStripMenuItem item)
        {
            throw new NotImplementedException();
        }
    }
}
