using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmCabrillo : Form
    {
        public frmCabrillo()
        {
            InitializeComponent();
        }
    }
}
