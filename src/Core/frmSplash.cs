using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     The registration window: the user's call and password. Unregistered, the program logs up to 30
    ///     contacts. No password is valid in this build, so the check refuses every one.
    /// </summary>
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
            txtCall.Text = Variables.RegistrationCall;
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {
            // Without the settings folder nothing can be kept: the start-up ends and the program restarts.
            if (!ApplicationPath.DirectoryExists(MainWorker.userPathSettings))
            {
                DialogResult = DialogResult.Abort;
                Close();
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (txtCall.Text.Trim().Length == 0 || txtPassword.Text.Trim().Length == 0)
            {
                lblStatus.Text = "Please enter your call and the password you received for it.";
                return;
            }
            Variables.RegistrationCall = txtCall.Text.Trim().ToUpper();
            lblStatus.Text = "The password is not valid for " + Variables.RegistrationCall + ".  The program remains unregistered.";
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
