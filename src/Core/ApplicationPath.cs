/*
 * Thin wrappers over System.IO for checking, copying and deleting files.
 */
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CopyFile(string source, string destination)
        {
            // Passing true overwrites the destination when it already exists.
            File.Copy(source, destination, true);
        }

        public static void DeleteFile(string path)
        {
            // The existence check turns deleting an absent path into a no-op.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
