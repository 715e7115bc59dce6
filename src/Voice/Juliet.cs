using System;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Juliet : Form
    {
        public Juliet(Form owner)
        {
            InitializeComponent();
            throw new NotImplementedException();
        }
    }
}
