// Stand-in for Update.exe, the updater (another program, not rebuilt here). Served as
// UPDATE/Update.exe by the site stand-in, it reads Program.txt beside it and records in
// Update.log beside it which program it was asked to update; it replaces no file.
using System;
using System.IO;

namespace Updater
{
    internal static class Program
    {
        private static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string program = File.ReadAllText(Path.Combine(folder, "Program.txt")).Trim();
            File.AppendAllText(Path.Combine(folder, "Update.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} update requested for {program}{Environment.NewLine}");
        }
    }
}
