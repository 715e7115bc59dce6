/*
 * Edits the rig settings, which are held as static properties on RigInterface, and opens or closes
 * the port through the RigInterface instance it is given. The constructor loads the two rigs'
 * type, port and baud, the polling interval and the two options into the controls, then starts the
 * status timer. Save & Open Port writes every control back, saves the settings, then opens the
 * port, or closes it when no rig type is chosen. The timer keeps the status line in step with the
 * polled frequency and mode.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Settings > Rig Interface (Ctrl+R): the rig's type, port, baud and polling; opens and closes its port.</summary>
    public partial class frmRigInterface : Form
    {
        private readonly RigInterface rig;

        public frmRigInterface(RigInterface rig)
        {
            InitializeComponent();
            this.rig = rig;
            string[] ports = SerialPort.GetPortNames();
            // Both rigs get the same port list, read once from the serial ports present.
            Fill(cboRig1, cboPort1, cboBaud1, ports, RigInterface.RigName, RigInterface.RigPort, RigInterface.RigBaud);
            Fill(cboRig2, cboPort2, cboBaud2, ports, RigInterface.Rig2Name, RigInterface.Rig2Port, RigInterface.Rig2Baud);
            // The stored interval is clamped to the control's range (100 to 10000) before it is
            // assigned. NumericUpDown throws on an out-of-range Value, so a stored 50 would fail;
            // clamped, it shows as 100.
            numPolling.Value = Math.Max(numPolling.Minimum, Math.Min(numPolling.Maximum, RigInterface.PollingInterval));
            chkReturnMode.Checked = RigInterface.ReturnMode;
            chkChangeWithBand.Checked = RigInterface.ChangeRigWhenChangingBandFromSoftware;
            ShowStatus();
            tmrStatus.Enabled = true;
        }

        private static void Fill(ComboBox type, ComboBox port, ComboBox baud, string[] ports, string name, string portName, int baudRate)
        {
            type.Items.AddRange(RigInterface.RigTypes);
            // A stored rig name that is not among the rig types falls back to "None".
            type.SelectedItem = Array.IndexOf(RigInterface.RigTypes, name) >= 0 ? name : "None";
            port.Items.AddRange(ports);
            // The port combo is not a drop-down list, so Text keeps a stored port name even when
            // that port is not present now.
            port.Text = portName;
            foreach (int b in RigInterface.BaudRates)
            {
                baud.Items.Add(b.ToString());
            }
            baud.SelectedItem = baudRate.ToString();
            // A stored baud rate that is not in the list leaves SelectedIndex at -1, so 9600 is
            // selected instead.
            if (baud.SelectedIndex < 0)
            {
                baud.SelectedItem = "9600";
            }
        }

        /// <summary>Keeps what the window shows in the settings and saves them.</summary>
        private void SaveToSettings()
        {
            RigInterface.RigName = (string)cboRig1.SelectedItem;
            RigInterface.RigPort = cboPort1.Text.Trim();
            RigInterface.RigBaud = int.Parse((string)cboBaud1.SelectedItem);
            RigInterface.Rig2Name = (string)cboRig2.SelectedItem;
            RigInterface.Rig2Port = cboPort2.Text.Trim();
            RigInterface.Rig2Baud = int.Parse((string)cboBaud2.SelectedItem);
            RigInterface.PollingInterval = (int)numPolling.Value;
            RigInterface.ReturnMode = chkReturnMode.Checked;
            RigInterface.ChangeRigWhenChangingBandFromSoftware = chkChangeWithBand.Checked;
            // The settings are saved only after every field has been copied back.
            MainWorker.SaveSettings();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            SaveToSettings();
            // "None" closes any open port instead of trying to open one.
            if (RigInterface.RigName == "None")
            {
                rig.ClosePort();
                lblStatus.Text = "Saved. No rig is set up.";
                return;
            }
            // OpenPort's true or false picks the message.
            lblStatus.Text = rig.OpenPort() ? "Port " + RigInterface.RigPort + " open." : "The rig does not answer on " + RigInterface.RigPort + ".";
        }

        private void btnClosePort_Click(object sender, EventArgs e)
        {
            rig.ClosePort();
            ShowStatus();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Follows the polled rig; a message of Save &amp; Open Port stays until polling starts.</summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            // The tick refreshes the line while the rig is being polled. After polling stops, it
            // refreshes once more, while the line still starts with "Polling", so the line turns
            // to "Port closed." and then stops changing.
            if (RigInterface.PollingRig || lblStatus.Text.StartsWith("Polling"))
            {
                ShowStatus();
            }
        }

        private void ShowStatus()
        {
            lblStatus.Text = RigInterface.PollingRig
                ? "Polling " + RigInterface.RigName + " on " + RigInterface.RigPort + ": " + RigInterface.strFrequency + " MHz " + RigInterface.strMode
                : "Port closed.";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The timer is stopped so that it does not tick against a closed form.
            tmrStatus.Enabled = false;
            base.OnFormClosed(e);
        }
    }
}
