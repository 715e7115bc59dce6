using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmSetupSpecific : Form
    {
        public frmSetupSpecific()
        {
            InitializeComponent();
        }
    }
}
