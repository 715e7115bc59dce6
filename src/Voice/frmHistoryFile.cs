using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmHistoryFile : Form
    {
        public frmHistoryFile()
        {
            InitializeComponent();
        }
    }
}
