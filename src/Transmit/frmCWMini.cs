using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmCWMini : Form
    {
        public frmCWMini(TextBox call, Label smallDialogue)
        {
            InitializeComponent();
        }
    }
}
