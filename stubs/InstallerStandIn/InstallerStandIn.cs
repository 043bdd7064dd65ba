/*
 * Stand-in for the program's installer (not a real installer): the update server serves this
 * file as the new version's installer, and when the program starts it, it only reports that it
 * ran, on its output and in installer-standin.log in the temporary folder.
 */
using System;
using System.IO;

namespace InstallerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var line = string.Format("{0:s} installer stand-in started from {1}", DateTime.Now, typeof(Program).Assembly.Location);
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "installer-standin.log"), line + Environment.NewLine);
        }
    }
}
