using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     A Winkey keyer on a serial port (1200 baud, 2 stop bits) in host mode: the text and speed go to the keyer, which
    ///     answers with status bytes (11xxxxxx), speed-pot bytes (10xxxxxx) and the echo of each character sent.
    /// </summary>
    public static class Winkey
    {
        public delegate void CompletedWKSendingHandler();
        public delegate void WKEchoHandler(byte letter);
        public delegate void WKNewSpeedPotHandler(byte wpm);

        /// <summary>Raised (on the UI thread) when the keyer has gone idle after StartTimerForCompleteNotification.</summary>
        public static event CompletedWKSendingHandler CompletedWKSending;
        /// <summary>Raised for each character the keyer reports as sent.</summary>
        public static event WKEchoHandler WKEcho;
        /// <summary>Raised with the new speed (WPM) when the keyer's speed pot is turned.</summary>
        public static event WKNewSpeedPotHandler WKNewSpeedPot;
        public static bool WinkeyOpen;
        /// <summary>The flags of the keyer's last status byte: 0 idle, 4 busy sending, 1 buffer nearly full …</summary>
        public static int WKStatus;
        /// <summary>The speed (WPM) of the speed pot turned fully down; the pot spans 31 WPM above it.</summary>
        public const int PotMinimum = 5;
        public const int PotRange = 31;
        private static SerialLine port;
        private static Thread reader;
        private static System.Threading.Timer completeTimer;
        private static readonly object portLock = new object();

        /// <summary>Opens the keyer on a port in host mode at CW.WordsPerMinute, echoing what it sends; false when it does not answer.</summary>
        public static bool OpenWinkey(string portName)
        {
            CloseWinkey();
            if (string.IsNullOrEmpty(portName))
            {
                return false;
            }
            SerialLine p = null;
            try
            {
                p = SerialLine.Open(portName, 1200, StopBits.Two, true);
                p.DiscardInput();
                p.Write(new byte[] { 0x00, 0x02 }); // host open; the keyer answers its version
                if (p.ReadByte(1000) < 0)
                {
                    throw new TimeoutException("no answer to host open");
                }
                p.Write(new byte[] { 0x05, PotMinimum, PotRange, 0x00 }); // speed pot set-up
                p.Write(new byte[] { 0x0E, 0x04 }); // mode: echo the characters sent
                p.Write(new byte[] { 0x02, (byte)CW.WordsPerMinute });
            }
            catch (Exception ex)
            {
                p?.Close();
                MessageBox.Show("The Winkey on " + portName + " did not answer: " + ex.Message, "Winkey", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            lock (portLock)
            {
                port = p;
            }
            WKStatus = 0;
            WinkeyOpen = true;
            reader = new Thread(ReadLoop) { IsBackground = true, Name = "Winkey" };
            reader.Start();
            return true;
        }

        /// <summary>Reads the keyer's bytes and turns them into WKStatus and the events, until the port is closed.</summary>
        private static void ReadLoop()
        {
            SerialLine p = port;
            while (WinkeyOpen && port == p)
            {
                int b;
                try
                {
                    b = p.ReadByte(200);
                }
                catch (Exception)
                {
                    break;
                }
                if (b >= 0)
                {
                    ProcessByte((byte)b);
                }
            }
        }

        /// <summary>One byte from the keyer: a status (11xxxxxx, but not a pushbutton status 11xx1xxx), a speed-pot value (10xxxxxx) or an echo.</summary>
        public static void ProcessByte(byte b)
        {
            if ((b & 0xC0) == 0xC0)
            {
                if ((b & 0x08) == 0)
                {
                    WKStatus = b & 0x17;
                }
            }
            else if ((b & 0xC0) == 0x80)
            {
                int wpm = PotMinimum + (b & 0x3F);
                CW.SetSpeed(wpm);
                CW.RaiseOnUIThread(() => WKNewSpeedPot?.Invoke((byte)CW.WordsPerMinute));
            }
            else
            {
                CW.RaiseOnUIThread(() => WKEcho?.Invoke(b));
            }
        }

        private static void Write(params byte[] bytes)
        {
            lock (portLock)
            {
                if (port == null)
                {
                    return;
                }
                try
                {
                    port.Write(bytes);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>Puts text in the keyer's buffer (the characters it can send) and counts it busy until it says otherwise.</summary>
        public static void Send(string text)
        {
            byte[] bytes = new byte[text.Length];
            int n = 0;
            foreach (char c in text)
            {
                if (c >= 0x20 && c < 0x7F)
                {
                    bytes[n++] = (byte)c;
                }
            }
            if (n == 0 || !WinkeyOpen)
            {
                return;
            }
            Array.Resize(ref bytes, n);
            WKStatus |= 0x04;
            Write(bytes);
        }

        public static void SetSpeed(int wpm)
        {
            Write(0x02, (byte)wpm);
        }

        /// <summary>Stops the sending at once: the keyer drops its buffer.</summary>
        public static void ClearBuffer()
        {
            Write(0x0A);
            WKStatus = 0;
        }

        /// <summary>Clears the keyer, leaves host mode and closes the port; nothing happens when it is not open.</summary>
        public static void CloseWinkey()
        {
            if (!WinkeyOpen)
            {
                return;
            }
            Write(0x0A);
            Write(0x00, 0x03);
            WinkeyOpen = false;
            WKStatus = 0;
            lock (portLock)
            {
                port?.Close();
                port = null;
            }
            if (reader != null && reader != Thread.CurrentThread)
            {
                reader.Join(2000);
            }
            reader = null;
        }

        /// <summary>Watches the keyer's status and raises CompletedWKSending once it has finished what it was given.</summary>
        public static void StartTimerForCompleteNotification()
        {
            completeTimer?.Dispose();
            DateTime started = DateTime.Now;
            bool seenBusy = false;
            System.Threading.Timer timer = null;
            timer = new System.Threading.Timer(s =>
            {
                if (WKStatus > 0)
                {
                    seenBusy = true;
                    return;
                }
                if (!seenBusy && (DateTime.Now - started).TotalMilliseconds < 2000)
                {
                    return;
                }
                timer.Dispose();
                if (completeTimer == timer)
                {
                    completeTimer = null;
                    CW.RaiseOnUIThread(() => CompletedWKSending?.Invoke());
                }
            }, null, Timeout.Infinite, Timeout.Infinite);
            completeTimer = timer;
            timer.Change(50, 50);
        }
    }
}
