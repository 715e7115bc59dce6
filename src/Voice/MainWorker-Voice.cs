/*
 * Loads and saves the voice navigation level, the history file options, the super check partial
 * options and the chatbot URL in a UserPreferencesGeneric store. The keys written by
 * SaveSettingsVoice are the keys LoadSettingsVoice reads back. Booleans are stored as the text
 * that bool.ToString gives ("True" or "False"), and any other stored text loads as false.
 */
using System.Globalization;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        static partial void LoadSettingsVoice(UserPreferencesGeneric prefs)
        {
            int voice;
            // Only 0, 1 and 2 are accepted. Text that is not a number, or a number out of range
            // such as "5", falls back to 0.
            Variables.VoiceNavigationEnabled = int.TryParse(prefs.GetUserPreferences("VoiceNavigationEnabled", "0"), out voice) && voice >= 0 && voice <= 2 ? voice : 0;
            HistoryFile.HistoryFileEnabled = prefs.GetUserPreferences("HistoryFileEnabled", "False") == "True";
            HistoryFile.HistoryFilePath = prefs.GetUserPreferences("HistoryFilePath", "");
            HistoryFile.UpdateHistoryFileOnClose = prefs.GetUserPreferences("HistoryFileUpdateOnClose", "False") == "True";
            // SuperCheckPartial reads its own keys (SCPEnabled, SCPShowResultsOnSeparateForm,
            // SCPFilePath) from this same store, and SaveSettingsVoice writes those keys directly.
            SuperCheckPartial.LoadSettings(prefs);
            Juliet.ChatbotURL = prefs.GetUserPreferences("ChatbotURL", Juliet.DefaultChatbotURL);
        }

        static partial void SaveSettingsVoice(UserPreferencesGeneric prefs)
        {
            // The invariant culture keeps the stored digits readable by the int.TryParse above.
            prefs.UpdateUserPreferences("VoiceNavigationEnabled", Variables.VoiceNavigationEnabled.ToString(CultureInfo.InvariantCulture));
            prefs.UpdateUserPreferences("HistoryFileEnabled", HistoryFile.HistoryFileEnabled.ToString());
            // A null path is stored as "", which loads back the same as the default.
            prefs.UpdateUserPreferences("HistoryFilePath", HistoryFile.HistoryFilePath ?? "");
            prefs.UpdateUserPreferences("HistoryFileUpdateOnClose", HistoryFile.UpdateHistoryFileOnClose.ToString());
            prefs.UpdateUserPreferences("SCPEnabled", SuperCheckPartial.SCPEnabled.ToString());
            prefs.UpdateUserPreferences("SCPShowResultsOnSeparateForm", SuperCheckPartial.showResultsOnSeparateForm.ToString());
            prefs.UpdateUserPreferences("SCPFilePath", SuperCheckPartial.SCPFilePath ?? "");
            // A null URL is stored as the default URL, so the next load gets a usable value.
            prefs.UpdateUserPreferences("ChatbotURL", Juliet.ChatbotURL ?? Juliet.DefaultChatbotURL);
        }
    }
}
