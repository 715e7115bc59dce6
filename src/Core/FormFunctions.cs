using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class FormFunctions
    {
        public static void SetTextToControl(Form f, Control c, string text, int option = 0, bool b = true)
        {
            throw new NotImplementedException();
        }
        public static void SetControlVisibility(Form f, Control c, bool visible)
        {
            throw new NotImplementedException();
        }
        public static void SetMenuItemSafe(Form f, ToolStripMenuItem item, bool isChecked)
        {
            throw new NotImplementedException();
        }
        public static void SetTimerEnableSafe(Form f, System.Windows.Forms.Timer t, bool enabled)
        {
            throw new NotImplementedException();
        }
        public static void SetNewControlColor(Form f, Control c, Color c1, Color c2)
        {
            throw new NotImplementedException();
        }
        public static void SetRemoveTextListViewItem(Form f, ListView lv, int index)
        {
            throw new NotImplementedException();
        }
        public static string ReadTextBoxTextSafe(Form f, TextBox box)
        {
            throw new NotImplementedException();
        }
        public static void ClearAllEntryTextBoxes(Form f)
        {
            throw new NotImplementedException();
        }
        public static void TabToNextField(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }
        public static void formGlobalKeypressGeneric(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }
        public static void Beep()
        {
            throw new NotImplementedException();
        }
    }
}
