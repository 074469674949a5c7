/*
* 使い方
*   IniManager mngIni = new IniManager("CurPath", "Application");
*   string sValue = mngIni["Section", "Key"];
*   mngIni["Section", "Key"] = strValue;
*/

using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RenriLor.Utility
{
    /// <summary>
    /// Wraps the Win32 private-profile functions for one INI file whose path is fixed at
    /// construction. Values are read and written through the two-key indexer, and every failure is
    /// logged rather than thrown. Log output appears only after LogManager.StartLog has run,
    /// because WriteLog returns early until then.
    /// </summary>
    public class IniManager
    {
        /**
         * @brief INI file Get functions
         */
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(
            string lpApplicationName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedstring,
            int nSize,
            string lpFileName);

        /**
         * @brief INI file Write functions
         */
        [DllImport("KERNEL32.DLL")]
        private static extern uint WritePrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpString,
            string lpFileName);

        /**
         * @brief INI file Get int functions
         */
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileInt(
            string lpApplicationName,
            string lpKeyName,
            int nDefault,
            string lpFileName);

        /// <summary>
        /// Set once by the constructor as a snapshot of whether the file existed. It is not updated
        /// when a later write creates the file.
        /// </summary>
        private readonly bool exist;
        /// <summary>
        /// Stays empty if Path.Combine throws in the two-argument constructor, so File.Exists then
        /// reports false and Exist ends up false.
        /// </summary>
        private readonly string iniPath = string.Empty;

        /// <summary>
        /// Constructor(default)
        /// </summary>
        public IniManager()
        {
            // Takes the running executable's path and swaps its extension, so C:\App\Tool.exe
            // becomes C:\App\Tool.ini.
            string sApp = Application.ExecutablePath;
            iniPath = Path.ChangeExtension(sApp, ".ini");

            // A missing file is not an error that stops construction: the object is still built
            // with Exist false, and reads return empty strings.
            if (File.Exists(IniPath) == false)
            {
                this.exist = false;

                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    String.Format(LogManager.MessageFormat, "Not Exist:" + IniPath));

                return;
            }
            this.exist = true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="directoryPath">directory path</param>
        /// <param name="fileName">file name. Don't extension</param>
        public IniManager(string directoryPath, string fileName)
        {
            // Path.Combine can throw on a null argument or invalid path characters. For example,
            // ("C:\Cfg", "Device") gives C:\Cfg\Device.ini.
            try
            {
                iniPath = Path.Combine(directoryPath, fileName + ".ini");
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        String.Format(LogManager.MessageFormat, "Exception:" + ex.GetType().FullName));
            }

            if (File.Exists(IniPath) == false)
            {
                this.exist = false;

                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    String.Format(LogManager.MessageFormat, "Not Exist:" + IniPath));

                return;
            }
            this.exist = true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iniFullPath">ini file PathName</param>
        public IniManager(string iniFullPath)
        {
            // The path is used exactly as given; no extension is added or checked.
            iniPath = iniFullPath;

            if (File.Exists(IniPath) == false)
            {
                this.exist = false;

                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    String.Format(LogManager.MessageFormat, "Not Exist:" + IniPath));

                return;
            }
            this.exist = true;

        }

        /// <summary>
        /// ini file Path read only
        /// </summary>
        public string IniPath
        {
            get
            {
                return iniPath;
            }
        }

        /// <summary>
        /// ini file exist check
        /// </summary>
        public bool Exist
        {
            get
            {
                return exist;
            }
        }

        /// <summary>
        /// ini file Set or Get item
        /// </summary>
        /// <param name="section">section</param>
        /// <param name="key">key</param>
        /// <returns>return (string) value</returns>
        public string this[string section, string key]
        {
            get
            {
                // Set String
                StringBuilder sSetting = new StringBuilder(256);

                // The buffer holds 256 characters, so longer values come back truncated. An absent
                // key, section or file yields the empty default, which cannot be told apart from a
                // key set to an empty string. ExistIniKey makes that distinction.
                GetPrivateProfileString(section, key, string.Empty, sSetting, sSetting.Capacity, IniPath);
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                           MethodBase.GetCurrentMethod().Name,
                           LogManager.KindLogLevel.TRACE,
                           String.Format(LogManager.MessageFormat, "IniGet:<Section>=" + section + ", " + key + "=" + sSetting));

                return sSetting.ToString();
            }
            set
            {
                // Returns early only when the file is missing and the value is null. A non-null
                // value is written even if the file does not exist, and WritePrivateProfileString
                // then creates it. A null value on an existing file makes the Win32 call delete
                // the key.
                if (Exist == false && value == null)
                {
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        String.Format(LogManager.MessageFormat, "Not Exist:" + IniPath));
                    return;
                }

                // Write ini file
                if (WritePrivateProfileString(section, key, value, IniPath) == 0)
                {
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        String.Format(LogManager.MessageFormat, "FailedSet:<Section>=" + section + ", <Key>=" + key));
                    return;
                }
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                           MethodBase.GetCurrentMethod().Name,
                           LogManager.KindLogLevel.TRACE,
                           String.Format(LogManager.MessageFormat, "IniSet:<Section>=" + section + ", " + key + "=" + value));
            }
        }

        public string ExistIniKey(string section, string key)
        {
            // Set String
            StringBuilder sSetting = new StringBuilder(256);
            // Reads the key twice with defaults of different lengths (3 and 7 characters). A
            // present key returns the same character count both times, while an absent one returns
            // 3 then 7. For example, a key holding ABC gives 3 == 3 and returns "ABC", and a
            // missing key gives 3 != 7 and returns null. A key present but empty returns "". The
            // buffer holds the second read's result.
            bool ret = (GetPrivateProfileString(section, key, "tmp", sSetting, sSetting.Capacity, IniPath) ==
                        GetPrivateProfileString(section, key, "kakunin", sSetting, sSetting.Capacity, IniPath));
            if (ret == true)
            {
                return sSetting.ToString();
            }
            return null;
        }

    }
}
