/*
 * Shows Variables.VoiceNavigationEnabled as three radio buttons (0 off, 1 call prompt only, 2
 * every field), and on OK stores the chosen value and saves the settings.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Settings > Voice Navigation: no prompts, the call prompt only, or a prompt on every field.</summary>
    public partial class frmVoiceNavigation : Form
    {
        public frmVoiceNavigation()
        {
            InitializeComponent();
            rbEveryField.Checked = Variables.VoiceNavigationEnabled == 2;
            rbCallOnly.Checked = Variables.VoiceNavigationEnabled == 1;
            // Any stored value other than 1 or 2 shows as Off, so pressing OK then writes 0.
            rbOff.Checked = !rbEveryField.Checked && !rbCallOnly.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Variables.VoiceNavigationEnabled = rbEveryField.Checked ? 2 : rbCallOnly.Checked ? 1 : 0;
            MainWorker.SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
