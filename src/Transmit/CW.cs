using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Sends the CW messages of the F-keys and the keyboard: by a serial port's DTR or RTS line keyed in
    ///     Morse timing, or by a Winkey keyer. In a message,
    ///     * is my call, @ the call in the call box, % my grid, # the RST sent, and ! logs the contact.
    /// </summary>
    public static class CW
    {
        public delegate void CompletedSendingHandler();

        /// <summary>Raised on the UI thread when a message keyed on the serial port has been sent in full.</summary>
        public static event CompletedSendingHandler CompletedSending;
        /// <summary>0 none, 1 serial port DTR, 2 serial port RTS, 3 Winkey, 4 the rig's keyer (CAT "KY").</summary>
        public static int KeyingOption = 0;
        public static SerialPort comPort = new SerialPort();
        public static string comPortName;

        private static readonly Dictionary<char, string> morse = new Dictionary<char, string>
        {
            {'A', ".-"}, {'B', "-..."}, {'C', "-.-."}, {'D', "-.."}, {'E', "."}, {'F', "..-."}, {'G', "--."},
            {'H', "...."}, {'I', ".."}, {'J', ".---"}, {'K', "-.-"}, {'L', ".-.."}, {'M', "--"}, {'N', "-."},
            {'O', "---"}, {'P', ".--."}, {'Q', "--.-"}, {'R', ".-."}, {'S', "..."}, {'T', "-"}, {'U', "..-"},
            {'V', "...-"}, {'W', ".--"}, {'X', "-..-"}, {'Y', "-.--"}, {'Z', "--.."}, {'0', "-----"},
            {'1', ".----"}, {'2', "..---"}, {'3', "...--"}, {'4', "....-"}, {'5', "....."}, {'6', "-...."},
            {'7', "--..."}, {'8', "---.."}, {'9', "----."}, {'/', "-..-."}, {'?', "..--.."}, {'.', ".-.-.-"},
            {',', "--..--"}, {'=', "-...-"}, {'+', ".-.-."}, {'-', "-....-"}
        };
        private static readonly object sendLock = new object();
        private static readonly Queue<char> sendQueue = new Queue<char>();
        private static Thread keyingThread;
        private static int stopGeneration;
        private static Label echoLabel;
        private static string echoText = "";

        /// <summary>Opens the serial keying port (comPortName) with the key up; tells the user when it cannot.</summary>
        public static void OpenPort()
        {
            ClosePort();
            try
            {
                comPort = new SerialPort(comPortName);
                comPort.Open();
                comPort.DtrEnable = false;
                comPort.RtsEnable = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The CW port " + comPortName + " could not be opened: " + ex.Message, "CW", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>Stops the keying and closes the keying port; nothing happens when it is not open.</summary>
        public static void ClosePort()
        {
            lock (sendLock)
            {
                sendQueue.Clear();
                stopGeneration++;
                if (comPort.IsOpen)
                {
                    comPort.DtrEnable = false;
                    comPort.RtsEnable = false;
                    comPort.Close();
                }
            }
        }
        public static bool keyboardSending;
        public static bool processingCWBuffer;
        public static bool RepeatOn;
        /// <summary>Seconds between the repeats of F1; 0 sends it once.</summary>
        public static double RepeatDelay = 0;
        /// <summary>Set while a message with "!" is keyed; the contact is logged when it has been sent.</summary>
        public static bool NeedToEnterContact;
        public static bool ShowMiniOnStartup;
        public static int WordsPerMinute = 20;
        public static string F1String = "";
        public static string F2String = "";
        public static string F3String = "";
        public static string F4String = "";
        public static string F5String = "";
        public static string F6String = "";
        public static string F7String = "";
        public static string F8String = "";
        public static string F9String = "";
        public static string F10String = "";
        public static string F11String = "";
        /// <summary>Auto CW (Ctrl+Shift+G): each character typed into the call box is sent as it is typed.</summary>
        public static bool AutoCW;
        private static string callField = "";
        /// <summary>The call box's text, set on each edit; with auto CW a character typed at its end is sent.</summary>
        public static string CallField
        {
            get { return callField; }
            set
            {
                string before = callField;
                callField = value ?? "";
                if (AutoCW && KeyingOption > 0 && Variables.currentMode == "CW" && !keyboardSending
                    && callField.Length == before.Length + 1 && callField.StartsWith(before))
                {
                    if (KeyingOption < 3 && !comPort.IsOpen && comPortName != null)
                    {
                        OpenPort();
                    }
                    SendBuffer(callField.Substring(before.Length), null);
                }
            }
        }
        public static string RSTSentField = "";

        /// <summary>The message of an F-key (F1 … F11), or null for any other key.</summary>
        public static string FKeyMessage(string fKey)
        {
            switch (fKey)
            {
                case "F1": return F1String;
                case "F2": return F2String;
                case "F3": return F3String;
                case "F4": return F4String;
                case "F5": return F5String;
                case "F6": return F6String;
                case "F7": return F7String;
                case "F8": return F8String;
                case "F9": return F9String;
                case "F10": return F10String;
                case "F11": return F11String;
                default: return null;
            }
        }

        /// <summary>The text that goes on the air: the macros filled in, the "!" taken out, in capitals.</summary>
        public static string FillMacros(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? "")
            {
                switch (c)
                {
                    case '*': sb.Append(Variables.userCall); break;
                    case '@': sb.Append((CallField ?? "").Trim()); break;
                    case '%': sb.Append(Variables.userGrid); break;
                    case '#': sb.Append((RSTSentField ?? "").Trim()); break;
                    case '!': break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString().ToUpperInvariant();
        }

        /// <summary>
        ///     The key-down/key-up times (ms) of one character at a speed: a dot is 1200/WPM ms, a dash three
        ///     dots, one dot between elements, three after the character; a space adds four more (a word gap
        ///     of seven). A character without a Morse code gives nothing.
        /// </summary>
        public static List<(bool Down, int Ms)> MorseTimings(char c, int wpm)
        {
            int dot = 1200 / Math.Max(1, wpm);
            List<(bool Down, int Ms)> timings = new List<(bool Down, int Ms)>();
            string code;
            if (c == ' ')
            {
                timings.Add((false, 4 * dot));
            }
            else if (morse.TryGetValue(char.ToUpperInvariant(c), out code))
            {
                for (int i = 0; i < code.Length; i++)
                {
                    timings.Add((true, code[i] == '.' ? dot : 3 * dot));
                    timings.Add((false, i == code.Length - 1 ? 3 * dot : dot));
                }
            }
            return timings;
        }

        /// <summary>How long a text takes on the air at a speed, in ms.</summary>
        public static int SendingTime(string text, int wpm)
        {
            int ms = 0;
            foreach (char c in text)
            {
                foreach ((bool Down, int Ms) t in MorseTimings(c, wpm))
                {
                    ms += t.Ms;
                }
            }
            return ms;
        }

        /// <summary>
        ///     Sends a message (or one typed character) by the keying set up. A message that begins "RI:" is a rig
        ///     command and goes to APIProcessCWCommands. The small dialogue line shows the characters as they go.
        /// </summary>
        public static void SendBuffer(string text, Label smallDialogue)
        {
            if (smallDialogue != null)
            {
                echoLabel = smallDialogue;
            }
            if (string.IsNullOrEmpty(text) || KeyingOption == 0)
            {
                return;
            }
            if (text.StartsWith("RI:"))
            {
                APIProcessCWCommands(text);
                return;
            }
            bool logTheContact = text.IndexOf('!') > -1;
            string message = FillMacros(text);
            if (KeyingOption == 3)
            {
                // Form1 logs a Winkey message's contact itself as soon as it is queued.
                if (!Winkey.WinkeyOpen)
                {
                    Winkey.OpenWinkey(comPortName);
                }
                Winkey.Send(message);
                return;
            }
            if (KeyingOption == 4)
            {
                APIProcessCWCommands("RI:KY " + message + ";");
                if (logTheContact)
                {
                    NeedToEnterContact = true;
                    RaiseOnUIThread(() => CompletedSending?.Invoke());
                }
                return;
            }
            if (!comPort.IsOpen)
            {
                return;
            }
            lock (sendLock)
            {
                foreach (char c in message)
                {
                    sendQueue.Enqueue(c);
                }
                if (logTheContact)
                {
                    NeedToEnterContact = true;
                }
                processingCWBuffer = true;
                if (keyingThread == null)
                {
                    keyingThread = new Thread(KeyingLoop) { IsBackground = true, Name = "CW keying" };
                    keyingThread.Start();
                }
            }
        }

        /// <summary>Keys the queued characters on DTR (option 1) or RTS (option 2) until the queue is empty or stopped.</summary>
        private static void KeyingLoop()
        {
            while (true)
            {
                char c;
                int generation;
                lock (sendLock)
                {
                    if (sendQueue.Count == 0)
                    {
                        keyingThread = null;
                        processingCWBuffer = false;
                        break;
                    }
                    c = sendQueue.Dequeue();
                    generation = stopGeneration;
                }
                foreach ((bool Down, int Ms) t in MorseTimings(c, WordsPerMinute))
                {
                    if (!SetKey(t.Down, generation))
                    {
                        break;
                    }
                    Thread.Sleep(t.Ms);
                }
                if (!SetKey(false, generation))
                {
                    continue;
                }
                Label label = echoLabel;
                if (label != null && (c == ' ' || morse.ContainsKey(c)))
                {
                    DisplayWinkeyText((byte)c, label.FindForm(), label);
                }
                lock (sendLock)
                {
                    if (sendQueue.Count == 0 && generation == stopGeneration)
                    {
                        RaiseOnUIThread(() => CompletedSending?.Invoke());
                    }
                }
            }
        }

        /// <summary>Puts the key line down or up; false when the sending was stopped in the meantime.</summary>
        private static bool SetKey(bool down, int generation)
        {
            lock (sendLock)
            {
                if (generation != stopGeneration || !comPort.IsOpen)
                {
                    return false;
                }
                try
                {
                    if (KeyingOption == 2)
                    {
                        comPort.RtsEnable = down;
                    }
                    else
                    {
                        comPort.DtrEnable = down;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>Runs an action on the UI thread (through the small dialogue line's form), or here when there is none.</summary>
        internal static void RaiseOnUIThread(Action action)
        {
            Label label = echoLabel;
            if (label != null && label.IsHandleCreated && !label.IsDisposed)
            {
                label.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>Drops what is waiting to be sent and lets the key up; a Winkey clears its buffer.</summary>
        public static void StopSendingNow()
        {
            lock (sendLock)
            {
                sendQueue.Clear();
                stopGeneration++;
                NeedToEnterContact = false;
                processingCWBuffer = false;
                if (comPort.IsOpen)
                {
                    comPort.DtrEnable = false;
                    comPort.RtsEnable = false;
                }
            }
            if (Winkey.WinkeyOpen)
            {
                Winkey.ClearBuffer();
            }
        }
        public static void CWSpeedFaster(int wpmStep)
        {
            SetSpeed(WordsPerMinute + wpmStep);
        }
        public static void CWSpeedSlower(int wpmStep)
        {
            SetSpeed(WordsPerMinute - wpmStep);
        }

        /// <summary>Sets the speed (5 … 99 WPM, a Winkey's range) and tells an open Winkey.</summary>
        public static void SetSpeed(int wpm)
        {
            WordsPerMinute = Math.Max(5, Math.Min(99, wpm));
            if (Winkey.WinkeyOpen)
            {
                Winkey.SetSpeed(WordsPerMinute);
            }
        }

        /// <summary>Sends an "RI:" message (its macros filled) to the rig polled by the rig interface as CAT commands.</summary>
        public static void APIProcessCWCommands(string commands)
        {
            RigInterface.SendCommand(FillMacros(commands.StartsWith("RI:") ? commands.Substring(3) : commands));
        }

        /// <summary>
        ///     An F-key whose message is a rig command ("RI:…") in CW mode, with keying set up and a rig polled, is sent
        ///     to the rig here; F1 then repeats by the loop timer. True when the key was handled here.
        /// </summary>
        public static bool CWFKeyRigMessages(KeyEventArgs e, Label smallDialogue, System.Windows.Forms.Timer loopTimer, Form f)
        {
            if (KeyingOption == 0 || Variables.currentMode != "CW" || RigInterface.RigName == "None" || !RigInterface.PollingRig)
            {
                return false;
            }
            string message = FKeyMessage(e.KeyCode.ToString());
            if (message == null || !message.StartsWith("RI:"))
            {
                return false;
            }
            loopTimer.Enabled = false;
            APIProcessCWCommands(message);
            if (e.KeyCode == Keys.F1 && RepeatDelay > 0)
            {
                RepeatOn = true;
                loopTimer.Interval = SendingTime(FillMacros(message.Substring(3)), WordsPerMinute) + Convert.ToInt32(RepeatDelay * 1000);
                loopTimer.Enabled = true;
            }
            e.Handled = true;
            return true;
        }

        /// <summary>Adds a character that was sent to the small dialogue line (the last 40 are shown).</summary>
        public static void DisplayWinkeyText(byte letter, Form f, Label smallDialogue)
        {
            Action show = () =>
            {
                if (smallDialogue.Text != echoText)
                {
                    echoText = "";
                }
                echoText += ((char)letter).ToString();
                if (echoText.Length > 40)
                {
                    echoText = echoText.Substring(echoText.Length - 40);
                }
                smallDialogue.Text = echoText;
                smallDialogue.Visible = true;
            };
            Control target = (Control)f ?? smallDialogue;
            if (target.InvokeRequired)
            {
                if (target.IsHandleCreated && !target.IsDisposed)
                {
                    target.BeginInvoke(show);
                }
            }
            else
            {
                show();
            }
        }
    }
}
