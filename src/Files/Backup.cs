using System;
using System.IO;

namespace ZalleDor
{
    /// <summary>
    ///     Backups of the log file: each one is a dated copy of the current .mdb file in the backup
    ///     folder, a file that File > Open can load again. PrimaryBackup writes one whenever it is called
    ///     (the handlers call it before they rebuild or prune the log); the timer writes one every
    ///     interval while the log has changed, and BackupOnClose one when the program closes. The timer
    ///     and the backup on close are off until the user turns them on in frmBackupOptions.
    /// </summary>
    public static class Backup
    {
        /// <summary>Set when the log has changed since the last backup.</summary>
        public static bool needToBackup;

        public static bool BackupEnabled;
        public static int BackupIntervalMinutes = 10;
        public static bool BackupOnCloseEnabled;
        public static string BackupFolder = "";

        /// <summary>The path of the last backup written, "" before the first.</summary>
        public static string LastBackupFile = "";

        private static System.Windows.Forms.Timer backupTimer;
        private static DateTime lastBackupTime = DateTime.MinValue;

        /// <summary>The folder the backups go to: the chosen one, else Backups in the settings folder.</summary>
        public static string Folder()
        {
            if (string.IsNullOrWhiteSpace(BackupFolder))
            {
                return MainWorker.userPathSettings + "\\Backups";
            }
            return BackupFolder;
        }

        /// <summary>
        ///     Copies the log file to the backup folder as &lt;name&gt;_yyyyMMdd_HHmmss.mdb (LastBackupFile);
        ///     without a log file there is nothing to copy.
        /// </summary>
        public static void PrimaryBackup()
        {
            if (string.IsNullOrEmpty(MainWorker.userPathFile) || !File.Exists(MainWorker.userPathFile))
            {
                return;
            }
            string folder = Folder();
            Directory.CreateDirectory(folder);
            string name = Path.GetFileNameWithoutExtension(MainWorker.userPathFile.Replace('\\', Path.DirectorySeparatorChar));
            string target = folder + "\\" + name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".mdb";
            File.Copy(MainWorker.userPathFile, target, true);
            LastBackupFile = target;
            lastBackupTime = DateTime.Now;
            needToBackup = false;
        }

        /// <summary>(Re)starts the interval timer when automatic backups are on, else stops it.</summary>
        public static void StartBackupTimer()
        {
            StopBackupTimer();
            if (!BackupEnabled || BackupIntervalMinutes < 1)
            {
                return;
            }
            backupTimer = new System.Windows.Forms.Timer();
            backupTimer.Interval = BackupIntervalMinutes * 60000;
            backupTimer.Tick += BackupTimer_Tick;
            backupTimer.Start();
        }

        public static void StopBackupTimer()
        {
            if (backupTimer != null)
            {
                backupTimer.Stop();
                backupTimer.Dispose();
                backupTimer = null;
            }
        }

        /// <summary>A backup at each interval, when the log changed since the last one.</summary>
        private static void BackupTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (needToBackup || LogChangedSinceLastBackup())
                {
                    PrimaryBackup();
                }
            }
            catch
            {
                // A failed backup (folder gone, file busy) is tried again at the next interval.
            }
        }

        private static bool LogChangedSinceLastBackup()
        {
            return File.Exists(MainWorker.userPathFile) && File.GetLastWriteTime(MainWorker.userPathFile) > lastBackupTime;
        }

        /// <summary>Writes a backup as the program closes, when the user asked for one.</summary>
        public static void BackupOnClose()
        {
            if (!BackupOnCloseEnabled)
            {
                return;
            }
            try
            {
                PrimaryBackup();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n\r\nThe backup on close could not be written to " + Folder() + ".",
                    "Backup Failed", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
    }
}
