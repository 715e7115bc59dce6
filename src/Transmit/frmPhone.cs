using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmPhone : Form
    {
        public frmPhone()
        {
            InitializeComponent();
        }
    }
}
