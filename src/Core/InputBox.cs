using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class InputBox
    {
        public static DialogResult Display(string title, string prompt, ref string value)
        {
            throw new NotImplementedException();
        }
    }
}
