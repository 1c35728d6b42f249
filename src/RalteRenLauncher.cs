/*
 * Starts a PowerShell script kept in a "launcher" folder beside this executable, then exits
 * without waiting for it, showing a message box only if the start fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

class RalteRenLauncher
{
    static void Main()
    {
        // Resolving from the executable's own folder lets the script be found whatever directory
        // the launcher is run from.
        string baseDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        string script = Path.Combine(baseDir, "launcher", "RalteRen-RealClient-Launcher.ps1");
        try
        {
            ProcessStartInfo psi = new ProcessStartInfo(
                "powershell.exe",
                "-NoProfile -ExecutionPolicy Bypass -File \"" + script + "\"");
            psi.UseShellExecute = false;
            psi.WorkingDirectory = baseDir;
            // The process is not awaited, so errors raised inside the script never reach the catch
            // below.
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Could not start the RalteRen launcher.\n\n" + ex.Message, "RalteRen");
        }
    }
}
