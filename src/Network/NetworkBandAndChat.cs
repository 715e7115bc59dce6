using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ZalleDor
{
    /// <summary>
    ///     Band status, chat, spots and TCP logging between the PCs of a station. One PC is the server
    ///     (NetworkLogging.TCPNetworkClient false): it listens on ServerPort and relays what a client sends.
    ///     The others are clients that connect to ServerName:ServerPort and reconnect when the link drops.
    ///     Each message is one "&lt;BOR&gt;…" envelope, sent as a length-prefixed UTF-8 string.
    ///     What arrives is raised on the thread that created this object (Form1's), in arrival order.
    /// </summary>
    public class NetworkBandAndChat
    {
        public delegate void NewMessageHandler(string message, string messageTo, string messageFrom);
        public delegate void NewBandOverlapHandler(string messageFrom);
        public delegate void NewDXSpotHandler(string line);
        public delegate void NewNetworkTransactionHandler(string transactionFrom, string transaction, string data);

        public event NewMessageHandler NewMessage;
        public event NewBandOverlapHandler NewBandOverlap;
        public event NewDXSpotHandler NewDXSpot;

        /// <summary>
        ///     A client asks for the whole log as soon as it connects, which can be before Form1 listens (while
        ///     it is still starting); the transactions that arrive before then wait and are raised, in order,
        ///     once it listens.
        /// </summary>
        public event NewNetworkTransactionHandler NewNetworkTransaction
        {
            add
            {
                newNetworkTransaction += value;
                Post(RaiseWaitingTransactions);
            }
            remove
            {
                newNetworkTransaction -= value;
            }
        }

        private NewNetworkTransactionHandler newNetworkTransaction;
        private readonly List<string[]> waitingTransactions = new List<string[]>();

        /// <summary>Raised (on the creating thread) when the list of stations or their bands changes.</summary>
        public event Action NetworkListChanged;

        public static bool NetworkFunctionsEnabled;
        public static string ServerName = "127.0.0.1";
        public static string thisClientName = Dns.GetHostName();
        public static int ServerPort = 10500;

        public const string AllStations = "ALL";

        private class Station
        {
            public TcpClient Client;
            public BinaryWriter Writer;
            public string Name = "";
        }

        private readonly SynchronizationContext context;
        private readonly List<Station> clients = new List<Station>();
        private TcpListener listener;
        private volatile Station server;
        private volatile bool running;

        public NetworkBandAndChat()
        {
            context = SynchronizationContext.Current;
            StartService();
        }

        /// <summary>Starts the server or the client, as the settings say; does nothing while network functions are off.</summary>
        public void StartService()
        {
            if (!NetworkFunctionsEnabled || running)
            {
                return;
            }
            running = true;
            NetworkList.Networklist.Clear();
            UpdateStation(thisClientName, Variables.currentBand);
            if (!NetworkLogging.TCPNetworkClient)
            {
                try
                {
                    listener = new TcpListener(IPAddress.Any, ServerPort);
                    listener.Start();
                }
                catch (SocketException ex)
                {
                    listener = null;
                    running = false;
                    Status = "The server could not listen on port " + ServerPort + ": " + ex.Message;
                    return;
                }
                Status = "Waiting for clients on port " + ServerPort + ".";
                new Thread(AcceptClients) { IsBackground = true, Name = "Network server" }.Start();
            }
            else
            {
                Status = "Connecting to " + ServerName + ":" + ServerPort + "...";
                new Thread(ConnectToServer) { IsBackground = true, Name = "Network client" }.Start();
            }
        }

        public void StopService()
        {
            running = false;
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            lock (clients)
            {
                foreach (Station s in clients)
                {
                    s.Client.Close();
                }
                clients.Clear();
            }
            Station connection = server;
            server = null;
            if (connection != null)
            {
                connection.Client.Close();
            }
        }

        /// <summary>True when this PC can log over the network: the server is running, or this client is connected to it.</summary>
        public bool ClientConnectionStatus()
        {
            if (!running)
            {
                return false;
            }
            return !NetworkLogging.TCPNetworkClient || server != null;
        }

        /// <summary>
        ///     A client sends the envelope to the server. On the server the envelope is handled as if a client
        ///     had sent it (routed to its addressee, applied and relayed).
        /// </summary>
        public void SendFromClientToServer(string message)
        {
            if (!running)
            {
                return;
            }
            if (!NetworkLogging.TCPNetworkClient)
            {
                Dispatch(null, message);
                return;
            }
            Station connection = server;
            if (connection != null)
            {
                Send(connection, message);
            }
        }

        /// <summary>The server sends the envelope to every client and applies it itself.</summary>
        public void SendFromServerToClients(string message)
        {
            if (!running || NetworkLogging.TCPNetworkClient)
            {
                return;
            }
            SendToClients(message, null);
            Dispatch(null, message);
        }

        /// <summary>Passes one cluster spot line on to the other PCs, whose DX source is the server.</summary>
        public void DistributeDXToOtherClients(string line)
        {
            SendToOtherStations("<BOR><DXSP><FROM>" + thisClientName + "</FROM><SPOT>" + line + "</SPOT><EOR>");
        }

        /// <summary>Tells the other PCs this station's current band and mode.</summary>
        public void UpdateNetworkforBandAndMode()
        {
            UpdateStation(thisClientName, Variables.currentBand);
            SendToOtherStations(BandAndMode());
        }

        /// <summary>Sends a chat message to one station, or to all with AllStations.</summary>
        public void SendMessage(string messageTo, string text)
        {
            SendFromClientToServer("<BOR><MESG><TO>" + messageTo + "</TO><FROM>" + thisClientName + "</FROM><MSGTXT>" + text + "</MSGTXT><EOR>");
        }

        private void AcceptClients()
        {
            TcpListener l = listener;
            while (running && l != null)
            {
                Station s = new Station();
                try
                {
                    s.Client = l.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                s.Writer = new BinaryWriter(s.Client.GetStream(), Encoding.UTF8);
                lock (clients)
                {
                    clients.Add(s);
                }
                new Thread(() => ReadStation(s)) { IsBackground = true, Name = "Network station" }.Start();
            }
        }

        private void ConnectToServer()
        {
            while (running)
            {
                Station s = new Station { Name = ServerName };
                try
                {
                    s.Client = new TcpClient(ServerName, ServerPort);
                    s.Writer = new BinaryWriter(s.Client.GetStream(), Encoding.UTF8);
                    Send(s, "<BOR><HELO><FROM>" + thisClientName + "</FROM><EOR>");
                    Send(s, BandAndMode());
                    server = s;
                    Post(() => SetStatus("Connected to " + ServerName + "."));
                    if (NetworkLogging.TCPNetworkLogging)
                    {
                        // A client keeps no log of its own: it asks for the server's whole log at once.
                        Send(s, "<BOR><NTWK><OPEN>");
                    }
                    ReadStation(s);
                }
                catch
                {
                }
                if (server == s)
                {
                    server = null;
                }
                if (s.Client != null)
                {
                    s.Client.Close();
                }
                for (int i = 0; running && i < 30; i++)
                {
                    Thread.Sleep(100);
                }
            }
        }

        private void ReadStation(Station s)
        {
            try
            {
                BinaryReader reader = new BinaryReader(s.Client.GetStream(), Encoding.UTF8);
                while (running)
                {
                    string message = reader.ReadString();
                    Dispatch(s, message);
                }
            }
            catch
            {
            }
            lock (clients)
            {
                clients.Remove(s);
            }
            s.Client.Close();
        }

        private void Send(Station s, string message)
        {
            try
            {
                lock (s)
                {
                    s.Writer.Write(message);
                    s.Writer.Flush();
                }
            }
            catch
            {
                s.Client.Close();
            }
        }

        /// <summary>The server sends the envelope to its clients, a client to the server (which relays it); neither applies it itself.</summary>
        private void SendToOtherStations(string message)
        {
            if (!NetworkLogging.TCPNetworkClient)
            {
                SendToClients(message, null);
            }
            else
            {
                SendFromClientToServer(message);
            }
        }

        /// <summary>The envelope that tells this station's current band and mode.</summary>
        private static string BandAndMode()
        {
            return "<BOR><BAND><FROM>" + thisClientName + "</FROM><BANDTXT>" + Variables.currentBand + "</BANDTXT><MODE>" + Variables.currentMode + "</MODE><EOR>";
        }

        private void SendToClients(string message, Station except)
        {
            List<Station> list;
            lock (clients)
            {
                list = clients.ToList();
            }
            foreach (Station s in list.Where(x => x != except))
            {
                Send(s, message);
            }
        }

        private void Post(Action a)
        {
            if (context != null)
            {
                context.Post(_ => a(), null);
            }
            else
            {
                a();
            }
        }

        private void Dispatch(Station from, string message)
        {
            Post(() => Handle(from, message));
        }

        /// <summary>Handles one envelope; from is the client it came from (null: this PC, or the server on a client).</summary>
        private void Handle(Station from, string message)
        {
            bool isServer = !NetworkLogging.TCPNetworkClient;
            if (message.StartsWith("<BOR><HELO>"))
            {
                if (!isServer || from == null)
                {
                    return;
                }
                from.Name = Field(message, "FROM");
                foreach (VariablesNetworkList n in NetworkList.Networklist.ToList())
                {
                    Send(from, "<BOR><BAND><FROM>" + n.fldStationName + "</FROM><BANDTXT>" + n.fldBand + "</BANDTXT><EOR>");
                }
                if (NetworkLogging.TCPNetworkLogging)
                {
                    SetStatus(from.Name + " has connected.");
                }
            }
            else if (message.StartsWith("<BOR><MESG>"))
            {
                string to = Field(message, "TO");
                string sender = Field(message, "FROM");
                if (isServer)
                {
                    if (to == AllStations)
                    {
                        SendToClients(message, from);
                    }
                    else
                    {
                        List<Station> list;
                        lock (clients)
                        {
                            list = clients.Where(s => s.Name == to && s != from).ToList();
                        }
                        list.ForEach(s => Send(s, message));
                    }
                }
                if ((to == AllStations || to == thisClientName) && from != null)
                {
                    NewMessage?.Invoke(sender + ": " + Field(message, "MSGTXT"), to, sender);
                }
            }
            else if (message.StartsWith("<BOR><BAND>"))
            {
                string station = Field(message, "FROM");
                string band = Field(message, "BANDTXT");
                if (isServer)
                {
                    SendToClients(message, from);
                }
                UpdateStation(station, band);
                if (station != thisClientName && band.Length > 0 && band == Variables.currentBand)
                {
                    NewBandOverlap?.Invoke(station);
                }
            }
            else if (message.StartsWith("<BOR><DXSP>"))
            {
                if (isServer)
                {
                    SendToClients(message, from);
                }
                NewDXSpot?.Invoke(Field(message, "SPOT"));
            }
            else if (message.StartsWith("<BOR><NTWK><CHECK>"))
            {
                if (isServer && from != null)
                {
                    Send(from, Transaction("CHECK", "<COUNT>" + MainWorker.CCounter + "</COUNT><LAST>" + MainWorker.LastLoadedPrimaryKeyNumberIncrement + "</LAST>"));
                }
            }
            else if (message.StartsWith("<BOR><NTWK><OPEN>"))
            {
                if (isServer && from != null)
                {
                    SendWholeLog(from);
                }
            }
            else if (message.StartsWith("<BOR><NTWK>"))
            {
                if (isServer && from != null)
                {
                    // The sender applies its own change only when the server sends it back.
                    SendToClients(message, null);
                }
                string[] transaction = { Field(message, "FROM"), Field(message, "TRANSACTION"), Field(message, "XMLDATA") };
                if (newNetworkTransaction == null || waitingTransactions.Count > 0)
                {
                    waitingTransactions.Add(transaction);
                }
                else
                {
                    newNetworkTransaction(transaction[0], transaction[1], transaction[2]);
                }
            }
        }

        private void RaiseWaitingTransactions()
        {
            while (newNetworkTransaction != null && waitingTransactions.Count > 0)
            {
                string[] transaction = waitingTransactions[0];
                waitingTransactions.RemoveAt(0);
                newNetworkTransaction(transaction[0], transaction[1], transaction[2]);
            }
        }

        /// <summary>A full resend of the server's log to one client: CLEAR, one GET per record in key order, then LIST.</summary>
        private void SendWholeLog(Station s)
        {
            Send(s, Transaction("CLEAR", ""));
            foreach (VariablesQSORecord q in QSOList.QSOlist.OrderBy(x => x.fldPrimaryKey).ToList())
            {
                Send(s, Transaction("GET", NetworkLogging.CreateStringRecord(q)));
            }
            Send(s, Transaction("LIST", ""));
        }

        private static string Transaction(string transaction, string data)
        {
            return "<BOR><NTWK><FROM>" + thisClientName + "</FROM><TRANSACTION>" + transaction + "</TRANSACTION><XMLDATA>" + data + "</XMLDATA><EOR>";
        }

        private void UpdateStation(string station, string band)
        {
            VariablesNetworkList n = NetworkList.Networklist.Find(x => x.fldStationName == station);
            if (n == null)
            {
                n = new VariablesNetworkList { fldStationName = station };
                NetworkList.Networklist.Add(n);
            }
            n.fldBand = band;
            Post(() => NetworkListChanged?.Invoke());
        }

        private void SetStatus(string text)
        {
            Status = text;
            NetworkListChanged?.Invoke();
        }

        /// <summary>The last connection event, shown on the network form.</summary>
        public string Status = "";

        /// <summary>The text between &lt;tag&gt; and the last &lt;/tag&gt; of an envelope ("" when missing).</summary>
        private static string Field(string message, string tag)
        {
            int start = message.IndexOf("<" + tag + ">", StringComparison.Ordinal);
            if (start < 0)
            {
                return "";
            }
            start += tag.Length + 2;
            int end = message.LastIndexOf("</" + tag + ">", StringComparison.Ordinal);
            return end < start ? "" : message.Substring(start, end - start);
        }
    }
}
