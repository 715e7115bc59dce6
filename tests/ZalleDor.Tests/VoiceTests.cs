/*
 * Covers the entry helpers: history-file lookup and merge, super check partial matching, spoken
 * field prompts, and the Ask Juliet chatbot window. Settings dialogs are answered through Answer,
 * set up by AnswerWith, which fills the controls and presses OK, so each menu click returns with
 * the setting applied. Outside tools are replaced for the test: an espeak-ng script placed first
 * on PATH records what would be spoken, and a local web server script answers the chatbot. Static
 * settings such as HistoryFile, SuperCheckPartial and VoiceNavigationEnabled are reset in finally
 * blocks so that they do not leak into other tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ZalleDor.Tests.ProgramHost;

namespace ZalleDor.Tests
{
    /// <summary>History file, super check partial, voice navigation and speech, Ask Juliet.</summary>
    public class VoiceTests
    {
        private static string TempFile(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "zalledor-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Answers the dialog of type T with fill, then clicks its OK button (already on the UI thread).</summary>
        private static void AnswerWith<T>(Action<T> fill) where T : Form
        {
            // Returning false for any other form type leaves that dialog to whatever else handles
            // it; only a T is filled and confirmed.
            Answer = f =>
            {
                if (!(f is T))
                    return false;
                fill((T)f);
                Press(f, "btnOK_Click");
                return true;
            };
        }

        [Fact]
        public void HistoryFileFillsNameAndGridOnTabFromCall()
        {
            // The lowercase grid in the file is used to show that the lookup fills it in upper
            // case.
            string history = TempFile("# test history\nW1AW,Hiram,FN31pr\nK3LR,Tim,EN91\n");
            Form1 form = StartForm1();
            try
            {
                AnswerWith<frmHistoryFile>(d =>
                {
                    Get<CheckBox>(d, "chkUseHistoryFile").Checked = true;
                    Get<TextBox>(d, "txtFile").Text = history;
                });
                Click(form, "historyFileToolStripMenuItem_Click");
                Answer = null;

                Run(() =>
                {
                    Get<TextBox>(form, "txtEntryCall").Text = "W1AW";
                    // Focus moves to the grid box, as Tab would, before the call box's Leave
                    // handler is raised; the lookup runs in that handler.
                    Get<TextBox>(form, "txtEntryGrid").Focus();
                });
                Call(form, "txtEntryCall_Leave", form, EventArgs.Empty);

                Assert.Equal("FN31PR", Run(() => Get<TextBox>(form, "txtEntryGrid").Text));
                Assert.Equal("Hiram", Run(() => Get<TextBox>(form, "txtEntryNameR").Text));
                Assert.Contains("Hello Hiram!", Run(() => Get<Label>(form, "lblDialogue").Text));
            }
            finally
            {
                Answer = null;
                Close(form);
                // The history setting is static, so it is turned off and the file reopened, which
                // keeps its entries out of later tests.
                HistoryFile.HistoryFileEnabled = false;
                HistoryFile.OpenHistoryFile();
            }
        }

        [Fact]
        public void SuperCheckPartialListsMatchesWhileTyping()
        {
            Form1 form = StartForm1();
            try
            {
                AnswerWith<frmSuperCPSettings>(d => Get<CheckBox>(d, "chkEnabled").Checked = true);
                Click(form, "superCheckPartialToolStripMenuItem_Click");
                Answer = null;

                Run(() => Get<TextBox>(form, "txtEntryCall").Text = "LR");
                RichTextBox results = Get<RichTextBox>(form, "rtbSuperCP");
                Assert.True(Run(() => results.Visible));
                // Typing the fragment "LR" is enough to list the one matching call from the
                // partials file the program loads.
                Assert.Equal("K3LR", Run(() => results.Text.Trim()));
                Assert.Equal("Super Check Partial", Run(() => Get<Label>(form, "label4").Text));
            }
            finally
            {
                Answer = null;
                SuperCheckPartial.SCPEnabled = false;
                Close(form);
            }
        }

        [Fact]
        public void VoiceNavigationEveryFieldHasAPromptAndCtrlShiftSSpeaksTheSerial()
        {
            string bin = Path.Combine(Path.GetTempPath(), "zalledor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            string spoken = Path.Combine(bin, "spoken.txt");
            // The script appends its arguments to spoken.txt, so the test can read back what the
            // program asked to be spoken.
            File.WriteAllText(Path.Combine(bin, "espeak-ng"), "#!/bin/sh\necho \"$@\" >> '" + spoken + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "espeak-ng")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the directory makes this script the espeak-ng that gets found; the old
            // PATH is restored in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);

            Form1 form = StartForm1();
            try
            {
                AnswerWith<frmVoiceNavigation>(d => Get<RadioButton>(d, "rbEveryField").Checked = true);
                Click(form, "voiceNavigationToolStripMenuItem_Click");
                Answer = null;
                // The "every field" choice is stored as 2.
                Assert.Equal(2, Variables.VoiceNavigationEnabled);

                // Every entry field the user can reach has its prompt, and entering it plays it.
                foreach (string field in new[] { "txtEntryCall", "txtEntryGrid", "txtEntryRSTR", "txtEntryRSTS", "txtEntryDate", "txtEntryTimeOn" })
                {
                    // Substring(8) removes the "txtEntry" prefix, so the prompt for txtEntryCall
                    // is Shared/Call.wav.
                    Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Shared", field.Substring(8) + ".wav")), field);
                    TextBox box = Get<TextBox>(form, field);
                    Call(form, "TextEntryGenericEnterEvent", box, EventArgs.Empty);
                }

                string serial = Run(() => Get<Label>(form, "lblSerialNext").Text);
                Assert.NotEmpty(serial.Trim());
                // Ctrl and Shift are held around the key press; character 19 is what Ctrl+S
                // produces, so together they make Ctrl+Shift+S.
                Run(() => HoldCtrlShift(true));
                try { Call(form, "Form1_KeyPress", form, new KeyPressEventArgs((char)19)); }
                finally { Run(() => HoldCtrlShift(false)); }
                // The serial read from the label must appear among the spoken arguments within 5
                // s.
                Pump(() => File.Exists(spoken) && File.ReadAllText(spoken).Contains(serial), 5000);
            }
            finally
            {
                Answer = null;
                Variables.VoiceNavigationEnabled = 0;
                Environment.SetEnvironmentVariable("PATH", path);
                Close(form);
            }
        }

        [Fact]
        public void AskJulietShowsTheChatbotAnswer()
        {
            int port = FreePort();
            Process server = StartStandIn("webserver", "webserver.py", "--port " + port);
            Form1 form = StartForm1();
            try
            {
                // The chatbot is pointed at the local server on a free port; the default URL is
                // put back in finally.
                Juliet.ChatbotURL = "http://127.0.0.1:" + port + "/chat";
                Click(form, "askJulietChatbotToolStripMenuItem_Click");
                Juliet juliet = Run(() => Application.OpenForms.OfType<Juliet>().Single());
                Run(() => Get<TextBox>(juliet, "txtQuestion").Text = "How do I write a Cabrillo file?");
                DateTime until = DateTime.Now.AddSeconds(10);
                string answer;
                do
                {
                    // Ask is clicked again whenever it is enabled, so a first request made before
                    // the server is listening is retried until the answer arrives or 10 s pass.
                    if (Run(() => Get<Button>(juliet, "btnAsk").Enabled))
                        Click(juliet, "btnAsk_Click");
                    Thread.Sleep(200);
                    Run(() => Application.DoEvents());
                    answer = Run(() => Get<TextBox>(juliet, "txtAnswer").Text);
                } while (!answer.Contains("File > Write Cabrillo") && DateTime.Now < until);
                Assert.Contains("File > Write Cabrillo", answer);
                Run(() => juliet.Close());
            }
            finally
            {
                Juliet.ChatbotURL = Juliet.DefaultChatbotURL;
                server.Kill();
                Close(form);
            }
        }

        [Fact]
        public void HistoryLookupKeepsTypedFieldsAndCloseMergesTheLog()
        {
            // One history line has a lowercase call and another has an empty grid, so that the
            // merge on close can be checked on both.
            string history = TempFile("# comment\nw1aw,Hiram,FN31\nK3LR,Tim,\n");
            HistoryFile.HistoryFileEnabled = true;
            HistoryFile.UpdateHistoryFileOnClose = true;
            HistoryFile.HistoryFilePath = history;
            QSOList.QSOlist.Add(new VariablesQSORecord { fldCall = "K3LR", fldNameR = "", fldGridR = "EN91" });
            QSOList.QSOlist.Add(new VariablesQSORecord { fldCall = "N2IC", fldNameR = "Steve", fldGridR = "DM62" });
            try
            {
                HistoryFile.OpenHistoryFile();
                TextBox grid = new TextBox { Text = "FN42" }, name = new TextBox(), dummy = new TextBox();
                // The W1AW lookup leaves the grid already typed in place and fills only the empty
                // name box; the unused boxes share one dummy TextBox.
                HistoryFile.LookupCall("W1AW", new Label(), dummy, dummy, dummy, dummy, grid, name, dummy, dummy, dummy, dummy, dummy, dummy, dummy, dummy, dummy, dummy, dummy, LogSource.UNKNOWN);
                Assert.Equal("FN42", grid.Text);
                Assert.Equal("Hiram", name.Text);

                // The merge writes back every call from the history and the log in upper case and
                // sorted. A history entry with an empty grid takes its grid from the log, and a
                // call found only in the log is added with its name and grid.
                HistoryFile.CreateHistoryFile();
                // Comment lines are filtered out, because the header the program writes is not
                // part of what is compared.
                string[] lines = File.ReadAllLines(history).Where(l => !l.StartsWith("#")).ToArray();
                Assert.Equal(new[] { "K3LR,Tim,EN91", "N2IC,Steve,DM62", "W1AW,Hiram,FN31" }, lines);
            }
            finally
            {
                QSOList.QSOlist.Clear();
                HistoryFile.HistoryFileEnabled = HistoryFile.UpdateHistoryFileOnClose = false;
                HistoryFile.HistoryFilePath = "";
                HistoryFile.OpenHistoryFile();
            }
        }

        [Fact]
        public void PartialsMatchAnyPortionOrTheStartAndSkipComments()
        {
            SuperCheckPartial.SCPFilePath = TempFile("# W1AW in a comment\nw1aw\nK1W\nW1ABC\n\nKW1X\n");
            try
            {
                SuperCheckPartial.OpenSCPFile();
                // The comment line and the blank line are skipped, which leaves 4 partials.
                Assert.Equal(4, SuperCheckPartial.Count);
                // With "any portion", a lowercase "w1" matches three entries, including one where
                // W1 sits after the first letter, and they come back upper-cased in file order.
                Assert.Equal(new[] { "W1AW", "W1ABC", "KW1X" }, SuperCheckPartial.Partials("w1", true));
                // With start-only matching, the entry where W1 is not at the start is excluded.
                Assert.Equal(new[] { "W1AW", "W1ABC" }, SuperCheckPartial.Partials("W1", false));
                // A single character returns nothing, even though several entries contain it.
                Assert.Empty(SuperCheckPartial.Partials("W", true));
            }
            finally
            {
                // Clearing the path and reopening empties the static list, so later tests start
                // with no partials loaded.
                SuperCheckPartial.SCPFilePath = "";
                SuperCheckPartial.OpenSCPFile();
            }
        }
    }
}
