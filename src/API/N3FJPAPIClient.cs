using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Talks to another logging program's API at ServerAddress:ServerPort, in the same "&lt;CMD&gt;…&lt;/CMD&gt;" CR LF
    ///     format as the program's own API (N3FJPTCP). File &gt; Transfer via API sends each contact of the log as
    ///     &lt;CMD&gt;&lt;ADDDIRECT&gt;&lt;EXCLUDEDUPES&gt;TRUE|FALSE&lt;/EXCLUDEDUPES&gt;record&lt;/CMD&gt; (the record as
    ///     NetworkLogging.CreateStringRecord writes it), answered by
    ///     &lt;CMD&gt;&lt;ADDDIRECTRESPONSE&gt;&lt;VALUE&gt;ADDED|DUPE&lt;/VALUE&gt;&lt;/CMD&gt;. While that connection is open, tabbing
    ///     from the call asks &lt;CMD&gt;&lt;CHECKLOG&gt;&lt;FIELD&gt;COUNTRYWORKED&lt;/FIELD&gt;&lt;VALUE&gt;entity&lt;/VALUE&gt;&lt;/CMD&gt;,
    ///     answered by &lt;CMD&gt;&lt;CHECKLOGRESPONSE&gt;…&lt;COUNT&gt;n&lt;/COUNT&gt;&lt;/CMD&gt;.
    /// </summary>
    public static class N3FJPAPIClient
    {
        public static string ServerAddress = "127.0.0.1";
        public static int ServerPort = 10502;

        private static TcpClient client;
        private static StreamReader reader;

        /// <summary>Sends every contact of the log to the other program; value "TRUE" asks it to leave out duplicates.</summary>
        public static void AddDirect(string value)
        {
            int added = 0, dupes = 0;
            try
            {
                if (!Connect())
                {
                    return;
                }
                foreach (VariablesQSORecord q in QSOList.QSOlist.ToList())
                {
                    string reply = Ask("<CMD><ADDDIRECT><EXCLUDEDUPES>" + value + "</EXCLUDEDUPES>" + NetworkLogging.CreateStringRecord(q) + "</CMD>");
                    if (reply.Contains("<VALUE>DUPE</VALUE>"))
                    {
                        dupes++;
                    }
                    else
                    {
                        added++;
                    }
                }
            }
            catch (Exception ex)
            {
                CloseClient();
                MessageBox.Show("The transfer stopped after " + added + " contacts.\r\n\r\n" + ex.Message, "Transfer via API", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            MessageBox.Show(added + " contacts sent to the logging program at " + ServerAddress + ":" + ServerPort + (dupes > 0 ? ", " + dupes + " left out as duplicates." : "."), "Transfer via API", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>While the other program is connected, tells in the dialogue when an entity is not yet in its log.</summary>
        public static void CheckMasterFileForEntity(string entity, Label dialogue, string fieldName)
        {
            if (client == null || string.IsNullOrEmpty(entity))
            {
                return;
            }
            try
            {
                string reply = Ask("<CMD><CHECKLOG><FIELD>" + fieldName + "</FIELD><VALUE>" + entity + "</VALUE></CMD>");
                if (reply.Contains("<COUNT>0</COUNT>"))
                {
                    dialogue.Text = entity + " is not in the other logging program's log yet!";
                }
            }
            catch
            {
                CloseClient();
            }
        }

        public static void CloseClient()
        {
            if (client != null)
            {
                client.Close();
                client = null;
                reader = null;
            }
        }

        private static bool Connect()
        {
            if (client != null && client.Connected)
            {
                return true;
            }
            CloseClient();
            try
            {
                TcpClient c = new TcpClient();
                c.Connect(ServerAddress, ServerPort);
                c.ReceiveTimeout = 5000;
                client = c;
                reader = new StreamReader(client.GetStream(), new UTF8Encoding(false));
                return true;
            }
            catch (SocketException ex)
            {
                MessageBox.Show("No logging program answers at " + ServerAddress + ":" + ServerPort + ". Start it, turn its API on and try again.\r\n\r\n" + ex.Message, "Transfer via API", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

        /// <summary>Sends one command and returns the reply to it.</summary>
        private static string Ask(string command)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(command + "\r\n");
            client.GetStream().Write(bytes, 0, bytes.Length);
            string reply = "";
            while (!reply.Contains("</CMD>"))
            {
                string line = reader.ReadLine();
                if (line == null)
                {
                    throw new IOException("The logging program closed the connection.");
                }
                reply += line;
            }
            return reply;
        }
    }
}
