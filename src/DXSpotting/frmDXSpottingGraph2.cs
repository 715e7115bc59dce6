using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmDXSpottingGraph2 : Form
    {
        public frmDXSpottingGraph2()
        {
            InitializeComponent();
        }
    }
}
