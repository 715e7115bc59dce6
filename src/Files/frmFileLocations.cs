using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmFileLocations : Form
    {
        public frmFileLocations()
        {
            InitializeComponent();
        }
    }
}
