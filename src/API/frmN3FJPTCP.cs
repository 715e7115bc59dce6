/*
 * Settings dialog for the API. The constructor fills the boxes from the current static settings,
 * and OK checks both ports and the client address before writing anything, then applies the
 * settings, opens or closes the server and saves.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Settings &gt; Application Program Interface (API): the program's API server and the address Transfer via API sends to.</summary>
    public partial class frmN3FJPTCP : Form
    {
        public frmN3FJPTCP()
        {
            InitializeComponent();
            chkEnabled.Checked = Variables.N3FJPTCPEnabled;
            txtPort.Text = N3FJPTCP.Port.ToString();
            chkSendKeypress.Checked = N3FJPTCP.SendKeypressValues > 0;
            txtClientAddress.Text = N3FJPAPIClient.ServerAddress;
            txtClientPort.Text = N3FJPAPIClient.ServerPort.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int port, clientPort;
            // Both ports must parse and lie from 1 to IPEndPoint.MaxPort (65535); one bad port
            // keeps the dialog open with nothing changed.
            if (!int.TryParse(txtPort.Text, out port) || port < 1 || port > IPEndPoint.MaxPort || !int.TryParse(txtClientPort.Text, out clientPort) || clientPort < 1 || clientPort > IPEndPoint.MaxPort)
            {
                MessageBox.Show("Please type port numbers from 1 to 65535.", "API", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtClientAddress.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please type the address of the logging program to transfer to.", "API", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Variables.N3FJPTCPEnabled = chkEnabled.Checked;
            N3FJPTCP.SendKeypressValues = chkSendKeypress.Checked ? 1 : 0;
            N3FJPAPIClient.ServerAddress = txtClientAddress.Text.Trim();
            N3FJPAPIClient.ServerPort = clientPort;
            // The listener is closed before a new port is set because Open returns at once while a
            // listener exists.
            if (N3FJPTCP.Port != port)
            {
                N3FJPTCP.Close();
                N3FJPTCP.Port = port;
            }
            // Runs even when the port is unchanged; Open does nothing when already listening.
            if (Variables.N3FJPTCPEnabled)
            {
                N3FJPTCP.Open();
            }
            else
            {
                N3FJPTCP.Close();
            }
            MainWorker.SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
