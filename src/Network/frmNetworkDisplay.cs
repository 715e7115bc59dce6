using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmNetworkDisplay : Form
    {
        public frmNetworkDisplay(NetworkBandAndChat nbac)
        {
            InitializeComponent();
        }
    }
}
