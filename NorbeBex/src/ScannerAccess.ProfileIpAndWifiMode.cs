/*
 * Sends network-setup commands to a scanner over the link chosen by Common.LinkType, using paired
 * Usb_ and Net_ calls: Wi-Fi profile registration and reflection, station and access-point IP
 * settings, and reading or setting the current and startup Wi-Fi mode. Each public method talks to
 * a device only when NorbeBexMain.Pmode is Normal; in any other mode it sleeps SRCH_INVL and
 * reports 0 without sending anything. In Normal mode each Scn_ method first clears
 * Common.ReConnect. On a USB result of ERR01 it copies Common.MacAddr to Common.MacAddrBk,
 * reconnects with Scn_Possession_ConfigFile_Ex(0), and may retry the command once if the address
 * still matches; a changed address sets ReConnect instead. LAN failures are logged with their
 * detail code and returned through ConvNetErrorNo, and successful mode calls update the cached
 * Common.Ap_WifiMode or Common.Ap_Startup_WifiMode.
 */
using System;
using System.Text;
using System.Threading;
namespace NorbeBex
{
    partial class ScannerAccess
    {
        /// <summary>
        /// Sends one Wi-Fi profile to the scanner and returns 0 or an error code. Every string
        /// argument is turned into UTF-8 bytes before the link is chosen, and only those bytes are
        /// sent. The original strings are kept for logging, where Password and SecKey appear as
        /// asterisks of the same length, so an 8-character password logs as "********". A 0 result
        /// with a USB link type ends with SetWifiModeLocal(WifiMode.STA).
        /// </summary>
        public static int Scn_Profile_Register(
		int ProfileNo, 
		String Ssid,  
        String SecType, 
        String EncType,
        String EapType,
	    String Phase2,
	    String UserId,
	    String Password, 
	    String Anonymous,
	    String SecKey,
	    String Filename, 
	    int CaCheck)
        {
            // Stays 0 when the link type is neither USB nor LAN, so that case returns success
            // without sending anything.
            int ret = 0;
            // Filled only by the LAN call through its out parameter; the USB path never reads it.
            UInt32 scErrorDetailCode = 0;

            // Encoding.UTF8.GetBytes throws ArgumentNullException on a null string, so every
            // string argument must be non-null, even one that the security type does not use. The
            // byte count can exceed the character count; for example, "é" becomes 2 bytes.
            byte[] bssid = System.Text.Encoding.UTF8.GetBytes(Ssid);
            byte[] bseckey = System.Text.Encoding.UTF8.GetBytes(SecKey);
            byte[] bUserId = System.Text.Encoding.UTF8.GetBytes(UserId);
            byte[] bPassword = System.Text.Encoding.UTF8.GetBytes(Password);
            byte[] bAnonymous = System.Text.Encoding.UTF8.GetBytes(Anonymous);
            byte[] bFilename = System.Text.Encoding.UTF8.GetBytes(Filename);
            // String == compares values, not references, so any string equal to NONE takes this
            // branch.
            if (EncType == NONE)
            {
                // Clearing SecKey makes the masked SecKey fields in the logs below print no
                // asterisks, which matches the key that is actually sent.
                SecKey = string.Empty;
                // The encoded key from above is dropped, and a new 64-byte buffer, all zero by the
                // language's array initialisation, is passed in its place.
                bseckey = new Byte[64];
            }

            // Only Normal mode talks to the device; every other mode goes to the sleep branch with
            // ret still 0.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // Reset before the call, so a true value afterwards can only come from a reconnect
                // made during this call.
                Common.ReConnect = false;  

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // The USB profile call uses TIMEOUT_802 rather than the TIMEOUT used by the
                    // other USB commands in this class part.
                    ret = Usb_Profile_Register(
                            ProfileNo,
                            bssid,
                            SecType,
                            EncType,
                            EapType,
                            Phase2,
                            bUserId,
                            bPassword,
                            bAnonymous,
                            bseckey,
                            bFilename,
                            CaCheck,
                            TIMEOUT_802);


                    // ERR01 starts the reconnect-and-retry path; any other nonzero code skips it
                    // and goes straight to the error log below.
                    if (ret == ERR01)
                    {
                        // Logs the failed first attempt before reconnecting, so a failed retry
                        // leaves two pairs of error lines for one call.
                        Utility.writeErrorLog(
                            "Scn_Profile_Register",
                            string.Format("(Usb_Profile_Register)" +
                            "ProfileNo={0} " +
                            "Ssid={1} " +
                            "SecType={2} " +
                            "EncType={3} " +
                            "Eaptype={4} " +
                            "Phase2={5}",
                            ProfileNo,
                            Ssid,
                            SecType,
                            EncType,
                            EapType,
                            Phase2)
                        );
                        Utility.writeErrorLog(
                            "Scn_Profile_Register",
                            string.Format("UserId={0} " +
                            "Password={1} " +
                            "Anonymous={2} " +
                            "SecKey={3} " +
                            "Filename={4} " +
                            "CaCheck={5} " +
                            "ret={6}",
                            UserId,
                            "".PadLeft(Password.Length, '*'),
                            Anonymous,
                            "".PadLeft(SecKey.Length, '*'),
                            Filename,
                            CaCheck,
                            ret)
                        );
                        // The current MAC address is copied before reconnecting, so the comparison
                        // after Scn_Possession_ConfigFile_Ex can tell whether the same device
                        // answered.
                        Common.MacAddrBk = Common.MacAddr;
                        // ret now holds the reconnect result, not the profile result, until the
                        // retry below overwrites it.
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            // Equal addresses are taken as the same device, so the profile bytes
                            // built above are sent again unchanged.
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // With CallForm equal to 2, the method sets ReConnect and returns
                                // 0 without retrying, which also skips the logs and
                                // SetWifiModeLocal below.
                                if (NorbeBexMain.CallForm == 2)
                                {
                                    Common.ReConnect = true;  
                                    return ret;
                                }
                                // Only one retry is made; if it returns ERR01 again, the block
                                // below logs that code and returns it.
                                ret = Usb_Profile_Register(
                                        ProfileNo,
                                        bssid,
                                        SecType,
                                        EncType,
                                        EapType,
                                        Phase2,
                                        bUserId,
                                        bPassword,
                                        bAnonymous,
                                        bseckey,
                                        bFilename,
                                        CaCheck,
                                        TIMEOUT_802);
                            }
                            else
                            {
                                // A different device returns 0 at once with ReConnect set. The
                                // profile has not been sent to the new device, and
                                // SetWifiModeLocal is skipped.
                                Common.ReConnect = true;  
                                return ret;
                            }
                        }
                        else
                        {
                            // A failed reconnect returns its own code, and only the first-attempt
                            // log above records this call.
                            return ret;
                        }
                    }
                    // Reached with the first code when it was not ERR01, or with the retry result
                    // after a same-device reconnect.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Profile_Register",
                            string.Format("(Usb_Profile_Register)" +
                            "ProfileNo={0} " +
                            "Ssid={1} " +
                            "SecType={2} " +
                            "EncType={3} " +
                            "Eaptype={4} " +
                            "Phase2={5}",
                            ProfileNo,
                            Ssid,
                            SecType,
                            EncType,
                            EapType,
                            Phase2)
                        );
                        Utility.writeErrorLog(
                            "Scn_Profile_Register",
                            string.Format("UserId={0} " +
                            "Password={1} " +
                            "Anonymous={2} " +
                            "SecKey={3} " +
                            "Filename={4} " +
                            "CaCheck={5} " +
                            "ret={6}",
                            UserId,
                            "".PadLeft(Password.Length, '*'),
                            Anonymous,
                            "".PadLeft(SecKey.Length, '*'),
                            Filename,
                            CaCheck,
                            ret)
                        );
                    }
                    else
                    {
                        // Success goes to the trace log with the same fields and the same masking
                        // as the error log.
                        Utility.writeTraceLog(
                            "Scn_Profile_Register",
                            string.Format("(Usb_Profile_Register)" +
                            "ProfileNo={0} " +
                            "Ssid={1} " +
                            "SecType={2} " +
                            "EncType={3} " +
                            "Eaptype={4} " +
                            "Phase2={5}",
                            ProfileNo,
                            Ssid,
                            SecType,
                            EncType,
                            EapType,
                            Phase2)
                        );
                        Utility.writeTraceLog(
                            "Scn_Profile_Register",
                            string.Format("UserId={0} " +
                            "Password={1} " +
                            "Anonymous={2} " +
                            "SecKey={3} " +
                            "Filename={4} " +
                            "CaCheck={5} " +
                            "ret={6}",
                            UserId,
                            "".PadLeft(Password.Length, '*'),
                            Anonymous,
                            "".PadLeft(SecKey.Length, '*'),
                            Filename,
                            CaCheck,
                            ret)
                        );
                    }
                }
                else if(Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN status is cast to int, and the extra detail code comes back through
                    // the out parameter.
                    ret = (int)Net_Profile_Register(
                            out scErrorDetailCode,
                            ProfileNo,
                            bssid,
                            SecType,
                            EncType,
                            EapType,
                            Phase2,
                            bUserId,
                            bPassword,
                            bAnonymous,
                            bseckey,
                            bFilename,
                            CaCheck,
                            TIMEOUT_LAN2);

                    // LAN failures get no reconnect or retry, unlike the USB ERR01 path.
                    if (ret != 0) 
                    {
                        Utility.writeErrorLog(
                            "Scn_Profile_Register",
                            string.Format("(Net_Profile_Register)" +
                            "ProfileNo={0} " +
                            "Ssid={1} " +
                            "SecType={2} " +
                            "EncType={3} " +
                            "Eaptype={4} " +
                            "Phase2={5}",
                            ProfileNo,
                            Ssid,
                            SecType,
                            EncType,
                            EapType,
                            Phase2)
                        );
                        // The raw ret and detail code are logged before conversion, so the logged
                        // ret can differ from what the caller receives.
                        Utility.writeErrorLog(
                            "Scn_Profile_Register",
                            string.Format("UserId={0} " +
                            "Password={1} " +
                            "Anonymous={2} " +
                            "SecKey={3} " +
                            "Filename={4} " +
                            "CaCheck={5} " +
                            "ret={6} " +
                            "ErrorCode={7}",
                            UserId,
                            "".PadLeft(Password.Length, '*'),
                            Anonymous,
                            "".PadLeft(SecKey.Length, '*'),
                            Filename,
                            CaCheck,
                            ret,
                            scErrorDetailCode.ToString())
                        );
                        // The caller gets ConvNetErrorNo's result for the raw status and detail
                        // code, not the raw status itself.
                        ret = ConvNetErrorNo(ret, scErrorDetailCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Profile_Register",
                            string.Format("(Net_Profile_Register)" +
                            "ProfileNo={0} " +
                            "Ssid={1} " +
                            "SecType={2} " +
                            "EncType={3} " +
                            "Eaptype={4} " +
                            "Phase2={5}",
                            ProfileNo,
                            Ssid,
                            SecType,
                            EncType,
                            EapType,
                            Phase2)
                        );
                        Utility.writeTraceLog(
                            "Scn_Profile_Register",
                            string.Format("UserId={0} " +
                            "Password={1} " +
                            "Anonymous={2} " +
                            "SecKey={3} " +
                            "Filename={4} " +
                            "CaCheck={5} " +
                            "ret={6}",
                            UserId,
                            "".PadLeft(Password.Length, '*'),
                            Anonymous,
                            "".PadLeft(SecKey.Length, '*'),
                            Filename,
                            CaCheck,
                            ret)
                        );
                    }
                }
                else
                {
                    // An unknown link type returns 0 without sending, logging or calling
                    // SetWifiModeLocal.
                    return ret;
                }
            }
            else
            {
                // Outside Normal mode nothing is sent. The sleep paces the call and ret stays 0,
                // so the step below treats it as success.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }

            // Only over a USB link: on success, SetWifiModeLocal(0)
            // records the local Wi-Fi mode as 0, and it does so only when a newer "DIRECT" scan
            // version is in use outside scanner mode.
            if ((ret == 0) && (Common.LinkType == (int)Common.LinkMode.Usb))
            {
                // SetWifiModeLocal writes only when Pmode is not Normal, so after a real
                // Normal-mode USB success this call changes nothing; only the sleep branch with a
                // USB link type can store the mode.
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            return (ret);
        }


        /// <summary>
        /// Sends the profile-reflect command and returns 0 or an error code. It follows the same
        /// USB reconnect and LAN conversion scheme as Scn_Profile_Register, but uses TIMEOUT over
        /// USB and has no CallForm check. A USB result of 9 is logged as an error and then returned
        /// as 0. Any 0 result with a USB link type calls SetWifiModeLocal(WifiMode.STA).
        /// </summary>
        public static int Scn_Profile_Reflect()
        {
            int ret = 0;
            UInt32 scErrorDetailCode = 0;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false; 
                // Of the methods here, this is the only one that writes a start trace line before
                // dispatching.
                Utility.writeTraceLog("Scn_Profile_Reflect","Start>>");

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Takes no profile data; only the USB timeout is passed.
                    ret = Usb_Profile_Reflect(TIMEOUT);

                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog(
                            "Scn_Profile_Reflect",
                            string.Format("(Usb_Profile_Reflect)" +
                            "ret={0}",
                            ret)
                        );
                        Common.MacAddrBk = Common.MacAddr;
                        // A failed reconnect is returned directly, with only the first ERR01
                        // logged.
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // The retry result replaces ret and is judged by the same error
                                // and 9 handling as a first result.
                                ret = Usb_Profile_Reflect(TIMEOUT);
                            }
                            else
                            {
                                // Unlike Scn_Profile_Register, this path does not return. ret is
                                // still 0 from the reconnect, so the success trace and
                                // SetWifiModeLocal run with ReConnect left true.
                                Common.ReConnect = true;  
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // Covers a first failure other than ERR01 and a failed retry.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Profile_Reflect",
                            string.Format("(Usb_Profile_Reflect)" +
                            "ret={0}",ret)
                        );
                        // After the error is logged, a USB code of 9 becomes 0, so the caller sees
                        // success and SetWifiModeLocal runs as well.
                        if( ret == 9 )
                        {
                            ret = 0;
                        }
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Profile_Reflect",
                            string.Format("(Usb_Profile_Reflect)" +
                            "ret={0}",ret)
                        );
                    }
                }
                else if(Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN reflect uses TIMEOUT_LAN2, while the USB reflect uses TIMEOUT.
                    ret = (int)Net_Profile_Reflect(
                            out scErrorDetailCode,
                            TIMEOUT_LAN2);

                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Profile_Reflect",
                            string.Format("(Net_Profile_Reflect)" +
                            "ret={0} " +
                            "ErrorCode={1}",
                            ret,
                            scErrorDetailCode.ToString())
                        );
                        // Only the LAN path converts codes, so a LAN status is never subject to
                        // the USB 9-to-0 rule above.
                        ret = ConvNetErrorNo(ret, scErrorDetailCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Profile_Reflect",
                            string.Format("(Net_Profile_Reflect)" +
                            "ret={0}",ret)
                        );
                    }
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                // Counts as success, and with a USB link type it reaches SetWifiModeLocal, the one
                // case where that call writes.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            // Reached with ret 0 after a USB success, a USB 9, a different-device reconnect, or
            // the sleep branch.
            if ((ret == 0) && (Common.LinkType == (int)Common.LinkMode.Usb))
            {
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            return (ret);
        }


        /// <summary>
        /// Sends the station IP settings: a Dhcp flag and three address strings, passed first
        /// through Utility.GetZeroSuppress, so the suppressed strings are both sent and logged. It
        /// uses the same reconnect, retry and LAN conversion flow as the profile methods. It never
        /// calls SetWifiModeLocal, so no cached Wi-Fi mode changes here.
        /// </summary>
        public static int Scn_Ip_Setting(
		int Dhcp, 
		String IpAddr,  
        String NetMask, 
        String Gateway)
        {       
            int ret = 0;
            UInt32 scErrorDetailCode = 0;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false; 
                // Runs only in Normal mode and before dispatch, so the first attempt and the retry
                // send the same suppressed strings.
                IpAddr = Utility.GetZeroSuppress(IpAddr);
                NetMask = Utility.GetZeroSuppress(NetMask);
                Gateway = Utility.GetZeroSuppress(Gateway);

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Strings are passed as strings here; there is no UTF-8 conversion as in the
                    // profile call.
                    ret = Usb_Ip_Setting(	
                    		    Dhcp,				
                                IpAddr,
                                NetMask,
                                Gateway,
                                TIMEOUT	);

                    // ERR01 alone triggers the reconnect; the first attempt's values are logged
                    // before it.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog(
                            "Scn_Ip_Setting",
                            string.Format("(Usb_Ip_Setting)" +
                            "Dhcp={0} " +
                            "IpAddr={1} " +
                            "NetMask={2} " +
                            "Gateway={3} " +
                            "ret={4}",
                            Dhcp,
                            IpAddr,
                            NetMask,
                            Gateway,
                            ret)
                        );
                        // The MAC copy is compared after the reconnect to decide between a retry
                        // and setting ReConnect.
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                ret = Usb_Ip_Setting(
                                        Dhcp,
                                        IpAddr,
                                        NetMask,
                                        Gateway,
                                        TIMEOUT);
                            }
                            else
                            {
                                // A different device leaves ret at 0 and ReConnect true. Execution
                                // goes on to the success trace instead of returning.
                                Common.ReConnect = true;  
                            }
                        }
                        else
                        {
                            // A failed reconnect returns its code without the second error log.
                            return ret;
                        }
                    }
                    // Covers a first failure other than ERR01 and a failed retry.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Ip_Setting",
                            string.Format("(Usb_Ip_Setting)" +
                            "Dhcp={0} " +
                            "IpAddr={1} " +
                            "NetMask={2} " +
                            "Gateway={3} " +
                            "ret={4}",
                            Dhcp,
                            IpAddr,
                            NetMask,
                            Gateway,
                            ret)
                        );
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Ip_Setting",
                            string.Format("(Usb_Ip_Setting)" +
                            "Dhcp={0} " +
                            "IpAddr={1} " +
                            "NetMask={2} " +
                            "Gateway={3} " +
                            "ret={4}",
                            Dhcp,
                            IpAddr,
                            NetMask,
                            Gateway,
                            ret)
                        );
                    }
                }
                else if(Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN call uses TIMEOUT_LAN2 and reports a detail code through its out
                    // parameter.
                    ret = (int)Net_Ip_Setting(	
                    		out scErrorDetailCode,
                    		Dhcp,				
                            IpAddr,
                            NetMask,
                            Gateway,
                            TIMEOUT_LAN2);

                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Ip_Setting",
                            string.Format("(Net_Ip_Setting)" +
                            "Dhcp={0} " +
                            "IpAddr={1} " +
                            "NetMask={2} " +
                            "Gateway={3} " +
                            "ret={4} " +
                            "ErrorCode={5}",
                            Dhcp,
                            IpAddr,
                            NetMask,
                            Gateway,
                            ret,
                            scErrorDetailCode.ToString())
                        );
                        // The caller receives the converted code; the log above keeps the raw
                        // pair.
                        ret = ConvNetErrorNo(ret, scErrorDetailCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Ip_Setting",
                            string.Format("(Net_Ip_Setting)" +
                            "Dhcp={0} " +
                            "IpAddr={1} " +
                            "NetMask={2} " +
                            "Gateway={3} " +
                            "ret={4}",
                            Dhcp,	
                            IpAddr,
                            NetMask,
                            Gateway,
                            ret)
                        );
                    }
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                // Outside Normal mode the IP values are neither suppressed nor sent, and 0 is
                // returned.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            // No Wi-Fi mode cache is touched, whatever the result.
            return (ret);
        }

        /// <summary>
        /// Sends the access-point IP settings: an address and mask, the Dhcpsvr flag, LeaseIPTerm,
        /// and the LeaseIPFrom to LeaseIPTo range. All four address strings pass through
        /// Utility.GetZeroSuppress first. Any 0 result with a USB link type ends with
        /// SetWifiModeLocal(WifiMode.AP).
        /// </summary>
        public static int Scn_Ap_Ip_Setting(
            String IpAddr,
            String NetMask,
            int Dhcpsvr,
            int LeaseIPTerm,
            String LeaseIPFrom,
            String LeaseIPTo)
        {
            int ret = 0;
            UInt32 scErrorDetailCode = 0;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false; 
                // All four address strings are suppressed before the first USB attempt, so the
                // retry reuses the same values.
                IpAddr = Utility.GetZeroSuppress(IpAddr);
                NetMask = Utility.GetZeroSuppress(NetMask);
                LeaseIPFrom = Utility.GetZeroSuppress(LeaseIPFrom);
                LeaseIPTo = Utility.GetZeroSuppress(LeaseIPTo);

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Uses TIMEOUT, unlike the profile registration's TIMEOUT_802.
                    ret = Usb_Ap_Ip_Setting(
                                IpAddr,
                                NetMask,
                                Dhcpsvr,
                                LeaseIPTerm,
                                LeaseIPFrom,
                                LeaseIPTo,
                                TIMEOUT);

                    // ERR01 logs the first attempt and enters the reconnect path; other codes fall
                    // to the error log below.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog(
                            "Scn_Ap_Ip_Setting",
                            string.Format("(Usb_Ap_Ip_Setting)" +
                            "IpAddr={0} " +
                            "NetMask={1} " +
                            "Dhcpsvr={2} " +
                            "LeaseIPTerm={3} " +
                            "LeaseIPFrom={4} " +
                            "LeaseIPTo={5} " +
                            "ret={6}",
                            IpAddr,
                            NetMask,
                            Dhcpsvr,
                            LeaseIPTerm,
                            LeaseIPFrom,
                            LeaseIPTo,
                            ret)
                        );
                        // The copy taken here tells a same-device reconnect from a different one
                        // after Scn_Possession_ConfigFile_Ex.
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                ret = Usb_Ap_Ip_Setting(
                                        IpAddr,
                                        NetMask,
                                        Dhcpsvr,
                                        LeaseIPTerm,
                                        LeaseIPFrom,
                                        LeaseIPTo,
                                        TIMEOUT);
                            }
                            else
                            {
                                // A different device returns 0 at once, as in
                                // Scn_Profile_Register, so SetWifiModeLocal is skipped.
                                Common.ReConnect = true; 
                                return ret; 
                            }
                        }
                        else
                        {
                            // A failed reconnect returns its own code with only the first error
                            // logged.
                            return ret;
                        }
                    }
                    // Covers a first failure other than ERR01 and a failed retry.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Ap_Ip_Setting",
                            string.Format("(Usb_Ap_Ip_Setting)" +
                            "IpAddr={0} " +
                            "NetMask={1} " +
                            "Dhcpsvr={2} " +
                            "LeaseIPTerm={3} " +
                            "LeaseIPFrom={4} " +
                            "LeaseIPTo={5} " +
                            "ret={6}",
                            IpAddr,
                            NetMask,
                            Dhcpsvr,
                             LeaseIPTerm,
                            LeaseIPFrom,
                            LeaseIPTo,
                            ret)
                        );
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Ap_Ip_Setting",
                            string.Format("(Usb_Ap_Ip_Setting)" +
                            "IpAddr={0} " +
                            "NetMask={1} " +
                            "Dhcpsvr={2} " +
                            "LeaseIPTerm={3} " +
                            "LeaseIPFrom={4} " +
                            "LeaseIPTo={5} " +
                            "ret={6}",
                            IpAddr,
                            NetMask,
                            Dhcpsvr,
                             LeaseIPTerm,
                            LeaseIPFrom,
                            LeaseIPTo,
                            ret)
                        );
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // LAN dispatch with TIMEOUT_LAN2; the detail code feeds both the log and
                    // ConvNetErrorNo.
                    ret = (int)Net_Ap_Ip_Setting(
                                out scErrorDetailCode,
                                IpAddr,
                                NetMask,
                                Dhcpsvr,
                                LeaseIPTerm,
                                LeaseIPFrom,
                                LeaseIPTo,
                                TIMEOUT_LAN2);

                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Ap_Ip_Setting",
                            string.Format("(Net_Ap_Ip_Setting)" +
                            "IpAddr={0} " +
                            "NetMask={1} " +
                            "Dhcpsvr={2} " +
                            "LeaseIPTerm={3} " +
                            "LeaseIPFrom={4} " +
                            "LeaseIPTo={5} " +
                            "ret={6} " +
                            "ErrorCode={7}",
                            IpAddr,
                            NetMask,
                            Dhcpsvr,
                            LeaseIPTerm,
                            LeaseIPFrom,
                            LeaseIPTo,
                            ret,
                            scErrorDetailCode.ToString())
                        );
                        // The converted code is returned, so a LAN failure never reaches
                        // SetWifiModeLocal.
                        ret = ConvNetErrorNo(ret, scErrorDetailCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Ap_Ip_Setting",
                            string.Format("(Net_Ap_Ip_Setting)" +
                            "IpAddr={0} " +
                            "NetMask={1} " +
                            "Dhcpsvr={2} " +
                            "LeaseIPTerm={3} " +
                            "LeaseIPFrom={4} " +
                            "LeaseIPTo={5} " +
                            "ret={6}",
                            IpAddr,
                            NetMask,
                            Dhcpsvr,
                            LeaseIPTerm,
                            LeaseIPFrom,
                            LeaseIPTo,
                            ret)
                        );
                    }
                }
                else
                {
                    // An unknown link type returns 0 before the SetWifiModeLocal check.
                    return ret;
                }
            }
            else
            {
                // Counts as success; with a USB link type it leads to SetWifiModeLocal writing
                // WifiMode.AP.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }

            if ((ret == 0) && (Common.LinkType == (int)Common.LinkMode.Usb))
            {
                // Stores WifiMode.AP rather than the STA used by the profile methods. As
                // elsewhere, the write happens only outside Normal mode.
                SetWifiModeLocal((int)Common.WifiMode.AP);
            }
            return (ret);
        }

        /// <summary>
        /// Reads the scanner's current Wi-Fi mode, polling about once a second while it reports
        /// WifiMode.SWT, and stores the first other value in Common.Ap_WifiMode. It returns ERR70
        /// when a SWT reading is checked at or after 80 seconds from the start. Outside Normal mode
        /// it reads the cached Common.Ap_WifiMode instead of a device, so a cached SWT keeps it
        /// looping until ERR70.
        /// </summary>
        public static int Scn_Get_WifiMode()
        {      
            int ret = 0;
            UInt32 scErrorDetailCode = 0;
            // Holds the latest reading; it is logged even on failure, when it has whatever value
            // the failed call left.
            int wifiMode = 0; 
            // Names the low-level call used in the log lines, set per link on each pass.
            string mode = string.Empty; 

            // The start time is taken once before the loop, so time spent inside device calls
            // counts toward the limit.
            DateTime dtimenow = DateTime.Now;
            // The fixed 80-second limit for all passes together.
            DateTime dt = dtimenow.AddSeconds(80);

            // Each pass makes one reading. The loop ends on a non-SWT value, an error, a
            // different-device reconnect, an unknown link type, or the deadline.
            for (; ; )
            {
                if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
                {
                    // Cleared on every pass, so ReConnect reflects only the latest pass.
                    Common.ReConnect = false;

                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        // USB reads use TIMEOUT.
                        ret = Usb_Get_WifiMode(out wifiMode,
                                        TIMEOUT);
                        mode = "Usb_Get_WifiMode";
                        // After ERR01 and a successful reconnect to the same device, the USB read
                        // is retried once. A different device ends the method with 0 and
                        // ReConnect set.
                        if (ret == ERR01)
                        {
                            // Logs the first USB failure. If the reconnect or the retry also
                            // fails, the later error block logs again under the same label.
                            Utility.writeErrorLog(
                                "Scn_Get_WifiMode",
                                string.Format("(" + mode + ")" +
                                "wifiMode={0} " +
                                "ret={1}",
                                wifiMode,
                                ret)
                            );
                            Common.MacAddrBk = Common.MacAddr;
                            // A failed reconnect is not returned here. It falls through to the
                            // error block below, which logs it under the Usb_Get_WifiMode label
                            // and returns it.
                            ret = Scn_Possession_ConfigFile_Ex(0);
                            if (ret == 0)
                            {
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    ret = Usb_Get_WifiMode(out wifiMode,
                                                    TIMEOUT);
                                }
                                else
                                {
                                    Common.ReConnect = true;  
                                    // Common.Ap_WifiMode is left unchanged on this exit.
                                    return ret;
                                }
                            }
                        }
                    }
                    else if (Common.LinkType == (int)Common.LinkMode.Lan)
                    {
                        // LAN reads use TIMEOUT_LAN rather than the TIMEOUT_LAN2 used by the LAN
                        // setting commands above.
                        ret = (int)Net_Get_WifiMode(out scErrorDetailCode,
                            out wifiMode,
                            TIMEOUT_LAN);
                        // The label is set after the call, so it only affects the log lines
                        // written below.
                        mode = "Net_Get_WifiMode";
                    }
                    else
                    {
                        return ret;
                    }
                    // Any failure ends the method at once; errors are not polled through.
                    if (ret != 0)
                    {
                        if (Common.LinkType == (int)Common.LinkMode.Usb)
                        {
                            Utility.writeErrorLog(
                                "Scn_Get_WifiMode",
                                string.Format("(" + mode + ")" +
                                "wifiMode={0} " +
                                "ret={1}",
                                wifiMode,
                                ret)
                            );
                        }
                        else
                        {
                            // Only LAN failures carry a detail code in the log.
                            Utility.writeErrorLog(
                                "Scn_Get_WifiMode",
                                string.Format("(" + mode + ")" +
                                "wifiMode={0} " +
                                "ret={1} " +
                                "ErrorCode={2}",
                                wifiMode,
                                ret,
                                scErrorDetailCode.ToString())
                            );
                            // USB codes are returned unchanged, while LAN codes go through
                            // ConvNetErrorNo.
                            ret = ConvNetErrorNo(ret, scErrorDetailCode);
                        }
                        return ret;
                    }

                    // Every successful reading is traced, including each SWT reading while
                    // polling.
                    Utility.writeTraceLog(
                        "Scn_Get_WifiMode",
                        string.Format("(" + mode + ")" +
                        "wifiMode={0} " +
                        "ret={1}",
                        wifiMode,
                        ret)
                    );
                }
                else
                {
                    // Outside Normal mode the cached value is used as the reading, so a cached SWT
                    // repeats until ERR70. Each pass then waits SRCH_INVL plus the one-second
                    // sleep below.
                    wifiMode = Common.Ap_WifiMode;
                    System.Threading.Thread.Sleep(SRCH_INVL);
                }

                if (ret != 0)
                {
                    return ret;
                }

                // The first reading other than SWT is cached and ends the loop; a SWT reading goes
                // on to the deadline check.
                if (wifiMode != (int)Common.WifiMode.SWT)
                {
                    Common.Ap_WifiMode = wifiMode;
                    break;
                }

                // The clock is read only after a SWT reading.
                dtimenow = DateTime.Now;

                // Example: a SWT reading checked at 79.5 s passes, sleeps 1 s and reads again. If
                // that reading is SWT too, the check at about 80.5 s returns ERR70, so a call can
                // run past 80 s by one reading and one sleep.
                if (dtimenow >= dt)
                {
                    return ERR70;
                }

                // Polling interval between readings while the mode is SWT.
                System.Threading.Thread.Sleep(1000);
            }
            Common.Ap_WifiMode = wifiMode;
            
            // ret is 0 here in both modes.
            return ret;
        }


        /// <summary>
        /// Asks the scanner to switch to WifiMode and returns 0 or an error code. A 0 result stores
        /// the requested value in Common.Ap_WifiMode, for every Pmode and for both known link
        /// types. The USB path has the usual ERR01 reconnect with one retry, and LAN failures are
        /// converted with ConvNetErrorNo.
        /// </summary>
        public static int Scn_Change_WifiMode(
            int WifiMode)
        {
            int ret = 0;
            UInt32 scErrorDetailCode = 0;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false; 

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // USB uses TIMEOUT for the mode change.
                    ret = Usb_Change_WifiMode(WifiMode,
                                TIMEOUT);

                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog(
                            "Scn_Change_WifiMode",
                            string.Format("(Usb_Change_WifiMode)" +
                            "WifiMode={0} " +
                            "ret={1}",
                            WifiMode,
                            ret)
                        );
                        Common.MacAddrBk = Common.MacAddr;
                        // The reconnect result replaces ret; a nonzero result is returned just
                        // below without a second log.
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                ret = Usb_Change_WifiMode(WifiMode,
                                        TIMEOUT);
                            }
                            else
                            {
                                // A different device leaves ret at 0, so the success trace runs
                                // and the requested mode is still cached at the end, even though
                                // nothing was sent to the new device.
                                Common.ReConnect = true;  
                            }
                        }
                        else
                        {
                            // Returning here skips the cache update, because ret is nonzero.
                            return ret;
                        }
                    }
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Change_WifiMode",
                            string.Format("(Usb_Change_WifiMode)" +
                            "WifiMode={0} " +
                            "ret={1}",
                            WifiMode,
                            ret)
                        );
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Change_WifiMode",
                            string.Format("(Usb_Change_WifiMode)" +
                            "WifiMode={0} " +
                            "ret={1}",
                            WifiMode,
                            ret)
                        );
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // LAN uses TIMEOUT_LAN2 for the mode change.
                    ret = (int)Net_Change_WifiMode(
                                out scErrorDetailCode,
                                WifiMode,
                                TIMEOUT_LAN2);

                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Change_WifiMode",
                            string.Format("(Net_Change_WifiMode)" +
                            "WifiMode={0} " +
                            "ret={1} " +
                            "ErrorCode={2}",
                            WifiMode,
                            ret,
                            scErrorDetailCode.ToString())
                        );
                        // The converted nonzero code also keeps the cache below unchanged.
                        ret = ConvNetErrorNo(ret, scErrorDetailCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Change_WifiMode",
                            string.Format("(Net_Change_WifiMode)" +
                            "WifiMode={0} " +
                            "ret={1}",
                            WifiMode,
                            ret)
                        );
                    }
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                // Outside Normal mode the sleep counts as success, so the requested mode is cached
                // below without any device call.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }

            // Unlike SetWifiModeLocal, this write does not depend on Pmode or the scan version,
            // and it stores the requested value rather than one read back from the device.
            if (ret == 0)
            {
                Common.Ap_WifiMode = WifiMode;
            }
            return (ret);
        }


        /// <summary>
        /// Reads the scanner's startup Wi-Fi mode and, on a 0 result, stores it in
        /// Common.Ap_Startup_WifiMode. It uses the same ERR01 reconnect as Scn_Get_WifiMode, but
        /// with no polling. Outside Normal mode the stored value is WifiMode.AUTO.
        /// </summary>
        public static int Scn_Startup_WifiMode()
        {
            int ret = 0;
            UInt32 scErrorDetailCode = 0;
            // Starts as AUTO; each device call overwrites it through its out parameter.
            int wifiMode = (int)Common.WifiMode.AUTO;
            string mode = string.Empty; 
 
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false; 
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    ret = Usb_Startup_WifiMode(out wifiMode,
                                TIMEOUT);
                    // The label feeds the error and trace lines below.
                    mode = "Usb_Startup_WifiMode";
                    // A failed reconnect does not return here. It falls through to the error block
                    // and is returned from there, logged with the wifiMode left by the first call.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog(
                            "Scn_Startup_WifiMode",
                            string.Format("(" + mode + ")" +
                            "wifiMode={0} " +
                            "ret={1}",
                            wifiMode,
                            ret)
                        );
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                ret = Usb_Startup_WifiMode(out wifiMode,
                                        TIMEOUT);
                            }
                            else
                            {
                                Common.ReConnect = true;  
                                // A different device returns 0 without updating
                                // Common.Ap_Startup_WifiMode.
                                return ret;
                            }
                        }
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // Uses TIMEOUT_LAN, like the LAN read of the current mode.
                    ret = (int)Net_Startup_WifiMode(out scErrorDetailCode,
                                    out wifiMode,
                                    TIMEOUT_LAN);
                    mode = "Net_Startup_WifiMode";
                }
                else
                {
                    return ret;
                }
                // Covers a first USB failure other than ERR01, a failed reconnect or retry, and
                // any LAN failure.
                if (ret != 0)
                {
                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        // USB errors are logged without a detail code and returned unchanged.
                        Utility.writeErrorLog(
                            "Scn_Startup_WifiMode",
                            string.Format("(" + mode + ")" +
                            "wifiMode={0} " +
                            "ret={1}",
                            wifiMode,
                            ret)
                        );
                    }
                    else
                    {
                        // LAN errors are logged and then converted with ConvNetErrorNo, as in the
                        // other methods.
                        Utility.writeErrorLog(
                            "Scn_Startup_WifiMode",
                            string.Format("(" + mode + ")" +
                            "wifiMode={0} " +
                            "ret={1} " +
                            "ErrorCode={2}",
                            wifiMode,
                            ret,
                            scErrorDetailCode.ToString())
                        );
                        ret = ConvNetErrorNo(ret, scErrorDetailCode);
                    }
                    // Every failure returns here, so Common.Ap_Startup_WifiMode keeps its previous
                    // value.
                    return ret;
                }

                // Successful readings are traced before the cache is updated.
                Utility.writeTraceLog(
                    "Scn_Startup_WifiMode",
                    string.Format("(" + mode + ")" +
                    "wifiMode={0} " +
                    "ret={1}",
                    wifiMode,
                    ret)
                );
            }
            else
            {
                // Outside Normal mode the method reports success with AUTO, which then replaces
                // the cached startup mode.
                wifiMode = (int)Common.WifiMode.AUTO;
                System.Threading.Thread.Sleep(SRCH_INVL);
            }

            if (ret == 0)
            {
                // Reached with ret 0 only, so the stored value is always one that a device or the
                // AUTO default produced.
                Common.Ap_Startup_WifiMode = wifiMode;
            }
            return (ret);
        }


        /// <summary>
        /// Sends the startup Wi-Fi mode to the scanner with the usual USB reconnect and LAN
        /// conversion, and returns 0 or an error code. It leaves Common.Ap_Startup_WifiMode
        /// unchanged, even on success.
        /// </summary>
        public static int Scn_Startup_WifiMode_Setting(
            int StartupWifiMode)
        {
            int ret = 0;
            UInt32 scErrorDetailCode = 0;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false; 

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // USB uses TIMEOUT; one retry follows a same-device reconnect after ERR01.
                    ret = Usb_Startup_WifiMode_Setting(
                                        StartupWifiMode,
                                        TIMEOUT);

                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog(
                            "Scn_Startup_WifiMode_Setting",
                            string.Format("(Usb_Startup_WifiMode_Setting)" +
                            "StartupWifiMode={0} " +
                            "ret={1}",
                           StartupWifiMode,
                            ret)
                        );
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                ret = Usb_Startup_WifiMode_Setting(
                                            StartupWifiMode,
                                            TIMEOUT);
                            }
                            else
                            {
                                // ret stays 0 after a different device answers, so the success
                                // trace runs with ReConnect true.
                                Common.ReConnect = true;  
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Startup_WifiMode_Setting",
                            string.Format("(Usb_Startup_WifiMode_Setting)" +
                            "StartupWifiMode={0} " +
                            "ret={1}",
                            StartupWifiMode,
                            ret)
                        );
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Startup_WifiMode_Setting",
                            string.Format("(Usb_Startup_WifiMode_Setting)" +
                            "StartupWifiMode={0} " +
                            "ret={1}",
                            StartupWifiMode,
                            ret)
                        );
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // Uses TIMEOUT_LAN, as the LAN read of the startup mode does.
                    ret = (int)Net_Startup_WifiMode_Setting(
                                    out scErrorDetailCode,
                                    StartupWifiMode,
                                    TIMEOUT_LAN);

                    if (ret != 0)
                    {
                        Utility.writeErrorLog(
                            "Scn_Startup_WifiMode_Setting",
                            string.Format("(Net_Startup_WifiMode_Setting)" +
                            "StartupWifiMode={0} " +
                            "ret={1} " +
                            "ErrorCode={2}",
                            StartupWifiMode,
                            ret,
                            scErrorDetailCode.ToString())
                        );
                        // The caller receives the converted code; the log keeps the raw status and
                        // detail code.
                        ret = ConvNetErrorNo(ret, scErrorDetailCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(
                            "Scn_Startup_WifiMode_Setting",
                            string.Format("(Net_Startup_WifiMode_Setting)" +
                            "StartupWifiMode={0} " +
                            "ret={1}",
                            StartupWifiMode,
                            ret)
                        );
                    }
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                // Outside Normal mode the sleep counts as success, with nothing sent.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            return (ret);
        }

        /// <summary>
        /// Stores mode in Common.Ap_WifiMode only when Utility.IsNewScanVersion("DIRECT") is true
        /// and Pmode is not Normal; otherwise it does nothing. Its callers run in both modes, so
        /// after a Normal-mode success the cached mode is changed only by Scn_Get_WifiMode or
        /// Scn_Change_WifiMode.
        /// </summary>
        public static void SetWifiModeLocal(int mode)
        {
            if (Utility.IsNewScanVersion("DIRECT"))
            {
                if (NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal)
                {
                    Common.Ap_WifiMode = mode;
                }
            }
        }



    }
}
