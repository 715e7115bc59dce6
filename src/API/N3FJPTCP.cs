/*
 * Runs the program's API server. Open starts a TcpListener on the loopback address and an accept
 * thread, which gives each connected program its own reader thread. A reader joins lines until it
 * holds a "</CMD>" and posts the command to the form's thread with BeginInvoke; there
 * ProcessCommand acts on the entry controls, and the reply goes back to that client only. The
 * clients list is shared by the accept thread, the reader threads, Close and SendToAll, so every
 * access locks it. Writes to one socket lock that TcpClient, so a reply and a broadcast cannot
 * interleave their bytes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The program's API: a TCP server on 127.0.0.1:Port that other programs connect to. Each command and
    ///     each reply is one "&lt;CMD&gt;…&lt;/CMD&gt;" followed by CR LF (UTF-8):
    ///     &lt;CMD&gt;&lt;READ&gt;&lt;FIELD&gt;TXTENTRYCALL&lt;/FIELD&gt;&lt;/CMD&gt; reads an entry field,
    ///     &lt;CMD&gt;&lt;UPDATE&gt;&lt;FIELD&gt;…&lt;/FIELD&gt;&lt;VALUE&gt;…&lt;/VALUE&gt;&lt;/CMD&gt; sets one,
    ///     &lt;CMD&gt;&lt;ENTER&gt;&lt;/CMD&gt; logs the contact, &lt;CMD&gt;&lt;CWCOMMAND&gt;&lt;VALUE&gt;…&lt;/VALUE&gt;&lt;/CMD&gt;
    ///     and &lt;CMD&gt;&lt;CHANGEFREQ&gt;&lt;VALUE&gt;MHz&lt;/VALUE&gt;&lt;/CMD&gt;; each is answered by the same command
    ///     name followed by RESPONSE, or by &lt;CMD&gt;&lt;ERROR&gt;. The program tells every connected program of each
    ///     change of a field (&lt;CHANGE&gt;) and, when SendKeypressValues &gt; 0, of each key pressed (&lt;KEY&gt;).
    ///     A field is named by its control's name in capitals (TXTENTRYCALL, TXTENTRYGRID, LBLDIALOGUE…).
    /// </summary>
    public static class N3FJPTCP
    {
        /// <summary>
        /// Only whether it is above zero matters to the settings dialog, which stores 1 or 0.
        /// </summary>
        public static int SendKeypressValues;
        /// <summary>
        /// Read only by Open, so a new value takes effect after Close and Open.
        /// </summary>
        public static int Port = 10501;

        private static Form form;
        /// <summary>
        /// Starts empty, so ProcessCommand finds no field and answers with an error instead of
        /// failing if a command arrives before Initialize.
        /// </summary>
        private static List<Control> controls = new List<Control>();
        private static Label dialogueLabel;
        private static TcpListener listener;
        /// <summary>
        /// The list is also the lock object for its own changes.
        /// </summary>
        private static readonly List<TcpClient> clients = new List<TcpClient>();

        public static void Initialize(Form f, List<Control> entryControls, Label dialogue, RigInterface rig)
        {
            form = f;
            controls = entryControls;
            dialogueLabel = dialogue;
        }

        public static void Open()
        {
            // A second Open while listening does nothing, so the settings dialog can call it on
            // every OK.
            if (listener != null)
            {
                return;
            }
            try
            {
                listener = new TcpListener(IPAddress.Loopback, Port);
                listener.Start();
            }
            catch (SocketException ex)
            {
                // Reset so that IsOpen reports false and a later Open tries again, e.g. after the
                // port was already in use.
                listener = null;
                FormFunctions.SetTextToControl(form, dialogueLabel, "The API could not listen on port " + Port + ": " + ex.Message, 0, true);
                return;
            }
            // The thread keeps its own reference, so Close setting listener to null doesn't affect
            // it; stopping the listener makes AcceptTcpClient throw, which ends the thread.
            TcpListener l = listener;
            new Thread(() => AcceptClients(l)) { IsBackground = true, Name = "API server" }.Start();
        }

        public static void Close()
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            lock (clients)
            {
                // Closing a client ends its reader thread, whose Remove then finds nothing in the
                // emptied list.
                clients.ForEach(c => c.Close());
                clients.Clear();
            }
        }

        /// <summary>True while the API listens.</summary>
        public static bool IsOpen
        {
            get { return listener != null; }
        }

        public static void UpdateAllTextboxChanges(object sender, EventArgs e)
        {
            Control c = sender as Control;
            if (c != null)
            {
                // The sender's name in capitals becomes the FIELD, e.g. txtEntryCall showing W1AW
                // sends <CMD><CHANGE><FIELD>TXTENTRYCALL</FIELD><VALUE>W1AW</VALUE></CMD>.
                SendToAll("<CMD><CHANGE><FIELD>" + c.Name.ToUpperInvariant() + "</FIELD><VALUE>" + c.Text + "</VALUE></CMD>");
            }
        }

        public static void SendKeypress(string keyCode, string modifiers)
        {
            SendToAll("<CMD><KEY><KEYCODE>" + keyCode + "</KEYCODE><MODIFIERS>" + modifiers + "</MODIFIERS></CMD>");
        }

        /// <summary>Carries out one command (on the UI thread) and returns the reply.</summary>
        public static string ProcessCommand(string command)
        {
            // Both tags are read for every command; a missing tag gives "", which names no
            // control.
            string field = Field(command, "FIELD").ToUpperInvariant();
            string value = Field(command, "VALUE");
            // Matching ignores case: FIELD txtentrycall and TXTENTRYCALL both find the control
            // named txtEntryCall.
            Control control = controls.FirstOrDefault(c => c.Name.ToUpperInvariant() == field);
            if (command.StartsWith("<CMD><READ>"))
            {
                if (control == null)
                {
                    return Error("No field " + field);
                }
                return "<CMD><READRESPONSE><FIELD>" + field + "</FIELD><VALUE>" + control.Text + "</VALUE></CMD>";
            }
            if (command.StartsWith("<CMD><UPDATE>"))
            {
                if (control == null)
                {
                    return Error("No field " + field);
                }
                // The reply reads control.Text after the change, so it reports what the control
                // holds rather than echoing the value sent.
                control.Text = value;
                return "<CMD><UPDATERESPONSE><FIELD>" + field + "</FIELD><VALUE>" + control.Text + "</VALUE></CMD>";
            }
            if (command.StartsWith("<CMD><ENTER>"))
            {
                // A contact that is taken clears the entry fields (with TCP network logging it is listed
                // only once the server sends it back).
                Control call = controls.FirstOrDefault(c => c.Name == "txtEntryCall");
                // An empty call box before logging always gives NOT LOGGED.
                bool hadCall = call != null && call.Text.Length > 0;
                ((Form1)form).LogTheContact();
                return "<CMD><ENTERRESPONSE><VALUE>" + (hadCall && call.Text.Length == 0 ? "LOGGED" : "NOT LOGGED") + "</VALUE></CMD>";
            }
            if (command.StartsWith("<CMD><CWCOMMAND>"))
            {
                // The reply echoes the value as received; it does not report whether the
                // characters were sent.
                CW.APIProcessCWCommands(value);
                return "<CMD><CWCOMMANDRESPONSE><VALUE>" + value + "</VALUE></CMD>";
            }
            if (command.StartsWith("<CMD><CHANGEFREQ>"))
            {
                double mhz;
                // The invariant culture makes "14.025" parse the same on every system; "0",
                // negatives and non-numbers get an ERROR reply.
                if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out mhz) || mhz <= 0)
                {
                    return Error("Bad frequency " + value);
                }
                RigInterface.ChangeFrequency(mhz, true, false);
                return "<CMD><CHANGEFREQRESPONSE><VALUE>" + value + "</VALUE></CMD>";
            }
            return Error("Unknown command");
        }

        private static string Error(string text)
        {
            return "<CMD><ERROR><VALUE>" + text + "</VALUE></CMD>";
        }

        private static void AcceptClients(TcpListener l)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    // Any failure, including the one caused by Close stopping the listener, ends
                    // the accept thread.
                    client = l.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                lock (clients)
                {
                    clients.Add(client);
                }
                FormFunctions.SetTextToControl(form, dialogueLabel, "A program has connected to the API.", 0, true);
                // One thread per client, so a slow program doesn't hold up the others.
                new Thread(() => ReadClient(client)) { IsBackground = true, Name = "API client" }.Start();
            }
        }

        private static void ReadClient(TcpClient client)
        {
            try
            {
                StreamReader reader = new StreamReader(client.GetStream(), new UTF8Encoding(false));
                StringBuilder command = new StringBuilder();
                string line;
                // A command may span lines: they are joined with CR LF until the buffer holds
                // </CMD>, e.g. "<CMD><READ>" then "<FIELD>X</FIELD></CMD>" become one command.
                while ((line = reader.ReadLine()) != null)
                {
                    command.Append(line);
                    string text = command.ToString();
                    if (!text.Contains("</CMD>"))
                    {
                        command.Append("\r\n");
                        continue;
                    }
                    // The buffer is emptied before dispatch so the next command starts fresh; the
                    // lambda captures the separate string c.
                    command.Clear();
                    string c = text.Trim();
                    // BeginInvoke doesn't wait, so this thread keeps reading while commands queue
                    // on the form's thread in arrival order.
                    form.BeginInvoke((Action)(() =>
                    {
                        string reply;
                        try
                        {
                            reply = ProcessCommand(c);
                        }
                        catch (Exception ex)
                        {
                            reply = Error(ex.Message);
                        }
                        Send(client, reply);
                    }));
                }
            }
            catch
            {
            }
            // Reached both at end of stream and after any read error.
            lock (clients)
            {
                clients.Remove(client);
            }
            client.Close();
        }

        private static void SendToAll(string text)
        {
            List<TcpClient> list;
            lock (clients)
            {
                // A copy is taken under the lock and sent outside it, so a slow socket doesn't
                // block accepting or removing clients.
                list = clients.ToList();
            }
            list.ForEach(c => Send(c, text));
        }

        private static void Send(TcpClient client, string text)
        {
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text + "\r\n");
                lock (client)
                {
                    client.GetStream().Write(bytes, 0, bytes.Length);
                }
            }
            catch
            {
                // A failed write closes the client; its reader thread then ends and removes it
                // from the list.
                client.Close();
            }
        }

        private static string Field(string command, string tag)
        {
            int start = command.IndexOf("<" + tag + ">", StringComparison.Ordinal);
            if (start < 0)
            {
                return "";
            }
            // Skips past "<tag>", e.g. for VALUE in "<CMD><CHANGEFREQ><VALUE>14.025</VALUE></CMD>"
            // start moves 7 past the match and the result is 14.025.
            start += tag.Length + 2;
            int end = command.IndexOf("</" + tag + ">", start, StringComparison.Ordinal);
            return end < 0 ? "" : command.Substring(start, end - start);
        }
    }
}
