using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RenriLor.Utility
{
  /// <summary>
  /// ファイル名: IniManager.cs<br />
  /// ソース概要: INIファイルのAPIアクセスクラス
  /// </summary>
  public partial class IniManager
  {
#if !STUBS
    /// <summary>
    /// Access to INI file.
    /// </summary>
    /// <param name="lpApplicationName"></param>
    /// <param name="lpKeyName"></param>
    /// <param name="lpDefault"></param>
    /// <param name="lpReturnedstring"></param>
    /// <param name="nSize"></param>
    /// <param name="lpFileName"></param>
    /// <returns></returns>
    [DllImport("kernel32.dll")]
    private static extern Int32 GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedstring, Int32 nSize, string lpFileName);

    /// <summary>
    /// Write Value to INI file
    /// </summary>
    /// <param name="lpAppName"></param>
    /// <param name="lpKeyName"></param>
    /// <param name="lpString"></param>
    /// <param name="lpFileName"></param>
    /// <returns></returns>
    [DllImport("KERNEL32.DLL")]
    private static extern UInt32 WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

    /// <summary>
    /// Get the integer value from INI file.
    /// </summary>
    /// <param name="lpApplicationName"></param>
    /// <param name="lpKeyName"></param>
    /// <param name="nDefault"></param>
    /// <param name="lpFileName"></param>
    /// <returns></returns>
    [DllImport("kernel32.dll")]
    private static extern Int32 GetPrivateProfileInt(String lpApplicationName, String lpKeyName, Int32 nDefault, String lpFileName);
#endif

    /// <summary>
    /// Flag of existing target INI file
    /// </summary>
    private readonly Boolean exist;

    /// <summary>
    /// INI file path.
    /// </summary>
    private readonly String iniPath = String.Empty;

    /// <summary>
    /// Constructor
    /// </summary>
    public IniManager()
    {
            // The INI file sits next to the executable and shares its name. Tool.exe becomes
            // Tool.ini in the same folder.
            String path = Application.ExecutablePath;
            this.iniPath = Path.ChangeExtension(path, ".ini");
            // Exist is decided once, here. A file created or deleted later does not change it.
            if (File.Exists(this.IniPath))
            {
                this.exist = true;
            }
            else
            {
                // not found INI File
                this.exist = false;
              LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Not Exist:" + this.IniPath));
            }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public IniManager(String directoryPath, String fileName)
    {
            try
            {
                // ".ini" is always appended, so a fileName of "Tool.ini" gives "Tool.ini.ini". If
                // Combine throws, iniPath keeps its initializer, and the check below runs on that.
                this.iniPath = Path.Combine(directoryPath, fileName + ".ini");
            }
            catch (Exception ex)
            {
              LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
            }
            if (File.Exists(this.IniPath))
            {
                this.exist = true;
            }
            else
            {
                // not found INI File
                this.exist = false;
              LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Not Exist:" + this.IniPath));
            }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="iniFullPath"></param>
    public IniManager(String iniFullPath)
    {
            // The path is taken as given, with no extension added and no validation.
            this.iniPath = iniFullPath;
            if (File.Exists(this.IniPath))
            {
                this.exist = true;
            }
            else
            {
                // not found INI File
                this.exist = false;
              LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Not Exist:" + this.IniPath));
            }
    }

    /// <summary>
    /// INI file path.
    /// </summary>
    public String IniPath
    {
      get
      {
        return this.iniPath;
      }
    }

    /// <summary>
    /// Check exist INI file 
    /// </summary>
    public Boolean Exist
    {
        get
        {
            return this.exist;
        }
    }

    /// <summary>
    /// File value of INI file
    /// </summary>
    /// <param name="section">Section Name</param>
    /// <param name="key">Key Name</param>
    /// <returns></returns>
    public String this [String section , String key] {
      get
      {
        // The buffer holds 256 characters, so longer values come back truncated.
        StringBuilder result = new StringBuilder(256);

        // A missing section or key returns the String.Empty default. That makes it look the same
        // as an empty value; ExistIniKey tells the two apart.
        GetPrivateProfileString(section, key, String.Empty, result, result.Capacity, this.IniPath);

        LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Format("[IniGet:<Section>={0}, {1}={2}]", section, key, result));

        return result.ToString();
      }
      set
      {
        // A null value asks WritePrivateProfileString to delete the key. That is skipped only when
        // the file is missing. A non-null value is written even when Exist is false, and the API
        // may then create the file.
        if ((this.Exist == false) && (value == null))
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, String.Format("[{0}]", "Not Exist:" + this.IniPath));
            return;
        }

        // Check to success trial value setting
        if (WritePrivateProfileString(section, key, value, this.IniPath) == 0)
        {
            // Faild to Write
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, string.Format("[FailedSet:<Section>={0}, <Key>={1}]", section, key));
            return;
        }

        LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Format("[IniSet:<Section>={0}, {1}={2}]", section, key, value));
      }
    }

    /// <summary>
    /// Check exist target string
    /// </summary>
    /// <param name="section">Section Name</param>
    /// <param name="key">Key Name</param>
    /// <returns></returns>
    public String ExistIniKey(String section, String key)
    {
        StringBuilder result = new StringBuilder(256);
        String result1;

        // The same key is read twice with two different defaults. A stored value comes back
        // identical both times, while a missing key returns each default in turn, so the two
        // results differ.
        GetPrivateProfileString(section, key, "tmp", result, result.Capacity, this.IniPath);
        result1 = result.ToString();

        GetPrivateProfileString(section, key, "kakunin", result, result.Capacity, this.IniPath);

        if (result1 == result.ToString())
        {
            // SectionとKeyの存在有無を返します。
            return result.ToString();
        }
        else
        {
            // SectionとKeyは存在しません。
            return null;
        }
    }
  }
}
