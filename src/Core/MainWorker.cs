/*
 * Holds the program's shared state in static fields, and loads and saves it. OnStart finds the
 * folders, reads Settings.xml into the core fields and then into each area's partial loader, and
 * creates an empty SQLite log when the log file is missing. SaveSettings runs the same areas in
 * the same order. OpenLogFile loads every contact into QSOList.QSOlist, and UpdateLogFile then
 * adds only the rows with keys above LastLoadedPrimaryKey. A ".editdelete" stamp file beside the
 * log tells programs sharing it that records were edited or deleted. The list methods switch to
 * the form's UI thread before they touch the ListView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        public static string userPathFile;
        public static string userPathSettings;
        public static string userPathShared;
        public static int RefreshRate;
        public static clsTelnet telnetWorker;
        /// <summary>
        ///     Finds the folders, makes sure the settings folder and log file exist and loads the settings
        ///     into Variables and the other classes' static fields.
        /// </summary>
        public static void OnStart()
        {
            // The settings folder is under My Documents, and the default log file is placed in it,
            // so the folder is created before anything is read or written there.
            userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\FENVIDEX\\Stew-Perry";
            // Trimming a trailing separator keeps the path from getting a doubled separator,
            // whichever way BaseDirectory ends.
            userPathShared = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\Shared";
            Directory.CreateDirectory(userPathSettings);

            UserPreferencesGeneric prefs = new UserPreferencesGeneric();
            prefs.LoadSettingsFile(userPathSettings + "\\" + SettingsFileName);
            // LoadSettingsCore runs first and sets userPathFile, which the check below uses. By
            // the rules for partial methods, an area loader with no implementing declaration is
            // dropped together with its call, and its fields keep their defaults.
            LoadSettingsCore(prefs);
            LoadSettingsLogging(prefs);
            LoadSettingsFiles(prefs);
            LoadSettingsSettings(prefs);
            LoadSettingsVoice(prefs);
            LoadSettingsTransmit(prefs);
            LoadSettingsRig(prefs);
            LoadSettingsDXSpotting(prefs);
            LoadSettingsNetwork(prefs);
            LoadSettingsAPI(prefs);
            LoadSettingsWebUpload(prefs);
            LoadSettingsViews(prefs);

            telnetWorker = new clsTelnet();

            // The log is created only when it is absent, because CreateNewAccessDatabase deletes
            // any file already at the path.
            if (!ApplicationPath.FileExists(userPathFile))
            {
                CreateNewAccessDatabase(userPathFile);
            }
        }
        /// <summary>Once everything has loaded: the labels show the loaded state of the band, mode, operating time and list.</summary>
        public static void OnStartAfterLoad(Form f, Label dialogue, Label possibleDupes, Label opTime, Label band, Label mode, Label recentContacts, Label score)
        {
            // Reads values that OnStart loads (band, mode, elapsed seconds, listAll), so it must
            // run after OnStart.
            FormFunctions.SetTextToControl(f, band, Variables.currentBand);
            FormFunctions.SetTextToControl(f, mode, RigInterface.PH_CWorDig(Variables.currentMode));
            // For example, 3725 stored seconds become a TimeSpan of 1 h 2 min 5 s, which
            // StringFunctions then formats.
            FormFunctions.SetTextToControl(f, opTime, StringFunctions.FormatElapsedTime(new TimeSpan(0, 0, ContestSecondsElapsed)));
            FormFunctions.SetTextToControl(f, possibleDupes, "");
            FormFunctions.SetTextToControl(f, recentContacts, listAll ? "All Contacts" : "Recent Contacts");
        }
        public static void SaveSettings()
        {
            UserPreferencesGeneric prefs = new UserPreferencesGeneric();
            // The existing file is read before the updates, so the file that is written starts
            // from its current contents.
            prefs.LoadSettingsFile(userPathSettings + "\\" + SettingsFileName);
            SaveSettingsCore(prefs);
            SaveSettingsLogging(prefs);
            SaveSettingsFiles(prefs);
            SaveSettingsSettings(prefs);
            SaveSettingsVoice(prefs);
            SaveSettingsTransmit(prefs);
            SaveSettingsRig(prefs);
            SaveSettingsDXSpotting(prefs);
            SaveSettingsNetwork(prefs);
            SaveSettingsAPI(prefs);
            SaveSettingsWebUpload(prefs);
            SaveSettingsViews(prefs);
            prefs.SaveSettingsFile(userPathSettings + "\\" + SettingsFileName);
        }

        public const string SettingsFileName = "Settings.xml";

        // Each area of the program loads and saves its own settings in its MainWorker-<Area>.cs file.
        static partial void LoadSettingsLogging(UserPreferencesGeneric prefs);
        static partial void SaveSettingsLogging(UserPreferencesGeneric prefs);
        static partial void LoadSettingsFiles(UserPreferencesGeneric prefs);
        static partial void SaveSettingsFiles(UserPreferencesGeneric prefs);
        static partial void LoadSettingsSettings(UserPreferencesGeneric prefs);
        static partial void SaveSettingsSettings(UserPreferencesGeneric prefs);
        static partial void LoadSettingsVoice(UserPreferencesGeneric prefs);
        static partial void SaveSettingsVoice(UserPreferencesGeneric prefs);
        static partial void LoadSettingsTransmit(UserPreferencesGeneric prefs);
        static partial void SaveSettingsTransmit(UserPreferencesGeneric prefs);
        static partial void LoadSettingsRig(UserPreferencesGeneric prefs);
        static partial void SaveSettingsRig(UserPreferencesGeneric prefs);
        static partial void LoadSettingsDXSpotting(UserPreferencesGeneric prefs);
        static partial void SaveSettingsDXSpotting(UserPreferencesGeneric prefs);
        static partial void LoadSettingsNetwork(UserPreferencesGeneric prefs);
        static partial void SaveSettingsNetwork(UserPreferencesGeneric prefs);
        static partial void LoadSettingsAPI(UserPreferencesGeneric prefs);
        static partial void SaveSettingsAPI(UserPreferencesGeneric prefs);
        static partial void LoadSettingsWebUpload(UserPreferencesGeneric prefs);
        static partial void SaveSettingsWebUpload(UserPreferencesGeneric prefs);
        static partial void LoadSettingsViews(UserPreferencesGeneric prefs);
        static partial void SaveSettingsViews(UserPreferencesGeneric prefs);

        private static void LoadSettingsCore(UserPreferencesGeneric prefs)
        {
            userPathFile = prefs.GetUserPreferences("LogFile", userPathSettings + "\\LogData.mdb");
            int.TryParse(prefs.GetUserPreferences("RefreshRate", "15000"), out RefreshRate);
            double.TryParse(prefs.GetUserPreferences("FormSize", "1"), NumberStyles.Float, CultureInfo.InvariantCulture, out Variables.userFormSize);
            // A failed TryParse writes 0 to its out field, so a stored value that is not a number
            // becomes 0, not the default text given here.
            int.TryParse(prefs.GetUserPreferences("FormLocationX", "0"), out Variables.FormLocationX);
            int.TryParse(prefs.GetUserPreferences("FormLocationY", "0"), out Variables.FormLocationY);
            int.TryParse(prefs.GetUserPreferences("FormWidth", "0"), out Variables.FormWidth);
            int.TryParse(prefs.GetUserPreferences("FormHeight", "0"), out Variables.FormHeight);
            int.TryParse(prefs.GetUserPreferences("ContestSecondsElapsed", "0"), out ContestSecondsElapsed);
            Variables.RegistrationCall = prefs.GetUserPreferences("RegistrationCall", "");
            // Always false after loading; SaveSettingsCore does not write it.
            Variables.ResetFormWidthandHeight = false;
        }

        private static void SaveSettingsCore(UserPreferencesGeneric prefs)
        {
            prefs.UpdateUserPreferences("LogFile", userPathFile);
            prefs.UpdateUserPreferences("RefreshRate", RefreshRate.ToString());
            prefs.UpdateUserPreferences("FormSize", Variables.userFormSize.ToString(CultureInfo.InvariantCulture));
            prefs.UpdateUserPreferences("FormLocationX", Variables.FormLocationX.ToString());
            prefs.UpdateUserPreferences("FormLocationY", Variables.FormLocationY.ToString());
            prefs.UpdateUserPreferences("FormWidth", Variables.FormWidth.ToString());
            prefs.UpdateUserPreferences("FormHeight", Variables.FormHeight.ToString());
            prefs.UpdateUserPreferences("ContestSecondsElapsed", ContestSecondsElapsed.ToString());
            prefs.UpdateUserPreferences("RegistrationCall", Variables.RegistrationCall);
        }
        public static void OpenLogFile(string path)
        {
            List<VariablesQSORecord> records = AccessDatabaseManager.Query(path, "select * from tblContacts order by fldPrimaryKey");
            lock (QSOList.QSOlist)
            {
                QSOList.QSOlist = records;
            }
            CCounter = records.Count;
            // An empty log gives 0, so the next UpdateLogFile asks for every key above 0.
            LastLoadedPrimaryKey = records.Count > 0 ? records[records.Count - 1].fldPrimaryKey : 0;
            LastLoadedPrimaryKeyNumberIncrement = LastLoadedPrimaryKey;
            // Records the stamp that already exists, so CheckForEditDeleteUpdate reports only
            // changes made after this load.
            GetEditDeleteDateFromFileAttribute(path);
            ScoreTotalsRefreshFromRam();
        }

        /// <summary>
        ///     Loads only the records added to the file since the last load. Records kept in memory beyond
        ///     the last loaded key were not read from the file, so the file's copies replace them.
        /// </summary>
        public static void UpdateLogFile(string path)
        {
            // LastLoadedPrimaryKey is passed as the query's one extra argument.
            List<VariablesQSORecord> records = AccessDatabaseManager.Query(path, "select * from tblContacts where fldPrimaryKey > @p0 order by fldPrimaryKey", LastLoadedPrimaryKey);
            lock (QSOList.QSOlist)
            {
                // For example, if the last loaded key is 120, memory holds 120 and 121, and the
                // file holds 121 and 122, then 121 is removed from memory and the file's 121 and
                // 122 are appended.
                QSOList.QSOlist.RemoveAll(q => q.fldPrimaryKey > LastLoadedPrimaryKey);
                QSOList.QSOlist.AddRange(records);
            }
            CCounter = QSOList.QSOlist.Count;
            // When there are no new rows, the key stays where it was.
            if (records.Count > 0)
            {
                LastLoadedPrimaryKey = records[records.Count - 1].fldPrimaryKey;
            }
            LastLoadedPrimaryKeyNumberIncrement = LastLoadedPrimaryKey;
            ScoreTotalsRefreshFromRam();
        }

        /// <summary>The number of contacts in the file; -1 when the file is busy, -2 when it can't be reached.</summary>
        public static int CheckQSOCount(string path)
        {
            if (!ApplicationPath.FileExists(path))
            {
                return -2;
            }
            try
            {
                return Convert.ToInt32(AccessDatabaseManager.Scalar(path, "select count(*) from tblContacts"));
            }
            catch (SqliteException ex)
            {
                // Busy or Locked means another connection is holding the file for now, so this
                // returns -1; any other SQLite error returns -2. Other exception types are not
                // caught here.
                return ex.ErrorCode == SQLiteErrorCode.Busy || ex.ErrorCode == SQLiteErrorCode.Locked ? -1 : -2;
            }
        }

        /// <summary>True once when another program has edited or deleted records since this one last looked.</summary>
        public static bool CheckForEditDeleteUpdate(string path)
        {
            // A missing stamp file reads as "", the same as a load with no stamp.
            string stamp = ReadEditDeleteStamp(path);
            if (stamp == LastEditDeleteWriteDateString)
            {
                return false;
            }
            // Storing the new stamp makes the method return true only once per change.
            LastEditDeleteWriteDateString = stamp;
            return true;
        }

        /// <summary>Marks the file as edited or deleted from: the stamp other programs look for.</summary>
        public static void WriteEditDeleteFile(string path, bool b)
        {
            // The program's own stamp is stored before the file is written, so its own edit is not
            // reported back to it by CheckForEditDeleteUpdate.
            LastEditDeleteWriteDateString = DateTime.UtcNow.ToString("yyyy/MM/dd HH:mm:ss.fff");
            File.WriteAllText(path + EditDeleteStampExtension, LastEditDeleteWriteDateString);
        }

        public static void GetEditDeleteDateFromFileAttribute(string path)
        {
            LastEditDeleteWriteDateString = ReadEditDeleteStamp(path);
        }

        public static string LastEditDeleteWriteDateString = "";

        private const string EditDeleteStampExtension = ".editdelete";

        private static string ReadEditDeleteStamp(string path)
        {
            // The stamp lives in a file named after the log path plus ".editdelete".
            return ApplicationPath.FileExists(path + EditDeleteStampExtension) ? File.ReadAllText(path + EditDeleteStampExtension) : "";
        }

        /// <summary>Creates an empty log file (replacing one that is there) with the table tblContacts.</summary>
        public static void CreateNewAccessDatabase(string path)
        {
            // The open connection is closed first, so the file is not held open when it is deleted
            // and recreated.
            AccessDatabaseManager.CloseMDBConnection();
            ApplicationPath.DeleteFile(path);
            SqliteConnection.CreateFile(path);
            AccessDatabaseManager.CreateContactsTable(path);
        }

        /// <summary>Writes a contact to the log file, which gives it the next primary key.</summary>
        public static void AddRecord(VariablesQSORecord rec, int option)
        {
            AccessDatabaseManager.InsertRecord(userPathFile, rec);
        }

        public static int CCounter;
        public static int LastLoadedPrimaryKey;
        public static int LastLoadedPrimaryKeyNumberIncrement;
        public static int CWContactCount;
        public static int PHContactCount;
        public static int DIGContactCount;
        public static double TotalContactPoints;
        public static double DeductedPoints;
        public static string[] lblSecAbbr = new string[255];
        public static Label[] lblSecCtl = new Label[255];
        public static int SectionCounter;
        /// <summary>
        /// When set, the list shows every contact instead of the most recent 20.
        /// </summary>
        public static bool listAll;
        public static bool ListCurrentBandOnly;
        /// <summary>
        /// True only while ListCallsInMainList is filling the list.
        /// </summary>
        public static bool ListingNow;
        /// <summary>
        /// Cleared each time the list has been filled again.
        /// </summary>
        public static bool NeedToList;

        /// <summary>
        ///     Fills the main list from the log in memory: the last 20 contacts (or count of them), or all of
        ///     them when listAll is set, only the current band's when ListCurrentBandOnly is set.
        /// </summary>
        public static void ListCallsInMainList(Form f, ListView lv, int count = -1)
        {
            if (f.InvokeRequired)
            {
                // Invoke runs the same call on the form's thread and waits for it to finish.
                f.Invoke(new Action(() => ListCallsInMainList(f, lv, count)));
                return;
            }
            ListingNow = true;
            List<VariablesQSORecord> shown;
            lock (QSOList.QSOlist)
            {
                // Filtering into a copy under the lock means the slower ListView work after it
                // does not hold the lock.
                shown = QSOList.QSOlist.Where(q => !ListCurrentBandOnly || q.fldBand == Variables.currentBand).ToList();
            }
            if (count < 0)
            {
                // The default of -1 means the last 20 contacts, or all of them when listAll is
                // set.
                count = listAll ? shown.Count : 20;
            }
            lv.BeginUpdate();
            lv.Items.Clear();
            // For example, with 35 contacts shown and a count of 20, the first 15 are skipped and
            // the last 20 are listed, oldest first. A count larger than the list skips none.
            lv.Items.AddRange(shown.Skip(Math.Max(0, shown.Count - count)).Select(MainListRow).ToArray());
            lv.EndUpdate();
            if (lv.Items.Count > 0)
            {
                // Scrolls to the newest row, which is always last.
                lv.EnsureVisible(lv.Items.Count - 1);
            }
            NeedToList = false;
            ListingNow = false;
        }

        /// <summary>Puts one contact in the main list at index, or at the end for -1.</summary>
        public static void InsertCallInMainList(Form f, ListView lv, int index, VariablesQSORecord rec)
        {
            if (f.InvokeRequired)
            {
                f.Invoke(new Action(() => InsertCallInMainList(f, lv, index, rec)));
                return;
            }
            // A contact from another band is not added while the list shows only the current band.
            if (ListCurrentBandOnly && rec.fldBand != Variables.currentBand)
            {
                return;
            }
            ListViewItem row = MainListRow(rec);
            // An index of -1, or one past the end, appends the row.
            if (index < 0 || index > lv.Items.Count)
            {
                lv.Items.Add(row);
                // Only appending trims the list: in recent mode the oldest row is dropped to keep
                // 20 rows. Inserting at an index never trims.
                if (!listAll && lv.Items.Count > 20)
                {
                    lv.Items.RemoveAt(0);
                }
            }
            else
            {
                lv.Items.Insert(index, row);
            }
            row.EnsureVisible();
        }

        /// <summary>One row of the main list, in the order of the headers that Form1_Load sets.</summary>
        private static ListViewItem MainListRow(VariablesQSORecord q)
        {
            // The first value becomes the item text and the rest become subitems, so the order
            // must match the column headers. The date and the time on share one column.
            return new ListViewItem(new[]
            {
                q.fldPrimaryKey.ToString(), q.fldAge, q.fldARCI, q.fldBand, q.fldCall, q.fldCategory, q.fldCheck, q.fldClass,
                q.fldComments, q.fldComputerName, q.fldContestID, q.fldContinent, q.fldCountryDXCC, q.fldCountryWorked,
                q.fldCountyR, q.fldCountyS, q.fldCQZone, q.fldDateStr + " " + q.fldTimeOnStr, q.fldFists, q.fldFrequency,
                q.fldFuture1, q.fldFuture2, q.fldGridR, q.fldGridS, q.fldIARUZone, q.fldInitials, q.fldIOTA, q.fldITUZone,
                q.fldLightHouse, q.fldMode, q.fldModeContest, q.fldNameR, q.fldNameS, q.fldOperator, q.fldOther1, q.fldOther2,
                q.fldOther3, q.fldOther4, q.fldOther5, q.fldOther6, q.fldOther7, q.fldOther8, q.fldPoints.ToString(),
                q.fldPower, q.fldPrecedence, q.fldPrefix, q.fldPropMode, q.fldQSLConfByR, q.fldQSLConfByS, q.fldQSLR, q.fldQSLS,
                q.fldQTHGroup, q.fldRstR, q.fldRstS, q.fldSatName, q.fldSection, q.fldSerialNoR, q.fldSerialNoS, q.fldSPC,
                q.fldSPCNum, q.fldState, q.fldStation, q.fldTenTen, q.fldTimeOffStr, q.fldTransmitterID
            });
        }

        /// <summary>Key commands beyond the ones Form1 handles itself: this contest has none, so no key is claimed.</summary>
        public static bool KeyDownMainFormAdditionalCommands(Form f, object sender, KeyEventArgs e)
        {
            return false;
        }

        /// <summary>
        /// Loaded and saved with the core settings, so the operating time carries over between
        /// runs.
        /// </summary>
        public static int ContestSecondsElapsed;

        /// <summary>The local clock (12 hours, with AM/PM) and the UTC clock, to the second.</summary>
        public static void UpdateClocks(Label local, Label ampm, Label utc, Label utcCaption)
        {
            DateTime now = DateTime.Now;
            // "hh" is the 12-hour clock and "tt" gives AM or PM. The invariant culture keeps that
            // marker in English whatever the locale is.
            local.Text = now.ToString("hh:mm:ss", CultureInfo.InvariantCulture);
            ampm.Text = now.ToString("tt", CultureInfo.InvariantCulture);
            utc.Text = now.ToUniversalTime().ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            utcCaption.Text = "UTC";
        }
    }
}
