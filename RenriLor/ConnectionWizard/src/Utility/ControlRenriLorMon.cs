namespace RenriLor.Utility
{
    using System;
    using System.IO;
    using Microsoft.Win32;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// ControlRenriLorMon class
    /// </summary>
    public partial class ControlRenriLorMon
    {
        /// <summary>
        /// ScanSnap Manager Window Class Name
        /// </summary>
        private const string SSMonClassName = "ScanSnap Manager MainWndClass";

        /// <summary>
        /// Window Message - End WM_CLOSE
        /// </summary>
        private const int WM_CLOSE = 0x0010;

        /// <summary>
        /// Retry Max Count
        /// </summary>
        private const int RetryMaxCount = 10;

        /// <summary>
        /// ScanSnap Manager Registry Key
        /// </summary>
        private const string SSMonRegistryKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\RenriLorMon.exe";

        /// <summary>
        /// ScanSnap Manager Registry Name
        /// </summary>
        private const string SSMonRegistryName = "Path";

        /// <summary>
        /// ScanSnap Manager Application Name
        /// </summary>
        private const string SSMonAppName = "RenriLorMon.exe";

        /// <summary>
        /// ScanSnap Manager Command Line Argument
        /// </summary>
        private const string SSMonCommandLineArgument = "/FirmUpTool";

        /// <summary>
        /// ScanSnap Manager Ini File Name
        /// </summary>
        private const string MonIniFileName = "RenriLorMon";

        /// <summary>
        /// ScanSnap Manager Recognize Event Object Name
        /// </summary>
        public const string EventObj_SSMonRecognize = "Global\\ScanSnap_DeviceOnline";
            
        /// <summary>
        /// Wizard and SSM Event Object Name
        /// </summary>
        private const string EventObj_SSWizardShare = "ScanSnap_SswizardShare";
        
        /// <summary>
        /// ScanSnap Manager Use File Map Object Name
        /// </summary>
        private const string MapObj_SSMonIconStatus = "RenriLorMonRecognizeMapObject";

        /// <summary>
        /// ScanSnap Manager Use Mutex Object Name
        /// </summary>
        private const string Mutex_SSMonIconStatus = "RenriLorWizard_Mutex";

        #region const for libarary
        /// <summary>
        /// SSManager start argument: skip
        /// </summary>
        public const string SSMonOption_skip = "/skip";

        /// <summary>
        /// Standard Win32 wait results: WAIT_OBJECT_0 means the object was signalled,
        /// WAIT_ABANDONED means a mutex owner exited without releasing it, and WAIT_FAILED is the
        /// all-ones error value.
        /// </summary>
        private const UInt32 WAIT_ABANDONED = 0x00000080;
        public const UInt32 WAIT_OBJECT_0 = 0x00000000;
        private const UInt32 WAIT_TIMEOUT = 0x00000102;
        private const UInt32 WAIT_FAILED = 0xFFFFFFFF;

        private const uint STANDARD_RIGHTS_REQUIRED = 0xF0000;
        private const uint SYNCHRONIZE = 0x00100000;
        /// <summary>
        /// 0xF0000 | 0x100000 | 0x3 = 0x1F0003. This includes SYNCHRONIZE for waiting and
        /// EVENT_MODIFY_STATE for ResetEvent.
        /// </summary>
        public const uint EVENT_ALL_ACCESS = STANDARD_RIGHTS_REQUIRED | SYNCHRONIZE | 0x3;
        private const uint EVENT_MODIFY_STATE = 0x00000002;

        private const UInt32 QS_KEY = 0x0001;

        private const UInt32 QS_MOUSEMOVE = 0x0002;

        private const UInt32 QS_MOUSEBUTTON = 0x0004;

        private const UInt32 QS_POSTMESSAGE = 0x0008;

        private const UInt32 QS_TIMER = 0x0010;

        private const UInt32 QS_PAINT = 0x0020;

        private const UInt32 QS_SENDMESSAGE = 0x0040;

        private const UInt32 QS_HOTKEY = 0x0080;

        private const UInt32 QS_ALLPOSTMESSAGE = 0x0100;

        private const UInt32 QS_MOUSE = (QS_MOUSEMOVE | QS_MOUSEBUTTON);

        private const UInt32 QS_INPUT = (QS_MOUSE | QS_KEY);

        /// <summary>
        /// Example: QS_ALLEVENTS is 0x07 | 0x08 | 0x10 | 0x20 | 0x80 = 0xBF, and QS_ALLINPUT adds
        /// QS_SENDMESSAGE to make 0xFF.
        /// </summary>
        private const UInt32 QS_ALLEVENTS = (QS_INPUT | QS_POSTMESSAGE | QS_TIMER | QS_PAINT | QS_HOTKEY);

        private const UInt32 QS_ALLINPUT = (QS_INPUT | QS_POSTMESSAGE | QS_TIMER | QS_PAINT | QS_HOTKEY | QS_SENDMESSAGE);

        /// <summary>
        /// Read-only access for both OpenFileMapping and MapViewOfFile; the record is never written
        /// from here.
        /// </summary>
        private const uint FILE_MAP_READ = 0x0004;

        #endregion

#if !STUBS
        /// <summary>
        /// Windowについて指定された文字列を含むクラス名、ウィンドウ名のタイトルバーテキストを取得
        /// </summary>
        /// <param name="lpClassName">STRING型[in]:クラス名の文字列(NULL文字 \0 で終わっている必要があります)</param>
        /// <param name="lpWindowName">STRING型[in]:ウィンドウ名の文字列(NULL文字 \0 で終わっている必要があります)</param>
        /// <returns>LONG型:n 見つかったWindowのハンドルが入ります</returns>
        [DllImport("user32.dll", SetLastError = false)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <param name="hWnd">HWND型[in]:ハンドル</param>
        /// <param name="Msg">UINT型[in]:ポストするメッセージ</param>
        /// <param name="wParam">WPARAM型[in]:パラメータ１</param>
        /// <param name="lParam">LPARAM型[in]:パラメータ２</param>
        /// <returns>BOOL型:n 終了TRUE</returns>
        [DllImport("user32.dll", SetLastError = false, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// CreateEvent
        /// </summary>
        /// <param name="lpEventAttributes">IntPtr型[in]:セキュリティ記述子</param>
        /// <param name="bManualReset">Bool型[in]:リセットモード</param>
        /// <param name="bInitialState">Bool型[in]:初期状態</param>
        /// <param name="lpName">string型[in]:イベントオブジェクトの名前</param>
        /// <returns>IntPtr型:n ハンドル</returns>
        [DllImport("kernel32.dll", SetLastError = false)]
        private static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        /// <param name="dwDesiredAccess">uint型[in]:イベントオブジェクトのアクセスフラグ</param>
        /// <param name="bInheritHandle">bool型[in]:継承フラグ</param>
        /// <param name="lpName">string型[in]:イベントオブジェクトの名前</param>
        /// <returns>IntPtr型:n ハンドル</returns>
        [DllImport("kernel32.dll", SetLastError = false)]
        public static extern IntPtr OpenEvent(uint dwDesiredAccess, bool bInheritHandle, string lpName);

        /// <summary>
        /// 指定されたオブジェクトがシグナル状態かタイムアウト時間が経過するまで待機します。
        /// </summary>
        /// <param name="hHandle">HANDLE型[in]:オブジェクトのハンドル</param>
        /// <param name="dwMilliseconds">DWORD型[in]:タイムアウト時間</param>
        /// <returns>DWORD型:n 戻り値</returns>
        [DllImport("kernel32.dll", SetLastError = false)]
        public static extern UInt32 WaitForSingleObject(IntPtr hHandle, UInt32 dwMilliseconds);

        /// <param name="hObject">HANDLE型[in]:オブジェクトのハンドル</param>
        /// <returns>Bool型:n 戻り値</returns>
        [DllImport("kernel32.dll", SetLastError = false)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern Boolean CloseHandle(IntPtr hObject);

        /// <summary>
        /// 指定された1つまたは複数のオブジェクトが待機状態またはメッセージキュー内でイベントが発生するかタイムアウト時間が経過するまで待機します。
        /// </summary>
        /// <param name="nCount">DWORD型[in]:オブジェクト数</param>
        /// <param name="pHandles">HANDLE[in]:オブジェクトのハンドル配列</param>
        /// <param name="fWaitAll">bool型[in]:オブジェクト待ちフラグ</param>
        /// <param name="dwMilliseconds">DWORD型[in]:タイムアウト時間</param>
        /// <param name="dwWakeMask">DWORD型[in]:イベント種別</param>
        /// <returns>DWORD型:n 戻り値</returns>
        [DllImport("user32.dll", SetLastError = false)]
        private static extern UInt32 MsgWaitForMultipleObjects(UInt32 nCount,
          IntPtr pHandles, bool fWaitAll, UInt32 dwMilliseconds, UInt32 dwWakeMask);

        /// <param name="hEvent">IntPtr型[in]:オブジェクトのハンドル</param>
        [DllImport("kernel32.dll", SetLastError = false)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern Boolean ResetEvent(IntPtr hEvent);

        /// <param name="dwDesiredAccess">DWORD型[in]:アクセス許可フラグ</param>
        /// <param name="bInheritHandle">bool型[in]:継承フラグ</param>
        /// <param name="lpName">string型[in]:ファイルマップオブジェクトの名前</param>
        /// <returns>HANDLE型:n 戻り値</returns>
        [DllImport("kernel32.dll", SetLastError = false)]
        private static extern IntPtr OpenFileMapping(uint dwDesiredAccess, Boolean bInheritHandle, string lpName);

        /// <param name="lpBaseAddress">IntPtr型[in]:オブジェクトのハンドル</param>
        /// <returns>bool型:n 戻り値</returns>
        [DllImport("kernel32.dll", SetLastError = false)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern Boolean UnmapViewOfFile(IntPtr lpBaseAddress);

        /// <param name="hFileMappingObject">IntPtr型[in]:オブジェクトのハンドル</param>
        /// <param name="dwDesiredAccess">DWORD型[in]:アクセス許可フラグ</param>
        /// <param name="dwFileOffsetHigh">DWORD型[in]:オフセット上位</param>
        /// <param name="dwFileOffsetLow">DWORD型[in]:オフセット下位</param>
        /// <param name="dwNumberOfBytesToMap">DWORD型[in]:拡張サイズ</param>
        /// <returns>HANDLE型:n 戻り値</returns>
        [DllImport("kernel32.dll", SetLastError = false)]
        private static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject,
            UInt32 dwDesiredAccess, UInt32 dwFileOffsetHigh, UInt32 dwFileOffsetLow, UInt32 dwNumberOfBytesToMap);
#endif

        #region Application status define
        /// <summary>
        /// EndApp returns NoStart, SuccessEnd or FailedEnd.
        /// </summary>
        public enum ApplicationStatus
        {
            /// <summary>
            /// 未判定
            /// </summary>
            NoChack = 0,

            /// <summary>
            /// 起動していない
            /// </summary>
            NoStart,

            /// <summary>
            /// 正常終了
            /// </summary>
            SuccessEnd,

            /// <summary>
            /// 異常終了
            /// </summary>
            FailedEnd,

            /// <summary>
            /// 再確認
            /// </summary>
            Recheck,
        }
        #endregion Application status define

        #region SSManagerIconStatus define
        /// <summary>
        /// SSManagerIconStatus define.
        /// </summary>
        public enum SSManagerIconStatus
        {
            /// <summary>
            /// 認識（Event取得）
            /// </summary>
            Recognize = 0,
            /// <summary>
            /// 情報取得成功、認識が存在しない
            /// </summary>
            NoDevice,
            /// <summary>
            /// 情報取得成功、SSManagerが起動していない
            /// </summary>
            NoStart,
            /// <summary>
            /// 情報取得はしていないがSSMngアイコン状態が変わらないことが確定
            /// </summary>
            NoChangeStatus,
            /// <summary>
            /// タイムアウト
            /// </summary>
            TimeOut,
            /// <summary>
            /// 異常
            /// </summary>
            Err,
        }
        #endregion SSManagerIconStatus define

        #region Read RecognizedScanSnap Member define
        /// <summary>
        /// 既スキャンスナップフラグ
        /// </summary>
        public struct RecognizedScanSnap
        {
            /// <summary>
            /// Field order and width are the layout read from the manager's shared mapping;
            /// reordering, adding or resizing fields changes which bytes land where.
            /// </summary>
            public Int32 ConnectedStatus;

            public Int32 SSType;

            public Int32 ConnectedMethod;

        }
        #endregion スキャンスナップ情報参照取得define

        #region RecognizedScanSnap_ConnectedStatus define
        /// <summary>
        /// RecognizedScanSnap_ConnectedStatus define
        /// </summary>
        public enum RecognizedScanSnap_ConnectedStatus
        {
            /// <summary>
            /// 未対応
            /// </summary>
            Unsupport = -1,

            /// <summary>
            /// 認識なし
            /// </summary>
            NoDevice,

            /// <summary>
            /// 1台認識
            /// </summary>
            Connect_Single,
            
            /// <summary>
            /// 1台交代
            /// </summary>
            Connect_Multi,
        }
        #endregion RecognizedScanSnap_ConnectedStatus define

        #region RecognizedScanSnap_ConnectMethod define
        /// <summary>
        /// RecognizedScanSnap_ConnectMethod define
        /// </summary>
        public enum RecognizedScanSnap_ConnectMethod
        {
            /// <summary>
            /// 既定
            /// </summary>
            Defalut = 0,

            /// <summary>
            /// USB
            /// </summary>
            USB = 0x01,

            /// <summary>
            /// WiFi
            /// </summary>
            WiFi = 0x02,

            /// <summary>
            /// Mobile
            /// </summary>
            Mobile = 0x03,

            /// <summary>
            /// 占有WiFi
            /// </summary>
            ReservedWiFi = 0x04,

            /// <summary>
            /// 占有WiFi
            /// </summary>
            ReservedWiFiTool = 0x05,
        }
        #endregion RecognizedScanSnap_ConnectMethod define

        /// <summary>
        /// 一時領域変数
        /// </summary>
        public static RecognizedScanSnap scanSnapInfo = new RecognizedScanSnap();

        /// <summary>
        /// SSManagerアイコン状態判定処理を中止するかの状態
        /// </summary>
        private static bool stopRecognize = false;

        /// <summary>
        /// ScanSnap ManagerのInstall Path取得
        /// </summary>
        public static string GetSSManagerInstallPath()
        {
            // Returns the App Paths "Path" value, read as the manager's install folder, or null
            // when it is missing.
            return GetLocalRegKeyValue(SSMonRegistryKey, SSMonRegistryName);
        }

        /// <summary>
        /// RenriLorMon.iniの有無確認Option
        /// </summary>
        /// <param name="renriLorMonIni">OUT:IniManager</param>
        /// <returns>false:iniFileがない</returns>
        public static bool ExistRenriLorMonIni(out IniManager renriLorMonIni)
        {
            // The out value is null only when the install path cannot be read. If the ini file is
            // missing, the out value is a valid IniManager but the method returns false.
            renriLorMonIni = null;
            string managerInstallPath = GetSSManagerInstallPath();
            if (managerInstallPath != null)
            {
                renriLorMonIni = new IniManager(managerInstallPath, MonIniFileName);

                // Check exist
                if (renriLorMonIni.Exist == true)
                {
                    // True only when the manager's ini file exists in the install folder.
                    return true;
                }
                else
                {
                    LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Not Exist IniPath:" + renriLorMonIni.IniPath + "]");
                }
            }
            else
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Failed Get ManagerInstallPath" + "]");
            }
            return false;
        }

        #region Regisry Function

        /// <summary>
        /// ローカルマシンのレジストリ情報を取得し返す
        /// </summary>
        /// <param name="inRegKey">Registry Key</param>
        /// <param name="inRegName">Registry Name</param>
        /// <returns>取得値</returns>
        public static string GetLocalRegKeyValue(string inRegKey, string inRegName)
        {
            // Every failure here, whether a null argument, a missing key, a missing value or an
            // exception, returns null, and the install-path callers treat null as "manager not
            // installed".
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            // Check Arg
            if ((inRegKey == null) || (inRegName == null))
            {
                return null;
            }
            
            RegistryKey regKey = null;

            try
            {
                // Read RegKey
                regKey = Registry.LocalMachine.OpenSubKey(inRegKey, false);

                // Check Null
                if (regKey == null)
                {
                    LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Not Exist RegPath:" + inRegKey + "]");
                    return null;
                }

                // Read RegName
                object regValue = regKey.GetValue(inRegName);

                // Check Null
                if (regValue == null)
                {
                    regKey.Close();

                    LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Not Exist RegName:" + inRegName + "]");
                    return null;
                }
                else
                {
                    // The key is closed before returning on both the value-found and value-missing
                    // paths.
                    regKey.Close();

                    // Return Value
                    return regValue.ToString();
                }
            }
            catch (Exception e)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Exception:" + e.GetType().FullName + "]");
                return null;
            }
        }
        #endregion Regisry Function

        #region ScanSnap Manager Function

        /// <summary>
        /// ScanSnap Managerの終了処理
        /// </summary>
        /// <returns>ApplicationStatus</returns>
        public static ApplicationStatus EndSSManager()
        {
            return EndApp(SSMonClassName, null);
        }

        /// <summary>
        /// ScanSnap Managerの起動確認処理 
        /// </summary>
        /// <returns>true:起動</returns>
        public static bool CheckedStartManager()
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            // Only the class name is matched, so any top-level window with that class counts as a
            // running manager.
            IntPtr hdl = FindWindow(SSMonClassName, null);
            if (hdl == IntPtr.Zero)
            {
                // 起動していない
                return false;
            }
            return true;
        }

        #endregion ScanSnap Manager Function

        #region application status control
        /// <summary>
        /// アプリの終了処理
        /// </summary>
        /// <param name="wndClassName">Windowのクラス名</param>
        /// <param name="wndTitleName">ウィンドウ名</param>
        /// <returns>ApplicationStatus</returns>
        public static ApplicationStatus EndApp(string wndClassName, string wndTitleName)
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            // With both criteria null the window search would match nothing specific, so this is
            // reported as not running.
            if (wndClassName == null && wndTitleName == null)
            {
                return ApplicationStatus.NoStart;
            }

            IntPtr hdl = FindWindow(wndClassName, wndTitleName);
            if (hdl == IntPtr.Zero)
            {
                // Not running
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, "[NotRunApp]");
                return ApplicationStatus.NoStart;
            }

            try
            {
                // Retry
                for (int j = 0; j < RetryMaxCount; j++)
                {
                    // PostMessage only queues WM_CLOSE and returns without waiting, so closing is
                    // confirmed by the sleep and the window search that follow. Its return value
                    // is not checked.
                    PostMessage(hdl, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);

                    // Waited 500msec
                    Thread.Sleep(500);

                    // Applicaiton End Recheck
                    hdl = FindWindow(wndClassName, wndTitleName);
                    if (hdl == IntPtr.Zero)
                    {
                        // If SuccessEnd
                        return ApplicationStatus.SuccessEnd;
                    }
                }

                // Reached after 10 attempts, about 5 seconds, with the window still present.
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[FailedEndApp]");
                return ApplicationStatus.FailedEnd;
            }
            catch (Exception e)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Exception:" + e.GetType().FullName + "]");
                return ApplicationStatus.FailedEnd;
            }
        }

        /// <summary>
        /// アプリの起動（起動パスはｽｷｬﾝｽﾅｯﾌﾟｲﾝｽﾄｰﾙﾊﾟｽ）
        /// </summary>
        /// <returns>TRUE:成功</returns>
        public static bool StartSSManager(string args)
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            // Get SSManager Application path
            string installPath = GetSSManagerInstallPath();
            if (installPath == null)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Failed Get ManagerInstallPath" + "]");
                return false;
            }

            string appFullPath = string.Empty;
            try
            {
                // In .NET Framework 4.5, Path.Combine throws on invalid path characters, for
                // example in a malformed registry value; that case returns false.
                appFullPath = Path.Combine(installPath, SSMonAppName);
            }
            catch (Exception e)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Exception:" + e.GetType().FullName + "]");
                return false;
            }

            // If argument is null, init empty ("")
            if (args == null)
            {
                // A null argument string is turned into an empty string so the process is started
                // with no arguments.
                args = "";
            }

            // Invoke Application
            return StartApp(appFullPath, args);
        }

        /// <summary>
        /// アプリの起動（起動パスは引数）
        /// </summary>
        /// <param name="restartAppFullPath">起動ファイルのフルパス</param>
        /// <param name="args">起動時引数</param>
        /// <returns>TRUE:成功</returns>
        public static bool StartApp(string restartAppFullPath, string args)
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            if (restartAppFullPath == null)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Argument:Null" + "]");
                return false;
            }

            // The path is checked before starting so a missing executable is logged and returns
            // false instead of throwing.
            if (File.Exists(restartAppFullPath) == false)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[" + "Not Exist:" + restartAppFullPath + "]");
                return false;
            }

            // If argument is null, init empty ("")
            if (args == null)
            {
                args = "";
            }

            // Process.Start returns null when no new process is started. Its exceptions are not
            // caught here and reach the caller.
            if (Process.Start(restartAppFullPath, args) == null)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[FailedStartSSManager]");
                return false;
            }

            return true;
        }
        #endregion application status control

        #region ScanSnap manager icon
        /// <summary>
        /// ScanSnap Managerの認識アイコン表示内容確認
        /// </summary>
        /// <param name="isFirstTry">初回チェックかの判定</param>
        /// <param name="timeOut">初回チェック以外のタイムアウト時間</param>
        /// <returns>表示状態</returns>
        public static SSManagerIconStatus CheckedSSManagerRecognize(bool isFirstTry, int timeOut)
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            // The "Global\" prefix opens the event in the global namespace, so it is shared across
            // sessions. If the event cannot be opened, the manager is treated as not started.
            IntPtr hHandle = OpenEvent(EVENT_ALL_ACCESS, false, ControlRenriLorMon.EventObj_SSMonRecognize);
            if (hHandle == IntPtr.Zero)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[Handle Err]");
                return SSManagerIconStatus.NoStart;
            }

            SSManagerIconStatus intStatus = SSManagerIconStatus.Err;
            UInt32 intRet = WAIT_FAILED;
            // The stop flag is cleared on entry, so a stop requested before this call is
            // discarded. Once the loop has started, a stop takes effect only between 500 ms waits.
            stopRecognize = false;
            // Each wait is 500 ms, which bounds how soon a stop request is noticed.
            UInt32 tmptimeout = 500;
            int trytimeout = 1;                 // 初回のWaitのTryTimeOut回数
            if (isFirstTry != true)
            {
                // Example: timeOut 3000 gives 6 waits of 500 ms; a timeOut below 500, or a
                // negative one, gives 0, the loop never runs and the initial Err is returned
                // without waiting. A first try always waits once for 500 ms.
                trytimeout = (int)(timeOut / tmptimeout);
            }
            // If the count is zero the loop is skipped and the method falls through to close the
            // handle and return Err.
            for (int i = 0; i < trytimeout; i++)
            {
                if (stopRecognize == true)
                {
                    if (hHandle != IntPtr.Zero)
                    {
                        CloseHandle(hHandle);
                    }
                    // On a stop this returns the result of the last wait: Err if no wait has run
                    // yet, otherwise TimeOut or Err.
                    return intStatus;
                }

                intRet = WaitForSingleObject(
                            hHandle,                        // Handle of object(read only)
                            tmptimeout);                    // Timeout

                switch (intRet)
                {
                    // A signalled event ends the wait at once with Recognize; only timeouts and
                    // failures keep the loop going.
                    case WAIT_OBJECT_0:                     // NonTimeOut
                        if (hHandle != IntPtr.Zero)
                        {
                            CloseHandle(hHandle);
                        }
                        return SSManagerIconStatus.Recognize;
                    case WAIT_ABANDONED:
                        intStatus = SSManagerIconStatus.Err;
                        break;
                    case WAIT_TIMEOUT:                      // TimeOut
                        intStatus = SSManagerIconStatus.TimeOut;
                        break;
                    case WAIT_FAILED:
                        intStatus = SSManagerIconStatus.Err;
                        break;
                    default:
                        intStatus = SSManagerIconStatus.Err;
                        break;
                }
            }

            // Handle Close
            if (hHandle != IntPtr.Zero)
            {
                CloseHandle(hHandle);
            }

            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, intStatus.ToString());
            return intStatus;
        }

        /// <summary>
        /// ScanSnap Managerのイベントを待機し、アイコンの表示内容が更新されたかを確認（WithVer対応）
        /// </summary>
        /// <param name="isFirstTry">Boolean型[in]:初回判定</param>
        /// <param name="timeOut">UInt型[in]:タイムアウト時間</param>
        /// <param name="restartManager">bool型[in]:指定完了後にSSManagerの再起動を行う</param>
        public static SSManagerIconStatus CheckedSSManagerIcon_WiFiver(bool isFirstTry, UInt32 timeOut, bool restartManager)
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            if (restartManager)
            {
                // Only the status and method are cleared before the restart; SSType keeps its
                // previous value until the record is read again.
                scanSnapInfo.ConnectedMethod = 0;
                scanSnapInfo.ConnectedStatus = 0;
                ApplicationStatus endAppResult = EndSSManager();
                // The fixed 5 second pauses give the manager time to close and then to start. A
                // restart therefore adds about 10 seconds, or 5 seconds when closing fails and no
                // start is attempted.
                System.Threading.Thread.Sleep(5000);

                // After FailedEnd no new instance is started, but the method still goes on to open
                // the shared event.
                if (endAppResult == ApplicationStatus.SuccessEnd || endAppResult == ApplicationStatus.NoStart)
                {
                    // 再起動する場合
                    StartSSManager(SSMonOption_skip);
                    System.Threading.Thread.Sleep(5000);
                }
            }

            // Without a "Global\" prefix this name is resolved in the caller's session namespace.
            // A missing event is reported as NoStart.
            IntPtr _handleSingle = OpenEvent(EVENT_ALL_ACCESS, false, ControlRenriLorMon.EventObj_SSWizardShare);
            if (_handleSingle == IntPtr.Zero)
            {
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[Handle Err]");
                return SSManagerIconStatus.NoStart;
            }

            stopRecognize = false;

            // CheckSingleEvent
            if (isFirstTry != true)
            {
                // 初回以外
                UInt32 intRet = WAIT_FAILED;
                UInt32 singletimeout = 500;
                // Example: timeOut 3000 gives 6 waits of 500 ms; anything below 1000 rounds down
                // to 0 or 1 and is raised to 1, so at least one wait always happens.
                int singletrytimeout = (int)(timeOut / singletimeout);
                if (singletrytimeout < 1)
                {
                    singletrytimeout = 1;
                }

                // Loop
                for (int i = 0; i < singletrytimeout; i++)
                {
                    // Stopped Recognize
                    if (stopRecognize == true)
                    {
                        if (_handleSingle != IntPtr.Zero)
                        {
                            CloseHandle(_handleSingle);
                        }
                        LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, "[Stop Recognize Single]");
                        // A stop while waiting for the shared event gives Err, not TimeOut.
                        return SSManagerIconStatus.Err;
                    }

                    LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, "[Check Single]");

                    // Recognized SWManager Use Event
                    intRet = WaitForSingleObject(
                                _handleSingle,                  // Handle of object(read only)
                                singletimeout);                 // Timeout

                    if (intRet == WAIT_OBJECT_0)
                    {
                        // 取得成功
                        LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, "[Get Single]");
                        break;
                    }
                }

                // Every wait timed out, or the last one failed; either way the result is TimeOut.
                if (intRet != WAIT_OBJECT_0)
                {
                    // TimeOut
                    if (_handleSingle != IntPtr.Zero)
                    {
                        CloseHandle(_handleSingle);
                    }
                    LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, "[TimeOut Recognize Single]");
                    return SSManagerIconStatus.TimeOut;
                }
            }

            Mutex mu = null;
            Boolean _err = true;

            for (int i = 0; i < RetryMaxCount; i++)
            {
                // Stopped Recognize
                if (stopRecognize == true)
                {
                    // A stop during the mutex retries is treated like failing to get the mutex.
                    _err = true;
                    break;
                }

                // WaitOne with a zero timeout tries once without blocking; with up to 10 attempts
                // and 500 ms sleeps between them, the method gives up with Err after about 5
                // seconds.
                mu = new Mutex(false, Mutex_SSMonIconStatus);
                if (mu.WaitOne(0, false) == true)
                {
                    _err = false;
                    break;
                }

                // Waited 500msec
                Thread.Sleep(500);
            }

            // The mutex is only taken to learn that it is free and is released straight away, so
            // the shared record below is read without holding it.
            if (mu != null && _err == false)
            {
                mu.ReleaseMutex();
            }

            // Err
            if (_err == true)
            {
                if (_handleSingle != IntPtr.Zero)
                {
                    CloseHandle(_handleSingle);
                }
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[Mutex Err]");
                return SSManagerIconStatus.Err;
            }

            // Reset Event
            Boolean bResetEvents = ResetEvent(_handleSingle);
            if (bResetEvents == false)
            {
                // Error
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[Failed Set NoSingle]");
            }

            // Handle Close
            if (_handleSingle != IntPtr.Zero)
            {
                CloseHandle(_handleSingle);
            }

            // MapObjectInfo
            IntPtr toStructMem = OpenFileMapping(FILE_MAP_READ, false, ControlRenriLorMon.MapObj_SSMonIconStatus);
            IntPtr pt = IntPtr.Zero;

            // Check Exist
            if (toStructMem == IntPtr.Zero)
            {
                // 判定失敗
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[Not exist MapObject]");
                // NoDevice is also returned when the mapping cannot be opened or viewed, so it
                // does not always mean a record reporting no scanner.
                return SSManagerIconStatus.NoDevice;
            }

            // MapViewOfFile
            pt = MapViewOfFile(
                    toStructMem,            // Handle to map object
                    FILE_MAP_READ,          // Access mode
                    0,                      // High-order 32 bits of file
                    0,                      // Low-order 32 bits of file
                    0);                     // Number of bytes to map

            // Check Null
            if (pt == IntPtr.Zero)
            {
                // 判定失敗
                LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, "[Failed Get MapObjectInfo]");
                return SSManagerIconStatus.NoDevice;
            }

            // The record is copied field by field in the order ConnectedStatus, SSType,
            // ConnectedMethod, three Int32 values making 12 bytes, so that struct's field order
            // and types must match what the manager writes into the mapping.
            scanSnapInfo = (RecognizedScanSnap)Marshal.PtrToStructure(pt, typeof(RecognizedScanSnap));

            // Handle Close
            if (toStructMem != IntPtr.Zero)
            {
                CloseHandle(toStructMem);
            }

            // Close View
            if (pt != IntPtr.Zero)
            {
                UnmapViewOfFile(pt);
            }

            // Recognize here means the record was read, not that a scanner is connected. The
            // caller still has to pass scanSnapInfo to AnalyzeManagerIcon.
            return SSManagerIconStatus.Recognize;
        }

        #endregion ScanSnap manager icon

        #region Public Control Property
        /// <summary>
        /// Stop想起のControl
        /// </summary>
        public static bool StopRecognize
        {
            // Setting this to true ends a running wait loop at its next 500 ms step. Each check
            // method clears it on entry, so it only has an effect if set after the check has
            // begun.
            get
            {
                return stopRecognize;
            }

            set
            {
                stopRecognize = value;
            }
        }
        #endregion Public Control Property
    }
}
