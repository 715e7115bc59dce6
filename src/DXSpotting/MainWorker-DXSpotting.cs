/*
 * Moves the DX spotting settings between the user preferences and the static fields of clsTelnet,
 * DXFiltering and Variables, and shows spots and toggles options on the main window. Loading falls
 * back to each default when a key is missing or unreadable, and saving writes every value back as
 * text that loading parses again. InsertCallInDXList turns only the last spot of DXSpotsList into
 * a list row, numbered by a counter shared across calls. SpotLast sends the last logged contact to
 * the cluster through telnetWorker. Both toggles flip a flag, update their menu item and dialogue,
 * then save all settings at once.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        /// <summary>
        /// Number shown in the Rec column; only incremented, so removing spots never makes a number
        /// appear twice.
        /// </summary>
        private static int dxSpotRecordNumber = 0;

        /// <summary>
        /// The port goes through TryParse, so a stored "abc" gives 7300 just as a missing key does.
        /// </summary>
        static partial void LoadSettingsDXSpotting(UserPreferencesGeneric prefs)
        {
            clsTelnet.Enabled = ReadDXBool(prefs, "DXTelnetEnabled", false);
            clsTelnet.Host = prefs.GetUserPreferences("DXTelnetHost", "127.0.0.1");
            int port;
            clsTelnet.Port = int.TryParse(prefs.GetUserPreferences("DXTelnetPort", "7300"), out port) ? port : 7300;
            clsTelnet.LoginCall = prefs.GetUserPreferences("DXTelnetLoginCall", "");
            // Any stored value other than "1", including an unreadable one, selects source 0.
            clsTelnet.DataSource = prefs.GetUserPreferences("DXDataSource", "0") == "1" ? 1 : 0;
            clsTelnet.KeepAlive = ReadDXBool(prefs, "DXTelnetKeepAlive", false);
            clsTelnet.ShowAF = ReadDXBool(prefs, "DXDisplayAF", true);
            clsTelnet.ShowAS = ReadDXBool(prefs, "DXDisplayAS", true);
            clsTelnet.ShowEU = ReadDXBool(prefs, "DXDisplayEU", true);
            clsTelnet.ShowNA = ReadDXBool(prefs, "DXDisplayNA", true);
            clsTelnet.ShowOC = ReadDXBool(prefs, "DXDisplayOC", true);
            clsTelnet.ShowSA = ReadDXBool(prefs, "DXDisplaySA", true);
            clsTelnet.PlayAudio = ReadDXBool(prefs, "DXPlayAudio", false);
            clsTelnet.PlaySpeak = ReadDXBool(prefs, "DXPlaySpeak", false);
            DXFiltering.JumpToNextDXSpotOnEntry = ReadDXBool(prefs, "DXJumpToNextSpotOnEntry", false);
            Variables.SpotStationsOnEntry = ReadDXBool(prefs, "DXSpotStationsOnEntry", false);
        }

        /// <summary>
        /// Bools are stored as "True" or "False", which bool.TryParse in ReadDXBool reads back, so
        /// each key loads as it was saved.
        /// </summary>
        static partial void SaveSettingsDXSpotting(UserPreferencesGeneric prefs)
        {
            prefs.UpdateUserPreferences("DXTelnetEnabled", clsTelnet.Enabled.ToString());
            prefs.UpdateUserPreferences("DXTelnetHost", clsTelnet.Host);
            prefs.UpdateUserPreferences("DXTelnetPort", clsTelnet.Port.ToString());
            prefs.UpdateUserPreferences("DXTelnetLoginCall", clsTelnet.LoginCall);
            prefs.UpdateUserPreferences("DXDataSource", clsTelnet.DataSource.ToString());
            prefs.UpdateUserPreferences("DXTelnetKeepAlive", clsTelnet.KeepAlive.ToString());
            prefs.UpdateUserPreferences("DXDisplayAF", clsTelnet.ShowAF.ToString());
            prefs.UpdateUserPreferences("DXDisplayAS", clsTelnet.ShowAS.ToString());
            prefs.UpdateUserPreferences("DXDisplayEU", clsTelnet.ShowEU.ToString());
            prefs.UpdateUserPreferences("DXDisplayNA", clsTelnet.ShowNA.ToString());
            prefs.UpdateUserPreferences("DXDisplayOC", clsTelnet.ShowOC.ToString());
            prefs.UpdateUserPreferences("DXDisplaySA", clsTelnet.ShowSA.ToString());
            prefs.UpdateUserPreferences("DXPlayAudio", clsTelnet.PlayAudio.ToString());
            prefs.UpdateUserPreferences("DXPlaySpeak", clsTelnet.PlaySpeak.ToString());
            prefs.UpdateUserPreferences("DXJumpToNextSpotOnEntry", DXFiltering.JumpToNextDXSpotOnEntry.ToString());
            prefs.UpdateUserPreferences("DXSpotStationsOnEntry", Variables.SpotStationsOnEntry.ToString());
        }

        /// <summary>
        /// The default goes to the store as text, so a missing key returns it; text that is not a
        /// bool, such as "yes", also yields the default.
        /// </summary>
        private static bool ReadDXBool(UserPreferencesGeneric prefs, string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(prefs.GetUserPreferences(key, defaultValue.ToString()), out value) ? value : defaultValue;
        }

        /// <summary>
        ///     Shows the newest spot (the last one of DXSpotsList) as a row of the spot list at the given index.
        ///     Columns as Form1 sets them: Rec, Call, Frequency, QTH, Status, Comments, Prefix, Time, Continent,
        ///     Bearing, Distance.
        /// </summary>
        public static void InsertCallInDXList(Form f, ListView lv, int index)
        {
            // A ListView may only be changed on the thread that created it, so a call from another
            // thread runs itself again through Invoke and waits for it.
            if (f.InvokeRequired)
            {
                f.Invoke(new Action(() => InsertCallInDXList(f, lv, index)));
                return;
            }
            // With no spot there is nothing to show, and the record number is not advanced.
            if (DXSpotsList.DXSpotslist.Count == 0)
            {
                return;
            }
            // Only the last spot is read, so the caller must add the spot to DXSpotsList before
            // calling.
            VariablesDXSpotRecord spot = DXSpotsList.DXSpotslist[DXSpotsList.DXSpotslist.Count - 1];
            // Incremented before the row is built, so the first row shows 1.
            dxSpotRecordNumber++;
            ListViewItem item = new ListViewItem(dxSpotRecordNumber.ToString());
            item.SubItems.Add(spot.dxCall ?? "");
            item.SubItems.Add(spot.dxFrequency ?? "");
            item.SubItems.Add(spot.dxQTH ?? "");
            item.SubItems.Add(spot.dxStatus ?? "");
            item.SubItems.Add(spot.dxComments ?? "");
            item.SubItems.Add(spot.dxPrefix ?? "");
            // The Time column shows the dxDateTime2 text, not dxDateTimeUTC.
            item.SubItems.Add(spot.dxDateTime2 ?? "");
            item.SubItems.Add(spot.dxContinent ?? "");
            item.SubItems.Add(spot.dxBearing ?? "");
            item.SubItems.Add(spot.dxDistance ?? "");
            // The index is clamped to the item count, so index 10 with 3 rows inserts at 3, the
            // end.
            lv.Items.Insert(Math.Min(index, lv.Items.Count), item);
        }

        public static void PlayDXSound()
        {
            System.Media.SystemSounds.Asterisk.Play();
        }

        /// <summary>Spots the last contact of the log to the cluster ("DX freq call").</summary>
        public static void SpotLast(Label dialogue)
        {
            // The dialogue takes this colour for every outcome, including the failure messages.
            dialogue.BackColor = Color.FromArgb(0, 192, 192);
            if (QSOList.QSOlist.Count == 0)
            {
                dialogue.Text = "There is no contact in the log to spot yet.";
                return;
            }
            VariablesQSORecord last = QSOList.QSOlist[QSOList.QSOlist.Count - 1];
            // Both the Enabled setting and a live connection are needed before anything is sent.
            if (!telnetWorker.TelnetEnabled() || !telnetWorker.Connected)
            {
                dialogue.Text = "Not connected to a DX cluster, so " + last.fldCall + " was not spotted.  Click Settings > DX Spotting to connect.";
                return;
            }
            // SendSpot sends the MHz frequency in kHz, so "14.025" goes out as "DX 14025.0 CALL"
            // with the empty comment trimmed off.
            if (telnetWorker.SendSpot(last.fldCall, last.fldFrequency, ""))
            {
                dialogue.Text = "Spotted " + last.fldCall + " on " + last.fldFrequency + "!";
            }
            else
            {
                dialogue.Text = last.fldCall + " was not spotted: the contact has no frequency.";
            }
        }

        public static void ToggleSpotStationsOnEntry(Form f, Label dialogue, ToolStripMenuItem item)
        {
            // The choice is saved at once through SaveSettings, together with every other DX
            // setting.
            Variables.SpotStationsOnEntry = !Variables.SpotStationsOnEntry;
            FormFunctions.SetMenuItemSafe(f, item, Variables.SpotStationsOnEntry);
            FormFunctions.SetTextToControl(f, dialogue, Variables.SpotStationsOnEntry
                ? "Spot on Entry enabled: each contact you log is spotted to the DX cluster.  Disable it when running a frequency."
                : "Spot on Entry disabled.", 0, true);
            SaveSettings();
        }

        public static void ToggleJumpToNextDXSpotOnEntry(Form f, Label dialogue, ToolStripMenuItem item)
        {
            // The flag lives in DXFiltering, whose JumpToNextSpot is the one that fills in the
            // next spot after an entry.
            DXFiltering.JumpToNextDXSpotOnEntry = !DXFiltering.JumpToNextDXSpotOnEntry;
            FormFunctions.SetMenuItemSafe(f, item, DXFiltering.JumpToNextDXSpotOnEntry);
            FormFunctions.SetTextToControl(f, dialogue, DXFiltering.JumpToNextDXSpotOnEntry
                ? "Jump to Next Spot on Entry enabled: after each contact the next spot is filled in.  Disable it when running a frequency."
                : "Jump to Next Spot on Entry disabled.", 0, true);
            SaveSettings();
        }
    }
}
