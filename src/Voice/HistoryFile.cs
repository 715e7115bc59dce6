using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The call-history file: a text file with one station a line, "CALL,NAME,GRID" (lines starting
    ///     with # are comments). Tabbing from the call fills the name and grid from it.
    /// </summary>
    public static class HistoryFile
    {
        public static bool HistoryFileEnabled;
        public static string HistoryFilePath = "";
        public static bool UpdateHistoryFileOnClose;

        private class Entry
        {
            public string Name = "";
            public string Grid = "";
        }

        private static readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry>();

        public static int Count
        {
            get { return entries.Count; }
        }

        /// <summary>Reads the chosen history file; with none chosen (or it off) the history stays empty.</summary>
        public static void OpenHistoryFile()
        {
            entries.Clear();
            if (!HistoryFileEnabled || string.IsNullOrEmpty(HistoryFilePath) || !File.Exists(HistoryFilePath))
                return;

            foreach (string raw in File.ReadAllLines(HistoryFilePath))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                string[] fields = line.Split(',');
                string call = fields[0].Trim().ToUpper();
                if (call.Length == 0)
                    continue;
                entries[call] = new Entry
                {
                    Name = fields.Length > 1 ? fields[1].Trim() : "",
                    Grid = fields.Length > 2 ? fields[2].Trim().ToUpper() : ""
                };
            }
        }

        /// <summary>
        ///     On close, when the user asked for it, writes the history file anew: its stations and the
        ///     log's calls, with the names and grids logged.
        /// </summary>
        public static void CreateHistoryFile()
        {
            if (!HistoryFileEnabled || !UpdateHistoryFileOnClose || string.IsNullOrEmpty(HistoryFilePath))
                return;

            OpenHistoryFile();
            foreach (VariablesQSORecord rec in QSOList.QSOlist)
            {
                string call = (rec.fldCall ?? "").Trim().ToUpper();
                if (call.Length == 0)
                    continue;
                Entry entry;
                if (!entries.TryGetValue(call, out entry))
                {
                    entry = new Entry();
                    entries[call] = entry;
                }
                if (!string.IsNullOrWhiteSpace(rec.fldNameR))
                    entry.Name = rec.fldNameR.Trim();
                if (!string.IsNullOrWhiteSpace(rec.fldGridR))
                    entry.Grid = rec.fldGridR.Trim().ToUpper();
            }

            List<string> lines = new List<string> { "# Call history: CALL,NAME,GRID" };
            lines.AddRange(entries.OrderBy(e => e.Key, StringComparer.Ordinal)
                .Select(e => e.Key + "," + e.Value.Name.Replace(",", " ") + "," + e.Value.Grid));
            File.WriteAllLines(HistoryFilePath, lines);
        }

        /// <summary>Fills the grid and name of a call found in the history, where they are still empty.</summary>
        public static void LookupCall(string call, Label dialogue, TextBox t1, TextBox t2, TextBox t3, TextBox t4, TextBox grid, TextBox nameR, TextBox t7, TextBox t8, TextBox t9, TextBox t10, TextBox t11, TextBox t12, TextBox t13, TextBox t14, TextBox t15, TextBox t16, TextBox t17, LogSource source)
        {
            Entry entry;
            if (!HistoryFileEnabled || !entries.TryGetValue((call ?? "").Trim().ToUpper(), out entry))
                return;
            if (grid.Text.Length == 0 && entry.Grid.Length > 0)
                grid.Text = entry.Grid;
            if (nameR.Text.Length == 0 && entry.Name.Length > 0)
                nameR.Text = entry.Name;
        }

        /// <summary>Greets the station by name in the dialogue label when its name is known.</summary>
        public static void NameForDialogue(TextBox nameR, Label dialogue, string call)
        {
            string name = nameR.Text.Trim();
            if (name.Length == 0)
                return;
            string greeting = "Hello " + name + "!";
            if (dialogue.Text.Contains(greeting))
                return;
            dialogue.Text = dialogue.Text.Length > 0 ? dialogue.Text + "  " + greeting : greeting;
        }
    }
}
