using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class DarkMode
    {
        public static void ColorContestConfigurable(Form f, ListView mainList, ListView dxList, bool adjustFonts)
        {
            throw new NotImplementedException();
        }
        public static bool VerifyResetMessage(Label dialogue)
        {
            throw new NotImplementedException();
        }
        public static void ResetLightThemeColors()
        {
            throw new NotImplementedException();
        }
        public static void ResetDarkThemeColors()
        {
            throw new NotImplementedException();
        }
    }
}
