/*
 * Reads and writes the web upload settings of WebContestStatusUploader in the preference store,
 * under fixed keys, with a default for each value that was never saved.
 */
namespace ZalleDor
{
    public static partial class MainWorker
    {
        static partial void LoadSettingsWebUpload(UserPreferencesGeneric prefs)
        {
            // Only the exact text "True" turns upload on, which is what bool.ToString writes on
            // save.
            WebContestStatusUploader.UploadEnabled = prefs.GetUserPreferences("WebUploadEnabled", "False") == "True";
            WebContestStatusUploader.ServerURL = prefs.GetUserPreferences("WebUploadURL", "http://127.0.0.1:8808/upload");
            WebContestStatusUploader.UserName = prefs.GetUserPreferences("WebUploadUser", "");
            WebContestStatusUploader.StationCall = prefs.GetUserPreferences("WebUploadCall", "");
            WebContestStatusUploader.ContestName = prefs.GetUserPreferences("WebUploadContest", "Stew Perry");
            int minutes;
            // A missing, non-numeric, zero or negative interval falls back to 5 minutes: "0" gives
            // 5, and "12" gives 12.
            WebContestStatusUploader.IntervalMinutes = int.TryParse(prefs.GetUserPreferences("WebUploadInterval", "5"), out minutes) && minutes > 0 ? minutes : 5;
        }

        /// <summary>
        /// Writes the same keys that LoadSettingsWebUpload reads, so a save followed by a load
        /// gives back every setting.
        /// </summary>
        static partial void SaveSettingsWebUpload(UserPreferencesGeneric prefs)
        {
            prefs.UpdateUserPreferences("WebUploadEnabled", WebContestStatusUploader.UploadEnabled.ToString());
            prefs.UpdateUserPreferences("WebUploadURL", WebContestStatusUploader.ServerURL);
            prefs.UpdateUserPreferences("WebUploadUser", WebContestStatusUploader.UserName);
            prefs.UpdateUserPreferences("WebUploadCall", WebContestStatusUploader.StationCall);
            prefs.UpdateUserPreferences("WebUploadContest", WebContestStatusUploader.ContestName);
            prefs.UpdateUserPreferences("WebUploadInterval", WebContestStatusUploader.IntervalMinutes.ToString());
        }
    }
}
