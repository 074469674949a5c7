// Stand-in for NorbeBexSCApi.dll: the Usb_* and Net_* entry points ScannerAccess imports (ScannerAccess.cs,
// under #if !STUBS), with the same static signatures, answered by the one stand-in scanner in
// ScannerAccess.Device.cs. Usb_* return the int codes of ScannerAccess (SUCCESS, ERR01 when nothing is attached
// by USB); Net_* return uint with the detail in ErrorCode and need the claim by Net_Init_Possession first.
// Entry points nothing calls (Usb/Net_Possession_Setting, Net_Scanner_Version, Usb_WifiConnectPC_Delete) are left out.
using System.Text;

namespace NorbeBex
{
    internal partial class ScannerAccess
    {
        #region USB: claim
        public static int Usb_Init()
        {
            return Device.UsbInit();
        }

        public static int Usb_Init_Possession()
        {
            return Device.UsbInit();
        }

        public static int Usb_Possession()
        {
            return Device.Usb(() => SUCCESS);
        }

        public static int Usb_Possession_Cancel()
        {
            return Device.Usb(() => SUCCESS);
        }

        public static int Usb_Unlock_Device()
        {
            return Device.Usb(() => SUCCESS);
        }

        public static int Usb_Reset_invalidation(int validation, int TimeOut)
        {
            return Device.Usb(() => SUCCESS);
        }

        public static void Usb_GetLastUSBError(StringBuilder errString)
        {
            Device.Put(Device.LastUsbError, errString);
        }

        public static void Usb_GetDeviceName(StringBuilder deviceName)
        {
            Device.Put(Device.DeviceName(true), deviceName);
        }

        public static int Usb_FunctionalVersion(StringBuilder Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.Version, Config));
        }

        /// <summary>0 while the scanner is attached (its Wi-Fi is not in use by this link), ERR01 once it is gone.</summary>
        public static int Usb_Wifi_Status()
        {
            return Device.Usb(() => SUCCESS);
        }
        #endregion

        #region USB: reads
        public static int Usb_Device_Info(StringBuilder Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.StationInfo(false), Config));
        }

        public static int Usb_Device_InfoW(byte[] Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.StationInfo(false), Config));
        }

        public static int Usb_Device_Info_8021X(byte[] Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.StationInfo(true), Config));
        }

        public static int Usb_Ap_System_Info(byte[] Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.ApInfo(true), Config));
        }

        public static int Usb_Ap_Setting_Info(byte[] Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.ApInfo(false), Config));
        }

        public static int Usb_AP_Info(StringBuilder Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.ApList(), Config));
        }

        public static int Usb_AP_InfoW(byte[] Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.ApList(), Config));
        }

        public static int Usb_AP_Info_8021X(byte[] Config, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.ApList(), Config));
        }

        public static int Usb_Profile_Info(byte[] Config, int Timeout)
        {
            return Device.Usb(() => Device.Put(Device.ProfileList(), Config));
        }

        public static void Usb_Get_ProfileNo(out int ProfileNo)
        {
            Device.ProfileNo(out ProfileNo);
        }

        public static int Usb_Get_WifiMode(out int wifiMode, int Timeout)
        {
            int mode = 0;
            int ret = Device.Usb(() => Device.WifiMode(out mode, "Mode", (int)Common.WifiMode.STA));
            wifiMode = mode;
            return ret;
        }

        public static int Usb_Startup_WifiMode(out int wifiMode, int Timeout)
        {
            int mode = 0;
            int ret = Device.Usb(() => Device.WifiMode(out mode, "StartupMode", (int)Common.WifiMode.STA));
            wifiMode = mode;
            return ret;
        }

        public static int Usb_WifiConnectPC_Info(byte[] WifiConnectPCInfo, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.PcInfo(), WifiConnectPCInfo));
        }

        public static int Usb_Certificate_List(byte[] Config, int Kind, int TimeOut)
        {
            return Device.Usb(() => Device.Put(Device.CertificateList(Kind), Config));
        }

        public static int Usb_Certification_Info(byte[] CertificationInfo, int Kind, int GetInfo, byte[] FileName, int TimeOut)
        {
            return Device.Usb(() => Device.CertificateInfo(CertificationInfo, Kind, FileName));
        }

        public static int Usb_Get_File(string FilePath, int TimeOut)
        {
            return Device.Usb(() => Device.GetFile(FilePath));
        }
        #endregion

        #region USB: settings
        public static int Usb_Wifi_Setting(string Ssid, string SeqType, string EncType, string SeqKey, int TimeOut)
        {
            return Device.Usb(() => Device.SetWifi(Ssid, SeqType, EncType, SeqKey, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0));
        }

        public static int Usb_Wifi_SettingW(byte[] Ssid, string SeqType, string EncType, byte[] SeqKey, int TimeOut)
        {
            return Device.Usb(() => Device.SetWifi(Device.Text(Ssid), SeqType, EncType, Device.Text(SeqKey), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0));
        }

        public static int Usb_Wifi_Setting_8021X(byte[] Ssid, string SeqType, string EncType, string EapType, string Phase2, byte[] UserId, byte[] Password, byte[] Anonymous, byte[] SeqKey, int CaCheck, int TimeOut)
        {
            return Device.Usb(() => Device.SetWifi(Device.Text(Ssid), SeqType, EncType, Device.Text(SeqKey), EapType, Phase2, Device.Text(UserId), Device.Text(Password), Device.Text(Anonymous), CaCheck));
        }

        public static int Usb_Ip_Setting(int Dhcp, string IpAddr, string NetMask, string Gateway, int TimeOut)
        {
            return Device.Usb(() => Device.SetIp(Dhcp, IpAddr, NetMask, Gateway));
        }

        public static int Usb_Mobile_Setting(string ScanName, string Password, int PasswordDisp, int TimeOut)
        {
            return Device.Usb(() => Device.SetMobile(ScanName, Password, PasswordDisp));
        }

        public static int Usb_EHInfo_Setting(int Port, int TimeOut)
        {
            return Device.Usb(() => { Device.Set("Mobile", "Port", Port.ToString()); return SUCCESS; });
        }

        public static int Usb_Ap_Wifi_Setting(byte[] Ssid, int Stealth, int Channel, string SeqType, string EncType, byte[] SeqKey, int SeqKeyDsp, int TimeOut)
        {
            return Device.Usb(() => Device.SetApWifi(Ssid, Stealth, Channel, SeqType, EncType, SeqKey, SeqKeyDsp, null));
        }

        public static int Usb_Ap_Wifi_Setting_WPSStatus(byte[] Ssid, int Stealth, int Channel, string SeqType, string EncType, byte[] SeqKey, int SeqKeyDsp, int WpsStatus, int TimeOut)
        {
            return Device.Usb(() => Device.SetApWifi(Ssid, Stealth, Channel, SeqType, EncType, SeqKey, SeqKeyDsp, WpsStatus.ToString()));
        }

        public static int Usb_Ap_Ip_Setting(string IpAddr, string NetMask, int Dhcpsvr, int LeaseIPTerm, string LeaseIPFrom, string LeaseIPTo, int TimeOut)
        {
            return Device.Usb(() => Device.SetApIp(IpAddr, NetMask, Dhcpsvr, LeaseIPTerm, LeaseIPFrom, LeaseIPTo));
        }

        public static int Usb_Change_Ap_WpsStatus(int WpsStatus, int Timeout)
        {
            return Device.Usb(() => { Device.Set("Ap", "WpsStatus", WpsStatus.ToString()); return SUCCESS; });
        }

        public static int Usb_Change_WifiMode(int WifiMode, int Timeout)
        {
            return Device.Usb(() => { Device.Set("Wifi", "Mode", WifiMode.ToString()); return SUCCESS; });
        }

        public static int Usb_Startup_WifiMode_Setting(int StartupWifiMode, int Timeout)
        {
            return Device.Usb(() => { Device.Set("Wifi", "StartupMode", StartupWifiMode.ToString()); return SUCCESS; });
        }

        public static int Usb_Profile_Setting(PROFILES Profiles, int TimeOut)
        {
            return Device.Usb(() => Device.SetProfiles(Profiles));
        }

        public static int Usb_Profile_Register(int ProfileNo, byte[] Ssid, string SecType, string EncType, string EapType, string Phase2, byte[] UserId, byte[] Password, byte[] Anonymous, byte[] SecKey, byte[] FileName, int CaCheck, int TimeOut)
        {
            return Device.Usb(() => Device.RegisterProfile(ProfileNo, Ssid, SecType, EncType, EapType, Phase2, UserId, Password, Anonymous, SecKey, FileName, CaCheck));
        }

        public static int Usb_Profile_Reflect(int TimeOut)
        {
            return Device.Usb(() => Device.ReflectProfiles());
        }

        public static int Usb_Profile_Check(int Priority, int TimeOut)
        {
            return Device.Usb(() => Device.CheckProfile(Priority));
        }

        public static int Usb_Wifi_Diagnostic(int TimeOut)
        {
            return Device.Usb(() => SUCCESS);
        }

        public static int Usb_Setting_Init(int TimeOut)
        {
            return Device.Usb(() => Device.Reset());
        }

        public static int Usb_WifiConnectPC_Init(int TimeOut)
        {
            return Device.Usb(() => Device.PcInit());
        }

        public static int Usb_WifiConnectPC_Register(byte[] HostIDInfo, byte[] AdditionalHostIDInfo, int TimeOut)
        {
            return Device.Usb(() => Device.PcRegister(HostIDInfo, AdditionalHostIDInfo));
        }

        public static int Usb_CertificateFile_Upload(byte[] FilePath, byte[] fileID, int TimeOut)
        {
            return Device.Usb(() => Device.Upload(FilePath));
        }

        public static int Usb_CertificateFile_Register(int Kind, byte[] FileName, byte[] FilePassword, int TimeOut)
        {
            return Device.Usb(() => Device.Register(Kind, FilePassword));
        }

        public static int Usb_Certificate_Delete(int Kind, byte[] FileName, int TimeOut)
        {
            return Device.Usb(() => Device.DeleteCertificate(Kind, FileName));
        }
        #endregion

        #region USB: WPS
        public static int Usb_Wps_Send(int Mode, string PinCode)
        {
            return Device.Usb(() => Device.WpsSend("Wifi", Mode));
        }

        public static int Usb_Wps_Result(int Mode)
        {
            return Device.Usb(() => Device.WpsResult("Wifi", Mode, false));
        }

        public static int Usb_Profile_Wps_Send(int Mode, string PinCode)
        {
            return Device.Usb(() => Device.WpsSend("Wifi", Mode));
        }

        public static int Usb_Profile_Wps_Result(int Mode)
        {
            return Device.Usb(() => Device.WpsResult("Wifi", Mode, true));
        }

        public static int Usb_Ap_Wps_Send(int Mode, string PinCode)
        {
            return Device.Usb(() => Device.WpsSend("Ap", Mode));
        }

        public static int Usb_Ap_Wps_Result(int Mode)
        {
            return Device.Usb(() => Device.WpsResult("Ap", Mode, false));
        }
        #endregion

        #region LAN: search and claim
        public static uint Net_StartSearchWifiScanner(int kind, string ip, int interval, int count, int maxSearchMSec)
        {
            return Device.StartSearch(kind, ip);
        }

        public static uint Net_GetSearchScanner(byte[] ScInfo)
        {
            return (uint)Device.Put(Device.SearchReply(), ScInfo);
        }

        public static uint Net_CancelSearchScanner()
        {
            return Device.CancelSearch();
        }

        /// <summary>Claims the scanner at IpAddr; a wrong password is refused with ERR10.</summary>
        public static uint Net_Init_Possession(out uint ErrorCode, string IpAddr, int PasswordFlg, string Password, string HostId, int interval, int count, int maxSearchSec, int TimeOut)
        {
            return Device.Claim(out ErrorCode, IpAddr, Password, HostId);
        }

        public static uint Net_Possession_Cancel(out uint ErrorCode)
        {
            ErrorCode = 0;
            return Device.Release();
        }

        public static uint Net_Resource_Release()
        {
            return Device.Release();
        }

        public static int Net_Reset_invalidation(out uint scErrorDetailCode, int validation, int TimeOut)
        {
            return (int)Device.Lan(out scErrorDetailCode, () => SUCCESS);
        }

        public static void Net_GetDeviceName(StringBuilder deviceName)
        {
            Device.Put(Device.DeviceName(false), deviceName);
        }

        public static uint Net_FunctionalVersion(out uint scErrorDetailCode, StringBuilder Config, int TimeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.Put(Device.Version, Config));
        }

        public static void Net_Set_LogInfo(string logPath, int logLevel, int size)
        {
        }

        public static void Net_Set_TraceInfo(string logPath, int logLevel)
        {
        }

        public static uint Net_WriteTrace()
        {
            return 0;
        }

        public static void Net_Set_TriggerPort(int port)
        {
        }
        #endregion

        #region LAN: reads
        public static uint Net_Device_Info_8021X(out uint ErrorCode, byte[] Config, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.Put(Device.StationInfo(true), Config));
        }

        public static uint Net_Ap_System_Info(out uint scErrorDetailCode, byte[] Config, int TimeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.Put(Device.ApInfo(true), Config));
        }

        public static uint Net_Ap_Setting_Info(out uint scErrorDetailCode, byte[] Config, int TimeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.Put(Device.ApInfo(false), Config));
        }

        public static uint Net_AP_Info_8021X(out uint ErrorCode, byte[] ApInfo, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.Put(Device.ApList(), ApInfo));
        }

        public static uint Net_Profile_Info(out uint scErrorDetailCode, byte[] Config, int Timeout)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.Put(Device.ProfileList(), Config));
        }

        public static void Net_Get_ProfileNo(out int ProfileNo)
        {
            Device.ProfileNo(out ProfileNo);
        }

        public static uint Net_Get_WifiMode(out uint scErrorDetailCode, out int wifiMode, int Timeout)
        {
            int mode = 0;
            uint ret = Device.Lan(out scErrorDetailCode, () => Device.WifiMode(out mode, "Mode", (int)Common.WifiMode.STA));
            wifiMode = mode;
            return ret;
        }

        public static uint Net_Startup_WifiMode(out uint scErrorDetailCode, out int wifiMode, int Timeout)
        {
            int mode = 0;
            uint ret = Device.Lan(out scErrorDetailCode, () => Device.WifiMode(out mode, "StartupMode", (int)Common.WifiMode.STA));
            wifiMode = mode;
            return ret;
        }

        public static uint Net_Certificate_List(out uint ErrorCode, byte[] Config, int Kind, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.Put(Device.CertificateList(Kind), Config));
        }

        public static uint Net_Certification_Info(out uint ErrorCode, byte[] CertificationInfo, int Kind, int GetInfo, byte[] FileName, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.CertificateInfo(CertificationInfo, Kind, FileName));
        }
        #endregion

        #region LAN: settings
        public static uint Net_Wifi_Setting(out uint ErrorCode, byte[] Ssid, string SeqType, string EncType, byte[] SeqKey, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.SetWifi(Device.Text(Ssid), SeqType, EncType, Device.Text(SeqKey), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0));
        }

        public static uint Net_Wifi_Setting_8021X(out uint ErrorCode, byte[] Ssid, string SeqType, string EncType, string EapType, string Phase2, byte[] UserId, byte[] Password, byte[] Anonymous, byte[] SeqKey, int CaCheck, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.SetWifi(Device.Text(Ssid), SeqType, EncType, Device.Text(SeqKey), EapType, Phase2, Device.Text(UserId), Device.Text(Password), Device.Text(Anonymous), CaCheck));
        }

        public static uint Net_Ip_Setting(out uint ErrorCode, int Dhcp, string IpAddr, string NetMask, string Gateway, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.SetIp(Dhcp, IpAddr, NetMask, Gateway));
        }

        public static uint Net_Mobile_Setting(out uint ErrorCode, string ScanName, string Password, int PasswordDisp, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.SetMobile(ScanName, Password, PasswordDisp));
        }

        public static uint Net_EHInfo_Setting(out uint ErrorCode, int Port, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => { Device.Set("Mobile", "Port", Port.ToString()); return SUCCESS; });
        }

        public static uint Net_Ap_Wifi_Setting(out uint scErrorDetailCode, byte[] Ssid, int Stealth, int Channel, string SeqType, string EncType, byte[] SeqKey, int SeqKeyDsp, int TimeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.SetApWifi(Ssid, Stealth, Channel, SeqType, EncType, SeqKey, SeqKeyDsp, null));
        }

        public static uint Net_Ap_Ip_Setting(out uint scErrorDetailCode, string IpAddr, string NetMask, int Dhcpsvr, int LeaseIPTerm, string LeaseIPFrom, string LeaseIPTo, int timeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.SetApIp(IpAddr, NetMask, Dhcpsvr, LeaseIPTerm, LeaseIPFrom, LeaseIPTo));
        }

        public static uint Net_Change_Ap_WpsStatus(out uint scErrorDetailCode, int WpsStatus, int Timeout)
        {
            return Device.Lan(out scErrorDetailCode, () => { Device.Set("Ap", "WpsStatus", WpsStatus.ToString()); return SUCCESS; });
        }

        public static uint Net_Change_WifiMode(out uint scErrorDetailCode, int ComMode, int Timeout)
        {
            return Device.Lan(out scErrorDetailCode, () => { Device.Set("Wifi", "Mode", ComMode.ToString()); return SUCCESS; });
        }

        public static uint Net_Startup_WifiMode_Setting(out uint scErrorDetailCode, int StartupComMode, int Timeout)
        {
            return Device.Lan(out scErrorDetailCode, () => { Device.Set("Wifi", "StartupMode", StartupComMode.ToString()); return SUCCESS; });
        }

        public static uint Net_Profile_Setting(out uint scErrorDetailCode, PROFILES Profiles, int TimeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.SetProfiles(Profiles));
        }

        public static uint Net_Profile_Register(out uint scErrorDetailcode, int ProfileNo, byte[] Ssid, string SecType, string EncType, string EapType, string Phase2, byte[] UserId, byte[] Password, byte[] Anonymous, byte[] SecKey, byte[] FileName, int CaCheck, int TimeOut)
        {
            return Device.Lan(out scErrorDetailcode, () => Device.RegisterProfile(ProfileNo, Ssid, SecType, EncType, EapType, Phase2, UserId, Password, Anonymous, SecKey, FileName, CaCheck));
        }

        public static uint Net_Profile_Reflect(out uint scErrorDetailCode, int TimeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.ReflectProfiles());
        }

        public static uint Net_Profile_Check(out uint scErrorDetailCode, int TimeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.CheckProfiles());
        }

        public static uint Net_Wifi_Diagnostic(out uint ErrorCode, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => SUCCESS);
        }

        public static uint Net_Setting_Init(out uint ErrorCode, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.Reset());
        }

        public static uint Net_CertificateFile_Upload(out uint ErrorCode, byte[] FilePath, byte[] fileID, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.Upload(FilePath));
        }

        public static uint Net_CertificateFile_Register(out uint ErrorCode, int Kind, byte[] FileName, byte[] FilePassword, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.Register(Kind, FilePassword));
        }

        public static uint Net_Certificate_Delete(out uint ErrorCode, int Kind, byte[] FileName, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => Device.DeleteCertificate(Kind, FileName));
        }
        #endregion

        #region LAN: WPS (no result call: the request is carried out at once)
        public static uint Net_Wps_Send(out uint ErrorCode, int Mode, string PinCode, int TimeOut)
        {
            return Device.Lan(out ErrorCode, () => { Device.WpsSend("Wifi", Mode); Device.WpsResult("Wifi", Mode, false); return SUCCESS; });
        }

        public static uint Net_Profile_Wps_Send(out uint scErrorDetailCode, int Mode, string PinCode)
        {
            return Device.Lan(out scErrorDetailCode, () => { Device.WpsSend("Wifi", Mode); Device.WpsResult("Wifi", Mode, true); return SUCCESS; });
        }

        public static uint Net_Ap_Wps_Send(out uint scErrorDetailCode, int Mode, string PinCode, int timeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.WpsSend("Ap", Mode));
        }

        public static uint Net_Ap_Wps_Result(out uint scErrorDetailCode, int Mode, int timeOut)
        {
            return Device.Lan(out scErrorDetailCode, () => Device.WpsResult("Ap", Mode, false));
        }
        #endregion
    }
}
