/*
 * Edits the history file options held in HistoryFile's static fields. The constructor copies those
 * fields into the controls and shows how many stations are loaded. Only OK writes anything back,
 * so Cancel leaves the settings untouched. OK checks the input, stores the values, saves every
 * setting and then reloads the history.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Settings > History File: the history file that fills names and grids, on or off.</summary>
    public partial class frmHistoryFile : Form
    {
        public frmHistoryFile()
        {
            InitializeComponent();
            chkUseHistoryFile.Checked = HistoryFile.HistoryFileEnabled;
            txtFile.Text = HistoryFile.HistoryFilePath;
            chkUpdateOnClose.Checked = HistoryFile.UpdateHistoryFileOnClose;
            lblStatus.Text = HistoryFile.Count > 0 ? HistoryFile.Count + " stations in the loaded history." : "No history loaded.";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // CheckFileExists is false, so a file that does not exist yet can be picked. The OK
            // check accepts such a file only when update on close is ticked.
            using (OpenFileDialog dialog = new OpenFileDialog { Title = "History File", CheckFileExists = false, Filter = "History files (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtFile.Text = dialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string file = txtFile.Text.Trim();
            // Returning here keeps the dialog open and changes nothing.
            if (chkUseHistoryFile.Checked && file.Length == 0)
            {
                MessageBox.Show(this, "Please choose a history file.", "History File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A missing file is rejected only when the history is on and update on close is off.
            // With the history off, any path is stored.
            if (chkUseHistoryFile.Checked && !chkUpdateOnClose.Checked && !File.Exists(file))
            {
                MessageBox.Show(this, file + " was not found.", "History File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The fields are assigned before saving and reloading, so both of those steps see the
            // new values.
            HistoryFile.HistoryFileEnabled = chkUseHistoryFile.Checked;
            HistoryFile.HistoryFilePath = file;
            HistoryFile.UpdateHistoryFileOnClose = chkUpdateOnClose.Checked;
            MainWorker.SaveSettings();
            HistoryFile.OpenHistoryFile();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
