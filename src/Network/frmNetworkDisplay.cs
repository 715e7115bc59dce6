using System;
using System.Net;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Settings &gt; Network (Ctrl+N): the network settings, the chat with the other stations and the band each
    ///     station is on. Created once at start; closing it only hides it.
    /// </summary>
    public partial class frmNetworkDisplay : Form
    {
        private readonly NetworkBandAndChat nbac;

        public frmNetworkDisplay(NetworkBandAndChat nbac)
        {
            InitializeComponent();
            this.nbac = nbac;
            nbac.NewMessage += DisplayMessage;
            nbac.NetworkListChanged += DisplayStations;
            FormClosing += frmNetworkDisplay_FormClosing;
            chkNetworkEnabled.Checked = NetworkBandAndChat.NetworkFunctionsEnabled;
            txtThisName.Text = NetworkBandAndChat.thisClientName;
            txtServerName.Text = NetworkBandAndChat.ServerName;
            txtPort.Text = NetworkBandAndChat.ServerPort.ToString();
            radClient.Checked = NetworkLogging.TCPNetworkClient;
            radServer.Checked = !NetworkLogging.TCPNetworkClient;
            chkTCPLogging.Checked = NetworkLogging.TCPNetworkLogging;
            DisplayStations();
        }

        /// <summary>
        ///     Under Mono a change of ShowInTaskbar once the window exists makes a new window and leaves the old
        ///     one on the screen, which put this hidden form in front of the main window at start. So the value
        ///     is applied only before the window is made; a later change is only kept.
        /// </summary>
        public new bool ShowInTaskbar
        {
            get { return showInTaskbar; }
            set
            {
                showInTaskbar = value;
                if (!IsHandleCreated)
                {
                    base.ShowInTaskbar = value;
                }
            }
        }

        private bool showInTaskbar = true;

        /// <summary>Kept after the status once the logging method was changed, since a later status replaces the text.</summary>
        private string restartNote = "";

        private void frmNetworkDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int port;
            if (!int.TryParse(txtPort.Text, out port) || port < 1 || port > IPEndPoint.MaxPort)
            {
                MessageBox.Show("Please type a port number from 1 to 65535.", "Network", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtThisName.Text.Trim().Length == 0 || txtServerName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please type this PC's name and the server's name or address.", "Network", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            bool loggingChanged = NetworkLogging.TCPNetworkLogging != chkTCPLogging.Checked || NetworkLogging.TCPNetworkClient != radClient.Checked;
            nbac.StopService();
            NetworkBandAndChat.NetworkFunctionsEnabled = chkNetworkEnabled.Checked || chkTCPLogging.Checked;
            NetworkBandAndChat.thisClientName = txtThisName.Text.Trim();
            NetworkBandAndChat.ServerName = txtServerName.Text.Trim();
            NetworkBandAndChat.ServerPort = port;
            NetworkLogging.TCPNetworkClient = radClient.Checked;
            NetworkLogging.TCPNetworkLogging = chkTCPLogging.Checked;
            chkNetworkEnabled.Checked = NetworkBandAndChat.NetworkFunctionsEnabled;
            MainWorker.SaveSettings();
            nbac.StartService();
            lblStatus.Text = !NetworkBandAndChat.NetworkFunctionsEnabled ? "Network functions are off." : nbac.Status;
            if (loggingChanged)
            {
                restartNote = "  Restart the program for the new logging method to take effect.";
            }
            lblStatus.Text += restartNote;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtMessage.Text.Length == 0)
            {
                return;
            }
            string to = cboTo.Text.Length > 0 ? cboTo.Text : NetworkBandAndChat.AllStations;
            nbac.SendMessage(to, txtMessage.Text);
            txtChat.AppendText(NetworkBandAndChat.thisClientName + " to " + to + ": " + txtMessage.Text + "\r\n");
            txtMessage.Clear();
            txtMessage.Focus();
        }

        private void DisplayMessage(string message, string messageTo, string messageFrom)
        {
            txtChat.AppendText(message + "\r\n");
        }

        private void DisplayStations()
        {
            lstStations.Items.Clear();
            string to = cboTo.Text;
            cboTo.Items.Clear();
            cboTo.Items.Add(NetworkBandAndChat.AllStations);
            foreach (VariablesNetworkList n in NetworkList.Networklist)
            {
                lstStations.Items.Add(n.fldStationName + ": " + n.fldBand);
                if (n.fldStationName != NetworkBandAndChat.thisClientName)
                {
                    cboTo.Items.Add(n.fldStationName);
                }
            }
            cboTo.Text = to.Length > 0 ? to : NetworkBandAndChat.AllStations;
            if (nbac.Status.Length > 0)
            {
                lblStatus.Text = nbac.Status + restartNote;
            }
        }
    }
}
