/*
 * Builds and writes a Cabrillo 3.0 file for a 160 m CW contest from the log database. The form
 * loads the saved station data and categories into its controls. On Write it stores them back into
 * the MainWorker settings and saves them, then queries every contact. CabrilloLines then builds
 * the header from those settings and adds one QSOLine per contact. The static helpers Frequency,
 * Mode, Date, Time and Grid4 turn each record's stored text into the fixed Cabrillo field formats.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using StewPerry;

namespace ZalleDor
{
    /// <summary>
    ///     The contest submittal: the user's station data and category, kept in the settings, written with
    ///     the log's contacts as a Cabrillo 3.0 file for the Stew Perry contest.
    /// </summary>
    public partial class frmCabrillo : Form
    {
        /// <summary>
        /// Used both as the CONTEST header value and as the default file name when no call is set.
        /// </summary>
        public const string ContestName = "STEW-PERRY";

        public frmCabrillo()
        {
            InitializeComponent();
        }

        private void frmCabrillo_Load(object sender, EventArgs e)
        {
            // Null call or grid shows as empty rather than throwing, since the label just joins
            // strings.
            lblCallGrid.Text = (Variables.userCall ?? "") + "   " + (Variables.userGrid ?? "");
            // The saved category text picks the matching item. A value not in the list gives
            // IndexOf -1, which Math.Max turns into index 0, so the first item is chosen instead
            // of leaving the box blank.
            SelectItem(cboOperator, MainWorker.CabrilloCategoryOperator);
            SelectItem(cboAssisted, MainWorker.CabrilloCategoryAssisted);
            SelectItem(cboPower, MainWorker.CabrilloCategoryPower);
            SelectItem(cboStation, MainWorker.CabrilloCategoryStation);
            SelectItem(cboTransmitter, MainWorker.CabrilloCategoryTransmitter);
            txtName.Text = MainWorker.CabrilloName;
            txtAddress.Text = MainWorker.CabrilloAddress;
            txtCity.Text = MainWorker.CabrilloCity;
            txtStateProvince.Text = MainWorker.CabrilloStateProvince;
            txtPostalCode.Text = MainWorker.CabrilloPostalCode;
            txtCountry.Text = MainWorker.CabrilloCountry;
            txtEmail.Text = MainWorker.CabrilloEmail;
            txtClub.Text = MainWorker.CabrilloClub;
            txtOperators.Text = MainWorker.CabrilloOperators;
            txtSoapbox.Text = MainWorker.CabrilloSoapbox;

            // An empty saved folder falls back to the settings folder.
            string folder = MainWorker.CabrilloFolder == "" ? MainWorker.userPathSettings : MainWorker.CabrilloFolder;
            // A slash is not allowed in a file name, so "W1AW/4" becomes "W1AW-4.log"; with no
            // call the file is "STEW-PERRY.log".
            string name = string.IsNullOrEmpty(Variables.userCall) ? ContestName : Variables.userCall.Replace("/", "-");
            txtFile.Text = folder + "\\" + name + ".log";
            // Counts the in-memory contact list. The count reported after writing comes from the
            // database query instead.
            lblContacts.Text = QSOList.QSOlist.Count.ToString("N0") + " contacts will be written.";
        }

        private static void SelectItem(ComboBox box, string value)
        {
            box.SelectedIndex = Math.Max(0, box.Items.IndexOf(value));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Cabrillo files (*.log)|*.log|All files (*.*)|*.*";
                dialog.FilterIndex = 1;
                // The stored path uses "\", so it is turned into the platform separator before
                // Path splits it into folder and file name.
                dialog.FileName = Path.GetFileName(txtFile.Text.Replace('\\', Path.DirectorySeparatorChar));
                dialog.InitialDirectory = Path.GetDirectoryName(txtFile.Text.Replace('\\', Path.DirectorySeparatorChar));
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                }
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Both values are required because the header and every QSO line call ToUpperInvariant
            // on them.
            if (string.IsNullOrEmpty(Variables.userCall) || string.IsNullOrEmpty(Variables.userGrid))
            {
                MessageBox.Show("Please first enter your call and grid square in Settings > Setup.", "Call and Grid Needed",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txtFile.Text.Trim() == "")
            {
                MessageBox.Show("Please choose where the Cabrillo file is to be written.", "File Needed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Settings are saved before the file is written, so the entries persist even if
            // writing then fails.
            MainWorker.CabrilloCategoryOperator = cboOperator.Text;
            MainWorker.CabrilloCategoryAssisted = cboAssisted.Text;
            MainWorker.CabrilloCategoryPower = cboPower.Text;
            MainWorker.CabrilloCategoryStation = cboStation.Text;
            MainWorker.CabrilloCategoryTransmitter = cboTransmitter.Text;
            MainWorker.CabrilloName = txtName.Text.Trim();
            MainWorker.CabrilloAddress = txtAddress.Text.Trim();
            MainWorker.CabrilloCity = txtCity.Text.Trim();
            MainWorker.CabrilloStateProvince = txtStateProvince.Text.Trim();
            MainWorker.CabrilloPostalCode = txtPostalCode.Text.Trim();
            MainWorker.CabrilloCountry = txtCountry.Text.Trim();
            MainWorker.CabrilloEmail = txtEmail.Text.Trim();
            MainWorker.CabrilloClub = txtClub.Text.Trim();
            MainWorker.CabrilloOperators = txtOperators.Text.Trim();
            MainWorker.CabrilloSoapbox = txtSoapbox.Text.Trim();
            string file = txtFile.Text.Trim();
            // Keeps everything before the last "\" or "/", so "C:\Logs\W1AW.log" stores "C:\Logs".
            // A bare file name stores "", which makes the next load fall back to the settings
            // folder.
            MainWorker.CabrilloFolder = file.Substring(0, Math.Max(0, file.LastIndexOfAny(new[] { '\\', '/' })));
            MainWorker.SaveSettings();

            try
            {
                // Sorts by the stored date and time strings, with the primary key breaking ties so
                // contacts logged in the same minute keep their entry order.
                List<VariablesQSORecord> log = AccessDatabaseManager.Query(MainWorker.userPathFile,
                    "select * from tblContacts order by fldDateStr, fldTimeOnStr, fldPrimaryKey");
                // UTF-8 without a byte-order mark, so the file's first bytes are exactly
                // "START-OF-LOG:".
                File.WriteAllLines(file, CabrilloLines(log), new UTF8Encoding(false));
                MessageBox.Show("The Cabrillo file with " + log.Count.ToString("N0") + " contacts was written to:\r\n\r\n" + file + "\r\n\r\nPlease e-mail or upload it as the contest rules say.",
                    "Cabrillo File Written", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reached only after a successful write; any exception from the query or the write
                // leaves the form open with the message below.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n\r\nError writing the Cabrillo file.", "Cabrillo File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>The Cabrillo file of a log: the header from the station data, one QSO line per contact.</summary>
        public static List<string> CabrilloLines(List<VariablesQSORecord> log)
        {
            // Sums each contact's points and truncates to int; an empty log claims 0.
            int claimedScore = (int)log.Sum(q => q.fldPoints);
            List<string> lines = new List<string>
            {
                "START-OF-LOG: 3.0",
                "CALLSIGN: " + Variables.userCall.ToUpperInvariant(),
                "CONTEST: " + ContestName,
                "CATEGORY-OPERATOR: " + MainWorker.CabrilloCategoryOperator,
                "CATEGORY-ASSISTED: " + MainWorker.CabrilloCategoryAssisted,
                "CATEGORY-BAND: 160M",
                "CATEGORY-MODE: CW",
                "CATEGORY-POWER: " + MainWorker.CabrilloCategoryPower,
                "CATEGORY-STATION: " + MainWorker.CabrilloCategoryStation,
                "CATEGORY-TRANSMITTER: " + MainWorker.CabrilloCategoryTransmitter,
                "GRID-LOCATOR: " + Variables.userGrid.ToUpperInvariant(),
                "CLAIMED-SCORE: " + claimedScore.ToString(CultureInfo.InvariantCulture),
                "CREATED-BY: " + Constants.FullTitle
            };
            // These optional tags follow the fixed header in this order and are left out when
            // blank.
            AddLine(lines, "CLUB", MainWorker.CabrilloClub);
            AddLine(lines, "NAME", MainWorker.CabrilloName);
            AddLine(lines, "ADDRESS", MainWorker.CabrilloAddress);
            AddLine(lines, "ADDRESS-CITY", MainWorker.CabrilloCity);
            AddLine(lines, "ADDRESS-STATE-PROVINCE", MainWorker.CabrilloStateProvince);
            AddLine(lines, "ADDRESS-POSTALCODE", MainWorker.CabrilloPostalCode);
            AddLine(lines, "ADDRESS-COUNTRY", MainWorker.CabrilloCountry);
            AddLine(lines, "EMAIL", MainWorker.CabrilloEmail);
            AddLine(lines, "OPERATORS", MainWorker.CabrilloOperators);
            // Each non-empty line of the soapbox text, split on CRLF or LF, becomes its own
            // SOAPBOX line.
            foreach (string soapbox in (MainWorker.CabrilloSoapbox ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                AddLine(lines, "SOAPBOX", soapbox);
            }
            foreach (VariablesQSORecord q in log)
            {
                lines.Add(QSOLine(q));
            }
            // Closes the log after the last QSO line.
            lines.Add("END-OF-LOG:");
            return lines;
        }

        private static void AddLine(List<string> lines, string tag, string value)
        {
            // Null, empty or whitespace-only values add no line; kept values are trimmed.
            if (!string.IsNullOrWhiteSpace(value))
            {
                lines.Add(tag + ": " + value.Trim());
            }
        }

        /// <summary>
        ///     QSO: freq mo date time call-sent grid-sent call-rcvd grid-rcvd, e.g.
        ///     "QSO:  1825 CW 2025-12-27 1502 W1AW          FN31 K1ABC         FN42".
        /// </summary>
        public static string QSOLine(VariablesQSORecord q)
        {
            // A contact without its own sent grid uses the station's grid.
            string gridSent = string.IsNullOrEmpty(q.fldGridS) ? Variables.userGrid : q.fldGridS;
            // Fixed columns: frequency right-aligned in 5, each call left-aligned in 13, and the
            // sent grid in 4. Longer calls are not cut, so they push later fields right. The
            // received grid is last and is not padded.
            return "QSO: " + Frequency(q).PadLeft(5) + " " + Mode(q.fldModeContest, q.fldMode) + " " + Date(q.fldDateStr) + " " + Time(q.fldTimeOnStr)
                + " " + Variables.userCall.ToUpperInvariant().PadRight(13) + " " + Grid4(gridSent).PadRight(4)
                + " " + (q.fldCall ?? "").ToUpperInvariant().PadRight(13) + " " + Grid4(q.fldGridR);
        }

        /// <summary>The frequency in kHz; without one, the band's lower edge.</summary>
        private static string Frequency(VariablesQSORecord q)
        {
            double frequency;
            // Unparseable, zero or negative text falls through to the band table. Math.Round
            // rounds halves to even, so 1825.5 kHz gives "1826".
            if (double.TryParse(q.fldFrequency, NumberStyles.Float, CultureInfo.InvariantCulture, out frequency) && frequency > 0)
            {
                // Below 1000 the frequency is in MHz (1.8255), else already in kHz (1825.5).
                return ((int)Math.Round(frequency < 1000 ? frequency * 1000 : frequency)).ToString(CultureInfo.InvariantCulture);
            }
            // Maps a band in metres to its lower edge in kHz. Any other band text is written as it
            // stands, and null gives "".
            switch (q.fldBand)
            {
                case "160": return "1800";
                case "80": return "3500";
                case "40": return "7000";
                case "20": return "14000";
                case "15": return "21000";
                case "10": return "28000";
                default: return q.fldBand ?? "";
            }
        }

        private static string Mode(string modeContest, string mode)
        {
            // The contest mode wins when set. Only "PH" and "DIG" are recognised, so anything
            // else, including null or "RTTY", is written as CW.
            switch (string.IsNullOrEmpty(modeContest) ? mode : modeContest)
            {
                case "PH": return "PH";
                case "DIG": return "DG";
                default: return "CW";
            }
        }

        private static string Date(string date)
        {
            DateTime parsed;
            // Parsed with the invariant culture and written year-month-day. Text that does not
            // parse is kept with slashes turned into dashes.
            if (DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                return parsed.ToString("yyyy-MM-dd");
            }
            return (date ?? "").Replace('/', '-');
        }

        private static string Time(string time)
        {
            // Keeps only the digits, so "15:02:33" gives "150233" and then "1502". Fewer than four
            // digits are zero-padded on the left, so "9:02" gives "0902".
            string digits = new string((time ?? "").Where(char.IsDigit).ToArray());
            return digits.Length >= 4 ? digits.Substring(0, 4) : digits.PadLeft(4, '0');
        }

        private static string Grid4(string grid)
        {
            // Trimmed and uppercased, then cut to four characters, so "fn31pr" gives "FN31". A
            // missing grid stays empty.
            grid = (grid ?? "").Trim().ToUpperInvariant();
            return grid.Length > 4 ? grid.Substring(0, 4) : grid;
        }
    }
}
