using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>View > Statistics: the log counted: contacts, points, by hour, continent, country, operator and station.</summary>
    public partial class frmStatistics : Form
    {
        public frmStatistics()
        {
            InitializeComponent();
        }

        private void frmStatistics_Load(object sender, EventArgs e)
        {
            try
            {
                txtStatistics.Text = Report(ReadLog());
            }
            catch (Exception ex)
            {
                txtStatistics.Text = ex.Message + "\r\n\r\nThe log file could not be read.";
            }
            txtStatistics.Select(0, 0);
        }

        /// <summary>The contacts of the current log file in date and time order.</summary>
        public static List<VariablesQSORecord> ReadLog()
        {
            return AccessDatabaseManager.Query(MainWorker.userPathFile, "select * from tblContacts order by fldDateStr, fldTimeOnStr, fldPrimaryKey");
        }

        /// <summary>
        ///     The UTC hour a contact was made in, from its date (yyyy/MM/dd) and time on (HH:mm:ss or HHmm as
        ///     typed); null when either cannot be read.
        /// </summary>
        public static DateTime? HourOf(VariablesQSORecord q)
        {
            string digits = new string((q.fldTimeOnStr ?? "").Where(char.IsDigit).ToArray());
            DateTime date;
            int hour;
            if (digits.Length % 2 == 1) digits = "0" + digits;
            if (digits.Length < 4 || !int.TryParse(digits.Substring(0, 2), out hour) || hour > 23
                || !DateTime.TryParseExact((q.fldDateStr ?? "").Trim(), "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return null;
            }
            return date.AddHours(hour);
        }

        /// <summary>Contacts per UTC hour, in time order; contacts without a readable date and time are left out.</summary>
        public static SortedDictionary<DateTime, int> ContactsByHour(IEnumerable<VariablesQSORecord> log)
        {
            SortedDictionary<DateTime, int> counts = new SortedDictionary<DateTime, int>();
            foreach (DateTime hour in log.Select(HourOf).Where(h => h.HasValue).Select(h => h.Value))
            {
                counts[hour] = counts.TryGetValue(hour, out int n) ? n + 1 : 1;
            }
            return counts;
        }

        /// <summary>The statistics text of a log.</summary>
        public static string Report(List<VariablesQSORecord> log)
        {
            List<string> s = new List<string>();
            s.Add("Contacts: " + log.Count.ToString("N0"));
            s.Add("Points:   " + log.Sum(q => q.fldPoints).ToString("N0"));
            s.Add("");
            s.Add("By hour (UTC):");
            foreach (KeyValuePair<DateTime, int> h in ContactsByHour(log))
            {
                s.Add(("  " + h.Key.ToString("yyyy/MM/dd HH", CultureInfo.InvariantCulture) + "00z").PadRight(26) + h.Value.ToString().PadLeft(6));
            }
            Section(s, "By continent:", log, q => q.fldContinent);
            Section(s, "By country:", log, q => q.fldCountryWorked);
            Section(s, "By operator:", log, q => q.fldOperator);
            Section(s, "By station:", log, q => q.fldStation);
            return string.Join("\r\n", s);
        }

        private static void Section(List<string> s, string title, List<VariablesQSORecord> log, Func<VariablesQSORecord, string> key)
        {
            s.Add("");
            s.Add(title);
            foreach (var g in log.GroupBy(q => string.IsNullOrWhiteSpace(key(q)) ? "(none)" : key(q).Trim()).OrderByDescending(g => g.Count()).ThenBy(g => g.Key))
            {
                s.Add("  " + g.Key.PadRight(24) + g.Count().ToString().PadLeft(6));
            }
        }
    }
}
