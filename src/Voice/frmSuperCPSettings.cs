using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmSuperCPSettings : Form
    {
        public frmSuperCPSettings()
        {
            InitializeComponent();
        }
    }
}
