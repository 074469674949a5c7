// Stand-in for the kernel32 INI imports of NorbeBex's Utility (WritePrivateProfileString,
// GetPrivateProfileString, GetPrivateProfileInt; declared under #if !STUBS in
// NorbeBex/src/Utility.Core.cs). Same static methods, served by the shared Win32Ini.
using System.Text;

namespace NorbeBex
{
    partial class Utility
    {
        private static bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName)
        {
            return Win32Ini.WriteString(lpAppName, lpKeyName, lpString, lpFileName);
        }

        private static uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName)
        {
            return (uint)Win32Ini.GetString(lpAppName, lpKeyName, lpDefault, lpReturnedString, (int)nSize, lpFileName);
        }

        private static uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName)
        {
            return (uint)Win32Ini.GetInt(lpAppName, lpKeyName, nDefault, lpFileName);
        }
    }
}
