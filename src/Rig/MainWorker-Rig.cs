/*
 * Keeps the one frequency change window and loads and saves the rig settings. LoadSettingsRig
 * copies each stored preference into a RigInterface static, with a default for anything missing.
 * SaveSettingsRig writes the same keys back as text. ReadIntRig guards the number settings.
 */
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        private static frmFrequencyChange formFrequencyChange;

        /// <summary>Ctrl+F: opens the frequency change window (one at a time) in front of the main window.</summary>
        public static void DisplayFreqChangeForm(Form owner, TextBox call)
        {
            // A form shown with Show is disposed when it closes, so a closed window is rebuilt
            // rather than reused.
            if (formFrequencyChange == null || formFrequencyChange.IsDisposed)
            {
                formFrequencyChange = new frmFrequencyChange(call);
                // The owner keeps this window above the main window, and frmFrequencyChange uses
                // it to hand activation back.
                formFrequencyChange.Owner = owner;
                formFrequencyChange.Show();
            }
            else
            {
                formFrequencyChange.BringToFront();
            }
            // This runs in both branches, so a window that is already open also takes the keyboard
            // focus.
            formFrequencyChange.Activate();
        }

        static partial void LoadSettingsRig(UserPreferencesGeneric prefs)
        {
            RigInterface.RigName = prefs.GetUserPreferences("RigName", "None");
            RigInterface.RigPort = prefs.GetUserPreferences("RigPort", "");
            RigInterface.RigBaud = ReadIntRig(prefs, "RigBaud", 9600);
            RigInterface.PollingInterval = ReadIntRig(prefs, "RigPollingInterval", 500);
            // Booleans are saved with bool.ToString as "True" or "False". Only the exact text
            // "True" turns the setting on; any other saved text turns it off.
            RigInterface.ReturnMode = prefs.GetUserPreferences("RigReturnMode", "True") == "True";
            RigInterface.ChangeRigWhenChangingBandFromSoftware = prefs.GetUserPreferences("RigChangeWithBand", "False") == "True";
            RigInterface.Rig2Name = prefs.GetUserPreferences("Rig2Name", "None");
            RigInterface.Rig2Port = prefs.GetUserPreferences("Rig2Port", "");
            RigInterface.Rig2Baud = ReadIntRig(prefs, "Rig2Baud", 9600);
        }

        static partial void SaveSettingsRig(UserPreferencesGeneric prefs)
        {
            prefs.UpdateUserPreferences("RigName", RigInterface.RigName);
            prefs.UpdateUserPreferences("RigPort", RigInterface.RigPort);
            prefs.UpdateUserPreferences("RigBaud", RigInterface.RigBaud.ToString());
            prefs.UpdateUserPreferences("RigPollingInterval", RigInterface.PollingInterval.ToString());
            prefs.UpdateUserPreferences("RigReturnMode", RigInterface.ReturnMode.ToString());
            prefs.UpdateUserPreferences("RigChangeWithBand", RigInterface.ChangeRigWhenChangingBandFromSoftware.ToString());
            prefs.UpdateUserPreferences("Rig2Name", RigInterface.Rig2Name);
            prefs.UpdateUserPreferences("Rig2Port", RigInterface.Rig2Port);
            prefs.UpdateUserPreferences("Rig2Baud", RigInterface.Rig2Baud.ToString());
        }

        private static int ReadIntRig(UserPreferencesGeneric prefs, string key, int defaultValue)
        {
            int value;
            // Missing or non-numeric text gives the default, e.g. "19200" gives 19200 and "abc"
            // gives 9600 for RigBaud.
            return int.TryParse(prefs.GetUserPreferences(key, defaultValue.ToString()), out value) ? value : defaultValue;
        }
    }
}
