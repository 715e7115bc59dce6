using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmCW : Form
    {
        public frmCW()
        {
            InitializeComponent();
        }
    }
}
