using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public class SpeakText
    {
        public void SpeakASynchronously(string text)
        {
            throw new NotImplementedException();
        }
    }
}
