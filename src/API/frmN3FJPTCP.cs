using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmN3FJPTCP : Form
    {
        public frmN3FJPTCP()
        {
            InitializeComponent();
        }
    }
}
