using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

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
            userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\FENVIDEX\\Stew-Perry";
            userPathShared = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\Shared";
            Directory.CreateDirectory(userPathSettings);

            UserPreferencesGeneric prefs = new UserPreferencesGeneric();
            prefs.LoadSettingsFile(userPathSettings + "\\" + SettingsFileName);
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

            if (!ApplicationPath.FileExists(userPathFile))
            {
                CreateNewAccessDatabase(userPathFile);
            }
        }
        public static void OnStartAfterLoad(Form f, Label dialogue, Label possibleDupes, Label opTime, Label band, Label mode, Label recentContacts, Label score)
        {
            throw new NotImplementedException();
        }
        public static void SaveSettings()
        {
            UserPreferencesGeneric prefs = new UserPreferencesGeneric();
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
            throw new NotImplementedException();
        }

        private static void SaveSettingsCore(UserPreferencesGeneric prefs)
        {
            throw new NotImplementedException();
        }
        public static void OpenLogFile(string path)
        {
            throw new NotImplementedException();
        }
        public static void UpdateLogFile(string path)
        {
            throw new NotImplementedException();
        }
        public static int CheckQSOCount(string path)
        {
            throw new NotImplementedException();
        }
        public static bool CheckForEditDeleteUpdate(string path)
        {
            throw new NotImplementedException();
        }
        public static void WriteEditDeleteFile(string path, bool b)
        {
            throw new NotImplementedException();
        }
        public static void GetEditDeleteDateFromFileAttibute(string path)
        {
            throw new NotImplementedException();
        }
        public static string LastEditDeleteWriteDateString;
        public static void CreateNewAccessDatabase(string path)
        {
            throw new NotImplementedException();
        }
        public static void AddRecord(VariablesQSORecord rec, int option)
        {
            throw new NotImplementedException();
        }
        public static int CCounter;
        public static int LastLoadedPrimaryKey;
        public static int LastLoadedPrimaryKeyNumberIncrement;
        public static int CWContactCount;
        public static int PHContactCount;
        public static int DIGContactCount;
        public static double TotalContactPoints;
        public static double DeductedPoints;
        public static string[] lblSecAbbr;
        public static Label[] lblSecCtl;
        public static int SectionCounter;
        public static bool listAll;
        public static bool ListCurrentBandOnly;
        public static bool ListingNow;
        public static bool NeedToList;
        public static void ListCallsInMainList(Form f, ListView lv, int count = -1)
        {
            throw new NotImplementedException();
        }
        public static void InsertCallInMainList(Form f, ListView lv, int index, VariablesQSORecord rec)
        {
            throw new NotImplementedException();
        }
        public static bool KeyDownMainFormAdditionalCommands(Form f, object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }
        public static int ContestSecondsElapsed;
        public static void UpdateClocks(Label local, Label ampm, Label utc, Label utcCaption)
        {
            throw new NotImplementedException();
        }
    }
}
