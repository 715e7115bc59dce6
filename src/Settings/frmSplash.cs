using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
        }
    }
}
