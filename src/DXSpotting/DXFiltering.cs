using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The rules around the spot list: lines of a "show/dx" listing turned into "DX de" spots, repeated spots
    ///     filtered out, removing a spot, jumping to the next spot, and filling the entry fields from a spot.
    /// </summary>
    public static class DXFiltering
    {
        public delegate void CompletedClickingHandler();

        public static event CompletedClickingHandler CompletedClicking;
        public static bool JumpToNextDXSpotOnEntry;
        public static frmDXSpotsLarge SeparateDXForm;

        /// <summary>A spot of the same call within this many kHz and minutes of an earlier one is a repeat.</summary>
        public const double RepeatSpotKHz = 2.0;
        public const int RepeatSpotMinutes = 15;

        /// <summary>Every spot that passed the filter this session (call, prefix, continent, frequency in MHz, time, status).</summary>
        public static readonly List<VariablesDXSpotRecord> SpotArray = new List<VariablesDXSpotRecord>();

        /// <summary>Calls (with their frequency in MHz, "CALL@14.0250") already filled in by JumpToNextSpot or removed.</summary>
        private static readonly HashSet<string> spotsDone = new HashSet<string>();

        // "  1825.0  K1ABC       18-Dec-2026 1047Z  comment  <W1AW>"
        private static readonly Regex showDX = new Regex(@"^\s*(\d+(?:\.\d+)?)\s+(\S+)\s+\d{1,2}-\w{3}-\d{4}\s+(\d{4})Z\s?(.*?)\s*<([^>]+)>\s*$");

        /// <summary>
        ///     Turns one line of a cluster's "show/dx" listing into the "DX de" layout that Form1 reads (spotter from
        ///     column 6, frequency ending at column 24, call at 26, comment at 39, time at 70). Any other line comes
        ///     back unchanged.
        /// </summary>
        public static string ConvertShowDXToDX(string line)
        {
            Match m = showDX.Match(line);
            if (!m.Success)
            {
                return line;
            }
            string from = m.Groups[5].Value.Trim();
            if (from.Length > 12) { from = from.Substring(0, 12); }
            string head = "DX de " + from + ":";
            string call = m.Groups[2].Value;
            if (call.Length > 12) { call = call.Substring(0, 12); }
            string comment = m.Groups[4].Value.Trim();
            if (comment.Length > 30) { comment = comment.Substring(0, 30); }
            return head + m.Groups[1].Value.PadLeft(25 - head.Length) + " " + call.PadRight(13) + comment.PadRight(31) + m.Groups[3].Value + "Z";
        }

        /// <summary>
        ///     False for a repeat: the same call spotted again within RepeatSpotKHz of an earlier spot less than
        ///     RepeatSpotMinutes ago (that spot is still in the list, or was removed by the user).
        /// </summary>
        public static bool PassFilter(DateTime utc, string call, string frequency, string qth, string status, string comments, string from, string prefix, string time, string continent, string bearing, string distance, string cqZone, string ituZone, string s15, string s16)
        {
            double mhz;
            if (!double.TryParse(frequency, out mhz))
            {
                return true;
            }
            foreach (VariablesDXSpotRecord earlier in SpotArray)
            {
                double earlierMHz;
                if (earlier.dxCall == call && double.TryParse(earlier.dxFrequency, out earlierMHz)
                    && Math.Abs(earlierMHz - mhz) * 1000 <= RepeatSpotKHz
                    && (utc - earlier.dxDateTimeUTC).TotalMinutes < RepeatSpotMinutes)
                {
                    return false;
                }
            }
            return true;
        }

        public static void AddDXSpotToArray(string call, string prefix, string frequency, DateTime utc, string status, string s6, string s7, string s8, string s9)
        {
            string continent = "";
            int i = CountryList.countryPrefix == null ? -1 : Array.IndexOf(CountryList.countryPrefix, prefix);
            if (i > -1 && CountryList.countryContinent != null && i < CountryList.countryContinent.Length)
            {
                continent = CountryList.countryContinent[i];
            }
            SpotArray.Add(new VariablesDXSpotRecord { dxCall = call, dxPrefix = prefix, dxFrequency = frequency, dxDateTimeUTC = utc, dxStatus = status, dxContinent = continent });
        }

        /// <summary>
        ///     Removes the spots of a call from the spot list and its view (Ctrl+Shift+X): those within RepeatSpotKHz
        ///     of the frequency, or all of the call's spots when the frequency is 0.
        /// </summary>
        public static void RemoveSpotFromList(string call, double frequency)
        {
            call = (call ?? "").Trim().ToUpper();
            if (call.Length == 0)
            {
                return;
            }
            for (int j = DXSpotsList.DXSpotslist.Count - 1; j > -1; j--)
            {
                VariablesDXSpotRecord spot = DXSpotsList.DXSpotslist[j];
                double mhz;
                double.TryParse(spot.dxFrequency, out mhz);
                if (spot.dxCall != call || (frequency > 0 && Math.Abs(mhz - frequency) * 1000 > RepeatSpotKHz))
                {
                    continue;
                }
                spotsDone.Add(SpotKey(spot));
                // The view shows the newest spot at row 0, so list index j is row Count-1-j.
                int row = DXSpotsList.DXSpotslist.Count - 1 - j;
                DXSpotsList.DXSpotslist.RemoveAt(j);
                ListView lv = ResizeDXSpotting.SpotList;
                if (lv != null && row < lv.Items.Count)
                {
                    if (ResizeDXSpotting.MainForm != null)
                    {
                        FormFunctions.SetRemoveTextListViewItem(ResizeDXSpotting.MainForm, lv, row);
                    }
                    else
                    {
                        lv.Items.RemoveAt(row);
                    }
                }
            }
        }

        /// <summary>
        ///     Fills the call and frequency of the newest spot not yet jumped to whose call is not in the log on that
        ///     spot's band (Ctrl+Shift+Z, and after each entry when JumpToNextDXSpotOnEntry is on).
        /// </summary>
        public static void JumpToNextSpot(Form f, TextBox call, TextBox frequency)
        {
            for (int j = DXSpotsList.DXSpotslist.Count - 1; j > -1; j--)
            {
                VariablesDXSpotRecord spot = DXSpotsList.DXSpotslist[j];
                if (spotsDone.Contains(SpotKey(spot)))
                {
                    continue;
                }
                string band = BandSectionStateLookup.BandFromFrequency(spot.dxFrequency);
                if (WorkedOnBand(spot.dxCall, band))
                {
                    continue;
                }
                spotsDone.Add(SpotKey(spot));
                FillFromSpot(spot.dxCall, spot.dxFrequency, call, frequency, FindTextBox(f, "txtEntryBand"), FindTextBox(f, "txtEntryMode"));
                return;
            }
            Control[] dialogue = f.Controls.Find("lblDialogue", true);
            if (dialogue.Length > 0)
            {
                FormFunctions.SetTextToControl(f, dialogue[0], "No more spots to jump to.", 0, true);
            }
        }

        /// <summary>
        ///     Fills the entry fields from a spot the way a click on the spot list does: empties the boxes given in
        ///     cleared, fills call, frequency, band and mode (CW, or SSB for any other), retunes a polled rig, then
        ///     raises CompletedClicking.
        /// </summary>
        public static void FillFromSpot(string spotCall, string frequencyMHz, TextBox call, TextBox frequency, TextBox band, TextBox mode, params TextBox[] cleared)
        {
            foreach (TextBox box in cleared)
            {
                box.Text = "";
            }
            double mhz;
            double.TryParse(frequencyMHz, out mhz);
            call.Text = spotCall;
            call.SelectionLength = 0;
            call.SelectionStart = call.TextLength;
            if (RigInterface.PollingRig && mhz > 0)
            {
                RigInterface.ChangeFrequency(mhz, true, false);
            }
            string spotMode = RigInterface.DetermineMode(mhz, "SSB", false);
            if (spotMode != "CW") { spotMode = "SSB"; }
            Variables.currentBand = BandSectionStateLookup.BandFromFrequency(mhz.ToString());
            if (Variables.currentBand == "160") { spotMode = Variables.currentMode; }
            Variables.currentMode = spotMode;
            if (mode != null) { mode.Text = spotMode; }
            if (band != null) { band.Text = Variables.currentBand; }
            OnCompletedClicking();
            if (mhz > 0) { frequency.Text = mhz.ToString("N5"); }
        }

        /// <summary>Raises CompletedClicking (the band map and the large spot window call this).</summary>
        public static void OnCompletedClicking()
        {
            if (CompletedClicking != null)
            {
                CompletedClicking();
            }
        }

        private static bool WorkedOnBand(string call, string band)
        {
            foreach (VariablesQSORecord rec in QSOList.QSOlist)
            {
                if (rec.fldCall == call && (rec.fldBand == band || string.IsNullOrEmpty(band)))
                {
                    return true;
                }
            }
            return false;
        }

        private static string SpotKey(VariablesDXSpotRecord spot)
        {
            return spot.dxCall + "@" + spot.dxFrequency;
        }

        private static TextBox FindTextBox(Form f, string name)
        {
            Control[] found = f.Controls.Find(name, true);
            return found.Length > 0 ? found[0] as TextBox : null;
        }
    }
}
