// Stand-in helper for the web service stand-ins beside it: the files they read and write lie
// beside the program (the build copies stubs/data there).
using System;
using System.IO;

namespace WebServiceStandIns
{
    internal static class StandInFiles
    {
        public static string PathOf(string fileName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        public static string[] ReadLines(string fileName)
        {
            string path = PathOf(fileName);
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }
    }
}
