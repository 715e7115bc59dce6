using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static IEnumerable<string> ReadAsciiFile(string path, bool b)
        {
            throw new NotImplementedException();
        }
    }
}
