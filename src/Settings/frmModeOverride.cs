using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmModeOverride : Form
    {
        public frmModeOverride(Label dialogue, Label recentContacts)
        {
            InitializeComponent();
        }
    }
}
