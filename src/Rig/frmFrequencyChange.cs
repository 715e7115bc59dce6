/*
 * Retunes VFO A of the polled rig to a typed MHz value, leaving the mode as it is. Afterwards it
 * clears the box and sends focus back to the call box in the owner window.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Ctrl+F: a typed frequency (MHz) retunes the rig; then the call box has the focus again.</summary>
    public partial class frmFrequencyChange : Form
    {
        private readonly TextBox call;

        public frmFrequencyChange(TextBox call)
        {
            InitializeComponent();
            this.call = call;
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            double frequency;
            // Zero or negative values are refused. The text is selected so that typing again
            // replaces it.
            if (!double.TryParse(txtFrequency.Text.Trim(), out frequency) || frequency <= 0)
            {
                lblInfo.Text = "\"" + txtFrequency.Text + "\" is not a frequency in MHz.";
                txtFrequency.SelectAll();
                return;
            }
            // ChangeFrequency does nothing when no rig is polled, so this check is what lets the
            // label say so.
            if (!RigInterface.PollingRig)
            {
                lblInfo.Text = "No rig is being polled (Settings > Rig Interface...).";
                return;
            }
            RigInterface.ChangeFrequency(frequency, true, false);
            lblInfo.Text = "Rig sent to " + frequency.ToString("N5") + " MHz.";
            txtFrequency.Clear();
            // The owner is activated first so that the call box focus lands in the main window.
            if (Owner != null)
            {
                Owner.Activate();
            }
            call.Focus();
        }

        private void frmFrequencyChange_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
