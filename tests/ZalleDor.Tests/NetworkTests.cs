/*
 * Runs Form1's network functions end to end over loopback TCP, with each test starting Form1
 * through ProgramHost with network settings and a Peer acting as the other station. Peer exchanges
 * envelopes as length-prefixed UTF-8 strings, which is what BinaryWriter.Write and
 * BinaryReader.ReadString use. Reads that expect Form1 to answer go through Peer.Read, which pumps
 * the UI thread while it waits. Every test that starts a form ends in Stop inside finally, so a
 * failed assertion still closes the form and removes its saved settings. The last test needs no
 * socket and only round-trips a record through its text form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor.Tests
{
    public class NetworkTests
    {
        /// <summary>Another station's program, speaking the network envelopes over 127.0.0.1.</summary>
        private sealed class Peer : IDisposable
        {
            /// <summary>
            /// The reader and writer below wrap this client's one stream, so disposing the client
            /// ends both.
            /// </summary>
            private readonly TcpClient client;
            private readonly BinaryReader reader;
            private readonly BinaryWriter writer;

            public Peer(TcpClient c)
            {
                client = c;
                // A read with nothing arriving fails after 10000 ms, which is the only way Next or
                // WaitFor stop when their prefix never comes.
                client.ReceiveTimeout = 10000;
                // Both sides use UTF-8 so that the length prefix counts the same bytes the program
                // reads.
                reader = new BinaryReader(client.GetStream(), Encoding.UTF8);
                writer = new BinaryWriter(client.GetStream(), Encoding.UTF8);
            }

            /// <summary>
            /// Flush pushes the envelope out before Send returns, so the program can answer before
            /// the next Read.
            /// </summary>
            public void Send(string message) { writer.Write(message); writer.Flush(); }

            /// <summary>The next envelope that starts with prefix (others are skipped).</summary>
            public string Next(string prefix)
            {
                // There is no limit on skipped envelopes, so only the receive timeout ends this
                // loop if the prefix never arrives.
                while (true)
                {
                    string m = Read();
                    if (m.StartsWith(prefix)) return m;
                }
            }

            /// <summary>Reads while pumping the UI thread, which answers on it.</summary>
            public string Read()
            {
                return ProgramHost.Pumping(() => reader.ReadString());
            }

            /// <summary>Reads (without the UI thread) up to the envelope that starts with prefix.</summary>
            public void WaitFor(string prefix)
            {
                // The empty body discards each envelope that does not match, and the matching one
                // is consumed without being returned.
                while (!reader.ReadString().StartsWith(prefix)) { }
            }

            public void Dispose() { client.Close(); }
        }

        /// <summary>Closes Form1 and drops the settings it saved, so that the next start has the defaults again.</summary>
        internal static void Stop(Form1 form)
        {
            // The form is closed before the delete, so the settings it saves while closing are the
            // ones removed.
            ProgramHost.Close(form);
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "FENVIDEX", "Stew-Perry", "Settings.xml"));
        }

        private static Form1 StartServer(int port, bool tcpLogging)
        {
            // The arguments are setting name and value pairs: networking on, this station named
            // RUN1, and TCPNetworkClient False, so peers connect to this form as the server.
            return ProgramHost.StartForm1With("NetworkFunctionsEnabled", "True", "NetworkThisClientName", "RUN1", "NetworkServerName", "127.0.0.1",
                "NetworkServerPort", port.ToString(), "TCPNetworkClient", "False", "TCPNetworkLogging", tcpLogging.ToString());
        }

        private static Peer Connect(int port, string name)
        {
            // The HELO envelope names the peer right after connecting; the tests pass MULT2, the
            // same name that Ntwk puts in FROM.
            Peer p = new Peer(new TcpClient("127.0.0.1", port));
            p.Send("<BOR><HELO><FROM>" + name + "</FROM><EOR>");
            return p;
        }

        private static string Ntwk(string transaction, string data)
        {
            // For example, Ntwk("DELETE", "2") gives the envelope with TRANSACTION DELETE and
            // XMLDATA 2, which is how a delete names a record by its primary key.
            return "<BOR><NTWK><FROM>MULT2</FROM><TRANSACTION>" + transaction + "</TRANSACTION><XMLDATA>" + data + "</XMLDATA><EOR>";
        }

        private static VariablesQSORecord Contact(string call, int key)
        {
            // Records differ only by call and key; the key becomes fldPrimaryKey, which EDIT and
            // DELETE later use to find the record.
            return new VariablesQSORecord { fldCall = call, fldBand = "160", fldMode = "CW", fldModeContest = "CW", fldPrimaryKey = key,
                fldDateStr = "2026/12/18", fldTimeOnStr = "1200", fldGridR = "FN42", fldPoints = 1 };
        }

        [Fact]
        public void ChatMessagesTravelBothWaysThroughTheNetworkForm()
        {
            int port = ProgramHost.FreePort();
            Form1 form = StartServer(port, false);
            try
            {
                using (Peer peer = Connect(port, "MULT2"))
                {
                    peer.Send("<BOR><MESG><TO>ALL</TO><FROM>MULT2</FROM><MSGTXT>QRV on 40</MSGTXT><EOR>");
                    Label dialogue = ProgramHost.Get<Label>(form, "lblDialogue");
                    // Pump returns once the incoming chat text appears in the form's dialogue
                    // label.
                    ProgramHost.Pump(() => dialogue.Text.Contains("QRV on 40"));

                    ProgramHost.Click(form, "mnuShowFormNetwork_Click");
                    var display = ProgramHost.Get<frmNetworkDisplay>(form, "formNetworkDisplay");
                    // The network form's chat box shows the message as sender, colon, then text.
                    Assert.Contains("MULT2: QRV on 40", ProgramHost.Run(() => ProgramHost.Get<TextBox>(display, "txtChat").Text));
                    ProgramHost.Run(() =>
                    {
                        ProgramHost.Get<ComboBox>(display, "cboTo").Text = "MULT2";
                        ProgramHost.Get<TextBox>(display, "txtMessage").Text = "QSY to 80";
                    });
                    ProgramHost.Click(display, "btnSend_Click");
                    // Next skips any other envelopes the server sends before the chat message.
                    string mesg = peer.Next("<BOR><MESG>");
                    Assert.Contains("<TO>MULT2</TO><FROM>RUN1</FROM><MSGTXT>QSY to 80</MSGTXT>", mesg);

                    // A change of logging method asks for a restart, and the status shown after it keeps saying so.
                    ProgramHost.Run(() => ProgramHost.Get<CheckBox>(display, "chkTCPLogging").Checked = true);
                    ProgramHost.Click(display, "btnSave_Click");
                    // The one-second pump gives the status label time to settle before it is read.
                    DateTime until = DateTime.Now.AddSeconds(1);
                    ProgramHost.Pump(() => DateTime.Now > until);
                    Assert.Contains("Restart the program", ProgramHost.Run(() => ProgramHost.Get<Label>(display, "lblStatus").Text));

                    // Switched to client with nothing listening on the port: the status says it is connecting.
                    ProgramHost.Run(() => ProgramHost.Get<RadioButton>(display, "radClient").Checked = true);
                    ProgramHost.Click(display, "btnSave_Click");
                    until = DateTime.Now.AddSeconds(1);
                    ProgramHost.Pump(() => DateTime.Now > until);
                    // StartsWith is used because the status may go on after the ellipsis.
                    Assert.StartsWith("Connecting to 127.0.0.1:" + port + "...", ProgramHost.Run(() => ProgramHost.Get<Label>(display, "lblStatus").Text));
                }
            }
            finally { Stop(form); }
        }

        [Fact]
        public void StationOnTheSameBandRaisesTheOverlapAlert()
        {
            int port = ProgramHost.FreePort();
            Form1 form = StartServer(port, false);
            try
            {
                using (Peer peer = Connect(port, "MULT2"))
                {
                    // The band is read from the running form so the BAND envelope names the same
                    // band, which is what raises the alert.
                    string band = ProgramHost.Run(() => Variables.currentBand);
                    peer.Send("<BOR><BAND><FROM>MULT2</FROM><BANDTXT>" + band + "</BANDTXT><MODE>CW</MODE><EOR>");
                    Label dialogue = ProgramHost.Get<Label>(form, "lblDialogue");
                    ProgramHost.Pump(() => dialogue.Text.Contains("Careful, MULT2 is also on " + band));
                    // The peer's station and band are also kept in NetworkList.
                    Assert.Contains(NetworkList.Networklist, n => n.fldStationName == "MULT2" && n.fldBand == band);
                }
            }
            finally { Stop(form); }
        }

        [Fact]
        public void ServerSavesAClientsContactRelaysEditsAndDeletesAndResendsTheWholeLog()
        {
            int port = ProgramHost.FreePort();
            Form1 form = StartServer(port, true);
            try
            {
                using (Peer peer = Connect(port, "MULT2"))
                {
                    peer.Send(Ntwk("ADD", NetworkLogging.CreateStringRecord(Contact("K1ABC", 1))));
                    // The server sends the saved contact back as an NTWK envelope containing the
                    // call.
                    Assert.Contains("<FLDCALL>K1ABC</FLDCALL>", peer.Next("<BOR><NTWK>"));
                    peer.Send(Ntwk("ADD", NetworkLogging.CreateStringRecord(Contact("W9XYZ", 2))));
                    // The second echo is consumed so that later Next calls see only the replies to
                    // EDIT and DELETE.
                    peer.Next("<BOR><NTWK>");
                    ProgramHost.Pump(() => QSOList.QSOlist.Count == 2);
                    string file = ProgramHost.Run(() => MainWorker.userPathFile);
                    // The contacts are checked in the database file as well as in QSOList, ordered
                    // by key: K1ABC is key 1 and W9XYZ is key 2.
                    Assert.Equal(new[] { "K1ABC", "W9XYZ" }, ProgramHost.Run(() =>
                        AccessDatabaseManager.Query(file, "select * from tblContacts order by fldPrimaryKey").Select(q => q.fldCall).ToArray()));

                    // Key 1 with a new call, so the EDIT replaces K1ABC instead of adding a
                    // record.
                    VariablesQSORecord edited = Contact("K1ABD", 1);
                    peer.Send(Ntwk("EDIT", NetworkLogging.CreateStringRecord(edited)));
                    Assert.Contains("<TRANSACTION>EDIT</TRANSACTION>", peer.Next("<BOR><NTWK>"));
                    // DELETE carries only the primary key, here W9XYZ's key 2.
                    peer.Send(Ntwk("DELETE", "2"));
                    Assert.Contains("<TRANSACTION>DELETE</TRANSACTION><XMLDATA>2</XMLDATA>", peer.Next("<BOR><NTWK>"));
                    // After the edit and the delete, the only contact left is K1ABD.
                    ProgramHost.Pump(() => QSOList.QSOlist.Count == 1 && QSOList.QSOlist[0].fldCall == "K1ABD");
                    Assert.Equal(new[] { "K1ABD" }, ProgramHost.Run(() =>
                        AccessDatabaseManager.Query(file, "select * from tblContacts").Select(q => q.fldCall).ToArray()));
                    // A repeated delete removes nothing more, and the log keeps being checked.
                    peer.Send(Ntwk("DELETE", "2"));
                    peer.Next("<BOR><NTWK>");
                    // Both timers running again shows that the repeated delete left the form's
                    // checking active.
                    ProgramHost.Pump(() => ProgramHost.Get<Timer>(form, "fileTimer").Enabled && ProgramHost.Get<Timer>(form, "tmrTCPCheckRequest").Enabled);
                    Assert.Equal(1, ProgramHost.Run(() => MainWorker.CWContactCount));

                    // A client that asks for the log gets CLEAR, one GET per record, then LIST.
                    peer.Send("<BOR><NTWK><OPEN>");
                    Assert.Contains("<TRANSACTION>CLEAR</TRANSACTION>", peer.Next("<BOR><NTWK>"));
                    // There is one GET here because only one record remains.
                    string get = peer.Next("<BOR><NTWK>");
                    Assert.Contains("<TRANSACTION>GET</TRANSACTION>", get);
                    Assert.Equal("K1ABD", NetworkLogging.CreateQSORecord(StringFunctions.ParseFieldInXMLRecord(get, "XMLDATA")).fldCall);
                    Assert.Contains("<TRANSACTION>LIST</TRANSACTION>", peer.Next("<BOR><NTWK>"));

                    peer.Send("<BOR><NTWK><CHECK>");
                    // LAST stays 2 although record 2 was deleted, so it does not follow the keys
                    // of the remaining records.
                    Assert.Contains("<COUNT>1</COUNT><LAST>2</LAST>", peer.Next("<BOR><NTWK>"));
                }
            }
            finally { Stop(form); }
        }

        [Fact]
        public void ClientStartedLateAsksForAndReceivesTheServersWholeLog()
        {
            int port = ProgramHost.FreePort();
            // Here the test plays the server; the listener is started before Form1 so that the
            // client's connect finds it.
            TcpListener server = new TcpListener(IPAddress.Loopback, port);
            server.Start();
            // The server answers the client's request for the log at once, while the client is still starting.
            var answered = System.Threading.Tasks.Task.Run(() =>
            {
                // AcceptTcpClient blocks this task until Form1 connects.
                Peer p = new Peer(server.AcceptTcpClient());
                // WaitFor reads without pumping because this task runs off the UI thread.
                p.WaitFor("<BOR><NTWK><OPEN>");
                p.Send(Ntwk("CLEAR", ""));
                // Records go out in key order 7 then 3; the later assertion expects 3, 7, so the
                // client orders its list by key.
                p.Send(Ntwk("GET", NetworkLogging.CreateStringRecord(Contact("W9XYZ", 7))));
                p.Send(Ntwk("GET", NetworkLogging.CreateStringRecord(Contact("K1ABC", 3))));
                p.Send(Ntwk("LIST", ""));
                return p;
            });
            // TCPNetworkClient True makes this Form1 the client, connecting to the listener above.
            Form1 form = ProgramHost.StartForm1With("NetworkFunctionsEnabled", "True", "NetworkThisClientName", "MULT2", "NetworkServerName", "127.0.0.1",
                "NetworkServerPort", port.ToString(), "TCPNetworkClient", "True", "TCPNetworkLogging", "True");
            try
            {
                // The UI thread is pumped while waiting, so the starting form can connect and send
                // OPEN.
                ProgramHost.Pump(() => answered.IsCompleted);
                using (Peer client = answered.Result)
                {
                    Assert.True(ProgramHost.Run(() => ProgramHost.Get<NetworkBandAndChat>(form, "NBaC").ClientConnectionStatus()));
                    // Both QSOList and the displayed list must show the two records sent by the
                    // server.
                    ProgramHost.Pump(() => QSOList.QSOlist.Count == 2 && ProgramHost.Get<ListView>(form, "listView1").Items.Count == 2);
                    Assert.Equal(new[] { 3, 7 }, ProgramHost.Run(() => QSOList.QSOlist.Select(q => q.fldPrimaryKey).ToArray()));
                    Assert.Equal(2, ProgramHost.Run(() => ProgramHost.Get<ListView>(form, "listView1").Items.Count));

                    // A contact logged here goes to the server, and is listed once the server sends it back.
                    ProgramHost.Run(() =>
                    {
                        ProgramHost.Get<TextBox>(form, "txtEntryCall").Text = "N0CALL";
                        ProgramHost.Get<TextBox>(form, "txtEntryGrid").Text = "EM10";
                        form.LogTheContact();
                    });
                    // Logging a contact on the client sends it to the server as an ADD envelope.
                    string add = client.Next("<BOR><NTWK>");
                    Assert.Contains("<TRANSACTION>ADD</TRANSACTION>", add);
                    // The count is still 2 right after logging, so the client does not list the
                    // contact until the server sends it back.
                    Assert.Equal(2, QSOList.QSOlist.Count);
                    // The test echoes the ADD envelope as the server would, and the contact is
                    // then listed third.
                    client.Send(add);
                    ProgramHost.Pump(() => QSOList.QSOlist.Count == 3 && QSOList.QSOlist[2].fldCall == "N0CALL");
                }
            }
            finally
            {
                Stop(form);
                // The listener is stopped after the form is closed.
                server.Stop();
            }
        }

        [Fact]
        public void RecordTextRoundTripKeepsEveryFieldAndMarkupInValues()
        {
            VariablesQSORecord q = Contact("DL1ABC/P", 42);
            // Markup characters, ampersand and quotes in a value must survive the text form
            // unchanged.
            q.fldComments = "<b>5&9</b> 'tnx'";
            // A fractional point value checks that numbers are not rounded.
            q.fldPoints = 2.5;
            q.fldNameR = "";
            VariablesQSORecord back = NetworkLogging.CreateQSORecord(NetworkLogging.CreateStringRecord(q));
            // Each public field is compared; an original null is expected to come back as an empty
            // string.
            foreach (var f in typeof(VariablesQSORecord).GetFields())
                Assert.Equal(f.GetValue(q) ?? "", f.GetValue(back));
        }
    }
}
