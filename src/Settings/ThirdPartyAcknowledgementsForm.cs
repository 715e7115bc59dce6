using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class ThirdPartyAcknowledgementsForm : Form
    {
        public ThirdPartyAcknowledgementsForm(Form owner)
        {
            InitializeComponent();
            throw new NotImplementedException();
        }
    }
}
