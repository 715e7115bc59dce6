using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class GetInfoFromCall
    {
        public static void GetInfoMainForm(string call, TextBox continent, TextBox country, TextBox cqZone, TextBox ituZone, TextBox prefix, Label bearing, Label miles, bool b1, bool b2)
        {
            throw new NotImplementedException();
        }
    }
}
