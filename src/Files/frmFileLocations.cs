using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Lists where the program keeps its files: the settings folder and file, the log file, the
    ///     backups, the shipped data folder, the country file in use and every other file in the
    ///     settings folder.
    /// </summary>
    public partial class frmFileLocations : Form
    {
        public frmFileLocations()
        {
            InitializeComponent();
        }

        private void frmFileLocations_Load(object sender, EventArgs e)
        {
            AddLocation("Log file", MainWorker.userPathFile);
            AddLocation("Settings folder", MainWorker.userPathSettings);
            AddLocation("Settings file", MainWorker.userPathSettings + "\\" + MainWorker.SettingsFileName);
            AddLocation("Backup folder", Backup.Folder());
            AddLocation("Country file", CountryList.CountryFilePath());
            AddLocation("Shared data folder", MainWorker.userPathShared);

            string[] listed = lvLocations.Items.Cast<ListViewItem>().Select(i => Path.GetFullPath(ToLocalPath(i.SubItems[1].Text))).ToArray();
            if (Directory.Exists(ToLocalPath(MainWorker.userPathSettings)))
            {
                foreach (string file in Directory.GetFiles(ToLocalPath(MainWorker.userPathSettings)).OrderBy(f => f))
                {
                    if (!listed.Contains(Path.GetFullPath(file)))
                    {
                        AddLocation("Other file", MainWorker.userPathSettings + "\\" + Path.GetFileName(file));
                    }
                }
            }
        }

        private void AddLocation(string what, string where)
        {
            ListViewItem item = new ListViewItem(what);
            item.SubItems.Add(where ?? "");
            lvLocations.Items.Add(item);
        }

        /// <summary>The program's "\"-separated paths as the file system here writes them.</summary>
        private static string ToLocalPath(string path)
        {
            return (path ?? "").Replace('\\', Path.DirectorySeparatorChar);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            StringBuilder text = new StringBuilder();
            foreach (ListViewItem item in lvLocations.Items)
            {
                text.AppendLine(item.Text + ": " + item.SubItems[1].Text);
            }
            Clipboard.SetText(text.ToString());
        }
    }
}
