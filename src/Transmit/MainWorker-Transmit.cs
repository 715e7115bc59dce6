using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        public static void GoAutoCWToggle(Label dialogue)
        {
            throw new NotImplementedException();
        }
    }
}
