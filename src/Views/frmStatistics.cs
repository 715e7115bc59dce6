using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmStatistics : Form
    {
        public frmStatistics()
        {
            InitializeComponent();
        }
    }
}
