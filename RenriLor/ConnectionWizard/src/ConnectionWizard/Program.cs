/*
 * Starts the connection wizard. A named mutex keeps a second copy from running, and the optional
 * RenriLorMon.ini supplies the install location. Main then turns at most one command-line argument
 * into a start mode, an SSType model, Wi-Fi network values and page-skip flags: "/SSType" selects
 * USB, "/ini" reads a settings file through CheckedIni, and with neither the app.config "Mode"
 * setting can force a mode. CheckedTargetSsType rejects model and mode pairs it does not list,
 * which falls back to SelectLater. Depending on the outcome Main either only starts SSManager, or
 * starts it and runs MainForm, or just logs an error. For USB runs the exit code is written into
 * RenriLorMon.ini before and after the form, and Main returns Environment.ExitCode.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenriLor.Properties;
using RenriLor.Utility;
using System.IO;
using RetCode = RenriLor.ConnectionWizard.AppExitCode;
using NetMgr = RenriLor.Utility.NetworkManager;   // v01.10, changed
using System.Configuration;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
    /// Values returned from Main and, for USB runs, written into RenriLorMon.ini; Main sets
    /// ERROR_RETRY before doing anything else, so every early return reports it.
    /// </summary>
    public class AppExitCode
    {
        /// <summary>
        /// 正常終了
        /// </summary>
        public const int SUCCESS = 0;

        /// <summary>
        /// ユーザーがキャンセルボタンを押して終了
        /// </summary>
        public const int USERCANSELLED = 1223;

        /// <summary>
        /// アプリエラー終了
        /// </summary>
        public const int ERROR_RETRY = 1237;    //Cansel系とは別のエラ−コード.
    }


    /// <summary>
    /// Entry point. It parses at most one argument, chooses the start mode and scanner model, and
    /// runs MainForm. For USB runs it writes the exit code into RenriLorMon.ini.
    /// </summary>
    static class MainProgram
    {
        #region "Define"
        /// <summary>
        /// Argument prefixes are matched only at index 0 of the single argument, so "/SSType5" or
        /// "/ini=path" are recognized but the same text after a leading space is not.
        /// </summary>
        private const string ArgmentSSType = "/SSType";
        /// <summary>
        /// Both "/ini" and "/ini=" pass CheckedIni's prefix test; the argument's length then
        /// decides between the default file path and the path written after "=".
        /// </summary>
        private const string ArgmentIni = "/ini";
        private const string ArgmentIniPath = "/ini=";
        /// <summary>
        /// CONFIG_C is the section read from RenriLorMon.ini (Location and SSInstall), while Config
        /// is the section read from the file chosen by the /ini argument.
        /// </summary>
        private const string ConfigCSection = "CONFIG_C";
        private const string ConfigSection = "Config";
        private const string ConfigKeySSType = "SSType";
        private const string ConfigKeySSInstall = "SSInstall";
        private const string ConfigKeyLocation = "Location";
        private const string ConfigKeyWiFiMode = "WifiTool_WizardMode";
        private const string ConfigKeyNetworkName = "ScanSnap_NetworkName";
        private const string ConfigKeySecurityKey = "ScanSnap_SecurityKey";

        /// <summary>
        /// Skip keys in the /ini file: each sets its page flag only when its value parses to 1,
        /// except Skip_CompletionPanel, where only the value 0 changes the default.
        /// </summary>
        private const string ConfigKeySkip_SSWizard = "Skip_SSWizard";
        private const string ConfigKeySkip_ConnectCheckPC = "Skip_ConnectCheckPC";
        private const string ConfigKeySkip_ConnectCheckMobile = "Skip_ConnectCheckMobile";
        private const string ConfigKeySkip_DRCEducation = "Skip_DRCEducation";
        private const string ConfigKeyWifiTool_WizardMode_CHECK_forDRC = "WifiTool_WizardMode_CHECK";
        private const string ConfigKeySkip_CompletionPanel = "Skip_CompletionPanel"; //add v02.10

        /// <summary>
        /// Registry key and value read at startup; only a LogLevel of exactly "1" turns on TRACE
        /// logging.
        /// </summary>
        private const string SSToolRegistryKey = @"SOFTWARE\TELDANEX\ScanSnap Manager";
        private const string SSToolRegistryName = "LogLevel";
        private const string RenriLorMonIniByUser = @"\TELDANEX\ScanSnap\RenriLorMon.ini";     // v02.01 full path for RenriLorMon.ini user area
        private const string RenriLorMonIniCommon = "RenriLorMon.ini";                    // v02.01 path for RenriLorMon.ini common area
        // v01.11 start
        private const string NorbeBexIniPath = @"SsWifiTool\PriviTro.ini";	// v02.01 changed
        // v01.11 end
        #endregion

        /// <summary>
        /// InstallLocation の値（RenriLorMon.ini [CONFIG_C] Location）
        /// </summary>
        public class KindInstallLocation
        {
            /// <summary>
            /// A Location value of "0" in RenriLorMon.ini maps to JP; any other non-empty value
            /// maps to WW.
            /// </summary>
            public const int JP = 0;
            public const int WW = 1;
        }

        /// <summary>
        /// Named after the executable's file name without extension and kept for the whole run,
        /// then released just before Main returns, so a second copy started meanwhile fails the
        /// WaitOne(0) check and exits.
        /// </summary>
        private static Mutex hMutex;
        /// <summary>
        /// Stays WW when RenriLorMon.ini or its Location key is missing; only JP lets Main show
        /// FormErrorMSGforDRC before MainForm.
        /// </summary>
        public static int InstallLocation = KindInstallLocation.WW;
        /// <summary>
        /// Filled by ControlRenriLorMon.ExistRenriLorMonIni; Main checks it for null before writing
        /// the exit code, and CheckedArgSSType and CheckedIni read SSInstall from it.
        /// </summary>
        private static IniManager renriLorMonIni = null;
        public static string SSManagerAppName = "ScanSnap Manager";

        /// <summary>
        /// Returns Environment.ExitCode, which starts as ERROR_RETRY; a second instance or an
        /// ApplicationException during the mutex check returns that value without any UI.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Environment.ExitCode = RetCode.ERROR_RETRY;   // v02.01 changed
            #region "Startup/Ending"
            // Any registry value other than "1", or no value at all, leaves NoSetting and calls
            // the parameterless StartLog.
            LogManager.KindLogLevel logLevel = LogManager.KindLogLevel.NoSetting;
            string RegLogLevel = null;

            RegLogLevel = ControlRenriLorMon.GetLocalRegKeyValue(MainProgram.SSToolRegistryKey, MainProgram.SSToolRegistryName);           // v01.05 changed
            if (RegLogLevel != null)
            {
                if (RegLogLevel == "1")
                {
                    logLevel = LogManager.KindLogLevel.TRACE;
                }
            }
            if (logLevel == LogManager.KindLogLevel.NoSetting)
            {
                LogManager.StartLog();
            }
            else
            {
                LogManager.StartLog(logLevel);
            }
            #endregion

            #region "Start Argument Procedure"
            string valueSection;

            // start v02.01 move here
            try
            {
                #region "Check ScanSnap_Manager running"		// v02.01 moved here
                // WaitOne(0, false) does not block: it returns false at once when another process
                // owns the mutex, and Main then returns with ERROR_RETRY.
                hMutex = new Mutex(false, System.IO.Path.GetFileNameWithoutExtension(Application.ExecutablePath));            // v02.13 added Path.GetFileNameWithoutExtension
                if (!hMutex.WaitOne(0, false))
                {
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[DoubleBoot]");
                    return Environment.ExitCode;
                }

            }
            catch (System.ApplicationException)
            {
                // An ApplicationException ends startup here, while any other exception below is
                // only logged and startup goes on without the instance check.
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[ApplicationException]");
                return Environment.ExitCode;
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Exception:" + ex.GetType().FullName + "]");
            }
            #endregion
            // end v02.01 move here

            valueSection = null;
            // RenriLorMon.ini is optional. When it is not found, InstallLocation keeps 1.
            if (ControlRenriLorMon.ExistRenriLorMonIni(out renriLorMonIni))
            {
                valueSection = string.Empty;
                //Pickup Value
                if ((valueSection = renriLorMonIni[MainProgram.ConfigCSection, MainProgram.ConfigKeyLocation]) != String.Empty)
                {
                    // For example Location=0 gives JP and Location=1 or Location=2 gives WW; an
                    // empty value skips this block and keeps WW.
                    if (valueSection == "0")
                    {
                        InstallLocation = KindInstallLocation.JP;
                    }
                    else
                    {
                        InstallLocation = KindInstallLocation.WW;
                    }
                }
            }
            #region "Varriable Definition Initial Value Setting"
            // Defaults used when no argument is usable: SelectLater and the SSType upper bound,
            // which CheckedSSType never accepts as a model.
            ConnectMode startMode = ConnectMode.SelectLater;

            SSType targetSSType = SSType.ScanSnapMax;
            RenriLor.Utility.NetworkManager.Network wifiNetwork;
            wifiNetwork.SSID = null;
            wifiNetwork.SecurityKey = null;

            MainForm.SkipPage wifiSkipPage;
            wifiSkipPage.ConnectCheckMobile = false;
            wifiSkipPage.ConnectCheckPC = false;
            wifiSkipPage.DRCEducation = false;
            wifiSkipPage.AllPage = false;

            // These two default to true, unlike the skip flags: ErrorMSGforDRC true keeps the DRC
            // error dialog hidden, and CompletionPanel true is one of the conditions Main needs
            // before it sets AllPage.
            wifiSkipPage.ErrorMSGforDRC = true; //Add v02.10

            wifiSkipPage.CompletionPanel = true; //Add v02.10

            #endregion

            #region "Check Argument and Initialize"
            int argumentCount = args.Length;
            #region "Start Analize Place"
            // Only exactly one argument is examined; zero arguments and two or more both start in
            // SelectLater, leaving the app.config setting below as the only other way to choose a
            // mode.
            switch (argumentCount)
            {
                case (1):
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                        LogManager.KindLogLevel.TRACE, args[0]);
                    startMode = ConnectMode.SelectLater;

                    // v01.11 start
                    ConnectMode chkStartMode = ConnectMode.WiFi_APC;
                    // /SSType is tried first, and any argument not starting with it is tried as
                    // /ini. Both helpers assign all their out values even when they fail, so a
                    // failed CheckedIni also resets wifiNetwork and wifiSkipPage to their
                    // defaults.
                    if (CheckedArgSSType(args[0], out targetSSType, renriLorMonIni))
                    {
                        startMode = ConnectMode.USB;
                    }
                    else if (CheckedIni(args[0], out targetSSType, out chkStartMode, out wifiNetwork, out wifiSkipPage))
                    {
                        // For example "/ini=D:\w.ini" whose Config section has
                        // WifiTool_WizardMode=1 and a valid SSType number gives WiFi_DRC here.
                        startMode = chkStartMode;
                    }
                    break;
                case (0):
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                        LogManager.KindLogLevel.TRACE, "No Args or more");
                    startMode = ConnectMode.SelectLater;
                    break;

                default:
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                        LogManager.KindLogLevel.TRACE, "No Args or more");
                    startMode = ConnectMode.SelectLater;
                    break;
            }
            // v01.11 end

            // Temporary
            if (startMode == ConnectMode.SelectLater)
            {
                // Read only when no argument chose a mode; "USB", "APC" and "DRC" are matched
                // exactly, each pairing its mode with one fixed SSType, and any other value
                // changes nothing.
                string modeConfig = ConfigurationManager.AppSettings["Mode"];
                if (modeConfig != null)
                {
                    if (modeConfig != string.Empty)
                    {
                        switch (modeConfig)
                        {
                            case "USB":
                                startMode = ConnectMode.USB;
                                targetSSType = SSType.iX100;
                                break;

                            case "APC":
                                startMode = ConnectMode.WiFi_APC;
                                targetSSType = SSType.iX100;
                                break;

                            case "DRC":
                                startMode = ConnectMode.WiFi_DRC;
                                targetSSType = SSType.iX100;
                                break;

                            default:
                                break;
                        }
                    }
                }
            }

            // v01.11 changed below
            if (startMode != ConnectMode.SelectLater
               && !CheckedTargetSsType(targetSSType, startMode))
            {
                // A mode without a supported model falls back to SelectLater. This covers /SSType
                // with a model outside the USB list, and an ini with Skip_SSWizard=1, which leaves
                // WiFi_APC with the SSType upper bound.
                startMode = ConnectMode.SelectLater;
                targetSSType = SSType.ScanSnapMax;
            }
            // end v01.11 changed
            #endregion
            #endregion

            #region "Write INI"
            if (wifiSkipPage.ConnectCheckMobile
                && wifiSkipPage.ConnectCheckPC
                && wifiSkipPage.CompletionPanel)
            {
                // Reached only when the mobile and PC check pages are both skipped and
                // CompletionPanel is still true. APC also needs DRCEducation skipped, DRC needs
                // nothing more, and either becomes AllPage so no MainForm runs. Example:
                // WizardMode=1, Skip_ConnectCheckPC=1, Skip_ConnectCheckMobile=1 and no
                // Skip_CompletionPanel key end with AllPage set.
                if (startMode == ConnectMode.WiFi_APC && wifiSkipPage.DRCEducation)
                {
                    startMode = ConnectMode.SelectLater;
                    wifiSkipPage.AllPage = true;
                }
                if (startMode == ConnectMode.WiFi_DRC)
                {
                    startMode = ConnectMode.SelectLater;
                    wifiSkipPage.AllPage = true;
                }
            }
            #endregion

            if (renriLorMonIni != null)// v02.01 changed
            {
                // For USB runs the exit code is stored before the form opens, so the file holds
                // ERROR_RETRY unless Environment.ExitCode has been changed by then; it is stored
                // again after the form closes.
                switch (startMode)
                {
                    case (ConnectMode.USB):
                        renriLorMonIni[RenriLor.Properties.Resources.INI_Section,
                                    RenriLor.Properties.Resources.INI_Key] = Environment.ExitCode.ToString();
                        break;
                    default:
                        break;
                }
            }

            #region "Modal Dialog Open"
            if (wifiSkipPage.AllPage)
            {
                //Temporary
                //Condition of SSManager was starting
                if (!ControlRenriLorMon.CheckedStartManager())
                {
                    // In the AllPage case SSManager is started with /skip only if it is not
                    // already running, no form is shown, and Main returns Environment.ExitCode as
                    // it stands.
                    ControlRenriLorMon.StartSSManager("/skip"); // v02.01 changed
                }
            }
            else if (startMode != ConnectMode.SelectLater)
            {
                if (!ControlRenriLorMon.CheckedStartManager())
                {
                    ControlRenriLorMon.StartSSManager("/skip");  // v02.01 changed
                }

                // Only JP installs can show FormErrorMSGforDRC, and only when CheckedIni cleared
                // ErrorMSGforDRC (DRC mode, WifiTool_WizardMode_CHECK=0, PC check not skipped);
                // Cancel there marks the PC check page as skipped before MainForm receives the
                // flags.
                if (InstallLocation == KindInstallLocation.JP)
                {
                    if (!wifiSkipPage.ErrorMSGforDRC)
                    {
                        FormErrorMSGforDRC frmErrorforDRC;
                        frmErrorforDRC = new FormErrorMSGforDRC();
                    
                        DialogResult resultError = frmErrorforDRC.ShowDialog();
                        if (resultError == System.Windows.Forms.DialogResult.Cancel)
                        {
                            wifiSkipPage.ConnectCheckPC = true;

                        }
                        frmErrorforDRC.Dispose();
                    }
                }
                // MainForm receives the final model, mode, network values and skip flags;
                // Application.Run blocks until the form closes, and any value the form assigns to
                // Environment.ExitCode becomes Main's return value.
                Application.Run(new MainForm(targetSSType, startMode, wifiNetwork, wifiSkipPage));
            }
            else
            {
                // Reached when no argument or setting produced a supported mode: nothing is shown
                // and the current exit code is returned.
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR, "[Program's operating environment is abnormal]");
            }
            #region "Modal Dialog Close"

            #endregion


            #endregion
            #endregion

            #region "Startup/Ending"
            // v01.04 Store Reboot Flag
            if (renriLorMonIni != null)
            {
                // The second write records, for USB runs, whatever Environment.ExitCode holds once
                // MainForm has closed.
                switch (startMode)
                {
                    case (ConnectMode.USB):
                        renriLorMonIni[RenriLor.Properties.Resources.INI_Section,
                                    RenriLor.Properties.Resources.INI_Key] = Environment.ExitCode.ToString();
                        break;
                    default:
                        break;
                }
            }
            // v02.01 start move hMutex.ReleaseMutex here (move from above)
            try
            {
                // Any exception from ReleaseMutex is only logged, so Main still returns the exit
                // code.
                if (hMutex != null)
                {
                    hMutex.ReleaseMutex();
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Exception:" + ex.GetType().FullName + "]");
            }
            // v02.01 end move hMutex.ReleaseMutex here (move from above)

            return Environment.ExitCode;
            #endregion  
        }

        #region "CheckedArgSSType"
        /// <summary>
        /// Lists the allowed model and mode pairs: SelectLater accepts any model, USB accepts six
        /// listed models, and WiFi_APC and WiFi_DRC each accept one. Every other pair, including
        /// the SSType upper bound, is logged as an error and rejected.
        /// </summary>
        public static bool CheckedTargetSsType(SSType ssType, ConnectMode connectType)
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                LogManager.KindLogLevel.TRACE, string.Format("[SSType={0}, ConnectType={1}]", ssType.ToString(), connectType.ToString()));


            switch (connectType)
            {
                case (ConnectMode.SelectLater):
                    return true;
                case (ConnectMode.USB):
                    switch (ssType)
                    {
                        case (SSType.S1100):
                        case (SSType.S1300i):
                        case (SSType.SV600):
                        case (SSType.iX500):
                        case (SSType.iX100):
                        case (SSType.S1100i):
                            return true;
                        default:
                            break;
                    }
                    break;
                case (ConnectMode.WiFi_APC):
                    switch (ssType)
                    {
                        case (SSType.iX100):
                            return true;
                        default:
                            break;
                    }
                    break;
                case (ConnectMode.WiFi_DRC):
                    switch (ssType)
                    {
                        case (SSType.iX100):
                            return true;
                        default:
                            break;
                    }
                    break;
            }
            // Reached by every rejected pair, including a ConnectMode value that has no case
            // above.
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                LogManager.KindLogLevel.ERROR, "[" + "NoTartgetScanSnap:" + ssType.ToString() + "]");
            return false;
        }

        /// <summary>
        /// Change to SSType from SSType Enumeration
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="checkingSSType"></param>
        /// <param name="renriLorMonIni"></param>
        /// <returns></returns>
        private static bool CheckedArgSSType(string arg, out SSType checkingSSType, IniManager renriLorMonIni)
        {
            // The out value is set to the upper bound first so that every return path leaves it
            // assigned; it is replaced only when CheckedSSType succeeds.
            SSType checkedSSType;
            checkedSSType = SSType.ScanSnapMax;
            checkingSSType = checkedSSType;

            if (arg == null)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR, "[" + "Argument:Null" + "]");
                return false;
            }
            // The argument must begin with /SSType; anything else, including /ini arguments,
            // returns false here so that Main tries CheckedIni next.
            if ((arg.IndexOf(ArgmentSSType) != 0) || arg.Length < ArgmentSSType.Length)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR, "[" + "Argument:Unexpected:" + arg + "]");
                return false;
            }

            #region Check Argments
            string argSSType = string.Empty;
            // A bare "/SSType" takes the model number from SSInstall in the CONFIG_C section of
            // RenriLorMon.ini.
            if (arg.Length == ArgmentSSType.Length)
            {
                //Argment:/SSType

                if ((argSSType = renriLorMonIni[ConfigCSection, ConfigKeySSInstall]) == string.Empty)
                {
                    // A bare /SSType fails when SSInstall is empty; a value such as "2" goes on to
                    // the same range check as a suffix.
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                        LogManager.KindLogLevel.ERROR, "[" + "Not Exist iniKey:SSInstall" + "]");
                    return false;
                }
            }
            else if (arg.Length > ArgmentSSType.Length)
            {
                //Argment:/SSType00
                try
                {
                    // For example "/SSType3" gives "3", while "/SSTypeX" gives "X", which
                    // CheckedSSType then rejects.
                    argSSType = arg.Substring(ArgmentSSType.Length);
                }
                catch (Exception ex)
                {
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                        LogManager.KindLogLevel.ERROR, "[" + "Exception:" + ex.GetType().FullName + "]");
                    return false;
                }
            }

            if (argSSType == string.Empty)
            {
                return false;
            }

            if (!CheckedSSType(argSSType, out checkingSSType))
            {
                checkingSSType = checkedSSType;
                return false;
            }
            return true;
            #endregion
        }


        /// <summary>
        /// Parses a decimal model number and accepts it only from 0 up to one below the SSType
        /// upper bound. For example "0" passes; "-1", "abc" or the upper bound itself fail and
        /// leave the out value at the upper bound.
        /// </summary>
        private static bool CheckedSSType(string ssType, out SSType checkingSSType)
        {
            SSType checkedSSType;
            checkedSSType = SSType.ScanSnapMax;
            checkingSSType = checkedSSType;

            if (ssType == null || ssType == string.Empty)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR, "[" + "Argument:Null" + "]");
                return false;
            }

            int checkValue;
            // int.TryParse accepts surrounding whitespace and a leading sign, so " 2" parses to 2
            // and "-1" is left for the range check to reject.
            if (!int.TryParse(ssType, out checkValue))
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR, "[" + "Argument:Unexpected:" + ssType + "]");
                return false;
            }

            if (checkValue < 0 || checkValue >=(Convert.ToInt32(SSType.ScanSnapMax))) //v02.01
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR, "[" + "Argument:Unexpected:" + ssType + "]");
                return false;
            }

            checkingSSType = (SSType)checkValue;
            return true;
        }

        /// <summary>
        /// CheckedIni By WiFi
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="checkingSSType"></param>
        /// <param name="wifiMode"></param>
        /// <param name="wifiNetwork"></param>
        /// <param name="wifiSkipPage"></param>
        /// <returns></returns>
        private static bool CheckedIni(string arg, out SSType checkingSSType, out ConnectMode wifiMode,
                                        out NetworkManager.Network wifiNetwork, out MainForm.SkipPage wifiSkipPage)
        {
            #region "Initialize"
            // All out values get their defaults before any check, so the caller's network and skip
            // values hold these defaults even when this method returns false.
            SSType checkedSSType;
            checkedSSType = SSType.ScanSnapMax;
            checkingSSType = checkedSSType;

            wifiMode = ConnectMode.WiFi_APC;
            wifiNetwork.SSID = null;
            wifiNetwork.SecurityKey = null;

            wifiSkipPage.ConnectCheckMobile = false;
            wifiSkipPage.ConnectCheckPC = false;
            wifiSkipPage.DRCEducation = false;
            wifiSkipPage.AllPage = false;

            wifiSkipPage.ErrorMSGforDRC = true;

            wifiSkipPage.CompletionPanel = true; //Add v02.10


            if (arg == null || arg == string.Empty)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR, "[" + "Argument:Null" + "]");
                return false;
            }

            // The argument must start with /ini or /ini=; since "/ini=" also begins with "/ini",
            // both forms pass this test.
            if ((arg.IndexOf(ArgmentIni) != 0) &&
                (arg.IndexOf(ArgmentIniPath) != 0))
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                    LogManager.KindLogLevel.ERROR, "[" + "Argument:Unexpected:" + arg + "]");
                return false;
            }
            #endregion




            #region "Check Argument"
            string argIniPath = string.Empty;
            // A length of 4 or 5 means "/ini" or "/ini=" with nothing after it, so the default
            // file is used: the SSManager install path followed by NorbeBexIniPath. Longer
            // arguments take the text after the first five characters, e.g. "/ini=D:\w.ini" gives
            // "D:\w.ini".
            if (arg.Length == ArgmentIni.Length ||
                arg.Length == ArgmentIniPath.Length)
            {
                //Argment:/ini
                argIniPath = ControlRenriLorMon.GetSSManagerInstallPath() +
                             NorbeBexIniPath;				// v02.01 changed
            }
            else if (arg.Length > ArgmentIniPath.Length)        //v02.09
            {
                //Argment:/ini=[FullPath]
                argIniPath = arg.Substring(ArgmentIniPath.Length);
            }
            else
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                LogManager.KindLogLevel.ERROR, "[" + "Argument:Unexpected:" + arg + "]");
                return false;
            }

            if (argIniPath == string.Empty)
            {
                return false;
            }

            IniManager iniManager = new IniManager(argIniPath);
            string text = string.Empty;

            // A missing file rejects the argument, and Main then keeps SelectLater unless
            // app.config sets a mode.
            if (!iniManager.Exist)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                LogManager.KindLogLevel.ERROR, "[" + "Not Exist Ini:" + iniManager.IniPath.ToString() + "]");
                return false;
            }

            // Skip_SSWizard=1 returns true at once with AllPage set and the model still at the
            // upper bound. Main then rejects the mode, falls back to SelectLater and, because
            // AllPage is set, only starts SSManager.
            if ((text = iniManager[ConfigSection, ConfigKeySkip_SSWizard]) != string.Empty)
            {
                int skipAllPage;
                if (int.TryParse(text, out skipAllPage))
                {
                    switch (skipAllPage)
                    {
                        case (1):
                            wifiSkipPage.AllPage = true;
                            return true;
                        default:
                            break;
                    }
                }
            }

            // A missing SSType falls back to SSInstall in RenriLorMon.ini. Without that file or
            // key, the ini is rejected.
            if ((text = iniManager[ConfigSection, ConfigKeySSType]) == string.Empty)
            {
                if (arg.IndexOf(ArgmentIni) == 0)
                {
                    if (renriLorMonIni.Exist)
                    {
                        if ((text = renriLorMonIni[ConfigCSection, ConfigKeySSInstall]) == string.Empty)
                        {
                            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                            LogManager.KindLogLevel.ERROR, "[" + "Not Exist ConfigKey:SSType" + "]");
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                                            LogManager.KindLogLevel.ERROR, "[" + "Not Exist ConfigKey:SSType" + "]");
                    return false;
                }
            }

            // The model text, whether from this ini or from SSInstall, must pass the same numeric
            // range check as a /SSType argument.
            if (!CheckedSSType(text, out checkingSSType))
            {
                checkingSSType = SSType.ScanSnapMax;
                return false;
            }


            // WifiTool_WizardMode chooses the mode: 1 gives WiFi_DRC, while 0, other numbers, text
            // or an empty value keep WiFi_APC.
            wifiMode = ConnectMode.WiFi_APC;
            if ((text = iniManager[ConfigSection, ConfigKeyWiFiMode]) != string.Empty)
            {
                int wifiMode_inValue;
                if (int.TryParse(text, out wifiMode_inValue))
                {
                    switch (wifiMode_inValue)
                    {
                        case (0):
                            break;
                        case (1):
                            wifiMode = ConnectMode.WiFi_DRC;
                            break;
                        default:
                            break;
                    }
                }
            }

            // Each of these skip keys sets its flag only for the value 1; 0, other numbers, text
            // or an empty value leave it false.
            if ((text = iniManager[ConfigSection, ConfigKeySkip_ConnectCheckPC]) != string.Empty)
            {
                int wifiSkip_ConnectCheckPC;
                if (int.TryParse(text, out wifiSkip_ConnectCheckPC))
                {
                    switch (wifiSkip_ConnectCheckPC)
                    {
                        case (0):
                            break;
                        case (1):
                            wifiSkipPage.ConnectCheckPC = true;
                            break;
                        default:
                            break;
                    }
                }
            }
            if ((text = iniManager[ConfigSection, ConfigKeySkip_ConnectCheckMobile]) != string.Empty)
            {
                int wifiSkip_ConnectCheckMobile;
                if (int.TryParse(text, out wifiSkip_ConnectCheckMobile))
                {
                    switch (wifiSkip_ConnectCheckMobile)
                    {
                        case (0):
                            break;
                        case (1):
                            wifiSkipPage.ConnectCheckMobile = true;
                            break;
                        default:
                            break;
                    }
                }
            }
            if ((text = iniManager[ConfigSection, ConfigKeySkip_DRCEducation]) != string.Empty)
            {
                int wifiSkip_DRCEducation;
                if (int.TryParse(text, out wifiSkip_DRCEducation))
                {
                    switch (wifiSkip_DRCEducation)
                    {
                        case (0):
                            break;
                        case (1):
                            wifiSkipPage.DRCEducation = true;
                            break;
                        default:
                            break;
                    }
                }
            }

            // ExistIniKey is compared with null, so an absent key keeps CompletionPanel true. Only
            // the value 0 clears it, which stops Main from turning a fully skipped run into
            // AllPage.
            if ((text = iniManager.ExistIniKey(ConfigSection, ConfigKeySkip_CompletionPanel)) != null) //Add v02.10
            {
                int wifiSkip_CompletionPanel;
                if (int.TryParse(text, out wifiSkip_CompletionPanel))
                {
                    switch (wifiSkip_CompletionPanel)
                    {
                        case (0):
                            wifiSkipPage.CompletionPanel = false;
                            break;
                        case (1):
                            break;
                        default:
                            break;
                    }
                }
            }


            // v01.10 Start

            switch (wifiMode)
            {
                // Network values are read only in DRC mode; in APC mode SSID and SecurityKey stay
                // null.
                case (ConnectMode.WiFi_DRC):
                    {
                        NetworkManager netMgr = new NetworkManager();

                        // SSID
                        if ((text = iniManager.ExistIniKey(ConfigSection, ConfigKeyNetworkName)) != null)
                        {
                            // The value is assigned through NetworkManager's property and read
                            // back from it before being copied out; a missing key gives "-" rather
                            // than null.
                            netMgr.NetworkSSID = text;
                            wifiNetwork.SSID = netMgr.NetworkSSID;
                        }
                        else
                            wifiNetwork.SSID = "-";
                        // Security Key
                        if ((text = iniManager.ExistIniKey(ConfigSection, ConfigKeySecurityKey)) != null)
                        {
                            netMgr.NetworkSecurityKey = text;
                            wifiNetwork.SecurityKey = netMgr.NetworkSecurityKey;
                        }
                        else
                            wifiNetwork.SecurityKey = "-";

                        // v01.11 Start
                        // Wifi_WizardMode_CHECK (0/1/Exist)
                        if ((text = iniManager.ExistIniKey(ConfigSection, ConfigKeyWifiTool_WizardMode_CHECK_forDRC)) != null)
                        {
                            // A value of 0 clears ErrorMSGforDRC only while the PC check page is
                            // not skipped, and Main then shows FormErrorMSGforDRC for JP installs;
                            // 1, other values or a missing key leave the flag set.
                            int wifiWizardMode_CHECK;
                            if (int.TryParse(text, out wifiWizardMode_CHECK))
                            {
                                switch (wifiWizardMode_CHECK)
                                {
                                    case (0):
                                        if (!wifiSkipPage.ConnectCheckPC)
                                        {
                                            wifiSkipPage.ErrorMSGforDRC = false;
                                        }
                                        
                                        break;
                                    case (1):
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // v01.11 End
                        break;
                    }
                default:
                    break;
            }
            // v01.10 End


            #endregion



            return true;
        }
        #endregion
    }
}
