// Stand-in for the scanner manager program RenriLorMon.exe, which the wizards start ("/skip"), look for by
// its window class and close with WM_CLOSE. It keeps its state in its own folder, where the Win32 stand-ins
// (stubs/Win32/ControlRenriLorMon.cs) read it:
//   RenriLorMon.exe /install           records itself as installed: HKLM SOFTWARE\Microsoft\Windows\CurrentVersion\
//                                      App Paths\RenriLorMon.exe Path = its folder; creates RenriLorMon.ini
//                                      ([CONFIG_C] Location, SSInstall) and RenriLorMonStandIn.ini if absent;
//                                      writes [CONFIG_C] Wifi_ManagerID and Wifi_ManagerID_Additional if absent
//   RenriLorMon.exe /set Key=Value ... sets what it reports ([Device] Online, SSType, Method in RenriLorMonStandIn.ini)
//   RenriLorMon.exe [/skip|...]        runs: RenriLorMon.pid (its "window") exists until RenriLorMon.close appears
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;

internal static class Program
{
    private const string AppPathsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\RenriLorMon.exe";

    private static int Main(string[] args)
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        string standIn = Path.Combine(folder, "RenriLorMonStandIn.ini");
        if (args.Length > 0 && args[0] == "/install")
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPathsKey))
            {
                key.SetValue("", Path.Combine(folder, "RenriLorMon.exe"));
                key.SetValue("Path", folder);
            }
            string monIni = Path.Combine(folder, "RenriLorMon.ini");
            if (!File.Exists(monIni))
            {
                Win32Ini.WriteString("CONFIG_C", "Location", "1", monIni);
                Win32Ini.WriteString("CONFIG_C", "SSInstall", "9", monIni);
            }
            // This computer's IDs (16 hex characters each) that NorbeBex registers on the scanner.
            foreach (string key in new[] { "Wifi_ManagerID", "Wifi_ManagerID_Additional" })
            {
                if (Win32Ini.GetString("CONFIG_C", key, "", new StringBuilder(64), 64, monIni) == 0)
                {
                    Win32Ini.WriteString("CONFIG_C", key, Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant(), monIni);
                }
            }
            if (!File.Exists(standIn))
            {
                Win32Ini.WriteString("Device", "Online", "1", standIn);
                Win32Ini.WriteString("Device", "SSType", "9", standIn);
                Win32Ini.WriteString("Device", "Method", "1", standIn);
            }
            Console.WriteLine("RenriLorMon stand-in installed: " + folder);
            return 0;
        }
        if (args.Length > 0 && args[0] == "/set")
        {
            for (int i = 1; i < args.Length; i++)
            {
                int eq = args[i].IndexOf('=');
                if (eq > 0)
                {
                    Win32Ini.WriteString("Device", args[i].Substring(0, eq), args[i].Substring(eq + 1), standIn);
                }
            }
            return 0;
        }

        string pidFile = Path.Combine(folder, "RenriLorMon.pid");
        string closeFile = Path.Combine(folder, "RenriLorMon.close");
        File.Delete(closeFile);
        File.WriteAllText(pidFile, Process.GetCurrentProcess().Id.ToString());
        try
        {
            // Runs until closed; its "window" also ends when its pid file (or its folder) is removed.
            while (!File.Exists(closeFile) && File.Exists(pidFile))
            {
                Thread.Sleep(100);
            }
        }
        finally
        {
            File.Delete(pidFile);
            File.Delete(closeFile);
        }
        return 0;
    }
}
