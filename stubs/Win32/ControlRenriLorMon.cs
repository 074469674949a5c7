// Stand-in for the user32/kernel32 calls that RenriLor ControlRenriLorMon imports (FindWindow, PostMessage,
// OpenEvent, WaitForSingleObject, ResetEvent, CloseHandle, OpenFileMapping, MapViewOfFile, UnmapViewOfFile).
// They answer from the state of the stand-in manager (stubs/RenriLorMon), kept in the manager's install
// folder (registry App Paths\RenriLorMon.exe Path):
//   RenriLorMon.pid           written while the manager runs: its "window" (the handle is its process id)
//   RenriLorMon.close         written by PostMessage(WM_CLOSE); the manager then exits
//   RenriLorMonStandIn.ini    [Device] Online=1|0, SSType=<n>, Method=<1 USB, 2 Wi-Fi, 3 mobile, 4/5 other PC>
// The device-online event and the wizard-share event (which the manager signals once it has recognized a
// scanner) are signalled while the manager runs and the device is online; the recognized-scanner mapping
// exists while the manager runs.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace RenriLor.Utility
{
    public partial class ControlRenriLorMon
    {
        private static readonly IntPtr HandleOnlineEvent = (IntPtr)1;
        private static readonly IntPtr HandleShareEvent = (IntPtr)2;
        private static readonly IntPtr HandleMapping = (IntPtr)3;

        private static string StandInFile(string name)
        {
            string path = GetSSManagerInstallPath();
            return path == null ? null : Path.Combine(path, name);
        }

        private static int StandInSetting(string key, int def)
        {
            string ini = StandInFile("RenriLorMonStandIn.ini");
            return ini == null ? def : Win32Ini.GetInt("Device", key, def, ini);
        }

        /// <summary>The stand-in manager's process id while it runs, else 0.</summary>
        private static int StandInManagerId()
        {
            string pidFile = StandInFile("RenriLorMon.pid");
            try
            {
                int pid;
                if (pidFile == null || !File.Exists(pidFile) || !int.TryParse(File.ReadAllText(pidFile).Trim(), out pid))
                {
                    return 0;
                }
                return Process.GetProcessById(pid).HasExited ? 0 : pid;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            return lpClassName == SSMonClassName ? (IntPtr)StandInManagerId() : IntPtr.Zero;
        }

        private static bool PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam)
        {
            if (hWnd == IntPtr.Zero || (int)hWnd != StandInManagerId())
            {
                return false;
            }
            if (Msg == WM_CLOSE)
            {
                File.WriteAllText(StandInFile("RenriLorMon.close"), string.Empty);
            }
            return true;
        }

        public static IntPtr OpenEvent(uint dwDesiredAccess, bool bInheritHandle, string lpName)
        {
            if (StandInManagerId() == 0)
            {
                return IntPtr.Zero;
            }
            if (lpName == EventObj_SSMonRecognize)
            {
                return HandleOnlineEvent;
            }
            return lpName == EventObj_SSWizardShare ? HandleShareEvent : IntPtr.Zero;
        }

        public static UInt32 WaitForSingleObject(IntPtr hHandle, UInt32 dwMilliseconds)
        {
            bool signalled = StandInManagerId() != 0
                && (hHandle == HandleShareEvent || hHandle == HandleOnlineEvent) && StandInSetting("Online", 1) == 1;
            if (signalled)
            {
                return WAIT_OBJECT_0;
            }
            Thread.Sleep((int)Math.Min(dwMilliseconds, 500u));
            return WAIT_TIMEOUT;
        }

        private static Boolean ResetEvent(IntPtr hEvent)
        {
            return hEvent != IntPtr.Zero;
        }

        public static Boolean CloseHandle(IntPtr hObject)
        {
            return hObject != IntPtr.Zero;
        }

        private static IntPtr OpenFileMapping(uint dwDesiredAccess, Boolean bInheritHandle, string lpName)
        {
            return (lpName == MapObj_SSMonIconStatus && StandInManagerId() != 0) ? HandleMapping : IntPtr.Zero;
        }

        /// <summary>The 12-byte recognized-scanner record: ConnectedStatus, SSType, ConnectedMethod.</summary>
        private static IntPtr MapViewOfFile(IntPtr hFileMappingObject, UInt32 dwDesiredAccess, UInt32 dwFileOffsetHigh, UInt32 dwFileOffsetLow, UInt32 dwNumberOfBytesToMap)
        {
            if (hFileMappingObject != HandleMapping)
            {
                return IntPtr.Zero;
            }
            bool online = StandInSetting("Online", 1) == 1;
            IntPtr view = Marshal.AllocHGlobal(12);
            Marshal.WriteInt32(view, 0, online ? (int)RecognizedScanSnap_ConnectedStatus.Connect_Single : (int)RecognizedScanSnap_ConnectedStatus.NoDevice);
            Marshal.WriteInt32(view, 4, StandInSetting("SSType", (int)SSType.iX500));
            Marshal.WriteInt32(view, 8, online ? StandInSetting("Method", (int)RecognizedScanSnap_ConnectMethod.USB) : 0);
            return view;
        }

        private static Boolean UnmapViewOfFile(IntPtr lpBaseAddress)
        {
            if (lpBaseAddress == IntPtr.Zero)
            {
                return false;
            }
            Marshal.FreeHGlobal(lpBaseAddress);
            return true;
        }
    }
}
