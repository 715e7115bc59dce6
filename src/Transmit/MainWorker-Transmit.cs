/*
 * Toggles auto CW with a status message, and loads and saves the CW and phone keyer settings
 * through a preferences store. Load and save use the same keys. Numbers are parsed and written
 * with the invariant culture, so a saved value reads back the same under any regional setting. An
 * empty stored port becomes null on load, and null strings are written back as "".
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        /// <summary>Ctrl+Shift+G: turns auto CW (the call sent as it is typed) on or off and says which.</summary>
        public static void GoAutoCWToggle(Label dialogue)
        {
            // The flag flips first, so the messages below describe the new state.
            CW.AutoCW = !CW.AutoCW;
            if (!CW.AutoCW)
            {
                dialogue.Text = "Auto CW off.";
            }
            else if (CW.KeyingOption == 0)
            {
                // A KeyingOption of 0 is also what loads when nothing is saved. Auto CW still
                // turns on here; the message only warns.
                dialogue.Text = "Auto CW on, but no CW keying is set up (Settings > Transmit > CW Setup).";
            }
            else
            {
                dialogue.Text = "Auto CW on: in CW mode the call is sent as you type it.";
            }
        }

        /// <summary>CW and phone keying settings; keying, ports and messages are off/empty until set.</summary>
        static partial void LoadSettingsTransmit(UserPreferencesGeneric prefs)
        {
            // Convert.ToInt32 throws FormatException on a stored value that is not a whole number,
            // so a hand-edited entry such as "abc" stops the load.
            CW.KeyingOption = Convert.ToInt32(prefs.GetUserPreferences("CWKeyingOption", "0"), CultureInfo.InvariantCulture);
            CW.comPortName = TransmitPortOrNull(prefs.GetUserPreferences("CWComPort", ""));
            CW.WordsPerMinute = Convert.ToInt32(prefs.GetUserPreferences("CWWordsPerMinute", "20"), CultureInfo.InvariantCulture);
            CW.RepeatDelay = Convert.ToDouble(prefs.GetUserPreferences("CWRepeatDelay", "0"), CultureInfo.InvariantCulture);
            CW.ShowMiniOnStartup = prefs.GetUserPreferences("CWShowMiniOnStartup", "False") == "True";
            CW.F1String = prefs.GetUserPreferences("CWF1", "");
            CW.F2String = prefs.GetUserPreferences("CWF2", "");
            CW.F3String = prefs.GetUserPreferences("CWF3", "");
            CW.F4String = prefs.GetUserPreferences("CWF4", "");
            CW.F5String = prefs.GetUserPreferences("CWF5", "");
            CW.F6String = prefs.GetUserPreferences("CWF6", "");
            CW.F7String = prefs.GetUserPreferences("CWF7", "");
            CW.F8String = prefs.GetUserPreferences("CWF8", "");
            CW.F9String = prefs.GetUserPreferences("CWF9", "");
            CW.F10String = prefs.GetUserPreferences("CWF10", "");
            CW.F11String = prefs.GetUserPreferences("CWF11", "");
            PhoneWaves.comPortName = TransmitPortOrNull(prefs.GetUserPreferences("PhonePTTPort", ""));
            PhoneWaves.RepeatDelay = Convert.ToDouble(prefs.GetUserPreferences("PhoneRepeatDelay", "0"), CultureInfo.InvariantCulture);
            // The loop runs to the array's length, so with 12 entries the keys are PhoneF1 to
            // PhoneF12 and index 0 maps to "PhoneF1".
            for (int i = 0; i < PhoneWaves.SoundFiles.Length; i++)
            {
                PhoneWaves.SoundFiles[i] = prefs.GetUserPreferences("PhoneF" + (i + 1), "");
            }
        }

        static partial void SaveSettingsTransmit(UserPreferencesGeneric prefs)
        {
            prefs.UpdateUserPreferences("CWKeyingOption", CW.KeyingOption.ToString(CultureInfo.InvariantCulture));
            // A null port is stored as "", which TransmitPortOrNull turns back into null on the
            // next load.
            prefs.UpdateUserPreferences("CWComPort", CW.comPortName ?? "");
            prefs.UpdateUserPreferences("CWWordsPerMinute", CW.WordsPerMinute.ToString(CultureInfo.InvariantCulture));
            prefs.UpdateUserPreferences("CWRepeatDelay", CW.RepeatDelay.ToString(CultureInfo.InvariantCulture));
            // bool.ToString() yields "True" or "False" regardless of culture.
            prefs.UpdateUserPreferences("CWShowMiniOnStartup", CW.ShowMiniOnStartup.ToString());
            prefs.UpdateUserPreferences("CWF1", CW.F1String ?? "");
            prefs.UpdateUserPreferences("CWF2", CW.F2String ?? "");
            prefs.UpdateUserPreferences("CWF3", CW.F3String ?? "");
            prefs.UpdateUserPreferences("CWF4", CW.F4String ?? "");
            prefs.UpdateUserPreferences("CWF5", CW.F5String ?? "");
            prefs.UpdateUserPreferences("CWF6", CW.F6String ?? "");
            prefs.UpdateUserPreferences("CWF7", CW.F7String ?? "");
            prefs.UpdateUserPreferences("CWF8", CW.F8String ?? "");
            prefs.UpdateUserPreferences("CWF9", CW.F9String ?? "");
            prefs.UpdateUserPreferences("CWF10", CW.F10String ?? "");
            prefs.UpdateUserPreferences("CWF11", CW.F11String ?? "");
            prefs.UpdateUserPreferences("PhonePTTPort", PhoneWaves.comPortName ?? "");
            prefs.UpdateUserPreferences("PhoneRepeatDelay", PhoneWaves.RepeatDelay.ToString(CultureInfo.InvariantCulture));
            for (int i = 0; i < PhoneWaves.SoundFiles.Length; i++)
            {
                prefs.UpdateUserPreferences("PhoneF" + (i + 1), PhoneWaves.SoundFiles[i] ?? "");
            }
        }

        /// <summary>
        /// Maps both null and "" to null, so a port is unset exactly when it is null. For example,
        /// "" becomes null, and "COM3" is returned unchanged.
        /// </summary>
        private static string TransmitPortOrNull(string s)
        {
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
