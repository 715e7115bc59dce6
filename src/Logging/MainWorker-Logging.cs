using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        /// <summary>The call the duplicate check last ran for when the operator left the call box.</summary>
        private static string lastCheckedCall = "";

        static partial void LoadSettingsLogging(UserPreferencesGeneric prefs)
        {
            Variables.ListPreviousMatchesOnCallTab = prefs.GetUserPreferences("ListPreviousMatchesOnCallTab", "False") == "True";
            Variables.FillFieldsWhenTabbingFromCall = prefs.GetUserPreferences("FillFieldsWhenTabbingFromCall", "False") == "True";
            Variables.LeapOverRSTFields = prefs.GetUserPreferences("LeapOverRSTFields", "False") == "True";
            Variables.RecordRST = prefs.GetUserPreferences("RecordRST", "False") == "True";
            Variables.RSTDefaultCW = prefs.GetUserPreferences("RSTDefaultCW", "599");
            Variables.RSTDefaultPH = prefs.GetUserPreferences("RSTDefaultPH", "59");
            Variables.RSTDefaultDIG = prefs.GetUserPreferences("RSTDefaultDIG", "599");
            Variables.BearingAsCompassPoint = prefs.GetUserPreferences("BearingAsCompassPoint", "False") == "True";
            Variables.PlayAudioAlertWhenMyCallSpotted = prefs.GetUserPreferences("PlayAudioAlertWhenMyCallSpotted", "False") == "True";
            AllowDuplicates = prefs.GetUserPreferences("AllowDuplicates", "False") == "True";
            CountryList.OpenCountryFile();
        }

        static partial void SaveSettingsLogging(UserPreferencesGeneric prefs)
        {
            prefs.UpdateUserPreferences("ListPreviousMatchesOnCallTab", Variables.ListPreviousMatchesOnCallTab.ToString());
            prefs.UpdateUserPreferences("FillFieldsWhenTabbingFromCall", Variables.FillFieldsWhenTabbingFromCall.ToString());
            prefs.UpdateUserPreferences("LeapOverRSTFields", Variables.LeapOverRSTFields.ToString());
            prefs.UpdateUserPreferences("RecordRST", Variables.RecordRST.ToString());
            prefs.UpdateUserPreferences("RSTDefaultCW", Variables.RSTDefaultCW ?? "599");
            prefs.UpdateUserPreferences("RSTDefaultPH", Variables.RSTDefaultPH ?? "59");
            prefs.UpdateUserPreferences("RSTDefaultDIG", Variables.RSTDefaultDIG ?? "599");
            prefs.UpdateUserPreferences("BearingAsCompassPoint", Variables.BearingAsCompassPoint.ToString());
            prefs.UpdateUserPreferences("PlayAudioAlertWhenMyCallSpotted", Variables.PlayAudioAlertWhenMyCallSpotted.ToString());
            prefs.UpdateUserPreferences("AllowDuplicates", AllowDuplicates.ToString());
        }

        /// <summary>Writes every field of the record over the record with that primary key in the log file.</summary>
        public static void EditExistingRecord(string path, VariablesQSORecord rec, int primaryKey)
        {
            lock (QSOList.QSOlist)
            {
                AccessDatabaseManager.UpdateRecord(path, rec, primaryKey);
            }
            Backup.needToBackup = true;
        }

        /// <summary>Reads the records the query selects into QSOListTemp.QSOlistTemp.</summary>
        public static void RetrieveTempRecordsQuery(string path, string sql)
        {
            QSOListTemp.QSOlistTemp = AccessDatabaseManager.Query(path, sql);
        }

        /// <summary>Writes every record of the log in memory back over its record in the log file.</summary>
        public static void SaveCompleteQSOList()
        {
            lock (QSOList.QSOlist)
            {
                foreach (VariablesQSORecord q in QSOList.QSOlist)
                {
                    AccessDatabaseManager.UpdateRecord(userPathFile, q, q.fldPrimaryKey);
                }
            }
            Backup.needToBackup = true;
        }

        /// <summary>The highest primary key the file holds for a contact with this call, date and time (-1 for none).</summary>
        public static int DetermineLastIndexNumberEntered(string path, string call, string date, string timeOn)
        {
            object key = AccessDatabaseManager.Scalar(path, "select max(fldPrimaryKey) from tblContacts where fldCall=@p0 and fldDateStr=@p1 and fldTimeOnStr=@p2",
                call ?? "", date ?? "", timeOn ?? "");
            return key == null || key is DBNull ? -1 : Convert.ToInt32(key);
        }

        /// <summary>
        ///     Waits (up to five seconds, keeping the window alive) for the save of the previous contact to end
        ///     before the next one is saved; says so in the dialogue if it has not ended by then.
        /// </summary>
        public static void CheckStatusOfSavingThread(BackgroundWorker worker, Label dialogue)
        {
            DateTime until = DateTime.UtcNow.AddSeconds(5);
            while (worker.IsBusy && DateTime.UtcNow < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            if (worker.IsBusy)
            {
                dialogue.Text = "The previous contact is still being saved.  This contact is in the list and will be saved with the next refresh of the log.";
            }
        }

        public static double TotalScore;

        /// <summary>Adds one contact to the totals: its points (a duplicate's go to DeductedPoints) and its mode.</summary>
        public static void UpdateScoreTotals(VariablesQSORecord rec)
        {
            int index = QSOList.QSOlist.IndexOf(rec);
            int end = index < 0 ? QSOList.QSOlist.Count : index;
            bool dupe = false;
            for (int i = 0; i < end; i++)
            {
                if (DupeCheck.IsDuplicateOf(rec, QSOList.QSOlist[i]))
                {
                    dupe = true;
                    break;
                }
            }
            AddToTotals(rec, dupe);
        }

        /// <summary>Recounts every total from the log in memory.</summary>
        public static void ScoreTotalsRefreshFromRam()
        {
            CWContactCount = 0;
            PHContactCount = 0;
            DIGContactCount = 0;
            TotalContactPoints = 0;
            DeductedPoints = 0;
            lock (QSOList.QSOlist)
            {
                System.Collections.Generic.HashSet<string> worked = new System.Collections.Generic.HashSet<string>();
                foreach (VariablesQSORecord q in QSOList.QSOlist)
                {
                    AddToTotals(q, !worked.Add(DupeCheck.DupeKey(q)));
                }
            }
        }

        /// <summary>Takes one contact of the mode off the mode counts (the caller takes off its points).</summary>
        public static void ReduceScoreTotalsForPartialUpdateFromFile(string modeContest)
        {
            switch (modeContest)
            {
                case "CW":
                    CWContactCount = Math.Max(0, CWContactCount - 1);
                    break;
                case "PH":
                    PHContactCount = Math.Max(0, PHContactCount - 1);
                    break;
                case "DIG":
                    DIGContactCount = Math.Max(0, DIGContactCount - 1);
                    break;
            }
        }

        /// <summary>The serial number the next contact is sent: contacts in the log + 1, three digits when padded.</summary>
        public static string DetermineSerialNumberSent(bool padded)
        {
            int next = QSOList.QSOlist.Count + 1;
            return padded ? next.ToString("D3") : next.ToString();
        }

        /// <summary>The contacts made with a grid, for the hover text of its label: "QSOs: 2  (W1AW K1ABC)".</summary>
        public static string SectionContactTotals(string section)
        {
            string grid = (section ?? "").Trim().ToUpper();
            string[] calls;
            lock (QSOList.QSOlist)
            {
                calls = QSOList.QSOlist.Where(q => grid.Length > 0 && (q.fldGridR ?? "").Trim().ToUpper().StartsWith(grid))
                    .Select(q => q.fldCall).ToArray();
            }
            if (calls.Length == 0)
            {
                return "QSOs: 0";
            }
            return "QSOs: " + calls.Length + "  (" + string.Join(" ", calls.Distinct().Take(10)) + (calls.Distinct().Count() > 10 ? " …" : "") + ")";
        }

        public static bool AllowDuplicates;

        /// <summary>Puts the last contact logged on the clipboard as one line of text.</summary>
        public static void CopyLastContactToClipboard()
        {
            VariablesQSORecord q;
            lock (QSOList.QSOlist)
            {
                q = QSOList.QSOlist.LastOrDefault();
            }
            if (q == null)
            {
                return;
            }
            try
            {
                Clipboard.SetText("Worked: " + q.fldCall + ", " + q.fldGridR + ", " + q.fldBand + " " + q.fldMode + ", " + q.fldDateStr + " " + q.fldTimeOnStr + ", " + q.fldPoints + " points");
            }
            catch (Exception)
            {
                // The clipboard may be held by another program; nothing to do then.
            }
        }

        /// <summary>
        ///     The checks of the call made before Form1's own: a call may hold only letters, digits and "/".
        ///     An empty call passes here; Form1 asks for it.
        /// </summary>
        public static bool PreLogCheck(TextBox call, Label dialogue, Label possibleDupes)
        {
            string text = call.Text.Trim();
            if (text.Length > 0 && (text.Any(c => !(c >= 'A' && c <= 'Z') && !char.IsDigit(c) && c != '/') || text.StartsWith("/") || text.EndsWith("/")))
            {
                SystemSounds.Beep.Play();
                dialogue.Text = "The call sign " + text + " holds characters that a call sign can't have.  Please correct it before pressing enter.";
                call.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Runs when the operator leaves the call box, after Form1's duplicate check: remembers the call
        ///     checked, and takes the red colour of an earlier warning off the dialogue when this call is not a duplicate
        ///     (an empty call box is the one the duplicate check has just cleared, so its warning stays).
        /// </summary>
        public static void CallTab(TextBox call, Label dialogue, Label possibleDupes, Label smallDialogue)
        {
            lastCheckedCall = call.Text;
            if (call.Text.Length > 0 && dialogue.BackColor == Color.Red && DupeCheck.DupeCheckFromList(call.Text).Length == 0)
            {
                dialogue.BackColor = Color.FromArgb(0, 192, 192);
            }
        }

        /// <summary>
        ///     Runs when the second field (RST received) is entered: if the call there was not checked when
        ///     the call box was left (a click straight into the field), the duplicate check runs now.
        /// </summary>
        public static void SecondFieldEntry(Form f, TextBox call, Label dialogue, Label possibleDupes, Label smallDialogue)
        {
            string text = FormFunctions.ReadTextBoxTextSafe(f, call);
            if (text.Length == 0 || text == lastCheckedCall)
            {
                return;
            }
            lastCheckedCall = text;
            string message = DupeCheck.DupeCheckFromList(text);
            if (message.Length > 0)
            {
                FormFunctions.SetTextToControl(f, dialogue, message, 0, true);
                dialogue.BackColor = Color.Red;
                PlayDuplicateSound();
            }
        }

        /// <summary>Puts the mode set with Ctrl+Shift+M (if any) in the mode box, so that it is the mode logged.</summary>
        public static void OverrideMode(TextBox mode)
        {
            if (!string.IsNullOrEmpty(ModeOverride))
            {
                mode.Text = ModeOverride;
            }
        }

        /// <summary>
        ///     The steps after a contact this station logged is saved (runs on the saving thread): with Spot on
        ///     Entry and a connected cluster, the contact is spotted as Spot Last spots it; then the steps of
        ///     PostEnterProcessingTCP.
        /// </summary>
        public static void PostEnterProcessing(Form f, TextBox call, TextBox frequency)
        {
            if (Variables.SpotStationsOnEntry && telnetWorker.TelnetEnabled() && telnetWorker.Connected && QSOList.QSOlist.Count > 0)
            {
                VariablesQSORecord last = QSOList.QSOlist[QSOList.QSOlist.Count - 1];
                telnetWorker.SendSpot(last.fldCall, last.fldFrequency, "");
            }
            PostEnterProcessingTCP(f, call, frequency);
        }

        /// <summary>
        ///     The steps after any contact, also one that came back from the TCP server: the remembered call is
        ///     forgotten and, with Jump To Next Spot On Entry, the next DX spot is taken.
        /// </summary>
        public static void PostEnterProcessingTCP(Form f, TextBox call, TextBox frequency)
        {
            lastCheckedCall = "";
            if (DXFiltering.JumpToNextDXSpotOnEntry && f != null)
            {
                FormFunctions.OnFormThread(f, () => DXFiltering.JumpToNextSpot(f, call, frequency));
            }
        }

        /// <summary>
        ///     A spot was dealt with from the keyboard (Ctrl+Shift+X): as after a contact, the next spot is taken
        ///     when Jump To Next Spot On Entry is on.
        /// </summary>
        public static void OnCompletedEnter()
        {
            Form main = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            if (main == null)
            {
                return;
            }
            TextBox call = main.Controls.Find("txtEntryCall", true).FirstOrDefault() as TextBox;
            TextBox frequency = main.Controls.Find("txtEntryFrequency", true).FirstOrDefault() as TextBox;
            if (call != null && frequency != null)
            {
                PostEnterProcessingTCP(main, call, frequency);
            }
        }

        public static void PlayDuplicateSound()
        {
            SystemSounds.Hand.Play();
        }

        /// <summary>Asks the operator for the operating time (hh:mm:ss) and sets the op-time clock to it.</summary>
        public static void UpdateOpTimeClockFromQuestion()
        {
            string value = StringFunctions.FormatElapsedTime(new TimeSpan(0, 0, ContestSecondsElapsed));
            if (InputBox.Display("Operating Time", "Please enter your total operating time so far as hours:minutes:seconds, such as 05:30:00.", ref value) != DialogResult.OK)
            {
                return;
            }
            string[] parts = value.Trim().Split(':');
            int hours = 0, minutes = 0, seconds = 0;
            if (parts.Length >= 1 && parts.Length <= 3 && int.TryParse(parts[0], out hours)
                && (parts.Length < 2 || int.TryParse(parts[1], out minutes)) && (parts.Length < 3 || int.TryParse(parts[2], out seconds))
                && hours >= 0 && minutes >= 0 && minutes < 60 && seconds >= 0 && seconds < 60)
            {
                ContestSecondsElapsed = hours * 3600 + minutes * 60 + seconds;
            }
            else
            {
                MessageBox.Show(value + " is not a time such as 05:30:00.  The operating time is unchanged.", "Invalid Time", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        ///     The great-circle bearing (degrees from north) from the station at (lat2, lon2) towards (lat1, lon1):
        ///     the callers pass the other station first and the own station second. Longitudes west positive.
        /// </summary>
        public static double CalculateBearing(double lat1, double lon1, double lat2, double lon2)
        {
            double fromLat = Radians(lat2), toLat = Radians(lat1);
            double deltaEast = Radians(lon2 - lon1);
            double y = Math.Sin(deltaEast) * Math.Cos(toLat);
            double x = Math.Cos(fromLat) * Math.Sin(toLat) - Math.Sin(fromLat) * Math.Cos(toLat) * Math.Cos(deltaEast);
            if (Math.Abs(x) < 1e-12 && Math.Abs(y) < 1e-12)
            {
                return 0;
            }
            double bearing = Math.Atan2(y, x) * 180 / Math.PI;
            return (bearing + 360) % 360;
        }

        /// <summary>The great-circle distance in statute miles between two points (longitudes west positive).</summary>
        public static double CalculateDistance(double lat1, double lon1, double lat2, double lon2)
        {
            double dLat = Radians(lat2 - lat1), dLon = Radians(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(Radians(lat1)) * Math.Cos(Radians(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * 3958.76 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        /// <summary>Turns the bearing shown into the long path (180° round); a second click turns it back.</summary>
        public static void LabelBearingLongPath(Label bearing)
        {
            const string caption = "Bearing: ";
            if (!bearing.Text.StartsWith(caption))
            {
                return;
            }
            string value = bearing.Text.Substring(caption.Length).Trim();
            double degrees;
            if (double.TryParse(value, out degrees))
            {
                bearing.Text = caption + ((degrees + 180) % 360).ToString("N0");
            }
            else if (value.Length > 0 && value.All(c => "NESW".IndexOf(c) > -1))
            {
                // A compass point: the opposite point swaps north with south and east with west.
                bearing.Text = caption + new string(value.Select(c => c == 'N' ? 'S' : c == 'S' ? 'N' : c == 'E' ? 'W' : 'E').ToArray());
            }
        }

        private static void AddToTotals(VariablesQSORecord q, bool dupe)
        {
            switch (q.fldModeContest)
            {
                case "CW":
                    CWContactCount++;
                    break;
                case "PH":
                    PHContactCount++;
                    break;
                case "DIG":
                    DIGContactCount++;
                    break;
            }
            if (dupe)
            {
                DeductedPoints += q.fldPoints;
            }
            else
            {
                TotalContactPoints += q.fldPoints;
            }
        }

        private static double Radians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
