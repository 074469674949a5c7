/*
 * Locates, claims, releases and resets a scanner over USB or LAN, and reads the scanner's
 * tab-separated configuration record into the static fields of Common. Common.LinkType picks the
 * transport for most calls, and the configuration readers also set it: to Usb or Lan when a read
 * succeeds, and to Else on most failures. Every public method first checks NorbeBexMain.Pmode.
 * Outside Normal mode no device call is made; the two configuration readers instead build a fixed
 * record from string literals and parse it the same way. A claim (possession) must succeed before
 * version or info calls are made. When ErrFlg is 1, a failed read releases the claim again. LAN
 * result codes pass through ConvNetErrorNo or ConvNetErrorNoEx before they are returned, while USB
 * codes are returned as the library gives them.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    partial class ScannerAccess
    {
        /// <summary>
        /// スキャナ検索＆確保処理
        /// </summary>
        /// <returns></returns>
        public static Int32 Scn_Possession()
        {
            // ret starts at 0, so the early Pmode exit and a LinkType that is neither Usb nor Lan
            // both report success without touching the device.
            Int32 ret                        = 0;
            UInt32 scErrorDetailCode        = 0;
            string hostid       = String.Empty;

            // Outside Normal protocol mode the method makes no device call at all.
            if( NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal ){
                return ret;
            }

            if( Common.LinkType == (int)Common.LinkMode.Usb ){
                //-- USB接続
                ret = Usb_Possession();
                // An ERR01 result from Usb_Possession is treated as a lost connection, and a full
                // Usb_Init_Possession is tried in its place.
                if( ret == ScannerAccess.ERR01 ){
                    //--切断されていたら、スキャナ確保
                    ret = Usb_Init_Possession();
                    // The retry happens only once. If the second call also returns 20, that 20 is
                    // logged below and returned to the caller.
                    if( ret == 20 ){
                        //-- ライブラリ戻り値”キャンセル”の場合はもう一度処理を実行
                        ret = Usb_Init_Possession();
                    }
                    // Common.ReConnect is raised only when this re-initialisation succeeded.
                    // Scn_Possession_ConfigFile_Ex checks the flag after Scn_Get_WifiMode and
                    // returns early when it is set.
                    if( ret == 0 ){
                        Common.ReConnect = true;
                    }
                }
                // ret is now the code from Usb_Possession or from the last Usb_Init_Possession
                // call. It is logged and returned unconverted, unlike the LAN branch.
                if( ret != 0 ){               
                    Utility.writeErrorLog("Scn_Possession", String.Format("(Usb_Possession)ret={0}", ret));
                }
                else
                {
                   Utility.writeTraceLog("Scn_Possession", String.Format("(Usb_Possession)ret={0}", ret)); 
                }
            }
            else if( Common.LinkType == (int)Common.LinkMode.Lan ){
                //-- LAN接続
                if( Common.WifiPCId != String.Empty ){
                    // The host id sent to the network library is the first eight characters of
                    // WifiPCId. When WifiPCId is empty, hostid stays String.Empty.
                    hostid = Common.WifiPCId.Substring(0,8);
                }
                // This branch reuses the IP address, password flag and password stored in Common
                // by Lan_Possession_ConfigFile_Ex. The unsigned library result is cast to int.
                ret = (int)Net_Init_Possession(
                                    out scErrorDetailCode,
                                    Common.ScanIp,
                                    Common.ScanPwdFlg,
                                    Common.ScanPwd,
                                    hostid,
                                    SRCH_INVL,
                                    3,
                                    5,
                                    TIMEOUT_LAN);
                if( ret != 0 )
                {
                    // The raw result and detail code are logged first, so the log keeps the
                    // library's values before ConvNetErrorNoEx folds the pair into one code. The
                    // Ex variant is used here, while the reset and info calls use ConvNetErrorNo.
                    Utility.writeErrorLog("Scn_Possession", String.Format("(Net_Init_Possession)ret={0} ErrorCode={1}", ret, scErrorDetailCode.ToString()));
                    ret = ConvNetErrorNoEx( ret, scErrorDetailCode );
                }
                else
                {
                    Utility.writeTraceLog("Scn_Possession", String.Format("(Net_Init_Possession)ret={0}", ret));
                }
            }

            // On success ret is 0 for both transports. Otherwise it is a raw USB code or a
            // converted LAN code.
            return ret;
        }
        /// <summary>
        /// スキャナ検索＆確保処理キャンセル
        /// </summary>
        /// <returns></returns>
        public static Int32 Scn_Possession_Cancel()
        {
            Int32 ret                        = 0;
            UInt32 scErrorDetailCode        = 0;

            // As in Scn_Possession, the guard skips all device work outside Normal mode and
            // reports 0.
            if( NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal ){
                return ret;
            }

            if( Common.LinkType == (int)Common.LinkMode.Usb ){
                //-- USB接続
                ret = Usb_Possession_Cancel();
                // A failed USB cancel is logged and its code is returned to the caller.
                if( ret != 0 ){
                    Utility.writeErrorLog("Scn_Possession_Cancel", String.Format("(Usb_Possession_Cancel)ret={0}", ret));
                }
                else
                {
                   Utility.writeTraceLog("Scn_Possession_Cancel", String.Format("(Usb_Possession_Cancel)ret={0}", ret)); 
                }
            }
            else if( Common.LinkType == (int)Common.LinkMode.Lan ){
                //-- LAN接続
                ret = (int)Net_Possession_Cancel( out scErrorDetailCode );
                if( ret != 0 ){
                    Utility.writeErrorLog("Scn_Possession_Cancel", String.Format("(Net_Possession_Cancel)ret={0} ErrorCode={1}", ret, scErrorDetailCode.ToString()));
                   // A failed LAN cancel is only logged, and the method still reports 0, so
                   // callers cannot tell it apart from a successful LAN cancel.
                   ret                = 0;
                }
                else
                {
                    Utility.writeTraceLog("Scn_Possession_Cancel", String.Format("(Net_Possession_Cancel)ret={0}", ret));
                }
            }else{
                // A LinkType that is neither Usb nor Lan returns 0 without any call.
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 設定前のリセット処理
        /// </summary>
        /// <param name="validation">リセット情報</param>
        /// <returns></returns>
        public static Int32 Scn_Reset_invalidation(int validation)   
        {
            // ret stays 0 for the Pmode exit and for an unhandled LinkType.
            Int32 ret                        = 0;
            UInt32 scErrorDetailCode        = 0;

            if( NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal ){
                return ret;
            }

            if( Common.LinkType == (int)Common.LinkMode.Usb ){
                //-- USB接続
                ret = Usb_Reset_invalidation( validation, TIMEOUT );
                // validation is passed unchanged to the USB or LAN reset call. USB uses TIMEOUT
                // and LAN uses TIMEOUT_LAN.
                if( ret != 0 ){
                    Utility.writeErrorLog("Scn_Reset_invalidation", String.Format("(Usb_Reset_invalidation)ret={0} validation={1}", ret, validation));
                }
                else
                {
                   Utility.writeTraceLog("Scn_Reset_invalidation", String.Format("(Usb_Reset_invalidation)ret={0} validation={1}", ret, validation)); 
                }
            }
            else if( Common.LinkType == (int)Common.LinkMode.Lan ){
                //-- LAN接続
                ret = Net_Reset_invalidation( out scErrorDetailCode, validation, TIMEOUT_LAN );
                if( ret != 0 ){
                    Utility.writeErrorLog("Scn_Reset_invalidation", String.Format("(Net_Profile_Reflect)ret={0} validation={1} ErrorCode={2}", ret, validation, scErrorDetailCode.ToString()));
                    // Unlike the possession path, the LAN reset result is mapped with
                    // ConvNetErrorNo, not the Ex variant.
                    ret = ConvNetErrorNo( ret, scErrorDetailCode );
                }
                else
                {
                    Utility.writeTraceLog("Scn_Reset_invalidation", String.Format("(Net_Profile_Reflect)ret={0} validation={1}", ret, validation));
                }
            }else{
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// 本体U接続情報ﾁｪｯｸ処理
        /// </summary>
        /// <returns></returns>
        public static Int32 Scn_Possession_CheckUSB()
        {
            // scErrorDetailCode only receives the output of Net_Possession_Cancel, and it is never
            // read.
            Int32 ret                        = 0;
            UInt32 scErrorDetailCode        = 0;
            //-- USB接続
            if( NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal ){
                return ret;
            }

            // When the current link is LAN, USB is opened. On success, the LAN claim is released
            // and the USB device is unlocked, and Usb_Init's code is returned either way.
            if( Common.LinkType == (int)Common.LinkMode.Lan ){
                ret = Usb_Init();
                if( ret == 0 )
                {
                    // The result and detail code of this cancel are ignored, so a failed LAN
                    // release does not change ret.
                    Net_Possession_Cancel( out scErrorDetailCode );
                    Usb_Unlock_Device();
                }
            }
            else{
                // For any link other than LAN, the Wi-Fi status read over USB decides the result.
                // 0 or 7 becomes ERR06, ERR01 leads to Usb_Init and an unlock, and any other
                // status becomes 0.
                ret = Usb_Wifi_Status();
                if( ret == 0 || ret == 7 )
                {   //-- WiFi 通信中
                    ret = ERR06;
                }
                else if( ret == ScannerAccess.ERR01 ){
                    ret = Usb_Init();
                    // The device is unlocked only after Usb_Init succeeds. A failed Usb_Init code
                    // is returned as it is.
                    if( ret == 0 ){
                        Usb_Unlock_Device();
                    }
                }
                else{
                    // Status codes other than 0, 7 and ERR01 all collapse to success.
                    ret = 0;
                }
            }

            return ret;
        }
        /// <summary>
        /// スキャナ検索＆確保処理キャンセル（強制終了時）
        /// </summary>
        /// <returns></returns>
        public static void Scn_Possession_Cancel_Forcing()
        {
            Int32 ret                        = 0;
            UInt32 scErrorDetailCode        = 0;

            // Outside Normal mode nothing is released.
            if( NorbeBexMain.Pmode != NorbeBexMain.ProtoMode.Normal ){
                return;
            }

            //-- USB接続
            ret = Usb_Possession_Cancel();
            // All three releases run in order regardless of Common.LinkType and of earlier
            // failures: USB cancel, USB unlock, then LAN cancel. Each result is only logged.
            if( ret != 0 ){
                Utility.writeErrorLog("Scn_Possession_Cancel_Forcing", String.Format("(Usb_Possession_Cancel)ret={0}", ret));
            }
            else
            {
               Utility.writeTraceLog("Scn_Possession_Cancel_Forcing", String.Format("(Usb_Possession_Cancel)ret={0}", ret)); 
            }
            ret = Usb_Unlock_Device();
            if( ret != 0 ){
                Utility.writeErrorLog("Scn_Possession_Cancel_Forcing", String.Format("(Usb_Unlock_Device)ret={0}", ret));
            }
            else
            {
                Utility.writeTraceLog("Scn_Possession_Cancel_Forcing", String.Format("(Usb_Unlock_Device)ret={0}", ret)); 
            }
            //-- LAN接続
            ret = (int)Net_Possession_Cancel( out scErrorDetailCode );
            if( ret != 0 ){
                Utility.writeErrorLog("Scn_Possession_Cancel_Forcing", String.Format("(Net_Possession_Cancel)ret={0} ErrorCode={1}", ret, scErrorDetailCode.ToString()));
                // The method returns nothing, so a failed LAN cancel is visible only in the error
                // log.
                return;
            }
            Utility.writeTraceLog("Scn_Possession_Cancel_Forcing", String.Format("(Net_Possession_Cancel)ret={0}", ret));

        }
        /// <summary>
        /// コンフィグファイル取得
        /// </summary>
        /// <returns></returns>
        public static Int32 Scn_Possession_ConfigFile()
        {
            // ErrFlg 1 makes the failure paths below cancel the USB claim and/or unlock the
            // channel.
            Int32 ret             = Scn_Possession_ConfigFile_Ex( 1 );

            return ret;
        }
        /// <summary>
        /// コンフィグファイル取得
        /// </summary>
        /// <param name="ErrFlg">1：取得失敗時本体U接続チャネルの施錠解除を行う</param>
        /// <returns></returns>
        public static Int32 Scn_Possession_ConfigFile_Ex( int ErrFlg )
        {
            Int32 ret                        = 0;
            // scanString receives the record from the older Usb_Device_Info call and from the
            // literal records. scanString_d receives it from the newer calls as UTF-8 bytes, which
            // are later decoded and trimmed of trailing nulls.
            StringBuilder scanString        = new StringBuilder(MAXLENGTH);
            StringBuilder errString            = new StringBuilder(MAXLENGTH);
            StringBuilder scanVer            = new StringBuilder(MAXLENGTH);
            byte[]        scanString_d        = new byte[ScannerAccess.MAXLENGTH];
            string[]    conf;
            string        logmsg            = String.Empty;
            // PwdAry is chosen together with the info call and is passed to ChgPwdMask_Ex, which
            // masks the password fields when the record is written to the log.
            int[]       PwdAry;
            
            // The try covers the whole method. Any exception, for example an index outside a
            // record that has too few fields, is caught below, and ret is returned as it stood
            // when the exception occurred.
            try
            {

            if( NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal ){

                Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", "Start>>" );

                // The previous ScanVer is kept in ScanVerBk before this method overwrites ScanVer.
                Common.ScanVerBk            = Common.ScanVer;

                //-- USB接続
                ret = Usb_Init_Possession();
                // Only one retry is made on 20. A second 20 takes the failure path below.
                if( ret == 20 ){
                    //-- ライブラリ戻り値”キャンセル”の場合はもう一度処理を実行
                    ret = Usb_Init_Possession();
                }
                if( ret != 0 ){
                    // The library's last USB error text is fetched only so that it can be written
                    // to the error log.
                    Usb_GetLastUSBError(errString);
                    Utility.writeErrorLog("Scn_Possession_ConfigFile_Ex", String.Format("(Usb_Init_Possession)ret={0}", ret));
                    Utility.writeErrorLog("err:", errString.ToString());
                   // When LinkType is Else, it is switched to Usb just for the SetModelTypeUsb
                   // call and then set back to Else, so the caller still sees Else after this
                   // failure.
                   if( Common.LinkType == (int)Common.LinkMode.Else ){
                        Common.LinkType    = (int)Common.LinkMode.Usb;
                       Utility.SetModelTypeUsb();
                       Common.LinkType    = (int)Common.LinkMode.Else;
                   }
                    // Only ErrFlg 1 unlocks the channel here. Any other value leaves it as the
                    // failed possession left it.
                    if( ErrFlg == 1 ){
                        Usb_Unlock_Device();                    //チャネルの施錠解除
                        Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", "(Usb_Unlock_Device)" );
                    }
                    return ret;
                }
                Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", String.Format("(Usb_Init_Possession)ret={0}", ret));
                
                // LinkType becomes Usb only once possession has succeeded, and the failure paths
                // below set it back to Else.
                Common.LinkType        = (int)Common.LinkMode.Usb;
                //--機能ﾊﾞｰｼﾞｮﾝを取得
                ret    = Usb_FunctionalVersion( scanVer, TIMEOUT );
                if( ret != 0 )
                {
                    Utility.writeErrorLog("Scn_Possession_ConfigFile_Ex", String.Format("(Usb_FunctionalVersion)ret={0}", ret));
                    // A result of 1 is accepted by assuming version "01.01" and carrying on; ret
                    // is then overwritten by the info call below. Any other failure unlocks the
                    // channel whatever ErrFlg is, sets LinkType to Else and returns the code.
                    if( ret == 1 ){
                        Common.ScanVer            = "01.01";
                    }
                    else{
                        Usb_Unlock_Device();                    //チャネルの施錠解除
                        Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", "(Usb_Unlock_Device)" );
                        Common.LinkType            = (int)Common.LinkMode.Else;
                        return ret;
                    }
                }
                else
                {
                    Common.ScanVer            = scanVer.ToString();
                    Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", String.Format("ScanVer={0}", Common.ScanVer));
                }
                // SetModelTypeUsb runs and FirmVer is read from the device before the info call is
                // chosen.
                Utility.SetModelTypeUsb();
                Common.FirmVer = Utility.GetFirmVersion();
                Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", String.Format("FirmVer={0}", Common.FirmVer));


                // The choice runs as follows. With DIRECT, the Wi-Fi mode picks the AP system info
                // (PwdAry4) or the 802.1X info (PwdAry1). Without DIRECT, 8021X picks the 802.1X
                // info. Otherwise FirmVer "0E00" or newer picks Usb_Device_InfoW into the byte
                // buffer, and older firmware picks Usb_Device_Info into the StringBuilder; both of
                // those use PwdAry0.
                if( Utility.IsNewScanVersion( "DIRECT" ) )
                {
                    ret = Scn_Get_WifiMode();
                    // When Scn_Possession has set ReConnect after a USB re-init, this method stops
                    // after reading the Wi-Fi mode and returns that result. No configuration
                    // record is read or parsed.
                    if( Common.ReConnect )
                    {
                        return ret;
                    }
                    if( ret == 0 ){
                        if( Common.Ap_WifiMode == (int)Common.WifiMode.AP ){
                            ret = Usb_Ap_System_Info( scanString_d, TIMEOUT );
                            logmsg = "Usb_Ap_System_Info";
                            PwdAry = PwdAry4;
                        }else{
                            ret = Usb_Device_Info_8021X( scanString_d, TIMEOUT );
                            logmsg = "Usb_Device_Info_8021X";
                            PwdAry = PwdAry1;
                        }
                    }else{
                        // A failed Wi-Fi mode read follows the same release sequence as a failed
                        // info read: cancel the claim, then unlock, and only with ErrFlg 1.
                        if( ErrFlg == 1 )
                        {
                            Usb_Possession_Cancel();
                            Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", "(Usb_Possession_Cancel)" );
                            Usb_Unlock_Device();                    //チャネルの施錠解除
                            Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", "(Usb_Unlock_Device)" );
                        }
                        Common.LinkType            = (int)Common.LinkMode.Else;
                        return ret;
                    }
                }else{
                    if( Utility.IsNewScanVersion( "8021X" ) )
                    {
                        ret = Usb_Device_Info_8021X( scanString_d, TIMEOUT );
                        logmsg = "Usb_Device_Info_8021X";
                        PwdAry = PwdAry1;
                    }
                    else{
                        if( Utility.IsNewVersion( "0E00" ) )
                        {

                           ret = Usb_Device_InfoW( scanString_d, TIMEOUT );
                           logmsg = "Usb_Device_InfoW";
                           
                        }
                        else
                        {
                           ret = Usb_Device_Info( scanString, TIMEOUT );
                           logmsg = "Usb_Device_Info";
                           
                        }
                        PwdAry = PwdAry0;
                    }
                }
                // On failure the partly filled record is still logged, with password fields masked
                // through PwdAry.
                if( ret != 0 )
                {
                    Utility.writeErrorLog("Scn_Possession_ConfigFile_Ex", String.Format("(" + logmsg + ")ret={0}", ret));
                    // The firmware version alone decides whether the byte buffer or the
                    // StringBuilder is decoded for the log.
                    if( Utility.IsNewVersion( "0E00" ) ){
                        Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(System.Text.Encoding.UTF8.GetString( scanString_d ).TrimEnd('\0'), PwdAry));
                    }else{
                        Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex( scanString.ToString(), PwdAry ));
                    }
                    if( ErrFlg == 1 )
                    {
                        // The claim is cancelled before the channel is unlocked. With any ErrFlg
                        // other than 1, both stay as they are.
                        Usb_Possession_Cancel();
                        Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", "(Usb_Possession_Cancel)" );
                        Usb_Unlock_Device();                    //チャネルの施錠解除
                        Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", "(Usb_Unlock_Device)" );
                    }
                    Common.LinkType            = (int)Common.LinkMode.Else;
                    return ret;
                }
                Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", String.Format("(" + logmsg + ")ret={0}", ret));
                if( Utility.IsNewVersion( "0E00" ) ){
                    Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex(System.Text.Encoding.UTF8.GetString( scanString_d ).TrimEnd('\0'), PwdAry));
                }else{
                    Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex( scanString.ToString(), PwdAry ));
                }
            }else{
                // The NorbeBexMain.ScanVer setting picks the literal record. Values 3, 4 and 5 set
                // Common.ScanVer to "01.03", "02.01" and "02.02" and choose the record shape by
                // Common.Ap_WifiMode. 2 gives "01.02", and any other value gives "01.01".
                if (NorbeBexMain.ScanVer == 3 || NorbeBexMain.ScanVer == 4 || NorbeBexMain.ScanVer == 5)
                {
                    if (NorbeBexMain.ScanVer == 3)
                    {
                        Common.ScanVer = "01.03";
                    }
                    else
                    if (NorbeBexMain.ScanVer == 4)
                    {
                        Common.ScanVer = "02.01";
                    }
                    else
                    if (NorbeBexMain.ScanVer == 5)
                    {
                        Common.ScanVer = "02.02";
                    }
                    if (Common.Ap_WifiMode == (int)Common.WifiMode.STA)
                    {
                        // The station record has 23 tab-separated fields, and its second field is
                        // the ScanVer just chosen.
                        scanString.Append(
                            //SsId000000000000000000000000001
                            "ScanSnap-iX500" + "\t" +
                            Common.ScanVer + "\t" +
                            "WPA2-PSK_AES" + "\t" +
                            "WPA2" + "\t" +
                            "AES" + "\t" +
                            "" + "\t" +
                            "" + "\t" +
                            "0001" + "\t" +
                            "00:01:02:03:04:05" + "\t" +
                            "Managed" + "\t" +
                            "2" + "\t" +
                            "1" + "\t" +
                            "3" + "\t" +
                            "-50" + "\t" +
                            "IEEE802.11n" + "\t" +
                            "1" + "\t" +
                            "10.233.139.100" + "\t" +
                            "255.255.255.0" + "\t" +
                            "10.233.139.1" + "\t" +
                            "1" + "\t" +
                            "0123" + "\t" +
                            "1" + "\t" +
                            "53220");
                    }
                    else
                    {
                        // The AP-mode record has 19 fields. When it is parsed with the AP layout,
                        // its last field, "53220", lands in conf[18] and becomes Common.IniPort.
                        scanString.Append(
                            //SsId01234567890123456789012
                            "iX100-0000000000" + "\t" +
                            //Ver
                            "0" + "\t" +
                            //EncType
                            "WPA2" + "\t" +
                            "AES" + "\t" +
                            //NetKey
                            "12345678" + "\t" +
                            //ApChannel
                            "6" + "\t" +
                            //ApMode
                            "1" + "\t" +
                            //MacAddr
                            "00:01:02:03:04:05" + "\t" +
                            //IpAddr
                            "192.168.0.1" + "\t" +
                            //SubNm
                            "255.255.255.0" + "\t" +
                            //Term
                            "1" + "\t" +
                            "24" + "\t" +
                            //Start
                            "192.168.0.101" + "\t" +
                            //End
                            "192.168.0.200" + "\t" +
                            //SsId
                            "iX100-0000000000" + "\t" +
                            //PwFlag
                            "1" + "\t" +
                            //PwDisp
                            "0000" + "\t" +
                            //WPS
                            "1" + "\t" +
                            "53220");
                    }
                }
                else
                if (NorbeBexMain.ScanVer == 2)
                {
                    // This record has 22 fields in the older layout. The older parse takes
                    // conf[1], "01.02", as ScanVer and takes conf[20], which is empty, as IniPort.
                    scanString.Append(
                        //SsId000000000000000000000000001
                        "iX500-A09B000123" + "\t" +
                        "01.02" + "\t" +
                        "AP0001FXXXXXXXY" + "\t" +
                        "SHARED" + "\t" +
                        "WEP" + "\t" +
                        "SEQKEY12345" + "\t" +
                        "00:01:02:03:04:05" + "\t" +
                        "Managed" + "\t" +
                        "2" + "\t" +
                        "0" + "\t" +
                        "3" + "\t" +
                        "50" + "\t" +
                        "IEEE802.11n" + "\t" +
                        "1" + "\t" +
                        "10.233.139.200" + "\t" +
                        "255.255.255.0" + "\t" +
                        "10.233.139.1" + "\t" +
                        "1" + "\t" +
                        "0123" + "\t" +
                        "0" + "\t" +
                        //WPS未対応
                        "" + "\t" +
                        "");
                        // ScanVer is set after the append, but the record already carries "01.02"
                        // as a literal, so the order does not change the record.
                        Common.ScanVer = "01.02";
                }
                else
                {
                    scanString.Append(
                        //SsId000000000000000000000000001
                        "iX500-A09B000123" + "\t" +
                        "01.01" + "\t" +
                        "AP0001FXXXXXXXY" + "\t" +
                        "SHARED" + "\t" +
                        "WEP" + "\t" +
                        "SEQKEY12345" + "\t" +
                        "00:01:02:03:04:05" + "\t" +
                        "Managed" + "\t" +
                        "2" + "\t" +
                        "0" + "\t" +
                        "3" + "\t" +
                        "50" + "\t" +
                        "IEEE802.11n" + "\t" +
                        "1" + "\t" +
                        "10.233.139.200" + "\t" +
                        "255.255.255.0" + "\t" +
                        "10.233.139.1" + "\t" +
                        "1" + "\t" +
                        "0123" + "\t" +
                        "0" + "\t" +
                        //WPS未対応
                        "" + "\t" +
                        "");
                        Common.ScanVer = "01.01";
                }
                // The literal record is encoded into scanString_d so that the byte-buffer parse
                // below can decode it. FirmVer is fixed at "0E00" and LinkType at Usb, and the
                // thread then sleeps for SRCH_INVL.
                scanString_d = Encoding.UTF8.GetBytes( scanString.ToString() );
                Common.FirmVer = "0E00";
                Common.LinkType            = (int)Common.LinkMode.Usb;
                System.Threading.Thread.Sleep(SRCH_INVL);
            }
            
            // Parsing runs only when ret is 0. On the literal path ret is never changed, so
            // parsing always runs there.
            if( ret == 0 )
            {

                if( Utility.IsNewScanVersion( "PROFILE" ) ){
                    // The profile number is read only when PROFILE is supported, and its result is
                    // not checked.
                    Scn_Get_ProfileNo();
                }
                // The record is decoded from the byte buffer for 802.1X-capable or "0E00"-or-newer
                // firmware, and is otherwise split straight from the StringBuilder text.
                if( Utility.IsNewScanVersion( "8021X" ) )
                {
                    conf    = System.Text.Encoding.UTF8.GetString( scanString_d ).TrimEnd('\0').Split('\t');
                }else{
                    if( Utility.IsNewVersion( "0E00" ) ){
                        conf    = System.Text.Encoding.UTF8.GetString( scanString_d ).TrimEnd('\0').Split('\t');
                    }else{
                        conf    = scanString.ToString().Split('\t');
                    }
                }
                // The AP layout is used only when DIRECT is supported and the scanner is in AP
                // mode. That branch returns early, so the station fields below are left untouched.
                if( Utility.IsNewScanVersion( "DIRECT" ) && Common.Ap_WifiMode == (int)Common.WifiMode.AP )
                {
                    Common.Ap_SsId                = conf[0]; 
                    Common.Ap_SsId_Notice        = conf[1];                    //Ap_SsIdが既知SSIDの場合自動設定する側で制御使用
                    Common.Ap_SeqType            = conf[2];
                    Common.Ap_EncType            = conf[3];
                    Common.Ap_SeqKey            = conf[4];
                    Common.Ap_Channel            = conf[5];
                    Common.Ap_WPS_Status        = conf[6];    //0-WPSが使用できない 1-WPSが使用できる 2-WPS接続済
                    Common.MacAddr                = conf[7];
                    Common.Ap_IpAddr            = conf[8];
                    Common.Ap_SubNm                = conf[9];
                    Common.Ap_Dhcp                = conf[10];
                    // Here and in the layouts below, the ERR-named constants serve as field
                    // positions in conf alongside the literal indexes.
                    Common.Ap_Ip_Term            = conf[ERR31];
                    Common.Ap_Ip_Start            = conf[ERR32];
                    Common.Ap_Ip_End            = conf[ERR33];
                    Common.ScanName                = conf[ERR34];
                    Common.PwFlag                = conf[ERR35];
                    Common.Password                = conf[ERR73];
                    Common.PwDisp                = conf[17];            //パスワードマスク時の値
                    Common.IniPort                = conf[18];
                    // An empty port field falls back to DEFPORTNO.
                    if( Common.IniPort == String.Empty ){
                        Common.IniPort            = ScannerAccess.DEFPORTNO;
                    }
                    return ret;
                }
                if( Utility.IsNewScanVersion( "8021X" ) )
                {
                    // The 802.1X layout skips conf[1], so ScanVer keeps the value read from the
                    // device.
                    Common.ScanName            = conf[0];
                    Common.SsId                = conf[2];
                    Common.SeqType            = conf[3];
                    Common.EncType            = conf[4];
                    Common.AuthType            = conf[5];
                    Common.InAuthType        = conf[6];
                    Common.AuthSet            = conf[7];
                    Common.MacAddr            = conf[8];
                    Common.ConnMode            = conf[9];
                    Common.Channel            = conf[10];
                    Common.ApConn            = conf[ERR31];
                    Common.RdoLvl            = conf[ERR32];
                    Common.RdoStr            = conf[ERR33];
                    Common.ActMode            = conf[ERR34];
                    Common.IpType            = conf[ERR35];
                    Common.IpAddr            = conf[ERR73];
                    Common.SubNm            = conf[17];
                    Common.DefGw            = conf[18];
                    Common.PwFlag            = conf[19];
                    Common.Password            = conf[20];
                    // PwDisp and IniPort are taken from positions given by ERR28 and ERR42.
                    Common.PwDisp            = conf[ERR28];
                    Common.IniPort            = conf[ERR42];
                    // An empty port field falls back to DEFPORTNO.
                    if( Common.IniPort == String.Empty ){
                        Common.IniPort            = ScannerAccess.DEFPORTNO;
                    }
                }
                else
                {
                    Common.ScanName            = conf[0];
                    // In the older layout, conf[1] replaces ScanVer only when it is non-empty, so
                    // an empty field keeps the version set earlier.
                    if( conf[1] != String.Empty ){
                        Common.ScanVer            = conf[1];
                    }
                    Common.SsId                = conf[2];
                    Common.SeqType            = conf[3];
                    Common.EncType            = conf[4];
                    Common.SeqKey            = conf[5];
                    Common.MacAddr            = conf[6];
                    Common.ConnMode            = conf[7]; 
                    Common.Channel            = conf[8];
                    Common.ApConn            = conf[9];
                    Common.RdoLvl            = conf[10];
                    Common.RdoStr            = conf[ERR31];
                    Common.ActMode            = conf[ERR32];
                    Common.IpType            = conf[ERR33];
                    Common.IpAddr            = conf[ERR34];
                    Common.SubNm            = conf[ERR35];
                    Common.DefGw            = conf[ERR73];
                    Common.PwFlag            = conf[17];
                    Common.Password            = conf[18];
                    Common.PwDisp            = conf[19];
                    Common.IniPort            = conf[20];
                    // The port field is kept only when PCWIFI is supported, with DEFPORTNO used
                    // for an empty value. Otherwise IniPort is cleared.
                    if( Utility.IsNewScanVersion( "PCWIFI" ) ){
                        if( Common.IniPort == String.Empty ){
                            Common.IniPort            = ScannerAccess.DEFPORTNO;
                        }
                    }else{
                        Common.IniPort            = String.Empty;
                    }
                    // This layout has no 802.1X fields, so the authentication values are cleared,
                    // which keeps values from an earlier read from lingering.
                    Common.AuthType        = "";
                    Common.InAuthType    = "";
                    Common.AuthSet        = "";
                }
            }

           }catch(Exception ex){
               // The message is built from the exception's full type name, so the check below
               // matches thread aborts by that name.
               string msg = ex.GetType().FullName + ":" + ex.Message;
               //キャンセル時にスレッドの強制終了があるため回避
                if (!msg.Contains("ThreadAbortException"))
                {
                    Utility.writeWarningLog("Scn_Possession_ConfigFile_Ex", msg);
                }
                
           }

// After a caught exception this is the last ret that was assigned, which may be 0.
return ret;


        }
        /// <summary>
        /// LANｺﾝﾌｨｸﾞﾌｧｲﾙ取得
        /// </summary>
        /// <returns></returns>
        public static Int32 Lan_Possession_ConfigFile(String Ip, int PasswordFlg, String Password)
        {
            // ErrFlg 1 makes a failed Wi-Fi mode or info read cancel the LAN claim.
            Int32 ret             = Lan_Possession_ConfigFile_Ex( Ip, PasswordFlg, Password, 1 );

            return ret;
        }
        /// <summary>
        /// LANｺﾝﾌｨｸﾞﾌｧｲﾙ取得拡張版
        /// </summary>
        /// <param name="ErrFlg">1：取得失敗時本体検索Ｗiｆiﾁｬﾈﾙの施錠解除を行う</param>
        /// <returns></returns>
        public static Int32 Lan_Possession_ConfigFile_Ex(String Ip, int PasswordFlg, String Password, int ErrFlg ) 
        {
            Int32                ret                   = 0;
            UInt32                scErrorDetailCode    = 0;
            StringBuilder        scanString            = new StringBuilder( MAXLENGTH );
            StringBuilder        errString            = new StringBuilder( MAXLENGTH );
            StringBuilder        scanVer                = new StringBuilder( MAXLENGTH );
            byte[]                scanString_d        = new byte[ScannerAccess.MAXLENGTH];
            string              hostid                = String.Empty;
            string              Config;
            string                logmsg                = String.Empty;
            string[]            conf;
            int[]               PwdAry;

            // Outside Normal mode the network calls are skipped, and a literal record is built in
            // the else branch.
            if( NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal ){
                if( Common.WifiPCId != String.Empty ){
                    // As in Scn_Possession, the host id is the first eight characters of WifiPCId,
                    // or empty.
                    hostid = Common.WifiPCId.Substring(0,8);
                }

                Common.ScanVerBk            = Common.ScanVer;

                // Unlike Scn_Possession, the address and credentials come from the parameters, not
                // from Common.
                ret = (int)Net_Init_Possession(
                                    out scErrorDetailCode,
                                    Ip,
                                    PasswordFlg,
                                    Password,
                                    hostid,
                                    SRCH_INVL,
                                    3,
                                    5,
                                    TIMEOUT_LAN);
                if( ret != 0 )
                {
                    // The password is logged only as asterisks of the same length.
                    Utility.writeErrorLog("Lan_Possession_ConfigFile_Ex", String.Format("(Net_Init_Possession)ret={0} ErrorCode={1} Ip={2} Password={3} HostId={4}", ret, scErrorDetailCode.ToString(), Ip, "".PadLeft(Password.Length,'*'), hostid));
                    ret = ConvNetErrorNoEx( ret, scErrorDetailCode );
                    return ret;            //失敗しても再試行しない

                }
                
                Utility.writeTraceLog("Lan_Possession_ConfigFile_Ex", String.Format("(Net_Init_Possession)ret={0} ErrorCode={1} Ip={2} Password={3} HostId={4}", ret, scErrorDetailCode.ToString(), Ip, "".PadLeft(Password.Length,'*'), hostid));
                
                //-- LAN接続
                Common.LinkType        = (int)Common.LinkMode.Lan;
                //--機能ﾊﾞｰｼﾞｮﾝを取得
                ret    = (int)Net_FunctionalVersion( out scErrorDetailCode, scanVer, TIMEOUT_LAN );
                // A failed version read converts the code with ConvNetErrorNo and always cancels
                // the LAN claim, whatever ErrFlg is. It then sets LinkType to Else and returns.
                if( ret != 0 )
                {
                    Utility.writeErrorLog("Lan_Possession_ConfigFile_Ex", String.Format("(Net_FunctionalVersion)ret={0} ErrorCode={1}", ret, scErrorDetailCode.ToString()));
                    ret = ConvNetErrorNo( ret, scErrorDetailCode );
                    Net_Possession_Cancel( out scErrorDetailCode );
                    Utility.writeTraceLog("Lan_Possession_ConfigFile_Ex", String.Format("(Net_Possession_Cancel)ErrorCode={0}", scErrorDetailCode.ToString()));
                    Common.LinkType    = (int)Common.LinkMode.Else;
                    return ret;
                }
                else
                {
                    Common.ScanVer    = scanVer.ToString();
                    Utility.writeTraceLog("Lan_Possession_ConfigFile_Ex", String.Format("ScanVer={0}", Common.ScanVer));
                }

                // SetModelTypeUsb is also called on this LAN path, and FirmVer is fixed at "0E00"
                // instead of being read from the scanner.
                Utility.SetModelTypeUsb();
                Common.FirmVer = "0E00";
                Utility.writeTraceLog("Scn_Possession_ConfigFile_Ex", String.Format("FirmVer={0}", Common.FirmVer));

                // The address and credentials are stored in Common only after the version read
                // succeeds. Scn_Possession's LAN branch later reuses these values.
                Common.ScanIp            = Ip;
                Common.ScanPwd            = Password;
                Common.ScanPwdFlg        = PasswordFlg;

                // The Wi-Fi mode picks the info call. AP mode uses Net_Ap_System_Info with
                // PwdAry4, and any other mode uses Net_Device_Info_8021X with PwdAry1.
                ret = Scn_Get_WifiMode();
                if( ret == 0 ){
                    if( Common.Ap_WifiMode == (int)Common.WifiMode.AP ){
                        ret = (int)Net_Ap_System_Info( out scErrorDetailCode, scanString_d, TIMEOUT_LAN );
                        logmsg = "Net_Ap_System_Info";
                        PwdAry = PwdAry4;
                    }else{
                        ret = (int)Net_Device_Info_8021X( out scErrorDetailCode, scanString_d, TIMEOUT_LAN );
                        logmsg = "Net_Device_Info_8021X";
                        PwdAry = PwdAry1;
                    }
                }else{
                    // If the Wi-Fi mode cannot be read, its code is returned as it is, after the
                    // same release as a failed configuration read.
                    if( ErrFlg == 1 ){
                        Net_Possession_Cancel( out scErrorDetailCode );
                        Utility.writeTraceLog("Lan_Possession_ConfigFile_Ex", "(Net_Possession_Cancel)ErrorCode=" + scErrorDetailCode );
                    }
                    Common.LinkType            = (int)Common.LinkMode.Else;
                    return ret;
                }

                // The raw code and detail code are logged before ConvNetErrorNo replaces ret.
                if( ret != 0 )
                {
                    Utility.writeErrorLog("Lan_Possession_ConfigFile_Ex", String.Format("(" + logmsg + ")ret={0} ErrorCode={1}", ret, scErrorDetailCode.ToString()));
                    Utility.writeErrorLog("data:", Utility.ChgPwdMask_Ex(System.Text.Encoding.UTF8.GetString( scanString_d ).TrimEnd('\0'), PwdAry));
                    ret = ConvNetErrorNo( ret, scErrorDetailCode );
                    // Only ErrFlg 1 releases the LAN claim. LinkType is set to Else in either
                    // case.
                    if( ErrFlg == 1 ){
                        Net_Possession_Cancel( out scErrorDetailCode );
                        Utility.writeTraceLog("Lan_Possession_ConfigFile_Ex", "(Net_Possession_Cancel)ErrorCode=" + scErrorDetailCode );
                    }
                    Common.LinkType            = (int)Common.LinkMode.Else;
                    return ret;
                }

                Utility.writeTraceLog("Lan_Possession_ConfigFile_Ex", String.Format("(" + logmsg + ")ret={0}", ret));
                Utility.writeTraceLog("data:", Utility.ChgPwdMask_Ex(System.Text.Encoding.UTF8.GetString( scanString_d ).TrimEnd('\0'), PwdAry));

            }else{
                

                // The literal record again follows Common.Ap_WifiMode. The station record has 22
                // fields followed by a tab, so Split yields an extra empty final element.
                if (Common.Ap_WifiMode == (int)Common.WifiMode.STA)
                {
                    scanString.Append(
                        //SsId000000000000000000000000001
                        "ScanSnap-iX100" + "\t" +
                        "02.01" + "\t" +
                        "WPA2-PSK_AES" + "\t" +
                        "WPA2" + "\t" +
                        "AES" + "\t" +
                        "" + "\t" +
                        "" + "\t" +
                        "0001" + "\t" +
                        "00:01:02:03:04:05" + "\t" +
                        "Managed" + "\t" +
                        "2" + "\t" +
                        "1" + "\t" +
                        "3" + "\t" +
                        "-50" + "\t" +
                        "IEEE802.11n" + "\t" +
                        "1" + "\t" +
                        "10.233.139.100" + "\t" +
                        "255.255.255.0" + "\t" +
                        "10.233.139.1" + "\t" +
                        "1" + "\t" +
                        "0123" + "\t" +
                        "1" + "\t");
                }
                else
                {
                    scanString.Append(
                        //SsId01234567890123456789012
                        "iX100-0000000000" + "\t" +
                        //Ver
                        "0" + "\t" +
                        //EncType
                        "WPA2" + "\t" +
                        "AES" + "\t" +
                        //NetKey
                        "12345678" + "\t" +
                        //ApChannel
                        "6" + "\t" +
                        //ApMode
                        "1" + "\t" +
                        //MacAddr
                        "00:01:02:03:04:05" + "\t" +
                        //IpAddr
                        "192.168.0.1" + "\t" +
                        //SubNm
                        "255.255.255.0" + "\t" +
                        //Term
                        "1" + "\t" +
                        "24" + "\t" +
                        //Start
                        "192.168.0.101" + "\t" +
                        //End
                        "192.168.0.200" + "\t" +
                        //SsId
                        "iX100-0000000000" + "\t" +
                        //PwFlag
                        "1" + "\t" +
                        //PwDisp
                        "0000" + "\t" +
                        //WPS
                        "1" + "\t" +
                        "53220");
                }
                // Link and version are fixed at Lan and "02.01" for both literal records.
                Common.LinkType        = (int)Common.LinkMode.Lan;
                Common.ScanVer        = "02.01";
                scanString_d = Encoding.UTF8.GetBytes( scanString.ToString() );
                System.Threading.Thread.Sleep(SRCH_INVL);
            }

            // Unlike the USB reader, this path always reads the profile number, always decodes the
            // byte buffer, and picks the layout from the Wi-Fi mode alone.
            if( ret == 0 ){
                // If the record has too few fields, the index error is caught below, LinkType
                // becomes Else and ret, still 0 here, is returned.
                try{
                    Scn_Get_ProfileNo();
                    Config    = System.Text.Encoding.UTF8.GetString( scanString_d ).TrimEnd('\0');
                    conf    = Config.Split('\t');
                    if( Common.Ap_WifiMode == (int)Common.WifiMode.AP ){
                        Common.Ap_SsId                = conf[0]; 
                        Common.Ap_SsId_Notice        = conf[1];                    //Ap_SsIdが既知SSIDの場合自動設定する側で制御使用
                        Common.Ap_SeqType            = conf[2];
                        Common.Ap_EncType            = conf[3];
                        Common.Ap_SeqKey            = conf[4];
                        Common.Ap_Channel            = conf[5];
                        Common.Ap_WPS_Status        = conf[6];    //0-WPSが使用できない 1-WPSが使用できる 2-WPS接続済
                        Common.MacAddr                = conf[7];
                        Common.Ap_IpAddr            = conf[8];
                        Common.Ap_SubNm                = conf[9];
                        Common.Ap_Dhcp                = conf[10];
                        Common.Ap_Ip_Term            = conf[ERR31];
                        Common.Ap_Ip_Start            = conf[ERR32];
                        Common.Ap_Ip_End            = conf[ERR33];
                        Common.ScanName                = conf[ERR34];
                        Common.PwFlag                = conf[ERR35];
                        Common.Password                = conf[ERR73];
                        Common.PwDisp                = conf[17];            //パスワードマスク時の値
                        Common.IniPort                = conf[18];
                        // An empty port field falls back to DEFPORTNO.
                        if( Common.IniPort == String.Empty ){
                            Common.IniPort            = ScannerAccess.DEFPORTNO;
                        }
                    }else{
                        Common.ScanName                = conf[0];
                        Common.SsId                    = conf[2];
                        Common.SeqType                = conf[3];
                        Common.EncType                = conf[4];
                        Common.AuthType                = conf[5];
                        Common.InAuthType            = conf[6];
                        Common.AuthSet                = conf[7];
                        Common.MacAddr                = conf[8];
                        Common.ConnMode                = conf[9];
                        Common.Channel                = conf[10];
                        Common.ApConn                = conf[ERR31];
                        Common.RdoLvl                = conf[ERR32];
                        Common.RdoStr                = conf[ERR33];
                        Common.ActMode                = conf[ERR34];
                        Common.IpType                = conf[ERR35];
                        Common.IpAddr                = conf[ERR73];
                        Common.SubNm                = conf[17];
                        Common.DefGw                = conf[18];
                        Common.PwFlag                = conf[19];
                        Common.Password                = conf[20];
                        Common.PwDisp                = conf[ERR28];                //パスワードマスク時の値
                        Common.IniPort                = conf[ERR42];                //ポート番号始動時の値
                        // An empty port field falls back to DEFPORTNO here as well.
                        if( Common.IniPort == String.Empty ){
                            Common.IniPort            = ScannerAccess.DEFPORTNO;
                        }
                    }
                }catch(Exception ex) 
                {
                    string msg = ex.GetType().FullName + ":" + ex.Message;
                    Utility.writeWarningLog("Lan_Possession_ConfigFile_Ex", msg);
                    Common.LinkType            = (int)Common.LinkMode.Else;
                    return ret;
                }
            }


            // Reaching this line means the claim, version read and record parse all succeeded, or
            // a step failed earlier and already returned.
            return ret;
        }
    }
}
