using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class SolarTerminatorForm : Form
    {
        public SolarTerminatorForm(Form owner)
        {
            InitializeComponent();
            throw new NotImplementedException();
        }
    }
}
