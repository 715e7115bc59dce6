/*
 * Edits the SuperCheckPartial static settings. The constructor fills the controls from those
 * settings and shows the resolved database path and the loaded call count. OK stores and saves the
 * settings, rereads the database when the feature is on, and warns when no calls were found. It
 * also closes any open match windows once the matches are not meant to go to a separate window.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Settings > Super Check Partial: on or off, main window or own window, the call database file.</summary>
    public partial class frmSuperCPSettings : Form
    {
        public frmSuperCPSettings()
        {
            InitializeComponent();
            chkEnabled.Checked = SuperCheckPartial.SCPEnabled;
            chkSeparateForm.Checked = SuperCheckPartial.showResultsOnSeparateForm;
            // FilePath is used instead of SCPFilePath, so an empty setting shows the shipped
            // MASTER.SCP path.
            txtFile.Text = SuperCheckPartial.FilePath;
            ShowCount();
        }

        private void ShowCount()
        {
            lblStatus.Text = SuperCheckPartial.Count > 0 ? SuperCheckPartial.Count + " calls in the loaded database." : "No call database loaded.";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = "Call Database File", Filter = "Call database (*.scp;*.txt)|*.scp;*.txt|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtFile.Text = dialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string file = txtFile.Text.Trim();
            string shipped = MainWorker.userPathShared + "\\" + SuperCheckPartial.DefaultFileName;
            // Storing "" for the shipped path keeps the setting on the default file. For example,
            // with userPathShared "C:\Shared", the box text "C:\Shared\MASTER.SCP" is stored as
            // "". The comparison is exact, so a path that differs only in letter case is stored as
            // typed.
            SuperCheckPartial.SCPFilePath = file == shipped ? "" : file;
            SuperCheckPartial.SCPEnabled = chkEnabled.Checked;
            SuperCheckPartial.showResultsOnSeparateForm = chkSeparateForm.Checked;
            MainWorker.SaveSettings();

            // The database is reread only when the feature is on. Turning it off leaves the loaded
            // calls as they were.
            if (SuperCheckPartial.SCPEnabled)
            {
                SuperCheckPartial.OpenSCPFile();
                // A count of zero covers both a missing file and a file holding only blank or #
                // lines.
                if (SuperCheckPartial.Count == 0)
                    MessageBox.Show(this, "No calls were found in " + SuperCheckPartial.FilePath + ".", "Super Check Partial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (!SuperCheckPartial.SCPEnabled || !SuperCheckPartial.showResultsOnSeparateForm)
            {
                // ToList takes a copy first, because closing a form removes it from OpenForms
                // during the loop.
                foreach (frmSCP open in Application.OpenForms.OfType<frmSCP>().ToList())
                    open.Close();
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
