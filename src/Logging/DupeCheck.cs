using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The duplicate rule of this contest (each station counts once: the same call is a duplicate
    ///     whatever the band or mode) and the lists of earlier contacts.
    /// </summary>
    public static class DupeCheck
    {
        /// <summary>"" when the call has not been worked, else the message that says when it was.</summary>
        public static string DupeCheckFromList(string call)
        {
            string key = (call ?? "").Trim().ToUpper();
            if (key.Length == 0)
            {
                return "";
            }
            VariablesQSORecord q;
            lock (QSOList.QSOlist)
            {
                q = QSOList.QSOlist.FirstOrDefault(r => DupeKey(r) == key);
            }
            if (q == null)
            {
                return "";
            }
            return key + " is a duplicate!  Worked on " + q.fldDateStr + " at " + q.fldTimeOnStr + " (" + q.fldBand + " " + q.fldMode + ", grid " + q.fldGridR + ").";
        }

        /// <summary>
        ///     The worked calls that begin with what is typed (or hold it anywhere, anyPortionOfCall), each
        ///     followed by a space: "W1AW W1AWX ".
        /// </summary>
        public static string PossibleDupesFromList(string call, bool anyPortionOfCall)
        {
            string part = (call ?? "").Trim().ToUpper();
            if (part.Length == 0)
            {
                return "";
            }
            List<string> calls;
            lock (QSOList.QSOlist)
            {
                calls = QSOList.QSOlist.Select(DupeKey)
                    .Where(c => anyPortionOfCall ? c.Contains(part) : c.StartsWith(part, StringComparison.Ordinal))
                    .Distinct().OrderBy(c => c, StringComparer.Ordinal).Take(60).ToList();
            }
            return string.Concat(calls.Select(c => c + " "));
        }

        /// <summary>Shows in the list only the earlier contacts with this call.</summary>
        public static void ListPreviousContacts(string call, ListView lv)
        {
            string key = (call ?? "").Trim().ToUpper();
            ShowRecords(lv, r => DupeKey(r) == key);
        }

        /// <summary>Shows in the list the earlier contacts whose call holds the text anywhere.</summary>
        public static void ListPreviousContactsIncludingPartials(string partialCall, ListView lv)
        {
            string part = (partialCall ?? "").Trim().ToUpper();
            ShowRecords(lv, r => part.Length > 0 && DupeKey(r).Contains(part));
        }

        /// <summary>Deletes from the log file every contact that repeats an earlier one under the rule above.</summary>
        public static void RemoveAllDuplicatesFromFile(ProgressBar progress)
        {
            List<VariablesQSORecord> records = AccessDatabaseManager.Query(MainWorker.userPathFile, "select * from tblContacts order by fldPrimaryKey");
            progress.Maximum = Math.Max(1, records.Count);
            progress.Value = 0;
            progress.Visible = true;
            HashSet<string> worked = new HashSet<string>();
            foreach (VariablesQSORecord r in records)
            {
                if (!worked.Add(DupeKey(r)))
                {
                    AccessDatabaseManager.NonQuery(MainWorker.userPathFile, "delete from tblContacts where fldPrimaryKey=@p0", r.fldPrimaryKey);
                }
                progress.Value = Math.Min(progress.Maximum, progress.Value + 1);
            }
            progress.Visible = false;
            Backup.needToBackup = true;
        }

        /// <summary>What makes two contacts the same under the contest's rule: the call.</summary>
        public static string DupeKey(VariablesQSORecord q)
        {
            return (q.fldCall ?? "").Trim().ToUpper();
        }

        public static bool IsDuplicateOf(VariablesQSORecord q, VariablesQSORecord earlier)
        {
            return DupeKey(q).Length > 0 && DupeKey(q) == DupeKey(earlier);
        }

        private static void ShowRecords(ListView lv, Func<VariablesQSORecord, bool> match)
        {
            List<VariablesQSORecord> found;
            lock (QSOList.QSOlist)
            {
                found = QSOList.QSOlist.Where(match).ToList();
            }
            Form f = lv.FindForm();
            lv.BeginUpdate();
            lv.Items.Clear();
            foreach (VariablesQSORecord r in found)
            {
                MainWorker.InsertCallInMainList(f, lv, -1, r);
            }
            lv.EndUpdate();
        }
    }
}
