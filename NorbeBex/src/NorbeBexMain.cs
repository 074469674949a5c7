using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
#if !STUBS
using System.Runtime.InteropServices;
#endif

namespace NorbeBex
{
    /// <summary>
    /// Entry point and the settings every screen shares: the start mode, the locale, the flags and
    /// lock objects of the worker threads, and the demo selectors that ScannerAccess reads outside
    /// ProtoMode.Normal. Main parses the arguments, takes the scanner and opens the screen the
    /// start mode asks for.
    /// </summary>
    static partial class NorbeBexMain
    {
        #region "Define"
        /// <summary>
        /// 起動モード
        /// </summary>
        public enum FuncMode
        {
            /// <summary>ウィザード起動(パソコンから)</summary>
            Wizard = 0,
            /// <summary>通常起動(メニュー画面)</summary>
            Normal,
            /// <summary>インストーラからの起動</summary>
            Install,
            /// <summary>アップデートからの起動</summary>
            Update,
            /// <summary>
            /// Older pieces test "FuncMode.Default", "FuncMode.Wizard" and MODE_PC for the same
            /// wording choice, so all three name the same value.
            /// </summary>
            Default = Wizard,
        }

        /// <summary>
        /// パソコンから起動されたウィザード
        /// </summary>
        public const FuncMode MODE_PC = FuncMode.Wizard;

        /// <summary>
        /// 動作モード: Normal uses the scanner driver; every other value answers from the canned
        /// sample data in ScannerAccess (demo).
        /// </summary>
        public enum ProtoMode
        {
            Normal = 0,
            Proto,
            Proto2,
            Proto3,
            Proto4,
            Proto5,
        }

        /// <summary>
        /// 機種種別(Mtype): 2 is the iX100, whose screens use the _100 images.
        /// </summary>
        public static class ModelType
        {
            public const int SS500V = 1;
        }

        private const string ArgmentWizard = "/wizard";
        private const string ArgmentInstall = "/install";
        private const string ArgmentUpdate = "/update";
        private const string ArgmentTopmost = "/topmost";
        /// <summary>
        /// "/locale=0411": the LCID in hex, as setUICulture and GetFormFont take it.
        /// </summary>
        private const string ArgmentLocale = "/locale=";
        /// <summary>
        /// Demo selectors: "/proto=1" sets Pmode to ProtoMode.Proto; the others pick the sample
        /// scanner (ScanVer 1-5) and the sample lists (1-3) that ScannerAccess answers with.
        /// </summary>
        private const string ArgmentProto = "/proto=";
        private const string ArgmentScanVer = "/scanver=";
        private const string ArgmentAPlist = "/aplist=";
        private const string ArgmentScanlist = "/scanlist=";
        private const string ArgmentCAlist = "/calist=";
        private const string ArgmentPflist = "/pflist=";

        private const string ClassName = "NorbeBexMain";
        private const string RenriLorMonIni = "RenriLorMon.ini";
        #endregion

        #region "Shared state"
        /// <summary>
        /// 排他制御用オブジェクト(スレッドの終了フラグ)
        /// </summary>
        public static object syncObject = new object();
        /// <summary>
        /// 排他制御用オブジェクト(スキャナ接続)
        /// </summary>
        public static object syncConnect = new object();

        /// <summary>処理中画面の終了フラグ</summary>
        public static bool EndFlg = false;
        /// <summary>監視スレッドの停止フラグ</summary>
        public static bool StopFlg = false;
        /// <summary>処理中画面のキャンセルフラグ</summary>
        public static bool CancelFlg = false;
        /// <summary>スキャナ検索(USB接続検知)の終了フラグ</summary>
        public static bool SearchEndFlg = false;
        /// <summary>処理中画面の延長フラグ</summary>
        public static bool ExtFlg = false;
        /// <summary>接続フラグ</summary>
        public static bool ConFlg = false;
        /// <summary>最前面表示(ウィザード・インストール・アップデート起動時)</summary>
        public static bool topmost = false;

        /// <summary>
        /// Message4Form の表示メッセージとヘルプID(接続準備スレッドが out で書き換える)
        /// </summary>
        public static string Msg4 = string.Empty;
        public static string Msg4Help = string.Empty;

        /// <summary>
        /// ロケール(LCIDの16進4桁、例 "0411")
        /// </summary>
        public static string locale = string.Empty;
        /// <summary>起動モード</summary>
        public static FuncMode mode = FuncMode.Normal;
        /// <summary>動作モード(Normal以外はデモ)</summary>
        public static ProtoMode Pmode = ProtoMode.Normal;
        /// <summary>起動元(Scanner:スキャナからの起動)</summary>
        public static Common.WifiMode Wmode = Common.WifiMode.STA;

        /// <summary>デモ:スキャナ情報の種類(1-5)</summary>
        public static int ScanVer = 1;
        /// <summary>デモ:アクセスポイント一覧の種類(1-3)</summary>
        public static int APlist = 1;
        /// <summary>デモ:スキャナ検索結果の種類(1-3)</summary>
        public static int Scanlist = 1;
        /// <summary>デモ:証明書一覧の種類(1-3)</summary>
        public static int CAlist = 1;
        /// <summary>デモ:プロファイル一覧の種類(1-3)</summary>
        public static int Pflist = 1;

        /// <summary>
        /// 呼び出し元画面(1:EasySetForm、2:WifiSetForm)
        /// </summary>
        public static int CallForm = 0;
        /// <summary>
        /// WfaDrcMode (0:標準、1:EnhancedSSW)
        /// </summary>
        public static int WfaDrcMode = 0;
        /// <summary>機種種別(SetModelTypeUsb が設定する)</summary>
        public static int Mtype = 0;
        /// <summary>地域(RenriLorMon.ini の Location)</summary>
        public static int SSMRegion = 0;
        /// <summary>
        /// プロファイル登録時のSSID重複チェック
        /// </summary>
        public static int ProfileCheck = (int)NorbeBex.ProfileCheck.ProfileCheck_ON;
        /// <summary>
        /// メニュー画面からウィザードを開く間の処理中画面スレッド(EasySetForm_Load が終了させる)
        /// </summary>
        public static Thread ToolTr = null;

        private static Mutex hMutex;
        #endregion

#if !STUBS
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
#endif

        [STAThread]
        static int Main(string[] args)
        {
            // Both calls must come before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region "Check Argument"
            Common.args = string.Join(" ", args);
            locale = CultureInfo.CurrentUICulture.LCID.ToString("X4");
            foreach (string arg in args)
            {
                CheckedArgument(arg);
            }
            Utility.setUICulture(locale);
            #endregion

            #region "Startup"
            // The first log call opens the AppLog beside the exe.
            Utility.writeInformationLog(ClassName, "Start Args=" + Common.args + " Mode=" + mode.ToString() + " Pmode=" + Pmode.ToString() + " Locale=" + locale);

            // The same exe name shares one mutex, as 001 does.
            try
            {
                hMutex = new Mutex(false, System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath));
                if (!hMutex.WaitOne(0, false))
                {
                    Utility.writeErrorLog(ClassName, "[DoubleBoot]");
                    return (int)Utility.CompMode.NotComp;
                }
            }
            catch (AbandonedMutexException ex)
            {
                // The previous owner ended without releasing; this one owns the mutex now.
                Utility.writeErrorLog(ClassName, "[" + "Exception:" + ex.GetType().FullName + "]");
            }

            Common.Version = Utility.GetAppVersion(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion ?? string.Empty);

            // The shared tables have no columns until these run.
            Utility.initApTable();
            Utility.initScnTable();
            Utility.initCaTable();
            Utility.initClTable();
            Utility.initPfTable();
            Utility.initDgTable();

            SSMRegion = Utility.getRegion();
            LoadWifiToolInfo();
            #endregion

            int exitCode;
            try
            {
                switch (mode)
                {
                    case FuncMode.Install:
                    case FuncMode.Update:
                        exitCode = RunSetup(true);
                        break;
                    case FuncMode.Wizard:
                        exitCode = RunSetup(false);
                        break;
                    default:
                        exitCode = RunMenu();
                        break;
                }
            }
            finally
            {
                hMutex.ReleaseMutex();
            }

            Utility.writeInformationLog(ClassName, "End ExitCode=" + exitCode.ToString());
            return exitCode;
        }

        #region "Start Argument Procedure"
        /// <summary>
        /// One argument: a mode switch, /topmost, /locale=XXXX or a demo selector. Anything else
        /// is logged and ignored.
        /// </summary>
        private static void CheckedArgument(string arg)
        {
            string lower = arg.ToLower();
            int value;

            if (lower == ArgmentWizard)
            {
                mode = FuncMode.Wizard;
            }
            else if (lower == ArgmentInstall)
            {
                mode = FuncMode.Install;
            }
            else if (lower == ArgmentUpdate)
            {
                mode = FuncMode.Update;
            }
            else if (lower == ArgmentTopmost)
            {
                topmost = true;
            }
            else if (lower.StartsWith(ArgmentLocale) && arg.Length > ArgmentLocale.Length)
            {
                locale = arg.Substring(ArgmentLocale.Length);
            }
            else if (CheckedNumber(lower, ArgmentProto, out value) && Enum.IsDefined(typeof(ProtoMode), value))
            {
                Pmode = (ProtoMode)value;
            }
            else if (CheckedNumber(lower, ArgmentScanVer, out value))
            {
                ScanVer = value;
            }
            else if (CheckedNumber(lower, ArgmentAPlist, out value))
            {
                APlist = value;
            }
            else if (CheckedNumber(lower, ArgmentScanlist, out value))
            {
                Scanlist = value;
            }
            else if (CheckedNumber(lower, ArgmentCAlist, out value))
            {
                CAlist = value;
            }
            else if (CheckedNumber(lower, ArgmentPflist, out value))
            {
                Pflist = value;
            }
            else
            {
                Utility.writeWarningLog(ClassName, "[" + "Argument:Unexpected:" + arg + "]");
            }
        }

        /// <summary>
        /// "/name=N": true with N when arg starts with the name and the rest is a number.
        /// </summary>
        private static bool CheckedNumber(string arg, string name, out int value)
        {
            value = 0;
            return arg.StartsWith(name) && int.TryParse(arg.Substring(name.Length), out value);
        }
        #endregion

        #region "Modal Dialog Open"
        /// <summary>
        /// Normal mode: take the scanner, then the menu. Returns Comp after the menu, Cancel when
        /// the user gave up taking a scanner, NotComp when reading it failed.
        /// </summary>
        private static int RunMenu()
        {
            DialogResult result = ConnectScanner();
            if (result != DialogResult.OK)
            {
                return (int)Utility.CompMode.Cancel;
            }

            // The menu reads ScanVer, Mtype, ScanName and LinkType; read them as the other
            // screens do after taking the scanner.
            ScannerAccess.Scn_FunctionalVersion();
            Utility.SetModelTypeUsb();
            int ret = ScannerAccess.Scn_Device_Info();
            if (ret != 0)
            {
                Utility.DispMessage((Form)null, ret);
                return (int)Utility.CompMode.NotComp;
            }

            // The menu closes itself with DialogResult, so it is shown modal.
            using (WifiToolTopForm form = new WifiToolTopForm())
            {
                form.ShowDialog();
            }
            return (int)Utility.CompMode.Comp;
        }

        /// <summary>
        /// Takes the scanner for the menu. A USB scanner is tried first; when none answers, the
        /// USB wait (Message8Form) runs, and its Wi-Fi link leads to the scanner list. While a
        /// scanner answers with an error, Message4Form retries until it is taken or cancelled.
        /// </summary>
        private static DialogResult ConnectScanner()
        {
            DialogResult result;
            int ret = ScannerAccess.Scn_Possession_ConfigFile();
            if (ret == 0)
            {
                Common.ConnectErr = false;
                return DialogResult.OK;
            }
            Utility.writeTraceLog(ClassName, "Possession ret=" + ret.ToString());

            if (ScannerAccess.Scn_Init() != 0)
            {
                // No scanner on USB: wait for one, or search the network.
                using (Message8Form form = new Message8Form())
                {
                    result = form.ShowDialog();
                }
                if (result == DialogResult.Yes)
                {
                    // Taskbar entry, network search and USB watch; the list takes the scanner
                    // it closes on.
                    using (ScannerListForm form = new ScannerListForm(true, true, true))
                    {
                        result = form.ShowDialog();
                    }
                    if (result == DialogResult.OK)
                    {
                        Common.ConnectErr = false;
                    }
                    return result;
                }
                if (result != DialogResult.OK)
                {
                    return result;
                }
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ConnectErr = false;
                    return DialogResult.OK;
                }
            }

            // The last error is shown while Message4Form retries the claim.
            Icon icon;
            MessageForm.BtnType type;
            Utility.GetMessage(Utility.ChgMessageNo(ret), ret, out icon, out Msg4, out type, out Msg4Help);
            using (Message4Form form = new Message4Form())
            {
                result = form.ShowDialog();
            }
            return result;
        }

        /// <summary>
        /// Wizard, install and update modes open the setup wizard. Install and update first ask
        /// (WifiSetSelectForm) whether to set up Wi-Fi now or later. Returns the status the
        /// screens recorded in RenriLorMon.ini.
        /// </summary>
        private static int RunSetup(bool select)
        {
            if (select)
            {
                DialogResult result;
                using (WifiSetSelectForm form = new WifiSetSelectForm())
                {
                    result = form.ShowDialog();
                }
                if (result != DialogResult.OK)
                {
                    return ReadWifiToolStatus();
                }
            }

            using (EasySetForm form = new EasySetForm())
            {
                form.ShowDialog();
            }
            return ReadWifiToolStatus();
        }
        #endregion

        #region "RenriLorMon.ini"
        /// <summary>
        /// RenriLorMon.ini beside the manager, where Utility keeps the Wi-Fi scanner and the
        /// status; empty when the manager is not installed.
        /// </summary>
        private static string GetRenriLorMonIni()
        {
            string ssManagerPath = Utility.getSSManagerPath();
            if (ssManagerPath == string.Empty)
            {
                return string.Empty;
            }
            return System.IO.Path.GetDirectoryName(ssManagerPath) + @"\" + RenriLorMonIni;
        }

        /// <summary>
        /// The scanner that setWifiToolInfo stored last (name, password, MAC, IP): the scanner
        /// list reconnects to it without asking the password again.
        /// </summary>
        private static void LoadWifiToolInfo()
        {
            string ssMonIni = GetRenriLorMonIni();
            if (ssMonIni == string.Empty || Pmode != ProtoMode.Normal)
            {
                return;
            }
            try
            {
                Common.Tl_ScanName = ReadIniString(Utility.KEY_NAME, ssMonIni);
                Common.Tl_Pwd = PasswordDecryption(ReadIniString(Utility.KEY_PASS, ssMonIni));
                Common.Tl_Mac = ReadIniString(Utility.KEY_MAC, ssMonIni);
                Common.Tl_Ip = ReadIniString(Utility.KEY_IP, ssMonIni);
                Utility.writeTraceLog("LoadWifiToolInfo", "Name=" + Common.Tl_ScanName + " Mac=" + Common.Tl_Mac + " Ip=" + Common.Tl_Ip);
            }
            catch (Exception ex)
            {
                Utility.writeErrorLog("LoadWifiToolInfo", ex.GetType().FullName + ":" + ex.Message);
            }
        }

        private static string ReadIniString(string key, string ssMonIni)
        {
            StringBuilder tmpSb = new StringBuilder(256);
            GetPrivateProfileString(Utility.SEC_WIFI, key, "", tmpSb, 256, ssMonIni);
            return tmpSb.ToString();
        }

        /// <summary>
        /// The inverse of Utility.PasswordEncryption, which writes each character as a 3-digit
        /// number offset by a per-position key. Encrypting NUL characters gives those offsets.
        /// </summary>
        private static string PasswordDecryption(string encPass)
        {
            const int block = 3;
            string offsets = string.Empty;
            StringBuilder pass = new StringBuilder();

            Utility.PasswordEncryption(new string('\0', encPass.Length / block), ref offsets);
            for (int i = 0; (i + 1) * block <= offsets.Length; i++)
            {
                pass.Append((char)(int.Parse(encPass.Substring(i * block, block)) - int.Parse(offsets.Substring(i * block, block))));
            }
            return pass.ToString();
        }

        /// <summary>
        /// The exit code: the last status setWifiToolStatus recorded (Utility.CompMode); NotComp
        /// when none is there.
        /// </summary>
        private static int ReadWifiToolStatus()
        {
            string ssMonIni = GetRenriLorMonIni();
            if (ssMonIni == string.Empty)
            {
                return (int)Utility.CompMode.NotComp;
            }
            return (int)GetPrivateProfileInt(Utility.SEC_WIFI, Utility.KEY_WIFITOOL, (int)Utility.CompMode.NotComp, ssMonIni);
        }
        #endregion
    }
}
