/*
 * Tests that the contest status upload reaches a local score server, both from the settings dialog
 * and from the minute timer. Each test starts a ScoreServer process on a free port. ScoreServer
 * queues every line the process prints that starts with "upload ", and the tests take lines from
 * that queue with a timeout. Every upload setting a test turns on is switched back off at the end,
 * so later tests start with uploading disabled.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor.Tests
{
    public class WebUploadTests
    {
        /// <summary>The stand-in score server (stubs/webserver/webserver.py) on a free port; its printed uploads go to the queue.</summary>
        private sealed class ScoreServer : IDisposable
        {
            /// <summary>
            /// Owned by this wrapper and killed in Dispose; tests create it inside using blocks.
            /// </summary>
            private readonly Process process;
            public readonly BlockingCollection<string> Uploads = new BlockingCollection<string>();
            public readonly string Url;

            public ScoreServer()
            {
                int port = ProgramHost.FreePort();
                // A fresh, uniquely named temporary folder is the process's working directory; it
                // is not deleted afterwards.
                string work = Path.Combine(Path.GetTempPath(), "zalledor-score-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(work);
                process = ProgramHost.StartStandIn("webserver", "webserver.py", "--port " + port, redirectOutput: true, workingDirectory: work);
                // The handler is attached before BeginOutputReadLine so no early line is missed;
                // lines without the "upload " prefix are dropped.
                process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("upload ")) Uploads.Add(e.Data); };
                process.BeginOutputReadLine();
                Url = "http://127.0.0.1:" + port + "/upload";
                // Up to 50 connection attempts 100 ms apart, about 5 seconds, wait for the port to
                // accept; if it never does, the constructor still returns and later Next calls
                // simply time out.
                for (int i = 0; i < 50; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { System.Threading.Thread.Sleep(100); }
                }
            }

            /// <summary>
            /// Returns null when no upload line arrives within timeoutMs, which lets tests assert
            /// that nothing was sent.
            /// </summary>
            public string Next(int timeoutMs)
            {
                string line;
                return Uploads.TryTake(out line, timeoutMs) ? line : null;
            }

            public void Dispose()
            {
                process.Kill();
            }
        }

        /// <summary>
        /// Saves settings after clearing the flag, so the enabled state set through the dialog is
        /// not left in the stored settings.
        /// </summary>
        private static void TurnUploadOff()
        {
            WebContestStatusUploader.UploadEnabled = false;
            ProgramHost.Run(() => MainWorker.SaveSettings());
        }

        [Fact]
        public void ScoreAndRatesGoToTheScoreServerNowAndEveryMinute()
        {
            using (ScoreServer server = new ScoreServer())
            {
                Form1 form = ProgramHost.StartForm1();
                try
                {
                    // Three contacts logged in the last minutes; the main window's score labels are brought up to date.
                    DateTime now = DateTime.UtcNow.AddMinutes(-2);
                    ProgramHost.Run(() =>
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            QSOList.QSOlist.Add(new VariablesQSORecord { fldCall = "K" + i + "ABC", fldDateStr = now.ToString("yyyy/MM/dd"), fldTimeOnStr = now.ToString("HH:mm"), fldBand = "160", fldModeContest = "CW" });
                        }
                    });
                    ProgramHost.Call(form, "UpdateScoreLabels");

                    // Settings > Web Upload Contest Status: the stand-in, every minute, on; Upload Now, then OK.
                    string result = null, bad = null;
                    // Only the web upload dialog is handled; returning false leaves other dialogs
                    // alone. An invalid address is tried first, and only then the real server
                    // settings, so both result labels are captured in one dialog visit.
                    ProgramHost.Answer = d =>
                    {
                        if (!(d is frmWebContestUploaderOther)) return false;
                        ProgramHost.Get<TextBox>(d, "txtURL").Text = "notaurl";
                        ProgramHost.Press(d, "btnUploadNow_Click");
                        bad = ProgramHost.Get<Label>(d, "lblResult").Text;
                        ProgramHost.Get<TextBox>(d, "txtURL").Text = server.Url;
                        ProgramHost.Get<TextBox>(d, "txtCall").Text = "W1AW";
                        ProgramHost.Get<NumericUpDown>(d, "numInterval").Value = 1;
                        ProgramHost.Get<CheckBox>(d, "chkEnabled").Checked = true;
                        ProgramHost.Press(d, "btnUploadNow_Click");
                        result = ProgramHost.Get<Label>(d, "lblResult").Text;
                        ProgramHost.Press(d, "btnOK_Click");
                        return true;
                    };
                    ProgramHost.Click(form, "webUploadContestStatusToolStripMenuItem_Click");
                    // Cleared right after the click so later dialogs in the test are not answered
                    // by this handler.
                    ProgramHost.Answer = null;
                    Assert.StartsWith("Uploaded", result);
                    // An address that is not an http(s) URL fails and writes no file.
                    Assert.StartsWith("Upload failed", bad);
                    Assert.False(File.Exists("notaurl"));

                    // This line comes from the Upload Now press; %20 is the URL encoding of the
                    // space in the field name.
                    string now1 = server.Next(5000);
                    Assert.NotNull(now1);
                    Assert.Contains("call=W1AW", now1);
                    Assert.Contains("Total%20Contacts=3", now1);
                    Assert.Contains("rate60=3", now1);
                    // With three contacts, 9 fits a 20-minute count scaled to an hour (3 × 60 /
                    // 20), while the 60-minute count stays 3.
                    Assert.Contains("rate20=9", now1);

                    // The main window's minute timer sends the status again.
                    ProgramHost.Call(form, "tmrMinute_Tick", form, EventArgs.Empty);
                    string timed = server.Next(5000);
                    Assert.NotNull(timed);
                    Assert.Contains("Total%20Contacts=3", timed);
                }
                finally
                {
                    // Cleanup runs even when an assertion fails, so contacts and the upload
                    // setting do not leak into other tests.
                    ProgramHost.Answer = null;
                    ProgramHost.Run(() => QSOList.QSOlist.Clear());
                    TurnUploadOff();
                    ProgramHost.Close(form);
                }
            }
        }

        [Fact]
        public void MinuteTickUploadsOnlyWhenOnAndTheIntervalHasPassed()
        {
            using (ScoreServer server = new ScoreServer())
            {
                WebContestStatusUploader.ServerURL = server.Url;
                WebContestStatusUploader.IntervalMinutes = 3;
                WebContestStatusUploader.UploadEnabled = false;
                // Four ticks while disabled must send nothing, even though more than the 3-minute
                // interval passes.
                for (int i = 0; i < 4; i++) WebContestStatusUploader.MinuteTick();
                Assert.Null(server.Next(1000));

                WebContestStatusUploader.UploadEnabled = true;
                // The asserted pattern expects the count to start again here: ticks one and two
                // stay silent, and the third upload lands once 3 minutes have passed.
                WebContestStatusUploader.LoadPreferences();
                WebContestStatusUploader.MinuteTick();
                WebContestStatusUploader.MinuteTick();
                Assert.Null(server.Next(1000));
                WebContestStatusUploader.MinuteTick();
                Assert.NotNull(server.Next(5000));
                WebContestStatusUploader.UploadEnabled = false;
            }
        }
    }
}
