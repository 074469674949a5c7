// Stand-in for the user32/kernel32 focus imports of NorbeBex's Utility (GetForegroundWindow,
// GetWindowThreadProcessId, AttachThreadInput, GetCurrentThreadId; declared under #if !STUBS in
// NorbeBex/src/Utility.Core.cs). There is no foreground window to attach to, so
// GetFocusForce reports that nothing was attached.
using System;

namespace NorbeBex
{
    partial class Utility
    {
        private static IntPtr GetForegroundWindow()
        {
            return IntPtr.Zero;
        }

        private static uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId)
        {
            lpdwProcessId = 0;
            return 0;
        }

        private static bool AttachThreadInput(uint idAttach, uint idAttachTo, bool fAttach)
        {
            return false;
        }

        private static uint GetCurrentThreadId()
        {
            return 0;
        }
    }
}
