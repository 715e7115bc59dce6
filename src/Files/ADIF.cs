using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class ADIF
    {
        public static void FinalCheckBeforeAdding(ref VariablesQSORecord rec)
        {
            throw new NotImplementedException();
        }
        public static void ImportADIFFile(string path, ProgressBar progress, Label dialogue)
        {
            throw new NotImplementedException();
        }
        public static void ExportADIFFile(string path, ProgressBar progress, bool b1, bool b2)
        {
            throw new NotImplementedException();
        }
    }
}
