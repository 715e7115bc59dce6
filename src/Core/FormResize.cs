using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class FormResize
    {
        public static void Resize(Form f, int i1, int i2, int designWidth, int designHeight)
        {
            throw new NotImplementedException();
        }
        public static void MakeFormPercentageSmaller(Form f, double fraction, bool b)
        {
            throw new NotImplementedException();
        }
        public static bool OpenFormLocationAndSize(Form f, string xmlPath, bool b1, bool b2, bool b3, bool b4, double formSize)
        {
            throw new NotImplementedException();
        }
        public static void CheckForValidManualLocationAndSizeAndShow(Form f, int x, int y, int height, int width, bool b1, bool b2, bool b3)
        {
            throw new NotImplementedException();
        }
        public static void SaveFormLocationAndSize(Form f, string xmlPath, bool reset)
        {
            throw new NotImplementedException();
        }
        public static void UserManualResizeBegin(Form f)
        {
            throw new NotImplementedException();
        }
        public static void UserManualResizeEnd(Form f, bool b1, bool b2, bool b3, bool b4)
        {
            throw new NotImplementedException();
        }
        public static void FormMaximizeButtonEvent(Form f, MouseButtons buttons, bool b1, bool b2, bool b3)
        {
            throw new NotImplementedException();
        }
        public static void FormDoubleClickEvent(Form f, bool b)
        {
            throw new NotImplementedException();
        }
        public static void PositionControlOnControlVerticalOffset(Control moved, Control anchor, int offset, bool b)
        {
            throw new NotImplementedException();
        }
        public static void ScaleDownFontToContrlSize(Control c)
        {
            throw new NotImplementedException();
        }
    }
}
