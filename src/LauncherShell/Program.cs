/*
 * Starts MarinerSetup.exe from the launcher's own directory, passing on the command-line arguments
 * re-quoted for Windows argument parsing. It asks for elevation through the "runas" verb unless
 * the OS is reported as Linux or Mac, and it returns without waiting for the child process.
 */
using System;
using System.Diagnostics;
using System.Linq;
using BaseLib;
using BaseLib.OS;
using System.IO;
using System.Text.RegularExpressions;

namespace LauncherShell
{
    class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            var newProcess = new Process();
            newProcess.StartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MarinerSetup.exe"));

            if (args.Length > 0)
            {
                // Trace for the argument a\"b: the backslash before the quote is doubled, the
                // quote becomes \", and the result is wrapped as "a\\\"b", which parses back to
                // a\"b.
                newProcess.StartInfo.Arguments = string.Join(" ", args.Select(a => "\"" + Regex.Replace(a, @"(\\*)(?=""|$)", "$1$1").Replace("\"", "\\\"") + "\""));
            }

            if (needAdminLauncher())
                newProcess.StartInfo.Verb = "runas";

            try //to avoid exceptions if the user is not allowed to run the program as admin
            {
                    newProcess.Start();
            }
            catch (Exception e)
            {

            }
        }

        private static bool needAdminLauncher()
        {
            try
            {
                BaseLib.OS.OperatingSystem os = CurrentOS.GetCurrentOS();
                switch (os.OS)
                {
                    case OSVersion.Linux:
                    case OSVersion.Mac:
                        return false;
                    default:
                        return true;
                }
            }
            catch (Exception e)
            { }

            // Reached only when OS detection throws, so elevation is then requested by default.
            return true;
        }
    }
}
