/*
 * Checks what a first start leaves behind and what carries over from one start to the next. Every
 * test but the last goes through ProgramHost.StartForm1, which empties HOME and waits for the
 * start-up timer. The settings test then starts Form1 again with HOME kept. The last test calls
 * the start-up and watch-list code directly, with no window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace ZalleDor.Tests
{
    public class StartTests
    {
        private static string SettingsFolder()
        {
            // The folder under My Documents where the program writes its log and settings.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "FENVIDEX", "Stew-Perry");
        }

        [Fact]
        public void FirstStartCreatesTheLogFileAndShowsTheMainWindow()
        {
            Form1 form = ProgramHost.StartForm1();
            try
            {
                string log = Path.Combine(SettingsFolder(), "LogData.mdb");
                Assert.True(File.Exists(log));
                using (SqliteConnection c = new SqliteConnection("Data Source=" + log + ";Version=3;"))
                {
                    c.Open();
                    // SQLite returns count(*) as a 64-bit integer, hence 0L; an empty contacts
                    // table shows the log was newly created.
                    Assert.Equal(0L, new SqliteCommand("select count(*) from tblContacts", c).ExecuteScalar());
                }
                Assert.Equal(65, ProgramHost.Run(() => ProgramHost.Get<ListView>(form, "listView1").Columns.Count));
                Assert.Equal(StewPerry.Constants.FullTitle, ProgramHost.Run(() => form.Text));
                Assert.Equal("Ready to begin!", ProgramHost.Run(() => ProgramHost.Get<Label>(form, "lblDialogue").Text));
                string utc = ProgramHost.Run(() => ProgramHost.Get<Label>(form, "lblTimeUTC").Text);
                Assert.True(Math.Abs((DateTime.UtcNow.TimeOfDay - TimeSpan.Parse(utc)).TotalMinutes) < 2);
            }
            finally
            {
                ProgramHost.Close(form);
            }
        }

        [Fact]
        public void RegistrationRefusesAPasswordAndTheProgramGoesOnUnregistered()
        {
            string status = null;
            // The splash window is modal during start-up, so the Answer registers with a password,
            // keeps the status text and then continues unregistered.
            ProgramHost.Answer = f =>
            {
                if (!(f is frmSplash)) return false;
                ProgramHost.Get<TextBox>(f, "txtCall").Text = "K1ABC";
                ProgramHost.Get<TextBox>(f, "txtPassword").Text = "12345-ABCDE";
                ProgramHost.Get<Button>(f, "btnRegister").PerformClick();
                status = ProgramHost.Get<Label>(f, "lblStatus").Text;
                ProgramHost.Get<Button>(f, "btnContinue").PerformClick();
                return true;
            };
            Form1 form = null;
            try
            {
                form = ProgramHost.StartForm1();
                Assert.Contains("not valid", status);
                Assert.NotEqual("9.1", Variables.userPasswordStatus);
                Assert.False(ProgramHost.Run(() => form.IsDisposed));
            }
            finally
            {
                ProgramHost.Answer = null;
                if (form != null) ProgramHost.Close(form);
            }
        }

        [Fact]
        public void ClosingTheWindowSavesTheSettingsThatTheNextStartReads()
        {
            ProgramHost.Answer = f =>
            {
                // The refresh-rate prompt is recognised by its title; setting DialogResult closes
                // the modal window with OK.
                if (f.Text != "Refresh Rate") return false;
                f.Controls.OfType<TextBox>().First().Text = "30";
                f.DialogResult = DialogResult.OK;
                return true;
            };
            Form1 form = ProgramHost.StartForm1();
            try
            {
                ProgramHost.Click(form, "refreshRateToolStripMenuItem_Click");
                // The width is changed directly on the list, so the value seen after restart can
                // only come from what the close saved.
                ProgramHost.Run(() => ProgramHost.Get<ListView>(form, "listView1").Columns[4].Width = 161);
            }
            finally
            {
                ProgramHost.Answer = null;
                ProgramHost.Close(form);
            }
            // The 30 typed in is saved as 30000, the value the timer interval is then expected to
            // have.
            Assert.Contains("30000", File.ReadAllText(Path.Combine(SettingsFolder(), "Settings.xml")));

            Form1 again = ProgramHost.StartForm1(newHome: false);
            try
            {
                Assert.Equal(30000, ProgramHost.Run(() => ProgramHost.Get<Timer>(again, "fileTimer").Interval));
                // The column keeps the width it had at exit.
                Assert.Equal(161, ProgramHost.Run(() => ProgramHost.Get<ListView>(again, "listView1").Columns[4].Width));
            }
            finally
            {
                ProgramHost.Close(again);
            }
        }

        [Fact]
        public void WatchListGivesTheDescriptionOfAListedCall()
        {
            ProgramHost.NewHome();
            // OnStart sets the settings path without showing a window; the watch list is read from
            // a sibling folder named by replacing the last part of that path.
            MainWorker.OnStart();
            string acLog = MainWorker.userPathSettings.Replace("Stew-Perry", "ACLog").Replace("\\", "/");
            Directory.CreateDirectory(acLog);
            // The file holds a quoted description containing a comma, a blank line and an unquoted
            // entry, so the parse is checked on all three.
            File.WriteAllText(Path.Combine(acLog, "WatchList.txt"), "K1ABC,\"Old friend, Maine\"\r\n\r\nW2XYZ,Club station\r\n");

            WatchList.OpenWatchListFile();

            Assert.Equal("Old friend, Maine", WatchList.SearchWatchList("K1ABC"));
            Assert.True(WatchList.SearchWatchListBool("W2XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("N0NE"));
        }
    }
}
