using System;
using System.Text;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;

using System.Windows.Forms;
using System.Drawing;

namespace NorbeBex
{
    partial class Utility
    {
        #region 定数
        /// <summary>
        /// 認証方式(OPEN)
        /// </summary>
        public const string OPEN     = "OPEN";
        /// <summary>
        /// 認証方式(SHARED)
        /// </summary>
        public const string SHARED   = "SHARED";
        /// <summary>
        /// 認証方式(WPA)
        /// </summary>
        public const string WPA      = "WPA";
        /// <summary>
        /// 認証方式(WPA2)
        /// </summary>
        public const string WPA2     = "WPA2";
        /// <summary>
        /// 認証方式(802.1X)
        /// </summary>
        public const string X8021    = "802.1X";
        /// <summary>
        /// 認証方式(WPA-E)
        /// </summary>
        public const string WPAE     = "WPA-E";
        /// <summary>
        /// 認証方式(WPA2-E)
        /// </summary>
        public const string WPA2E    = "WPA2-E";
        /// <summary>
        /// 認証方式(MIX)
        /// </summary>
        public const string MIX      = "MIX";
        /// <summary>
        /// 認証方式(MIX-E)
        /// </summary>
        public const string MIXE     = "MIX-E";
        /// <summary>
        /// 暗号化方式(NONE)
        /// </summary>
        public const string NONE     = "NONE";
        /// <summary>
        /// 暗号化方式(WEP)
        /// </summary>
        public const string WEP      = "WEP";
        /// <summary>
        /// 暗号化方式(TKIP)
        /// </summary>
        public const string TKIP     = "TKIP";
        /// <summary>
        /// 暗号化方式(AES)
        /// </summary>
        public const string AES      = "AES";
        /// <summary>
        /// 暗号化方式(AUTO)
        /// </summary>
        public const string AUTO     = "AUTO";
        /// <summary>
        /// 認証種別(MD5)
        /// </summary>
        public const string MD5      = "MD5";
        /// <summary>
        /// 認証種別(PEAP)
        /// </summary>
        public const string PEAP     = "PEAP";
        /// <summary>
        /// 認証種別(TLS)
        /// </summary>
        public const string TLS      = "TLS";
        /// <summary>
        /// 認証種別(TTLS)
        /// </summary>
        public const string TTLS     = "TTLS";
        /// <summary>
        /// 認証種別(LEAP)
        /// </summary>
        public const string LEAP     = "LEAP";
        /// <summary>
        /// 認証種別(FAST)
        /// </summary>
        public const string FAST     = "FAST";
        /// <summary>
        /// 内部認証(PAP)
        /// </summary>
        public const string PAP      = "PAP";
        /// <summary>
        /// 内部認証(CHAP)
        /// </summary>
        public const string CHAP     = "CHAP";
        /// <summary>
        /// 内部認証(MSCHAPV2)
        /// </summary>
        public const string MSCHAPV2 = "MSCHAPV2";
        /// <summary>
        /// IPアドレスのチェック用
        /// </summary>
        public const string BADIP    = "0.0.0.0";

        /// <summary>
        /// 接続モード(インフラストラクチャ)。Device_Info の ConnMode の値
        /// </summary>
        public const string MANAGED  = "Managed";
        /// <summary>
        /// 接続モード(アドホック)
        /// </summary>
        public const string ADHOC    = "Ad-Hoc";

        /// <summary>
        /// 証明書の発行先項目。GetCertificateIssue compares them with upper-cased tokens.
        /// </summary>
        public const string CERT_CN  = "CN=";
        public const string CERT_OU  = "OU=";
        public const string CERT_O   = "O=";

        /// <summary>
        /// 無線LANプロファイル(PC)の認証方式・暗号化方式の表記
        /// </summary>
        public const string PF_OPEN   = "open";
        public const string PF_SHARED = "shared";
        public const string PF_WPA    = "WPAPSK";
        public const string PF_WPA2   = "WPA2PSK";
        public const string PF_NONE   = "none";

        /// <summary>
        /// appSettings のキー名(ヘルプURL:国内/海外、サポートURL)と既定のURL
        /// </summary>
        public const string URL_DOM             = "URL_DOM";
        public const string URL_OVR             = "URL_OVR";
        public const string URL_SUPPORT_DOM     = "URL_SUPPORT_DOM";
        public const string URL_DEFAULT         = "https://www.example.com/";
        public const string URL_SUPPORT_DEFAULT = "https://www.example.com/support/";

        /// <summary>
        /// 証明書ファイルの拡張子(ルートCA)。IsCertificateFile compares them with the lower-cased extension.
        /// </summary>
        public const string FILE_EXT_CA1 = ".cer";
        public const string FILE_EXT_CA2 = ".crt";
        public const string FILE_EXT_CA3 = ".der";
        public const string FILE_EXT_CA4 = ".pem";
        /// <summary>
        /// 証明書ファイルの拡張子(クライアント)
        /// </summary>
        public const string FILE_EXT_CL1 = ".pfx";
        public const string FILE_EXT_CL2 = ".p12";

        /// <summary>
        /// RenriLorMon.ini のセクション名。The manager keeps Location in [CONFIG_C], which 001 and
        /// 002 read, so the Wi-Fi scanner keys and the WifiTool status live in the same section.
        /// </summary>
        public const string SEC_WIFI     = "CONFIG_C";
        public const string KEY_NAME     = "Wifi_ScannerName";
        public const string KEY_PASS     = "Wifi_Password";
        public const string KEY_MAC      = "Wifi_MacAddress";
        public const string KEY_IP       = "Wifi_IpAddress";
        public const string KEY_INFO     = "Wifi_Info";
        public const string KEY_MNGID    = "Wifi_ManagerID";
        public const string KEY_MNGID_A  = "Wifi_ManagerID_Additional";
        public const string KEY_LOCATION = "Location";
        public const string KEY_WIFITOOL = "WifiTool";

        /// <summary>
        /// データテーブルの列名(暗号化方式)
        /// </summary>
        public const string KEY_ENCTYPE  = "EncType";

        /// <summary>
        /// メッセージ表示時のログ見出し
        /// </summary>
        public const string MSG = "DispMessage";

        /// <summary>
        /// 機能名(IsNewScanVersion の引数)
        /// </summary>
        public const string SCAN_VER_PCWIFI   = "PCWIFI";
        public const string SCAN_VER_8021X    = "8021X";
        public const string SCAN_VER_DIRECT   = "DIRECT";
        public const string SCAN_VER_TOOLWIFI = "TOOLWIFI";
        public const string SCAN_VER_PROFILE  = "PROFILE";

        /// <summary>
        /// マルチバイト対応ファームウェア版数(IsNewVersion の引数)
        /// </summary>
        public const string FIRM_VER_MULTI = "0E00";

        /// <summary>
        /// ini読込みバッファ長
        /// </summary>
        public const int MAXLENGTH = 256;

        /// <summary>
        /// 暗号化のシフト値。001's NetworkManager decodes with the same 11.
        /// </summary>
        public const int PASSWORD_SHIFT = 11;

        /// <summary>
        /// The highest channel of the scanner's own access point (1 to 11; 0 is automatic).
        /// </summary>
        public const int CHANNEL_MAX = 11;

        /// <summary>
        /// 暗号化キー。It must equal 001's key (NetworkManager.AppFslFilekey), which decodes what
        /// PasswordEncryption writes.
        /// </summary>
        private const string PASSWORD_KEY = "KeyPlaceholder12345KeyPlaceholder12345KeyPlaceholder12345KeyPlaceholder12345";
        /// <summary>
        /// 暗号化文字の桁数(1文字あたり3桁)
        /// </summary>
        private const int PASSWORD_BLOCK = 3;

        /// <summary>
        /// 機能バージョン(Common.ScanVer)の対応開始版数
        /// </summary>
        private const string SCAN_VER_0102 = "01.02";
        private const string SCAN_VER_0103 = "01.03";
        private const string SCAN_VER_0201 = "02.01";
        private const string SCAN_VER_0202 = "02.02";
        /// <summary>
        /// マルチバイト非対応ファームウェア版数
        /// </summary>
        private const string FIRM_VER_OLD = "0000";

        /// <summary>
        /// Mtype of the iX100, whose screens use the _100 images.
        /// </summary>
        private const int MTYPE_IX100 = 2;

        /// <summary>
        /// ログ出力
        /// </summary>
        private const string LOG_FILE = "NorbeBex.log";
        private const string LOG_NAME = "NorbeBex";
        private const int LOG_SIZE = 1024;
        private const string KEY_LOGLEVEL = "LogLevel";

        /// <summary>
        /// 既定の画面フォントサイズ
        /// </summary>
        private const float FONT_SIZE_DEFAULT = 9F;
        /// <summary>
        /// 日本語のロケールID
        /// </summary>
        private const string LOCALE_JPN = "0411";
        /// <summary>
        /// ヘルプファイルの拡張子とトピックの拡張子
        /// </summary>
        private const string HELP_EXT = ".chm";
        private const string HELP_TOPIC_EXT = ".htm";

        /// <summary>
        /// マネージャ(RenriLorMon)のレジストリキー、プロセス名、起動引数
        /// </summary>
        private const string REG_SSMANAGER = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\RenriLorMon.exe";
        private const string SSMANAGER_NAME = "RenriLorMon";
        private const string SSMANAGER_SKIP = "/skip";
        /// <summary>
        /// WM_CLOSE の再送回数と待ち時間(ms)。Same as 001's ControlRenriLorMon: 10 tries 500 ms apart.
        /// </summary>
        private const int SSMANAGER_RETRY = 10;
        private const int SSMANAGER_WAIT = 500;

        /// <summary>
        /// コネクションウィザード(001)の実行ファイル名、引数、設定ファイル
        /// </summary>
        private const string WIZ_EXE = "ConnectionWizard.exe";
        private const string WIZ_ARG_INI = "/ini=";
        private const string WIZ_INI_FILE = "PriviTro.ini";
        private const string WIZ_INI_FOLDER = "SsWifiTool";
        private const string WIZ_SEC_CONFIG = "Config";
        private const string WIZ_KEY_SSTYPE = "SSType";
        private const string WIZ_KEY_MODE = "WifiTool_WizardMode";
        private const string WIZ_KEY_SKIP_ALL = "Skip_SSWizard";
        private const string WIZ_KEY_SKIP_PC = "Skip_ConnectCheckPC";
        private const string WIZ_KEY_SKIP_MOBILE = "Skip_ConnectCheckMobile";
        private const string WIZ_KEY_SKIP_DRC = "Skip_DRCEducation";
        /// <summary>
        /// 001's SSType number of the iX100, the only model its Wi-Fi modes accept.
        /// </summary>
        private const string WIZ_SSTYPE_IX100 = "10";
        /// <summary>
        /// WifiTool_WizardMode 1 is the direct connection (DRC); 001 then reads the network keys.
        /// </summary>
        private const int WIZ_MODE_DRC = 1;

        /// <summary>
        /// スキャナ検索結果の待ち時間(ms)
        /// </summary>
        private const int SEARCH_WAIT = 1000;
        /// <summary>
        /// Ping の応答待ち時間(ms)
        /// </summary>
        private const int PING_TIMEOUT = 1000;
        #endregion

        #region 変数
        /// <summary>
        /// ログ(最初の出力時に作成)
        /// </summary>
        private static AppLog appLog = null;
        private static readonly object logLock = new object();

        /// <summary>
        /// WPS PIN 作成用
        /// </summary>
        private static readonly Random pinRandom = new Random();

        /// <summary>
        /// 再接続前のリンク種別(CheckReconnection の比較用)
        /// </summary>
        private static int linkTypeBk = 0;
        #endregion

        #region Win32 API
#if !STUBS
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool AttachThreadInput(uint idAttach, uint idAttachTo, [MarshalAs(UnmanagedType.Bool)] bool fAttach);

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();
#endif
        #endregion

        #region ログ出力
        /// <summary>
        /// ログの取得(最初の呼出しで作成)
        /// </summary>
        private static AppLog GetAppLog()
        {
            lock (logLock)
            {
                if (appLog == null)
                {
                    int level;
                    appLog = new AppLog(LOG_FILE, LOG_NAME, LOG_SIZE);
                    // Only errors are written unless appSettings LogLevel asks for more (1 to 4).
                    if (!int.TryParse(ConfigurationManager.AppSettings[KEY_LOGLEVEL], out level))
                    {
                        level = AppLog.LOG_LEVEL_ERROR;
                    }
                    appLog.setLevel(level);
                }
                return appLog;
            }
        }

        /// <summary>
        /// トレースログ出力
        /// </summary>
        /// <param name="func">処理名</param>
        /// <param name="msg">メッセージ</param>
        public static void writeTraceLog(string func, string msg)
        {
            GetAppLog().writeTrace(func + "\t" + msg);
        }

        /// <summary>
        /// エラーログ出力
        /// </summary>
        /// <param name="func">処理名</param>
        /// <param name="msg">メッセージ</param>
        public static void writeErrorLog(string func, string msg)
        {
            GetAppLog().writeError(func + "\t" + msg);
        }

        /// <summary>
        /// 警告ログ出力
        /// </summary>
        /// <param name="func">処理名</param>
        /// <param name="msg">メッセージ</param>
        public static void writeWarningLog(string func, string msg)
        {
            GetAppLog().writeWarning(func + "\t" + msg);
        }

        /// <summary>
        /// 情報ログ出力
        /// </summary>
        /// <param name="func">処理名</param>
        /// <param name="msg">メッセージ</param>
        public static void writeInformationLog(string func, string msg)
        {
            GetAppLog().writeInformation(func + "\t" + msg);
        }
        #endregion

        #region バージョン判定
        /// <summary>
        /// 機能バージョン判定
        /// </summary>
        /// <param name="feature">機能名(PCWIFI/8021X/DIRECT/TOOLWIFI/PROFILE)</param>
        /// <returns>true:対応、false:未対応</returns>
        public static bool IsNewScanVersion(string feature)
        {
            string ver;

            switch (feature)
            {
                case SCAN_VER_PCWIFI:
                    ver = SCAN_VER_0102;
                    break;
                case SCAN_VER_8021X:
                    ver = SCAN_VER_0103;
                    break;
                case SCAN_VER_DIRECT:
                case SCAN_VER_TOOLWIFI:
                    ver = SCAN_VER_0201;
                    break;
                case SCAN_VER_PROFILE:
                    ver = SCAN_VER_0202;
                    break;
                default:
                    return false;
            }
            // ScanVer is always "NN.NN", so an ordinal compare orders it; empty (no scanner) is
            // older than every version.
            return string.CompareOrdinal(Common.ScanVer, ver) >= 0;
        }

        /// <summary>
        /// ファームウェア版数判定
        /// </summary>
        /// <param name="ver">版数(16進4桁)</param>
        /// <returns>true:指定版数以上、false:未満</returns>
        public static bool IsNewVersion(string ver)
        {
            int firm, need;

            if (!int.TryParse(Common.FirmVer, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out firm) ||
                !int.TryParse(ver, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out need))
            {
                return false;
            }
            return firm >= need;
        }

        /// <summary>
        /// ファームウェア版数取得(USB)
        /// </summary>
        /// <returns>版数(16進4桁)</returns>
        public static string GetFirmVersion()
        {
            // The driver has no firmware query over USB. A scanner that reports a functional
            // version from 01.02 has the multibyte firmware.
            if (string.CompareOrdinal(Common.ScanVer, SCAN_VER_0102) >= 0)
            {
                return FIRM_VER_MULTI;
            }
            return FIRM_VER_OLD;
        }

        /// <summary>
        /// 機種TYPE設定(USB)
        /// </summary>
        public static void SetModelTypeUsb()
        {
            // The device name comes from the driver for the current LinkType, so it is known even
            // when taking the scanner failed.
            ScannerAccess.Scn_GetDeviceName();
            if (Common.Ap_DevName.Trim() == MODEL_IX100)
            {
                NorbeBexMain.Mtype = MTYPE_IX100;
            }
            else
            {
                NorbeBexMain.Mtype = NorbeBexMain.ModelType.SS500V;
            }
            writeTraceLog("SetModelTypeUsb", "Mtype=" + NorbeBexMain.Mtype.ToString());
        }
        #endregion

        #region 画面共通
        /// <summary>
        /// 画面フォント取得
        /// </summary>
        /// <param name="locale">ロケールID</param>
        /// <param name="size">サイズ(0:既定)</param>
        /// <returns>フォント</returns>
        public static Font GetFormFont(string locale, float size)
        {
            return GetFormFont(locale, size, false);
        }

        /// <summary>
        /// 画面フォント取得
        /// </summary>
        /// <param name="locale">ロケールID</param>
        /// <param name="size">サイズ(0:既定)</param>
        /// <param name="bold">太字</param>
        /// <returns>フォント</returns>
        public static Font GetFormFont(string locale, float size, bool bold)
        {
            // The system message font already follows the language of the system, so the locale
            // only matters through it.
            if (size == 0)
            {
                size = FONT_SIZE_DEFAULT;
            }
            return new Font(SystemFonts.MessageBoxFont.FontFamily, size, bold ? FontStyle.Bold : FontStyle.Regular);
        }

        /// <summary>
        /// UIカルチャ設定(スレッド毎)
        /// </summary>
        /// <param name="locale">ロケールID(16進)</param>
        public static void setUICulture(string locale)
        {
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Convert.ToInt32(locale, 16));
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("setUICulture", msg);
            }
        }

        /// <summary>
        /// 日本語判定
        /// </summary>
        /// <returns>true:日本語</returns>
        public static bool IsJapanese()
        {
            return NorbeBexMain.locale == LOCALE_JPN;
        }

        /// <summary>
        /// ヘルプ表示
        /// </summary>
        /// <param name="helpId">トピックID</param>
        public static void DispHelp(string helpId)
        {
            try
            {
                // The tool's help file sits in the locale folder beside the program, e.g.
                // <folder>\0411\NorbeBex.chm; the path is kept in Common.helpPath once found.
                if (Common.helpPath == string.Empty)
                {
                    Common.helpPath = Path.Combine(Application.StartupPath,
                        Path.Combine(NorbeBexMain.locale, Path.GetFileNameWithoutExtension(Application.ExecutablePath) + HELP_EXT));
                }
                if (!File.Exists(Common.helpPath))
                {
                    writeErrorLog("DispHelp", "Not Exist:" + Common.helpPath);
                    return;
                }
                Help.ShowHelp(null, Common.helpPath, HelpNavigator.Topic, helpId + HELP_TOPIC_EXT);
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("DispHelp", msg);
            }
        }

        /// <summary>
        /// マネージャのヘルプ表示
        /// </summary>
        /// <param name="helpPath">ヘルプファイル</param>
        /// <param name="helpTopic">トピック</param>
        public static void DispManagerHelp(string helpPath, string helpTopic)
        {
            try
            {
                if (helpPath == string.Empty)
                {
                    return;
                }
                Help.ShowHelp(null, helpPath, HelpNavigator.Topic, helpTopic);
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("DispManagerHelp", msg);
            }
        }

        /// <summary>
        /// マネージャのヘルプファイル取得
        /// </summary>
        /// <param name="chm">ヘルプファイル名</param>
        /// <returns>フルパス(無い場合は空)</returns>
        public static string getManagerHtmlHelpPath(string chm)
        {
            string path = string.Empty;

            try
            {
                string ssManagerPath = getSSManagerPath();
                if (ssManagerPath == string.Empty)
                {
                    return path;
                }
                // As 001 finds it: <manager folder>\<locale>\<file>.
                path = Path.Combine(Path.GetDirectoryName(ssManagerPath), Path.Combine(NorbeBexMain.locale, chm));
                if (!File.Exists(path))
                {
                    writeErrorLog("getManagerHtmlHelpPath", "Not Exist:" + path);
                    return string.Empty;
                }
                return path;
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("getManagerHtmlHelpPath", msg);

                return string.Empty;
            }
        }

        /// <summary>
        /// フォーカス強制取得(前面のウィンドウのスレッドに入力を接続)
        /// </summary>
        /// <param name="pid">前面ウィンドウのプロセスID</param>
        /// <param name="tid">前面ウィンドウのスレッドID</param>
        /// <returns>true:接続した(ReleaseFocusForce で解除)</returns>
        public static bool GetFocusForce(out int pid, out int tid)
        {
            uint processId;
            uint threadId;

            pid = 0;
            tid = 0;
            try
            {
                threadId = GetWindowThreadProcessId(GetForegroundWindow(), out processId);
                pid = (int)processId;
                tid = (int)threadId;
                // Attaching to our own thread, or to no window, is not needed.
                if (threadId == 0 || threadId == GetCurrentThreadId())
                {
                    return false;
                }
                return AttachThreadInput(GetCurrentThreadId(), threadId, true);
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("GetFocusForce", msg);

                return false;
            }
        }

        /// <summary>
        /// フォーカス強制取得の解除
        /// </summary>
        /// <param name="pid">前面ウィンドウのプロセスID</param>
        /// <param name="tid">前面ウィンドウのスレッドID</param>
        public static void ReleaseFocusForce(int pid, int tid)
        {
            try
            {
                AttachThreadInput(GetCurrentThreadId(), (uint)tid, false);
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("ReleaseFocusForce", msg);
            }
        }
        #endregion

        #region 文字列
        /// <summary>
        /// パスワード項目のマスク(ログ出力用)
        /// </summary>
        /// <param name="data">タブ区切りの応答データ</param>
        /// <param name="pwdAry">マスクする項目の位置</param>
        /// <returns>マスク後のデータ</returns>
        public static string ChgPwdMask_Ex(string data, int[] pwdAry)
        {
            string[] items = data.Split('\t');

            foreach (int i in pwdAry)
            {
                if (i < items.Length)
                {
                    items[i] = GetStrMask(items[i]);
                }
            }
            return string.Join("\t", items);
        }

        /// <summary>
        /// マスク文字列取得(1文字を*に)
        /// </summary>
        /// <param name="str">文字列</param>
        /// <returns>マスク文字列</returns>
        public static string GetStrMask(string str)
        {
            return new string('*', str.Length);
        }

        /// <summary>
        /// バイト数取得(UTF-8)
        /// </summary>
        /// <param name="str">文字列</param>
        /// <returns>バイト数</returns>
        public static int GetByteLen(string str)
        {
            return Encoding.UTF8.GetByteCount(str);
        }

        /// <summary>
        /// バイト数超過判定
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="max">最大バイト数</param>
        /// <returns>true:超過</returns>
        public static bool IsByteOver(string str, int max)
        {
            return GetByteLen(str) > max;
        }

        /// <summary>
        /// WPS PINコード作成(7桁の乱数+チェックディジット)
        /// </summary>
        /// <returns>8桁のPINコード</returns>
        public static string crt_wps_pin()
        {
            int pin;
            int work;
            int accum = 0;

            lock (pinRandom)
            {
                pin = pinRandom.Next(0, 10000000);
            }
            // WPS checksum: from the last of the 7 digits, weights 3 and 1 alternate; the check
            // digit brings the sum to a multiple of 10.
            work = pin;
            while (work > 0)
            {
                accum += 3 * (work % 10);
                work /= 10;
                accum += work % 10;
                work /= 10;
            }
            return (pin * 10 + (10 - accum % 10) % 10).ToString("D8");
        }
        #endregion

        #region 再接続・スキャナ選択
        /// <summary>
        /// 再接続完了判定(スキャナアクセス後)
        /// </summary>
        public static void SetReconnection()
        {
            // ScannerAccess raises ReConnect when it had to take the scanner again. That marks
            // the reconnection for the screens (ReConExec) until CheckReconnection reads it.
            if (Common.ReConnect)
            {
                Common.ReConnect = false;
                Common.ReConExec = true;
                writeTraceLog("SetReconnection", "ReConExec");
            }
            else if (!Common.ReConExec)
            {
                linkTypeBk = Common.LinkType;
            }
        }

        /// <summary>
        /// 再接続状態チェック
        /// </summary>
        /// <returns>0:変更なし、1:スキャナ変更、2:接続方法変更、3:スキャナなし</returns>
        public static int CheckReconnection()
        {
            int ret;

            if (!Common.ReConExec)
            {
                return (int)Common.ReConnection.Non;
            }
            Common.ReConExec = false;

            if (Common.LinkType == (int)Common.LinkMode.Else || Common.MacAddr == string.Empty)
            {
                ret = (int)Common.ReConnection.Another;
            }
            else if (linkTypeBk != (int)Common.LinkMode.Else && Common.LinkType != linkTypeBk)
            {
                // Else means no exchange was recorded before the reconnection, so nothing to compare.
                ret = (int)Common.ReConnection.NotSupport;
            }
            else
            {
                ret = (int)Common.ReConnection.Support;
            }
            // The scanner now connected is the one later checks compare with.
            linkTypeBk = Common.LinkType;
            Common.MacAddrBk = Common.MacAddr;
            writeTraceLog("CheckReconnection", "ret=" + ret.ToString());

            return ret;
        }

        /// <summary>
        /// 接続スキャナ情報の保存(スキャナ一覧で選んだスキャナ)
        /// </summary>
        /// <param name="ip">IPアドレス(null:前回のまま)</param>
        /// <param name="pwd">パスワード</param>
        /// <param name="mac">MACアドレス</param>
        /// <returns>true:保存した</returns>
        public static bool SetWifiConfig(string ip, string pwd, string mac)
        {
            if (ip != null)
            {
                Common.Tl_ScanName = Common.ScanName;
                Common.Tl_Ip = ip;
                Common.Tl_Pwd = pwd;
                Common.Tl_Mac = mac;
            }
            return setWifiToolInfo(Common.Tl_ScanName, Common.Tl_Pwd, Common.Tl_Mac, Common.Tl_Ip);
        }

        /// <summary>
        /// 検索結果からスキャナを選択(条件指定)
        /// </summary>
        /// <param name="select">選択条件(DataTable.Select の式)</param>
        /// <param name="ip">IPアドレス</param>
        /// <param name="mac">MACアドレス</param>
        /// <param name="name">スキャナ名</param>
        /// <returns>true:該当あり</returns>
        public static bool SelectScannerList(string select, out string ip, out string mac, out string name)
        {
            ip = string.Empty;
            mac = string.Empty;
            name = string.Empty;

            foreach (DataRow dr in Common.ScnTable.Select(select))
            {
                // The manual-entry row (Other 1) is not a scanner.
                if (dr["Other"].ToString() == "0")
                {
                    ip = dr["Ip"].ToString();
                    mac = dr["Mac"].ToString();
                    name = dr["Name"].ToString();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 検索結果からスキャナを選択(接続可能なスキャナが1台のみの場合)
        /// </summary>
        /// <param name="ip">IPアドレス</param>
        /// <param name="mac">MACアドレス</param>
        /// <param name="name">スキャナ名</param>
        /// <returns>true:1台のみ</returns>
        public static bool SelectOneScanner(out string ip, out string mac, out string name)
        {
            int count = 0;

            ip = string.Empty;
            mac = string.Empty;
            name = string.Empty;

            foreach (DataRow dr in Common.ScnTable.Rows)
            {
                // A scanner can be chosen when the list has no message for it (supported model and
                // version, not in use).
                if (dr["Other"].ToString() == "0" &&
                    GetScannerListMsg((int)dr["Status"], dr["Model"].ToString(), (int)dr["Ver"]) == string.Empty)
                {
                    count++;
                    ip = dr["Ip"].ToString();
                    mac = dr["Mac"].ToString();
                    name = dr["Name"].ToString();
                }
            }
            if (count != 1)
            {
                ip = string.Empty;
                mac = string.Empty;
                name = string.Empty;
                return false;
            }
            return true;
        }

        /// <summary>
        /// スキャナ検索(IPアドレス指定)
        /// </summary>
        /// <param name="ipAddr">IPアドレス</param>
        /// <param name="mac">MACアドレス</param>
        /// <param name="name">スキャナ名</param>
        /// <param name="timeout">検索時間(秒)</param>
        /// <returns>0:正常、ScannerAccess.ERR07:スキャナなし、その他:エラー</returns>
        public static int SearchScannerUnicast(string ipAddr, out string mac, out string name, int timeout)
        {
            int ret;

            mac = string.Empty;
            name = string.Empty;

            ret = ScannerAccess.Scn_StartSearchWifiScanner((int)ScannerAccess.CastMode.Uni, ipAddr, timeout);
            if (ret != ScannerAccess.SUCCESS)
            {
                return ret;
            }

            ret = ScannerAccess.ERR07;
            DateTime end = DateTime.Now.AddSeconds(timeout);
            do
            {
                Thread.Sleep(SEARCH_WAIT);
                if (ScannerAccess.Scn_GetSearchScanner() == ScannerAccess.SUCCESS)
                {
                    foreach (DataRow dr in Common.ScnTable.Rows)
                    {
                        if (dr["Other"].ToString() == "0" && dr["Ip"].ToString() == ipAddr)
                        {
                            mac = dr["Mac"].ToString();
                            name = dr["Name"].ToString();
                            ret = ScannerAccess.SUCCESS;
                            break;
                        }
                    }
                }
            }
            while (ret != ScannerAccess.SUCCESS && DateTime.Now <= end);

            ScannerAccess.Scn_CancelSearchScanner();
            writeTraceLog("SearchScannerUnicast", "ret=" + ret.ToString());

            return ret;
        }

        /// <summary>
        /// スキャナ検索(一覧作成)
        /// </summary>
        /// <param name="timeout">検索時間(秒)</param>
        /// <returns>0:正常、その他:エラー</returns>
        public static int SearchScannerList(int timeout)
        {
            int ret;

            ret = ScannerAccess.Scn_StartSearchWifiScanner((int)ScannerAccess.CastMode.Broad, null, timeout);
            if (ret != ScannerAccess.SUCCESS)
            {
                return ret;
            }

            // The whole search time is waited so every scanner that answers is in the list
            // (Common.ScnTable) that ScannerListForm shows.
            DateTime end = DateTime.Now.AddSeconds(timeout);
            do
            {
                Thread.Sleep(SEARCH_WAIT);
                ret = ScannerAccess.Scn_GetSearchScanner();
            }
            while (DateTime.Now <= end);

            ScannerAccess.Scn_CancelSearchScanner();
            writeTraceLog("SearchScannerList", "ret=" + ret.ToString());

            return ret;
        }

        /// <summary>
        /// スキャナへの疎通確認(Ping)
        /// </summary>
        /// <param name="ipAddr">IPアドレス</param>
        /// <returns>true:応答あり</returns>
        public static bool CheckScannerPing(string ipAddr)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    for (int i = 0; i < Common.Ping_Retry_Num; i++)
                    {
                        if (ping.Send(ipAddr, PING_TIMEOUT).Status == IPStatus.Success)
                        {
                            return true;
                        }
                        Thread.Sleep(Common.Ping_Retry_Wait);
                    }
                }
                writeWarningLog("CheckScannerPing", "No Reply:" + ipAddr);
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("CheckScannerPing", msg);
            }
            return false;
        }

        /// <summary>
        /// Wi-Fi設定情報の初期化(設定初期化後)
        /// </summary>
        public static void InitCommonWifi()
        {
            Common.SsId = string.Empty;
            Common.SeqType = string.Empty;
            Common.EncType = string.Empty;
            Common.SeqKey = string.Empty;
            Common.AuthType = string.Empty;
            Common.InAuthType = string.Empty;
            Common.AuthSet = string.Empty;
            Common.Channel = string.Empty;
            Common.ApConn = string.Empty;
            Common.RdoStr = string.Empty;
            Common.RdoLvl = string.Empty;
            Common.IpType = string.Empty;
            Common.IpAddr = string.Empty;
            Common.SubNm = string.Empty;
            Common.DefGw = string.Empty;
            Common.PfNum = 0;
            Common.ConnPfNo = -1;
            Common.PfTable.Rows.Clear();
        }
        #endregion

        #region マネージャ・コネクションウィザード連携
        /// <summary>
        /// マネージャのパス取得
        /// </summary>
        /// <returns>RenriLorMon.exe のフルパス(未インストールは空)</returns>
        public static string getSSManagerPath()
        {
            // The App Paths key that 001 reads; its default value is the program's full path.
            string path = getLocalRegKeyValue(REG_SSMANAGER, string.Empty);
            if (path == null)
            {
                return string.Empty;
            }
            return path;
        }

        /// <summary>
        /// マネージャ起動
        /// </summary>
        public static void startSSManager()
        {
            try
            {
                // As 001 does: started with /skip only when it is not running.
                if (Process.GetProcessesByName(SSMANAGER_NAME).Length == 0)
                {
                    string ssManagerPath = getSSManagerPath();
                    if (ssManagerPath == string.Empty || !File.Exists(ssManagerPath))
                    {
                        writeErrorLog("startSSManager", "Not Exist:" + ssManagerPath);
                        return;
                    }
                    Process.Start(ssManagerPath, SSMANAGER_SKIP);
                    writeTraceLog("startSSManager", "Start");
                }
                Common.SSManagerStop = false;
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("startSSManager", msg);
            }
        }

        /// <summary>
        /// マネージャ終了
        /// </summary>
        /// <param name="form">メッセージの親画面</param>
        /// <returns>0:正常(起動していない場合を含む)、その他:終了できない</returns>
        public static int stopSSManager(Form form)
        {
            int ret = ScannerAccess.SUCCESS;

            try
            {
                // As 001 does: WM_CLOSE to the main window, rechecked every 500 ms, 10 times.
                foreach (Process proc in Process.GetProcessesByName(SSMANAGER_NAME))
                {
                    bool ended = false;
                    for (int i = 0; i < SSMANAGER_RETRY && !ended; i++)
                    {
                        proc.CloseMainWindow();
                        ended = proc.WaitForExit(SSMANAGER_WAIT);
                    }
                    if (!ended)
                    {
                        ret = ScannerAccess.ERR08;
                    }
                    else
                    {
                        Common.SSManagerStop = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("stopSSManager", msg);
                ret = ScannerAccess.ERR08;
            }

            if (ret != ScannerAccess.SUCCESS)
            {
                writeErrorLog("stopSSManager", "ret=" + ret.ToString());
                DispMessage(form, ret);
            }
            return ret;
        }

        /// <summary>
        /// Wi-Fi設定ツールの終了状態をiniファイルに書き込む
        /// </summary>
        /// <param name="mode">終了状態</param>
        public static void setWifiToolStatus(CompMode mode)
        {
            try
            {
                string ssManagerPath = getSSManagerPath();
                if (ssManagerPath == string.Empty)
                {
                    return;
                }
                // 002 reads the same [CONFIG_C] WifiTool code (0, 1223, 1237).
                WritePrivateProfileString(SEC_WIFI, KEY_WIFITOOL, ((int)mode).ToString(),
                    System.IO.Path.GetDirectoryName(ssManagerPath) + @"\RenriLorMon.ini");
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("setWifiToolStatus", msg);
            }
        }

        /// <summary>
        /// パスワード暗号化(1文字を3桁の数字に)
        /// </summary>
        /// <param name="pass">パスワード</param>
        /// <param name="encPass">暗号化したパスワード</param>
        public static void PasswordEncryption(string pass, ref string encPass)
        {
            StringBuilder work = new StringBuilder();

            // The inverse of 001's NetworkManager: character + key character + PASSWORD_SHIFT,
            // written as 3 decimal digits.
            for (int i = 0; i < pass.Length && i < PASSWORD_KEY.Length; i++)
            {
                work.Append(((int)pass[i] + PASSWORD_KEY[i] + PASSWORD_SHIFT).ToString("D" + PASSWORD_BLOCK.ToString()));
            }
            encPass = work.ToString();
        }

        /// <summary>
        /// PCの無線LANプロファイルの保護されたキーを復号
        /// </summary>
        /// <param name="key">保護されたキー(16進)</param>
        /// <param name="encType">暗号化方式</param>
        /// <param name="altKey">復号したキー</param>
        /// <returns>true:復号した</returns>
        public static bool DecryptKey(string key, string encType, out string altKey)
        {
            altKey = string.Empty;

            try
            {
                // A protected keyMaterial is the hex of a machine-scope DPAPI blob.
                byte[] data = new byte[key.Length / 2];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);
                }
                byte[] plain = ProtectedData.Unprotect(data, null, DataProtectionScope.LocalMachine);
                altKey = Encoding.ASCII.GetString(plain).TrimEnd('\0');
                return true;
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("DecryptKey", msg + " EncType=" + encType);

                return false;
            }
        }

        /// <summary>
        /// コネクションウィザードの設定ファイル作成(一時ファイル)
        /// </summary>
        /// <param name="mode">接続方法(0:アクセスポイント、1:ダイレクト)</param>
        /// <param name="skipPc">パソコン接続ガイドスキップ</param>
        /// <param name="skipMobile">モバイル接続ガイドスキップ</param>
        /// <param name="skipDrc">ダイレクト接続ガイドスキップ</param>
        /// <returns>設定ファイルのフルパス(失敗時は空)</returns>
        public static string SetConnectionWizardFile(int mode, int skipPc, int skipMobile, int skipDrc)
        {
            string file = Path.Combine(Path.GetTempPath(), WIZ_INI_FILE);

            try
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                WritePrivateProfileString(WIZ_SEC_CONFIG, WIZ_KEY_SSTYPE, WIZ_SSTYPE_IX100, file);
                WritePrivateProfileString(WIZ_SEC_CONFIG, WIZ_KEY_MODE, mode.ToString(), file);
                WritePrivateProfileString(WIZ_SEC_CONFIG, WIZ_KEY_SKIP_PC, skipPc.ToString(), file);
                WritePrivateProfileString(WIZ_SEC_CONFIG, WIZ_KEY_SKIP_MOBILE, skipMobile.ToString(), file);
                WritePrivateProfileString(WIZ_SEC_CONFIG, WIZ_KEY_SKIP_DRC, skipDrc.ToString(), file);
                if (mode == WIZ_MODE_DRC)
                {
                    // The direct connection joins the scanner's own access point; the wizard shows
                    // its name and key. The key names begin with the maker's product prefix of
                    // the model name.
                    string prefix = MODEL_IX100.Substring(0, MODEL_IX100.IndexOf(' '));
                    string encKey = string.Empty;
                    PasswordEncryption(Common.Ap_SeqKey, ref encKey);
                    WritePrivateProfileString(WIZ_SEC_CONFIG, prefix + "_NetworkName", Common.Ap_SsId, file);
                    WritePrivateProfileString(WIZ_SEC_CONFIG, prefix + "_SecurityKey", encKey, file);
                }
                writeTraceLog("SetConnectionWizardFile", file);
                return file;
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("SetConnectionWizardFile", msg);

                return string.Empty;
            }
        }

        /// <summary>
        /// コネクションウィザード起動
        /// </summary>
        /// <param name="file">設定ファイル</param>
        /// <returns>true:起動した</returns>
        public static bool RunConnectionWizard(string file)
        {
            try
            {
                if (file == string.Empty || !ExistPcWifiConnectionWizard())
                {
                    return false;
                }
                return Process.Start(Common.WifiWizPath, WIZ_ARG_INI + "\"" + file + "\"") != null;
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("RunConnectionWizard", msg);

                return false;
            }
        }

        /// <summary>
        /// コネクションウィザードの存在チェック
        /// </summary>
        /// <returns>true:あり</returns>
        public static bool ExistPcWifiConnectionWizard()
        {
            // The wizard is installed in the same folder as this tool (this assembly's folder, which
            // Mono's StartupPath is not when another program hosts the tool).
            Common.WifiWizPath = Path.Combine(Path.GetDirectoryName(typeof(Utility).Assembly.Location), WIZ_EXE);
            if (!File.Exists(Common.WifiWizPath))
            {
                writeErrorLog("ExistPcWifiConnectionWizard", "Not Exist:" + Common.WifiWizPath);
                return false;
            }
            return true;
        }

        /// <summary>
        /// コネクションウィザードをスキップさせる(設定済みのため)
        /// </summary>
        public static void SetConnectionWizardSkip()
        {
            try
            {
                string ssManagerPath = getSSManagerPath();
                if (ssManagerPath == string.Empty)
                {
                    return;
                }
                // The wizard the manager starts reads <manager folder>\SsWifiTool\PriviTro.ini;
                // Skip_SSWizard=1 makes it only start the manager.
                WritePrivateProfileString(WIZ_SEC_CONFIG, WIZ_KEY_SKIP_ALL, "1",
                    System.IO.Path.GetDirectoryName(ssManagerPath) + @"\" + WIZ_INI_FOLDER + @"\" + WIZ_INI_FILE);
            }
            catch (Exception ex)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                writeErrorLog("SetConnectionWizardSkip", msg);
            }
        }
        #endregion
    }
}
