/*
 * Drives the main window against a python script that acts as a rig on a pseudo-terminal link,
 * then checks the helpers that turn rig replies, frequencies and modes into log fields. The
 * integration test opens the rig dialog through its menu handler and points it first at a missing
 * link, then at the live one. It follows the frequency box as the script reports a new frequency
 * and as the program retunes the rig. Controls are read and written through ProgramHost.Run so
 * they are touched on the UI thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor.Tests
{
    public class RigTests
    {
        /// <summary>Starts the stand-in rig (stubs/rig/rig.py) on a fresh pseudo-terminal link.</summary>
        private static Process StartRig(string link, int hz, string mode)
        {
            Process rig = ProgramHost.StartStandIn("rig", "rig.py", "--link " + link + " --freq " + hz + " --mode " + mode, redirectInput: true, redirectOutput: true);
            // Reading the script's first output line blocks until the script is running, so the
            // form is not pointed at the link before the script has had a chance to create it.
            rig.StandardOutput.ReadLine();
            return rig;
        }

        private static string NewLink()
        {
            // A short random suffix in the temp folder gives each run its own link path, so a link
            // left behind by an earlier run is not reused.
            return Path.Combine(Path.GetTempPath(), "zalledor-rig-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        }

        /// <summary>Waits until the frequency box shows the text, and says what it shows when it does not.</summary>
        private static void WaitForFrequency(TextBox frequency, string expected, int timeoutMs)
        {
            // Pump fails with a generic timeout message; the catch compares expected and actual
            // text so the failure shows what the box holds, and rethrows the timeout if the two
            // happen to match by then.
            try
            {
                ProgramHost.Pump(() => frequency.Text == expected, timeoutMs);
            }
            catch (Exception)
            {
                Assert.Equal(expected, ProgramHost.Run(() => frequency.Text));
                throw;
            }
        }

        [Fact]
        public void RigInterfaceTracksTheRigAndRetunesIt()
        {
            string link = NewLink();
            // 1825000 Hz is expected to show as 1.82500 on the 160 band, with the script's mode 3
            // read as CW.
            Process rig = StartRig(link, 1825000, "3");
            Form1 form = ProgramHost.StartForm1();
            try
            {
                // Settings > Rig Interface: the stand-in rig on its port.
                ProgramHost.Click(form, "mnuShowRigInterface_Click");
                frmRigInterface dialog = ProgramHost.Get<frmRigInterface>(form, "formRigInterface");
                // A wrong port: its message stays while the status timer runs.
                ProgramHost.Run(() =>
                {
                    ProgramHost.Get<ComboBox>(dialog, "cboRig1").SelectedItem = "Kenwood";
                    // The suffix names a path that does not exist, so the open attempt fails.
                    ProgramHost.Get<ComboBox>(dialog, "cboPort1").Text = link + "-none";
                });
                ProgramHost.Click(dialog, "btnOpen_Click");
                // Pumping for a second lets the dialog's status timer tick, so the check below
                // shows the error message is not overwritten by it.
                DateTime until = DateTime.Now.AddSeconds(1);
                ProgramHost.Pump(() => DateTime.Now > until);
                Assert.StartsWith("The rig does not answer", ProgramHost.Run(() => ProgramHost.Get<Label>(dialog, "lblStatus").Text));
                ProgramHost.Run(() =>
                {
                    ProgramHost.Get<ComboBox>(dialog, "cboPort1").Text = link;
                    ProgramHost.Get<NumericUpDown>(dialog, "numPolling").Value = 200;
                });
                ProgramHost.Click(dialog, "btnOpen_Click");
                Assert.True(RigInterface.PollingRig, ProgramHost.Run(() => ProgramHost.Get<Label>(dialog, "lblStatus").Text));
                TextBox frequency = ProgramHost.Get<TextBox>(form, "txtEntryFrequency");
                WaitForFrequency(frequency, "1.82500", 5000);
                Assert.Equal("160", ProgramHost.Run(() => ProgramHost.Get<TextBox>(form, "txtEntryBand").Text));
                Assert.Equal("CW", ProgramHost.Run(() => ProgramHost.Get<TextBox>(form, "txtEntryMode").Text));

                // The knob turned on the rig shows within the polling interval.
                rig.StandardInput.WriteLine("FA00001830000;");
                rig.StandardInput.Flush();
                WaitForFrequency(frequency, "1.83000", 3000);

                // Ctrl+F: a typed frequency retunes the rig.
                ProgramHost.Run(() => MainWorker.DisplayFreqChangeForm(form, ProgramHost.Get<TextBox>(form, "txtEntryCall")));
                // Run returns while this window stays open, so it is found by name among the open
                // forms.
                frmFrequencyChange change = ProgramHost.Run(() => (frmFrequencyChange)Application.OpenForms["frmFrequencyChange"]);
                ProgramHost.Run(() => ProgramHost.Get<TextBox>(change, "txtFrequency").Text = "1.810");
                ProgramHost.Click(change, "btnGo_Click");
                WaitForFrequency(frequency, "1.81000", 3000);

                // The settings are kept for the next start.
                ProgramHost.Run(() => MainWorker.SaveSettings());
                // The settings path is built with backslashes; turning them into slashes lets the
                // file be read on this platform.
                Assert.Contains(link, File.ReadAllText((MainWorker.userPathSettings + "\\" + MainWorker.SettingsFileName).Replace('\\', '/')));
            }
            finally
            {
                // Closing the form, killing the script, then resetting the static rig name and
                // saving leaves RigName at None both in memory and in the saved settings for later
                // tests in this process.
                ProgramHost.Close(form);
                rig.Kill();
                RigInterface.RigName = "None";
                ProgramHost.Run(() => MainWorker.SaveSettings());
            }
            Assert.False(RigInterface.PollingRig);
        }

        [Fact]
        public void BandFromFrequencyFollowsTheBandEdges()
        {
            Assert.Equal("160", BandSectionStateLookup.BandFromFrequency("1.80000"));
            Assert.Equal("160", BandSectionStateLookup.BandFromFrequency("2.00000"));
            Assert.Equal("", BandSectionStateLookup.BandFromFrequency("2.10000"));
            Assert.Equal("20", BandSectionStateLookup.BandFromFrequency("14.0250"));
            Assert.Equal("1.25", BandSectionStateLookup.BandFromFrequency("222.100"));
            // Formatting with N5 adds the culture's group separator (1,296.00000 in many
            // cultures), so the lookup is also checked on such text.
            Assert.Equal("23", BandSectionStateLookup.BandFromFrequency((1296.0).ToString("N5")));
            Assert.Equal("", BandSectionStateLookup.BandFromFrequency(""));
        }

        [Fact]
        public void IFReplyGivesFrequencyAndMode()
        {
            string frequency, mode;
            // The reply is built from its fixed-width fields; the expected frequency is 14.025
            // formatted like the frequency box, and the mode digit gives USB.
            Assert.True(RigInterface.ParseIF("IF" + "00014025000" + "00000" + "+0000" + "00" + "000" + "0" + "2" + "0000000", out frequency, out mode));
            Assert.Equal((14.025).ToString("N5"), frequency);
            Assert.Equal("USB", mode);
            Assert.False(RigInterface.ParseIF("?", out frequency, out mode));
            Assert.False(RigInterface.ParseIF(null, out frequency, out mode));
        }

        [Fact]
        public void ModesMapToTheirGroupsAndBackToTheRig()
        {
            Assert.Equal("CW", RigInterface.PH_CWorDig(RigInterface.ModeFromKenwood('7')));
            Assert.Equal("PH", RigInterface.PH_CWorDig(RigInterface.ModeFromKenwood('1')));
            Assert.Equal("DIG", RigInterface.PH_CWorDig(RigInterface.ModeFromKenwood('6')));
            Assert.Equal("", RigInterface.PH_CWorDig("XYZ"));
            // SSB gives different rig codes at 3.8 and at 14.2, so the frequency passed in decides
            // the code.
            Assert.Equal('1', RigInterface.KenwoodFromMode("SSB", 3.8));
            Assert.Equal('2', RigInterface.KenwoodFromMode("SSB", 14.2));
            // A mode given as SSB is overridden by the frequency: 14.025 comes back as CW, and
            // 14.074 comes back as DIG only when the third argument is true.
            Assert.Equal("CW", RigInterface.DetermineMode(14.025, "SSB", false));
            Assert.Equal("SSB", RigInterface.DetermineMode(14.250, "SSB", false));
            Assert.Equal("DIG", RigInterface.DetermineMode(14.074, "SSB", true));
        }
    }
}
