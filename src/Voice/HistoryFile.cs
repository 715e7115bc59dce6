using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class HistoryFile
    {
        public static void OpenHistoryFile()
        {
            throw new NotImplementedException();
        }
        public static void CreateHistoryFile()
        {
            throw new NotImplementedException();
        }
        public static void LookupCall(string call, Label dialogue, TextBox t1, TextBox t2, TextBox t3, TextBox t4, TextBox grid, TextBox nameR, TextBox t7, TextBox t8, TextBox t9, TextBox t10, TextBox t11, TextBox t12, TextBox t13, TextBox t14, TextBox t15, TextBox t16, TextBox t17, LogSource source)
        {
            throw new NotImplementedException();
        }
        public static void NameForDialogue(TextBox nameR, Label dialogue, string call)
        {
            throw new NotImplementedException();
        }
    }
}
