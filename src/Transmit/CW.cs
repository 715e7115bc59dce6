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
        public static int KeyingOption;
        public static System.IO.Ports.SerialPort comPort;
        public static string comPortName;
        public static void OpenPort()
        {
            throw new NotImplementedException();
        }
        public static void ClosePort()
        {
            throw new NotImplementedException();
        }
        public static bool keyboardSending;
        public static bool processingCWBuffer;
        public static bool RepeatOn;
        public static double RepeatDelay;
        public static bool NeedToEnterContact;
        public static bool ShowMiniOnStartup;
        public static int WordsPerMinute;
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
        public static void StopSendingNow()
        {
            throw new NotImplementedException();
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
            throw new NotImplementedException();
        }
        public static void DisplayWinkeyText(byte letter, Form f, Label smallDialogue)
        {
            throw new NotImplementedException();
        }
    }
}
