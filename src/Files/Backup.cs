using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class Backup
    {
        public static bool needToBackup;
        public static void PrimaryBackup()
        {
            throw new NotImplementedException();
        }
        public static void StopBackupTimer()
        {
            throw new NotImplementedException();
        }
        public static void BackupOnClose()
        {
            throw new NotImplementedException();
        }
    }
}
