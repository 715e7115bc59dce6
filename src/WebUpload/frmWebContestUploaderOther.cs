/*
 * Dialog that shows the uploader's static settings and its last result, then writes the settings
 * back and saves them. OK and Upload Now both save first, so an upload started here uses what the
 * window shows.
 */
using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>Settings > Web Upload Contest Status: the score server, the station's data, the interval, on/off, upload now.</summary>
    public partial class frmWebContestUploaderOther : Form
    {
        public frmWebContestUploaderOther()
        {
            InitializeComponent();
            chkEnabled.Checked = WebContestStatusUploader.UploadEnabled;
            txtURL.Text = WebContestStatusUploader.ServerURL;
            txtUser.Text = WebContestStatusUploader.UserName;
            // With no station call stored, the box is filled with the user's call, and
            // SaveToSettings then stores that call as the station call.
            txtCall.Text = WebContestStatusUploader.StationCall.Length > 0 ? WebContestStatusUploader.StationCall : (Variables.userCall ?? "");
            txtContest.Text = WebContestStatusUploader.ContestName;
            // The value is clamped to the spin box's 1 to 60 range, because setting Value outside
            // that range throws; a stored 90 shows as 60.
            numInterval.Value = Math.Max(numInterval.Minimum, Math.Min(numInterval.Maximum, WebContestStatusUploader.IntervalMinutes));
            lblResult.Text = WebContestStatusUploader.LastResult;
        }

        /// <summary>Keeps what the window shows in the settings and saves them.</summary>
        private void SaveToSettings()
        {
            bool wasEnabled = WebContestStatusUploader.UploadEnabled;
            WebContestStatusUploader.UploadEnabled = chkEnabled.Checked;
            WebContestStatusUploader.ServerURL = txtURL.Text.Trim();
            WebContestStatusUploader.UserName = txtUser.Text.Trim();
            WebContestStatusUploader.StationCall = txtCall.Text.Trim();
            WebContestStatusUploader.ContestName = txtContest.Text.Trim();
            WebContestStatusUploader.IntervalMinutes = (int)numInterval.Value;
            // Runs only when upload was off before; if it is now on, the minute count restarts, so
            // the first timed upload comes a full interval later.
            if (!wasEnabled)
            {
                WebContestStatusUploader.LoadPreferences();
            }
            MainWorker.SaveSettings();
        }

        private void btnUploadNow_Click(object sender, EventArgs e)
        {
            SaveToSettings();
            lblResult.Text = "Uploading...";
            // Lets the label repaint before UploadNow blocks the UI thread for the HTTP request.
            Application.DoEvents();
            lblResult.Text = WebContestStatusUploader.UploadNow();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveToSettings();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
