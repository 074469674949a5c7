using System;
using System.Configuration;
using System.Reflection;
using System.Runtime.InteropServices;

using RenriLor.Utility;

namespace RenriLor.FirmwareUpdate
{
    // Firmware update manager
    public partial class SSFUManager
    {
        /// <summary>
        /// Values are cast straight from the native return, so 0 to 19 must keep the library's
        /// numbering. Exception and TimeOut are returned by this class itself when a native call
        /// throws or the thread is aborted.
        /// </summary>
        public enum ErrorCode
        {
            NOT_ERROR           =   0,  // Not Error
            INVALID_PARAMETER   =   1,  // Invalid Parameter
            RUNNING_MANAGER     =   2,  // Now Running Application (SSFUManager)
            RUNNING_WIFITOOL    =   3,  // Now Running Application (TELDANEX WiFi Setting)
            INTERNAL_ERROR      =   4,  // Internal Error
            NODEVICE            =   5,  // Device Not Found
            MULTIDEVICE         =   6,  // There are some Devices
            NOT_TARGET          =   7,  // No Target
            SHARING_VIOLATION   =   8,  // Opened anothe Applicati.on
            DIAGNOSTIC_ERROR    =   9,  // Diagnositic Error
            NEWVERSION          =   10,  // New Version
            USED_MOBILE         =   11, // Connect device
            NOT_INIT            =   12, // Not Init
            DISCONNECTED_DEVICE =   13, // Communication Not Started
            FAILED_UPDATE       =   14, // Failed Update
            ERROR_SUBVERSION    =   15, // Failed Subversion
            BATTERY_EMPTY       =   16, // Battery Empty
            USED_OTHERPC        =   17, // The device that has been set up to another PC
            USED_FIRMUPTOOL     =   18, // Connect device and try firemware update
            WIFISWITCH_ON       =   19, // Wi-Fi switch is ON
            Exception           =   20, // Unknown Exception
            TimeOut             =   21, // Thread Wait Timeout
            InternalError       =   22  // Internal Error
        }

        public enum KindUpdateStatus
        {
            INITIALIZING,       // Initializing
            PREPROCESSING,      // Pre-processing
            UPDATING,           // Update
            POSTPROCRSSING,     // Post-processing
            FINALIZING,         // Finalizing
            UNINITIALIZING      // Un Initializing
        }

        /// <summary>
        /// Passed by value to the callback, so the field order and sizes must match the native
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Progress
        {
            public KindUpdateStatus status;
            public int percent;
        }

        /// <summary>
        /// The native library calls this with the Cdecl convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate bool UpdCallback(Progress progress);

#if !STUBS
        /// <summary>
        /// String parameters are marshalled as ANSI, since no CharSet is given.
        /// </summary>
        [DllImport("RenriLorFirmUp.dll")]
        private static extern ErrorCode SSFU_Init(String firmPath, SSType SStype);

        [DllImport("RenriLorFirmUp.dll")]
        private static extern ErrorCode SSFU_UpdateFirm(String firmPath, UpdCallback callback);

        [DllImport("RenriLorFirmUp.dll")]
        private static extern ErrorCode SSFU_Exit();
#endif

        /// <summary>
        /// Holds the last code returned by SSFU_Init or SSFU_UpdateFirm. Exit and thrown exceptions
        /// leave it unchanged.
        /// </summary>
        static private ErrorCode lastErr = SSFUManager.ErrorCode.NOT_ERROR;

        static private bool resultInit = false;
        static private bool ResultInit
        {
            get { return resultInit; }
            // A successful init means the library must be closed before it is initialised again.
            set
            {
                resultInit = value;
                NeedsExit = value;
            }
        }

        /// <summary>
        /// Both flags start true. After the first setter call, each is always the negation of the
        /// other.
        /// </summary>
        static private bool needsInit = true;
        public static bool NeedsInit
        {
            get { return needsInit; }
            private set
            {
                needsInit = value;
                needsExit = !value;
            }
        }

        static private bool needsExit = true;
        public static bool NeedsExit
        {
            get { return needsExit; }
            private set
            {
                needsExit = value;
                needsInit = !value;
            }
        }

        public static ErrorCode SSFU_LastErr
        {
            get { return lastErr; }
            private set { lastErr = value; }
        }

        public static ErrorCode Init(String firmUpdateModulePath, SSType connectScanSnapType)
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            ErrorCode ret = ErrorCode.NOT_ERROR;

            // Marks the library as needing init until the call succeeds, so a failed init leaves
            // NeedsInit true.
            ResultInit = false;
            try
            {
                ret = SSFU_Init(firmUpdateModulePath, connectScanSnapType);
                SSFU_LastErr = ret;
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "Exception:" + ex.GetType().FullName));
                // A throwing init is still closed. The caller gets Exception, and SSFU_LastErr
                // keeps its previous value.
                Exit();
                return ErrorCode.Exception;
            }

            if (ret != ErrorCode.NOT_ERROR)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "ErrCode:" + ret.ToString()));
            }
            else
            {
                ResultInit = true;
            }
            return ret;
        }

        public static ErrorCode Exit()
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            ErrorCode ret = ErrorCode.NOT_ERROR;

            // Set before the call, so if SSFU_Exit throws or fails, NeedsExit stays true and Exit
            // can be tried again.
            NeedsExit = true;
            try
            {
                ret = SSFU_Exit();
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "Exception:" + ex.GetType().FullName));
                return ErrorCode.Exception;
            }

            if (ret != ErrorCode.NOT_ERROR)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "ErrCode:" + ret.ToString()));
            }
            else
            {
                // Closed, so NeedsInit becomes true.
                NeedsExit = false;
            }

            return ret;
        }

        public static ErrorCode UpdateFirm(String firmPath, UpdCallback callback)
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
            ErrorCode ret = ErrorCode.NOT_ERROR;

            // Held true while the library is inside the update.
            NeedsExit = true;
            try
            {
                ret = SSFU_UpdateFirm(firmPath, callback);
                SSFU_LastErr = ret;
                // Any returned code, failure included, counts as a finished session, so the next
                // step is a fresh Init.
                NeedsExit = false;
            }
            catch (System.Threading.ThreadAbortException)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "ErrCode:TimeOut"));
                Exit();
                // Cleared whatever Exit returned, so NeedsInit is true afterwards.
                NeedsExit = false;
                return ErrorCode.TimeOut;
            }
            catch (Exception ex)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "Exception:" + ex.GetType().FullName));
                Exit();
                NeedsExit = false;
                return ErrorCode.Exception;
            }

            if (ret != ErrorCode.NOT_ERROR)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.ERROR, string.Format("[{0}]", "ErrCode:" + ret.ToString()));
            }

            return ret;
        }
    }
}
