using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmBackupOptions : Form
    {
        public frmBackupOptions()
        {
            InitializeComponent();
        }
    }
}
