using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        public static bool FileExists(string path)
        {
            throw new NotImplementedException();
        }
        public static bool DirectoryExists(string path)
        {
            throw new NotImplementedException();
        }
        public static void CopyFile(string source, string destination)
        {
            throw new NotImplementedException();
        }
        public static void DeleteFile(string path)
        {
            throw new NotImplementedException();
        }
    }
}
