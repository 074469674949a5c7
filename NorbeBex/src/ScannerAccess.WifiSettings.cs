/*
 * Sends wireless settings to the scanner over the link that Common.LinkType selects, and records
 * the resulting Wi-Fi mode locally. Each public method encodes its text fields as UTF-8, chooses
 * the USB or LAN call, and logs the outcome with keys replaced by asterisks. On the USB path an
 * ERR01 result triggers Scn_Possession_ConfigFile_Ex(0). If Common.MacAddr is unchanged afterwards
 * the call is repeated once; otherwise Common.ReConnect is set and the method returns early. LAN
 * failures are logged with the device ErrorCode and mapped through ConvNetErrorNo. Outside
 * ProtoMode.Normal nothing is sent: the thread sleeps SRCH_INVL and 0 is returned.
 */
using NorbeBex;
using System;
using System.Text;
using System.Threading;
namespace NorbeBex
{
    partial class ScannerAccess
    {
        /// <summary>
        /// ワイヤレス情報の設定を行う。
        /// </summary>
        /// <param name="Ssid">ＳＳＩＤ</param>
        /// <param name="SeqType">無線認証タイプ</param>
        /// <param name="EncType">暗号タイプ</param>
        /// <param name="SeqKey">暗号鍵</param>
        /// <returns>0:成功 -1:失敗</returns>
        public static int Scn_Wifi_Setting(string Ssid, string SeqType, string EncType, string SeqKey)
        {
            // Returns 0 on success, or a USB code or converted LAN code on failure. When the
            // recovery path stops early, it returns the result of Scn_Possession_ConfigFile_Ex.
            // Because ret starts at 0, both an unknown link type and the non-Normal protocol mode
            // end with 0.
            int ret = 0;
            // Filled only by the LAN call; on the USB path it stays 0.
            uint ErrorCode = 0;

            // The SSID and key reach the byte-array calls as their UTF-8 bytes. A null Ssid or
            // SeqKey makes GetBytes throw ArgumentNullException before anything is sent.
            byte[] SsidWithNull = Encoding.UTF8.GetBytes(Ssid);
            byte[] SeqKeyWithNull = Encoding.UTF8.GetBytes(SeqKey);

            // With no encryption the key is dropped. The string becomes empty, so the logs show
            // zero asterisks, and the byte form becomes 64 zero bytes instead of the encoded text.
            if (EncType == NONE)
            {
                SeqKey = string.Empty;
                SeqKeyWithNull = new byte[64];
            }

            // Outside ProtoMode.Normal nothing reaches the device; the else branch only sleeps and
            // leaves ret at 0.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // Reset at the start, so within this call it becomes true only on the MAC mismatch
                // below.
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // When Utility.IsNewVersion("0E00") is true, the byte-array call receives
                    // UTF-8 text. Otherwise the string overload receives the original strings.
                    if (Utility.IsNewVersion("0E00"))
                    {
                        ret = Usb_Wifi_SettingW(SsidWithNull, SeqType, EncType, SeqKeyWithNull, TIMEOUT); // Unicode
                    }
                    else
                    {
                        ret = Usb_Wifi_Setting(Ssid, SeqType, EncType, SeqKey, TIMEOUT); // ShiftJIS
                    }

                    // ERR01 is the only USB result that starts recovery. The device configuration
                    // is reread with Scn_Possession_ConfigFile_Ex(0), and the MAC from before is
                    // compared with the one after.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_Wifi_Setting", "(Usb_Wifi_Setting)Ssid=" + Ssid + " SeqType=" + SeqType + " EncType="
                                       + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " ret=" + ret);
                        // Snapshot of the current MAC, so the comparison below can tell whether
                        // the reread found the same scanner.
                        Common.MacAddrBk = Common.MacAddr;
                        // If this reread fails, its code is returned directly, skipping the final
                        // logging and the Wi-Fi mode update.
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            // Same MAC means the same scanner answered, so the setting is sent
                            // once more and its result goes through the normal logging below. A
                            // second ERR01 is not retried.
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                if (Utility.IsNewVersion("0E00"))
                                {
                                    ret = Usb_Wifi_SettingW(SsidWithNull, SeqType, EncType, SeqKeyWithNull, TIMEOUT); // Unicode
                                }
                                else
                                {
                                    ret = Usb_Wifi_Setting(Ssid, SeqType, EncType, SeqKey, TIMEOUT); // ShiftJIS
                                }
                            }
                            else
                            {
                                // A different MAC means another device answered, so the setting is
                                // not resent. ret still holds 0 from the successful reread, so
                                // only Common.ReConnect tells this apart from a completed setting.
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // Reached with the result of the first call or of the single retry. The key is
                    // logged as asterisks of its length: an 8-character key shows as eight
                    // asterisks. The SSID is logged as given.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog("Scn_Wifi_Setting", "(Usb_Wifi_Setting)Ssid=" + Ssid + " SeqType=" + SeqType
                                       + " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " ret=" + ret);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Wifi_Setting", "(Usb_Wifi_Setting)Ssid=" + Ssid + " SeqType=" + SeqType +
                                       " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " ret=" + ret);
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN call uses TIMEOUT_LAN and reports a device-side ErrorCode besides
                    // its return value, which is cast to int.
                    ret = (int)Net_Wifi_Setting(out ErrorCode, SsidWithNull, SeqType, EncType, SeqKeyWithNull, TIMEOUT_LAN);
                    if (ret != 0)
                    {
                        Utility.writeErrorLog("Scn_Wifi_Setting", "(Net_Wifi_Setting)Ssid=" + Ssid + " SeqType=" + SeqType + " EncType=" +
                                           EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') +
                                           " ret=" + ret + " ErrorCode=" + ErrorCode.ToString());
                        // The raw LAN code and ErrorCode are logged first, then replaced by
                        // ConvNetErrorNo's mapping. Callers see the converted number while the log
                        // keeps the raw pair.
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Wifi_Setting", "(Net_Wifi_Setting)Ssid=" + Ssid + " SeqType=" + SeqType + " EncType="
                                    + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " ret=" + ret);
                    }
                }
                else
                {
                    // Any other link type returns 0 here without sending anything and without
                    // touching the local Wi-Fi mode.
                    return ret;
                }
            }
            else
            {
                // Reached in non-Normal protocol mode. ret is still 0, so the code below records
                // STA mode even though nothing was sent.
                Thread.Sleep(SRCH_INVL);
            }
            // Only a zero result updates the local mode; the early returns above bypass this.
            if (ret == 0)
            {
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            return ret;
        }


        /// <summary>
        /// ワイヤレス情報の設定を行う。
        /// </summary>
        /// <param name="Ssid">ＳＳＩＤ</param>
        /// <param name="SeqType">無線認証タイプ</param>
        /// <param name="EncType">暗号タイプ</param>
        /// <param name="SeqKey">暗号鍵</param>
        /// <returns>0:成功 -1:失敗</returns>
        public static int Scn_Wifi_Setting_8021X(string Ssid, string SeqType, string EncType, string SeqKey
                                               , string EapType, string Phase2, string UserId, string Password
                                               , string Anonymous, int CaCheck)
        {
            // Same flow as Scn_Wifi_Setting with EAP fields added. The USB call has no firmware
            // version switch and uses TIMEOUT_802 rather than TIMEOUT.
            int ret = 0;
            uint ErrorCode = 0;

            byte[] SsidWithNull = Encoding.UTF8.GetBytes(Ssid);
            byte[] SeqKeyWithNull = Encoding.UTF8.GetBytes(SeqKey);
            // UserId, Password and Anonymous are sent as UTF-8 bytes; a null in any of them throws
            // ArgumentNullException here.
            byte[] UserIdWithNull = Encoding.UTF8.GetBytes(UserId);
            byte[] PasswordWithNull = Encoding.UTF8.GetBytes(Password);
            byte[] AnonymousWithNull = Encoding.UTF8.GetBytes(Anonymous);

            // Only the pre-shared key is cleared for no encryption; the EAP user data are sent as
            // given.
            if (EncType == NONE)
            {
                SeqKey = string.Empty;
                SeqKeyWithNull = new byte[64];
            }

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // CaCheck and the EAP type strings pass straight through alongside the byte
                    // arrays built above.
                    ret = Usb_Wifi_Setting_8021X(SsidWithNull, SeqType, EncType, EapType, Phase2, UserIdWithNull, PasswordWithNull, AnonymousWithNull, SeqKeyWithNull, CaCheck, TIMEOUT_802);
                    // Recovery matches Scn_Wifi_Setting: reread the config, retry once on the same
                    // MAC, or set Common.ReConnect and return 0 on a different one.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_Wifi_Setting_8021X", "(Usb_Wifi_Setting_8021X)ret=" + ret + " Ssid=" + Ssid + " SeqType=" + SeqType +
                                                  " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*'));
                        // The password is shown as a fixed 20 asterisks whatever its length, while
                        // UserId and Anonymous appear unmasked.
                        Utility.writeErrorLog("Scn_Wifi_Setting_8021X", "EapType=" + EapType + " Phase2=" + Phase2 + " UserId=" + UserId +
                                                                        " Password=" + "".PadLeft(20, '*') + " Anonymous=" + Anonymous + " CaCheck=" + CaCheck);
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                ret = Usb_Wifi_Setting_8021X(SsidWithNull, SeqType, EncType, EapType, Phase2, UserIdWithNull, PasswordWithNull, AnonymousWithNull, SeqKeyWithNull, CaCheck, TIMEOUT_802);
                            }
                            else
                            {
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // Each outcome is logged as two lines, network fields first and EAP fields
                    // second.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog("Scn_Wifi_Setting_8021X", "(Usb_Wifi_Setting_8021X)ret=" + ret + " Ssid=" + Ssid + " SeqType=" + SeqType +
                                                          " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*'));
                        Utility.writeErrorLog("Scn_Wifi_Setting_8021X", "EapType=" + EapType + " Phase2=" + Phase2 + " UserId=" + UserId +
                                                                        " Password=" + "".PadLeft(20, '*') + " Anonymous=" + Anonymous + " CaCheck=" + CaCheck);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Wifi_Setting_8021X", "(Usb_Wifi_Setting_8021X)ret=" + ret + " Ssid=" + Ssid + " SeqType=" + SeqType +
                                                          " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*'));
                        Utility.writeTraceLog("Scn_Wifi_Setting_8021X", "EapType=" + EapType + " Phase2=" + Phase2 + " UserId=" + UserId +
                                                                        " Password=" + "".PadLeft(20, '*') + " Anonymous=" + Anonymous + " CaCheck=" + CaCheck);
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN variant uses TIMEOUT_LAN, not TIMEOUT_802, and returns a device
                    // ErrorCode through the out parameter.
                    ret = (int)Net_Wifi_Setting_8021X(out ErrorCode, SsidWithNull, SeqType, EncType, EapType, Phase2, UserIdWithNull, PasswordWithNull, AnonymousWithNull, SeqKeyWithNull, CaCheck, TIMEOUT_LAN);
                    if (ret != 0)
                    {
                        Utility.writeErrorLog("Scn_Wifi_Setting_8021X", "(Net_Wifi_Setting_8021X)ret=" + ret + " ErrorCode=" + ErrorCode.ToString() +
                                                                       " Ssid=" + Ssid + " SeqType=" + SeqType + " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*'));
                        Utility.writeErrorLog("Scn_Wifi_Setting_8021X", "EapType=" + EapType + " Phase2=" + Phase2 + " UserId=" + UserId +
                                                                        " Password=" + "".PadLeft(20, '*') + " Anonymous=" + Anonymous + " CaCheck=" + CaCheck);
                        // Converted only after both log lines hold the raw code.
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Wifi_Setting_8021X", "(Net_Wifi_Setting_8021X)ret=" + ret + " Ssid=" + Ssid + " SeqType=" + SeqType +
                                                                        " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*'));
                        Utility.writeTraceLog("Scn_Wifi_Setting_8021X", "EapType=" + EapType + " Phase2=" + Phase2 + " UserId=" + UserId +
                                                                        " Password=" + "".PadLeft(20, '*') + " Anonymous=" + Anonymous + " CaCheck=" + CaCheck);
                    }
                }
                else
                {
                    // Unknown link type: returns 0 without sending anything or changing the local
                    // mode.
                    return ret;
                }
            }
            else
            {
                // Non-Normal mode waits, then falls through with 0, so STA is still recorded.
                Thread.Sleep(SRCH_INVL);
            }
            if (ret == 0)
            {
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            return ret;
        }


        /// <summary>
        /// ＡＰ無線設定を行う。
        /// </summary>
        /// <param name="Ssid">ＳＳＩＤ</param>
        /// <param name="Stealth">SSID通達モード</param>
        /// <param name="Channel">無線チャネル</param>
        /// <param name="SeqType">無線認証タイプ</param>
        /// <param name="EncType">暗号タイプ</param>
        /// <param name="SeqKey">暗号鍵</param>
        /// <param name="SeqKeyDsp">暗号鍵登録方法ステータス</param>
        /// <returns>0:成功 -1:失敗</returns>
        public static int Scn_Ap_Wifi_Setting(string Ssid, int Stealth, int Channel,
                                                 string SeqType, string EncType, string SeqKey, int SeqKeyDsp)
        {
            // Configures the scanner as an access point. Stealth, Channel and SeqKeyDsp are passed
            // as integers without checks here. USB uses TIMEOUT and LAN uses TIMEOUT_LAN2.
            int ret = 0;
            uint ErrorCode = 0;

            byte[] SsidWithNull = Encoding.UTF8.GetBytes(Ssid);
            byte[] SeqKeyWithNull = Encoding.UTF8.GetBytes(SeqKey);

            // Same no-encryption rule as the station setters: an empty key string and 64 zero
            // bytes.
            if (EncType == NONE)
            {
                SeqKey = string.Empty;
                SeqKeyWithNull = new byte[64];
            }

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Byte-array call with no firmware version switch.
                    ret = Usb_Ap_Wifi_Setting(SsidWithNull, Stealth, Channel, SeqType, EncType, SeqKeyWithNull, SeqKeyDsp, TIMEOUT);
                    // ERR01 recovery follows the station setters: reread the config, compare the
                    // MAC, and retry at most once.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_Ap_Wifi_Setting", "(Usb_Ap_Wifi_Setting)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " ret=" + ret);
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                ret = Usb_Ap_Wifi_Setting(SsidWithNull, Stealth, Channel, SeqType, EncType, SeqKeyWithNull, SeqKeyDsp, TIMEOUT);
                            }
                            else
                            {
                                // Different MAC: returns 0 with Common.ReConnect set, and AP mode
                                // is not recorded.
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // The log lines carry every argument, with only the key masked by length.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog("Scn_Ap_Wifi_Setting", "(Usb_Ap_Wifi_Setting)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " ret=" + ret);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Ap_Wifi_Setting", "(Usb_Ap_Wifi_Setting)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " ret=" + ret);
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // Uses TIMEOUT_LAN2, not the TIMEOUT_LAN used by the station setters.
                    ret = (int)Net_Ap_Wifi_Setting(out ErrorCode, SsidWithNull, Stealth, Channel, SeqType, EncType, SeqKeyWithNull, SeqKeyDsp, TIMEOUT_LAN2);
                    if (ret != 0)
                    {
                        Utility.writeErrorLog("Scn_Ap_Wifi_Setting", "(Net_Ap_Wifi_Setting)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " ret=" + ret + " ErrorCode=" + ErrorCode.ToString());
                        // ConvNetErrorNo turns the raw return and ErrorCode into the value
                        // returned.
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Ap_Wifi_Setting", "(Net_Ap_Wifi_Setting)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " ret=" + ret);
                    }
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                // Non-Normal mode sleeps and leaves ret at 0, so AP mode is still recorded below.
                Thread.Sleep(SRCH_INVL);
            }
            if (ret == 0)
            {
                // Records access-point mode locally, where the station setters record STA.
                SetWifiModeLocal((int)Common.WifiMode.AP);
            }
            return ret;
        }

        /// <summary>
        /// ＡＰ無線設定を行う。
        /// </summary>
        /// <param name="Ssid">ＳＳＩＤ</param>
        /// <param name="Stealth">SSID通達モード</param>
        /// <param name="Channel">無線チャネル</param>
        /// <param name="SeqType">無線認証タイプ</param>
        /// <param name="EncType">暗号タイプ</param>
        /// <param name="SeqKey">暗号鍵</param>
        /// <param name="SeqKeyDsp">暗号鍵登録方法ステータス</param>
        /// <returns>0:成功 -1:失敗</returns>
        public static int Scn_Ap_Wifi_Setting_WPSStatus(string Ssid, int Stealth, int Channel,
                                                 string SeqType, string EncType, string SeqKey, int SeqKeyDsp, int WpsStatus)
        {
            // Same as Scn_Ap_Wifi_Setting plus WpsStatus, which only the USB call receives.
            int ret = 0;
            uint ErrorCode = 0;

            byte[] SsidWithNull = Encoding.UTF8.GetBytes(Ssid);
            byte[] SeqKeyWithNull = Encoding.UTF8.GetBytes(SeqKey);

            if (EncType == NONE)
            {
                SeqKey = string.Empty;
                SeqKeyWithNull = new byte[64];
            }

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // WpsStatus goes to the USB call as its own argument, both here and in the
                    // retry.
                    ret = Usb_Ap_Wifi_Setting_WPSStatus(SsidWithNull, Stealth, Channel, SeqType, EncType, SeqKeyWithNull, SeqKeyDsp, WpsStatus, TIMEOUT);
                    // Same ERR01 recovery: reread the config, retry once on the same MAC,
                    // otherwise set Common.ReConnect and return 0.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_Ap_Wifi_Setting_WPSStatus", "(Usb_Ap_Wifi_Setting_WPSStatus)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " WpsStatus=" + WpsStatus + " ret=" + ret);
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                ret = Usb_Ap_Wifi_Setting_WPSStatus(SsidWithNull, Stealth, Channel, SeqType, EncType, SeqKeyWithNull, SeqKeyDsp, WpsStatus, TIMEOUT);
                            }
                            else
                            {
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    if (ret != 0)
                    {
                        Utility.writeErrorLog("Scn_Ap_Wifi_Setting_WPSStatus", "(Usb_Ap_Wifi_Setting_WPSStatus)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " WpsStatus=" + WpsStatus + " ret=" + ret);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Ap_Wifi_Setting_WPSStatus", "(Usb_Ap_Wifi_Setting_WPSStatus)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " WpsStatus=" + WpsStatus + " ret=" + ret);
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN path calls Net_Ap_Wifi_Setting, which takes no WpsStatus. Over LAN
                    // this method sends the same data as Scn_Ap_Wifi_Setting, and its log lines
                    // omit WpsStatus.
                    ret = (int)Net_Ap_Wifi_Setting(out ErrorCode, SsidWithNull, Stealth, Channel, SeqType, EncType, SeqKeyWithNull, SeqKeyDsp, TIMEOUT_LAN2);
                    if (ret != 0)
                    {
                        Utility.writeErrorLog("Scn_Ap_Wifi_Setting_WPSStatus", "(Net_Ap_Wifi_Setting)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " ret=" + ret + " ErrorCode=" + ErrorCode.ToString());
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Ap_Wifi_Setting_WPSStatus", "(Net_Ap_Wifi_Setting)Ssid=" + Ssid + " Stealth=" + Stealth + " Channel=" + Channel + " SeqType=" + SeqType +
                                                                     " EncType=" + EncType + " SeqKey=" + "".PadLeft(SeqKey.Length, '*') + " SeqKeyDsp=" + SeqKeyDsp + " ret=" + ret);
                    }
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                Thread.Sleep(SRCH_INVL);
            }
            if (ret == 0)
            {
                // A zero result records AP mode, as in Scn_Ap_Wifi_Setting.
                SetWifiModeLocal((int)Common.WifiMode.AP);
            }
            return ret;
        }

        /// <summary>
        /// プロファイル設定を行う。
        /// </summary>
        /// <returns>0:成功 -1:失敗</returns>
        public static int Scn_Profile_Setting(ProfileData[] ProfData)
        {
            // Returns 0 on success or when nothing is sent. Otherwise it returns a USB code, a
            // converted LAN code, the failing code of the config reread, or -1 from the catch.
            int ret = 0;
            uint ErrorCode = 0;
            // Built once and reused unchanged by the retry.
            PROFILES Prof = new PROFILES();
            int cnt = 0;
            // Holds the name of the call that ran; every log line below uses it as its label.
            string dmyMsg = string.Empty;

            try
            {
                if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
                {
                    Common.ReConnect = false;

                    // Prof作成
                    if (ProfData == null)
                    {
                        // A null ProfData sends a profile set with count 0 and no arrays
                        // allocated. cnt stays 0, so the logging loops do nothing.
                        Prof.count = 0;
                    }
                    else
                    {
                        // Both arrays have five slots whatever ProfData holds. A sixth entry makes
                        // the index 5 access throw IndexOutOfRangeException, which the catch turns
                        // into -1.
                        Prof.profWifi = new PROF_WIFI[5];
                        Prof.profIp = new PROF_IP[5];

                        cnt = ProfData.Length;
                        // count is the number of entries given, not the five slots. An empty array
                        // gives 0 like null, but with the arrays allocated.
                        Prof.count = cnt;

                        // プロファイルデータ作成
                        for (int i = 0; i < cnt; i++)
                        {
                            // Each text field is copied as UTF-8 into the front of a zeroed fixed
                            // buffer: ERR57 bytes for SsId and ClCert, 65 for the others. A
                            // 10-byte password leaves bytes 10 to 64 at zero. Text longer than its
                            // buffer makes Array.Copy throw ArgumentException, ending in -1.
                            Prof.profWifi[i].SsId = new byte[ERR57];
                            Array.Copy(Encoding.UTF8.GetBytes(ProfData[i].SsId), Prof.profWifi[i].SsId, Encoding.UTF8.GetBytes(ProfData[i].SsId).Length);
                            // Type and flag fields are copied as they are.
                            Prof.profWifi[i].SecType = ProfData[i].SecType;
                            Prof.profWifi[i].EncType = ProfData[i].EncType;
                            Prof.profWifi[i].EapType = ProfData[i].EapType;
                            Prof.profWifi[i].CaCheck = ProfData[i].CaCheck;
                            Prof.profWifi[i].Phase2 = ProfData[i].Phase2;
                            Prof.profWifi[i].UserId = new byte[65];
                            Array.Copy(Encoding.UTF8.GetBytes(ProfData[i].UserId), Prof.profWifi[i].UserId, Encoding.UTF8.GetBytes(ProfData[i].UserId).Length);
                            Prof.profWifi[i].Password = new byte[65];
                            Array.Copy(Encoding.UTF8.GetBytes(ProfData[i].Password), Prof.profWifi[i].Password, Encoding.UTF8.GetBytes(ProfData[i].Password).Length);
                            Prof.profWifi[i].Anonymous = new byte[65];
                            Array.Copy(Encoding.UTF8.GetBytes(ProfData[i].Anonymous), Prof.profWifi[i].Anonymous, Encoding.UTF8.GetBytes(ProfData[i].Anonymous).Length);
                            Prof.profWifi[i].SecKey = new byte[65];
                            Array.Copy(Encoding.UTF8.GetBytes(ProfData[i].Seckey), Prof.profWifi[i].SecKey, Encoding.UTF8.GetBytes(ProfData[i].Seckey).Length);
                            Prof.profWifi[i].ClCert = new byte[ERR57];
                            Array.Copy(Encoding.UTF8.GetBytes(ProfData[i].ClCert), Prof.profWifi[i].ClCert, Encoding.UTF8.GetBytes(ProfData[i].ClCert).Length);
                            // IP settings go to the profIp entry with the same index as the
                            // matching profWifi entry.
                            Prof.profIp[i].Dhcp = ProfData[i].Dhcp;
                            Prof.profIp[i].IpAddr = ProfData[i].IpAddr;
                            Prof.profIp[i].NetMask = ProfData[i].NetMask;
                            Prof.profIp[i].GateWay = ProfData[i].GateWay;
                        }
                    }

                    // USB makes one call, then applies the ERR01 recovery used by the other
                    // setters, with an extra case for NorbeBexMain.CallForm.
                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        ret = Usb_Profile_Setting(Prof, TIMEOUT);
                        dmyMsg = "Usb_Profile_Setting";
                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_Profile_Setting", "(" + dmyMsg + ")ret=" + ret);
                            Common.MacAddrBk = Common.MacAddr;
                            // A failed reread does not return at once, unlike in the
                            // single-network setters. Its nonzero code falls to the shared error
                            // block below and is logged under the Usb_Profile_Setting label with
                            // the profile data.
                            ret = Scn_Possession_ConfigFile_Ex(0);
                            if (ret == 0)
                            {
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    // When CallForm is 2, the same-MAC case also skips the retry
                                    // and returns 0 with Common.ReConnect set, just as a changed
                                    // MAC does.
                                    if (NorbeBexMain.CallForm == 2)
                                    {
                                        Common.ReConnect = true;
                                        return ret;
                                    }
                                    // A single retry with the same Prof; its result is handled by
                                    // the common code below.
                                    ret = Usb_Profile_Setting(Prof, TIMEOUT);
                                }
                                else
                                {
                                    // Different MAC: nothing more is sent, and 0 is returned with
                                    // Common.ReConnect set.
                                    Common.ReConnect = true;
                                    return ret;
                                }
                            }
                        }
                    }
                    else if (Common.LinkType == (int)Common.LinkMode.Lan)
                    {
                        // LAN uses TIMEOUT_LAN and fills ErrorCode; no recovery is attempted on
                        // this path.
                        ret = (int)Net_Profile_Setting(out ErrorCode, Prof, TIMEOUT_LAN);
                        dmyMsg = "Net_Profile_Setting";
                    }
                    else
                    {
                        // Other link types return 0 with nothing sent.
                        return ret;
                    }

                    // One block handles failures from both links.
                    if (ret != 0)
                    {
                        // USB codes are returned as they are. Only the LAN branch logs ErrorCode
                        // and converts it.
                        if (Common.LinkType == (int)Common.LinkMode.Usb)
                        {
                            Utility.writeErrorLog("Scn_Profile_Setting", "(" + dmyMsg + ")ret=" + ret
                                                                       );
                        }
                        else
                        {
                            Utility.writeErrorLog("Scn_Profile_Setting", "(" + dmyMsg + ")ret=" + ret
                                                                       + " ErrorCode=" + ErrorCode.ToString());
                            ret = ConvNetErrorNo(ret, ErrorCode);
                        }

                        // Every profile is logged on failure, with Password and SecKey shown as
                        // asterisks of their length. Other fields, including UserId and ClCert,
                        // appear as given.
                        for (int i = 0; i < cnt; i++)
                        {
                            Utility.writeErrorLog("Scn_Profile_Setting", "data:Ssid=" + ProfData[i].SsId + " SecType=" + ProfData[i].SecType +
                                        " EncType=" + ProfData[i].EncType + " EapType=" + ProfData[i].EapType +
                                        " CaCheck=" + ProfData[i].CaCheck + " Phase2=" + ProfData[i].Phase2 +
                                        " UserId=" + ProfData[i].UserId + " Password=" + "".PadLeft(ProfData[i].Password.Length, '*') +
                                        " Anonymous=" + ProfData[i].Anonymous + " SecKey=" + "".PadLeft(ProfData[i].Seckey.Length, '*') +
                                        " ClSert=" + ProfData[i].ClCert + " Dhcp=" + ProfData[i].Dhcp +
                                        " IpAddr=" + ProfData[i].IpAddr + " NetMask=" + ProfData[i].NetMask + " GateWay=" + ProfData[i].GateWay);
                        }
                        // The error path returns here, so the trace lines below are written only
                        // for a zero result.
                        return ret;
                    }

                    // On success, one summary line is written, then one line per profile, masked
                    // the same way.
                    Utility.writeTraceLog("Scn_Profile_Setting", "(" + dmyMsg + ")ret=" + ret);
                    for (int i = 0; i < cnt; i++)
                    {
                        Utility.writeTraceLog("Scn_Profile_Setting", "data:Ssid=" + ProfData[i].SsId + " SecType=" + ProfData[i].SecType +
                                    " EncType=" + ProfData[i].EncType + " EapType=" + ProfData[i].EapType +
                                    " CaCheck=" + ProfData[i].CaCheck + " Phase2=" + ProfData[i].Phase2 +
                                    " UserId=" + ProfData[i].UserId + " Password=" + "".PadLeft(ProfData[i].Password.Length, '*') +
                                    " Anonymous=" + ProfData[i].Anonymous + " SecKey=" + "".PadLeft(ProfData[i].Seckey.Length, '*') +
                                    " ClSert=" + ProfData[i].ClCert + " Dhcp=" + ProfData[i].Dhcp +
                                    " IpAddr=" + ProfData[i].IpAddr + " NetMask=" + ProfData[i].NetMask + " GateWay=" + ProfData[i].GateWay);
                    }
                }
                else
                {
                    // Non-Normal mode waits SRCH_INVL and returns 0 without sending. No path in
                    // this method sets a local Wi-Fi mode.
                    Thread.Sleep(SRCH_INVL);
                }
            }
            catch (Exception e)
            {
                // Any exception while building or sending the profiles is logged as a warning. The
                // method then returns -1, so a caller sees the failure in the return value.
                string strErrMsg = e.GetType().FullName + ":" + e.Message;
                Utility.writeWarningLog("Scn_Profile_Setting", strErrMsg);
                ret = -1;
            }
            // ret here is 0, the link or reread result, or -1 from the catch.
            return ret;
        }
    }
}
