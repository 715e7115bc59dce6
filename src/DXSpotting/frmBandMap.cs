using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmBandMap : Form
    {
        public frmBandMap(TextBox call, TextBox frequency, TextBox date, TextBox timeOn, TextBox band, TextBox mode, TextBox nameR, TextBox comments, TextBox state, TextBox countyR)
        {
            InitializeComponent();
        }
    }
}
