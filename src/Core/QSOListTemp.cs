/*
 * Holds a second shared list of QSO records, kept apart from QSOList, that any code can fill or
 * clear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class QSOListTemp
    {
        public static List<VariablesQSORecord> QSOlistTemp = new List<VariablesQSORecord>();
    }
}
