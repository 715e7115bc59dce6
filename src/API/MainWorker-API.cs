/*
 * Moves the API settings between the user-preferences store and the static fields of the API
 * server and client. Each number is parsed with int.TryParse and falls back to its default when
 * missing or unreadable, e.g. "abc" stored for APIPort gives 10501.
 */
namespace ZalleDor
{
    public static partial class MainWorker
    {
        static partial void LoadSettingsAPI(UserPreferencesGeneric prefs)
        {
            int value;
            // Only the exact text "True" turns the API on; SaveSettingsAPI writes bool.ToString,
            // which is "True" or "False", so the stored value round-trips.
            Variables.N3FJPTCPEnabled = prefs.GetUserPreferences("APIEnabled", "False") == "True";
            N3FJPTCP.Port = int.TryParse(prefs.GetUserPreferences("APIPort", "10501"), out value) ? value : 10501;
            N3FJPTCP.SendKeypressValues = int.TryParse(prefs.GetUserPreferences("APISendKeypressValues", "0"), out value) ? value : 0;
            N3FJPAPIClient.ServerAddress = prefs.GetUserPreferences("APIClientAddress", "127.0.0.1");
            N3FJPAPIClient.ServerPort = int.TryParse(prefs.GetUserPreferences("APIClientPort", "10502"), out value) ? value : 10502;
        }

        static partial void SaveSettingsAPI(UserPreferencesGeneric prefs)
        {
            prefs.UpdateUserPreferences("APIEnabled", Variables.N3FJPTCPEnabled.ToString());
            prefs.UpdateUserPreferences("APIPort", N3FJPTCP.Port.ToString());
            prefs.UpdateUserPreferences("APISendKeypressValues", N3FJPTCP.SendKeypressValues.ToString());
            prefs.UpdateUserPreferences("APIClientAddress", N3FJPAPIClient.ServerAddress);
            prefs.UpdateUserPreferences("APIClientPort", N3FJPAPIClient.ServerPort.ToString());
        }
    }
}
