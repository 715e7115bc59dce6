using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmEditContestSpecific : Form
    {
        public frmEditContestSpecific(int primaryKey)
        {
            InitializeComponent();
        }
    }
}
