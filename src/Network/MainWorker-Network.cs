using System.Net;

namespace ZalleDor
{
    public static partial class MainWorker
    {
        static partial void LoadSettingsNetwork(UserPreferencesGeneric prefs)
        {
            NetworkBandAndChat.NetworkFunctionsEnabled = prefs.GetUserPerferences("NetworkFunctionsEnabled", "False") == "True";
            NetworkBandAndChat.thisClientName = prefs.GetUserPerferences("NetworkThisClientName", Dns.GetHostName());
            NetworkBandAndChat.ServerName = prefs.GetUserPerferences("NetworkServerName", "127.0.0.1");
            int port;
            NetworkBandAndChat.ServerPort = int.TryParse(prefs.GetUserPerferences("NetworkServerPort", "10500"), out port) ? port : 10500;
            NetworkLogging.TCPNetworkLogging = prefs.GetUserPerferences("TCPNetworkLogging", "False") == "True";
            NetworkLogging.TCPNetworkClient = prefs.GetUserPerferences("TCPNetworkClient", "False") == "True";
        }

        static partial void SaveSettingsNetwork(UserPreferencesGeneric prefs)
        {
            prefs.UpdateUserPreferences("NetworkFunctionsEnabled", NetworkBandAndChat.NetworkFunctionsEnabled.ToString());
            prefs.UpdateUserPreferences("NetworkThisClientName", NetworkBandAndChat.thisClientName);
            prefs.UpdateUserPreferences("NetworkServerName", NetworkBandAndChat.ServerName);
            prefs.UpdateUserPreferences("NetworkServerPort", NetworkBandAndChat.ServerPort.ToString());
            prefs.UpdateUserPreferences("TCPNetworkLogging", NetworkLogging.TCPNetworkLogging.ToString());
            prefs.UpdateUserPreferences("TCPNetworkClient", NetworkLogging.TCPNetworkClient.ToString());
        }
    }
}
