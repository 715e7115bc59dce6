/*
 * Drives the program's transmit paths end to end: CW through a serial keyer, the CW mini window,
 * the keyboard buffer, Auto CW, and phone wave playback, plus pure checks of Morse timing, macro
 * filling and keyer byte handling. The end-to-end tests start socat, which opens a pseudo-terminal
 * at a temporary path and runs the winkey.py script on it. The program opens that path as its
 * keyer port, and the tests judge what was sent from the script's printed log, read through Sent.
 * Every UI call goes through Run, and WaitFor and Pause keep the message loop pumping so that
 * timers and posted calls fire while a test waits. Each end-to-end test ends with Reset and Close
 * so that static CW, Winkey and audio state does not carry into the next test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ZalleDor.Tests.ProgramHost;

namespace ZalleDor.Tests
{
    public class TransmitTests
    {
        /// <summary>The Winkey stand-in (stubs/winkey) behind a socat pseudo-terminal; Sent is what it printed.</summary>
        private sealed class WinkeyStandIn : IDisposable
        {
            /// <summary>
            /// The GUID suffix gives each instance its own link path, so keyers from different
            /// tests never share a device name.
            /// </summary>
            public readonly string Link = Path.Combine(Path.GetTempPath(), "zalledor-winkey-" + Guid.NewGuid().ToString("N"));
            private readonly Process socat;
            /// <summary>
            /// Filled from the process's error-stream callback, which runs off the test thread, so
            /// every read and write takes a lock on it.
            /// </summary>
            private readonly StringBuilder printed = new StringBuilder();

            public WinkeyStandIn()
            {
                socat = new Process
                {
                    StartInfo = new ProcessStartInfo("socat", "PTY,link=" + Link + ",raw,echo=0 EXEC:\"python3 " + StandIn("winkey", "winkey.py") + "\"")
                    {
                        UseShellExecute = false,
                        RedirectStandardError = true
                    }
                };
                // The script's lines come through standard error, since that stream is the only
                // one redirected.
                socat.ErrorDataReceived += (s, e) => { lock (printed) printed.AppendLine(e.Data); };
                socat.Start();
                socat.BeginErrorReadLine();
                // Construction blocks until socat has created the link and the script has printed
                // "ready", so a port opened right after this finds a live device; otherwise it
                // fails after 15 s.
                WaitFor(() => File.Exists(Link) && Sent.Contains("ready"));
            }

            public string Sent
            {
                get { lock (printed) return printed.ToString(); }
            }

            public void Dispose()
            {
                // Kill throws InvalidOperationException when the process has already exited; that
                // case is ignored so Dispose still waits and returns.
                try { socat.Kill(); } catch (InvalidOperationException) { }
                socat.WaitForExit(3000);
            }
        }

        /// <summary>
        /// Polls about every 20 ms through Pause, so the UI thread keeps running while the test
        /// waits. On timeout it fails the test and appends the keyer's log when one is passed; with
        /// a null keyer the message ends after the colon.
        /// </summary>
        private static void WaitFor(Func<bool> condition, int timeoutMs = 15000, WinkeyStandIn keyer = null)
        {
            DateTime until = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out; the keyer printed: " + keyer?.Sent);
                Pause(20);
            }
        }

        /// <summary>Lets the UI thread run its timers and posted calls for a while.</summary>
        private static void Pause(int ms)
        {
            DateTime until = DateTime.Now.AddMilliseconds(ms);
            // The do-while runs DoEvents at least once, even when ms is 0 or already past.
            do
            {
                Run(() => Application.DoEvents());
                Thread.Sleep(20);
            }
            while (DateTime.Now < until);
        }

        private static void KeyDown(Form1 form, Keys key)
        {
            // Raises the form's key handler directly by name, so no real keyboard or window focus
            // is needed.
            Call(form, "Form1_KeyDown", form, new KeyEventArgs(key));
        }

        private static void KeyPress(Form1 form, char c)
        {
            Call(form, "Form1_KeyPress", form, new KeyPressEventArgs(c));
        }

        private static void TypeEntry(Form1 form, string call, string grid)
        {
            Run(() =>
            {
                Get<TextBox>(form, "txtEntryCall").Text = call;
                Get<TextBox>(form, "txtEntryGrid").Text = grid;
                // Focus puts the call box in front, as when the operator has just typed there
                // before pressing a function key.
                Get<TextBox>(form, "txtEntryCall").Focus();
            });
        }

        /// <summary>
        /// Puts the static transmit state back to no keying, with Auto CW and keyboard sending off,
        /// and closes the keyer port and audio. Without this, a later test would start with the
        /// previous test's port open or a message still repeating.
        /// </summary>
        private static void Reset()
        {
            Run(() =>
            {
                Winkey.CloseWinkey();
                CW.StopSendingNow();
                CW.KeyingOption = 0;
                CW.AutoCW = false;
                CW.keyboardSending = false;
                PhoneWaves.AudioStop();
            });
        }

        [Fact]
        public void CWSetupWithWinkeySendsMessagesLogsRepeatsChangesSpeedAndStops()
        {
            using (WinkeyStandIn keyer = new WinkeyStandIn())
            {
                Form1 form = StartForm1();
                try
                {
                    frmCW setup = Run(() => { frmCW f = new frmCW(); f.Show(); return f; });
                    Run(() =>
                    {
                        // Keying index 3 is the same option the mini-window test sets directly as
                        // KeyingOption 3, together with the keyer port.
                        Get<ComboBox>(setup, "cboKeying").SelectedIndex = 3;
                        Get<ComboBox>(setup, "cboPort").Text = keyer.Link;
                        Get<NumericUpDown>(setup, "nudWPM").Value = 60;
                        // A 0.5 repeat delay lets the F1 loop come round several times within the
                        // 15 s wait.
                        Get<NumericUpDown>(setup, "nudRepeat").Value = 0.5m;
                        Get<TextBox>(setup, "txtF1").Text = "CQ";
                        Get<TextBox>(setup, "txtF2").Text = "TEST !";
                    });
                    // OK applies the settings at once: the next line expects the keyer port to be
                    // open already.
                    Click(setup, "btnOK_Click");
                    Assert.True(Winkey.WinkeyOpen);
                    // The script reports opening the port and each speed it receives; seeing 60
                    // WPM shows that the dialog's speed reached the keyer.
                    WaitFor(() => keyer.Sent.Contains("[host open]") && keyer.Sent.Contains("[60 WPM]"), 15000, keyer);
                    // OK also saves the settings file, so the F2 text must appear in it.
                    string settings = File.ReadAllText(MainWorker.userPathSettings + "\\" + MainWorker.SettingsFileName);
                    Assert.Contains("TEST !", settings);

                    Variables.currentMode = "CW";
                    TypeEntry(form, "W1AW", "FN31");
                    // The F2 message is "TEST !", but the keyer is only expected to get "TEST";
                    // the macro test below shows "!" producing nothing. F2 also logs the contact
                    // and clears the call box.
                    KeyDown(form, Keys.F2);
                    WaitFor(() => keyer.Sent.Contains("TEST"), 15000, keyer);
                    Assert.Contains(QSOList.QSOlist, q => q.fldCall == "W1AW" && q.fldGridR == "FN31");
                    Assert.Equal("", Run(() => Get<TextBox>(form, "txtEntryCall").Text));

                    // F1 goes round again after the repeat delay until a key stops it.
                    KeyDown(form, Keys.F1);
                    // At least two lines that are exactly "CQ" show that F1 repeated rather than
                    // being sent once.
                    WaitFor(() => keyer.Sent.Split('\n').Count(l => l.Trim() == "CQ") >= 2, 15000, keyer);
                    // Up raises the speed by 1 from 60, shows "WPM = 61" at once, and then sends
                    // the new speed to the keyer.
                    KeyDown(form, Keys.Up);
                    Assert.Equal("WPM = 61", Run(() => Get<Label>(form, "lblSmallDialogue").Text));
                    WaitFor(() => keyer.Sent.Contains("[61 WPM]"), 15000, keyer);
                    // Escape is delivered as both a key-down and a key-press, the same pair the
                    // keyboard would raise.
                    KeyDown(form, Keys.Escape);
                    KeyPress(form, (char)Keys.Escape);
                    // The CQ count is taken after 2.5 s, once any message already in flight has
                    // ended. It is taken again 2.5 s later; with a 0.5 repeat delay, an unchanged
                    // count shows that the loop stopped.
                    Pause(2500);
                    int sent = keyer.Sent.Split('\n').Count(l => l.Trim() == "CQ");
                    Pause(2500);
                    Assert.Equal(sent, keyer.Sent.Split('\n').Count(l => l.Trim() == "CQ"));

                    // F12: keyboard CW sends what is typed; Esc leaves it.
                    KeyDown(form, Keys.F12);
                    Assert.True(CW.keyboardSending);
                    foreach (char c in "R TU")
                    {
                        KeyPress(form, c);
                    }
                    // Characters sent one by one through the key-press handler must reach the
                    // keyer as the same text, spaces included.
                    WaitFor(() => keyer.Sent.Contains("R TU"), 15000, keyer);
                    KeyDown(form, Keys.Escape);
                    KeyPress(form, (char)Keys.Escape);
                    Assert.False(CW.keyboardSending);
                }
                finally
                {
                    Reset();
                    Close(form);
                }
            }
        }

        [Fact]
        public void MiniWindowKeyboardBufferAndAutoCWSendThroughTheKeyer()
        {
            using (WinkeyStandIn keyer = new WinkeyStandIn())
            {
                Form1 form = StartForm1();
                try
                {
                    TextBox call = Get<TextBox>(form, "txtEntryCall");
                    Label small = Get<Label>(form, "lblSmallDialogue");
                    Run(() =>
                    {
                        CW.KeyingOption = 3;
                        CW.comPortName = keyer.Link;
                        CW.WordsPerMinute = 60;
                        // In a macro, "*" stands for the station call, so F3 must send "TU N0CALL"
                        // with the call set on the next lines.
                        CW.F3String = "TU *";
                        Variables.userCall = "N0CALL";
                        Variables.currentMode = "CW";
                    });
                    // The mini window writes to the form's call box and small label, and it is
                    // owned by the form.
                    frmCWMini mini = Run(() => new frmCWMini(call, small) { Owner = form });
                    Run(() => mini.Show());
                    Call(mini, "btnF_Click", Get<Button>(mini, "btnF3"), EventArgs.Empty);
                    WaitFor(() => keyer.Sent.Contains("TU N0CALL"), 15000, keyer);

                    frmCWKeyboardBuffer buffer = Run(() => { frmCWKeyboardBuffer b = new frmCWKeyboardBuffer(small); b.Show(); return b; });
                    Run(() => Get<TextBox>(buffer, "txtBuffer").Text = "5NN FN20");
                    // Enter in the buffer box sends its whole text to the keyer.
                    Call(buffer, "txtBuffer_KeyDown", buffer, new KeyEventArgs(Keys.Enter));
                    WaitFor(() => keyer.Sent.Contains("5NN FN20"), 15000, keyer);

                    Label dialogue = Get<Label>(form, "lblDialogue");
                    // GoAutoCWToggle flips the mode and reports it in the label passed in: the
                    // first call turns it on, the second turns it off.
                    Run(() => MainWorker.GoAutoCWToggle(dialogue));
                    Assert.StartsWith("Auto CW on", Run(() => dialogue.Text));
                    // The call is typed one character at a time, as a user would, and the keyer
                    // must end up sending the full call.
                    Run(() => { call.Text = "K"; call.Text = "K9"; call.Text = "K9X"; });
                    WaitFor(() => keyer.Sent.Contains("K9X"), 15000, keyer);
                    Run(() => MainWorker.GoAutoCWToggle(dialogue));
                    Assert.Equal("Auto CW off.", Run(() => dialogue.Text));
                    Run(() => { mini.Close(); buffer.Close(); });
                }
                finally
                {
                    Reset();
                    Close(form);
                }
            }
        }

        [Fact]
        public void PhoneSetupAssignsAWaveFileThatF1PlaysUntilEsc()
        {
            Form1 form = StartForm1();
            try
            {
                // The file is written under HOME because the program later shows only its file
                // name, "cq.wav".
                string wave = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "cq.wav");
                using (BinaryWriter w = new BinaryWriter(File.Create(wave)))
                {
                    // 8 kHz, 16-bit mono, 2 s of silence.
                    w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 32000); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                    // Per the RIFF WAVE format, the byte rate is 8000 samples × 2 bytes = 16000
                    // per second, each block is 2 bytes, and 2 s gives 32000 data bytes; the RIFF
                    // size is 36 header bytes plus that.
                    w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                    w.Write(Encoding.ASCII.GetBytes("data")); w.Write(32000); w.Write(new byte[32000]);
                }
                frmPhone setup = Run(() => { frmPhone f = new frmPhone(); f.Show(); return f; });
                Run(() => Get<TextBox>(setup, "txtF1").Text = wave);
                Click(setup, "btnOK_Click");
                // SoundFiles[0] holds the F1 file once OK has been clicked.
                Assert.Equal(wave, PhoneWaves.SoundFiles[0]);

                Variables.currentMode = "PH";
                KeyDown(form, Keys.F1);
                // Playback has started by the time the key handler returns, so no waiting is
                // needed before checking.
                Assert.True(PhoneWaves.PlayingAudioNow);
                Assert.Equal("Playing F1: cq.wav", Run(() => Get<Label>(form, "lblSmallDialogue").Text));
                KeyDown(form, Keys.Escape);
                KeyPress(form, (char)Keys.Escape);
                Assert.False(PhoneWaves.PlayingAudioNow);

                // The second F1 is not stopped; the 5 s wait covers the 2 s file playing to its
                // end and clearing PlayingAudioNow on its own.
                KeyDown(form, Keys.F1);
                WaitFor(() => !PhoneWaves.PlayingAudioNow, 5000);
            }
            finally
            {
                Reset();
                Close(form);
            }
        }

        [Fact]
        public void MorseElementsAreTimedFromTheSpeed()
        {
            // At 20 WPM a dot is 1200 / 20 = 60 ms and a dash is 180 ms. "A" is a dot and a dash,
            // each followed by an off time: 60 after the dot, and 180 after the dash for the
            // letter gap.
            Assert.Equal(new[] { (true, 60), (false, 60), (true, 180), (false, 180) }, CW.MorseTimings('A', 20).Select(t => (t.Down, t.Ms)));
            // At 25 WPM a dot is 48 ms; a space is a single off time of 4 dots, which with the
            // letter gap before it makes the usual 7-dot word gap.
            Assert.Equal(new[] { (false, 4 * 48) }, CW.MorseTimings(' ', 25).Select(t => (t.Down, t.Ms)));
            // "PARIS " is the standard word of 50 dots: 3 s at 20 WPM.
            Assert.Equal(3000, CW.SendingTime("PARIS ", 20));
            // A carriage return produces no keying at all, not even a gap.
            Assert.Empty(CW.MorseTimings('\r', 20));
        }

        [Fact]
        public void MacrosAreFilledFromTheEntryAndTheStation()
        {
            Variables.userCall = "n0call";
            Variables.userGrid = "EM10";
            CW.CallField = " w1aw ";
            CW.RSTSentField = "599";
            // As the expected text shows, "@" takes the trimmed call field, "*" the station call,
            // "#" the sent RST and "%" the station grid. Everything is upper-cased, and "!" leaves
            // nothing.
            Assert.Equal("W1AW DE N0CALL 599 EM10 TU", CW.FillMacros("@ de * # % tu!"));
        }

        [Fact]
        public void WinkeyBytesSetStatusSpeedAndEcho()
        {
            byte echoed = 0;
            byte pot = 0;
            Winkey.WKEchoHandler echo = b => echoed = b;
            Winkey.WKNewSpeedPotHandler speed = b => pot = b;
            Winkey.WKEcho += echo;
            Winkey.WKNewSpeedPot += speed;
            try
            {
                Run(() =>
                {
                    // Status bytes are handled on the UI thread, as Run provides; 0xC4 sets
                    // WKStatus to 4 and 0xC0 clears it to 0.
                    Winkey.ProcessByte(0xC4);
                    Assert.Equal(4, Winkey.WKStatus);
                    Winkey.ProcessByte(0xCA); // a pushbutton status leaves the sending status alone
                    Assert.Equal(4, Winkey.WKStatus);
                    Winkey.ProcessByte(0xC0);
                    Assert.Equal(0, Winkey.WKStatus);
                    // A speed-pot byte carrying 10 gives PotMinimum + 10, which both raises
                    // WKNewSpeedPot and becomes CW.WordsPerMinute. A plain character byte is
                    // raised through WKEcho.
                    Winkey.ProcessByte(0x80 | 10);
                    Winkey.ProcessByte((byte)'E');
                });
                // The handlers are awaited with Pump, since the events fire after ProcessByte
                // returns.
                Pump(() => pot != 0 && echoed != 0);
                Assert.Equal(Winkey.PotMinimum + 10, pot);
                Assert.Equal(Winkey.PotMinimum + 10, CW.WordsPerMinute);
                Assert.Equal((byte)'E', echoed);
            }
            finally
            {
                // Unsubscribing keeps these handlers from setting the test's locals when later
                // tests feed bytes to the static Winkey events.
                Winkey.WKEcho -= echo;
                Winkey.WKNewSpeedPot -= speed;
            }
        }
    }
}
