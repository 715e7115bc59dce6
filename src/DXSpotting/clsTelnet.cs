using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The DX cluster client: a telnet connection to the cluster, the login with the user's call, and each
    ///     line received passed to the subscribed callback on the UI thread. Its settings are static fields,
    ///     loaded and saved by MainWorker (LoadSettingsDXSpotting / SaveSettingsDXSpotting); telnet is off until
    ///     the user turns it on in the DX spotting window.
    /// </summary>
    public class clsTelnet
    {
        public delegate void UpdateLogCallback(string line);

        public static bool Enabled = false;
        public static string Host = "127.0.0.1";
        public static int Port = 7300;
        public static string LoginCall = "";
        public static int DataSource = 0; // 0 = own telnet connection, 1 = spots relayed by the network server
        public static bool KeepAlive = false;
        public static bool ShowAF = true, ShowAS = true, ShowEU = true, ShowNA = true, ShowOC = true, ShowSA = true;
        public static bool PlayAudio = false;
        public static bool PlaySpeak = false;

        /// <summary>Minutes without any line from the cluster after which the keep-alive acts.</summary>
        public const int KeepAliveMinutes = 10;

        private UpdateLogCallback callbacks;
        private frmDXSpotting dxSpottingForm;
        private TcpClient client;
        private NetworkStream stream;
        private Thread reader;
        private bool loginSent;
        private int keepAliveCounter;
        private readonly object sync = new object();

        public clsTelnet()
        {
        }

        public bool Connected
        {
            get
            {
                lock (sync) { return client != null && client.Connected; }
            }
        }

        public void Subscribe(clsTelnet.UpdateLogCallback callback)
        {
            callbacks += callback;
        }

        /// <summary>
        ///     Connects to the cluster in the background. Returns quietly when DX spotting is off or its spots
        ///     come from the network server instead.
        /// </summary>
        public void OpenTelnet()
        {
            if (!Enabled || DataSource != 0)
            {
                return;
            }
            CloseTelnet();
            lock (sync)
            {
                client = new TcpClient();
                loginSent = false;
                keepAliveCounter = 0;
                TcpClient connecting = client;
                reader = new Thread(() => ReadLoop(connecting)) { IsBackground = true, Name = "DX cluster telnet" };
                reader.Start();
            }
        }

        public void CloseTelnet()
        {
            TcpClient closing;
            lock (sync)
            {
                closing = client;
                client = null;
                stream = null;
            }
            if (closing != null)
            {
                try { closing.Close(); }
                catch { }
                ShowStatus("Disconnected from " + Host + ":" + Port + ".");
            }
        }

        /// <summary>Sends one command line (e.g. "DX 1825.0 K1ABC") to the cluster; false when not connected.</summary>
        public bool SendCommand(string command)
        {
            NetworkStream s;
            lock (sync) { s = stream; }
            if (s == null)
            {
                return false;
            }
            try
            {
                byte[] data = Encoding.ASCII.GetBytes(command + "\r\n");
                s.Write(data, 0, data.Length);
                ShowReceived(command);
                return true;
            }
            catch
            {
                CloseTelnet();
                return false;
            }
        }

        /// <summary>Sends a "DX freq call" spot; the frequency is given in MHz and sent in kHz.</summary>
        public bool SendSpot(string call, string frequencyMHz, string comment)
        {
            double mhz;
            if (call == null || call.Trim().Length == 0 || !double.TryParse(frequencyMHz, out mhz) || mhz <= 0)
            {
                return false;
            }
            string kHz = (mhz * 1000).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
            return SendCommand(("DX " + kHz + " " + call.Trim().ToUpper() + " " + comment).Trim());
        }

        public bool TelnetEnabled()
        {
            return Enabled;
        }

        public int TelnetDXDataSource()
        {
            return DataSource;
        }

        public bool TelnetKeepAliveEnabled()
        {
            return KeepAlive;
        }

        /// <summary>
        ///     Called once a minute. After KeepAliveMinutes minutes without a line from the cluster, a lost
        ///     connection is opened again, a live one gets an empty line so that it is not dropped as idle.
        /// </summary>
        public void IncrementKeepAliveCounter()
        {
            keepAliveCounter++;
            if (keepAliveCounter < KeepAliveMinutes)
            {
                return;
            }
            keepAliveCounter = 0;
            if (!Connected || !SendCommand(""))
            {
                OpenTelnet();
            }
        }

        public void ResetKeepAliveCounter()
        {
            keepAliveCounter = 0;
        }

        public bool DisplayAF()
        {
            return ShowAF;
        }
        public bool DisplayAS()
        {
            return ShowAS;
        }
        public bool DisplayEU()
        {
            return ShowEU;
        }
        public bool DisplayNA()
        {
            return ShowNA;
        }
        public bool DisplayOC()
        {
            return ShowOC;
        }
        public bool DisplaySA()
        {
            return ShowSA;
        }
        public bool PlayDXSpeak()
        {
            return PlaySpeak;
        }
        public bool PlayDXAudio()
        {
            return PlayAudio;
        }

        public void ShowDXSpottingForm()
        {
            CreateDXSpottingForm();
            dxSpottingForm.LoadSettingsToControls();
            dxSpottingForm.Show();
            dxSpottingForm.WindowState = FormWindowState.Normal;
            dxSpottingForm.BringToFront();
        }

        /// <summary>
        ///     Creates the DX spotting window without showing it, so that its text box collects the cluster's lines
        ///     from the start and its thread hands them to the UI thread.
        /// </summary>
        public void StartDXSpottingFormInvisibly()
        {
            CreateDXSpottingForm();
            // Creating the window's handle is enough for it to take lines from the reading thread. (Under Mono,
            // a Show/Hide with ShowInTaskbar switched off and on again leaves the window on the screen.)
            IntPtr handle = dxSpottingForm.Handle;
        }

        private void CreateDXSpottingForm()
        {
            if (dxSpottingForm == null || dxSpottingForm.IsDisposed)
            {
                dxSpottingForm = new frmDXSpotting(this);
            }
        }

        private void ReadLoop(TcpClient connecting)
        {
            ShowStatus("Connecting to " + Host + ":" + Port + "...");
            NetworkStream s;
            try
            {
                connecting.Connect(Host, Port);
                s = connecting.GetStream();
            }
            catch (Exception ex)
            {
                lock (sync) { if (client == connecting) { client = null; } }
                ShowStatus("Unable to connect to " + Host + ":" + Port + ": " + ex.Message);
                return;
            }
            lock (sync)
            {
                if (client != connecting)
                {
                    connecting.Close();
                    return;
                }
                stream = s;
            }
            ShowStatus("Connected to " + Host + ":" + Port + ".");

            StringBuilder line = new StringBuilder();
            byte[] buffer = new byte[4096];
            try
            {
                int n;
                while ((n = s.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        byte b = buffer[i];
                        if (b == 255 && i + 1 < n)
                        {
                            // Telnet option negotiation: IAC cmd [option] is skipped.
                            byte cmd = buffer[i + 1];
                            i += (cmd >= 251 && cmd <= 254) ? 2 : 1;
                            continue;
                        }
                        if (b == '\n')
                        {
                            Deliver(line.ToString().TrimEnd('\r'));
                            line.Clear();
                        }
                        else if (b != 0 && b < 128)
                        {
                            line.Append((char)b);
                        }
                    }
                    AnswerLoginPrompt(line.ToString());
                }
            }
            catch { }
            bool wasCurrent;
            lock (sync)
            {
                wasCurrent = client == connecting;
                if (wasCurrent) { client = null; stream = null; }
            }
            if (wasCurrent)
            {
                connecting.Close();
                ShowStatus("The cluster closed the connection.");
            }
        }

        /// <summary>A prompt without a line end that asks for a login or call is answered once with the login call.</summary>
        private void AnswerLoginPrompt(string partial)
        {
            string p = partial.Trim().ToLower();
            if (loginSent || p.Length == 0 || !(p.EndsWith(":") || p.EndsWith(">")) || (p.IndexOf("login") < 0 && p.IndexOf("call") < 0))
            {
                return;
            }
            loginSent = true;
            string call = LoginCall.Trim().Length > 0 ? LoginCall.Trim() : Variables.userCall;
            SendCommand((call ?? "").ToUpper());
        }

        private void Deliver(string line)
        {
            keepAliveCounter = 0;
            RunOnUIThread(() =>
            {
                if (dxSpottingForm != null && !dxSpottingForm.IsDisposed)
                {
                    dxSpottingForm.AppendLine(line);
                }
                if (callbacks != null)
                {
                    callbacks(line);
                }
            });
        }

        private void ShowReceived(string line)
        {
            RunOnUIThread(() =>
            {
                if (dxSpottingForm != null && !dxSpottingForm.IsDisposed) { dxSpottingForm.AppendLine(line); }
            });
        }

        private void ShowStatus(string status)
        {
            RunOnUIThread(() =>
            {
                if (dxSpottingForm != null && !dxSpottingForm.IsDisposed) { dxSpottingForm.ShowStatus(status); }
            });
        }

        private void RunOnUIThread(Action action)
        {
            frmDXSpotting f = dxSpottingForm;
            if (f != null && !f.IsDisposed && f.IsHandleCreated)
            {
                try
                {
                    f.BeginInvoke(action);
                    return;
                }
                catch (InvalidOperationException) { }
            }
            action();
        }
    }
}
