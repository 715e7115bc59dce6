using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        public static void ShowFrequencyColumn(ListView lv)
        {
            throw new NotImplementedException();
        }
        public static void DisplayShortcutListForm(Form owner)
        {
            throw new NotImplementedException();
        }
    }
}
