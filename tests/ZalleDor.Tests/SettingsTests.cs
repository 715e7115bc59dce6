/*
 * Exercises the settings menus of the main window end to end. Each test starts Form1 in an empty
 * HOME and installs an Answer that fills the modal window the menu handler opens and presses its
 * button. It then reads labels and static variables. Tests that check persistence close the form,
 * clear the static value in memory and start Form1 again in the same HOME, so the value can only
 * come from the saved settings. Modal windows that no Answer handles are cancelled by
 * ProgramHost's watcher. The last tests call the conversion helpers directly.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ZalleDor.Tests.ProgramHost;

namespace ZalleDor.Tests
{
    /// <summary>Settings and help windows through the main window.</summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Runs after each test: clearing Answer and closing every open form stops a test that
        /// failed midway from leaving windows or a handler for the next test.
        /// </summary>
        public void Dispose()
        {
            Answer = null;
            Run(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    f.Close();
                }
            });
        }

        // Answers Yes to every message box (Mono shows one as a form of its own).
        private static bool AnswerYes(Form f)
        {
            // Returning false for any other window leaves it to the test's own checks or to the
            // default cancel.
            if (f.GetType().Name != "MessageBoxForm")
            {
                return false;
            }
            f.DialogResult = DialogResult.Yes;
            f.Close();
            return true;
        }

        // The text of a text box in the open window of this type (on the UI thread).
        private static string TextIn<T>(string textBox) where T : Form
        {
            // First throws when no window of type T is open, which fails the test.
            return Run(() => Get<TextBox>(Application.OpenForms.OfType<T>().First(), textBox).Text);
        }

        [Fact]
        public void SetupCallAndGridShowInTheLabelsAndSurviveARestart()
        {
            Form1 form = StartForm1();
            // The handler runs inside the watcher's tick on the UI thread; returning true stops
            // the default cancel for the setup window.
            Answer = f =>
            {
                if (!(f is frmSetupSpecific)) return false;
                Get<TextBox>(f, "txtCall").Text = "w1aw";
                Get<TextBox>(f, "txtGrid").Text = "FN31pr";
                Press(f, "btnOK_Click");
                return true;
            };
            Click(form, "setupToolStripMenuItem_Click");
            // The lower-case call and grid typed above are expected upper-cased in the labels.
            Assert.Equal("W1AW", Run(() => Get<Label>(form, "lblUrCall").Text));
            Assert.Equal("FN31PR", Run(() => Get<Label>(form, "lblUrSec").Text));
            // The grid square sets the stored latitude and longitude, checked here to three
            // decimals.
            Assert.Equal(41.729, Variables.userLatitude, 3);
            Assert.Equal(72.708, Variables.userLongitude, 3);

            Answer = null;
            Close(form);
            // Clearing the static call means the label after the restart can only come from the
            // settings saved at close.
            Variables.userCall = "";
            form = StartForm1(false);
            Assert.Equal("W1AW", Run(() => Get<Label>(form, "lblUrCall").Text));
            Assert.Equal(41.729, Variables.userLatitude, 3);
            Close(form);
        }

        [Fact]
        public void SetupRefusesAGridThatIsNotOne()
        {
            Form1 form = StartForm1();
            bool refused = false;
            Answer = f =>
            {
                // refused guards against filling the window a second time. After the message box
                // is cancelled, the setup window is still open, and on the next tick it falls
                // through to the default cancel.
                if (f is frmSetupSpecific && !refused)
                {
                    Get<TextBox>(f, "txtCall").Text = "K1ABC";
                    // Three characters are not a full grid square, so OK must refuse it.
                    Get<TextBox>(f, "txtGrid").Text = "FN3";
                    // Later, so that the message box it shows is answered in its turn.
                    f.BeginInvoke(new Action(() => Press(f, "btnOK_Click")));
                    return true;
                }
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // The message box is recognised by its title alone; returning false lets the
                    // watcher cancel it by default.
                    refused = f.Text == "Grid Square Not Valid";
                }
                return false;
            };
            Click(form, "setupToolStripMenuItem_Click");
            Assert.True(refused);
            Assert.NotEqual("K1ABC", Run(() => Get<Label>(form, "lblUrCall").Text));
            Close(form);
        }

        [Fact]
        public void AColourAndFontChosenApplyAndSurviveARestart()
        {
            Form1 form = StartForm1();
            Answer = f =>
            {
                // Any message box the colour window raises is answered Yes before the window
                // itself is handled.
                if (AnswerYes(f)) return true;
                if (!(f is frmColorSelect)) return false;
                ListBox items = Get<ListBox>(f, "lstItems");
                // Choose is called with the list index of the entry named here and the colour or
                // font to apply to it.
                int back = items.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Heading label background color");
                int font = items.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Contact list font");
                Press(f, "Choose", back, Color.Crimson);
                Press(f, "Choose", font, new Font("DejaVu Serif", 16F, FontStyle.Italic));
                Press(f, "btnOK_Click");
                return true;
            };
            Click(form, "colorsToolStripMenuItem_Click");
            Assert.Equal(Color.Crimson.ToArgb(), Run(() => Get<Label>(form, "lblScore").BackColor.ToArgb()));
            Assert.Equal(16F, Run(() => Get<ListView>(form, "listView1").Font.SizeInPoints));

            Answer = null;
            Close(form);
            // Clearing the static font forces the restarted form to read it from the settings
            // file.
            Variables.MainListFont = null;
            form = StartForm1(false);
            Assert.Equal(Color.Crimson.ToArgb(), Run(() => Get<Label>(form, "lblScore").BackColor.ToArgb()));
            // The chosen heading colour is expected on other heading labels as well, not only the
            // one that was shown before.
            Assert.Equal(Color.Crimson.ToArgb(), Run(() => Get<Label>(form, "lblRecentContacts").BackColor.ToArgb()));
            Assert.Equal(FontStyle.Italic, Run(() => Get<ListView>(form, "listView1").Font.Style));
            // The headings keep their white text on the chosen background.
            Assert.Equal(Color.White.ToArgb(), Run(() => Get<Label>(form, "lblScore").ForeColor.ToArgb()));
            Close(form);
        }

        [Fact]
        public void ThemesResetTheColours()
        {
            Form1 form = StartForm1();
            Answer = AnswerYes;
            Click(form, "resetColorsToDarkThemeToolStripMenuItem_Click");
            Assert.Equal(Color.FromArgb(32, 32, 32).ToArgb(), Run(() => form.BackColor.ToArgb()));
            Assert.Equal(Color.FromArgb(24, 24, 24).ToArgb(), Run(() => Get<ListView>(form, "listView1").BackColor.ToArgb()));
            Assert.Equal(Color.Gainsboro.ToArgb(), Run(() => Get<Label>(form, "lblScorePoints").ForeColor.ToArgb()));
            Assert.Equal("Colors reset.", Run(() => Get<Label>(form, "lblDialogue").Text));

            Click(form, "resetColorsToLightThemeToolStripMenuItem_Click");
            Assert.Equal(SystemColors.Control.ToArgb(), Run(() => form.BackColor.ToArgb()));
            Assert.Equal(Color.Navy.ToArgb(), Run(() => Get<Label>(form, "lblScore").BackColor.ToArgb()));

            // With no Answer the theme's confirmation box is cancelled, so the dark theme is not
            // applied and the light background stays.
            Answer = null;
            Click(form, "resetColorsToDarkThemeToolStripMenuItem_Click");
            Assert.Equal(SystemColors.Control.ToArgb(), Run(() => form.BackColor.ToArgb()));
            Close(form);
        }

        [Fact]
        public void ModeOverrideShowsAndClearsAndTheFrequencyColumnToggles()
        {
            Form1 form = StartForm1();
            Label dialogue = Get<Label>(form, "lblDialogue");
            Label recent = Get<Label>(form, "lblRecentContacts");
            Answer = f =>
            {
                if (!(f is frmModeOverride)) return false;
                Get<ComboBox>(f, "cboMode").Text = "dig";
                Press(f, "btnOK_Click");
                return true;
            };
            // As Ctrl+Shift+M does (Form1_KeyPress).
            Run(() => new frmModeOverride(dialogue, recent).ShowDialog());
            Assert.Equal("DIG", MainWorker.ModeOverride);
            Assert.Equal("Recent Contacts - Mode Override: DIG", Run(() => recent.Text));

            Answer = f =>
            {
                if (!(f is frmModeOverride)) return false;
                Press(f, "btnClear_Click");
                return true;
            };
            Run(() => new frmModeOverride(dialogue, recent).ShowDialog());
            Assert.Equal("", MainWorker.ModeOverride);
            Assert.Equal("Recent Contacts", Run(() => recent.Text));

            ListView list = Get<ListView>(form, "listView1");
            ColumnHeader frequency = Run(() => list.Columns.Cast<ColumnHeader>().First(c => c.Text == "Frequency"));
            // Each call toggles the column: the first gives it a width, the second sets the width
            // back to 0.
            Run(() => MainWorker.ShowFrequencyColumn(list));
            Assert.True(Run(() => frequency.Width) > 0);
            Run(() => MainWorker.ShowFrequencyColumn(list));
            Assert.Equal(0, Run(() => frequency.Width));
            Close(form);
        }

        [Fact]
        public void HelpWindowsOpenWithTheirText()
        {
            Form1 form = StartForm1();
            // Click returns with the help window still open, so its text is read from the open
            // form of that type.
            Click(form, "shortcutListToolStripMenuItem_Click");
            string shortcuts = TextIn<frmShortcutList>("txtShortcuts");
            Assert.Contains("Ctrl+Shift+M", shortcuts);
            Assert.Contains("F12", shortcuts);

            Click(form, "thirdPartyAcknowledgementsToolStripMenuItem_Click");
            string packages = TextIn<ThirdPartyAcknowledgementsForm>("txtAcknowledgements");
            Assert.Contains("Newtonsoft.Json", packages);
            Assert.Contains("SQLite", packages);

            string about = null;
            Answer = f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return false;
                about = f.Text;
                // Returning false after recording the title lets the about box be cancelled by
                // default, so Click returns.
                return false;
            };
            Click(form, "aboutToolStripMenuItem_Click");
            Assert.Equal("About FENVIDEX's Stew Perry Contest Log 1.0", about);
            Close(form);
        }

        /// <summary>
        /// The cases sit just on either side of 11.25°, half of a 22.5° sector of the sixteen-point
        /// rose. The cases 348.8 and -90 check wrapping past 360 and below 0.
        /// </summary>
        [Theory]
        [InlineData(0, "N")]
        [InlineData(11.2, "N")]
        [InlineData(11.3, "NNE")]
        [InlineData(90, "E")]
        [InlineData(348.8, "N")]
        [InlineData(-90, "W")]
        public void BearingsTurnIntoTheNearestCompassPoint(double bearing, string letters)
        {
            Assert.Equal(letters, MiscellaneousFunctions.ConvertBearingToLetters(bearing));
        }

        [Fact]
        public void ColoursAndFontsReadBackAsWritten()
        {
            foreach (Color c in new[] { SystemColors.Control, Color.Navy, Color.FromArgb(32, 32, 32) })
            {
                // Each colour, including the system colour, must survive a write to settings text
                // and a read back with the same ARGB value.
                Assert.Equal(c.ToArgb(), MainWorker.ColorFromString(MainWorker.ColorToString(c)).ToArgb());
            }
            // Empty values round-trip as well: an empty colour comes back empty, and an empty font
            // string gives null.
            Assert.True(MainWorker.ColorFromString(MainWorker.ColorToString(Color.Empty)).IsEmpty);
            Font font = MainWorker.FontFromString(MainWorker.FontToString(new Font("DejaVu Sans", 14.25F, FontStyle.Bold | FontStyle.Italic)));
            Assert.Equal(14.25F, font.SizeInPoints);
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, font.Style);
            Assert.Null(MainWorker.FontFromString(""));
        }
    }
}
