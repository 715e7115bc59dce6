using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmCountryList : Form
    {
        public frmCountryList()
        {
            InitializeComponent();
        }
    }
}
