using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmFrequencyPrivileges : Form
    {
        public frmFrequencyPrivileges()
        {
            InitializeComponent();
        }
    }
}
