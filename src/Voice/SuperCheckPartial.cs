using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Super check partial: the calls of a call database file (one call a line, # starts a comment)
    ///     that hold what is typed in the call field.
    /// </summary>
    public static class SuperCheckPartial
    {
        public static bool SCPEnabled;
        public static bool showResultsOnSeparateForm;
        public static bool currentlyShowingForm;
        /// <summary>The call database file; empty means the one shipped in the Shared folder.</summary>
        public static string SCPFilePath = "";
        public const string DefaultFileName = "MASTER.SCP";
        public const int MinimumCharacters = 2;
        private const string DupesCaption = "Possible Duplicates";
        private const string SCPCaption = "Super Check Partial";

        private static List<string> calls = new List<string>();

        public static string FilePath
        {
            get { return string.IsNullOrEmpty(SCPFilePath) ? MainWorker.userPathShared + "\\" + DefaultFileName : SCPFilePath; }
        }

        public static int Count
        {
            get { return calls.Count; }
        }

        /// <summary>Reads this class's settings from the settings file (off by default).</summary>
        public static void LoadSettings()
        {
            UserPreferencesGeneric prefs = new UserPreferencesGeneric();
            prefs.LoadSettingsFile(MainWorker.userPathSettings + "\\" + MainWorker.SettingsFileName);
            LoadSettings(prefs);
        }

        public static void LoadSettings(UserPreferencesGeneric prefs)
        {
            SCPEnabled = prefs.GetUserPreferences("SCPEnabled", "False") == "True";
            showResultsOnSeparateForm = prefs.GetUserPreferences("SCPShowResultsOnSeparateForm", "False") == "True";
            SCPFilePath = prefs.GetUserPreferences("SCPFilePath", "");
        }

        /// <summary>Reads the call database; a missing file leaves it empty.</summary>
        public static void OpenSCPFile()
        {
            List<string> read = new List<string>();
            if (File.Exists(FilePath))
            {
                foreach (string raw in File.ReadAllLines(FilePath))
                {
                    string call = raw.Trim().ToUpper();
                    if (call.Length > 0 && !call.StartsWith("#"))
                        read.Add(call);
                }
            }
            calls = read.Distinct().ToList();
        }

        /// <summary>
        ///     The database calls that hold the typed text anywhere (anyPortion) or begin with it;
        ///     none for fewer than MinimumCharacters.
        /// </summary>
        public static List<string> Partials(string call, bool anyPortion)
        {
            string typed = (call ?? "").Trim().ToUpper();
            if (typed.Length < MinimumCharacters)
                return new List<string>();
            return calls.Where(c => anyPortion ? c.Contains(typed) : c.StartsWith(typed)).ToList();
        }

        /// <summary>Writes the partial matches in the box; the calls already in the log in red.</summary>
        public static void ShowPartials(string call, bool anyPortion, RichTextBox results)
        {
            HashSet<string> worked = new HashSet<string>(QSOList.QSOlist.Select(q => (q.fldCall ?? "").ToUpper()));
            results.Clear();
            foreach (string c in Partials(call, anyPortion))
            {
                results.SelectionColor = worked.Contains(c) ? Color.Red : results.ForeColor;
                results.AppendText(c + " ");
            }
        }

        /// <summary>
        ///     Shows the partial matches in the main window's box, in place of the possible duplicates;
        ///     with super check partial off (or on its own window) the possible duplicates come back.
        /// </summary>
        public static void ListPartials(string call, RichTextBox results, Label possibleDupes, bool anyPortion, Label caption, Color backColor)
        {
            if (!SCPEnabled || showResultsOnSeparateForm)
            {
                if (results.Visible)
                {
                    results.Visible = false;
                    results.Clear();
                    possibleDupes.Visible = true;
                    caption.Text = DupesCaption;
                }
                return;
            }

            if (!results.Visible)
            {
                results.Visible = true;
                results.BringToFront();
                possibleDupes.Visible = false;
                caption.Text = SCPCaption;
            }
            ShowPartials(call, anyPortion, results);
            results.BackColor = results.TextLength > 0 ? Color.FromArgb(0, 192, 192) : backColor;
        }
    }
}
