using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>The logo window shown while the program starts; it closes itself after a moment.</summary>
    public partial class frmFENVIDEXLogo : Form
    {
        public frmFENVIDEXLogo()
        {
            InitializeComponent();
            lblTitle.Text = StewPerry.Constants.FullTitle;
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            tmrClose.Enabled = false;
            Close();
        }
    }
}
