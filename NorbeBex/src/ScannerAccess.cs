namespace NorbeBex
{
    using System.Runtime.InteropServices;
    using System.Text;

    internal partial class ScannerAccess
    {
        /// <summary>
        /// Buffer capacities below are sizes for byte[] or StringBuilder arguments the native
        /// library fills; a caller must allocate at least this many elements, or the library can
        /// write past the managed buffer.
        /// </summary>
        public const int MAXLENGTH = 350;
        /// <summary>
        /// APMAXLENGTH and DIAGLENGTH hold the same value but are separate constants, so either can
        /// be resized without touching the other.
        /// </summary>
        public const int APMAXLENGTH = 0xe10;
        public const int DIAGLENGTH = 0xe10;
        public const int SCNMAXLENGTH = 0x1770;
        public const int CERTMAXLENGTH = 0xbb8;
        public const int CAMAXLENGTH = 0xe10;
        public const int WIFIPCIDMAXLENGTH = 0x44c;
        public const int PROFILEMAXLENGTH = 0x834;
        /// <summary>
        /// Upper bound on connection profiles; a profile number passed to the profile calls is
        /// expected to fall within this count.
        /// </summary>
        public const int MAXPROFILE = 5;
        /// <summary>
        /// Result codes returned by the Usb_ imports and by Net_Reset_invalidation are compared
        /// against these values. Several share a numeric value with a buffer size (ERR66 equals
        /// WIFIPCIDMAXLENGTH), so a code must never be told apart from a length by its value alone.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERR01 = 90;
        public const int ERR02 = 20;
        public const int ERR03 = 30;
        public const int ERR04 = 40;
        public const int ERR05 = 50;
        public const int ERR06 = 0x80;
        public const int ERR07 = 9;
        public const int ERR08 = 1;
        public const int ERR09 = 7;
        public const int ERR10 = 3;
        public const int ERR11 = 0x1101;
        public const int ERR12 = 0x1100;
        public const int ERR13 = 0x1104;
        public const int ERR14 = 0x1103;
        public const int ERR15 = 0x1000;
        public const int ERR16 = 0x1001;
        public const int ERR17 = 0x1002;
        public const int ERR18 = 0x1003;
        public const int ERR19 = 0x1004;
        public const int ERR20 = 0x5b;
        public const int ERR21 = 0x5c;
        public const int ERR22 = 0x5d;
        public const int ERR23 = 0x5e;
        public const int ERR24 = 0x5f;
        public const int ERR25 = 0x60;
        public const int ERR26 = 0x61;
        public const int ERR27 = 0x62;
        public const int ERR28 = 0x15;
        public const int ERR30 = 0x1102;
        public const int ERR31 = 11;
        public const int ERR32 = 12;
        public const int ERR33 = 13;
        public const int ERR34 = 14;
        public const int ERR35 = 15;
        public const int ERR36 = 0x1105;
        public const int ERR37 = 0x63;
        public const int ERR38 = 5;
        public const int ERR39 = 130;
        public const int ERR40 = 0x83;
        public const int ERR41 = 0x84;
        public const int ERR42 = 0x16;
        public const int ERR43 = 0x17;
        public const int ERR44 = 0x18;
        public const int ERR45 = 0x19;
        public const int ERR46 = 0x1a;
        public const int ERR47 = 0x10001;
        public const int ERR48 = 0x10002;
        public const int ERR49 = 0x20001;
        public const int ERR50 = 0x30001;
        public const int ERR51 = 0x30003;
        public const int ERR52 = 0x30004;
        public const int ERR53 = 0x30005;
        public const int ERR54 = 0x30006;
        public const int ERR55 = 0x30007;
        public const int ERR56 = 0x20;
        /// <summary>
        /// Negative codes sit beside positive ones in the same int space; callers that test "ret
        /// &gt; 0" for failure will miss these.
        /// </summary>
        public const int ERR57 = 0x21;
        public const int ERR58 = 0x22;
        public const int ERR59 = 0x1005;
        public const int ERR60 = 0x1006;
        public const int ERR61 = 0x1007;
        public const int ERR62 = 100;
        public const int ERR63 = 0xff;
        public const int ERR64 = 0x1f;
        public const int ERR65 = 0x44d;
        public const int ERR66 = 0x44c;
        public const int ERR67 = 0x44f;
        public const int ERR68 = 0x100;
        public const int ERR69 = 0x101;
        public const int ERR70 = 0x29;
        public const int ERR71 = 0x85;
        public const int ERR72 = 0x86;
        public const int ERR73 = 0x10;
        public const int ERR74 = 0x102;
        public const int ERR75 = 0x87;
        public const int ERR76 = 0x88;
        public const int ERR77 = -1;
        public const int ERR78 = -2;
        public const int ERR79 = -3;
        public const int ERR80 = -4;
        public const int ERR81 = -5;
        public const int ERR82 = -6;
        public const int ERR83 = -7;
        public const int ERR84 = 0x1106;
        public const int ERR85 = 0x89;
        public const int ERR86 = 0x8a;
        public const int ERR87 = 0x1107;
        /// <summary>
        /// ERRBADIP shares the value -1 with ERR77, so a caller that sees -1 cannot tell which of
        /// the two it is from the number alone.
        /// </summary>
        public const int ERRBADIP = -1;
        /// <summary>
        /// The Net_ imports return uint, so their failure codes are counted down from uint.MaxValue
        /// and never collide with the small positive int codes above.
        /// </summary>
        public const uint SCNERR01 = uint.MaxValue;
        public const uint SCNERR02 = 0xfffffffe;
        public const uint SCNERR03 = 0xfffffffd;
        public const uint SCNERR04 = 0xfffffffc;
        public const uint SCNERR05 = 0xfffffffb;
        public const uint SCNERR06 = 0xfffffffa;
        public const uint SCNERR07 = 0xfffffff9;
        /// <summary>
        /// Security and encryption type names passed as the SeqType, SecType or EncType strings of
        /// the setting calls; they are compared as exact text, so changing case or spelling changes
        /// what is sent.
        /// </summary>
        private const string COLON = ":";
        private const string NONE = "NONE";
        private const string WEP = "WEP";
        private const string AES = "AES";
        private const string TKIP = "TKIP";
        private const string AUTO = "AUTO";
        private const string MIX = "MIX";
        private const string MIXE = "MIX-E";
        private const string WPA = "WPA";
        private const string WPA2 = "WPA2";
        private const string WPAE = "WPA-E";
        private const string WPA2E = "WPA2-E";
        /// <summary>
        /// The values from here to the end of the constant block are private and set fixed lengths
        /// and limits inside this class.
        /// </summary>
        private const int MSK_PWD_LEN = 20;
        private const int MAX_GETWIFIMODE = 80;
        /// <summary>
        /// Search timing constants; the Net_ search calls take an interval, a count and a maximum
        /// time as separate arguments, so these are meant to be passed together.
        /// </summary>
        private const int SRCH_INVL = 500;
        private const int SRCH_TIME = 3;
        private const int SRCH_MAX5 = 5;

#if !STUBS
        /// <summary>
        /// Every import binds by name to NorbeBexSCApi.dll, which must sit on the DLL search path.
        /// The process bitness must also match that DLL, or the first call throws at load time
        /// rather than returning an error code.
        /// </summary>
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Init();
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Init_Possession();
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Possession();
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Possession_Cancel();
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Possession_Setting(int PermissionKind);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Device_Info(StringBuilder Config, int TimeOut);
        /// <summary>
        /// This second binding of the same native entry point takes a byte[] instead of a
        /// StringBuilder, so the caller can decode the bytes with its own encoding. Both signatures
        /// must stay compatible with the one native function.
        /// </summary>
        [DllImport("NorbeBexSCApi.dll", EntryPoint = "Usb_Device_Info")]
        public static extern int Usb_Device_InfoW(byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Device_Info_8021X(byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Wifi_Status();
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_AP_Info(StringBuilder Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll", EntryPoint = "Usb_AP_Info")]
        public static extern int Usb_AP_InfoW(byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_AP_Info_8021X(byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Wps_Send(int Mode, string PinCode);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Wps_Result(int Mode);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Wifi_Setting(string Ssid, string SeqType, string EncType, string SeqKey, int TimeOut);
        [DllImport("NorbeBexSCApi.dll", EntryPoint = "Usb_Wifi_Setting")]
        public static extern int Usb_Wifi_SettingW(byte[] Ssid, string SeqType, string EncType, byte[] SeqKey, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Wifi_Setting_8021X(byte[] Ssid, string SeqType, string EncType, string EapType, string Phase2, byte[] UserId, byte[] Password, byte[] Anonymous, byte[] SeqKey, int CaCheck, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_CertificateFile_Upload(byte[] FilePath, byte[] fileID, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_CertificateFile_Register(int Kind, byte[] FileName, byte[] FilePassword, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Certification_Info(byte[] CertificationInfo, int Kind, int GetInfo, byte[] FileName, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Certificate_Delete(int Kind, byte[] FileName, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Certificate_List(byte[] Config, int Kind, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Ip_Setting(int Dhcp, string IpAddr, string NetMask, string Gateway, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Mobile_Setting(string ScanName, string Password, int PasswordDisp, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_EHInfo_Setting(int Port, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Wifi_Diagnostic(int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Setting_Init(int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Unlock_Device();
        /// <summary>
        /// StringBuilder output parameters carry no length, so the builder's Capacity must already
        /// be large enough before the call; the native side writes into that buffer without growing
        /// it.
        /// </summary>
        [DllImport("NorbeBexSCApi.dll")]
        public static extern void Usb_GetLastUSBError(StringBuilder errString);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Get_File(string FilePath, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_WifiConnectPC_Register(byte[] HostIDInfo, byte[] AdditionalHostIDInfo, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_WifiConnectPC_Info(byte[] WifiConnectPCInfo, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_WifiConnectPC_Delete(byte[] HostIDInfo, byte[] AdditionalHostIDInfo, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_WifiConnectPC_Init(int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_FunctionalVersion(StringBuilder Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern void Usb_GetDeviceName(StringBuilder deviceName);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Ap_Setting_Info(byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Ap_Wifi_Setting(byte[] Ssid, int Stealth, int Channel, string SeqType, string EncType, byte[] SeqKey, int SeqKeyDsp, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Ap_Wifi_Setting_WPSStatus(byte[] Ssid, int Stealth, int Channel, string SeqType, string EncType, byte[] SeqKey, int SeqKeyDsp, int WpsStatus, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Ap_Ip_Setting(string IpAddr, string NetMask, int Dhcpsvr, int LeaseIPTerm, string LeaseIPFrom, string LeaseIPTo, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Ap_Wps_Send(int Mode, string PinCode);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Ap_Wps_Result(int Mode);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Change_Ap_WpsStatus(int WpsStatus, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Get_WifiMode(out int wifiMode, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Change_WifiMode(int WifiMode, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Startup_WifiMode(out int wifiMode, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Startup_WifiMode_Setting(int StartupWifiMode, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Ap_System_Info(byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Profile_Info(byte[] Config, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Profile_Register(int ProfileNo, byte[] Ssid, string SecType, string EncType, string EapType, string Phase2, byte[] UserId, byte[] Password, byte[] Anonymous, byte[] SecKey, byte[] FileName, int CaCheck, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Profile_Wps_Send(int Mode, string PinCode);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Profile_Wps_Result(int Mode);
        /// <summary>
        /// PROFILES is passed by value, so its managed layout must match the native struct field
        /// for field; reordering or resizing its fields silently corrupts what the device receives.
        /// </summary>
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Profile_Setting(PROFILES Profiles, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Profile_Reflect(int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Profile_Check(int Priority, int TimeOut);
        /// <summary>
        /// Usb_Get_ProfileNo and Net_Get_ProfileNo return void and report only through the out
        /// parameter, so there is no result code to check.
        /// </summary>
        [DllImport("NorbeBexSCApi.dll")]
        public static extern void Usb_Get_ProfileNo(out int ProfileNo);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Usb_Reset_invalidation(int validation, int TimeOut);
        /// <summary>
        /// Net_ calls return a uint summary result and put the detail in ErrorCode or
        /// scErrorDetailCode. Both must be read, since the detail value is only meaningful next to
        /// the returned one.
        /// </summary>
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Init_Possession(out uint ErrorCode, string IpAddr, int PasswordFlg, string Password, string HostId, int interval, int count, int maxSearchSec, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_StartSearchWifiScanner(int kind, string ip, int interval, int count, int maxSearchMSec);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_GetSearchScanner(byte[] ScInfo);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_CancelSearchScanner();
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Possession_Cancel(out uint ErrorCode);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Possession_Setting(out uint ErrorCode, int PermissionKind);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Device_Info_8021X(out uint ErrorCode, byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_AP_Info_8021X(out uint ErrorCode, byte[] ApInfo, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Wps_Send(out uint ErrorCode, int Mode, string PinCode, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Wifi_Setting(out uint ErrorCode, byte[] Ssid, string SeqType, string EncType, byte[] SeqKey, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Wifi_Setting_8021X(out uint ErrorCode, byte[] Ssid, string SeqType, string EncType, string EapType, string Phase2, byte[] UserId, byte[] Password, byte[] Anonymous, byte[] SeqKey, int CaCheck, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_CertificateFile_Upload(out uint ErrorCode, byte[] FilePath, byte[] fileID, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_CertificateFile_Register(out uint ErrorCode, int Kind, byte[] FileName, byte[] FilePassword, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Certification_Info(out uint ErrorCode, byte[] CertificationInfo, int Kind, int GetInfo, byte[] FileName, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Certificate_Delete(out uint ErrorCode, int Kind, byte[] FileName, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Certificate_List(out uint ErrorCode, byte[] Config, int Kind, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Ip_Setting(out uint ErrorCode, int Dhcp, string IpAddr, string NetMask, string Gateway, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Mobile_Setting(out uint ErrorCode, string ScanName, string Password, int PasswordDisp, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_EHInfo_Setting(out uint ErrorCode, int Port, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Wifi_Diagnostic(out uint ErrorCode, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Setting_Init(out uint ErrorCode, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Scanner_Version(out uint scErrorDetailCode, byte[] versionInfo, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Resource_Release();
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_FunctionalVersion(out uint scErrorDetailCode, StringBuilder Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern void Net_GetDeviceName(StringBuilder deviceName);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Ap_Setting_Info(out uint scErrorDetailCode, byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Ap_Wifi_Setting(out uint scErrorDetailCode, byte[] Ssid, int Stealth, int Channel, string SeqType, string EncType, byte[] SeqKey, int SeqKeyDsp, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Ap_Ip_Setting(out uint scErrorDetailCode, string IpAddr, string NetMask, int Dhcpsvr, int LeaseIPTerm, string LeaseIPFrom, string LeaseIPTo, int timeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Ap_Wps_Send(out uint scErrorDetailCode, int Mode, string PinCode, int timeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Ap_Wps_Result(out uint scErrorDetailCode, int Mode, int timeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Change_Ap_WpsStatus(out uint scErrorDetailCode, int WpsStatus, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Startup_WifiMode(out uint scErrorDetailCode, out int wifiMode, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Startup_WifiMode_Setting(out uint scErrorDetailCode, int StartupComMode, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Get_WifiMode(out uint scErrorDetailCode, out int wifiMode, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Change_WifiMode(out uint scErrorDetailCode, int ComMode, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Profile_Info(out uint scErrorDetailCode, byte[] Config, int Timeout);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Profile_Register(out uint scErrorDetailcode, int ProfileNo, byte[] Ssid, string SecType, string EncType, string EapType, string Phase2, byte[] UserId, byte[] Password, byte[] Anonymous, byte[] SecKey, byte[] FileName, int CaCheck, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Profile_Wps_Send(out uint scErrorDetailCode, int Mode, string PinCode);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Profile_Setting(out uint scErrorDetailCode, PROFILES Profiles, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Profile_Reflect(out uint scErrorDetailCode, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Profile_Check(out uint scErrorDetailCode, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern void Net_Set_LogInfo(string logPath, int logLevel, int size);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern void Net_Set_TraceInfo(string logPath, int logLevel);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_Ap_System_Info(out uint scErrorDetailCode, byte[] Config, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern void Net_Get_ProfileNo(out int ProfileNo);
        /// <summary>
        /// Net_Reset_invalidation returns int while its Net_ siblings return uint, so its result
        /// must be compared with the int codes above and not the SCNERR values.
        /// </summary>
        [DllImport("NorbeBexSCApi.dll")]
        public static extern int Net_Reset_invalidation(out uint scErrorDetailCode, int validation, int TimeOut);
        [DllImport("NorbeBexSCApi.dll")]
        public static extern uint Net_WriteTrace();
        [DllImport("NorbeBexSCApi.dll")]
        public static extern void Net_Set_TriggerPort(int port);
#endif
        /// <summary>
        /// Initializes the native USB link only when the application runs in USB mode; in any other
        /// mode no native call is made and 0 is returned. Callers therefore cannot tell
        /// "initialized" from "skipped" by the result alone.
        /// </summary>
        public static int Scn_Init()
        {
            int num = 0;
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                num = Usb_Init();
                // Only a successful init (0) is traced; a failing code returns to the caller
                // without being logged here.
                if (num == 0)
                {
                    Utility.writeTraceLog("Scn_Init", "(Usb_Init)ret=" + num);
                }
            }
            return num;
        }
    }
}
