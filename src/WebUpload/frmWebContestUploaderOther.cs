using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmWebContestUploaderOther : Form
    {
        public frmWebContestUploaderOther()
        {
            InitializeComponent();
        }
    }
}
