// Stand-in for the kernel32 INI entry points that RenriLor IniManager imports (GetPrivateProfileString,
// WritePrivateProfileString, GetPrivateProfileInt): the real INI read/write of stubs/Win32/Win32Ini.cs.
using System;
using System.Text;

namespace RenriLor.Utility
{
    public partial class IniManager
    {
        private static Int32 GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, Int32 nSize, string lpFileName)
        {
            return Win32Ini.GetString(lpApplicationName, lpKeyName, lpDefault, lpReturnedstring, nSize, lpFileName);
        }

        private static UInt32 WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName)
        {
            // Success gives exactly 1 and failure 0 here; Windows gives some nonzero value on
            // success.
            return Win32Ini.WriteString(lpAppName, lpKeyName, lpString, lpFileName) ? 1u : 0u;
        }

        private static Int32 GetPrivateProfileInt(String lpApplicationName, String lpKeyName, Int32 nDefault, String lpFileName)
        {
            return Win32Ini.GetInt(lpApplicationName, lpKeyName, nDefault, lpFileName);
        }
    }
}
