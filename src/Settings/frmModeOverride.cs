using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Sets or clears MainWorker.ModeOverride, the mode every contact is logged with (MainWorker.OverrideMode
    ///     puts it into the mode field when a contact is logged). The main window's dialogue line tells what
    ///     was done, and the recent contacts heading shows the override while it is on.
    /// </summary>
    public partial class frmModeOverride : Form
    {
        private const string OverrideText = " - Mode Override: ";
        private readonly Label dialogue;
        private readonly Label recentContacts;

        public frmModeOverride(Label dialogue, Label recentContacts)
        {
            InitializeComponent();
            this.dialogue = dialogue;
            this.recentContacts = recentContacts;
            cboMode.Text = MainWorker.ModeOverride.Length > 0 ? MainWorker.ModeOverride : Variables.currentMode;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string mode = cboMode.Text.Trim().ToUpper();
            if (mode.Length == 0)
            {
                btnClear_Click(sender, e);
                return;
            }
            MainWorker.ModeOverride = mode;
            dialogue.Text = "Mode override on: every contact is logged as " + mode + ". Press Ctrl+Shift+M to clear it.";
            recentContacts.Text = HeadingWithoutOverride() + OverrideText + mode;
            DialogResult = DialogResult.OK;
            Close();
        }

        // The heading as the list shows it ("Recent Contacts", "All Contacts"), without an override shown.
        private string HeadingWithoutOverride()
        {
            int at = recentContacts.Text.IndexOf(OverrideText);
            return at < 0 ? recentContacts.Text : recentContacts.Text.Substring(0, at);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            MainWorker.ModeOverride = "";
            dialogue.Text = "Mode override off.";
            recentContacts.Text = HeadingWithoutOverride();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
