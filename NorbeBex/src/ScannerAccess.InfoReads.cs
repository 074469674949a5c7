/*
 * Reads scanner, access-point and profile information over USB or LAN and stores the results in
 * shared Common fields and in Common.PfTable. In any mode other than Normal, each reader builds a
 * fixed tab-separated record and sleeps for SRCH_INVL instead of talking to a device. In Normal
 * mode each reader picks its transfer call from Common.LinkType. When a USB call returns ERR01,
 * the reader reloads the configuration through Scn_Possession_ConfigFile_Ex(0) and sets
 * Common.ReConnect when the stored MAC address changes. Replies are split on tabs, and each field
 * is copied into Common by its fixed position, so the layouts here must match the scanner's field
 * order.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    /// <summary>
    /// スキャナアクセスクラス
    /// </summary>
    partial class ScannerAccess
    {

        #region スキャナ情報取得 Scn_Device_Info
        /// <summary>
        /// スキャナ情報取得
        /// </summary>
        /// <param name="-">なし</param>
        /// <returns>処理結果(0:正常、0以外:異常)</returns>
        /********************************************************************************
        Function   : Scn_Device_Info
        Description: スキャナ情報取得
        Parameter  : なし
        flowchart  : 
        ********************************************************************************/
        public static Int32 Scn_Device_Info()
        {
            // ret is the value returned to the caller, where 0 means success. It stays 0 on paths
            // that never call a device, such as an unknown link type.
            Int32 ret = 0;
            UInt32 errCd = 0;

            // Older firmware fills the StringBuilder name, while the other readers fill the byte
            // buffer deviceData. The parse below reads whichever one the version checks select.
            StringBuilder name = new StringBuilder(MAXLENGTH);
            StringBuilder profileData = new StringBuilder(MAXLENGTH);
            Byte[] deviceData = new Byte[MAXLENGTH];
            string val;
            string[] vals;
            string sFunction = string.Empty;
            // Selects the list of field positions that ChgPwdMask_Ex masks before data is logged.
            // Only the Normal-mode logging reads it, so the other branch leaves it unassigned.
            Int32[] PwdAryTmp;
            string exMsg;

            try
            {

                // Any mode other than Normal skips all device I/O and uses the canned records in
                // the else branch.
                if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
                {
                    // Cleared at the start so that only this call can leave ReConnect set. It
                    // becomes true again only when a configuration reload finds a different MAC
                    // address.
                    Common.ReConnect = false;

                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        // DIRECT is tested before 8021X, so a scanner that passes both checks
                        // takes this branch and reads according to its Wi-Fi mode.
                        if (Utility.IsNewScanVersion("DIRECT"))
                        {
                            //スキャナ情報
                            if (Common.Ap_InfoForce == false)
                            {
                                //AP情報再取得のみ実施するか
                                ret = Scn_Get_WifiMode();
                                // When Common.Ap_InfoForce is true, Scn_Get_WifiMode is skipped
                                // and ret stays 0, so the Common.Ap_WifiMode value already stored
                                // picks the branch below. After the call, a set ReConnect flag
                                // returns right away with that call's result.
                                if (Common.ReConnect == true)
                                {
                                    //情報設定ファイル再取得前提でエラーの場合
                                    return ret;
                                }
                            }
                            // A nonzero result from Scn_Get_WifiMode is returned as-is, and
                            // nothing is read from the device.
                            if (ret == 0)
                            {
                                //スキャナ情報
                                if (Common.Ap_WifiMode == (int)Common.WifiMode.AP)
                                {
                                    //AP時１
                                    ret = Usb_Ap_System_Info(deviceData, TIMEOUT);
                                    sFunction = "Usb_Ap_System_Info";
                                    // The AP reply uses the same position list, PwdAry4, as
                                    // Scn_Ap_System_Info, because both parse the same 19-field
                                    // layout.
                                    PwdAryTmp = PwdAry4;
                                }
                                else
                                {
                                    //インフラまたは既存時０
                                    ret = Usb_Device_Info_8021X(deviceData, TIMEOUT);
                                    sFunction = "Usb_Device_Info_8021X";
                                    PwdAryTmp = PwdAry1;
                                }
                            }
                            else
                            {
                                return ret;
                            }
                        }
                        else if (Utility.IsNewScanVersion("8021X"))
                        {
                            //スキャナ情報
                            ret = Usb_Device_Info_8021X(deviceData, TIMEOUT);
                            sFunction = "Usb_Device_Info_8021X";
                            PwdAryTmp = PwdAry1;
                        }
                        else
                        {
                            // Neither DIRECT nor 8021X applies here. Firmware that passes the
                            // "0E00" check replies into the byte buffer, and older firmware
                            // replies into the StringBuilder.
                            if (Utility.IsNewVersion("0E00"))
                            {
                                //スキャナ情報
                                ret = Usb_Device_InfoW(deviceData, TIMEOUT);
                                sFunction = "Usb_Device_InfoW";
                            }
                            else
                            {
                                //スキャナ情報
                                ret = Usb_Device_Info(name, TIMEOUT);
                                sFunction = "Usb_Device_Info";
                            }
                            PwdAryTmp = PwdAry0;
                        }
                        // On ERR01 this reader reloads the configuration but does not repeat the
                        // transfer. It returns the reload result directly, so no field is parsed,
                        // and the scanner fields in Common keep their previous values even when 0
                        // is returned.
                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_Device_Info", string.Format("(" + sFunction + ")ret={0}", ret));

                            // The current MAC address is kept because the reload can replace
                            // Common.MacAddr. Comparing the two afterwards tells whether a
                            // different scanner now answers.
                            Common.MacAddrBk = Common.MacAddr;      //据え置くのはMAC ADDRESS

                            ret = Scn_Possession_ConfigFile_Ex(0);

                            if (ret == 0)
                            {
                                //MACアドレスが異なる場合は内部的に再スキャン
                                if (Common.MacAddrBk != Common.MacAddr)
                                {
                                    // For example, if the backup is 00:01:02:03:04:05 and the
                                    // reload stores another address, ReConnect becomes true and
                                    // the caller sees the reload's 0 with the flag set.
                                    Common.ReConnect = true;
                                }
                                return ret;
                            }
                            return ret;
                        }
                        // The log picks the dump source only through the "0E00" check, so on newer
                        // firmware the byte buffer is dumped and on older firmware the
                        // StringBuilder is dumped.
                        if (ret != 0)
                        {
                            Utility.writeErrorLog("Scn_Device_Info", string.Format("(" + sFunction + ")ret={0}", ret));
                            if (Utility.IsNewVersion("0E00"))
                            {
                                // TrimEnd(char.MinValue) removes the zero bytes left after the
                                // reply in the MAXLENGTH buffer, so only the received text is
                                // logged.
                                Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(deviceData).TrimEnd(char.MinValue), PwdAryTmp));
                            }
                            else
                            {
                                Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(name.ToString(), PwdAryTmp));
                            }
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Device_Info", string.Format("(" + sFunction + ")ret={0}", ret));
                            if (Utility.IsNewVersion("0E00"))
                            {
                                Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(deviceData).TrimEnd(char.MinValue), PwdAryTmp));
                            }
                            else
                            {
                                Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex(name.ToString(), PwdAryTmp));
                            }
                        }
                    }
                    else if (Common.LinkType == (int)Common.LinkMode.Lan)
                    {
                        // Over LAN the Wi-Fi mode is always queried, because Ap_InfoForce is not
                        // consulted on this path.
                        ret = Scn_Get_WifiMode();               //LAN用

                        if (ret == 0)
                        {
                            //スキャナ情報
                            if (Common.Ap_WifiMode == (int)Common.WifiMode.AP)
                            {
                                //AP時１
                                ret = (Int32)Net_Ap_System_Info(out errCd, deviceData, TIMEOUT_LAN);
                                sFunction = "Net_Ap_System_Info";
                                PwdAryTmp = PwdAry4;
                            }
                            else
                            {
                                //インフラまたは既存
                                ret = (Int32)Net_Device_Info_8021X(out errCd, deviceData, TIMEOUT_LAN);
                                sFunction = "Net_Device_Info_8021X";
                                PwdAryTmp = PwdAry1;
                            }
                        }
                        else
                        {
                            return ret;
                        }

                        if (ret != 0)
                        {
                            Utility.writeErrorLog("Scn_Device_Info", string.Format("(" + sFunction + ")ret={0} ErrorCode={1}", ret, errCd.ToString()));
                            Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(deviceData).TrimEnd(char.MinValue), PwdAryTmp));
                            // The raw result and the network error code errCd are combined by
                            // ConvNetErrorNo, and that value is what the caller receives.
                            ret = ConvNetErrorNo(ret, errCd);
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Device_Info", string.Format("(" + sFunction + ")ret={0}", ret));
                            Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(deviceData).TrimEnd(char.MinValue), PwdAryTmp));
                        }
                    }
                    else
                    {
                        // A link type that is neither USB nor LAN returns 0 without reading
                        // anything or changing Common.
                        return ret;
                    }
                }
                else
                {
                    //スキャナ情報
                    if (NorbeBexMain.ScanVer == 3 || NorbeBexMain.ScanVer == 4 || NorbeBexMain.ScanVer == 5)
                    {
                        //iX150
                        if (NorbeBexMain.ScanVer == 3)
                        {
                            Common.ScanVer = "01.03";
                        }
                        if (NorbeBexMain.ScanVer == 4)
                        {
                            Common.ScanVer = "02.01";
                        }
                        if (NorbeBexMain.ScanVer == 5)
                        {
                            Common.ScanVer = "02.02";
                        }

                        // In STA mode the canned record has 23 tab fields, which is the 8021X
                        // layout parsed below. Otherwise it has 19 fields in the AP layout, ending
                        // with the port 53220.
                        if (Common.Ap_WifiMode == (int)Common.WifiMode.STA)
                        {
                            //ScanSnap-iX50
                            name.Append("ScanSnap-iX500\t" + Common.ScanVer + "\tWPA2-PSK_AES\tWPA2\tAES\t\t\t0001\t00:01:02:03:04:05\tManaged\t2\t1\t3\t-50\tIEEE802.11n\t1\t"
                            + "10.233.139.100\t255.255.255.0\t10.233.139.1\t1\t0123\t1\t53220");
                        }
                        else
                        {
                            //iX100
                            name.Append("iX100-0000000000\t0\tWPA2\tAES\t12345678\t6\t1\t00:01:02:03:04:05\t192.168.0.1\t255.255.255.0\t1\t24\t192.168.0.101\t192.168.0.200\t"
                                + "iX100-0000000000\t1\t0000\t1\t53220");
                        }
                    }
                    else if (NorbeBexMain.ScanVer == 2)
                    {
                        //pcパターン２
                        name.Append("iX500-A09B000123\t01.02\tAP0001FXXXXXXXY\tSHARED\tWEP\tSEQKEY12345\t00:01:02:03:04:05\tManaged\t2\t1\t3\t50\tIEEE802.11n\t1\t"
                            + "10.233.139.200\t255.255.255.0\t10.233.139.1\t1\t0123\t0\t");
                        // That record ends in a tab, so splitting it gives 21 fields, with an
                        // empty field 20 that becomes an empty IniPort in the legacy layout.
                        Common.ScanVer = "01.02";
                    }
                    else
                    {
                        name.Append("iX500-A09B000123\t01.01\tAP0001FXXXXXXXY\tSHARED\tWEP\tSEQKEY12345\t00:01:02:03:04:05\tManaged\t2\t1\t3\t50\tIEEE802.11n\t1\t"
                            + "10.233.139.200\t255.255.255.0\t10.233.139.1\t1\t0123\t0\t");
                        Common.ScanVer = "01.01";
                    }

                    // deviceData is rebuilt from name, so the parse finds the same record whether
                    // it reads the byte buffer or the StringBuilder.
                    deviceData = Encoding.UTF8.GetBytes(name.ToString());
                    // Stands in for the time a real device request takes, so callers see a similar
                    // delay in this mode.
                    Thread.Sleep(SRCH_INVL);
                }

                if (ret == 0)
                {
                    //プロファイル番号も強制的に取得して、最後に取得した番号を共通情報に入れておく
                    if (Utility.IsNewScanVersion("PROFILE"))
                    {
                        // The result is ignored. The call only refreshes Common.ConnPfNo with the
                        // profile number currently in use.
                        Scn_Get_ProfileNo();
                    }

                    // The source is chosen in the same order as the replies were produced: 8021X
                    // and 0E00 firmware reply as bytes, and older firmware replies into the
                    // StringBuilder.
                    if (Utility.IsNewScanVersion("8021X"))
                    {
                        val = Encoding.UTF8.GetString(deviceData).TrimEnd(char.MinValue);
                    }
                    else if (Utility.IsNewVersion("0E00"))
                    {
                        val = Encoding.UTF8.GetString(deviceData).TrimEnd(char.MinValue);
                    }
                    else
                    {
                        val = name.ToString();
                    }

                    // Split keeps empty entries, so consecutive tabs produce empty strings, and
                    // every field keeps a fixed index even when its value is blank.
                    vals = val.Split('\t');

                    // In AP mode on DIRECT firmware the reply uses the 19-field AP layout:
                    // interface data in fields 0 to 13, then the model name, password fields and
                    // port in 14 to 18.
                    if (Utility.IsNewScanVersion("DIRECT") && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
                    {
                        //スキャナ情報格納
                        Common.Ap_SsId = vals[0];					// IF情報	SSD
                        Common.Ap_SsId_Notice = vals[1];					// IF情報	SSD ステルス
                        Common.Ap_SeqType = vals[2];					// IF情報	認証方式
                        Common.Ap_EncType = vals[3];					// IF情報	暗号方式
                        Common.Ap_SeqKey = vals[4];					// IF情報	共通秘密鍵
                        Common.Ap_Channel = vals[5];					// IF情報	チャネル
                        Common.Ap_WPS_Status = vals[6];					// IF情報	WPS
                        Common.MacAddr = vals[7];					// IF情報	MACアドレス
                        Common.Ap_IpAddr = vals[8];					// IF情報	IPアドレス
                        Common.Ap_SubNm = vals[9];					// IF情報	サブネットマスク
                        Common.Ap_Dhcp = vals[10];					// IF情報	DHCPフラグ
                        Common.Ap_Ip_Term = vals[11];					// IF情報	DHCP用IPアドレス取得期間
                        Common.Ap_Ip_Start = vals[12];					// IF情報	DHCP用IPアドレス取得範囲(開始)
                        Common.Ap_Ip_End = vals[13];					// IF情報	DHCP用IPアドレス取得範囲(終了)
                        Common.ScanName = vals[14];					// ST情報	スキャナの機種名
                        Common.PwFlag = vals[15];					// ST情報	暗号化フラグ
                        Common.Password = vals[16];					// ST情報	暗号化パスワード情報
                        Common.PwDisp = vals[17];                    // ST情報  ディスプレイパスワード
                        Common.IniPort = vals[18];                  // iniファイルポート番号
                        // A blank port field falls back to DEFPORTNO, so IniPort is never left
                        // empty on this path.
                        if (Common.IniPort == "")
                        {
                            Common.IniPort = DEFPORTNO;
                        }
                        // Returns here so that the infrastructure layouts below do not parse the
                        // AP record.
                        return ret;
                    }

                    // The 8021X layout has 23 fields. Field 1 is not read, so Common.ScanVer keeps
                    // its current value, and the shared key is not taken from this record.
                    if (Utility.IsNewScanVersion("8021X"))
                    {
                        //スキャナ情報
                        Common.ScanName = vals[0];					    // ST情報	スキャナの機種名
                        Common.SsId = vals[2];						// IF情報	SSID
                        Common.SeqType = vals[3];					    // IF情報	認証方式
                        Common.EncType = vals[4];					    // IF情報	暗号方式
                        Common.AuthType = vals[5];					    // IF情報	個別認証方式
                        Common.InAuthType = vals[6];				    // IF情報	内部認証方式
                        Common.AuthSet = vals[7];					    // IF情報	認証設定ファイル
                        Common.MacAddr = vals[8];					    // IF情報	MACアドレス
                        Common.ConnMode = vals[9];					    // IF情報	通信モード
                        Common.Channel = vals[10];					    // IF情報	チャンネル
                        Common.ApConn = vals[11];					    // IF情報	AP通信状態
                        Common.RdoLvl = vals[12];					    // IF情報	無線通信レベル
                        Common.RdoStr = vals[13];					    // IF情報	無線通信方式
                        Common.ActMode = vals[14];					    // IF情報	アクティブ通信規格
                        Common.IpType = vals[15];					    // IF情報	IPタイプ
                        Common.IpAddr = vals[16];					    // IF情報	IPアドレス
                        Common.SubNm = vals[17];					    // IF情報	サブネットマスク
                        Common.DefGw = vals[18];					    // IF情報	デフォルトゲートウェイ
                        Common.PwFlag = vals[19];					    // ST情報	暗号化フラグ
                        Common.Password = vals[20];					    // ST情報	暗号化パスワード情報
                        Common.PwDisp = vals[21];                       // ST情報 ディスプレイパスワード
                        Common.IniPort = vals[22];                      // iniファイルポート番号
                        if (Common.IniPort == "")
                        {
                            Common.IniPort = DEFPORTNO;
                        }
                    }
                    else
                    {
                        Common.ScanName = vals[0];					// ST情報	スキャナの機種名
                        // An empty version field leaves the earlier Common.ScanVer in place
                        // instead of blanking it.
                        if (vals[1] != string.Empty)
                        {
                            Common.ScanVer = vals[1];
                        }
                        Common.SsId = vals[2];						// IF情報	SSID
                        Common.SeqType = vals[3];					// IF情報	認証方式
                        Common.EncType = vals[4];					// IF情報	暗号方式
                        Common.SeqKey = vals[5];					// IF情報	共通秘密鍵
                        Common.MacAddr = vals[6];					// IF情報	MACアドレス
                        Common.ConnMode = vals[7];					// IF情報	通信モード
                        Common.Channel = vals[8];					// IF情報	チャンネル
                        Common.ApConn = vals[9];					// IF情報	AP通信状態
                        Common.RdoLvl = vals[10];					// IF情報	無線通信レベル
                        Common.RdoStr = vals[11];					// IF情報	無線通信方式
                        Common.ActMode = vals[12];					// IF情報	アクティブ通信規格
                        Common.IpType = vals[13];					// IF情報	IPタイプ
                        Common.IpAddr = vals[14];					// IF情報	IPアドレス
                        Common.SubNm = vals[15];					// IF情報	サブネットマスク
                        Common.DefGw = vals[16];					// IF情報	デフォルトゲートウェイ
                        Common.PwFlag = vals[17];					// ST情報	暗号化フラグ
                        Common.Password = vals[18];					// ST情報	暗号化パスワード情報
                        Common.PwDisp = vals[19];                                    // ST情報  ディスプレイパスワード
                        Common.IniPort = vals[20];                  // iniファイルポート番号
                        // The port from field 20 is kept only for scanners that pass the PCWIFI
                        // check, where a blank value falls back to DEFPORTNO. Every other scanner
                        // gets an empty IniPort.
                        if (Utility.IsNewScanVersion("PCWIFI"))
                        {
                            if (Common.IniPort == "")
                            {
                                Common.IniPort = DEFPORTNO;
                            }
                        }
                        else
                        {
                            Common.IniPort = string.Empty;
                        }
                        // The legacy record has no 802.1X fields, so these are cleared. Otherwise
                        // values left over from an earlier 8021X read would remain.
                        Common.AuthType = "";
                        Common.InAuthType = "";
                        Common.AuthSet = "";
                    }

                }
            }
            catch (Exception ex)
            {
                // A record with fewer fields than its layout raises an index exception that ends
                // up here. Fields assigned before the failing index stay updated, and ret, still
                // 0, is returned.
                exMsg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeWarningLog("Scn_Device_Info", exMsg);
            }

            return ret;
        }
        #endregion

        #region AP名⇒Scn_Device_Info 取得 Scn_GetDeviceName
        /// <summary>
        /// AP名(=Scn_Device_Infoと同じ情報)を取得・内部編集
        /// </summary>
        /// <param name="-">なし</param>
        /********************************************************************************
        Function   : Scn_GetDeviceName
        Description: デバイス名取得
        Parameter  : なし
        flowchart  : 
        ********************************************************************************/
        public static void Scn_GetDeviceName()
        {
            // In any mode other than Normal no device is asked, so the builder stays empty and
            // Common.Ap_DevName becomes an empty string.
            StringBuilder devName = new StringBuilder(MAXLENGTH);

            //処理
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                //情報設定ファイルから有無を判定
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    //USB接続
                    Usb_GetDeviceName(devName);
                    // The result of the USB call is not checked, so whatever text the builder
                    // holds is logged and stored.
                    Utility.writeTraceLog("Scn_GetDeviceName", string.Format("(Usb_GetDeviceName)deviceName={0}", devName.ToString()));
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    //LAN接続
                    Net_GetDeviceName(devName);
                    Utility.writeTraceLog("Scn_GetDeviceName", string.Format("(Net_GetDeviceName)deviceName={0}", devName.ToString()));
                }
                else
                {
                    // An unknown link type returns before the assignment, so Common.Ap_DevName
                    // keeps its previous value.
                    return;
                }
            }

            Common.Ap_DevName = devName.ToString();
        }
        #endregion

        #region プロファイル番号取得 Scn_Get_ProfileNo
        /// <summary>
        /// プロファイル番号取得
        /// </summary>
        /// <param name="-">なし</param>
        /********************************************************************************
        Function   : Scn_Get_ProfileNo
        Description: プロファイル番号取得
        Parameter  : なし
        flowchart  : 
        ********************************************************************************/
        public static void Scn_Get_ProfileNo()
        {
            // The out parameters force both device calls to assign ProfileNo. The -1 initial value
            // is therefore always replaced before use: 0 in the other mode, or the device's value.
            Int32 ProfileNo = -1;
            //処理
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    Usb_Get_ProfileNo(out ProfileNo);
                    Utility.writeTraceLog("Scn_Get_ProfileNo", string.Format("(Usb_Get_ProfileNo)ProfileNo={0}", ProfileNo.ToString()));
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    Net_Get_ProfileNo(out ProfileNo);
                    Utility.writeTraceLog("Scn_Get_ProfileNo", string.Format("(Net_Get_ProfileNo)ProfileNo={0}", ProfileNo.ToString()));
                }
                else
                {
                    // An unknown link type leaves Common.ConnPfNo unchanged.
                    return;
                }
            }
            else
            {
                ProfileNo = 0;
                Thread.Sleep(SRCH_INVL);
            }

            // Stores the profile number last read. Scn_Device_Info calls this reader for
            // PROFILE-capable scanners to keep the value current.
            Common.ConnPfNo = ProfileNo;
        }
        #endregion

        #region AP設定情報取得 Scn_Ap_Setting_Info
        /// <summary>
        /// AP設定情報取得
        /// </summary>
        /// <param name="-">なし</param>
        /// <returns>処理結果(0:正常、0以外:異常)</returns>
        /********************************************************************************
        Function   : Scn_Ap_Setting_Info
        Description: AP設定情報取得
        Parameter  : なし
        flowchart  : 
        ********************************************************************************/
        public static Int32 Scn_Ap_Setting_Info()
        {
            // ret is 0 on success. It can also be the configuration reload result, or the network
            // code after ConvNetErrorNo.
            Int32 ret = 0;
            UInt32 errCd = 0;

            //処理
            StringBuilder apSet = new StringBuilder(MAXLENGTH);
            // The reply arrives as UTF-8 bytes padded with zeros up to MAXLENGTH. The
            // StringBuilder is used only to build the canned record.
            Byte[] apSetData = new Byte[MAXLENGTH];

            string val;
            string[] vals;
            string sFunction = string.Empty;
            string exMsg;

            try
            {

                if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
                {
                    // Cleared so that only a MAC change detected during this call leaves ReConnect
                    // set for the caller.
                    Common.ReConnect = false;

                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        //USB接続
                        ret = Usb_Ap_Setting_Info(apSetData, TIMEOUT);
                        sFunction = "Usb_Ap_Setting_Info";
                        // ERR01 triggers a configuration reload. If the reload succeeds and the
                        // MAC address is unchanged, the same request is sent once more, and its
                        // result replaces ret.
                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_Ap_Setting_Info", string.Format("(" + sFunction + ")ret={0}", ret));

                            // Saved before the reload, which can change Common.MacAddr. The
                            // comparison after the reload depends on this copy.
                            Common.MacAddrBk = Common.MacAddr;      //据え置くのはMAC ADDRESS

                            ret = Scn_Possession_ConfigFile_Ex(0);

                            // If the reload fails, ret keeps its nonzero code and falls through to
                            // the error log below, which still names Usb_Ap_Setting_Info.
                            if (ret == 0)
                            {
                                //MACアドレスが異なる場合は内部的に再スキャン
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    //再実行する
                                    ret = Usb_Ap_Setting_Info(apSetData, TIMEOUT);
                                }
                                else
                                {
                                    // A different MAC address means another scanner answered, so
                                    // nothing is parsed. The flag is set and 0 from the reload is
                                    // returned.
                                    Common.ReConnect = true;
                                    return ret;
                                }
                            }
                        }
                    }
                    else if (Common.LinkType == (int)Common.LinkMode.Lan)
                    {
                        //LAN接続
                        ret = (Int32)Net_Ap_Setting_Info(out errCd, apSetData, TIMEOUT_LAN);
                        sFunction = "Net_Ap_Setting_Info";
                    }
                    else
                    {
                        return ret;
                    }

                    if (ret != 0)
                    {
                        if (Common.LinkType == (int)Common.LinkMode.Usb)
                        {
                            Utility.writeErrorLog("Scn_Ap_Setting_Info", string.Format("(" + sFunction + ")ret={0}", ret));
                            // PwdAry3 matches this 14-field settings layout, which differs from
                            // the 19-field layout masked with PwdAry4.
                            Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(apSetData).TrimEnd(char.MinValue), PwdAry3));
                        }
                        else
                        {
                            Utility.writeErrorLog("Scn_Ap_Setting_Info", string.Format("(" + sFunction + ")ret={0} ErrorCode={1}", ret, errCd.ToString()));
                            Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(apSetData).TrimEnd(char.MinValue), PwdAry3));
                            // Over LAN, the returned value comes from ConvNetErrorNo and is not
                            // the raw transfer result.
                            ret = ConvNetErrorNo(ret, errCd);
                        }
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Ap_Setting_Info", string.Format("(" + sFunction + ")ret={0}", ret));
                        Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(apSetData).TrimEnd(char.MinValue), PwdAry3));
                    }
                }
                else
                {
                    // The canned settings record has 14 fields, exactly what the parse below
                    // reads.
                    apSet.Append("iX100-0000000000\t0\tWPA2\tAES\t12345678\t1\t6\t1\t192.168.0.1\t255.255.255.0\t1\t24\t192.168.0.101\t192.168.0.200");
                    apSetData = Encoding.UTF8.GetBytes(apSet.ToString());
                    Thread.Sleep(SRCH_INVL);
                }

                //ret=0時はSsIdやその他の情報を格納する
                if (ret == 0)
                {
                    // Runs for both modes. In the other mode ret is still 0 and the buffer holds
                    // the canned record.
                    val = Encoding.UTF8.GetString(apSetData).TrimEnd(char.MinValue);

                    vals = val.Split('\t');

                    // The settings layout has no MAC address, and field 5 carries the shared-key
                    // flag. From that point, channel, WPS and the address fields sit one index
                    // later than in the system-info layout.
                    Common.Ap_SsId = vals[0];					// IF情報	SSD
                    Common.Ap_SsId_Notice = vals[1];					// IF情報	SSD ステルス
                    Common.Ap_SeqType = vals[2];					// IF情報	認証方式
                    Common.Ap_EncType = vals[3];					// IF情報	暗号方式
                    Common.Ap_SeqKey = vals[4];					// IF情報	共通秘密鍵
                    Common.Ap_SeqKey_Flg = vals[5];              // IF共通秘密鍵の有無
                    Common.Ap_Channel = vals[6];					// IF情報	チャネル
                    Common.Ap_WPS_Status = vals[7];					// IF情報	WPS
                    Common.Ap_IpAddr = vals[8];					// IF情報	IPアドレス
                    Common.Ap_SubNm = vals[9];					// IF情報	サブネットマスク
                    Common.Ap_Dhcp = vals[10];					// IF情報	DHCPフラグ
                    Common.Ap_Ip_Term = vals[11];					// IF情報	DHCP用IPアドレス取得期間
                    Common.Ap_Ip_Start = vals[12];					// IF情報	DHCP用IPアドレス取得範囲(開始)
                    Common.Ap_Ip_End = vals[13];					// IF情報	DHCP用IPアドレス取得範囲(終了)
                }

            }
            catch (Exception ex)
            {
                exMsg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeWarningLog("Scn_Ap_Setting_Info", exMsg);
            }

            return ret;
        }
        #endregion


        #region スキャナ情報(プロファイル付き)取得 Scn_Ap_System_Info
        /// <summary>
        /// スキャナ情報(プロファイル付き)取得
        /// </summary>
        /// <param name="-">なし</param>
        /// <returns>処理結果(0:正常、0以外:異常)</returns>
        /********************************************************************************
        Function   : Scn_Ap_System_Info
        Description: スキャナ情報(プロファイル付き)取得
        Parameter  : なし
        flowchart  : 
        ********************************************************************************/
        public static Int32 Scn_Ap_System_Info()
        {
            // The same protocol as the settings reader: 0 on success, otherwise the reload or
            // converted network code.
            Int32 ret = 0;
            UInt32 errCd = 0;

            //処理
            StringBuilder apSys = new StringBuilder(MAXLENGTH);
            // A zero-padded MAXLENGTH reply buffer. The trailing zeros are trimmed before parsing
            // and logging.
            Byte[] apSysData = new Byte[MAXLENGTH];

            string val;
            string[] vals;
            string sFunction = string.Empty;
            string exMsg;

            try
            {

                if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
                {
                    Common.ReConnect = false;

                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        //USB接続
                        ret = Usb_Ap_System_Info(apSysData, TIMEOUT);
                        sFunction = "Usb_Ap_System_Info";
                        // ERR01 leads to one configuration reload. Only an unchanged MAC address
                        // lets the request be sent a second time.
                        if (ret == ERR01)
                        {

                            Utility.writeErrorLog("Scn_Ap_System_Info", string.Format("(" + sFunction + ")ret={0}", ret));

                            Common.MacAddrBk = Common.MacAddr;      //据え置くのはMAC ADDRESS

                            ret = Scn_Possession_ConfigFile_Ex(0);

                            if (ret == 0)
                            {
                                //情報設定ファイルの情報再取得してOKの場合は再度取得
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    //再実行する
                                    ret = Usb_Ap_System_Info(apSysData, TIMEOUT);
                                }
                                else
                                {
                                    //情報設定ファイル再取得前提でエラー
                                    Common.ReConnect = true;
                                    // A MAC change returns 0 with ReConnect set and parses
                                    // nothing, so the caller has to reconnect before trusting the
                                    // AP fields.
                                    return ret;
                                }
                            }
                        }
                    }
                    else if (Common.LinkType == (int)Common.LinkMode.Lan)
                    {
                        //LAN接続
                        ret = (int)Net_Ap_System_Info(out errCd, apSysData, TIMEOUT_LAN);
                        sFunction = "Net_Ap_System_Info";
                    }
                    else
                    {
                        return ret;
                    }

                    // A failed reload on the ERR01 path also arrives here and is logged under the
                    // USB function name.
                    if (ret != 0)
                    {
                        if (Common.LinkType == (int)Common.LinkMode.Usb)
                        {
                            Utility.writeErrorLog("Scn_Ap_System_Info", string.Format("(" + sFunction + ")ret={0}", ret));
                            Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(apSysData).TrimEnd(char.MinValue), PwdAry4));
                        }
                        else
                        {
                            Utility.writeErrorLog("Scn_Ap_System_Info", string.Format("(" + sFunction + ")ret={0} ErrorCode={1}", ret, errCd.ToString()));
                            Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(apSysData).TrimEnd(char.MinValue), PwdAry4));
                            ret = ConvNetErrorNo(ret, errCd);
                        }
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Ap_System_Info", string.Format("(" + sFunction + ")ret={0}", ret));
                        Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(apSysData).TrimEnd(char.MinValue), PwdAry4));
                    }
                }
                else
                {
                    // The canned record has the 19 fields of the AP layout, the same text
                    // Scn_Device_Info uses for AP mode.
                    apSys.Append("iX100-0000000000\t0\tWPA2\tAES\t12345678\t6\t1\t00:01:02:03:04:05\t192.168.0.1\t255.255.255.0\t1\t24\t192.168.0.101\t192.168.0.200\t"
                        + "iX100-0000000000\t1\t0000\t1\t53220");
                    apSysData = Encoding.UTF8.GetBytes(apSys.ToString());
                    Thread.Sleep(SRCH_INVL);
                }

                //ret=0時はSsIdやその他の情報を格納する
                if (ret == 0)
                {
                    val = Encoding.UTF8.GetString(apSysData).TrimEnd(char.MinValue);

                    vals = val.Split('\t');

                    // The field positions here match the AP branch of Scn_Device_Info, so both
                    // readers fill Common identically from the same reply.
                    Common.Ap_SsId = vals[0];					// IF情報	SSD
                    Common.Ap_SsId_Notice = vals[1];					// IF情報	SSD ステルス
                    Common.Ap_SeqType = vals[2];					// IF情報	認証方式
                    Common.Ap_EncType = vals[3];					// IF情報	暗号方式
                    Common.Ap_SeqKey = vals[4];					// IF情報	共通秘密鍵
                    Common.Ap_Channel = vals[5];					// IF情報	チャネル
                    Common.Ap_WPS_Status = vals[6];					// IF情報	WPS
                    // This overwrites Common.MacAddr. Later ERR01 handling compares against this
                    // value when it decides whether the scanner changed.
                    Common.MacAddr = vals[7];					// IF情報	MACアドレス
                    Common.Ap_IpAddr = vals[8];					// IF情報	IPアドレス
                    Common.Ap_SubNm = vals[9];					// IF情報	サブネットマスク
                    Common.Ap_Dhcp = vals[10];					// IF情報	DHCPフラグ
                    Common.Ap_Ip_Term = vals[11];					// IF情報	DHCP用IPアドレス取得期間
                    Common.Ap_Ip_Start = vals[12];					// IF情報	DHCP用IPアドレス取得範囲(開始)
                    Common.Ap_Ip_End = vals[13];					// IF情報	DHCP用IPアドレス取得範囲(終了)
                    Common.ScanName = vals[14];					// ST情報	スキャナの機種名
                    Common.PwFlag = vals[15];					// ST情報	暗号化フラグ
                    Common.Password = vals[16];					// ST情報	暗号化パスワード情報
                    Common.PwDisp = vals[17];                   // ST情報  ディスプレイパスワード
                    Common.IniPort = vals[18];                  // iniファイルポート番号
                    if (Common.IniPort == "")
                    {
                        Common.IniPort = DEFPORTNO;
                    }

                    // After a successful parse, the locally stored Wi-Fi mode is forced to AP,
                    // because this layout exists only in AP mode.
                    SetWifiModeLocal((int)Common.WifiMode.AP);       //常にAPモード(1)
                }

            }
            catch (Exception ex)
            {
                exMsg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeWarningLog("Scn_Ap_System_Info", exMsg);
            }

            return ret;
        }
        #endregion


        #region スキャナプロファイル情報取得 Scn_Profile_Info
        /// <summary>
        /// プロファイル情報取得
        /// </summary>
        /// <param name="-">なし</param>
        /// <returns>処理結果(0:正常、0以外:異常)</returns>
        /********************************************************************************
        Function   : Scn_Profile_Info
        Description: プロファイル情報取得
        Parameter  : なし
        flowchart  : 
        ********************************************************************************/
        public static Int32 Scn_Profile_Info()
        {
            // Returns 0 on success. A USB failure returns the raw code, and a LAN failure returns
            // the converted code.
            Int32 ret = 0;
            UInt32 errCd = 0;
            //処理

            StringBuilder profileList = new StringBuilder(PROFILEMAXLENGTH);
            // Profile lists can be longer than other replies, so both buffers use PROFILEMAXLENGTH
            // instead of MAXLENGTH.
            Byte[] profileListData = new Byte[PROFILEMAXLENGTH];
            DataRow row;
            string val;
            // Starts as an empty array, so a page count outside 1 to 5 passes no positions to
            // ChgPwdMask_Ex.
            Int32[] PwdAryTmp = new Int32[0];
            string sFunction = string.Empty;

            string exMsg;

            // The transfer calls here sit outside any try block, so an exception thrown by them
            // reaches the caller.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    //USB接続
                    ret = Usb_Profile_Info(profileListData, TIMEOUT);
                    sFunction = "Usb_Profile_Info";
                    // The ERR01 handling matches the other readers: reload, compare MAC addresses,
                    // then either send the request again or set ReConnect and return.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_Profile_Info", string.Format("(" + sFunction + ")ret={0}", ret));

                        Common.MacAddrBk = Common.MacAddr;      //据え置くのはMAC ADDRESS

                        ret = Scn_Possession_ConfigFile_Ex(0);

                        if (ret == 0)
                        {
                            //情報設定ファイルの情報再取得してOKの場合は再度取得
                            if (Common.MacAddrBk == Common.MacAddr)
                            {
                                //再実行する
                                ret = Usb_Profile_Info(profileListData, TIMEOUT);
                            }
                            else
                            {
                                //情報設定ファイル再取得前提でエラー
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    //LAN接続
                    ret = (int)Net_Profile_Info(out errCd, profileListData, TIMEOUT_LAN);
                    sFunction = "Net_Profile_Info";
                }
                else
                {
                    return ret;
                }

                // Any failure returns here, so Common.PfTable and Common.PfNum keep their previous
                // contents. The raw data is logged without masking.
                if (ret != 0)
                {
                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        Utility.writeErrorLog("Scn_Profile_info", string.Format("(" + sFunction + ")ret={0}", ret));
                        Utility.writeErrorLog("data:", Encoding.UTF8.GetString(profileListData).TrimEnd(char.MinValue));
                    }
                    else
                    {
                        Utility.writeErrorLog("Scn_Profile_info", string.Format("(" + sFunction + ")ret={0} ErrorCode={1}", ret, errCd.ToString()));
                        Utility.writeErrorLog("data:", Encoding.UTF8.GetString(profileListData).TrimEnd(char.MinValue));
                        ret = ConvNetErrorNo(ret, errCd);
                    }

                    return ret;
                }

                try
                {
                    val = Encoding.UTF8.GetString(profileListData).TrimEnd(char.MinValue);

                    // An empty reply skips the page check and leaves the empty position list.
                    if (val.Length != 0)
                    {
                        //取得ページ数
                        Int32 page = Int32.Parse(val.Substring(0, 1));

                        // Each case adds one pair of positions per profile, stepping by 15, the
                        // number of fields each profile takes in the parse below.
                        switch (page)
                        {
                            case 1:
                                // Counting tab fields from the count at index 0, the first
                                // profile's fields 8 and 10 are where the loop below reads Pwd and
                                // SecKey.
                                PwdAryTmp = new int[] { 8, 10 };
                                break;
                            case 2:
                                PwdAryTmp = new int[] { 8, 10, 23, 25 };
                                break;
                            case 3:
                                PwdAryTmp = new int[] { 8, 10, 23, 25, 38, 40 };
                                break;
                            case 4:
                                PwdAryTmp = new int[] { 8, 10, 23, 25, 38, 40, 53, 55 };
                                break;
                            case 5:
                                PwdAryTmp = new int[] { 8, 10, 23, 25, 38, 40, 53, 55, 68, 70 };
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    exMsg = ex.GetType().FullName + ":" + ex.Message;
                    Utility.writeWarningLog("Scn_Profile_Info", exMsg);
                    // A non-digit first character makes Parse throw. Control then returns 0 here,
                    // skipping both the trace log and the table update.
                    return ret;
                }

                Utility.writeTraceLog("Scn_Profile_info", string.Format("(" + sFunction + ")ret={0}", ret));
                Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex(Encoding.UTF8.GetString(profileListData).TrimEnd(char.MinValue), PwdAryTmp));
            }
            else
            {
                // Pflist 1 gives one profile, 2 gives none, and 3 gives five. Any other value
                // leaves the list empty, and the parse below then fails on an empty count.
                if (NorbeBexMain.Pflist == 1)
                {
                    profileList.Append("1\tAP0001FXXXXXXXY\tWPA2\tAES\t\t1\t\tUSER_ID\tPASSWORD\tEX_ID\tSECKEY12345\t\t1\t10.233.139.10\t255.255.255.0\t10.233.139.1");
                }
                else if (NorbeBexMain.Pflist == 2)
                {
                    profileList.Append("0");
                }
                else if (NorbeBexMain.Pflist == 3)
                {
                    profileList.Append("5"
                        + "\tWPA2-PSK_AES\tWPA2\tAES\t\t1\t\t\t\t\tSECKEY12345\t\t1\t10.233.139.10\t255.255.255.0\t10.233.139.1"
                        + "\tOPEN_WEP\tOPEN\tWEP\t\t1\t\t\t\t\tWEP64\t\t1\t10.233.139.11\t255.255.255.0\t10.233.139.1"
                        + "\tMIX_AUTO\tMIX\tAUTO\t\t1\t\t\t\t\tSECKEY12345\t\t1\t10.233.139.12\t255.255.255.0\t10.233.139.1"
                        + "\t802.1X_WEP\t802.1X\tWEP\t\t1\t\tUSER_ID04\tPASSWORD04\t\tSECKEY12345\t\t1\t10.233.139.13\t255.255.255.0\t10.233.139.1"
                        + "\tWPA2-E_AES\tWPA2-E\tAES\tTTLS\t0\tCHAP\tUSER_ID05\tPASSWORD05\tEX_ID05\t\tCL.p12\t1\t10.233.139.14\t255.255.255.0\t10.233.139.1"
                    );
                }
                // The canned text replaces the buffer, so the shared parse below handles it like a
                // device reply.
                profileListData = Encoding.UTF8.GetBytes(profileList.ToString());
                Thread.Sleep(SRCH_INVL);
            }

            if (ret == 0)
            {
                try
                {
                    //データを分割し、プロファイルテーブルに書き込む
                    val = Encoding.UTF8.GetString(profileListData).TrimEnd(char.MinValue);

                    string[] vals = val.Split('\t');

                    // The count is parsed before the table is cleared. An empty or non-numeric
                    // count throws first, so the previous rows survive.
                    int pfNum = Int32.Parse(vals[0]);

                    Common.PfNum = pfNum;

                    // The table is rebuilt from scratch, so profiles removed on the scanner do not
                    // linger.
                    Common.PfTable.Rows.Clear();

                    // j starts at 1 because index 0 holds the count. Profile i occupies indexes 1
                    // + 15*i through 15 + 15*i, so profile 1 starts at index 16.
                    for (int i = 0, j = 1; i < pfNum; i++)
                    {
                        row = Common.PfTable.NewRow();

                        row["Ssid"] = vals[j++];
                        row["SecType"] = vals[j++];
                        row["EncType"] = vals[j++];
                        row["AuthType"] = vals[j++];
                        row["AuthChk"] = vals[j++];
                        row["InAuthType"] = vals[j++];
                        row["UsrId"] = vals[j++];
                        row["Pwd"] = vals[j++];
                        row["ExId"] = vals[j++];
                        row["SecKey"] = vals[j++];
                        row["ClCert"] = vals[j++];
                        row["IpType"] = vals[j++];
                        row["IpAddr"] = vals[j++];
                        row["SubNm"] = vals[j++];
                        row["DefGw"] = vals[j++];
                        // PfNo is the zero-based position in the reply, not a number sent by the
                        // scanner.
                        row["PfNo"] = i;
                        Common.PfTable.Rows.Add(row);
                    }
                }
                catch (Exception ex)
                {
                    // A reply shorter than its count claims throws midway. The rows already added
                    // stay in the table, while Common.PfNum still holds the claimed count.
                    exMsg = ex.GetType().FullName + ":" + ex.Message;
                    Utility.writeWarningLog("Scn_Profile_Info", exMsg);
                }
            }
            return ret;
        }
        #endregion

        #region 設定情報過渡期動作実現 Scn_FunctionalVersion
        /// <summary>
        /// 設定情報過渡期動作実現
        /// </summary>
        /// <param name="-">なし</param>
        /// <returns>処理結果(0:正常、0以外:異常)</returns>
        /********************************************************************************
        Function   : Scn_FunctionalVersion
        Description: 設定情報過渡期動作実現
        Parameter  : なし
        flowchart  : 
        ********************************************************************************/
        public static Int32 Scn_FunctionalVersion()
        {
            // Returns 0 when a version was read. Common.ScanVer changes only in that case.
            Int32 ret = 0;
            UInt32 errCd = 0;

            //処理
            StringBuilder version = new StringBuilder(MAXLENGTH);
            string sFunction = string.Empty;
            string exMsg;

            try
            {

                // This reader does not clear Common.ReConnect first, so the flag changes here only
                // on the ERR01 path when the MAC address differs.
                if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
                {

                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        //USB接続
                        ret = Usb_FunctionalVersion(version, TIMEOUT);
                        sFunction = "Usb_FunctionalVersion";
                        // ERR01 reloads the configuration, then sends the version request a second
                        // time if the MAC address is unchanged, or sets ReConnect and returns 0 if
                        // it changed.
                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_FunctionalVersion", string.Format("(" + sFunction + ")ret={0}", ret));

                            Common.MacAddrBk = Common.MacAddr;      //据え置くのはMAC ADDRESS

                            ret = Scn_Possession_ConfigFile_Ex(0);
                            if (ret == 0)
                            {
                                //情報設定ファイルの情報再取得してOKの場合は再度取得
                                if (Common.MacAddrBk == Common.MacAddr)
                                {
                                    //再実行する
                                    ret = Usb_FunctionalVersion(version, TIMEOUT);
                                }
                                else
                                {
                                    //情報設定ファイル再取得前提でエラー
                                    Common.ReConnect = true;
                                    return ret;
                                }
                            }
                        }
                    }
                    else if (Common.LinkType == (int)Common.LinkMode.Lan)
                    {
                        //LAN接続
                        ret = (int)Net_FunctionalVersion(out errCd, version, TIMEOUT_LAN);
                        sFunction = "Usb_FunctionalVersion";
                    }
                    else
                    {
                        return ret;
                    }

                    if (ret != 0)
                    {
                        if (Common.LinkType == (int)Common.LinkMode.Usb)
                        {
                            Utility.writeErrorLog("Scn_FunctionalVersion", string.Format("(" + sFunction + ")ret={0}", ret));
                            Utility.writeErrorLog("data:", version.ToString());
                        }
                        else
                        {
                            Utility.writeErrorLog("Scn_FunctionalVersion", string.Format("(" + sFunction + ")ret={0} ErrorCode={1}", ret, errCd.ToString()));
                            Utility.writeErrorLog("data:", version.ToString());
                            // The network error is converted before returning, so ret is nonzero,
                            // and the version assignment below is skipped.
                            ret = ConvNetErrorNo(ret, errCd);
                        }
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_AP_Info", string.Format("(Usb_AP_Info)ret={0}", ret));
                        Utility.writeErrorLog("data:", version.ToString());
                    }
                }
                else
                {//PMODE_HARMLESS
                    // Maps the simulated ScanVer setting to a version string: 5 gives "02.02", 4
                    // gives "02.01", 3 gives "01.03", 2 gives "01.02", and any other value gives
                    // "01.01".
                    if (NorbeBexMain.ScanVer == 5)
                    { version.Append("02.02"); }
                    else if (NorbeBexMain.ScanVer == 4)
                    { version.Append("02.01"); }
                    else if (NorbeBexMain.ScanVer == 3)
                    { version.Append("01.03"); }
                    else if (NorbeBexMain.ScanVer == 2)
                    { version.Append("01.02"); }
                    else { version.Append("01.01"); }
                }

                //取得した機能バージョンを設定する
                if (ret == 0)
                {
                    // Only a successful read replaces Common.ScanVer. The version checks in the
                    // other readers may rely on this value.
                    Common.ScanVer = version.ToString();
                }
            }
            catch (Exception ex)
            {
                // An exception leaves ret at its last value, and Common.ScanVer keeps its earlier
                // value.
                exMsg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeWarningLog("Scn_FunctionalVersion", exMsg);
            }
            return ret;
        }
        #endregion

    }
}
