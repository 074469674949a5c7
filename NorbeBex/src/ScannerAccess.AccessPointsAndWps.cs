/*
 * Wraps the scanner's wireless-LAN commands (status, access-point search, PIN-based WPS send and
 * result in client and AP modes, AP/WPS mode switching and profile send) in methods that choose a
 * USB or LAN call from Common.LinkType. Scanner calls are made only when NorbeBexMain.Pmode is
 * Normal. Otherwise the AP search and the AP-mode WPS result produce test data, the mode switch
 * still records AP mode locally, and the rest return 0. On a USB ERR01, most methods save
 * Common.MacAddr into Common.MacAddrBk and re-read the configuration with
 * Scn_Possession_ConfigFile_Ex(0). They then retry once if the MAC address is unchanged, or set
 * Common.ReConnect if it changed, so callers must read ReConnect after each call. The AP search
 * parses the scanner's tab-separated list into Common.ApTable and Common.ApNum, and a successful
 * search or mode switch records the local wireless mode through SetWifiModeLocal.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Net.NetworkInformation;
using System.Reflection;

namespace NorbeBex
{
    partial class ScannerAccess
    {
        /// <summary>
        /// 無線LAN状態取得処理 Usb_Wifi_Status
        /// </summary>
        /// <returns>取得結果</returns>
        public static int Scn_Wifi_Status()
        {
            // Only a USB link in Normal mode queries the scanner; a LAN or other link, and any
            // non-Normal mode, return 0 without a call. Unlike the other methods here, there is no
            // ERR01 recovery and Common.ReConnect is left as it was, so the Usb_Wifi_Status result
            // is returned unchanged.
            int ret = 0;

            #region Usb_Wifi_Status処理部分

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    ret = Usb_Wifi_Status(); 
                    // The result is logged either way: nonzero values go to the error log and zero
                    // to the trace log, and the value itself is not altered.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("ret={0}", ret));
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("ret={0}", ret));
                    }
                }
                else
                {
                    return ret;
                }
            }

            #endregion 
            return ret;
        }

        /// <summary>
        /// アクセスポイント探索処理
        /// </summary>
        /// <returns>取得結果</returns>
        public static int Scn_AP_Info()
        {
            // Returns 0 or an error number. On 0, Common.ApNum and Common.ApTable hold the parsed
            // list and the local wireless mode is set to STA. On a nonzero return, or an early
            // return after a MAC change, the table keeps whatever it held before.
            int ret = 0;

            #region Scn_AP_Info処理部分
            // Only the LAN call fills ErrorCode; it stays 0 on the USB path and in test mode.
            uint ErrorCode = 0;
            // Two buffers of 3600 are kept because the ANSI USB call writes text into Ap while the
            // 802.1X and Unicode calls write bytes into ApBytes; the parser below must read the
            // one that was filled.
            StringBuilder Ap = new StringBuilder(3600);
            byte[] ApBytes = new byte[3600];
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // Cleared first, so a true value after return can only come from a MAC change
                // detected during this call.
                Common.ReConnect = false;
                Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, "Start>>");
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // USB
                    if (Utility.IsNewScanVersion("8021X"))
                    {
                        // The "8021X" scan-version test comes before the "0E00" version test, so a
                        // scanner meeting both gets the 802.1X call; only the last branch writes
                        // into Ap.
                        ret = Usb_AP_Info_8021X(ApBytes, TIMEOUT);
                    }
                    else if (Utility.IsNewVersion("0E00"))
                    {
                        ret = Usb_AP_InfoW(ApBytes, TIMEOUT);      // Unicode 対応版
                    }
                    else
                    {
                        ret = Usb_AP_Info(Ap, TIMEOUT);            // ANSI 版
                    }

                    // ERR01 starts the recovery path: the scanner is checked again, and the fetch
                    // is retried only if it is still the same device.
                    if (ret == ERR01)
                    {
                        // 接続スキャナの確認
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_AP_Info)ret={0} ", ret));
                        // The current MAC address is saved before the configuration is re-read,
                        // because Scn_Possession_ConfigFile_Ex may replace Common.MacAddr and the
                        // two are compared afterwards.
                        Common.MacAddrBk = Common.MacAddr;
                        // A nonzero result here is returned at once, skipping the logging, parsing
                        // and wireless-mode update below.
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            // If the MAC address is unchanged, the fetch is retried once with the
                            // same version selection. Its result falls through to the logging
                            // below; a second ERR01 is not retried.
                            if (Common.MacAddrBk == Common.MacAddr) 
                            {
                                // MacAddressがもとのまま（ソフトを終了するのは、画面遷移の問題で）
                                if (Utility.IsNewScanVersion("8021X"))
                                {
                                    ret = Usb_AP_Info_8021X(ApBytes, TIMEOUT);
                                }
                                else if (Utility.IsNewVersion("0E00"))
                                {
                                    ret = Usb_AP_InfoW(ApBytes, TIMEOUT);      // Unicode 対応版
                                }
                                else
                                {
                                    ret = Usb_AP_Info(Ap, TIMEOUT);            // ANSI 版
                                }
                            }
                            else
                            {
                                // A different scanner answered, so ret is 0 from the configuration
                                // read. The method returns 0 without touching ApTable or the
                                // wireless mode, and the caller must act on Common.ReConnect.
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // The dump is chosen by the same version tests as the fetch, so the logged
                    // data is the buffer that was actually written, whether or not the call
                    // succeeded.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_AP_Info)ret={0}", ret)); // ログ
                        if (Utility.IsNewScanVersion("8021X"))
                        {
                            // TrimEnd('\0') drops the unused zero tail of the 3600-byte buffer so
                            // only the returned text is logged.
                            Utility.writeErrorLog("data:", Encoding.UTF8.GetString(ApBytes).TrimEnd('\0')); // ログ
                        }
                        else if (Utility.IsNewVersion("0E00"))
                        {
                            Utility.writeErrorLog("data:", Encoding.UTF8.GetString(ApBytes).TrimEnd('\0')); // ログ
                        }
                        else
                        {
                            Utility.writeErrorLog("data:", Ap.ToString()); // ログ
                        }
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_AP_Info)ret={0}", ret)); // ログ
                        if (Utility.IsNewScanVersion("8021X"))
                        {
                            Utility.writeTraceLog("data:", Encoding.UTF8.GetString(ApBytes).TrimEnd('\0')); // ログ
                        }
                        else if (Utility.IsNewVersion("0E00"))
                        {
                            Utility.writeTraceLog("data:", Encoding.UTF8.GetString(ApBytes).TrimEnd('\0')); // ログ
                        }
                        else
                        {
                            Utility.writeTraceLog("data:", Ap.ToString()); // ログ
                        }
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // LAN
                    ret = (int)Net_AP_Info_8021X(out ErrorCode, ApBytes, TIMEOUT_LAN);
                    // The LAN path always uses the 802.1X byte form with TIMEOUT_LAN and has no
                    // ERR01 recovery. On failure, the raw ret and ErrorCode are logged before
                    // ConvNetErrorNo maps them to the number the caller receives.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_AP_Info_8021X)ret={0} ErrorCode={1}", ret, ErrorCode.ToString())); // ログ
                        Utility.writeErrorLog("data:", Encoding.UTF8.GetString(ApBytes).TrimEnd('\0')); // ログ
                        // ret 値を変換する
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_AP_Info_8021X)ret={0}", ret)); // ログ
                        Utility.writeTraceLog("data:", Encoding.UTF8.GetString(ApBytes).TrimEnd('\0')); // ログ
                    }
                }
                else
                {
                    // Any other link type returns 0 without a call, so ApTable, ApNum and the
                    // wireless mode all stay as they were.
                    return ret;
                }
            }
            else
            {
                // 描画テスト必要なスキャナ情報
                if (NorbeBexMain.APlist == 1)
                    Ap.Append("4\t" + "AP0001F" +  "XXXXXXX" + "Y" + "\t" + "SHARED\tWEP\t3\t50\tAP" + DateTime.Now.ToString("yyMMdd") + "\t" + "WPA\tTKIP\t2\t25\t" + "AP" + DateTime.Now.ToString("HHmmss") + "\t"  + "WPA2\tAES\t1\t5\tMYACCESSPOINT\t" + "OPEN\tNONE\t0\t0");
                else if (NorbeBexMain.APlist == 2)
                    Ap.Append("0");
                else if (NorbeBexMain.APlist == 3)
                    Ap.Append("32\t" +
                        "WPA2-PSK_AES\tWPA2\tAES\t3\t50\t" +
                        "WPA2-PSK_TKIP\tWPA2\tTKIP\t3\t50\t" +
                        "WPA-PSK_AES\tWPA\tAES\t3\t50\t" +
                        "WPA-PSK_TKIP\tWPA\tTKIP\t3\t50\t" +
                        "WPA2-E_AES\tWPA2-E\tAES\t3\t50\t" +
                        "WPA2-E_TKIP\tWPA2-E\tTKIP\t3\t50\t" +
                        "WPA-E_AES\tWPA-E\tAES\t3\t50\t" +
                        "WPA-E_TKIP\tWPA-E\tTKIP\t3\t50\t" +
                        "802.1X_WEP\t802.1X\tWEP\t3\t50\t" +
                        "OPEN_WEP\tOPEN\tWEP\t3\t50\t" +
                        "SHARED_WEP\tSHARED\tWEP\t3\t50\t" +
                        "802.1X_NONE\t802.1X\tNONE\t3\t50\t" +
                        "OPEN_NONE\tOPEN\tNONE\t3\t50\t" +
                        "WPA_AUTO\tWPA\tAUTO\t2\t25\t" +
                        "MIX_AES\tMIX\tAES\t2\t25\t" +
                        "MIX_AUTO\tMIX\tAUTO\t2\t25\t" +
                        "WPA-E_AUTO\tWPA-E\tAUTO\t2\t25\t" +
                        "MIX-E_AES\tMIX-E\tAES\t2\t25\t" +
                        "MIX-E_AUTO\tMIX-E\tAUTO\t2\t25\t" +
                        "AP20\tWPA\tTKIP\t1\t5\t" +
                        "AP21\tSHARED\tWEP\t1\t5\t" +
                        "AP22\tWPA2\tAES\t1\t5\t" +
                        "AP23\tOPEN\tNONE\t1\t5\t" +
                        "AP24\tWPA\tTKIP\t1\t5\t" +
                        "AP25\tSHARED\tWEP\t1\t5\t" +
                        "AP26\tWPA2\tAES\t0\t0\t" +
                        "AP27\tOPEN\tNONE\t0\t0\t" +
                        "AP28\tWPA\tTKIP\t0\t0\t" +
                        "AP29\tSHARED\tWEP\t0\t0\t" +
                        "AP30\tWPA2\tAES\t0\t0\t" +
                        "AP31\tOPEN\tNONE\t0\t0\t" +
                        "AP32\tWPA\tTKIP\t0\t0");

                // In test mode the list depends on NorbeBexMain.APlist. A value of 1 gives four
                // entries, two with SSIDs stamped from the current date and time; 2 gives a count
                // of 0; 3 gives 32 entries covering the auth and encryption pairs. Any other value
                // leaves Ap empty, so int.Parse below throws and the catch logs it. Encoding into
                // ApBytes lets the UTF-8 parse branch see the same text as the ANSI branch.
                ApBytes = Encoding.UTF8.GetBytes(Ap.ToString());

                // The pause imitates the time a real search takes before the result is parsed.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }

            // The list is parsed only when the fetch succeeded; on failure ApTable is not cleared.
            if (ret == 0)
            {
                try
                {
                    // 文字列分解  文字列をタブで区切って配列に代入
                    string text;
                    // The text source is chosen by the "PCWIFI" scan version or the "0E00"
                    // version, then trailing zero bytes are removed. Otherwise the ANSI
                    // StringBuilder is read.
                    if (Utility.IsNewScanVersion("PCWIFI"))
                    {
                        text = Encoding.UTF8.GetString(ApBytes).TrimEnd('\0');
                    }
                    else if (Utility.IsNewVersion("0E00"))
                    {
                        text = Encoding.UTF8.GetString(ApBytes).TrimEnd('\0');
                    }
                    else
                    {
                        text = Ap.ToString();
                    }
                    
                    // The format is tab-separated: a count N, then five fields per access point.
                    // For example, "1\tNET\tWPA2\tAES\t3\t50" gives one row with SSID NET, auth
                    // WPA2, encryption AES and level 3, while 50 is skipped.
                    string[] APs = text.Split('\t');
                    // The count is stored in Common.ApNum before any row is built. A non-numeric
                    // or empty first field makes int.Parse throw before the table is cleared.
                    int ret2 = int.Parse(APs[0]);
                    Common.ApNum = ret2;

                    // 当該APがAP情報テーブルに含まれているかチェック用
                    Common.ApTable.Rows.Clear();
                    // Becomes true at the first matching row, so at most one scanned row gets the
                    // done icon even if the same network appears several times.
                    Boolean blNowAP = false;

                    // j walks the fields, so access point i reads indexes 1+5i to 5+5i. If the
                    // text holds fewer fields than the count claims, the index exception reaches
                    // the catch and the rows already added stay in the table.
                    for (int i = 0, j = 1; i < ret2; i++)
                    {
                        // Rows come from Common.ApTable.NewRow, so the columns SSID, SeqType,
                        // EncType, SecImg, StrImg and Set must exist in that table's schema.
                        DataRow row = Common.ApTable.NewRow();

                        // APのSSID
                        string tmp1 = APs[j++];
                        row["SSID"] = tmp1;

                        // APのAuth
                        string tmp2 = APs[j++];
                        row["SeqType"] = tmp2;

                        // APの暗号化方式
                        string tmp3 = APs[j++];
                        row["EncType"] = tmp3;
                        // The security image is taken from the encryption field tmp3, not from the
                        // auth field.
                        row["SecImg"] = Utility.imgSeqType(tmp3);

                        // APの信号強度
                        row["StrImg"] = Utility.imgRdoLvl(APs[j++]);

                        // The fourth field went to imgRdoLvl; this skips the fifth. In
                        // "SHARED\tWEP\t3\t50", the 3 picks the signal image and the 50 is
                        // ignored.
                        j++;

                        // アクセスポイントのプロファイルを生成しない時
                        // 当該APがAP情報テーブルに含まれているかチェックしない
                        if (Utility.IsNewScanVersion("PROFILE") == false)
                        {
                            // Matching against the configured network (Common.SsId, SeqType,
                            // EncType) runs only for scanners without the "PROFILE" scan version,
                            // and stops after the first hit.
                            if (blNowAP == false)
                            {
                                // NONE, WEPは別処理
                                if (Common.EncType == WEP || Common.EncType == NONE)
                                {
                                    // For a WEP or NONE setting the auth field is ignored. With
                                    // SSID NET and WEP configured, both NET/SHARED/WEP and
                                    // NET/OPEN/WEP match, and the earlier one wins.
                                    if (tmp1 == Common.SsId && tmp3 == Common.EncType)
                                    {
                                        blNowAP = true;
                                        row["Set"] = NorbeBex.Properties.Resources.ico_done;
                                }
                                }
                                else if (Common.SeqType == MIX && Common.EncType != AUTO)
                                {
                                    // A MIX setting with a fixed encryption accepts a scanned auth
                                    // of WPA or WPA2, but the encryption must be equal; for
                                    // example, MIX/AES matches NET/WPA2/AES but not NET/WPA2/TKIP.
                                    if (tmp1 == Common.SsId && (tmp2 == WPA || tmp2 == WPA2) && tmp3 == Common.EncType)
                                    {
                                        blNowAP = true;
                                        row["Set"] = NorbeBex.Properties.Resources.ico_done;
                                }
                                }
                                else if (Common.SeqType == MIX && Common.EncType == AUTO)
                                {
                                    // MIX with AUTO accepts WPA or WPA2 auth together with AES or
                                    // TKIP encryption, so any of those four scanned pairs marks
                                    // the row.
                                    if (tmp1 == Common.SsId && (tmp2 == WPA || tmp2 == WPA2) && (tmp3 == AES || tmp3 == TKIP))
                                    {
                                        blNowAP = true;
                                        row["Set"] = NorbeBex.Properties.Resources.ico_done;
                                }
                                }
                                else if (Common.SeqType == MIXE && Common.EncType != AUTO)
                                {
                                    // This mirrors the MIX rule for MIXE, accepting WPAE or WPA2E
                                    // auth with the configured encryption.
                                    if (tmp1 == Common.SsId && (tmp2 == WPAE || tmp2 == WPA2E) && tmp3 == Common.EncType)
                                    {
                                        blNowAP = true;
                                        row["Set"] = NorbeBex.Properties.Resources.ico_done;
                                }
                                }
                                else if (Common.SeqType == MIXE && Common.EncType == AUTO)
                                {
                                    // MIXE with AUTO accepts WPAE or WPA2E auth with AES or TKIP.
                                    if (tmp1 == Common.SsId && (tmp2 == WPAE || tmp2 == WPA2E) && (tmp3 == AES || tmp3 == TKIP))
                                    {
                                        blNowAP = true;
                                        row["Set"] = NorbeBex.Properties.Resources.ico_done;
                                }
                                }
                                // wpa,auto aes,tkip
                                else if (Common.SeqType == WPA && Common.EncType == AUTO)
                                {
                                    // WPA with AUTO requires the same auth but accepts AES or TKIP
                                    // as the scanned encryption.
                                    if (tmp1 == Common.SsId && tmp2 == Common.SeqType && (tmp3 == AES || tmp3 == TKIP))
                                    {
                                        blNowAP = true;
                                        row["Set"] = NorbeBex.Properties.Resources.ico_done;
                                }
                                }
                                // wpae,auto aes,tkip
                                else if (Common.SeqType == WPAE && Common.EncType == AUTO)
                                {
                                    // WPAE with AUTO follows the same rule as WPA with AUTO.
                                    if (tmp1 == Common.SsId && tmp2 == Common.SeqType && (tmp3 == AES || tmp3 == TKIP))
                                    {
                                        blNowAP = true;
                                        row["Set"] = NorbeBex.Properties.Resources.ico_done;
                                }
                                }
                                else if (tmp1 == Common.SsId && tmp2 == Common.SeqType && tmp3 == Common.EncType)
                                {
                                    // Every other setting needs SSID, auth and encryption all
                                    // equal; a WPA2/AES setting does not match a WPA2/TKIP row.
                                    blNowAP = true;
                                    row["Set"] = NorbeBex.Properties.Resources.ico_done;
                                }
                                 
                            }
                        }
                        // Each scanned entry is added in scan order, whether or not it matched.
                        Common.ApTable.Rows.Add(row);
                    }

                    // アクセスポイントのプロファイルを生成しない時
                    if (Utility.IsNewScanVersion("PROFILE") == false)
                    {
                        // When scanning did not find the configured network and an SSID is set, a
                        // row for it is appended so the current setting still appears marked as
                        // done. An empty SsId means nothing is configured, so no row is added.
                        if (blNowAP == false && Common.SsId != string.Empty)
                        {
                            DataRow row = Common.ApTable.NewRow();
                            row["SSID"] = Common.SsId;
                            row["SeqType"] = Common.SeqType;
                            row["SecImg"] = Utility.imgSeqType(Common.EncType);
                            row["EncType"] = Common.EncType;
                            // Level "0" is passed because the configured network was not among the
                            // scanned entries.
                            row["StrImg"] = Utility.imgRdoLvl("0");
                            row["Set"] = NorbeBex.Properties.Resources.ico_done;
                            Common.ApTable.Rows.Add(row);
                        }
                    }

                    // The last row is always the "other network" entry with only SSID set; its
                    // other columns keep their defaults.
                    DataRow row2 = Common.ApTable.NewRow();
                    row2["SSID"] = NorbeBex.Properties.Resources.IDS_OTHER_NW;
                    Common.ApTable.Rows.Add(row2);
                }
                catch(Exception ex)
                {
                    // Parse failures are only logged as warnings. ret stays 0, so the method still
                    // sets STA mode and returns success with the table as far as it was filled.
                    String warn = ex.GetType().FullName + ":" + ex.Message;
                    Utility.writeWarningLog(MethodBase.GetCurrentMethod().Name, warn);
                }
            }
            #endregion

            #region 共通部分

            // 無線LAN状態の変更
            if (ret == 0)
            {
                // The local wireless mode is recorded as STA on success, including the test mode
                // path.
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            #endregion
            return ret;
        }

        /// <summary>
        /// PINコードによるWPS処理
        /// </summary>
        /// <param name="Mode">処理なし</param>
        /// <param name="PinCode">処理なし</param>
        /// <returns>取得結果</returns>
        public static int Scn_Wps_Send(int Mode, string PinCode)
        {
            // Sends a PIN-based WPS request over USB or LAN. A non-Normal mode makes no call and
            // returns 0.
            int ret = 0;
            uint ErrorCode = 0;

            #region Scn_Wps_Send処理部分

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                // PinCode must not be null, because every log line reads its length to build a
                // mask.
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // The USB call takes no timeout argument here, unlike the LAN call below.
                    ret = Usb_Wps_Send(Mode, PinCode); 
                    if (ret == ERR01)
                    {
                        // 接続スキャナの確認
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret));
                        // This is the same ERR01 recovery as the access-point search: save the
                        // MAC, re-read the configuration, and compare.
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            // If the MAC address is the same, the send is retried once, and the
                            // retry result is logged and returned.
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // MacAddressがもとのまま（ソフトを終了するのは、画面遷移の問題で）
                                ret = Usb_Wps_Send(Mode, PinCode);
                            }
                            else
                            {
                                // Unlike the access-point search, this does not return here: ret
                                // is 0 from the configuration read, so it is trace-logged and 0 is
                                // returned with Common.ReConnect set.
                                Common.ReConnect = true;
                            }
                        }
                        else
                        {
                            // A failed configuration read is returned directly without the logging
                            // below.
                            return ret;
                        }
                    }
                    // The PIN is never logged: "".PadLeft(PinCode.Length, '*') gives one asterisk
                    // per character, so "12345678" is logged as "********".
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret)); // ログ
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret)); // ログ
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN path has no ERR01 recovery; a nonzero result is logged with
                    // ErrorCode and then converted by ConvNetErrorNo.
                    ret = (int)Net_Wps_Send(out ErrorCode, Mode, PinCode, TIMEOUT_LAN);
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Wps_Send)Mode={0} PinCode={1} ret={2} ErrorCode={3}", Mode, "".PadLeft(PinCode.Length, '*'), ret, ErrorCode.ToString())); // ログ
                        // ret 値を変換する
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret)); // ログ
                    }
                }
                else
                {
                    // Any other link type returns 0 without a call.
                    return ret;
                }
            }

            #endregion 
            return ret;
        }

        /// <summary>
        /// PINコードによるWPS結果取得
        /// </summary>
        /// <param name="Mode">処理なし</param>
        /// <returns>取得結果</returns>
        public static int Scn_Wps_Result(int Mode)
        {
            // Fetches the WPS result over USB only. A LAN or other link, or a non-Normal mode,
            // returns 0 without a call.
            int ret = 0;

         
            // 通常
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                     // The USB result is returned as given; only ERR01 triggers the configuration
                     // re-read.
                     ret = Usb_Wps_Result(Mode); 
                    if (ret == ERR01)
                    {
                        // 接続スキャナの確認
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("Mode={0} ret={1}", Mode, ret));
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            // If the MAC address is unchanged, the result query is retried once.
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // MacAddressがもとのまま（ソフトを終了するのは、画面遷移の問題で）
                                ret = Usb_Wps_Result(Mode); 
                            }
                            else
                            {
                                // A changed MAC sets Common.ReConnect and continues with ret 0, so
                                // success is logged and 0 is returned.
                                Common.ReConnect = true;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // The final result is logged with Mode but no ErrorCode, since USB calls do
                    // not report one.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("Mode={0} ret={1}", Mode, ret)); // ログ
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("Mode={0} ret={1}", Mode, ret)); // ログ
                    }
                }
                else
                {
                    // Non-USB links skip the call and return 0.
                    return ret;
                }
            }

            return ret;
        }

        /// <summary>
        /// APモード時にPINコードによるWPS処理
        /// </summary>
        /// <param name="Mode">処理なし</param>
        /// <param name="PinCode">処理なし</param>
        /// <returns>取得結果</returns>
        public static int Scn_Ap_Wps_Send (int Mode, string PinCode)
        {
            // Sends a PIN-based WPS request while the scanner is in AP mode, using USB or LAN. A
            // non-Normal mode returns 0 without a call.
            int ret = 0;
            uint ErrorCode = 0;

            #region Scn_Ap_Wps_Send処理部分

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // PinCode must be non-null, because the masking in the log lines reads its
                    // length.
                    ret = Usb_Ap_Wps_Send(Mode, PinCode);
                    if (ret == ERR01)
                    {
                        // 接続スキャナの確認
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Ap_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret));
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // MacAddressがもとのまま（ソフトを終了するのは、画面遷移の問題で）
                                ret = Usb_Ap_Wps_Send(Mode, PinCode);
                            }
                            else
                            {
                                // Unlike the client-mode send, a changed MAC returns at once with
                                // ret 0 and Common.ReConnect set, skipping the result logging.
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                        else
                        {
                            // A failed configuration read is returned directly.
                            return ret;
                        }
                    }

                    // Results are logged with the PIN masked to asterisks of the same length.
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Ap_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret)); // ログ
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Ap_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret)); // ログ
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The start entry goes to the error log before the call, so it appears even
                    // when the call succeeds.
                    Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, "(Net_Ap_Wps_Send)Start");
                    // The LAN call uses TIMEOUT_LAN and has no ERR01 recovery.
                    ret = (int)Net_Ap_Wps_Send(out ErrorCode, Mode, PinCode, TIMEOUT_LAN);
                    if (ret != 0)
                    {
                        // On failure, the raw result and ErrorCode are logged and then converted
                        // with ConvNetErrorNo.
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Ap_Wps_Send)Mode={0} PinCode={1} ret={2} ErrorCode={3}", Mode, "".PadLeft(PinCode.Length, '*'), ret, ErrorCode.ToString())); // ログ
                        // ret 値を変換する
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Ap_Wps_Send)Mode={0} PinCode={1} ret={2} ErrorCode={3}", Mode, "".PadLeft(PinCode.Length, '*'), ret, ErrorCode.ToString())); // ログ
                    }
                }
                else
                {
                    // Any other link type returns 0 without a call.
                    return ret;
                }
            }

            #endregion 
            return ret;
        }

        /// <summary>
        /// APモード時にPINコードによるWPS結果取得
        /// </summary>
        /// <param name="Mode">処理なし</param>
        /// <returns>取得結果</returns>
        public static int Scn_Ap_Wps_Result(int Mode)
        {
            // Gets the AP-mode WPS result over USB or LAN in Normal mode. In any other mode it
            // returns a scripted sequence driven by the counter WpsDrcRecieveCnt.
            int ret = 0;
            uint ErrorCode = 0;
   
            // 通常
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // USB uses the same ERR01 recovery as the other commands, without passing a
                    // timeout.
                    ret = Usb_Ap_Wps_Result(Mode); 
                    if (ret == ERR01)
                    {
                        // 接続スキャナの確認
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Ap_Wps_Result)Mode={0} ret={1}", Mode, ret));
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // MacAddressがもとのまま（ソフトを終了するのは、画面遷移の問題で）
                                ret = Usb_Ap_Wps_Result(Mode);
                            }
                            else
                            {
                                // A changed MAC sets Common.ReConnect and continues with ret 0,
                                // which is trace-logged and returned.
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
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Ap_Wps_Result)Mode={0} ret={1}", Mode, ret)); // ログ
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Ap_Wps_Result)Mode={0} ret={1}", Mode, ret)); // ログ
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN result is returned as Net_Ap_Wps_Result gave it, without
                    // ConvNetErrorNo, and ErrorCode is written to both log lines.
                    ret = (int)Net_Ap_Wps_Result(out ErrorCode, Mode, TIMEOUT_LAN);
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Ap_Wps_Result)Mode={0} ret={1}  ErrorCode={2}", Mode, ret, ErrorCode.ToString())); // ログ
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Ap_Wps_Result)Mode={0} ret={1}  ErrorCode={2}", Mode, ret, ErrorCode.ToString())); // ログ
                    }

                }
                else
                {
                    // Any other link type returns 0 without a call.
                    return ret;
                }

            }
            else
            {
                // 疑似的に振る舞いを返す
                if (WpsDrcRecieveCnt >= 22)
                {
                    // The counter wraps at 22, so the scripted sequence repeats every 22 calls.
                    WpsDrcRecieveCnt = 0;
                }

                // The counter value tested is the one before the increment at the end. Calls with
                // counts 0 to 9 return 3; count 10 returns ERR87 when Mode is 3 and otherwise 3;
                // counts 11 to 19 return 3.
                if (WpsDrcRecieveCnt >= 0 && WpsDrcRecieveCnt < 10)
                {
                    ret = 3;
                }
                else if (WpsDrcRecieveCnt == 10)
                {
                    if (Mode == 3) // 無線設定(PIN入力)
                    {
                        ret = ScannerAccess.ERR87; //WiFi 設定の変更に失敗しました、C87
                    }
                    else
                    {
                        ret = 3;
                    }
                }
                else if (WpsDrcRecieveCnt >= 11 && WpsDrcRecieveCnt < 20)
                {
                    ret = 3;
                }
                else if (WpsDrcRecieveCnt == 21)
                {
                    // Count 21 returns 0, so two successes end each cycle before the wrap.
                    ret = 0;
                }
                else
                {
                    // This covers count 20, which returns 0, and any negative count.
                    ret = 0;
                }
                // The increment follows the choice, so the first call after a reset tests count 0.
                WpsDrcRecieveCnt++;
            }

            return ret;
        }

        /// <summary>
        /// 無線LANのモード切り替え
        /// </summary>
        /// <param name="WpsStatus">処理なし</param>
        /// <returns>取得結果</returns>
        public static int Scn_Change_Ap_WpsStatus(int WpsStatus)
        {
            // Switches the scanner's wireless or WPS mode over USB or LAN. On success, including
            // any non-Normal mode where no call is made, it records AP as the local wireless mode.
            int ret = 0;
            uint ErrorCode = 0;

            // 通常
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Only this USB call in the file, apart from the access-point fetch, passes
                    // TIMEOUT.
                    ret = Usb_Change_Ap_WpsStatus(WpsStatus, TIMEOUT);
                    if (ret == ERR01)
                    {
                        // 接続スキャナの確認
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Change_Ap_WpsStatus)WpsStatus={0} ret={1}", WpsStatus, ret));
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            // If the MAC address is unchanged, the switch is retried once with the
                            // same arguments.
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // MacAddressがもとのまま（ソフトを終了するのは、画面遷移の問題で）
                                ret = Usb_Change_Ap_WpsStatus(WpsStatus, TIMEOUT);
                            }
                            else
                            {
                                // A changed MAC continues with ret 0, so AP mode is still recorded
                                // locally even though the switch was not retried.
                                Common.ReConnect = true;
                            }
                        }
                        else
                        {
                            // A failed configuration read returns without recording a mode.
                            return ret;
                        }
                    }
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Change_Ap_WpsStatus)WpsStatus={0} ret={1}", WpsStatus, ret)); // ログ
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Change_Ap_WpsStatus)WpsStatus={0} ret={1}", WpsStatus, ret)); // ログ
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // LAN failures are logged with ErrorCode and then converted with
                    // ConvNetErrorNo.
                    ret = (int)Net_Change_Ap_WpsStatus(out ErrorCode, WpsStatus, TIMEOUT_LAN);
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Change_Ap_WpsStatus)WpsStatus={0} ret={1} ErrorCode={2}", WpsStatus, ret, ErrorCode.ToString())); // ログ
                        // ret 値を変換する
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Change_Ap_WpsStatus)WpsStatus={0} ret={1}", WpsStatus, ret)); // ログ
                    }
                }
                else
                {
                    // Any other link type returns 0 before the mode update, so the local mode
                    // stays unchanged.
                    return ret;
                }
            }

            // 無線LAN状態の変更
            if (ret == 0)
            {
                // AP mode is recorded only when the final result is 0.
                SetWifiModeLocal((int)Common.WifiMode.AP);
            }

            return ret;
        }

        /// <summary>
        /// プロファイル情報送信処理
        /// </summary>
        /// <param name="Mode">処理なし</param>
        /// <param name="PinCode">処理なし</param>
        /// <returns>取得結果</returns>
        public static int Scn_Profile_Wps_Send(int Mode, string PinCode)
        {
            // Sends profile information with a mode and PIN over USB or LAN. A non-Normal mode
            // returns 0 without a call.
            int ret = 0;
            uint ErrorCode = 0;

            #region Scn_Profile_Wps_Send処理部分

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // PinCode must be non-null, because the masked log lines read its length.
                    ret = Usb_Profile_Wps_Send(Mode, PinCode);
                    if (ret == ERR01)
                    {
                        // 接続スキャナの確認
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Profile_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret));
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // MacAddressがもとのまま（ソフトを終了するのは、画面遷移の問題で）
                                ret = Usb_Profile_Wps_Send(Mode, PinCode);
                            }
                            else
                            {
                                // A changed MAC returns at once with ret 0 and Common.ReConnect
                                // set, skipping the result logging.
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                        else
                        {
                            // A failed configuration read is returned directly.
                            return ret;
                        }
                    }

                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Profile_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret)); // ログ
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Profile_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret)); // ログ
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The start is written to the trace log before the LAN call.
                    Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, "(Net_Profile_Wps_Send)Start");
                    // The LAN call here takes no timeout argument; failures are logged with
                    // ErrorCode and converted with ConvNetErrorNo.
                    ret = (int)Net_Profile_Wps_Send(out ErrorCode, Mode, PinCode);
                    if (ret != 0)
                    {
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Profile_Wps_Send)Mode={0} PinCode={1} ret={2} ErrorCode={3}", Mode, "".PadLeft(PinCode.Length, '*'), ret, ErrorCode.ToString())); // ログ
                        // ret 値を変換する
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Net_Profile_Wps_Send)Mode={0} PinCode={1} ret={2}", Mode, "".PadLeft(PinCode.Length, '*'), ret)); // ログ
                    }
                }
                else
                {
                    // Any other link type returns 0 without a call.
                    return ret;
                }
            }

            #endregion 
            return ret;
        }

        /// <summary>
        /// プロファイル情報送信結果取得
        /// </summary>
        /// <param name="Mode">処理なし</param>
        /// <returns>取得結果</returns>
        public static int Scn_Profile_Wps_Result(int Mode)
        {
            // Fetches the profile send result over USB only. A LAN or other link, and any
            // non-Normal mode, return 0 without a call.
            int ret = 0;

            // 通常
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Only ERR01 triggers the configuration re-read; any other value is logged and
                    // returned unchanged.
                    ret = Usb_Profile_Wps_Result(Mode); 
                    if (ret == ERR01)
                    {
                        // 接続スキャナの確認
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Profile_Wps_Result)Mode={0} ret={1}", Mode, ret));
                        Common.MacAddrBk = Common.MacAddr;
                        ret = Scn_Possession_ConfigFile_Ex(0);
                        if (ret == 0)
                        {
                            // If the MAC address is unchanged, the query is retried once.
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                // MacAddressがもとのまま（ソフトを終了するのは、画面遷移の問題で）
                                ret = Usb_Profile_Wps_Result(Mode); 
                            }
                            else
                            {
                                // A changed MAC continues with ret 0, which is trace-logged and
                                // returned with Common.ReConnect set.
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
                        Utility.writeErrorLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Profile_Wps_Result)Mode={0} ret={1}", Mode, ret)); // ログ
                    }
                    else
                    {
                        Utility.writeTraceLog(MethodBase.GetCurrentMethod().Name, string.Format("(Usb_Profile_Wps_Result)Mode={0} ret={1}", Mode, ret)); // ログ
                    }
                }
                else
                {
                    // Non-USB links skip the call and return 0.
                    return ret;
                }
            }

            return ret;
        }
    }
}
