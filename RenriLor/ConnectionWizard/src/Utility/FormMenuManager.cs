using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenriLor.Utility
{
  /// <summary>
  /// ファイル名: FormMenuManager.cs<br />
  /// ソース概要: フォームメニュー管理クラス 
  /// </summary>
  public partial class FormMenuManager
  {
    /// <summary>
    /// Passed as bRevert. Zero asks for the window menu currently in use rather than restoring the
    /// default menu.
    /// </summary>
    private const int Win32False = 0;

    //CloseButton
    private const Int32 SC_CLOSE = 0xF060;	
		
    //Mask constants for EnableMenuItem function
    private const int MF_GRAYED = 0x1;
    /// <summary>
    /// Neither mask includes MF_BYPOSITION, so SC_CLOSE is read as a command ID, not as a menu
    /// position.
    /// </summary>
    private const int MF_ENABLED = 0x0;   

#if !STUBS
    /// <summary>
    /// メインウィンドウのシステムメニューのハンドルを取得します。
    /// </summary>
    /// <param name="hWnd"></param>
    /// <param name="bRevert"></param>
    /// <returns></returns>
    [DllImport("user32.dll")]
    private static extern IntPtr GetSystemMenu(IntPtr hWnd, int bRevert);

    /// <summary>
    /// システムメニューの有効/無効を設定します。
    /// </summary>
    /// <param name="hMenu"></param>
    /// <param name="uIDEnableItem"></param>
    /// <param name="uEnable"></param>
    /// <returns></returns>
    [DllImport("user32.dll")]
    private static extern int EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
#endif

    /// <summary>
    /// Disable of CloseButton for main window
    /// </summary>
    /// <param name="WindowHandle"></param>
    /// <returns></returns>
    private static bool DisableCloseButton(IntPtr WindowHandle)
    {
        IntPtr  hMenu = GetSystemMenu(WindowHandle, Win32False);
        // EnableMenuItem returns the item's previous state, either enabled or grayed, which counts
        // as success. It returns -1 only when the menu has no SC_CLOSE item.
        int result = EnableMenuItem(hMenu, SC_CLOSE, MF_GRAYED);
        if (result == -1)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Enable of CloseButton for main window
    /// </summary>
    /// <param name="WindowHandle"></param>
    /// <returns></returns>
    private static bool EnableCloseButton(IntPtr WindowHandle)
    {
        IntPtr  hMenu = GetSystemMenu(WindowHandle, Win32False);
        int result = EnableMenuItem(hMenu, SC_CLOSE, MF_ENABLED);
        if (result == -1)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// メインフォームにおける、閉じるボタンの有効/無効を設定します。 
    /// </summary>
    /// <param name="WindowHandle"></param>
    /// <param name="enableFormMenu"></param>
    /// <returns></returns>
    public static bool EnableFormMenu(IntPtr WindowHandle, bool enableFormMenu)
    {
        // The return is false only when the close item could not be found. That failure is logged
        // here, so callers need not log it again.
        if (enableFormMenu == true)
        {
          // have a CloseButton
          if (EnableCloseButton(WindowHandle) == false)
          {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[FailedEnable]");
              return false;
          }
        }
        else
        {
          // not have a CloseButton
          if (DisableCloseButton(WindowHandle) == false)
          {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[FailedDisable]");
              return false;
          }
        }
        return true;
    }
  }
}
