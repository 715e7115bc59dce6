using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmSCP : Form
    {
        public frmSCP(TextBox call)
        {
            InitializeComponent();
        }
    }
}
