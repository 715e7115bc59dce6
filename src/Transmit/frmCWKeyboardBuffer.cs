using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmCWKeyboardBuffer : Form
    {
        public frmCWKeyboardBuffer(Label smallDialogue)
        {
            InitializeComponent();
        }
    }
}
