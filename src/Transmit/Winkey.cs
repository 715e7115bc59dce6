using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class Winkey
    {
        public delegate void CompletedWKSendingHandler();
        public delegate void WKEchoHandler(byte letter);
        public delegate void WKNewSpeedPotHandler(byte wpm);

        public static event CompletedWKSendingHandler CompletedWKSending;
        public static event WKEchoHandler WKEcho;
        public static event WKNewSpeedPotHandler WKNewSpeedPot;
        public static bool WinkeyOpen;
        public static int WKStatus;
        public static void CloseWinkey()
        {
            if (!WinkeyOpen)
            {
                return;
            }
            throw new NotImplementedException();
        }
        public static void StartTimerForCompleteNotification()
        {
            throw new NotImplementedException();
        }
    }
}
