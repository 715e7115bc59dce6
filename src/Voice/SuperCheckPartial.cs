using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class SuperCheckPartial
    {
        public static bool SCPEnabled;
        public static bool showResultsOnSeperateForm;
        public static bool currentlyShowingForm;
        public static void LoadSettings()
        {
            throw new NotImplementedException();
        }
        public static void OpenSCPFile()
        {
            throw new NotImplementedException();
        }
        public static void ListPartials(string call, RichTextBox results, Label possibleDupes, bool anyPortion, Label caption, Color backColor)
        {
            throw new NotImplementedException();
        }
    }
}
