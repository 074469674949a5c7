// Stand-in for the user32 system-menu calls that RenriLor FormMenuManager imports (GetSystemMenu,
// EnableMenuItem). Mono's windows have no Win32 system menu; these answer as Windows does for a window
// whose menu has a Close item, so the close button state is tracked by the caller as on Windows.
using System;

namespace RenriLor.Utility
{
    public partial class FormMenuManager
    {
        private static IntPtr GetSystemMenu(IntPtr hWnd, int bRevert)
        {
            return hWnd;
        }

        /// <summary>Returns the item's previous state (enabled 0 / grayed 1); -1 only for a missing menu.</summary>
        private static int EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable)
        {
            if (hMenu == IntPtr.Zero)
            {
                return -1;
            }
            int previous;
            if (!MenuStates.TryGetValue(hMenu, out previous))
            {
                previous = 0;
            }
            MenuStates[hMenu] = (int)(uEnable & 0x1);
            return previous;
        }

        private static readonly System.Collections.Generic.Dictionary<IntPtr, int> MenuStates = new System.Collections.Generic.Dictionary<IntPtr, int>();
    }
}
