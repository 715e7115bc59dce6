using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class CW
    {
        public delegate void CompletedSendingHandler();

        public static event CompletedSendingHandler CompletedSending;
        /// <summary>0 none, 1 serial port DTR, 2 serial port RTS, 3 Winkey, 4 the rig's keyer (CAT).</summary>
        public static int KeyingOption = 0;
        public static System.IO.Ports.SerialPort comPort = new System.IO.Ports.SerialPort();
        public static string comPortName;
        public static void OpenPort()
        {
            throw new NotImplementedException();
        }
        /// <summary>Stops the keying and closes the keying port; nothing happens when it is not open.</summary>
        public static void ClosePort()
        {
            if (comPort.IsOpen)
            {
                comPort.DtrEnable = false;
                comPort.RtsEnable = false;
                comPort.Close();
            }
        }
        public static bool keyboardSending;
        public static bool processingCWBuffer;
        public static bool RepeatOn;
        public static double RepeatDelay = 0;
        public static bool NeedToEnterContact;
        public static bool ShowMiniOnStartup;
        public static int WordsPerMinute = 20;
        public static string F1String;
        public static string F2String;
        public static string F3String;
        public static string F4String;
        public static string F5String;
        public static string F6String;
        public static string F7String;
        public static string F8String;
        public static string F9String;
        public static string F10String;
        public static string F11String;
        public static string CallField;
        public static string RSTSentField;
        public static void SendBuffer(string text, Label smallDialogue)
        {
            throw new NotImplementedException();
        }
        /// <summary>Drops what is waiting to be sent and lets the key up.</summary>
        public static void StopSendingNow()
        {
            NeedToEnterContact = false;
            processingCWBuffer = false;
        }
        public static void CWSpeedFaster(int wpmStep)
        {
            throw new NotImplementedException();
        }
        public static void CWSpeedSlower(int wpmStep)
        {
            throw new NotImplementedException();
        }
        public static void APIProcessCWCommands(string commands)
        {
            throw new NotImplementedException();
        }
        public static bool CWFKeyRigMessages(KeyEventArgs e, Label smallDialogue, System.Windows.Forms.Timer loopTimer, Form f)
        {
            if (KeyingOption == 0)
            {
                return false;
            }
            throw new NotImplementedException();
        }
        public static void DisplayWinkeyText(byte letter, Form f, Label smallDialogue)
        {
            throw new NotImplementedException();
        }
    }
}
