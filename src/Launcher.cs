/*
 * Resolves the server's path from the launcher's base directory, fills one ProcessStartInfo with
 * it and the forwarded arguments, then starts it once without waiting.
 */
using System;
using System.Diagnostics;
using System.IO;

internal class Launcher
{
    static void Main(string[] args)
    {
        try
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // GetFullPath collapses the "..", so a base directory of C:\app\Launcher\ yields
            // C:\app.
            string srvDir = Path.GetFullPath(Path.Combine(baseDir, ".."));
            string srvExe = Path.Combine(srvDir, "srvhost.exe");

            var psi = new ProcessStartInfo
            {
                FileName = srvExe,
                UseShellExecute = false,
                WorkingDirectory = srvDir
            };

            // Forward arguments in exact order
            foreach (var arg in args)
                psi.ArgumentList.Add(arg);

            // Main returns right after the start and does not wait for the server to exit.
            Process.Start(psi);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
            Environment.ExitCode = 1;
        }
    }
}
