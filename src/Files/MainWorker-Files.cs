/*
 * Keeps the country-file download address, the backup options and the Cabrillo header fields in
 * static fields, and moves them to and from the user preferences. LoadSettingsFiles reads every
 * key with a default and then starts the backup timer, so the timer runs with the loaded values.
 * SaveSettingsFiles writes the same keys back, and each key name must match between the two or a
 * saved value is never read again. DownloadCountryFilesFromAD1C fetches a new country file into a
 * side file, checks it by loading it into CountryList, and only then puts it in place of the
 * current file.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        /// <summary>Where File > Download Country Files fetches the country file (cty.dat) from.</summary>
        public static string CountryFileURL = DefaultCountryFileURL;
        /// <summary>
        /// CountryFileURL starts with this value, and the loader falls back to it when no
        /// preference is stored.
        /// </summary>
        public const string DefaultCountryFileURL = "http://127.0.0.1:8808/cty.dat";

        // The station data and category the Cabrillo form writes into the file's header.
        public static string CabrilloCategoryOperator = "SINGLE-OP";
        public static string CabrilloCategoryAssisted = "NON-ASSISTED";
        public static string CabrilloCategoryPower = "LOW";
        public static string CabrilloCategoryStation = "FIXED";
        public static string CabrilloCategoryTransmitter = "ONE";
        public static string CabrilloName = "";
        public static string CabrilloAddress = "";
        public static string CabrilloCity = "";
        public static string CabrilloStateProvince = "";
        public static string CabrilloPostalCode = "";
        public static string CabrilloCountry = "";
        public static string CabrilloEmail = "";
        public static string CabrilloClub = "";
        public static string CabrilloOperators = "";
        public static string CabrilloSoapbox = "";
        public static string CabrilloFolder = "";

        static partial void LoadSettingsFiles(UserPreferencesGeneric prefs)
        {
            CountryFileURL = prefs.GetUserPreferences("CountryFileURL", DefaultCountryFileURL);

            // Booleans are stored with bool.ToString, so only the exact text True turns an option
            // on; any other stored text, or a missing key, reads as off.
            Backup.BackupEnabled = prefs.GetUserPreferences("BackupEnabled", "False") == "True";
            int minutes;
            // A value that does not parse, or is zero or negative, becomes 10: "abc" and "0" give
            // 10, while "15" gives 15.
            Backup.BackupIntervalMinutes = int.TryParse(prefs.GetUserPreferences("BackupIntervalMinutes", "10"), out minutes) && minutes > 0 ? minutes : 10;
            Backup.BackupOnCloseEnabled = prefs.GetUserPreferences("BackupOnClose", "False") == "True";
            Backup.BackupFolder = prefs.GetUserPreferences("BackupFolder", "");

            // The category fields pass their current value as the default, so a missing key keeps
            // the field's initial value, such as SINGLE-OP, instead of an empty string.
            CabrilloCategoryOperator = prefs.GetUserPreferences("CabrilloCategoryOperator", CabrilloCategoryOperator);
            CabrilloCategoryAssisted = prefs.GetUserPreferences("CabrilloCategoryAssisted", CabrilloCategoryAssisted);
            CabrilloCategoryPower = prefs.GetUserPreferences("CabrilloCategoryPower", CabrilloCategoryPower);
            CabrilloCategoryStation = prefs.GetUserPreferences("CabrilloCategoryStation", CabrilloCategoryStation);
            CabrilloCategoryTransmitter = prefs.GetUserPreferences("CabrilloCategoryTransmitter", CabrilloCategoryTransmitter);
            CabrilloName = prefs.GetUserPreferences("CabrilloName", "");
            CabrilloAddress = prefs.GetUserPreferences("CabrilloAddress", "");
            CabrilloCity = prefs.GetUserPreferences("CabrilloCity", "");
            CabrilloStateProvince = prefs.GetUserPreferences("CabrilloStateProvince", "");
            CabrilloPostalCode = prefs.GetUserPreferences("CabrilloPostalCode", "");
            CabrilloCountry = prefs.GetUserPreferences("CabrilloCountry", "");
            CabrilloEmail = prefs.GetUserPreferences("CabrilloEmail", "");
            CabrilloClub = prefs.GetUserPreferences("CabrilloClub", "");
            CabrilloOperators = prefs.GetUserPreferences("CabrilloOperators", "");
            CabrilloSoapbox = prefs.GetUserPreferences("CabrilloSoapbox", "");
            CabrilloFolder = prefs.GetUserPreferences("CabrilloFolder", "");

            // This runs only after all four backup values are set, so the timer uses the loaded
            // interval and folder.
            Backup.StartBackupTimer();
        }

        static partial void SaveSettingsFiles(UserPreferencesGeneric prefs)
        {
            // Each key here is the one LoadSettingsFiles reads; BackupOnCloseEnabled is stored
            // under the key BackupOnClose.
            prefs.UpdateUserPreferences("CountryFileURL", CountryFileURL);

            // ToString writes True or False, which is the exact text the loader compares against.
            prefs.UpdateUserPreferences("BackupEnabled", Backup.BackupEnabled.ToString());
            prefs.UpdateUserPreferences("BackupIntervalMinutes", Backup.BackupIntervalMinutes.ToString());
            prefs.UpdateUserPreferences("BackupOnClose", Backup.BackupOnCloseEnabled.ToString());
            prefs.UpdateUserPreferences("BackupFolder", Backup.BackupFolder);

            prefs.UpdateUserPreferences("CabrilloCategoryOperator", CabrilloCategoryOperator);
            prefs.UpdateUserPreferences("CabrilloCategoryAssisted", CabrilloCategoryAssisted);
            prefs.UpdateUserPreferences("CabrilloCategoryPower", CabrilloCategoryPower);
            prefs.UpdateUserPreferences("CabrilloCategoryStation", CabrilloCategoryStation);
            prefs.UpdateUserPreferences("CabrilloCategoryTransmitter", CabrilloCategoryTransmitter);
            prefs.UpdateUserPreferences("CabrilloName", CabrilloName);
            prefs.UpdateUserPreferences("CabrilloAddress", CabrilloAddress);
            prefs.UpdateUserPreferences("CabrilloCity", CabrilloCity);
            prefs.UpdateUserPreferences("CabrilloStateProvince", CabrilloStateProvince);
            prefs.UpdateUserPreferences("CabrilloPostalCode", CabrilloPostalCode);
            prefs.UpdateUserPreferences("CabrilloCountry", CabrilloCountry);
            prefs.UpdateUserPreferences("CabrilloEmail", CabrilloEmail);
            prefs.UpdateUserPreferences("CabrilloClub", CabrilloClub);
            prefs.UpdateUserPreferences("CabrilloOperators", CabrilloOperators);
            prefs.UpdateUserPreferences("CabrilloSoapbox", CabrilloSoapbox);
            prefs.UpdateUserPreferences("CabrilloFolder", CabrilloFolder);
        }

        /// <summary>
        ///     Fetches the country file from CountryFileURL into the settings folder, where CountryList
        ///     looks first, and reloads the country table from it. A failed download, or a file that is not a
        ///     country file, leaves the file that was there as it was.
        /// </summary>
        public static void DownloadCountryFilesFromAD1C()
        {
            // The download goes to a side file next to the target, so the file in use stays
            // untouched until the new one has been checked.
            string target = userPathSettings + "\\" + CountryList.CountryFileName;
            string partial = target + ".download";
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(CountryFileURL, partial);
                }
                // Loading the text is the check: a file with no country entries leaves
                // countryCounter at zero.
                CountryList.LoadCountryText(File.ReadAllText(partial));
                if (CountryList.countryCounter == 0)
                {
                    // Not a country file: the current one is loaded again.
                    CountryList.OpenCountryFile();
                    // The throw lands in the catch below, which deletes the side file and shows
                    // the reason.
                    throw new InvalidDataException("The file at " + CountryFileURL + " is not a country file.");
                }
                // The old file is deleted first because File.Move throws when the destination
                // already exists.
                ApplicationPath.DeleteFile(target);
                File.Move(partial, target);
                // N0 groups the count by the current culture; for example, 1234 shows as 1,234.
                MessageBox.Show("The country file was downloaded from " + CountryFileURL + " to:\r\n\r\n" + target +
                    "\r\n\r\n" + CountryList.countryCounterUnique.ToString("N0") + " countries are loaded.",
                    "Country File Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure in downloading, reading, checking or moving ends up here, and the
                // side file is removed so no partial download is left beside the target.
                ApplicationPath.DeleteFile(partial);
                MessageBox.Show(ex.Message + "\r\n\r\nThe country file could not be downloaded from " + CountryFileURL + ".",
                    "Download Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
