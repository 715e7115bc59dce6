using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmFrequencyChange : Form
    {
        public frmFrequencyChange(TextBox call)
        {
            InitializeComponent();
        }
    }
}
