using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using StewPerry;

namespace ZalleDor
{
    /// <summary>
    ///     ADIF (.adi) files: the log written out as ADIF records, and ADIF records read into the log.
    ///     A record field with a standard ADIF field goes under that name (CALL, QSO_DATE, GRIDSQUARE …);
    ///     the program's own fields (points, contest mode, other1 …) go under APP_STEWPERRY_&lt;FIELD&gt;, so
    ///     an exported file imports back whole.
    /// </summary>
    public static class ADIF
    {
        public const string ProgramId = "STEWPERRY";
        private const string AppPrefix = "APP_" + ProgramId + "_";

        // Standard ADIF field -> record field. Date, time, band, frequency and mode are converted on the way.
        private static readonly Dictionary<string, string> standardFields = new Dictionary<string, string>
        {
            { "CALL", "fldCall" }, { "QSO_DATE", "fldDateStr" }, { "TIME_ON", "fldTimeOnStr" }, { "TIME_OFF", "fldTimeOffStr" },
            { "BAND", "fldBand" }, { "FREQ", "fldFrequency" }, { "MODE", "fldMode" },
            { "GRIDSQUARE", "fldGridR" }, { "MY_GRIDSQUARE", "fldGridS" }, { "RST_RCVD", "fldRstR" }, { "RST_SENT", "fldRstS" },
            { "NAME", "fldNameR" }, { "COMMENT", "fldComments" }, { "CONTEST_ID", "fldContestID" }, { "CONT", "fldContinent" },
            { "COUNTRY", "fldCountryWorked" }, { "DXCC", "fldCountryDXCC" }, { "CNTY", "fldCountyR" }, { "MY_CNTY", "fldCountyS" },
            { "CQZ", "fldCQZone" }, { "ITUZ", "fldITUZone" }, { "IOTA", "fldIOTA" }, { "OPERATOR", "fldOperator" },
            { "PFX", "fldPrefix" }, { "PROP_MODE", "fldPropMode" }, { "QSL_RCVD", "fldQSLR" }, { "QSL_SENT", "fldQSLS" },
            { "SAT_NAME", "fldSatName" }, { "ARRL_SECT", "fldSection" }, { "SRX_STRING", "fldSerialNoR" }, { "STX_STRING", "fldSerialNoS" },
            { "STATE", "fldState" }, { "TEN_TEN", "fldTenTen" }, { "FISTS", "fldFists" }, { "AGE", "fldAge" },
            { "CHECK", "fldCheck" }, { "CLASS", "fldClass" }, { "PRECEDENCE", "fldPrecedence" }
        };

        // Program bands that are centimetre bands (the rest are metres).
        private static readonly string[] centimetreBands = { "70", "33", "23", "13", "9", "3" };

        /// <summary>
        ///     Tidies a record before it is stored: no missing text fields, no stray spaces, the call and
        ///     the grids in capitals, the contest and its mode group filled in.
        /// </summary>
        public static void FinalCheckBeforeAdding(ref VariablesQSORecord rec)
        {
            foreach (FieldInfo f in AccessDatabaseManager.Fields.Where(f => f.FieldType == typeof(string)))
            {
                string value = (string)f.GetValue(rec);
                f.SetValue(rec, value == null ? "" : value.Trim());
            }
            rec.fldCall = rec.fldCall.ToUpperInvariant();
            rec.fldGridR = rec.fldGridR.ToUpperInvariant();
            rec.fldGridS = rec.fldGridS.ToUpperInvariant();
            if (rec.fldContestID == "")
            {
                rec.fldContestID = "STEW-PERRY";
            }
            if (rec.fldModeContest == "")
            {
                rec.fldModeContest = ModeGroup(rec.fldMode);
            }
        }

        /// <summary>
        ///     Reads the records of an ADIF file and adds each one to the log file (MainWorker.userPathFile),
        ///     with the progress bar following; the caller reloads the log afterwards. The dialogue label,
        ///     when one is given, tells how many contacts came in.
        /// </summary>
        public static void ImportADIFFile(string path, ProgressBar progress, Label dialogue)
        {
            List<Dictionary<string, string>> records = ReadRecords(File.ReadAllText(path, Encoding.UTF8));
            if (progress != null)
            {
                progress.Value = 0;
                progress.Maximum = Math.Max(records.Count, 1);
                progress.Visible = true;
            }
            int imported = 0;
            try
            {
                foreach (Dictionary<string, string> adifRecord in records)
                {
                    VariablesQSORecord q = ToQSORecord(adifRecord);
                    if (q.fldCall != "")
                    {
                        AccessDatabaseManager.InsertRecord(MainWorker.userPathFile, q);
                        imported++;
                    }
                    if (progress != null)
                    {
                        progress.Value++;
                        Application.DoEvents();
                    }
                }
            }
            finally
            {
                if (progress != null)
                {
                    progress.Visible = false;
                }
            }
            Backup.needToBackup = true;
            if (dialogue != null)
            {
                dialogue.Text = imported.ToString("N0") + " contacts imported from " + Path.GetFileName(path.Replace('\\', Path.DirectorySeparatorChar)) + ".";
            }
        }

        /// <summary>
        ///     Writes the log file's contacts to an ADIF file, with the ADIF header when writeHeader is set,
        ///     after what the file holds already when append is set, else in place of it.
        /// </summary>
        public static void ExportADIFFile(string path, ProgressBar progress, bool writeHeader, bool append)
        {
            List<VariablesQSORecord> log = AccessDatabaseManager.Query(MainWorker.userPathFile, "select * from tblContacts order by fldPrimaryKey");
            if (progress != null)
            {
                progress.Value = 0;
                progress.Maximum = Math.Max(log.Count, 1);
                progress.Visible = true;
            }
            try
            {
                using (StreamWriter w = new StreamWriter(path, append, new UTF8Encoding(false)))
                {
                    if (writeHeader)
                    {
                        w.WriteLine("ADIF export from " + Constants.FullTitle);
                        w.WriteLine(Field("ADIF_VER", "3.1.4") + Field("PROGRAMID", ProgramId) + Field("PROGRAMVERSION", Constants.ProgramVersion)
                            + Field("CREATED_TIMESTAMP", DateTime.UtcNow.ToString("yyyyMMdd HHmmss")));
                        w.WriteLine("<EOH>");
                        w.WriteLine();
                    }
                    foreach (VariablesQSORecord q in log)
                    {
                        w.WriteLine(ToAdifRecord(q) + "<EOR>");
                        if (progress != null)
                        {
                            progress.Value++;
                            Application.DoEvents();
                        }
                    }
                }
            }
            finally
            {
                if (progress != null)
                {
                    progress.Visible = false;
                }
            }
        }

        /// <summary>The records of an ADIF text, each as its fields (names in capitals) and values.</summary>
        public static List<Dictionary<string, string>> ReadRecords(string text)
        {
            List<Dictionary<string, string>> records = new List<Dictionary<string, string>>();
            Dictionary<string, string> current = new Dictionary<string, string>();
            int i = 0;
            // A file that does not start with a field has a header, which ends at <EOH>.
            if (!text.TrimStart().StartsWith("<"))
            {
                int eoh = text.IndexOf("<EOH>", StringComparison.OrdinalIgnoreCase);
                i = eoh < 0 ? text.Length : eoh + 5;
            }
            while (i < text.Length)
            {
                int open = text.IndexOf('<', i);
                if (open < 0)
                {
                    break;
                }
                int close = text.IndexOf('>', open);
                if (close < 0)
                {
                    break;
                }
                string[] spec = text.Substring(open + 1, close - open - 1).Split(':');
                string name = spec[0].Trim().ToUpperInvariant();
                i = close + 1;
                if (name == "EOR")
                {
                    if (current.Count > 0)
                    {
                        records.Add(current);
                    }
                    current = new Dictionary<string, string>();
                    continue;
                }
                int length;
                if (spec.Length < 2 || !int.TryParse(spec[1], out length))
                {
                    continue;
                }
                length = Math.Min(length, text.Length - i);
                current[name] = text.Substring(i, length);
                i += length;
            }
            return records;
        }

        /// <summary>An ADIF record's fields as a log record.</summary>
        public static VariablesQSORecord ToQSORecord(Dictionary<string, string> adifRecord)
        {
            VariablesQSORecord q = new VariablesQSORecord();
            string subMode = "";
            foreach (KeyValuePair<string, string> field in adifRecord)
            {
                string value = field.Value.Trim();
                string fieldName;
                if (field.Key == "SUBMODE")
                {
                    subMode = value;
                }
                else if (standardFields.TryGetValue(field.Key, out fieldName))
                {
                    SetField(q, fieldName, FromAdifValue(field.Key, value));
                }
            }
            // A sideband without the program's own mode comes back as its sideband.
            if (q.fldMode == "SSB" && (subMode == "USB" || subMode == "LSB"))
            {
                q.fldMode = subMode;
            }
            // The program's own fields come last, so that they win over the standard ones.
            foreach (KeyValuePair<string, string> field in adifRecord.Where(f => f.Key.StartsWith(AppPrefix)))
            {
                SetField(q, "fld" + field.Key.Substring(AppPrefix.Length), field.Value.Trim());
            }
            FinalCheckBeforeAdding(ref q);
            return q;
        }

        /// <summary>A log record as ADIF fields (without the closing &lt;EOR&gt;).</summary>
        public static string ToAdifRecord(VariablesQSORecord q)
        {
            StringBuilder record = new StringBuilder();
            foreach (KeyValuePair<string, string> standard in standardFields)
            {
                string value = (string)typeof(VariablesQSORecord).GetField(standard.Value).GetValue(q) ?? "";
                record.Append(Field(standard.Key, ToAdifValue(standard.Key, value.Trim())));
            }
            if (q.fldMode == "USB" || q.fldMode == "LSB")
            {
                record.Append(Field("SUBMODE", q.fldMode));
            }
            foreach (FieldInfo f in AccessDatabaseManager.Columns.Where(f => !standardFields.ContainsValue(f.Name)))
            {
                object value = f.GetValue(q);
                string text = value is double ? ((double)value).ToString("R", CultureInfo.InvariantCulture) : (string)value ?? "";
                record.Append(Field(AppPrefix + f.Name.Substring(3).ToUpperInvariant(), text));
            }
            // The program's own mode (PH, DIG …) when ADIF names it otherwise.
            if (ToAdifValue("MODE", q.fldMode ?? "") != (q.fldMode ?? ""))
            {
                record.Append(Field(AppPrefix + "MODE", q.fldMode));
            }
            return record.ToString();
        }

        /// <summary>One ADIF field, &lt;NAME:length&gt;value, or nothing for an empty value.</summary>
        private static string Field(string name, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            return "<" + name + ":" + value.Length + ">" + value + " ";
        }

        private static void SetField(VariablesQSORecord q, string fieldName, string value)
        {
            FieldInfo f = AccessDatabaseManager.Fields.FirstOrDefault(x => string.Equals(x.Name, fieldName, StringComparison.OrdinalIgnoreCase));
            if (f == null || f.Name == "fldPrimaryKey")
            {
                return;
            }
            if (f.FieldType == typeof(double))
            {
                double number;
                f.SetValue(q, double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0);
            }
            else
            {
                f.SetValue(q, value);
            }
        }

        /// <summary>A record value in ADIF's form: dates YYYYMMDD, times HHMM(SS), bands with their unit, frequencies in MHz.</summary>
        private static string ToAdifValue(string adifName, string value)
        {
            switch (adifName)
            {
                case "QSO_DATE":
                    DateTime date;
                    string digits = new string(value.Where(char.IsDigit).ToArray());
                    if (digits.Length == 8 && value.StartsWith(digits.Substring(0, 4)))
                    {
                        return digits;
                    }
                    return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date.ToString("yyyyMMdd") : "";
                case "TIME_ON":
                case "TIME_OFF":
                    string time = new string(value.Where(char.IsDigit).ToArray());
                    return time.Length == 4 || time.Length == 6 ? time : "";
                case "BAND":
                    if (value == "" || value == "SAT" || value == "OTH")
                    {
                        return "";
                    }
                    if (value.EndsWith("cm") || value.EndsWith("m"))
                    {
                        return value;
                    }
                    return value + (centimetreBands.Contains(value) ? "cm" : "m");
                case "FREQ":
                    double frequency;
                    if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out frequency) || frequency <= 0)
                    {
                        return "";
                    }
                    // A frequency above 1000 is in kHz (1830.5); ADIF takes MHz.
                    return (frequency >= 1000 ? frequency / 1000 : frequency).ToString("0.######", CultureInfo.InvariantCulture);
                case "MODE":
                    switch (value)
                    {
                        case "PH":
                        case "USB":
                        case "LSB":
                            return "SSB";
                        case "DIG":
                            return "RTTY";
                        default:
                            return value;
                    }
                default:
                    return value;
            }
        }

        /// <summary>An ADIF value in the record's form: dates yyyy/MM/dd, times HH:mm(:ss), bands without their unit.</summary>
        private static string FromAdifValue(string adifName, string value)
        {
            switch (adifName)
            {
                case "QSO_DATE":
                    return value.Length == 8 ? value.Substring(0, 4) + "/" + value.Substring(4, 2) + "/" + value.Substring(6, 2) : value;
                case "TIME_ON":
                case "TIME_OFF":
                    if (value.Length == 4)
                    {
                        return value.Substring(0, 2) + ":" + value.Substring(2, 2);
                    }
                    return value.Length == 6 ? value.Substring(0, 2) + ":" + value.Substring(2, 2) + ":" + value.Substring(4, 2) : value;
                case "BAND":
                    string band = value.ToLowerInvariant();
                    if (band == "6cm")
                    {
                        return band;
                    }
                    return band.EndsWith("cm") ? band.Substring(0, band.Length - 2) : band.TrimEnd('m');
                case "MODE":
                    return value.ToUpperInvariant();
                default:
                    return value;
            }
        }

        /// <summary>The contest mode group of a mode: CW, PH or DIG.</summary>
        private static string ModeGroup(string mode)
        {
            switch (mode)
            {
                case "CW":
                    return "CW";
                case "PH":
                case "SSB":
                case "USB":
                case "LSB":
                case "AM":
                case "FM":
                    return "PH";
                case "":
                    return "";
                default:
                    return "DIG";
            }
        }
    }
}
