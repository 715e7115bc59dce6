using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor.Tests
{
    public class APITests
    {
        /// <summary>Reads the next reply line while the UI thread is pumped (it carries the commands out).</summary>
        private static string ReadLine(StreamReader reader)
        {
            // The replies come from the UI thread, so the blocking read goes through
            // ProgramHost.Pumping, which keeps that thread working while this one waits.
            return ProgramHost.Pumping(() => reader.ReadLine());
        }

        private static string Next(StreamReader reader, string prefix)
        {
            string line;
            // Skips each line that lacks the prefix, such as notices sent in between, until one
            // matches.
            while (!(line = ReadLine(reader)).StartsWith(prefix)) { }
            return line;
        }

        private static void Write(TcpClient client, string command)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(command + "\r\n");
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        [Fact]
        public void ApiTurnedOnInTheDialogSetsFieldsLogsAndReportsTyping()
        {
            int port = ProgramHost.FreePort();
            Form1 form = ProgramHost.StartForm1With();
            try
            {
                // Opens the API dialog from the menu. The Fill lambda ticks the enable box and
                // enters the free port, and the dialog is then closed through btnOK_Click.
                ProgramHost.ClickAnswering(form, "applicationProgramInterfaceAPIToolStripMenuItem_Click", ProgramHost.Fill<frmN3FJPTCP>(d =>
                {
                    ProgramHost.Get<CheckBox>(d, "chkEnabled").Checked = true;
                    ProgramHost.Get<TextBox>(d, "txtPort").Text = port.ToString();
                }, "btnOK_Click"));
                // OK must both set the flag and open the listener before the client below
                // connects.
                Assert.True(Variables.N3FJPTCPEnabled && N3FJPTCP.IsOpen);

                using (TcpClient client = new TcpClient("127.0.0.1", port))
                {
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                    Write(client, "<CMD><UPDATE><FIELD>txtEntryCall</FIELD><VALUE>K1ABC</VALUE></CMD>");
                    // The field name is sent in mixed case and comes back upper-cased in the
                    // response.
                    Assert.Equal("<CMD><UPDATERESPONSE><FIELD>TXTENTRYCALL</FIELD><VALUE>K1ABC</VALUE></CMD>", Next(reader, "<CMD><UPDATERESPONSE>"));
                    Write(client, "<CMD><UPDATE><FIELD>TXTENTRYGRID</FIELD><VALUE>FN42</VALUE></CMD>");
                    Next(reader, "<CMD><UPDATERESPONSE>");
                    Write(client, "<CMD><READ><FIELD>TXTENTRYNOSUCHFIELD</FIELD></CMD>");
                    // An unknown field gives an error as the very next line, so ReadLine is used
                    // here instead of Next.
                    Assert.StartsWith("<CMD><ERROR>", ReadLine(reader));
                    Write(client, "<CMD><ENTER></CMD>");
                    Assert.Equal("<CMD><ENTERRESPONSE><VALUE>LOGGED</VALUE></CMD>", Next(reader, "<CMD><ENTERRESPONSE>"));
                    // The grid set before ENTER ends up on the logged contact; the list is read on
                    // the UI thread.
                    Assert.Equal("FN42", ProgramHost.Run(() => QSOList.QSOlist.Last(q => q.fldCall == "K1ABC").fldGridR));

                    // Typing in the call field is reported to the connected program.
                    ProgramHost.Run(() => ProgramHost.Get<TextBox>(form, "txtEntryCall").Text = "W9");
                    Assert.Equal("<CMD><CHANGE><FIELD>TXTENTRYCALL</FIELD><VALUE>W9</VALUE></CMD>", Next(reader, "<CMD><CHANGE><FIELD>TXTENTRYCALL"));
                }
            }
            finally
            {
                ProgramHost.Answer = null;
                NetworkTests.Stop(form);
            }
        }

        [Fact]
        public void TransferViaApiDeliversEveryContactToTheOtherLoggingProgram()
        {
            int port = ProgramHost.FreePort();
            var lines = new BlockingCollection<string>();
            Process stub = ProgramHost.StartStandIn("otherlogger", "otherlogger.py", "--port " + port, redirectOutput: true);
            stub.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            stub.BeginOutputReadLine();
            Form1 form = ProgramHost.StartForm1With("APIClientAddress", "127.0.0.1", "APIClientPort", port.ToString());
            try
            {
                string reply = null;
                Assert.True(lines.TryTake(out string listening, 10000) && listening.StartsWith("LISTENING"));
                ProgramHost.Run(() =>
                {
                    // Writes two contacts to the log file and reopens the file, so the transfer
                    // has K1ABC and W9XYZ to send.
                    foreach (string call in new[] { "K1ABC", "W9XYZ" })
                        AccessDatabaseManager.InsertRecord(MainWorker.userPathFile, new VariablesQSORecord { fldCall = call, fldBand = "160", fldMode = "CW", fldDateStr = "2026/12/18", fldTimeOnStr = "1200" });
                    MainWorker.OpenLogFile(MainWorker.userPathFile);
                });
                // Records the text of any message box the transfer shows: its private msgbox_text
                // field if it has one, otherwise the form's Text.
                ProgramHost.Answer = f =>
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    reply = text == null ? f.Text : (string)text.GetValue(f);
                    return false;
                };
                ProgramHost.Click(form, "transferViaAPIToolStripMenuItem_Click");
                foreach (string call in new[] { "K1ABC", "W9XYZ" })
                {
                    // The failure message gives the reply and the log size, to tell a failed send
                    // from an empty log.
                    Assert.True(lines.TryTake(out string line, 10000), "the stand-in received no contact: " + reply + " / " + QSOList.QSOlist.Count);
                    Assert.StartsWith("ADDED " + call + " 160 CW", line);
                }
                Assert.StartsWith("2 contacts sent", reply);
            }
            finally
            {
                ProgramHost.Answer = null;
                NetworkTests.Stop(form);
                stub.Kill();
            }
        }
    }
}
