using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class N3FJPTCP
    {
        public static void Initialize(Form f, List<Control> entryControls, Label dialogue, RigInterface rig)
        {
            throw new NotImplementedException();
        }
        public static void Open()
        {
            throw new NotImplementedException();
        }
        public static void Close()
        {
            throw new NotImplementedException();
        }
        public static void UpdateAllTextboxChanges(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public static int SendKeypressValues;
        public static void SendKeypress(string keyCode, string modifiers)
        {
            throw new NotImplementedException();
        }
    }
}
