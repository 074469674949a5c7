using System;
using System.Configuration;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace RenriLor.Utility
{
    /// <summary>
    /// Static logger that writes tab-separated entries to "&lt;fileName&gt;.log" through a
    /// TraceSource. Nothing is written until StartLog succeeds, and after any failure every later
    /// write is skipped.
    /// </summary>
    public class LogManager
    {
        /**
         * @enum LogLevel
         * @brief output log kind
         */
        public enum KindLogLevel
        {
            /// <summary>
            /// The order of the values is what StartLog and WriteLog compare: NoSetting -1, ERROR
            /// 0, WORNING 1, INFORMATION 2, TRACE 3. NoSetting is below ERROR, so it can never
            /// raise the level.
            /// </summary>
            NoSetting = -1,
            ERROR = 0,
            WORNING,
            INFORMATION,
            TRACE,
        }

        /**
        * @brief default: log max size(byte)
        */
        private static long logMaxSize = 102400;

        /**
        * @brief default: log kind
        */
        private static KindLogLevel logLevel = KindLogLevel.ERROR;

        /**
        * @brief count of check log size inspection
        */
        private const int logCheckInterval = 100;

        /**
        * @brief unit change factor
        */
        private const int KiloByte = 1024;

        /**
        * @brief first log count
        */
        private const int CountFirst = 1;

        /**
        * @brief log count
        */
        private static int logCount = CountFirst;

        /**
        * @brief error check flag
        */
        private static bool isError = false;

        /**
        * @brief trace source name
        */
        private const string TRACE_NAME = "LogFile";

        /**
        * @brief default listener name
        */
        private const string DEFAULT_LISTENER = "Default";

        /**
         * @brief common define of log
         */
        public const string MessageFormat = "[{0}]";

        /**
         * @brief setting keys
         */
        private const string IniKeyLogLevel = "LogLevel";
        /// <summary>
        /// LogSize is read in kilobytes and converted to bytes in StartLog.
        /// </summary>
        private const string IniKeyLogSize = "LogSize";
        private const string IniSectionLog = "LOG";

        /**
         * @path complete log path
         */
        static private string logPath;

        /**
         * @brief application trace
         */
        private static TraceSource appTrace;

        /// <summary>
        /// Guards both writing and the close-and-delete in CheckLogSize, so the file is not deleted
        /// while an entry is being written.
        /// </summary>
        private static object lockObj = new object();

        /**
	     * @brief log start function
	     * @param[in] SettingLogLevel: log kind value constant of LogManager Class
	     * @details specify SetingLogLevel = KindLogLevel.NoSetting if you want to use only the config setting.
	     * @details This function output log file"EXE name + .log" in startup directory.
	     *          Separator is tab, entry order is date,filename,function,message.
	     * @return none
	     */
        public static void StartLog(KindLogLevel SettingLogLevel)
        {
            String sApp = Application.ExecutablePath;
            String fileName = Path.GetFileNameWithoutExtension(sApp);

            StartLog(Application.StartupPath, fileName, SettingLogLevel);
        }

        /**
	     * @brief log start function
	     * @details use default
	     *          log file name : "exe name + .log"
	     *          log level : LogManager.KindLogLevel.ERROR = 0
	     * @return none
	     */
        public static void StartLog()
        {
            String sApp = Application.ExecutablePath;
            String fileName = Path.GetFileNameWithoutExtension(sApp);

            StartLog(Application.StartupPath, fileName, KindLogLevel.ERROR);
        }

        /**
	     * @brief log start function
	     * @param[in] fileName: log file name
	     * @details use default
	     *          log level : LogManager.KindLogLevel.ERROR = 0
         * @return none
	     */
        public static void StartLog(string fileName)
        {
            StartLog(Application.StartupPath, fileName, KindLogLevel.ERROR);
        }

         /**
          * @brief log start function
          * @param[in] directoryPath
          *      folder path of log file
          * @param[in] fileName
          *      log file name. don't add extension
          *      output log file"fileName + .log" in folder that is added directoryPath
          *      Please omit the folder path in this parameter
          *      Separator is tab, entry order is date,filename,function,message.
          * @param[in] SettingLogLevel
          *      log level value 0-3
          *      KindLogLevel define
          *      The config setting LogLevel can raise this level.
          * @return none
	     */
        public static void StartLog(string directoryPath, string fileName, KindLogLevel SettingLogLevel)
        {
            // If Path.Combine throws, appTrace is still null on a first start, so the WriteLog
            // call below returns without writing. isError then keeps logging off.
            try
            {
                logPath = Path.Combine(directoryPath, fileName + ".log");
            }
            catch (Exception ex)
            {
                WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                        System.Reflection.MethodBase.GetCurrentMethod().Name,
                        KindLogLevel.ERROR,
                        String.Format(MessageFormat, "Exception:" + ex.GetType().FullName));
                isError = true;

                return;
            }

            // ログのサイズを設定
            int useValue;
            // Read from the application config appSettings, not from an ini file. A missing, empty
            // or non-numeric value keeps the current size, 102400 bytes by default.
            string StrValue = ConfigurationManager.AppSettings[IniKeyLogSize];
            if (StrValue != null && StrValue != String.Empty)
            {
                // 正常の場合は、設定の記述値を使用します。
                if (Int32.TryParse(StrValue, out useValue))
                {
                    // Kilobytes to bytes, for example 100 becomes 102400. A value of 0 turns the
                    // size check off.
                    logMaxSize = useValue * KiloByte;
                }
            }

            // ログの出力レベルを設定
            logLevel = SettingLogLevel;
            // 設定のログの出力レベル取得
            if (logLevel < KindLogLevel.TRACE)
            {
                KindLogLevel iniLevel = KindLogLevel.NoSetting;

                // Only 0 (ERROR) and 1 (TRACE) are recognised. Any other number leaves iniLevel at
                // NoSetting, which never wins the comparison below.
                StrValue = ConfigurationManager.AppSettings[IniKeyLogLevel];
                if (StrValue != null && StrValue != String.Empty)
                {
                    if (Int32.TryParse(StrValue, out useValue))
                    {
                        switch (useValue)
                        {
                            case 0:
                                iniLevel = KindLogLevel.ERROR;
                                break;
                            case 1:
                                iniLevel = KindLogLevel.TRACE;
                                break;
                        }
                    }
                }
                if (iniLevel > logLevel)
                {
                    logLevel = iniLevel;
                }
            }

            try
            {
                appTrace = new TraceSource(fileName);
                // The switch filters events inside TraceSource as well, in addition to the
                // logLevel check in WriteLog.
                appTrace.Switch.Level = SetSourceLevel(logLevel);

                // Without this, the default listener would also receive every entry.
                appTrace.Listeners.Remove(DEFAULT_LISTENER);

                TextWriterTraceListener tw = new TextWriterTraceListener(logPath, TRACE_NAME);
                appTrace.Listeners.Add(tw);

                // logCount is still 1 here, so the interval test passes, and an existing file
                // already over the limit is deleted at startup.
                CheckLogSize();
            }
            catch
            {
                isError = true;
            }
        }

        /**
         * @brief log write function
         * @param[in] fileName: caller's file name, caller:__FILE__
         * @param[in] methodName: caller's function name, caller:__FUNCTION__
         * @param[in] level
         *      log kind value 0-3
         *      KindLogLevel define
         * @param[in] msg: string of log massage, String.Format()
         * @return none
         */
        public static void WriteLog(string fileName, string methodName, KindLogLevel level, string msg)
        {
            if (appTrace == null)
            {
                return;
            }

            // isError is never cleared in this class, so one failure silences logging for the rest
            // of the process.
            if (isError == true)
            {
                return;
            }

            // A higher level means more verbose output. An entry is written only when its level is
            // at or below logLevel.
            if (logLevel < level)
            {
                return;
            }

            DateTime dt = DateTime.Now;
            StringBuilder sb = new StringBuilder();

            // tab concat
            sb.Append("\t").Append(dt.ToString("yyyy/MM/dd HH:mm:ss.")).Append(dt.Millisecond.ToString("000"));
            sb.Append("\t").Append(fileName).Append(".cs");
            sb.Append("\t").Append(methodName);
            sb.Append("\t").Append(msg);

            // Runs before this entry is written, so after a deletion the entry starts the new
            // file.
            CheckLogSize();

            // output log file
            System.Diagnostics.TraceEventType evLevel = SetTraceEventType(level);
            try
            {
                lock (lockObj)
                {
                    // logCount is used as the event id and advances only after a successful write.
                    appTrace.TraceEvent(evLevel, logCount, sb.ToString());
                    appTrace.Flush();
                }
                logCount++;
            }
            catch
            {
                isError = true;
            }
        }

        /**
         * @brief log source level convert function
         * @param[in] level: log kind value constant of LogManager Class
         * @return source level
         */
        private static SourceLevels SetSourceLevel(KindLogLevel level)
        {
            // NoSetting and any undefined value fall back to Error.
            SourceLevels resultLevel = SourceLevels.Error;
            // set SourceSwitch from LogManager Level
            switch (level)
            {
                case KindLogLevel.ERROR:
                    resultLevel = SourceLevels.Error;
                    break;
                case KindLogLevel.WORNING:
                    resultLevel = SourceLevels.Warning;
                    break;
                case KindLogLevel.INFORMATION:
                    resultLevel = SourceLevels.Information;
                    break;
                case KindLogLevel.TRACE:
                    resultLevel = SourceLevels.Verbose;
                    break;

            }
            return resultLevel;
        }

        /**
         * @brief log level convert function
         * @param[in] level: log kind value constant of LogManager Class
         * @return TraceEventType
         */
        private static TraceEventType SetTraceEventType(KindLogLevel level)
        {
            // NoSetting and any undefined value fall back to Error.
            TraceEventType resultLevel = TraceEventType.Error;
            // set TraceEventType from LogManager Level
            switch (level)
            {
                case KindLogLevel.ERROR:
                    resultLevel = TraceEventType.Error;
                    break;
                case KindLogLevel.WORNING:
                    resultLevel = TraceEventType.Warning;
                    break;
                case KindLogLevel.INFORMATION:
                    resultLevel = TraceEventType.Information;
                    break;
                case KindLogLevel.TRACE:
                    resultLevel = TraceEventType.Verbose;
                    break;

            }
            return resultLevel;
        }

        /**
	     * @brief log size check function
	     * @retval true : log file delete
	     * @retval false : log file not delete
	     */
        private static bool CheckLogSize()
        {
            if (logMaxSize == 0)
            {
                return false;
            }
            if (File.Exists(logPath) == false)
            {
                return false;
            }
            // The size is checked only on counts 1, 101, 201 and so on (101 % 100 == 1). The file
            // can therefore grow past logMaxSize by up to 99 entries.
            if (logCount % logCheckInterval != CountFirst)
            {
                return false;
            }

            try
            {
                System.IO.FileInfo logInfo = new System.IO.FileInfo(logPath);
                long size = logInfo.Length;
                // The whole log is deleted, and no older copy is kept.
                if (size >= logMaxSize)
                {
                    lock (lockObj)
                    {
                        // Closing first releases the listener's handle on the file before it is
                        // deleted.
                        appTrace.Close();
                        File.Delete(logPath);
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any failure only skips this check. The next check comes 100 writes later.
                return false;
            }
            return true;
        }
    }
}
