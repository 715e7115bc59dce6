using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENVIDEX_ContestLogger
{
    public static class GetAndSetSystemTime
    {
        public static DateTime GetCurrentSystemDateAndTimeFormatted()
        {
            throw new NotImplementedException();
        }
    }
}
