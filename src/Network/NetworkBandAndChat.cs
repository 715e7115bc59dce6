using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public class NetworkBandAndChat
    {
        public delegate void NewMessageHandler(string message, string messageTo, string messageFrom);
        public delegate void NewBandOverlapHandler(string messageFrom);
        public delegate void NewDXSpotHandler(string line);
        public delegate void NewNetworkTransactionHandler(string transactionFrom, string transaction, string data);

        public NetworkBandAndChat()
        {
        }
        public event NewMessageHandler NewMessage;
        public event NewBandOverlapHandler NewBandOverlap;
        public event NewDXSpotHandler NewDXSpot;
        public event NewNetworkTransactionHandler NewNetworkTransaction;
        public void SendFromClientToServer(string message)
        {
            throw new NotImplementedException();
        }
        public void SendFromServerToClients(string message)
        {
            throw new NotImplementedException();
        }
        public void DistributeDXToOtherClients(string line)
        {
            throw new NotImplementedException();
        }
        public bool ClientConnectionStatus()
        {
            throw new NotImplementedException();
        }
        public void UpdateNetworkforBandAndMode()
        {
            throw new NotImplementedException();
        }
        public void StopService()
        {
            throw new NotImplementedException();
        }
        public static bool NetworkFunctionsEnabled;
        public static string ServerName;
        public static string thisClientName;
    }
}
