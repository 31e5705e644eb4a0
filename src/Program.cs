/*
 * Creates a deeply nested directory through the AlphaFS wrappers, then a GUID-named subdirectory
 * and an empty GUID-named file inside it, printing the path length and whether each exists.
 */
using System;
using Alphaleonis.Win32.Filesystem;
using Directory = Alphaleonis.Win32.Filesystem.Directory;
using File = Alphaleonis.Win32.Filesystem.File;

namespace LongPath
{
    class Program
    {
        static void Main(string[] args)
        {
            // The \\?\ prefix lets Win32 calls accept paths longer than the usual MAX_PATH limit.
            string path = @"\\?\C:\Issues\20140710\20140710\20140710\20140710\20140710\20140710\20140710\20140710\20140710\20140710\20140710\20140710\20140710\ProblemOvernight\Data\[20140812_162155_][20140812_162155][20140812_162155][20140812_162155]\[20140812_162155_][20140812_162155][20140812_162155][20140812_162155]";
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
            Console.WriteLine("Path's Length is {0}", path.Length);
            var newPath = path + @"\"+Guid.NewGuid().ToString();
            Directory.CreateDirectory(newPath);
            Console.WriteLine("New dir is created {0}", Directory.Exists(newPath));
            var pathFile = Path.Combine(newPath, Guid.NewGuid().ToString());
            // Disposing closes the returned stream, leaving an empty file.
            File.Create(pathFile).Dispose();
            Console.WriteLine("New file is created {0}", File.Exists(pathFile));
            // Keeps the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
