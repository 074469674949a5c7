/*
 * Runs scanner operations (mobile access point settings, Wi-Fi diagnosis, client profile checks,
 * settings reset, unlock, file fetch and network search) and gives the caller one int result
 * whatever the link is. The scanner is contacted only when NorbeBexMain.Pmode is Normal; in any
 * other mode most calls wait SRCH_INVL and return a fixed code or fixed rows. Common.LinkType
 * picks the USB or Lan routine, and Lan failures are mapped through ConvNetErrorNo together with
 * the detail code. On USB, ERR01 leads to one re-acquire through Scn_Possession_ConfigFile_Ex(0)
 * and a retry, and Common.ReConnect reports whether the link was rebuilt. The search is started by
 * Scn_StartSearchWifiScanner, read into Common.ScnTable by Scn_GetSearchScanner and stopped by
 * Scn_CancelSearchScanner.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NorbeBex
{
    partial class ScannerAccess
    {
        /// <summary>
        /// スキャナとの接続モバイル AP モード設定指示
        /// </summary>
        /// <param name="ScanName"></param>
        /// <param name="Password"></param>
        /// <param name="PasswordDisp"></param>
        /// <param name="Port"></param>
        /// <returns></returns>
        public static int Scn_Mobile_Setting(String ScanName, String Password, int PasswordDisp, int Port)
        {
            // Returns SUCCESS unchanged when the link type is neither USB nor WIFI.
            // SetWifiModeLocal is then skipped because the default case returns early.
            int ret = SUCCESS;
            // Only the Lan branch uses nResult. It receives the network layer's detail code, which
            // is logged and passed with ret to ConvNetErrorNo.
            uint nResult=0;
            // When Pmode is anything other than Normal, the else branch only waits and ret stays
            // SUCCESS, so the local mode is still set to STA at the end.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // ReConnect is cleared first, so it is true on return only if this call
                // re-acquired the scanner.
                Common.ReConnect = false;
                switch (Common.LinkType)
                {
                    case (int)Common.LinkMode.Usb:
                        ret = Usb_Mobile_Setting(ScanName, Password, PasswordDisp, TIMEOUT);
                        // ERR01 means the USB exchange failed. The current MacAddr is saved in
                        // MacAddrBk before the re-acquire, so the two can be compared afterwards
                        // to tell whether the same scanner came back.
                        if (ret == ERR01)
                        {
                            // The password is masked as one '*' per character, so a password "abc"
                            // is logged as "***".
                            Utility.writeErrorLog("Scn_Mobile_Setting", string.Format("(Usb_Mobile_Setting)ScanName={0} Password={1} PasswordDisp={2} ret={3}", ScanName, "".PadLeft(Password.Length, '*'), PasswordDisp, ret));
                            Common.MacAddrBk = Common.MacAddr;
                            ret = Scn_Possession_ConfigFile_Ex(0);
                            if (ret == SUCCESS)
                            {
                                // If the MAC is unchanged, the setting is retried once. If the
                                // scanner differs, the re-acquire result (SUCCESS) is returned
                                // with ReConnect set, the setting is not sent to the new scanner,
                                // and SetWifiModeLocal is skipped.
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    ret = Usb_Mobile_Setting(ScanName, Password, PasswordDisp, TIMEOUT);
                                }
                                else
                                {
                                    Common.ReConnect = true;
                                    return ret;
                                }
                            }
                            else
                            {
                                // The re-acquire itself failed, and its code is returned without a
                                // retry.
                                return ret;
                            }
                        }

                        // A retry that fails again, including a second ERR01, is logged and
                        // returned here.
                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Mobile_Setting", string.Format("(Usb_Mobile_Setting)ScanName={0} Password={1} PasswordDisp={2} ret={3}", ScanName, "".PadLeft(Password.Length, '*'), PasswordDisp, ret));
                            return ret;
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Mobile_Setting", string.Format("(Usb_Mobile_Setting)ScanName={0} Password={1} PasswordDisp={2} ret={3}", ScanName, "".PadLeft(Password.Length, '*'), PasswordDisp, ret));
                        }

                        // The port step runs only when Utility.IsNewScanVersion("PCWIFI") is true.
                        // Otherwise the mobile setting alone decides the result.
                        if (Utility.IsNewScanVersion("PCWIFI"))
                        {
                            // Port 0 means take the port from Common.IniPort. For example, "60000"
                            // is kept, "50000" is below 53220 and becomes DEFPORTNOINT, and "abc"
                            // throws during conversion and also becomes DEFPORTNOINT.
                            if (Port == 0)
                            {
                                try
                                {
                                    Port = Convert.ToInt32(Common.IniPort);
                                    if (Port < 53220 || Port > 65535)
                                    {
                                        Port = DEFPORTNOINT;
                                    }
                                }
                                catch (Exception)
                                {
                                    Port = DEFPORTNOINT;
                                }
                            }
                            ret = Usb_EHInfo_Setting(Port, TIMEOUT);
                            // There is no MAC comparison in this recovery. Any successful
                            // re-acquire sets ReConnect and retries Usb_EHInfo_Setting on
                            // whichever scanner is now connected.
                            if (ret == ERR01)
                            {
                                Utility.writeErrorLog("Scn_Mobile_Setting", string.Format("(Usb_EHInfo_Setting)Port={0} ret={1}", Port, ret));
                                    // This re-acquire overwrites ret, so a failing re-acquire
                                    // returns its own code, not ERR01.
                                    ret = Scn_Possession_ConfigFile_Ex(0);
                                    if (ret == SUCCESS)
                                    {
                                        Common.ReConnect = true;
                                        ret = Usb_EHInfo_Setting(Port, TIMEOUT);
                                    }
                                    else
                                    {
                                        return ret;
                                    }
                            }

                            if (ret != SUCCESS)
                            {
                                Utility.writeErrorLog("Scn_Mobile_Setting", string.Format("(Usb_EHInfo_Setting)Port={0} ret={1}", Port, ret));
                                return ret;
                            }
                            else
                            {
                                Utility.writeTraceLog("Scn_Mobile_Setting", string.Format("(Usb_EHInfo_Setting)Port={0} ret={1}", Port, ret));
                            }
                        }
                        break;
                    case (int)Common.LinkMode.Lan:
                        // The Lan link has no re-acquire step. The first failure is logged with
                        // the detail code, translated by ConvNetErrorNo and returned.
                        ret = (int)Net_Mobile_Setting(out nResult, ScanName, Password, PasswordDisp, TIMEOUT_LAN);
                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Mobile_Setting", string.Format("(Net_Mobile_Setting)ScanName={0} Password={1} PasswordDisp={2} ret={3} ErrorCode={4}", ScanName, "".PadLeft(Password.Length, '*'), PasswordDisp, ret, nResult.ToString()));
                            ret = ConvNetErrorNo(ret, nResult);
                            return ret;
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Mobile_Setting", string.Format("(Net_Mobile_Setting)ScanName={0} Password={1} PasswordDisp={2} ret={3}", ScanName, "".PadLeft(Password.Length, '*'), PasswordDisp, ret));
                        }
                        // Over Lan, Port is passed as received, with no IniPort lookup for 0 and
                        // no version check.
                        ret = (int)Net_EHInfo_Setting(out nResult, Port, TIMEOUT_LAN);
                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Mobile_Setting", string.Format("(Net_EHInfo_Setting)Port={0} ret={1} ErrorCode={2}", Port, ret, nResult.ToString()));
                            ret = ConvNetErrorNo(ret, nResult);
                            return ret;
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Mobile_Setting", string.Format("(Net_EHInfo_Setting)Port={0} ret={1}", Port, ret));
                        }
                        break;
                    default:
                        return ret;
                }
            }
            else
            {
                // Thread.Sleep takes milliseconds, so this branch waits SRCH_INVL ms and then
                // leaves ret as SUCCESS.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            // This point is reached only after every step in the chosen branch succeeded or after
            // the wait branch, and both record STA as the local Wi-Fi mode.
            if (ret == SUCCESS)
            {
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            return ret;
        }

        /// <summary>
        /// スキャナとの接続無線 LAN 診断モード移行指示
        /// </summary>
        /// <returns>
        /// 0:成功
        /// ERR01:要求を受けたスキャナと USB 通信できなかった
        /// ERR31:要求を受けたスキャナが無線 LAN 診断モードに入れなかった
        /// ERR32:要求を受けたスキャナがケーブル未接続状態ではない (既にケーブル接続中)
        /// ERR33:要求を受けたスキャナの状態がレディ状態ではない (操作パネルボタンが FB に戻っていない等)
        /// ERR34:要求を受けたスキャナが無線 LAN 診断モードで動作中没エラー発生
        /// </returns>
        public static int Scn_Wifi_Diagnostic()
        {
            // The USB result is returned as the scanner gave it, while Lan results other than
            // ERR31..ERR34 are converted first.
            int ret = SUCCESS;
            uint nResult = 0;
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // ReConnect is reset here so that the caller sees true only when this call rebuilt
                // the link.
                Common.ReConnect = false;
                switch (Common.LinkType)
                {
                    case (int)Common.LinkMode.Usb:
                        // The diagnostic uses TIMEOUT_802 rather than TIMEOUT, for both the first
                        // try and the retry.
                        ret = Usb_Wifi_Diagnostic(TIMEOUT_802);
                        // The same recovery as in Scn_Mobile_Setting: save MacAddr, re-acquire,
                        // retry only if the MAC matches, otherwise return SUCCESS with ReConnect
                        // set.
                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_Wifi_Diagnostic", string.Format("ret={0}", ret));
                            Common.MacAddrBk = Common.MacAddr;
                            ret = Scn_Possession_ConfigFile_Ex(0);
                            if (ret == SUCCESS)
                            {
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    ret = Usb_Wifi_Diagnostic(TIMEOUT_802);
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

                        // ERR31..ERR34 are documented scanner states, so they are written to the
                        // trace log. Every other result, including SUCCESS, goes to the error
                        // log.
                        if (ret == ERR31 || ret == ERR32 || ret == ERR33 || ret == ERR34)
                        {
                            Utility.writeTraceLog("Scn_Wifi_Diagnostic", string.Format("ret={0}", ret));
                        }
                        else
                        {
                            Utility.writeErrorLog("Scn_Wifi_Diagnostic", string.Format("ret={0}", ret));
                        }
                        break;
                    case (int)Common.LinkMode.Lan:
                        // Over Lan, ERR31..ERR34 pass through unchanged. Every other value,
                        // SUCCESS included, goes through ConvNetErrorNo, so whether STA is set
                        // below depends on what that mapping returns for SUCCESS.
                        ret = (int)Net_Wifi_Diagnostic(out nResult, TIMEOUT_LAN);
                        if (ret == ERR31 || ret == ERR32 || ret == ERR33 || ret == ERR34)
                        {
                            Utility.writeTraceLog("Scn_Wifi_Diagnostic", string.Format("ret={0}",ret));
                        }
                        else
                        {
                            Utility.writeErrorLog("Scn_Wifi_Diagnostic", string.Format("ret={0} ErrorCode={1}", ret, nResult.ToString()));
                            ret = ConvNetErrorNo(ret, nResult);
                        }
                        break;
                    default:
                        return ret;
                }
            }
            else
            {
                System.Threading.Thread.Sleep(SRCH_INVL);
                // In non-Normal mode this method reports ERR31 after the wait, so the local mode
                // is not changed.
                ret = ERR31;
            }
            // Only SUCCESS switches the local mode to STA. ERR31..ERR34 returned by the scanner
            // leave it as it was.
            if (ret == SUCCESS)
            {
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            return ret;
        }
     
        /// <summary>
        /// クライアントプロファイルの診断指示
        /// </summary>
        /// <returns>
        /// 0:成功
        /// ERR01:要求を受けたスキャナと USB 通信できなかった
        /// 1:要求を受けたスキャナが動作中だった
        /// 7:パラメータ不正
        /// 9:要求を受けたスキャナが診断モードではない
        /// 20:要求を受けたスキャナにクライアントプロファイルがない
        /// ERR03:デバイスからの応答がなかったプロファイルが存在した
        /// ERR04:接続無しプロファイルが存在した
        /// ERR05:IP アドレス未設定(動的設定) プロファイルが存在した
        /// ERR06:認証エラーが発生したプロファイルが存在した
        /// ERR20:接続不可能だった SSID が存在した
        /// ERR21:IP アドレス未設計だった SSID が存在した
        /// ERR22:SSID の認証に失敗した
        /// ERR23:SSID の暗号化方版に失敗した
        /// ERR24:SSID の不整合があった
        /// ERR28:指定した ProfileNo 存在しなかった
        /// ERR31:指定した ProfileNo 存在しなかったが、他の有効なクライアントプロファイルにて正常終了した場合
        /// ERR32:指定した ProfileNo 存在しなかったが、他の有効なクライアントプロファイルにて接続不可を検知した場合
        /// ERR33:指定した ProfileNo 存在しなかったが、内に有効なクライアントプロファイルが無かった場合
        /// ERR34:指定した ProfileNo 存在しなかったが、他の有効なクライアントプロファイルにてエラーを検知した場合
        /// ERR39:無線 LAN 規格(IEEE802.11)エラー
        /// ERR40:電波状態エラー
        /// ERR41:タイムアウトエラー
        /// ERR59:本モデルで使用不可能な無線 LAN 規格(IEEE802.11)でエラー
        /// ERR68:モバイルアクセスポイントの使用不可能な無線 LAN 規格(IEEE802.11)でエラー
        /// </returns>
        public static int Scn_Profile_Check()
        {
            // On USB, each of the MAXPROFILE profile slots is checked in turn, with one row
            // per slot added to DgTable. Over WIFI, a single network call checks all profiles and
            // DgTable is not touched.
            int ret = SUCCESS;
            // As in the other Lan calls, nResult holds the network layer's detail code for logging
            // and for ConvNetErrorNo.
            uint nResult = 0;
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // ReConnect can be set inside the loop below and stays true for the rest of the
                // pass.
                Common.ReConnect = false;
                switch (Common.LinkType)
                {
                    // 接続方式がUSB
                    case (int)Common.LinkMode.Usb:
                        // The table is cleared before the loop. A full USB pass leaves exactly
                        // MAXPROFILE rows, and an early return leaves rows only for the slots
                        // before it.
                        Common.DgTable.Rows.Clear();
                        for (int i = 0; i < MAXPROFILE; i++)
                        {
                            // Slots below Common.PfNum have a row in Common.PfTable.
                            // UnderExtendMsg shows that row's Ssid through IDS_DIAG_NW, or is
                            // empty for unused slots.
                            if (i < Common.PfNum)
                            {
                                Common.UnderExtendMsg = string.Format(NorbeBex.Properties.Resources.IDS_DIAG_NW, Common.PfTable.Rows[i]["Ssid"].ToString());
                            }
                            else
                            {
                                Common.UnderExtendMsg = "";
                            }

                            if (i < Common.PfNum)
                            {
                                // The loop index i is passed as the profile number, so slot 0 is
                                // checked first.
                                ret = Usb_Profile_Check(i, TIMEOUT_802);
                                // If re-acquiring fails, the method returns at once, and DgTable
                                // keeps the rows of the earlier slots only.
                                if (ret == ERR01)
                                {
                                    Utility.writeErrorLog("Scn_Profile_Check", string.Format("(Usb_Profile_Check)[{0}] ret={1}", i, ret));
                                    Common.MacAddrBk = Common.MacAddr;
                                    ret = Scn_Possession_ConfigFile_Ex(0);
                                    if (ret == SUCCESS)
                                    {
                                        if (Common.MacAddrBk == Common.MacAddr)
                                        {
                                            ret = Usb_Profile_Check(i, TIMEOUT_802);
                                        }
                                        else
                                        {
                                            // Here the loop continues after a scanner change
                                            // instead of returning. The slot is recorded with the
                                            // re-acquire result, which is SUCCESS, and later
                                            // slots are checked against the new connection.
                                            Common.ReConnect = true;
                                        }
                                    }
                                    else
                                    {
                                        return ret;
                                    }
                                }

                                if (ret == ERR31 || ret == ERR32 || ret == ERR33 || ret == ERR34)
                                {
                                    Utility.writeTraceLog("Scn_Profile_Check", string.Format("(Usb_Profile_Check)[{0}] ret={1}", i, ret));
                                    if (ret == ERR31 || ret == ERR32 || ret == ERR33)
                                    {
                                        Scn_Device_Info();
                                        if (Common.IpType == "1" && Common.IpAddr == "0.0.0.0")
                                        {
                                            Utility.writeTraceLog("Scn_Profile_Check", "BAD IP-Address");
                                            System.Threading.Thread.Sleep(EasySetForm.IPWAIT);
                                            Scn_Device_Info();
                                            if (Common.IpType == "1" && Common.IpAddr == "0.0.0.0")
                                            {
                                                // -1 is not in the abort list below, so the slot is
                                                // stored with -1 and the loop goes on to the next
                                                // slot.
                                                ret = -1;
                                                Utility.writeTraceLog("Scn_Profile_Check", "BAD IP-Address Again");
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Utility.writeErrorLog("Scn_Profile_Check", string.Format("(Usb_Profile_Check)[{0}] ret={1}", i, ret));
                                }

                                // Any of these codes ends the whole check at once, and the later
                                // slots get no row. SUCCESS, ERR31..ERR34, ERR35, -1 and other
                                // unlisted codes such as ERR59 are recorded, and the loop
                                // continues.
                                if (ret == ERR01 || ret == 20 || ret == ERR03 || ret == ERR04 ||
                                    ret == ERR05 || ret == ERR06 || ret == 9 || ret == 1 ||
                                    ret == 7 || ret == ERR20 || ret == ERR21 || ret == ERR22 ||
                                    ret == ERR23 || ret == ERR24 || ret == ERR28 || ret == ERR39 ||
                                    ret == ERR40 || ret == ERR41 || ret == ERR68)
                                {
                                    return ret;
                                }
                            }
                            else
                            {
                                // Unused slots are never sent to the scanner and are recorded as
                                // ERR35.
                                ret = ERR35;
                            }

                            // DgTable expects the columns "Ssid" and "Ret". Each slot's row is
                            // added in slot order.
                            DataRow dr = Common.DgTable.NewRow();
                            if (i < Common.PfNum)
                            {
                                dr["Ssid"] = Common.PfTable.Rows[i]["Ssid"].ToString();
                            }
                            else
                            {
                                dr["Ssid"] = "";
                            }
                            dr["Ret"] = ret;

                            Common.DgTable.Rows.Add(dr);
                        }
                        // After the loop, ret holds the result of the last slot. With PfNum 2 and
                        // MAXPROFILE 5, slots 2..4 are ERR35, the method returns ERR35, and the
                        // mode switch below is skipped.
                        break;

                    // 接続方式がWIFI
                    case (int)Common.LinkMode.Lan:
                        // Over Lan, one call covers the profiles and no per-slot rows are written.
                        // ERR31..ERR34 pass through, and every other value is converted with the
                        // detail code.
                        ret = (int)Net_Profile_Check(out nResult, TIMEOUT_LAN);
                        if (ret == ERR31 || ret == ERR32 || ret == ERR33 || ret == ERR34)
                        {
                            Utility.writeTraceLog("Scn_Profile_Check", string.Format("(Net_Profile_Check)ret={0}", ret));
                        }
                        else
                        {
                            Utility.writeErrorLog("Scn_Profile_Check", string.Format("(Net_Profile_Check)ret={0} ErrorCode={1}", ret, nResult.ToString()));
                            ret = ConvNetErrorNo(ret, nResult);
                        }
                        break;
                    default:
                        return ret;
                }
            }
            else
            {
                // When Pmode is not OFF, Pflist picks one of three fixed sets of MAXPROFILE
                // rows. All other Pflist values leave DgTable empty. The literal indexes 0..4
                // require MAXPROFILE to be 5.
                string[] ssid = new string[MAXPROFILE];
                // nStatus holds the Ret value for each of the fixed rows, in step with ssid.
                int[] nStatus = new int[MAXPROFILE];
                // The table is cleared even when Pflist matches none of the three cases, which
                // leaves it empty.
                Common.DgTable.Rows.Clear();
                // Pflist 1 gives one named row with ERR31 followed by four empty rows with ERR35.
                // Each row waits SRCH_INVL, the same pace as one row per slot.
                if (NorbeBexMain.Pflist == 1)
                {
                    ssid[0] = "AP0001FXXXXXXXY";
                    nStatus[0] = ERR31;
                    ssid[1] = "";
                    nStatus[1] = ERR35;
                    ssid[2] = "";
                    nStatus[2] = ERR35;
                    ssid[3] = "";
                    nStatus[3] = ERR35;
                    ssid[4] = "";
                    nStatus[4] = ERR35;
                    for (int i = 0; i < MAXPROFILE; i++)
                    {
                        Common.UnderExtendMsg = ssid[i].ToString();
                        DataRow dr = Common.DgTable.NewRow();
                        dr["Ssid"] = ssid[i].ToString();
                        dr["Ret"] = nStatus[i];
                        Common.DgTable.Rows.Add(dr);
                        System.Threading.Thread.Sleep(SRCH_INVL);
                    }
                }
                else if (NorbeBexMain.Pflist == 2)
                {
                    ssid[0] = "";
                    nStatus[0] = ERR35;
                    ssid[1] = "";
                    nStatus[1] = ERR35;
                    ssid[2] = "";
                    nStatus[2] = ERR35;
                    ssid[3] = "";
                    nStatus[3] = ERR35;
                    ssid[4] = "";
                    nStatus[4] = ERR35;
                    for (int i = 0; i < MAXPROFILE; i++)
                    {
                        Common.UnderExtendMsg = ssid[i].ToString();
                        DataRow dr = Common.DgTable.NewRow();
                        dr["Ssid"] = ssid[i].ToString();
                        dr["Ret"] = nStatus[i];
                        Common.DgTable.Rows.Add(dr);
                        System.Threading.Thread.Sleep(SRCH_INVL);
                    }
                }
                else if (NorbeBexMain.Pflist == 3)
                {
                    ssid[0] = "AP0001FXXXXXXXY";
                    nStatus[0] = ERR31;
                    ssid[1] = "AP0002FXXXXXXXY";
                    nStatus[1] = ERR15;
                    ssid[2] = "AP0003FXXXXXXXY";
                    nStatus[2] = ERR34;
                    ssid[3] = "AP0004FXXXXXXXY";
                    nStatus[3] = ERR17;
                    ssid[4] = "AP0005FXXXXXXXY";
                    nStatus[4] = ERR59;
                    for (int i = 0; i < MAXPROFILE; i++)
                    {
                        Common.UnderExtendMsg = ssid[i].ToString();
                        DataRow dr = Common.DgTable.NewRow();
                        dr["Ssid"] = ssid[i].ToString();
                        dr["Ret"] = nStatus[i];
                        Common.DgTable.Rows.Add(dr);
                        System.Threading.Thread.Sleep(SRCH_INVL);
                    }
                }
                // The method waits once more and returns ERR31 whatever Pflist is, so the local
                // mode is never changed in this mode.
                System.Threading.Thread.Sleep(SRCH_INVL);
                ret = ERR31;
            }

            // On USB this is true only when the last slot itself returned SUCCESS.
            if (ret == SUCCESS)
            {
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            return ret;
        }

        /// <summary>
        /// 指定クライアントの接続指定
        /// </summary>
        /// <param name="PfNo"></param>
        /// <returns>
        /// 戻り値、以下のいずれかの値が返ります。 
        /// 0:成功 
        /// ERR01:要求を受けたスキャナと USB 通信できなかった
        /// 1:要求を受けたスキャナが動作中だった
        /// 7:パラメータ不正
        /// 9:要求を受けたスキャナが診断モードではない
        /// 20:要求を受けたスキャナにクライアントプロファイルがない
        /// ERR03:デバイスからの応答がなかったプロファイルが存在した
        /// ERR04:接続無しプロファイルが存在した
        /// ERR05:IP アドレス未設定(動的設定) プロファイルが存在した
        /// ERR06:認証エラーが発生したプロファイルが存在した
        /// ERR20:接続不可能だった SSIDが存在した
        /// ERR21:IP アドレス未設計だった SSID が存在した
        /// ERR22:SSIDの認証に失敗した
        /// ERR23:SSIDの暗号化方版に失敗した
        /// ERR24:SSIDの不整合があった
        /// ERR28:指定した ProfileNo 存在しなかった
        /// ERR31:指定した ProfileNo 存在しなかったが、他の有効なクライアントプロファイルにて正常終了した場合
        /// ERR32:指定した ProfileNo 存在しなかったが、他の有効なクライアントプロファイルにて接続不可を検知した場合
        /// ERR33:指定した ProfileNo 存在しなかったが、内に有効なクライアントプロファイルが無かった場合
        /// ERR34:指定した ProfileNo 存在しなかったが、他の有効なクライアントプロファイルにてエラーを検知した場合
        /// ERR39:無線 LAN 規格(IEEE802.11)エラー
        /// ERR40:電波状態エラー
        /// ERR41:タイムアウトエラー
        /// ERR59:本モデルで使用不可能な無線 LAN 規格(IEEE802.11)でエラー
        /// ERR68:モバイルアクセスポイントの使用不可能な無線 LAN 規格(IEEE802.11)でエラー
        /// </returns>
        public static int Scn_Profile_Check_No(int PfNo)
        {
            // Only USB is handled. The WIFI and default cases return SUCCESS without
            // contacting the scanner and without changing the local mode.
            int ret = SUCCESS;
            // The result follows the same code table as Scn_Profile_Check but covers a single
            // profile, with no DgTable rows and no IP recheck.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;
                switch (Common.LinkType)
                {
                    case (int)Common.LinkMode.Usb:
                        // PfNo is passed straight to Usb_Profile_Check as the slot index. No range
                        // check is made here.
                        ret = Usb_Profile_Check(PfNo, TIMEOUT_802);
                        // The recovery is the same as the other USB calls: retry only if the MAC
                        // is unchanged, otherwise return SUCCESS with ReConnect set.
                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_Profile_Check_No", string.Format("ProfileNo={0} ret={1}", PfNo, ret));
                            Common.MacAddrBk = Common.MacAddr;
                            ret = Scn_Possession_ConfigFile_Ex(0);
                            if (ret == SUCCESS)
                            {
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    ret = Usb_Profile_Check(PfNo, TIMEOUT_802);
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

                        // After logging, the USB result is returned as it is, without conversion.
                        if (ret == ERR31 || ret == ERR32 || ret == ERR33 || ret == ERR34)
                        {
                            Utility.writeTraceLog("Scn_Profile_Check_No", string.Format("ProfileNo={0} ret={1}",PfNo, ret));
                        }
                        else
                        {
                            Utility.writeErrorLog("Scn_Profile_Check_No", string.Format("ProfileNo={0} ret={1}", PfNo, ret));
                        }
                        break;
                    case (int)Common.LinkMode.Lan:
                        return ret;
                    default:
                        return ret;
                }
            }
            else
            {
                // In non-Normal mode the result is ERR31 after the wait, so STA is not set.
                System.Threading.Thread.Sleep(SRCH_INVL);
                ret = ERR31;
            }
            // The mode switch is reached only from the USB branch or the wait branch, and only
            // SUCCESS triggers it.
            if (ret == SUCCESS)
            {
                SetWifiModeLocal((int)Common.WifiMode.STA);
            }
            return ret;
        }

        /// <summary>
        /// スキャナの登録クライアント情報をクリアと各種設定情報の初期化
        /// </summary>
        /// <returns>
        /// 戻り値、以下のいずれかの値が返ります。 
        /// 0:成功 
        /// ERR01:要求を受けたスキャナと USB 通信できなかった
        /// ERR06:要求を受けたスキャナへの通信が認証エラーだった(SetupID/SetupPassWord が一致しない)
        /// </returns>
        public static int Scn_Setting_Init()
        {
            // On success this method sets the local mode to AP, while the other setting calls here
            // set STA.
            int ret = SUCCESS;
            uint nResult = 0;
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // ReConnect is reset so that either USB recovery below can report a rebuilt link.
                Common.ReConnect = false;
                switch (Common.LinkType)
                {
                    case (int)Common.LinkMode.Usb:
                        ret = Usb_Setting_Init(TIMEOUT);
                        // A first-stage ERR01 uses the MAC-checked recovery, and a changed scanner
                        // returns SUCCESS with ReConnect set before any reset is sent to it.
                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_Setting_Init", string.Format("(Usb_Setting_Init)ret={0}", ret));
                            Common.MacAddrBk = Common.MacAddr;
                            ret = Scn_Possession_ConfigFile_Ex(0);
                            if (ret == SUCCESS)
                            {
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    ret = Usb_Setting_Init(TIMEOUT);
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

                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Setting_Init", string.Format("(Usb_Setting_Init)ret={0}", ret));
                            return ret;
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Setting_Init", string.Format("(Usb_Setting_Init)ret={0}", ret));
                        }

                        // The second stage runs only when Utility.IsNewScanVersion("PCWIFI") is
                        // true, and only after the first stage has succeeded.
                        if (Utility.IsNewScanVersion("PCWIFI"))
                        {
                            ret = Usb_WifiConnectPC_Init(TIMEOUT);
                            // Here recovery sets ReConnect and retries after any successful
                            // re-acquire, without comparing MAC addresses.
                            if (ret == ERR01)
                            {
                                Utility.writeErrorLog("Scn_Setting_Init", string.Format("(Usb_WifiConnectPC_Init)ret={0}", ret));
                                ret = Scn_Possession_ConfigFile_Ex(0);
                                if (ret == SUCCESS)
                                {
                                    Common.ReConnect = true;
                                    ret = Usb_WifiConnectPC_Init(TIMEOUT);
                                }
                                else
                                {
                                    return ret;
                                }
                            }
                            // ERR06 from Usb_WifiConnectPC_Init is logged as trace and treated as
                            // SUCCESS, so it neither stops the method nor blocks the switch to AP.
                            if (ret == ERR06)
                            {
                                Utility.writeTraceLog("Scn_Setting_Init", string.Format("(Usb_WifiConnectPC_Init)ret={0}", ret));
                                ret = SUCCESS;
                            }
                            if (ret != SUCCESS)
                            {
                                Utility.writeErrorLog("Scn_Setting_Init", string.Format("(Usb_WifiConnectPC_Init)ret={0}", ret));
                                return ret;
                            }
                            else
                            {
                                Utility.writeTraceLog("Scn_Setting_Init", string.Format("(Usb_WifiConnectPC_Init)ret={0}", ret));
                            }
                        }
                        break;
                    case (int)Common.LinkMode.Lan:
                        // Over Lan, a failure is converted but not returned early. The method
                        // falls through to the final check, so the AP switch depends on what
                        // ConvNetErrorNo returns.
                        ret = (int)Net_Setting_Init(out nResult, TIMEOUT_LAN);
                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Setting_Init", string.Format("(Net_Setting_Init)ret={0} ErrorCode={1}", ret, nResult.ToString()));
                            ret = ConvNetErrorNo(ret, nResult);
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Setting_Init", string.Format("(Net_Setting_Init)ret={0}", ret));
                        }
                        break;
                    default:
                        return ret;
                }
            }
            else
            {
                // In non-Normal mode ret stays SUCCESS, so the local mode still becomes AP.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            // AP is recorded locally only after the reset succeeded on the chosen link or after
            // the wait branch.
            if (ret == SUCCESS)
            {
                SetWifiModeLocal((int)Common.WifiMode.AP);
            }
            return ret;
        }

        /// <summary>
        /// スキャナのロック解除指示
        /// </summary>
        /// <returns></returns>
        public static int Scn_Unlock_Device()
        {
            // There is no ReConnect reset and no ERR01 retry. In non-Normal mode SUCCESS is
            // returned at once, with no wait.
            int ret = SUCCESS;
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                switch (Common.LinkType)
                {
                    case (int)Common.LinkMode.Usb:
                        // The USB result is logged and returned unchanged, with no change to the
                        // local mode.
                        ret = Usb_Unlock_Device();
                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Unlock_Device", string.Format("(Usb_Unlock_Device)ret={0}", ret));
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Unlock_Device", string.Format("(Usb_Unlock_Device)ret={0}", ret));
                        }
                        break;
                    case (int)Common.LinkMode.Lan:
                        // Over WIFI, nothing is sent and SUCCESS is returned.
                        return ret;
                    default:
                        return ret;
                }
            }
            return ret;
        }

        /// <summary>
        /// モバイルアクセスポイント用設定情報などの取得・保存
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static int Scn_Get_File(String file)
        {
            // The file is always fetched over USB, whatever LinkType is set to. When Pmode is not
            // OFF, nothing is fetched and SUCCESS is returned at once.
            int ret = SUCCESS;
            // The file name is passed straight to Usb_Get_File with TIMEOUT, and there is no
            // re-acquire on ERR01.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                ret = Usb_Get_File(file, TIMEOUT);
                if (ret != SUCCESS)
                {
                    // Both log entries use the tag "Usb_Get_File", not the method's own name.
                    Utility.writeErrorLog("Usb_Get_File", string.Format("ret={0}", ret));
                }
                else
                {
                    Utility.writeTraceLog("Usb_Get_File", string.Format("ret={0}", ret));
                }
            }
            return ret;
        }

        /// <summary>
        /// スキャナ検索(非同期実行・コールバックあり)
        /// </summary>
        /// <param name="cast"></param>
        /// <param name="ipAddr"></param>
        /// <param name="maxSearchMSec"></param>
        /// <returns></returns>
        public static int Scn_StartSearchWifiScanner(int cast, String ipAddr, int maxSearchMSec)
        {
            // The result is 0 unless the network call is made, so non-Normal mode reports success
            // after the wait.
            int ret = 0;
            // wk is the address actually sent. It starts as ipAddr and is cleared only for
            // broadcast.
            String wk = ipAddr;
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // For CastMode.Broad the address is replaced with null, so ipAddr has no effect.
                // Every other cast value sends ipAddr as given.
                if(cast == (int)CastMode.Broad)
                {
                    wk = null;
                }
                Utility.writeTraceLog("Scn_StartSearchWifiScanner", "Start>>");
                // The call only starts the search. SRCH_INVL, the literal 3 and maxSearchMSec are
                // passed through, and results are read later with Scn_GetSearchScanner.
                ret = (int)Net_StartSearchWifiScanner(cast, wk, SRCH_INVL, 3, maxSearchMSec);
                if (ret != SUCCESS)
                {
                    Utility.writeErrorLog("Scn_StartSearchWifiScanner", string.Format("(Net_StartSearchWifiScanner)ret={0} cast={1} ip={2} SearchSec={3}", ret, cast, wk, maxSearchMSec));
                }
                else
                {
                    Utility.writeTraceLog("Scn_StartSearchWifiScanner", string.Format("(Net_StartSearchWifiScanner)ret={0} cast={1} ip={2} SearchSec={3}", ret, cast, wk, maxSearchMSec));
                }
            }
            else
            {
                // In non-Normal mode nothing is started. The method only waits, and the result
                // stays 0.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            return ret;
        }

        /// <summary>
        /// スキャナ検索結果を取得
        /// </summary>
        /// <returns></returns>
        public static int Scn_GetSearchScanner()
        {
            int ret = 0;

            // sb is filled only in the non-Normal branch. data is the buffer that
            // Net_GetSearchScanner fills, sized SCNMAXLENGTH.
            StringBuilder sb = new StringBuilder(SCNMAXLENGTH);
            Byte[] data = new Byte[SCNMAXLENGTH];
            DataRow dr;
            int iStatus, iVer, iConnect;
            string iHostIP = "";
            string strTmp, strBuf;
            string[] strSp;
            int nScnNum, index, i;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // The buffer is filled in place. Its trailing NUL bytes are trimmed before logging
                // and before parsing.
                ret = (int)Net_GetSearchScanner(data);
                if (ret != SUCCESS)
                {
                    Utility.writeErrorLog("Scn_GetSearchScanner", string.Format("(Net_GetSearchScanner)ret={0}", ret));
                    // The raw text is logged on both failure and success, which shows the exact
                    // tab-separated record read by the parser.
                    Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(data).TrimEnd((char)0x00));
                }
                else
                {
                    Utility.writeTraceLog("Scn_GetSearchScanner", string.Format("(Net_GetSearchScanner)ret={0}", ret));
                    Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(data).TrimEnd((char)0x00));
                }
            }
            else
            {
                // Scanlist chooses fixed text in the same tab-separated layout the parser reads. 1
                // gives a count of 1 with one record, 2 gives a count of 0, and 3 gives a count of
                // 8 with eight records.
                if (NorbeBexMain.Scanlist == 1)
                {
                    sb.Append("1\t56454E53\t0000\t0005\tFFFFFFFF\t123.456.789.012\t");
                    sb.Append("0000CFE2\t0000CFE3\t01.23.45.67.89.01\t00000001\t");
                    sb.Append("iX100_PROT0001\tScanSnap iX100  \t111.222.333.444\tFFFFFFFFFFFFFFFF");
                }
                else if (NorbeBexMain.Scanlist == 2)
                {
                    sb.Append("0");
                }
                else if (NorbeBexMain.Scanlist == 3)
                {
                    sb.Append("8\t56454E53\t0000\t0005\tFFFFFFFF\t123.456.789.012\t");
                    sb.Append("0000CFE2\t0000CFE3\t01.23.45.67.89.01\t00000001\t");
                    sb.Append("iX100_PROT0001\tScanSnap iX100  \t111.222.333.444\tFFFFFFFFFFFFFFFF\t");
                    sb.Append("56454E53\t0001\t0005\tFFFFFFFF\t192.168.11.012\t");
                    sb.Append("0000CFE2\t0000CFE3\t00:01:02:03:04:05\t00000001\t");
                    sb.Append("iX100_PROT0002\tScanSnap iX100  \t111.222.333.444\tFFFFFFFFFFFFFFFF\t");
                    sb.Append("56454E53\t0000\t0005\tFFFFFFFF\t192.168.11.013\t");
                    sb.Append("0000CFE2\t0000CFE3\t00:01:02:03:04:06\t00000002\t");
                    sb.Append("iX100_PROT0003\tScanSnap iX100  \t111.222.333.444\tFFFFFFFFFFFFFFFF\t");
                    sb.Append("56454E53\t0000\t0005\tFFFFFFFF\t192.168.11.014\t");
                    sb.Append("0000CFE2\t0000CFE3\t00:01:02:03:04:07\t00000003\t");
                    sb.Append("iX100_PROT0004\tScanSnap iX100  \t111.222.333.444\tFFFFFFFFFFFFFFFF\t");
                    sb.Append("56454E53\t0000\t0005\tFFFFFFFF\t192.168.11.015\t");
                    sb.Append("0000CFE2\t0000CFE3\t00:01:02:03:04:08\t00000004\t");
                    sb.Append("iX100_PROT0005\tScanSnap iX100  \t111.222.333.444\tFFFFFFFFFFFFFFFF\t");
                    sb.Append("56454E53\t0000\t0005\tFFFFFFFF\t192.168.11.016\t");
                    sb.Append("0000CFE2\t0000CFE3\t00:01:02:03:04:09\t00000005\t");
                    sb.Append("iX100_PROT0006\tScanSnap iX100  \t111.222.333.444\tFFFFFFFFFFFFFFFF\t");
                    sb.Append("56454E53\t0000\t0005\tFFFFFFFF\t192.168.11.017\t");
                    sb.Append("0000CFE2\t0000CFE3\t00:01:02:03:04:10\t00000000\t");
                    sb.Append("iX500_PROT0001\tScanSnap iX500  \t111.222.333.444\tFFFFFFFFFFFFFFFF\t");
                    sb.Append("56454E53\t0000\t0004\tFFFFFFFF\t192.168.11.018\t");
                    sb.Append("0000CFE2\t0000CFE3\t00:01:02:03:04:11\t00000000\t");
                    sb.Append("iX500_PROT0002\tScanSnap iX500  \t111.222.333.444\tFFFFFFFFFFFFFFFF");
                }
                // data is replaced with a new array sized to this text, so SCNMAXLENGTH does not
                // limit it. ret stays 0, so parsing runs.
                data = System.Text.Encoding.UTF8.GetBytes(sb.ToString());
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            // 通信正常
            if (ret == SUCCESS)
            {
                try
                {
                    // Field 0 is the record count, and each record then takes 13 tab-separated
                    // fields. Record k starts at index 1+13k, and its first field is skipped by
                    // the index++ at the top of the loop.
                    strBuf = System.Text.Encoding.UTF8.GetString(data).TrimEnd((char)0x00);
                    strSp = strBuf.Split('\t');
                    // Common.ScnNum takes the count before any record is read. If parsing throws
                    // later, it can be larger than the number of rows actually added.
                    nScnNum = int.Parse(strSp[0]);
                    Common.ScnNum = nScnNum;
                    // The table is cleared only after the count parses, so an unreadable count
                    // leaves the earlier rows in place.
                    Common.ScnTable.Rows.Clear();
                    index = 1;
                    for (i = 0; i < nScnNum; i++)
                    {
                        dr = Common.ScnTable.NewRow();
                        index++;
                        // Con, Ver, Pass and Status are read as hex with AllowHexSpecifier. "0005"
                        // gives 5, and "FFFFFFFF" gives -1 as an int.
                        iConnect = int.Parse(strSp[index++], System.Globalization.NumberStyles.AllowHexSpecifier);
                        dr["Con"] = iConnect;
                        iVer = int.Parse(strSp[index++], System.Globalization.NumberStyles.AllowHexSpecifier);
                        dr["Ver"] = iVer;
                        dr["Pass"] = int.Parse(strSp[index++], System.Globalization.NumberStyles.AllowHexSpecifier);
                        dr["Ip"] = strSp[index++];
                        // The two port fields are read past but not stored.
                        index++;                    // Req.PortNo
                        index++;                    // Sds.PortNo
                        // The MAC text is kept in strTmp, because it also picks the signal-level
                        // image below.
                        strTmp = strSp[index++];
                        dr["Mac"] = strTmp;
                        iStatus = int.Parse(strSp[index++], System.Globalization.NumberStyles.AllowHexSpecifier);
                        dr["Status"] = iStatus;
                        dr["Name"] = strSp[index++];
                        dr["Model"] = strSp[index++];
                        iHostIP = strSp[index++];
                        dr["Hostip"] = iHostIP;
                        dr["Hostid"] = strSp[index++];
                        // Only the model string matched here (after Trim removes the trailing
                        // spaces) gets status-based icons. Other models get ico_tl_wifi4, and
                        // versions below 5 of this model get ico_tl_wifi2_100.
                        if (dr["Model"].ToString().Trim() == "ScanSnap iX100")
                        {
                            if (iVer >= 5)
                            {
                                // Statuses 1 to 4 share ico_tl_wifi1_100. Status 5 with Con 1 gets
                                // Utility.GetScanWifiLvlImage of the MAC field, and any other
                                // status or Con value gets ico_tl_wifi2_100. For example, Con 0,
                                // Ver 5, Status 1 gives ico_tl_wifi1_100.
                                switch (iStatus)
                                {
                                    case 1:
                                        dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi1_100;    // 初期化中
                                        break;
                                    case 2:
                                        dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi1_100;    // ロック中
                                        break;
                                    case 3:
                                        dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi1_100;    // 診断中
                                        break;
                                    case 4:
                                        dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi1_100;    // 省電力中
                                        break;
                                    case 5:
                                        if (iConnect == 1)
                                        {
                                            dr["Set"] = Utility.GetScanWifiLvlImage(strTmp);                         // レディ中
                                        }
                                        else
                                        {
                                            dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi2_100;    // レディ中
                                        }
                                        break;
                                    case 6:
                                        dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi2_100;
                                        break;
                                    default:
                                        dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi2_100;
                                        break;
                                }
                            }
                            else
                            {
                                dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi2_100;
                            }
                        }
                        else
                        {
                            dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi4;          // 未対応スキャナ
                        }
                        // Other 0 marks a found scanner. The extra row added after the loop has
                        // Other 1.
                        dr["Other"] = 0;
                        Common.ScnTable.Rows.Add(dr);
                    }
                    // 手設定スキャナが一つあり
                    {
                        // One row named IDS_OTHER_SCAN always follows the found scanners, so a
                        // full parse leaves ScnNum+1 rows in ScnTable.
                        dr = Common.ScnTable.NewRow();
                        dr["Name"] = NorbeBex.Properties.Resources.IDS_OTHER_SCAN;
                        dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi1_100;
                        dr["Other"] = 1;
                        Common.ScnTable.Rows.Add(dr);
                    }
                }
                catch (Exception e)
                {
                    // Any parse error, such as a missing field or a non-hex value, is logged only
                    // as a warning. The rows added before it stay, the IDS_OTHER_SCAN row is not
                    // added, and ret is still returned as SUCCESS.
                    String str = e.GetType().FullName + ":" + e.Message;
                    Utility.writeWarningLog("Scn_GetSearchScanner", str);
                }
            }
            // 通信時にエラー
            else
            {
                // When the network read fails, the count is reset to 0, and the table holds only
                // the IDS_OTHER_SCAN row, so that row is still offered.
                Common.ScnNum = 0;
                Common.ScnTable.Rows.Clear();
                // 手設定スキャナが一つあり
                {
                    dr = Common.ScnTable.NewRow();
                    dr["Name"] = NorbeBex.Properties.Resources.IDS_OTHER_SCAN;
                    dr["Set"] = NorbeBex.Properties.Resources.ico_tl_wifi1_100;
                    dr["Other"] = 1;
                    Common.ScnTable.Rows.Add(dr);
                }
            }
            // The returned code is the network read result, not the parse result.
            return ret;
        }

        /// <summary>
        /// スキャナ検索中止指示
        /// </summary>
        /// <returns></returns>
        public static int Scn_CancelSearchScanner()
        {
            // This stops the search that Scn_StartSearchWifiScanner started. In non-Normal mode it
            // only waits and returns SUCCESS.
            int ret = SUCCESS;
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Utility.writeTraceLog("Scn_CancelSearchScanner", "Start>>");
                // The network result is logged and returned unchanged, with no ConvNetErrorNo
                // mapping.
                ret = (int)Net_CancelSearchScanner();
                if (ret != SUCCESS)
                {
                    Utility.writeErrorLog("Scn_CancelSearchScanner", string.Format("ret={0}", ret));
                }
                else
                {
                    Utility.writeTraceLog("Scn_CancelSearchScanner", string.Format("ret={0}", ret));
                }
            }
            else
            {
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            return ret;
        }
    }
}
