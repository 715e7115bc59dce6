using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmColorSelect : Form
    {
        public frmColorSelect()
        {
            InitializeComponent();
        }
    }
}
