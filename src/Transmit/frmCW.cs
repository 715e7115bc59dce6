/*
 * Copies the CW settings from the static CW class into the dialog's controls, and on OK writes
 * them back and saves them through MainWorker.SaveSettings. Out-of-range stored values are pulled
 * into range before they are shown. Before OK writes anything, it stops any sending and closes
 * both the serial port and the Winkey connection. Only keying option 3 reopens a connection
 * straight away. Cancel just closes, so nothing is written.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>CW Setup (Ctrl+W): the keying, its port, the speed, F1's repeat delay and the F1–F11 messages.</summary>
    public partial class frmCW : Form
    {
        public frmCW()
        {
            InitializeComponent();
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            // A stored index past the end of the list falls back to the first choice; for example,
            // 5 with four items shows item 0.
            cboKeying.SelectedIndex = CW.KeyingOption < cboKeying.Items.Count ? CW.KeyingOption : 0;
            cboPort.Text = CW.comPortName ?? "";
            // Clamps the stored speed into the spinner's range, because assigning an out-of-range
            // Value would throw; a speed above Maximum shows as Maximum.
            nudWPM.Value = Math.Max(nudWPM.Minimum, Math.Min(nudWPM.Maximum, CW.WordsPerMinute));
            nudRepeat.Value = Math.Max(nudRepeat.Minimum, Math.Min(nudRepeat.Maximum, (decimal)CW.RepeatDelay));
            txtF1.Text = CW.F1String;
            txtF2.Text = CW.F2String;
            txtF3.Text = CW.F3String;
            txtF4.Text = CW.F4String;
            txtF5.Text = CW.F5String;
            txtF6.Text = CW.F6String;
            txtF7.Text = CW.F7String;
            txtF8.Text = CW.F8String;
            txtF9.Text = CW.F9String;
            txtF10.Text = CW.F10String;
            txtF11.Text = CW.F11String;
            chkShowMini.Checked = CW.ShowMiniOnStartup;
        }

        /// <summary>Keeps the settings, and with Winkey keying opens the keyer at once so a wrong port shows now.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Sending stops and both connections close before the new values are written, so
            // nothing keeps running on the old port or speed.
            CW.StopSendingNow();
            CW.ClosePort();
            Winkey.CloseWinkey();
            // SelectedIndex is -1 when nothing is chosen, and Math.Max stores that as 0.
            CW.KeyingOption = Math.Max(0, cboKeying.SelectedIndex);
            // Blank or whitespace-only port text is stored as null, which the keyboard buffer
            // tests before it opens the port.
            CW.comPortName = cboPort.Text.Trim().Length > 0 ? cboPort.Text.Trim() : null;
            CW.WordsPerMinute = (int)nudWPM.Value;
            CW.RepeatDelay = (double)nudRepeat.Value;
            CW.F1String = txtF1.Text;
            CW.F2String = txtF2.Text;
            CW.F3String = txtF3.Text;
            CW.F4String = txtF4.Text;
            CW.F5String = txtF5.Text;
            CW.F6String = txtF6.Text;
            CW.F7String = txtF7.Text;
            CW.F8String = txtF8.Text;
            CW.F9String = txtF9.Text;
            CW.F10String = txtF10.Text;
            CW.F11String = txtF11.Text;
            CW.ShowMiniOnStartup = chkShowMini.Checked;
            MainWorker.SaveSettings();
            // Only Winkey keying opens here; the keyboard buffer opens the port for options 1 and
            // 2 when it sends.
            if (CW.KeyingOption == 3)
            {
                Winkey.OpenWinkey(CW.comPortName);
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
