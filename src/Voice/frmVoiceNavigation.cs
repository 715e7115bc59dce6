using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmVoiceNavigation : Form
    {
        public frmVoiceNavigation()
        {
            InitializeComponent();
        }
    }
}
