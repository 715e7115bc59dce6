/*
 * Shows the backup settings held in Backup and writes changes back only after the chosen folder
 * has been checked. OK assigns the values, saves the settings and then restarts the timer, so both
 * the saved preferences and the running timer see the new values.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Where the backups of the log file go, how often they are taken and whether one is taken on
    ///     close. OK saves the choices and restarts the backup timer with them.
    /// </summary>
    public partial class frmBackupOptions : Form
    {
        public frmBackupOptions()
        {
            InitializeComponent();
        }

        private void frmBackupOptions_Load(object sender, EventArgs e)
        {
            chkBackupEnabled.Checked = Backup.BackupEnabled;
            // NumericUpDown throws when Value is outside Minimum to Maximum, so the stored
            // interval is clamped to 1 to 1440 first; a stored 2000 shows as 1440.
            numInterval.Value = Math.Max(numInterval.Minimum, Math.Min(numInterval.Maximum, Backup.BackupIntervalMinutes));
            chkBackupOnClose.Checked = Backup.BackupOnCloseEnabled;
            txtFolder.Text = Backup.Folder();
            // An empty LastBackupFile is taken to mean that no backup has been written yet in this
            // session.
            lblLastBackup.Text = Backup.LastBackupFile == "" ? "No backup has been written in this session." : "Last backup: " + Backup.LastBackupFile;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Please select the folder for the backups of your log file.";
                dialog.SelectedPath = txtFolder.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtFolder.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed, and a folder that is empty after trimming keeps the
            // dialog open.
            string folder = txtFolder.Text.Trim();
            if (folder == "")
            {
                MessageBox.Show("Please enter the folder for your backups.", "Backup Folder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // CreateDirectory does nothing for an existing folder and creates any missing
                // parents, so it both prepares and tests the path; a failure keeps the dialog open
                // without changing any setting.
                Directory.CreateDirectory(folder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n\r\nThe folder " + folder + " can not be used for backups.", "Backup Folder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Backup.BackupEnabled = chkBackupEnabled.Checked;
            Backup.BackupIntervalMinutes = (int)numInterval.Value;
            Backup.BackupOnCloseEnabled = chkBackupOnClose.Checked;
            Backup.BackupFolder = folder;
            MainWorker.SaveSettings();
            Backup.StartBackupTimer();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
