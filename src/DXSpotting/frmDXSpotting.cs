/*
 * Edits the static clsTelnet settings, shows the cluster's lines and sends typed commands to the
 * cluster. LoadSettingsToControls copies the settings into the controls. Saving checks the port
 * first, writes every control back and saves through MainWorker.SaveSettings. It then closes the
 * connection and, depending on Enabled and DataSource, stops there, reports that spots come from
 * the network server, or opens a new telnet connection. AppendLine and ShowStatus append to the
 * received box, and ShowStatus also sets the status label.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The DX spotting window (Settings > DX Spotting…, Configure…, Ctrl+D): the cluster settings, the lines
    ///     the cluster sends and a box for commands to the cluster. Closing it only hides it.
    /// </summary>
    public partial class frmDXSpotting : Form
    {
        /// <summary>
        /// When the received text grows past this many characters, it is cut to its last half,
        /// 15000 characters.
        /// </summary>
        private const int MaxReceivedLength = 30000;
        private readonly clsTelnet telnet;

        public frmDXSpotting(clsTelnet telnet)
        {
            this.telnet = telnet;
            InitializeComponent();
            FormFunctions.KeepHiddenWhenHandleIsRecreated(this);
            LoadSettingsToControls();
        }

        public void LoadSettingsToControls()
        {
            chkEnabled.Checked = clsTelnet.Enabled;
            txtHost.Text = clsTelnet.Host;
            txtPort.Text = clsTelnet.Port.ToString();
            // An empty stored login call falls back to the user's call, and a null user call gives
            // an empty box.
            txtLoginCall.Text = clsTelnet.LoginCall.Length > 0 ? clsTelnet.LoginCall : (Variables.userCall ?? "");
            // DataSource 0 is the own telnet connection and 1 is the network server. Any other
            // value leaves both radio buttons unchecked.
            rbOwnTelnet.Checked = clsTelnet.DataSource == 0;
            rbNetworkServer.Checked = clsTelnet.DataSource == 1;
            chkKeepAlive.Checked = clsTelnet.KeepAlive;
            chkAF.Checked = clsTelnet.ShowAF;
            chkAS.Checked = clsTelnet.ShowAS;
            chkEU.Checked = clsTelnet.ShowEU;
            chkNA.Checked = clsTelnet.ShowNA;
            chkOC.Checked = clsTelnet.ShowOC;
            chkSA.Checked = clsTelnet.ShowSA;
            chkPlayAudio.Checked = clsTelnet.PlayAudio;
            chkPlaySpeak.Checked = clsTelnet.PlaySpeak;
        }

        public void AppendLine(string line)
        {
            if (txtReceived.TextLength > MaxReceivedLength)
            {
                // For example, at 30001 characters Substring(30001 - 15000) keeps the last 15000
                // characters, and then the new line is appended.
                txtReceived.Text = txtReceived.Text.Substring(txtReceived.TextLength - MaxReceivedLength / 2);
            }
            txtReceived.AppendText(line + "\r\n");
        }

        public void ShowStatus(string status)
        {
            lblStatus.Text = status;
            AppendLine("*** " + status);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int port;
            // The port is checked before any setting is written, so a bad port leaves every
            // setting unchanged. IPEndPoint.MaxPort is 65535.
            if (!int.TryParse(txtPort.Text.Trim(), out port) || port < 1 || port > IPEndPoint.MaxPort)
            {
                MessageBox.Show("Please enter the cluster's port, a number from 1 to 65535.", "DX Spotting", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPort.Focus();
                return;
            }
            clsTelnet.Enabled = chkEnabled.Checked;
            clsTelnet.Host = txtHost.Text.Trim();
            clsTelnet.Port = port;
            clsTelnet.LoginCall = txtLoginCall.Text.Trim().ToUpper();
            clsTelnet.DataSource = rbNetworkServer.Checked ? 1 : 0;
            clsTelnet.KeepAlive = chkKeepAlive.Checked;
            clsTelnet.ShowAF = chkAF.Checked;
            clsTelnet.ShowAS = chkAS.Checked;
            clsTelnet.ShowEU = chkEU.Checked;
            clsTelnet.ShowNA = chkNA.Checked;
            clsTelnet.ShowOC = chkOC.Checked;
            clsTelnet.ShowSA = chkSA.Checked;
            clsTelnet.PlayAudio = chkPlayAudio.Checked;
            clsTelnet.PlaySpeak = chkPlaySpeak.Checked;
            MainWorker.SaveSettings();

            // The connection is closed in every case, so a new host or port is used on reopening,
            // and turning spotting off or switching to the network server leaves no connection
            // open.
            telnet.CloseTelnet();
            if (!clsTelnet.Enabled)
            {
                ShowStatus("DX spotting is off; the spot list goes at the next start.");
                return;
            }
            ResizeDXSpotting.ResizeForDXSpotting();
            if (clsTelnet.DataSource == 1)
            {
                ShowStatus("Spots come from the network server.");
                return;
            }
            telnet.OpenTelnet();
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            telnet.CloseTelnet();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // If sending fails, the typed command stays in the box so it can be sent again.
            if (!telnet.SendCommand(txtCommand.Text))
            {
                ShowStatus("Not connected to a DX cluster.");
                return;
            }
            txtCommand.Text = "";
            txtCommand.Focus();
        }

        private void txtCommand_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                btnSend_Click(sender, e);
            }
        }

        private void frmDXSpotting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into hiding. Other reasons, such as
            // the application exiting, close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
