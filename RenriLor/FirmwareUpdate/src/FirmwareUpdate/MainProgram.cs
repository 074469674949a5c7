/*
 * Runs one firmware-update session from start to finish. It starts logging, stops a second copy
 * with a named mutex, reads the install location, then picks a model and firmware image from a
 * DefaultSSType app setting, a /SSType argument or a /ini= file. CheckedSSType and CheckedArgs
 * fill the static fields that Main hands to MainForm, so they must succeed before Application.Run.
 * After the form closes, Main releases the mutex, records the outcome in the RenriLorMon ini
 * through EndKey and, depending on the launch mode and Environment.ExitCode, may start another
 * program. Every return in Main returns Environment.ExitCode, so that property is the shared
 * result.
 */
using System;
using System.Threading;
using System.Configuration;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using RenriLor.Utility;

namespace RenriLor.FirmwareUpdate
{
    /// <summary>
    /// Entry point of the firmware updater. It picks the model and firmware image, runs MainForm,
    /// then writes results to the RenriLorMon ini and may start another program.
    /// </summary>
    static class MainProgram
    {
        #region Constant
        /// <summary>
        /// Number of characters taken as the firmware version, counted back from the extension in
        /// the FIRMDATA file name (see the end of CheckedSSType).
        /// </summary>
        private const int FirmVersionLength = 4;

        /// <summary>
        /// Registry location whose value, when exactly "1", turns on TRACE logging in Main.
        /// </summary>
        private const string SSToolRegistryKey = @"SOFTWARE\TELDANEX\ScanSnap Manager";
        private const string SSToolRegistryName = "LogLevel";

        /// <summary>
        /// Prefix of a model argument; the rest must parse as an integer, which is cast to SSType.
        /// With its leading slash dropped, the whole argument also becomes the FIRMDATA key.
        /// </summary>
        private const string ArgmentSSType = "/SSType";
        /// <summary>
        /// Prefix of the ini-mode argument, matched case-insensitively; everything after it is used
        /// as the ini path.
        /// </summary>
        private const string ArgmentIni = "/ini=";

        /// <summary>
        /// Section of the ini at IniManager's default location that maps model keys such as
        /// "SSType5" to firmware file names.
        /// </summary>
        private const string IniSectionFirmData = "FIRMDATA";
        private const string IniSectionMonConfig = "CONFIG_C";

        private const string IniKeyWifiTool = "WifiTool";

        private const string IniSectionLog = "LOG";
        private const string IniKeyLogLevel = "LogLevel";

        private const string IniKeyLocation = "Location";

        private const string IniSectionMonRunOnce = "RUN_ONCE";
        private const string IniKeyCheckedDate = "CheckedDate_FirmUp";
        private const string IniKeyErrBattery = "Err_Battery_FirmUp";

        private const string IniSectionTargetSSType = "Target_SSType";
        private const string IniKeyNewInformation = "NewInformation";

        /// <summary>
        /// Written under RUN_ONCE when a default-mode run ends with NoStartUpdate and the form asks
        /// for the manager to be started.
        /// </summary>
        private const string IniKeyMonForceFirmUp = "ForceFirmwareUpdate";
        private const string IniKeyValueMonForceFirmUp = "None";

        /// <summary>
        /// Keys read from the Config section of the ini named by /ini=; DefaultSSType is read
        /// instead from the application settings.
        /// </summary>
        private const string ConfigSection = "Config";
        private const string ConfigKeySSType = "SSType";
        private const string ConfigKeyStartAppPath = "StartAppPath";
        private const string ConfigKeyNewInfo = "NewInformation";
        private const string ConfigKeyStartAppArgs = "StartAppArgs";
        private const string ConfigKeyExitWndTitle = "ExitWndTitle";
        private const string ConfigKeyExitWndClass = "ExitWndClass";
        private const string ConfigKeyStartApp = "StartApp";
        private const string ConfigKeyWiFiTool = "WiFiTool";
        private const string ConfigKeyDefaultSSType = "DefaultSSType";

        /// <summary>
        /// Extensions that mark where the version ends: SV600 images use .mot, and every other
        /// model uses .bin.
        /// </summary>
        private const string FirmExtension_iX500 = ".bin";
        private const string FirmExtension_SV600 = ".mot";

        /// <summary>
        /// Values Main returns. Within this class only NoStartApp is assigned; the others are
        /// compared against Environment.ExitCode after the form has run.
        /// </summary>
        public class AppExitCode
        {
            public const int NoStartApp = -1;
            public const int SuccessUpdate = 0;
            public const int NeedlessUpdate = 1;
            public const int NoStartUpdate = 2;
            public const int FailedUpdate = 3;
        }
        #endregion

        #region Variable Members
        /// <summary>
        /// Named after the executable file name and held for the whole run, so a second copy
        /// started meanwhile exits at once.
        /// </summary>
        private static Mutex hMutex;

        /// <summary>
        /// Set by CheckedSSType as soon as the model passes its filter, then passed to MainForm and
        /// EndKey.
        /// </summary>
        private static SSType connectScanSnapType;
        #endregion

        #region IniFiles

        /// <summary>
        /// Codes for the WifiTool key; CheckedArgs writes the numeric text of ErrorCanseled when
        /// the /ini= file asks for NoStart.
        /// </summary>
        enum WiFiToolIniCode : int
        {
            Success = 0,
            ErrorCanseled = 1223,
            ErrorRetry = 1237
        }

        /// <summary>
        /// Numeric meanings of NewInformation and WiFiTool in the /ini= file: 0 NoStart, 1 Start, 2
        /// NoMove. NoMove and any other number leave the stored value empty, so EndKey writes
        /// nothing for that key.
        /// </summary>
        public enum KindLunchManager : int
        {
            NoStart = 0,
            Start,
            NoMove
        }
        #endregion

        /// <summary>
        /// True for every value except the empty string, null included; EndKey treats empty as
        /// "leave this key as it is".
        /// </summary>
        private static bool JudgeWriteIni(string value)
        {
            if (string.Empty == value) { return false; }
            return true;
        }


        /// <summary>
        /// Null unless /ini= mode supplied a non-empty ExitWndTitle.
        /// </summary>
        public static string ExitWndTitle
        {
            get { return exitWndTitle; }
        }
        public static string ExitWndClass
        {
            get { return exitWndClass; }
        }
        /// <summary>
        /// Set in Main from argument parsing; it selects both the EndKey branch and the launch
        /// switch at the end of Main.
        /// </summary>
        public static LunchedStatus ExeSetting
        {
            get { return exeSetting; }
        }

        public enum LunchedStatus : int
        {
            DefaultSetting = 0,
            IniSetting
        }

        // Ini ファイルの情報
        private static string updateFirmVersion = string.Empty;

        // 引数の情報

        private static string firmUpdateModulePath = string.Empty;
        /// <summary>
        /// Empty means do not write. Null and any other text pass JudgeWriteIni and are handed to
        /// the ini indexer by EndKey.
        /// </summary>
        private static string IniValueNewInformation = string.Empty;
        private static string IniValueWiFiTool = string.Empty;
        private static string exitWndTitle = null;
        private static string exitWndClass = null;
        private static LunchedStatus exeSetting = LunchedStatus.DefaultSetting;

        public enum KindAppStart : int
        {
            NoStart = 0,
            Start,
            UpdateFiledNoStart
        }
        /// <summary>
        /// Only used in IniSetting mode; CheckedArgs lowers it to NoStart when StartAppPath is
        /// empty.
        /// </summary>
        private static KindAppStart statusStartApp = KindAppStart.NoStart;
        private static string StartAppPath = string.Empty;
        private static string StartAppArgs = string.Empty;

        #region 国別判別


        /// <summary>
        /// WW unless the RenriLorMon ini has CONFIG_C Location exactly "0", which makes it JP.
        /// </summary>
        private static InstallType installLocation = InstallType.WW;


        public static InstallType InstallLocation
        {
            get
            {
                return installLocation;
            }

            private set
            {
                installLocation = value;
            }
        }

        #endregion

        /// <summary>
        /// メインのエントリポイントです。
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // プロセスの終了値を設定(デフォルトは-1、更新出来ないエラーに使用)
            Environment.ExitCode = AppExitCode.NoStartApp;

            // ログ出力開始
            LogManager.KindLogLevel logLevel = LogManager.KindLogLevel.NoSetting;
            // Only the value "1" selects TRACE; a missing or other value leaves NoSetting, so
            // StartLog uses its own defaults. Logging starts before the mutex check so that a
            // double boot is recorded.
            string strLogLevel = ControlRenriLorMon.GetLocalRegKeyValue(SSToolRegistryKey, SSToolRegistryName);
            if (strLogLevel != null)
            {
                if (strLogLevel == "1")
                {
                    logLevel = LogManager.KindLogLevel.TRACE;
                }
            }
            if (logLevel == LogManager.KindLogLevel.NoSetting)
            {
                // 既定値(INIファイル等)を使って、ログ出力開始
                LogManager.StartLog();
            }
            else
            {
                LogManager.StartLog(logLevel);
            }

            string mutexName = string.Empty;
            try
            {
                // The mutex name comes from the executable's file name, so two copies under
                // different names do not block each other.
                mutexName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);

                hMutex = new Mutex(false, mutexName);
                // A zero timeout makes WaitOne return false at once if another process holds the
                // mutex; that path exits with NoStartApp.
                if (hMutex.WaitOne(0, false) == false)
                {
                    LogManager.WriteLog(
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        "[DoubleBoot]");

                    return Environment.ExitCode;
                }
            }
            catch (ApplicationException)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    "[ApplicationException]");

                return Environment.ExitCode;
            }
            catch (Exception ex)
            {
                // Unlike ApplicationException, any other exception here, such as an abandoned
                // mutex, is only logged and the run goes on.
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Exception:" + ex.GetType().FullName));
            }

            FontManager.Init();

            // 省電力化を防ぐ設定
            StandbyManager.SetThreadExecutionState(
                    StandbyManager.EXECUTION_STATE.ES_SYSTEM_REQUIRED | StandbyManager.EXECUTION_STATE.ES_CONTINUOUS);

            // Here a missing manager path is only logged; after the form closes the same check
            // ends the run before EndKey.
            if (ControlRenriLorMon.GetSSManagerInstallPath() == null)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "No ManagerInstall"));
            }

            // 起動元ディレクトリに iniファイルがある
            IniManager iniFileManager;
            
            if (ControlRenriLorMon.ExistRenriLorMonIni(out iniFileManager) == true)
            {
                string iniLocation = string.Empty;

                // Location is the only value read from this ini at startup; anything other than
                // "0" keeps the WW default.
                iniLocation = iniFileManager[IniSectionMonConfig, IniKeyLocation];
                if (iniLocation != string.Empty && iniLocation == "0")
                {
                    InstallLocation = InstallType.JP;
                }
            }

            // 引数の解釈、モードの決定
            if (args.Length == 0)
            {

                // 起動元ディレクトリ(引数なし)から起動

                string argmentApp = null;

                // A missing, empty or non-integer DefaultSSType leaves argmentApp null, which
                // CheckedSSType rejects, ending the run with NoStartApp. For example "3" becomes
                // "/SSType3".
                string defaultSSType = ConfigurationManager.AppSettings[ConfigKeyDefaultSSType];
                int defaultSSTypeCode;

                if (defaultSSType != null && defaultSSType != string.Empty)
                {
                    if (int.TryParse(defaultSSType, out defaultSSTypeCode))
                    {
                        argmentApp = ArgmentSSType + defaultSSType;
                    }
                }

                // argIni false admits SV600, iX500 and iX100.
                if (!CheckedSSType(argmentApp, false))
                {
                    return Environment.ExitCode;
                }

                exeSetting = LunchedStatus.DefaultSetting;
            }
            else
            {
                // More than one argument is rejected without trying to parse any of them.
                if (args.Length != 1)
                {
                    LogManager.WriteLog(
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        string.Format("[{0}]", "Argument:Multi"));

                    return Environment.ExitCode;
                }
                // The single argument is tried first as /SSType. A /ini= argument fails this test
                // and logs Argument:Unexpected before CheckedArgs accepts it.
                if (CheckedSSType(args[0], false))
                {
                    exeSetting = LunchedStatus.DefaultSetting;
                }
                else if (CheckedArgs(args[0]))
                {
                    exeSetting = LunchedStatus.IniSetting;
                }
                else
                {
                    return Environment.ExitCode;
                }
            }

            LogManager.WriteLog(
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                "[AppStart:Main Thread ID" + FirmUpDebug.GetCurrentThreadId().ToString("x") + "]");

            // MainForm gets the model, the four-character version and the full firmware path that
            // CheckedSSType resolved.
            Application.Run(new MainForm(connectScanSnapType, updateFirmVersion, firmUpdateModulePath));

            LogManager.WriteLog(
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE, "[AppEnd]");

            // 省電力化を防ぐ設定を元に戻す
            StandbyManager.SetThreadExecutionState(StandbyManager.EXECUTION_STATE.ES_CONTINUOUS);

            try
            {
                // Failures to release, for example when the mutex was never acquired, are only
                // logged.
                if (hMutex != null)
                {
                    hMutex.ReleaseMutex();
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Exception:" + ex.GetType().FullName));
            }

            // If the path is missing now, the run returns before EndKey, so no ini key is written
            // and no program is started.
            if (ControlRenriLorMon.GetSSManagerInstallPath() == null)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Failed Get ManagerInstallPath"));

                return Environment.ExitCode;
            }
            EndKey(connectScanSnapType, ExeSetting);
            LogManager.WriteLog(
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE, MainForm.SsMonStatus.ToString());

            // 起動設定や更新結果に基づいてアプリケーションを起動する
            switch (ExeSetting)
            {
                case LunchedStatus.DefaultSetting:

                    // Default mode starts the manager only when the form asks for it and the exit
                    // code is not FailedUpdate.
                    if (MainForm.NeedsStartSsMon && Environment.ExitCode != MainProgram.AppExitCode.FailedUpdate)
                    {
                        ControlRenriLorMon.StartSSManager(string.Empty);
                    }

                    break;

                case LunchedStatus.IniSetting:

                    switch (statusStartApp)
                    {
                        case KindAppStart.NoStart:
                            break;

                        // Start launches the program whatever the update result was.
                        case KindAppStart.Start:
                            ControlRenriLorMon.StartApp(StartAppPath, StartAppArgs);
                            break;

                        case KindAppStart.UpdateFiledNoStart:

                            // 更新失敗時は起動しない
                            if (Environment.ExitCode != MainProgram.AppExitCode.FailedUpdate)
                            {
                                ControlRenriLorMon.StartApp(StartAppPath, StartAppArgs);
                            }

                            break;
                    }
                    break;
            }

            return Environment.ExitCode;
        }

        /// <summary>
        /// Writes the run's outcome to the RenriLorMon ini. Returns false, writing nothing, when
        /// that ini cannot be obtained.
        /// </summary>
        private static bool EndKey(SSType ssType, LunchedStatus startedApp)
        {
            // ini ファイル処理
            IniManager pfusMonIniFileManager;
            // The return value is ignored; only whether the manager came back null decides whether
            // anything is written.
            ControlRenriLorMon.ExistRenriLorMonIni(out pfusMonIniFileManager);

            // ini 生成失敗
            if (pfusMonIniFileManager == null)
            {
                return false;
            }

            switch (startedApp)
            {
                case LunchedStatus.DefaultSetting:

                    if (MainForm.NeedsStartSsMon == true)
                    {
                        // ForceFirmwareUpdate=None is written only when both the form requests the
                        // manager and the update did not start.
                        if (Environment.ExitCode == MainProgram.AppExitCode.NoStartUpdate)
                        {
                            pfusMonIniFileManager[IniSectionMonRunOnce, IniKeyMonForceFirmUp] = IniKeyValueMonForceFirmUp;
                        }
                    }

                    // The stamp is the four-digit year followed by the two-digit month, day and
                    // hour, ten characters in all; month 3 becomes "03". Date and hour are read
                    // from two separate clock calls.
                    DateTime now = DateTime.Today;
                    DateTime curTime = DateTime.Now;

                    // A flat-battery error takes priority. It sets the flag to "1", while a plain
                    // NoStartUpdate resets it to "0". Both stamp the time, and any other result
                    // writes neither key.
                    if (SSFUManager.SSFU_LastErr == SSFUManager.ErrorCode.BATTERY_EMPTY)
                    {
                        pfusMonIniFileManager[IniSectionMonConfig, IniKeyErrBattery] = "1";

                        pfusMonIniFileManager[IniSectionMonConfig, IniKeyCheckedDate]
                            = now.Year.ToString() + now.Month.ToString("D2") + now.Day.ToString("D2") + curTime.Hour.ToString("D2");
                    }
                    else if (Environment.ExitCode == MainProgram.AppExitCode.NoStartUpdate)
                    {
                        pfusMonIniFileManager[IniSectionMonConfig, IniKeyErrBattery] = "0";

                        pfusMonIniFileManager[IniSectionMonConfig, IniKeyCheckedDate]
                            = now.Year.ToString() + now.Month.ToString("D2") + now.Day.ToString("D2") + curTime.Hour.ToString("D2");
                    }

                    break;

                // Reached in IniSetting mode; each key is written only when CheckedArgs left a
                // non-empty value.
                default:

                    if (JudgeWriteIni(IniValueWiFiTool) == true)
                    {
                        pfusMonIniFileManager[IniSectionMonConfig, IniKeyWifiTool] = IniValueWiFiTool;
                    }

                    if (JudgeWriteIni(IniValueNewInformation) == true)
                    {
                        // 新着お知らせは上書きする
                        pfusMonIniFileManager[IniSectionMonRunOnce, IniKeyNewInformation] = IniValueNewInformation;
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// Validates a /ini= argument and copies its Config section into the static fields. It
        /// returns false, with the reason logged, on null, a wrong prefix, a missing file, a
        /// missing SSType or a model other than iX500.
        /// </summary>
        private static bool CheckedArgs(string arg)
        {
            // iniパスの取得
            if (arg == null)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Argument:Null"));

                return false;
            }
            // The prefix must start at index 0 and is matched ignoring case, so "/INI=a.ini" is
            // accepted as well.
            if (arg.IndexOf(ArgmentIni, StringComparison.OrdinalIgnoreCase) != 0)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Argument:Unexpected:" + arg));

                return false;
            }

            // Everything after "=" is taken as the path, unchanged.
            IniManager iniFileManager
                = new IniManager(arg.Substring(ArgmentIni.Length));

            // iniファイルを開けない
            if (iniFileManager.Exist == false)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Not Exist Ini:" + iniFileManager.IniPath));

                return false;
            }

            string iniValue = string.Empty;
            // The SSType value gets the /SSType prefix and is checked in ini mode. That check also
            // resolves the firmware path and version, so a bad FIRMDATA entry fails here too.
            if ((iniValue = iniFileManager[ConfigSection, ConfigKeySSType]) == string.Empty)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Not Exist ConfigKey:SSType"));

                return false;
            }

            if (!CheckedSSType(ArgmentSSType + iniValue, true))
            {
                return false;
            }

            // 起動について
            statusStartApp = CheckStatusStartApp(iniFileManager[ConfigSection, ConfigKeyStartApp]);

            // A start request without a StartAppPath is lowered to NoStart, so the launch switch
            // in Main never runs with an empty path.
            switch (statusStartApp)
            {
                case KindAppStart.Start:
                case KindAppStart.UpdateFiledNoStart:

                    if ((StartAppPath = iniFileManager[ConfigSection, ConfigKeyStartAppPath]) != string.Empty)
                    {
                        StartAppArgs = iniFileManager[ConfigSection, ConfigKeyStartAppArgs];
                    }
                    else
                    {
                        statusStartApp = KindAppStart.NoStart;
                    }
                    break;

                default:

                    statusStartApp = KindAppStart.NoStart;
                    break;
            }

            // 新着お知らせについて
            IniValueNewInformation = string.Empty;
            // Trace: "1" stores "1", "0" stores null, "2" stores empty. Non-integer text also
            // leaves it empty, so EndKey writes only for "1" and "0".
            if ((iniValue = iniFileManager[ConfigSection, ConfigKeyNewInfo]) != string.Empty)
            {
                int newInfoCode;
                if (int.TryParse(iniValue, out newInfoCode))
                {
                    KindLunchManager lunchManager = (KindLunchManager)newInfoCode;
                    switch (lunchManager)
                    {
                        case KindLunchManager.Start:
                            IniValueNewInformation = "1";
                            break;

                        case KindLunchManager.NoStart:
                            IniValueNewInformation = null;
                            break;

                        default:
                            IniValueNewInformation = string.Empty;
                            break;
                    }
                }
            }

            // WiFi Toolについて
            IniValueWiFiTool = string.Empty;
            // Trace: "1" stores null, "0" stores the ErrorCanseled code as text, and "2", other
            // numbers or non-integer text leave it empty.
            if ((iniValue = iniFileManager[ConfigSection, ConfigKeyWiFiTool]) != string.Empty)
            {
                int wifiToolCode;
                if (int.TryParse(iniValue, out wifiToolCode))
                {
                    KindLunchManager lunchManager = (KindLunchManager)wifiToolCode;
                    switch (lunchManager)
                    {
                        case KindLunchManager.Start:
                            IniValueWiFiTool = null;
                            break;

                        case KindLunchManager.NoStart:
                            IniValueWiFiTool = ((int)WiFiToolIniCode.ErrorCanseled).ToString();
                            break;

                        default:
                            IniValueWiFiTool = string.Empty;
                            break;
                    }
                }
            }

            // 終了キーの設定について
            
            if ((exitWndTitle = iniFileManager[ConfigSection, ConfigKeyExitWndTitle]) == string.Empty)
            {
                // An empty value is stored as null, so callers test the property for null only.
                exitWndTitle = null;
            }
            if ((exitWndClass = iniFileManager[ConfigSection, ConfigKeyExitWndClass]) == string.Empty)
            {
                exitWndClass = null;
            }

            return true;
        }

        /// <summary>
        /// Maps the StartApp text to KindAppStart. "1" gives Start, "2" gives UpdateFiledNoStart,
        /// and null, empty, non-integer text, "0" or any other number such as "7" give NoStart.
        /// </summary>
        private static KindAppStart CheckStatusStartApp(string iniValue)
        {
            if (iniValue == null)
            {
                return KindAppStart.NoStart;
            }
            else if (iniValue == string.Empty)
            {
                return KindAppStart.NoStart;
            }
            else
            {
                int tmpAppStartCode;
                if (!int.TryParse(iniValue, out tmpAppStartCode))
                {
                    return KindAppStart.NoStart;
                }
                else
                {
                    KindAppStart tmpKindAppStart = (KindAppStart)tmpAppStartCode;
                    switch (tmpKindAppStart)
                    {
                        case KindAppStart.Start:
                            return KindAppStart.Start;

                        case KindAppStart.UpdateFiledNoStart:
                            return KindAppStart.UpdateFiledNoStart;

                        case KindAppStart.NoStart:
                        default:
                            return KindAppStart.NoStart;
                    }
                }
            }
        }

        /// <summary>
        /// Parses a "/SSType&lt;n&gt;" string, keeps the model if the mode admits it, then finds
        /// its firmware file through FIRMDATA and takes the version from that file name. On success
        /// it sets connectScanSnapType, firmUpdateModulePath and updateFirmVersion. A failure after
        /// the model check can leave the first two set.
        /// </summary>
        private static bool CheckedSSType(string ssType, bool argIni)
        {
            string targetSSTypeIniKey = string.Empty;

            // ssTypeの確認
            if (ssType == null)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Argument:Null"));

                return false;
            }
            // The prefix must be at index 0, and it is case-sensitive. At least one character must
            // follow, so a bare "/SSType" is rejected.
            if (ssType.IndexOf(ArgmentSSType) != 0
                || ssType.Length <= ArgmentSSType.Length)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Argument:Unexpected:" + ssType));

                return false;
            }

            int ssTypeCode;
            // "/SSTypeX" fails here; "/SSType5" gives 5.
            if (!int.TryParse(ssType.Substring(ArgmentSSType.Length), out ssTypeCode))
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Argument:Unexpected:" + ssType));

                return false;
            }

            // The cast accepts any integer; only the switches below filter out unknown models.
            SSType requestedSSType = (SSType)ssTypeCode;

            // Ini mode admits only iX500; the model is stored before the firmware checks run.
            if (argIni)
            {
                switch (requestedSSType)
                {
                    case SSType.iX500:
                        connectScanSnapType = requestedSSType;
                        break;

                    default:
                        LogManager.WriteLog(
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name,
                            LogManager.KindLogLevel.ERROR,
                            string.Format("[{0}]", "Argument:Not Target:" + ssType));

                        return false;
                }
            }
            else
            {
                switch (requestedSSType)
                {
                    case SSType.SV600:
                    case SSType.iX500:
                    case SSType.iX100:
                        connectScanSnapType = requestedSSType;
                        break;

                    default:
                        LogManager.WriteLog(
                            MethodBase.GetCurrentMethod().DeclaringType.Name,
                            MethodBase.GetCurrentMethod().Name,
                            LogManager.KindLogLevel.ERROR,
                            string.Format("[{0}]", "Argument:Not Target:" + ssType));

                        return false;
                }
            }

            // ファーム情報取得
            IniManager iniFileManager = new IniManager();
            string iniValue = string.Empty;
            // This ini is IniManager's default one, not the /ini= file.
            if (iniFileManager.Exist == true)
            {
                // Dropping the leading slash turns "/SSType5" into the key "SSType5".
                targetSSTypeIniKey = ssType.Substring(1);

                if ((iniValue = iniFileManager[IniSectionFirmData, targetSSTypeIniKey]) == string.Empty)
                {
                    LogManager.WriteLog(
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        string.Format("[{0}]", "Not Exist IniKey" + targetSSTypeIniKey));

                    return false;
                }

                // The FIRMDATA value is a file name relative to the startup directory.
                firmUpdateModulePath = Path.Combine(Application.StartupPath, iniValue);
            }
            else
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Not Exist Ini:" + iniFileManager.IniPath));

                return false;
            }

            if (!File.Exists(firmUpdateModulePath))
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    string.Format("[{0}]", "Not Exist Module:" + iniValue));

                return false;
            }

            int iPos = -1;

            switch (connectScanSnapType)
            {
                case SSType.SV600:
                    // The extension is searched for in the ini value, not the combined path, and
                    // the first match is used.
                    iPos = iniValue.IndexOf(FirmExtension_SV600);
                    break;

                case SSType.iX500:
                case SSType.iX100:
                default:
                    iPos = iniValue.IndexOf(FirmExtension_iX500);
                    break;
            }

            // A missing extension gives -1. An extension that starts before index 4 leaves no room
            // for the version. Both are rejected.
            if (iPos < FirmVersionLength)
            {
                LogManager.WriteLog(
                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    "Not Exist Extension");

                return false;
            }

            // For "fw0123.bin", ".bin" is at index 6, so Substring(2, 4) yields "0123".
            string firmVersion = iniValue.Substring(iPos - FirmVersionLength, FirmVersionLength);

            updateFirmVersion = firmVersion;

            return true;
        }
    }
}
