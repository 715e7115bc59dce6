using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmGraph : Form
    {
        public frmGraph()
        {
            InitializeComponent();
        }
    }
}
