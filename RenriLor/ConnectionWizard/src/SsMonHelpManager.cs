/*
 * Builds a help-file path from the install folder, a language ID and a relative path, and keeps it
 * in HelpPath for the caller to read. SetHelpPath returns true only when that file exists. Every
 * failing path resets HelpPath to null, so a false result never leaves an older path behind. The
 * install folder comes from ControlRenriLorMon, and the Wi-Fi tool target adds a fixed folder name
 * to it.
 */
using System;
using System.IO;
using RenriLor.Utility;

namespace RenriLor
{
    /// <summary>
    /// ScanSnap Manager のヘルプファイルのパスを管理するクラス。
    /// </summary>
    public class SsMonHelpManager
    {
        #region Enum 定義

        /// <summary>
        /// ヘルプの対象アプリケーション。
        /// </summary>
        public enum TargetApp : int
        {
            /// <summary>
            /// ScanSnap Manager。
            /// </summary>
            SSManager = 0,
            /// <summary>
            /// Wi-Fi 設定ツール。
            /// </summary>
            SSWiFiTool = 1,
        }

        #endregion

        #region フィールド

        /// <summary>
        /// Wi-Fi 設定ツールのフォルダ名。
        /// </summary>
        private const string SSWifiToolFolder = "SsWifiTool";

        /// <summary>
        /// ヘルプファイルのパス。
        /// </summary>
        private string helpPath;

        #endregion

        #region プロパティ

        /// <summary>
        /// ヘルプファイルのパスを取得します。
        /// </summary>
        public string HelpPath
        {
            // Null until SetHelpPath succeeds, and null again after any call that returns false.
            get
            {
                return this.helpPath;
            }
        }

        #endregion

        #region Public メソッド

        /// <summary>
        /// ヘルプファイルのパスを設定する。
        /// </summary>
        /// <param name="localID">言語ID</param>
        /// <param name="troublePath">ヘルプファイルの相対パス</param>
        /// <param name="tartgetApp">対象アプリケーション</param>
        /// <returns>ヘルプファイルが存在すれば true。</returns>
        public bool SetHelpPath(string localID, string troublePath, TargetApp tartgetApp)
        {
            // A null language ID or null relative path fails before the install path is looked up.
            if (localID == null || troublePath == null)
            {
                this.helpPath = null;
                return false;
            }

            string installPath;
            switch (tartgetApp)
            {
                case TargetApp.SSManager:
                    installPath = ControlRenriLorMon.GetSSManagerInstallPath();
                    break;
                case TargetApp.SSWiFiTool:
                    // The folder name is appended by plain string concatenation, so the install
                    // path must end in a separator. For example, "C:\App\" gives
                    // "C:\App\SsWifiTool".
                    installPath = ControlRenriLorMon.GetSSManagerInstallPath() + SSWifiToolFolder;
                    break;
                // Any value outside the two members, such as (TargetApp)5, fails here.
                default:
                    this.helpPath = null;
                    return false;
            }

            // A null install path from the lookup is logged as an error and fails.
            if (installPath == null || localID == null)
            {
                LogManager.WriteLog(
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    String.Format("[{0}]", "Failed Get helpInfo"));
                this.helpPath = null;
                return false;
            }

            try
            {
                // Combines install path, then localID, then troublePath. For example, "C:\App" +
                // "en" + "help.chm" gives "C:\App\en\help.chm". If troublePath is rooted,
                // Path.Combine returns it alone. Invalid path characters throw, and the catch
                // below turns that into false.
                this.helpPath = Path.Combine(installPath, Path.Combine(localID, troublePath));
                // The path is stored before this check and cleared again if the file is missing,
                // so callers see a non-null HelpPath only after success.
                if (!File.Exists(this.helpPath))
                {
                    LogManager.WriteLog(
                        System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        String.Format("[{0}]", "Not Exist:" + this.helpPath));
                    this.helpPath = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Logs only the exception type name and then fails like the other error branches.
                LogManager.WriteLog(
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    String.Format("[{0}]", "Exception:" + ex.GetType().FullName));
                this.helpPath = null;
                return false;
            }
            return true;
        }

        #endregion
    }
}
