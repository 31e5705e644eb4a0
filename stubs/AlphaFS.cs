// Stand-in for AlphaFS where there is no Win32 file API: the members that src/Program.cs calls,
// done with System.IO. \\?\C: is the current folder and backslashes are separators.
using IO = System.IO;

namespace Alphaleonis.Win32.Filesystem
{
    public static class Directory
    {
        public static bool Exists(string path) => IO.Directory.Exists(Path.Local(path));
        public static IO.DirectoryInfo CreateDirectory(string path) => IO.Directory.CreateDirectory(Path.Local(path));
    }

    public static class File
    {
        public static IO.FileStream Create(string path) => IO.File.Create(Path.Local(path));
        public static bool Exists(string path) => IO.File.Exists(Path.Local(path));
    }

    public static class Path
    {
        public static string Combine(string path1, string path2) => path1.TrimEnd('\\') + @"\" + path2;

        internal static string Local(string path) => path.Replace(@"\\?\C:", ".").Replace('\\', '/');
    }
}
