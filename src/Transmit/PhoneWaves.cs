using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class PhoneWaves
    {
        public static string comPortName;
        public static bool PlayingAudioNow;
        public static bool RepeatOn;
        public static void ClosePort()
        {
            throw new NotImplementedException();
        }
        public static void NAudioStop()
        {
            throw new NotImplementedException();
        }
        public static void ProcessPHFKeys(string fKey, Form f, Label smallDialogue)
        {
            throw new NotImplementedException();
        }
    }
}
