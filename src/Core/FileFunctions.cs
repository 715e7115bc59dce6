using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        /// <summary>The lines of a text file; skipBlankLines leaves out the empty ones.</summary>
        public static IEnumerable<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            foreach (string line in File.ReadAllLines(path, Encoding.ASCII))
            {
                if (!skipBlankLines || line.Trim().Length > 0)
                {
                    yield return line;
                }
            }
        }
    }
}
