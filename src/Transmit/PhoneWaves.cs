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
        /// <summary>Seconds between the repeats of F1; 0 plays it once.</summary>
        public static double RepeatDelay = 0;
        /// <summary>The sound file (.wav) of F1 … F12; "" when none.</summary>
        public static readonly string[] SoundFiles = new string[12];
        private static System.IO.Ports.SerialPort pttPort = new System.IO.Ports.SerialPort();
        /// <summary>Lets the PTT go and closes its port; nothing happens when it is not open.</summary>
        public static void ClosePort()
        {
            if (pttPort.IsOpen)
            {
                pttPort.DtrEnable = false;
                pttPort.RtsEnable = false;
                pttPort.Close();
            }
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
