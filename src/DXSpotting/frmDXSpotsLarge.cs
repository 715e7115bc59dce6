using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmDXSpotsLarge : Form
    {
        public frmDXSpotsLarge(ListView dxSpots, TextBox call, TextBox frequency, TextBox date, TextBox timeOn, TextBox band, TextBox mode, TextBox nameR, TextBox comments, TextBox state, TextBox countyR, TextBox rstR, TextBox rstS)
        {
            InitializeComponent();
        }
    }
}
