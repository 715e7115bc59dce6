using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class frmRigInterface : Form
    {
        public frmRigInterface(RigInterface rig)
        {
            InitializeComponent();
        }
    }
}
