using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmFENVIDEXLogo : Form
    {
        public frmFENVIDEXLogo()
        {
            InitializeComponent();
        }
    }
}
