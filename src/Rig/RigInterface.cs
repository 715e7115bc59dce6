using System;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The rig's CAT port. The rig speaks the Kenwood-style text protocol: commands and replies end with
    ///     ";", "IF;" answers frequency (Hz, 11 digits) and mode together, "FA…;" and "MD…;" set them.
    ///     While the port is open, a polling thread asks "IF;" every PollingInterval ms and raises
    ///     FrequencyData(frequency in MHz, mode) on the thread that opened the port.
    /// </summary>
    public class RigInterface
    {
        public delegate void FrequencyDataHandler(string frequency, string mode);

        public const string Kenwood = "Kenwood";
        public static readonly string[] RigTypes = { "None", Kenwood };
        public static readonly int[] BaudRates = { 4800, 9600, 19200, 38400, 57600, 115200 };

        /// <summary>Rig type; "None" = no rig.</summary>
        public static string RigName = "None";
        public static string RigPort = "";
        public static int RigBaud = 9600;
        /// <summary>ms between two polls of the rig.</summary>
        public static int PollingInterval = 500;
        /// <summary>The second rig that SwapRigs (Ctrl+X) changes to.</summary>
        public static string Rig2Name = "None";
        public static string Rig2Port = "";
        public static int Rig2Baud = 9600;

        /// <summary>True while the port is open and the rig is being polled.</summary>
        public static bool PollingRig;
        /// <summary>The rig's mode fills the mode box too.</summary>
        public static bool ReturnMode = true;
        /// <summary>Ctrl+Shift+R: the polled values are not written to the entry boxes.</summary>
        public static bool TemporarilyDisableRigInterface;
        /// <summary>A band chosen in the program retunes the rig.</summary>
        public static bool ChangeRigWhenChangingBandFromSoftware;
        /// <summary>The rig's frequency (MHz) from the last poll; "" when not polling.</summary>
        public static string strFrequency = "";
        /// <summary>The rig's mode from the last poll.</summary>
        public static string strMode = "";

        private static RigInterface activeRig;
        private readonly object portLock = new object();
        private SerialLine port;
        private Thread pollThread;
        private volatile bool polling;
        private SynchronizationContext context;

        public RigInterface()
        {
        }

        public event FrequencyDataHandler FrequencyData;

        /// <summary>Opens the CAT port of the rig set up and starts polling it; false when that fails.</summary>
        public bool OpenPort()
        {
            ClosePort();
            if (RigName == "None" || string.IsNullOrEmpty(RigPort))
            {
                return false;
            }
            try
            {
                SerialLine p = SerialLine.Open(RigPort, RigBaud, StopBits.One, false);
                lock (portLock)
                {
                    port = p;
                }
                // One answer is needed, else nothing is on the other end.
                if (Query("IF;") == null)
                {
                    ClosePort();
                    return false;
                }
            }
            catch (Exception)
            {
                ClosePort();
                return false;
            }
            context = SynchronizationContext.Current;
            activeRig = this;
            polling = true;
            PollingRig = true;
            pollThread = new Thread(PollLoop) { IsBackground = true, Name = "Rig polling" };
            pollThread.Start();
            return true;
        }

        /// <summary>Stops polling and closes the port; does nothing when it is closed.</summary>
        public void ClosePort()
        {
            polling = false;
            if (activeRig == this)
            {
                activeRig = null;
                PollingRig = false;
                strFrequency = "";
                strMode = "";
            }
            Thread t = pollThread;
            pollThread = null;
            if (t != null && t != Thread.CurrentThread)
            {
                t.Join(3000);
            }
            lock (portLock)
            {
                if (port != null)
                {
                    port.Close();
                    port = null;
                }
            }
        }

        private void PollLoop()
        {
            while (polling)
            {
                PollOnce();
                Thread.Sleep(Math.Max(50, PollingInterval));
            }
        }

        /// <summary>Asks the rig for frequency and mode, keeps them and raises FrequencyData.</summary>
        private void PollOnce()
        {
            string frequency;
            string mode;
            if (!ParseIF(Query("IF;"), out frequency, out mode) || !polling)
            {
                return;
            }
            strFrequency = frequency;
            strMode = mode;
            FrequencyDataHandler handler = FrequencyData;
            if (handler == null)
            {
                return;
            }
            if (context != null)
            {
                context.Post(s => { if (polling) handler(frequency, mode); }, null);
            }
            else
            {
                handler(frequency, mode);
            }
        }

        /// <summary>Sends one command and returns the reply up to its ";", or null.</summary>
        private string Query(string command)
        {
            lock (portLock)
            {
                if (port == null)
                {
                    return null;
                }
                try
                {
                    port.DiscardInput();
                    port.Write(command);
                    return port.ReadUntil(';', 1000);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        private void Send(string command)
        {
            lock (portLock)
            {
                if (port == null)
                {
                    return;
                }
                try
                {
                    port.Write(command);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        ///     Reads an "IF" reply (without its ";"): IF, frequency in Hz (11 digits), step (5), RIT/XIT offset (5),
        ///     RIT, XIT (1 each), memory bank and channel (3), TX/RX (1), then the mode digit.
        /// </summary>
        public static bool ParseIF(string reply, out string frequency, out string mode)
        {
            frequency = "";
            mode = "";
            long hz;
            if (reply == null || reply.Length < 30 || !reply.StartsWith("IF") || !long.TryParse(reply.Substring(2, 11), out hz))
            {
                return false;
            }
            frequency = FormatMHz(hz);
            mode = ModeFromKenwood(reply[29]);
            return true;
        }

        /// <summary>Hz as the MHz text the entry boxes hold, e.g. 1825000 → "1.82500".</summary>
        public static string FormatMHz(long hz)
        {
            return (hz / 1000000.0).ToString("N5");
        }

        /// <summary>The Kenwood mode digit as a mode name.</summary>
        public static string ModeFromKenwood(char digit)
        {
            switch (digit)
            {
                case '1': return "LSB";
                case '2': return "USB";
                case '3': return "CW";
                case '4': return "FM";
                case '5': return "AM";
                case '6': return "FSK";
                case '7': return "CW-R";
                case '9': return "FSK-R";
                default: return "";
            }
        }

        /// <summary>The Kenwood mode digit for a mode name or group; 0 for none.</summary>
        public static char KenwoodFromMode(string mode, double frequencyMHz)
        {
            switch ((mode ?? "").ToUpper())
            {
                case "LSB": return '1';
                case "USB": return '2';
                case "CW": return '3';
                case "FM": return '4';
                case "AM": return '5';
                case "FSK":
                case "RTTY":
                case "DIG": return '6';
                case "CW-R": return '7';
                case "FSK-R": return '9';
                case "PH":
                case "SSB": return frequencyMHz < 10 ? '1' : '2';
                default: return '0';
            }
        }

        /// <summary>The group of a mode: "PH", "CW", "DIG", or "" when unknown.</summary>
        public static string PH_CWorDig(string mode)
        {
            switch ((mode ?? "").Trim().ToUpper())
            {
                case "CW":
                case "CW-R":
                    return "CW";
                case "PH":
                case "SSB":
                case "USB":
                case "LSB":
                case "AM":
                case "FM":
                    return "PH";
                case "DIG":
                case "DATA":
                case "FSK":
                case "FSK-R":
                case "RTTY":
                case "PSK":
                case "PSK31":
                case "FT8":
                case "FT4":
                case "JT65":
                case "MFSK":
                case "OLIVIA":
                    return "DIG";
                default:
                    return "";
            }
        }

        // CW (and narrow data) segments of the band plan, MHz.
        private static readonly double[,] cwSegments =
        {
            { 1.800, 1.840 }, { 3.500, 3.600 }, { 7.000, 7.125 }, { 10.100, 10.150 }, { 14.000, 14.150 },
            { 18.068, 18.110 }, { 21.000, 21.200 }, { 24.890, 24.930 }, { 28.000, 28.300 }, { 50.000, 50.100 },
            { 144.000, 144.100 }, { 222.000, 222.050 }, { 432.000, 432.100 }
        };

        // Data segments inside the CW segments (RTTY, PSK, FT8 …), MHz.
        private static readonly double[,] digitalSegments =
        {
            { 1.800, 1.810 }, { 3.570, 3.600 }, { 7.040, 7.125 }, { 10.130, 10.150 }, { 14.070, 14.150 },
            { 18.100, 18.110 }, { 21.070, 21.200 }, { 24.910, 24.930 }, { 28.070, 28.300 }
        };

        /// <summary>
        ///     The mode the band plan gives a frequency (MHz): "CW" in a CW segment, else the given mode.
        ///     With digital true, a data segment gives "DIG".
        /// </summary>
        public static string DetermineMode(double frequency, string defaultMode, bool digital)
        {
            if (digital && InSegments(digitalSegments, frequency))
            {
                return "DIG";
            }
            if (InSegments(cwSegments, frequency))
            {
                return "CW";
            }
            return defaultMode;
        }

        private static bool InSegments(double[,] segments, double frequency)
        {
            for (int i = 0; i < segments.GetLength(0); i++)
            {
                if (frequency >= segments[i, 0] && frequency < segments[i, 1])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///     Sends the rig that is being polled to a frequency (MHz): VFO A when vfoA, else VFO B; with setMode
        ///     also the band plan's mode (CW, or SSB on the sideband of the band). Does nothing when no rig is polled.
        /// </summary>
        public static void ChangeFrequency(double frequencyMHz, bool vfoA, bool setMode)
        {
            RigInterface rig = activeRig;
            if (rig == null || !PollingRig || frequencyMHz <= 0)
            {
                return;
            }
            long hz = (long)Math.Round(frequencyMHz * 1000000.0);
            rig.Send((vfoA ? "FA" : "FB") + hz.ToString("D11", CultureInfo.InvariantCulture) + ";");
            if (setMode)
            {
                char digit = KenwoodFromMode(DetermineMode(frequencyMHz, "SSB", false), frequencyMHz);
                rig.Send("MD" + digit + ";");
            }
        }

        /// <summary>Sends CAT commands (each ending ";") to the rig that is being polled; does nothing when none is.</summary>
        public static void SendCommand(string commands)
        {
            RigInterface rig = activeRig;
            if (rig != null && PollingRig)
            {
                rig.Send(commands);
            }
        }

        /// <summary>
        ///     Ctrl+X: changes to the second rig (its settings and the first rig's change places), opens its port
        ///     and shows its frequency, band and mode at once. Tells in the dialogue label what happened.
        /// </summary>
        public static void SwapRigs(RigInterface rig, TextBox band, TextBox mode, TextBox frequency, Label lblBand, Label lblMode, Label lblUserFrequency, Label dialogue)
        {
            if (Rig2Name == "None")
            {
                dialogue.Text = "No second rig is set up (Settings > Rig Interface...).";
                return;
            }
            rig.ClosePort();
            string name = RigName; RigName = Rig2Name; Rig2Name = name;
            string portName = RigPort; RigPort = Rig2Port; Rig2Port = portName;
            int baud = RigBaud; RigBaud = Rig2Baud; Rig2Baud = baud;
            MainWorker.SaveSettings();

            if (!rig.OpenPort())
            {
                frequency.Text = "";
                lblUserFrequency.Text = "";
                dialogue.Text = "Swapped to " + RigName + " on " + RigPort + ", but its port did not answer.";
                return;
            }
            string f;
            string m;
            if (ParseIF(rig.Query("IF;"), out f, out m))
            {
                strFrequency = f;
                strMode = m;
                if (!TemporarilyDisableRigInterface)
                {
                    frequency.Text = f;
                    band.Text = BandSectionStateLookup.BandFromFrequency(f);
                    if (ReturnMode && m.Length > 0)
                    {
                        mode.Text = m;
                    }
                }
                lblUserFrequency.Text = f;
            }
            dialogue.Text = "Swapped to " + RigName + " on " + RigPort + ".";
        }
    }
}
