/*
 * Reads and writes the band/chat networking and TCP network logging settings, all stored as
 * strings in the user preference store.
 */
using System.Net;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        static partial void LoadSettingsNetwork(UserPreferencesGeneric prefs)
        {
            // Booleans are saved with bool.ToString, which gives True or False, so this exact
            // comparison round-trips. Any other stored text reads as false.
            NetworkBandAndChat.NetworkFunctionsEnabled = prefs.GetUserPreferences("NetworkFunctionsEnabled", "False") == "True";
            // The client name defaults to this machine's host name.
            NetworkBandAndChat.thisClientName = prefs.GetUserPreferences("NetworkThisClientName", Dns.GetHostName());
            NetworkBandAndChat.ServerName = prefs.GetUserPreferences("NetworkServerName", "127.0.0.1");
            int port;
            // A stored port that is not an integer, such as a blank, falls back to 10500, the same
            // value used when the key is absent.
            NetworkBandAndChat.ServerPort = int.TryParse(prefs.GetUserPreferences("NetworkServerPort", "10500"), out port) ? port : 10500;
            NetworkLogging.TCPNetworkLogging = prefs.GetUserPreferences("TCPNetworkLogging", "False") == "True";
            NetworkLogging.TCPNetworkClient = prefs.GetUserPreferences("TCPNetworkClient", "False") == "True";
        }

        static partial void SaveSettingsNetwork(UserPreferencesGeneric prefs)
        {
            // Each key here matches the one read in LoadSettingsNetwork, so saved values load back
            // unchanged.
            prefs.UpdateUserPreferences("NetworkFunctionsEnabled", NetworkBandAndChat.NetworkFunctionsEnabled.ToString());
            prefs.UpdateUserPreferences("NetworkThisClientName", NetworkBandAndChat.thisClientName);
            prefs.UpdateUserPreferences("NetworkServerName", NetworkBandAndChat.ServerName);
            prefs.UpdateUserPreferences("NetworkServerPort", NetworkBandAndChat.ServerPort.ToString());
            prefs.UpdateUserPreferences("TCPNetworkLogging", NetworkLogging.TCPNetworkLogging.ToString());
            prefs.UpdateUserPreferences("TCPNetworkClient", NetworkLogging.TCPNetworkClient.ToString());
        }
    }
}
