/*
 * Declares the enums and native struct layouts used for scanner profile data, plus timeout and
 * port defaults. The static wrappers pass calls to the Net_ and Usb_ routines only when
 * NorbeBexMain.Pmode is Normal; in the other modes they either do nothing or build fixed replies.
 * Scn_WifiConnectPC_Info reads a tab-separated PC identification record, from USB or synthesized,
 * and stores its count and joined ID in Common.WifiPcIdNum and Common.WifiPcIdScan;
 * Scn_WifiConnectPC_Delete expects that ID's 32-character form. The two private converters remap
 * internal error numbers, and ConvNetErrorNoEx calls ConvNetErrorNo after exempting two codes.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace NorbeBex
{
    /// <summary>
    /// Interop関係のクラス
    /// </summary>
    internal partial class ScannerAccess
    {
        #region 列挙型定義
        /// <summary>固定IPの割当方式</summary>
        public enum CastMode
        {
            /// <summary>ブロードキャスト</summary>
            Broad = 0,
            /// <summary>ユニキャスト</summary>
            Uni = 1,
            /// <summary>マルチキャスト(2020/10/14)</summary>
            All = 2
        }

        /// <summary>パスワード暗号化</summary>
        public enum PwdFlg
        {
            /// <summary>なし</summary>
            No = 0,
            /// <summary>あり</summary>
            Yes = 1
        }

        /// <summary>WifiつながるくんボタンMode</summary>
        public enum WPSMode
        {
            /// <summary>Push</summary>
            Push = 0,
            /// <summary>PIN</summary>
            Pin = 1,
            /// <summary>キャンセル</summary>
            Cancel = 2,
            /// <summary>無線LAN拡張設定</summary>
            Extension = 3
        }

        /// <summary>証明書の種類(2020/10/14追加)</summary>
        public enum CertKind
        {
            /// <summary>クライアント証明書１</summary>
            Cl1,
            /// <summary>クライアント証明書２</summary>
            Cl2,
            /// <summary>Active Directory証明書</summary>
            Ca,
            /// <summary>Pac File</summary>
            Pac,
            /// <summary>クライアント証明書３</summary>
            Cl3,
            /// <summary>全ての証明書</summary>
            All
        }
        #endregion

        #region 構造体定義
        /// <summary>プロファイル単位の構造体</summary>
        public struct PROFILES
        {
            /// <summary>Index件数</summary>
            public int count;
            /// <summary>Wifiプロファイル配列</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public PROF_WIFI[] profWifi;
            /// <summary>IPプロファイル配列</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public PROF_IP[] profIp;
        }

        /// <summary>Wifiプロファイルの構造体</summary>
        public struct PROF_WIFI
        {
            /// <summary>SSID(2020/6/17:33Byteに修正)</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] SsId;
            /// <summary>認証方式(2020/7/1:#define GetWifiAUTH()をnumberの4桁に変更したため 8→7に変更)</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
            public string SecType;
            /// <summary>データ送受信ポリシー</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string EncType;
            /// <summary>
            /// Inline fixed buffer of 5 characters; ByValTStr keeps the last slot for the
            /// terminating null, so at most 4 characters reach native code.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string EapType;
            /// <summary>
            /// Two-character inline buffer: after the terminator only one character survives
            /// marshalling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string CaCheck;
            /// <summary>
            /// Nine-character inline buffer, leaving room for 8 characters plus the terminating
            /// null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string Phase2;
            /// <summary>個人識別用バイト変数</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]
            public byte[] UserId;
            /// <summary>パスワードバイト変数</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]
            public byte[] Password;
            /// <summary>
            /// Inline 65-byte array, the same size as UserId, Password and SecKey, so these byte
            /// fields share one native width.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]
            public byte[] Anonymous;
            /// <summary>鍵情報</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 65)]
            public byte[] SecKey;
            /// <summary>(2020/10/14追加)クライアント証明書</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] ClCert;

        }

        /// <summary>IPプロファイルの構造体</summary>
        public struct PROF_IP
        {
            /// <summary>DHCP使用有無</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
            public string Dhcp;
            /// <summary>IPアドレス</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string IpAddr;
            /// <summary>サブネットマスク</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string NetMask;
            /// <summary>ゲートウエイ</summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string GateWay;
        }
        #endregion

        #region 初期値定義
        /// <summary>外部アプリタイムアウト（通常用:msec）</summary>
        public static int TIMEOUT = 30000;
        /// <summary>外部アプリタイムアウト（有線LAN用:msec）</summary>
        public static int TIMEOUT_LAN = 30000;
        /// <summary>External application time-out (Wi-Fi set operation : msec)</summary>
        public static int TIMEOUT_LAN2 = 3000;
        /// <summary>外部アプリタイムアウト（IPX用:msec）</summary>
        public static int TIMEOUT_LAN3 = 40000;
        /// <summary>外部アプリタイムアウト(802.1X:msec)</summary>
        public static int TIMEOUT_802 = 80000;
        /// <summary>UDPWifiループ時間（５秒）</summary>
        public static int TIMEOUT_WIFI1 = 5;
        /// <summary>UDPWifiタイムアウト（６０秒）</summary>
        public static int TIMEOUT_WIFI2 = 60;
        #endregion

        #region 配列データ
        /// <summary>認証方式別のパスワード暗号化の要否</summary>
        static int[] PwdAry0 = new int[2] { 5, 18 };
        /// <summary>認証方式別のパスワード暗号化の要否</summary>
        static int[] PwdAry1 = new int[1] { 20 };
        /// <summary>認証方式別のパスワード暗号化の要否</summary>
        static int[] PwdAry2 = new int[5] { 1, 2, 3, 6, 7 };
        /// <summary>認証方式別のパスワード暗号化の要否</summary>
        static int[] PwdAry3 = new int[1] { 4 };
        /// <summary>認証方式別のパスワード暗号化の要否</summary>
        static int[] PwdAry4 = new int[2] { 4, 16 };
        /// <summary>デフォルトポート番号</summary>
        public static string DEFPORTNO = "53220";
        /// <summary>デフォルトポート番号(2016/10/13 追加)</summary>
        public static int DEFPORTNOINT = 53220;
        /// <summary>プロトコル確認(ドライバ)用の受信時間</summary>
        public static int WpsDrcRecieveCnt = 0;
        #endregion

        #region 外部公開関数
        /// <summary>
        /// PCの識別情報を取得する
        /// </summary>
        /// <returns></returns>
        public static int Scn_WifiConnectPC_Info()
        {
            // Starts at 0 and stays 0 in every non-Normal mode, so those modes always reach the
            // parsing block at the end.
            int ret = 0;
            // Receives the NUL-padded reply; the decoding steps below trim trailing '\0' so the
            // padding does not end up in the parsed fields.
            byte[] data = new byte[1100];
            StringBuilder strdata = new StringBuilder(1100);

            // Only Normal mode talks to the scanner; every other mode builds a canned record in
            // the else branch.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // Cleared on each Normal-mode call, so it is true afterwards only when the
                // MAC-change path below sets it.
                Common.ReConnect = false;   // (2022/4/18)追加

                // Only USB queries the identification; LAN and any other link type return 0 and
                // leave WifiPcIdNum and WifiPcIdScan as they were.
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    /* ドライバがNewか試す */
                    if (Utility.IsNewScanVersion("PCWIFI") == true)
                    {
                        // Waits up to TIMEOUT milliseconds (30000 by default) for the driver reply
                        // written into data.
                        ret = Usb_WifiConnectPC_Info(data, TIMEOUT);
                        // ERR01 starts a check that reloads the configuration to tell whether the
                        // same scanner is still attached.
                        if (ret == ERR01)
                        {
                            /* 切断処理を行う(2022/4/9 追加) */
                            Utility.writeErrorLog("Scn_WifiConnectPC_Info", string.Format("(Usb_WifiConnectPC_Info)ret={0}",ret));
                            // Saves the current MAC before Scn_Possession_ConfigFile_Ex(0) runs,
                            // so the comparison after it can tell whether the reloaded device has
                            // the same address.
                            Common.MacAddrBk = Common.MacAddr;  // 2020/10/08 追加
                            // Any nonzero result here is returned at once, and the identification
                            // fields are left unchanged.
                            ret = ScannerAccess.Scn_Possession_ConfigFile_Ex(0);
                            if (ret == 0)
                            {
                                /* MACアドレスが一致したらRELOADシーケンス中と判断 */
                                if (Common.MacAddrBk == Common.MacAddr)  // 2020/10/08 追加
                                {
                                    /* 再度Scn_WifiConnectPC_Info()を実施 */
                                    ret = Usb_WifiConnectPC_Info(data, TIMEOUT);    // 2020/10/08 追加
                                }
                                else                                                // 2020/10/08 追加
                                {
                                    // A different MAC means another scanner answered: ReConnect is
                                    // set, the ID is reset to its empty defaults, and the method
                                    // returns 0 without parsing.
                                    Common.ReConnect = true;    // (2022/4/18)追加
                                    Common.WifiPcIdNum = 0;                         // 2020/10/08 追加
                                    Common.WifiPcIdScan = String.Empty;             // 2020/10/08 追加
                                    return ret;
                                }
                            }
                            else
                            {
                                // Returns the configuration-load error code instead of the ERR01
                                // from the first query.
                                return ret;
                            }
                        }

                        // ret holds either the first query's result or the retry's result, and
                        // only 0 allows the parse further down.
                        if (ret != 0)
                        {
                            Utility.writeErrorLog("Scn_WifiConnectPC_Info", string.Format("(Usb_WifiConnectPC_Info)ret={0}", ret));
                            // Logs the raw reply with NUL padding stripped, so the failing payload
                            // can be read in the error log.
                            Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(data).TrimEnd('\0'));
                        }
                        else
                        {
                            // On success the same payload goes to the trace log instead of the
                            // error log.
                            Utility.writeTraceLog("Scn_WifiConnectPC_Info", string.Format("(Usb_WifiConnectPC_Info)ret={0}", ret));
                            Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(data).TrimEnd('\0'));
                        }
                    }
                    else
                    {
                        // With an older driver, the ID is reset to the app's initial values and 0
                        // is returned without querying.
                        Common.WifiPcIdNum = 0;                 // 2020/10/08 アプリ内初期値に合わせるように変更
                        Common.WifiPcIdScan = String.Empty;     // 2020/10/08 アプリ内初期値に合わせるように変更
                        return ret;
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // LAN links return 0 here, so the parse block is never reached for them.
                    return ret;
                }
                else
                {
                    return ret;
                }

            }
            else
            {
                // Proto and Proto5 build an empty record; Proto2 to Proto4 build one with a single
                // entry.
                if ((NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto) || (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto5))
                {
                    // Parses as count 0 with two empty fields: items becomes ["0","",""], so
                    // WifiPcIdNum = 0 and WifiPcIdScan = "".
                    strdata.Append("0\t\t");
                }
                else if ((NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto2) || (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto3) || (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Proto4))
                {
                    // Parses as count 1 with two 16-character fields, whose joined 32-character ID
                    // has the shape Scn_WifiConnectPC_Delete splits.
                    strdata.Append("1\t001372EC6D7A0000\t0000000000000000");
                }
                // Replaces the 1100-byte buffer with just the encoded text, so there is no padding
                // to trim in these modes.
                data = Encoding.UTF8.GetBytes(strdata.ToString());
                // Pauses SRCH_INVL milliseconds before the canned record is parsed.
                Thread.Sleep(SRCH_INVL);
            }

            // Parsing runs only on success; error paths above have either returned or leave ret
            // nonzero.
            if (ret == 0)
            {
                try
                {
                    string buf;
                    string[] items;
                    int api_num;

                    // Expected layout is "count\tfirst\tsecond"; the trim drops the driver's
                    // trailing NUL padding first.
                    buf = Encoding.UTF8.GetString(data).TrimEnd('\0');
                    items = buf.Split('\t');
                    // Throws on a non-numeric count; the catch below turns that into a warning and
                    // the method still returns 0.
                    api_num = int.Parse(items[0]);

                    // Assigned before items[1] and items[2] are read, so a record with too few
                    // fields updates the count but throws before WifiPcIdScan changes.
                    Common.WifiPcIdNum = api_num;
                    // Joins the two halves into one string, e.g. two 16-character fields give a
                    // 32-character ID.
                    Common.WifiPcIdScan = items[1] + items[2];

                }
                catch (Exception e)
                {
                    // Parse failures are logged as warnings and not rethrown; the caller only sees
                    // ret, which is 0 here.
                    string strexp = e.GetType().FullName + ":" + e.Message;
                    Utility.writeWarningLog("Scn_WifiConnectPC_Info", strexp);
                }
            }
            // 0 on success, on the LAN and older-driver paths, and in every prototype mode;
            // otherwise the driver or configuration error code.
            return ret;
        }

        /// <summary>
        /// PCの識別情報を削除する
        /// </summary>
        /// <returns></returns>
        public static int Scn_WifiConnectPC_Delete(string WifiPCID)
        {
            // Never reassigned, so every path returns 0.
            int ret = 0;
            byte[] data1;
            byte[] data2;
            string id1;
            string id2;
            // WifiPCID must hold at least 32 characters: the first 16 and the next 16 are the two
            // halves joined by Scn_WifiConnectPC_Info. Shorter input or null throws here, and
            // nothing in this method catches it.
            id1 = WifiPCID.Substring(0, 16);
            id2 = WifiPCID.Substring(16, 16);
            // Each half is encoded to UTF-8 bytes separately.
            data1 = Encoding.UTF8.GetBytes(id1);
            data2 = Encoding.UTF8.GetBytes(id2);
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    /* ドライバがNewか試す */
                    if (Utility.IsNewScanVersion("PCWIFI") == true)
                    {
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // LAN links return 0 immediately.
                    return ret;
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                // Non-Normal modes only wait SRCH_INVL milliseconds.
                Thread.Sleep(SRCH_INVL);
            }

            return ret;
        }

        /// <summary>
        /// ドライバログ採取：出力先とログレベル指定
        /// </summary>
        /// <param name="logPath"></param>
        /// <param name="logLevel"></param>
        public static void Scn_Set_LogInfo(String logPath, int logLevel, int size)
        {
            // In any prototype mode the call is silently ignored and the native log settings are
            // never sent.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Utility.writeTraceLog("Scn_Set_LogInfo", string.Format("Path={0} Level={1} Size={2}", logPath, logLevel.ToString(), size.ToString()));
                // Passes path, level and size unchanged, after tracing them for diagnosis.
                Net_Set_LogInfo(logPath, logLevel, size);
            }
        }

        /// <summary>
        /// 実機ログレベル設定
        /// </summary>
        /// <param name="logPath"></param>
        /// <param name="logLevel"></param>
        public static void Scn_Set_TraceInfo(String logPath, int logLevel)
        {
            // Like Scn_Set_LogInfo, this only takes effect in Normal mode.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Utility.writeTraceLog("Scn_Set_TraceInfo", string.Format("Path={0} Level={1}", logPath, logLevel.ToString()));
                Net_Set_TraceInfo(logPath, logLevel);
            }
        }

        /// <summary>
        /// 実機ログ採取
        /// </summary>
        /// <returns></returns>
        public static int Scn_WriteTrace()
        {
            int ret = 0;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // The native result is cast to int; nonzero is logged as an error and returned at
                // once.
                ret = (int)Net_WriteTrace();
                if (ret != 0)
                {
                    Utility.writeErrorLog("Scn_WriteTrace", string.Format("(Net_WriteTrace)ret={0}", ret));
                    return ret;
                }
                else
                {
                    Utility.writeTraceLog("Scn_WriteTrace", string.Format("(Net_WriteTrace)ret={0}", ret));
                }
            }
            // Always 0 outside Normal mode.
            return ret;
        }

        /// <summary>
        /// モジュール資源開放を行なう
        /// </summary>
        /// <returns></returns>
        public static int Scn_Resource_Release()
        {
            int ret = 0;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // Same pattern as Scn_WriteTrace: a nonzero native result is logged and returned,
                // and 0 is traced.
                ret = (int)Net_Resource_Release();
                if (ret != 0)
                {
                    Utility.writeErrorLog("Scn_Resource_Release", string.Format("(Net_Resource_Release)ret={0}", ret));
                    return ret;
                }
                else
                {
                    Utility.writeTraceLog("Scn_Resource_Release", string.Format("(Net_Resource_Release)ret={0}", ret));
                }
            }
            return ret;
        }

        /// <summary>
        /// トリガポートの設定（(16Bit)UDP:デフォルトポート番号+2）
        /// </summary>
        /// <param name="port"></param>
        public static void Scn_Set_TriggerPort(int port)
        {
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // The port is traced before the native call, so it is logged even if that call
                // throws.
                Utility.writeTraceLog("Scn_Set_TriggerPort", string.Format("(Net_Set_TriggerPort)Port={0}", port));
                try
                {
                    // Any exception from the native call is logged as a warning and not
                    // propagated, and the method gives the caller no result.
                    Net_Set_TriggerPort(port);
                }
                catch (Exception e)
                {
                    string strexp = e.GetType().FullName + ":" + e.Message;
                    Utility.writeWarningLog("Scn_Set_TriggerPort", strexp);
                }

            }
        }
        #endregion

        #region 内部公開関数

        /// <summary>
        /// modifyErrorNoの処理がぜんぶコピペなので関数化
        /// </summary>
        /// <param name="err"></param>
        /// <param name="ErrorCode"></param>
        private static int ConvNetErrorNo(int err, uint ErrorCode)
        {
            // Codes with no matching branch are returned unchanged.
            int before = err;
            if (err == ERR04)
            {
                // Example: ERR04 in gives ERR44 out, and ERR05 gives ERR45.
                before = ERR44;
            }
            else if (err == ERR05)
            {
                before = ERR45;
            }
            else if (err == ERR47)
            {
                /* ロック中にWifiつながるくんボタンタッチ */
                before = ERR75;
            }
            else if (err == ERR48)
            {
                /* ワイヤレスモデル用処理エラー内部ロジックエラー */
                before = ERR75;
            }
            else if (err == ERR49)
            {
                /* スキャナ側ドライバエラー：詳細に応じてエラー番号を設定 */
                if (ErrorCode == SCNERR01)
                {
                    before = -1;    /* 例外 */
                }
                else if (ErrorCode == SCNERR02)
                {
                    before = -2;    /* 例外 */
                }
                else if (ErrorCode == SCNERR03)
                {
                    before = -3;    /* 例外 */
                }
                else if (ErrorCode == SCNERR04)
                {
                    before = -4;    /* 例外 */
                }
                else if (ErrorCode == SCNERR05)
                {
                    before = -5;    /* 例外 */
                }
                else if (ErrorCode == SCNERR06)
                {
                    before = -6;    /* 例外 */
                }
                else if (ErrorCode == SCNERR07)
                {
                    before = -7;    /* 例外 */
                }
            }
            // Either a remapped value or err itself; ErrorCode matters only when err is ERR49.
            return before;
        }

        /// <summary>
        /// ドライバ起動エラーは除く modifyErrorNoの処理がぜんぶコピペなので関数化
        /// </summary>
        /// <param name="err"></param>
        /// <param name="ErrorCode"></param>
        private static int ConvNetErrorNoEx(int err, uint ErrorCode)
        {
            // Copies of the inputs; neither is changed before being passed on.
            int before = err;
            uint before_Code = ErrorCode;
            // Unlike ConvNetErrorNo, ERR47 and ERR48 come back as themselves instead of becoming
            // ERR75.
            if (before == ERR47)            // 2018/05/14 追加 ドライバ起動エラーは置き換えない
            {
                return before;
            }
            if (before == ERR48)            // 2018/05/14 追加 ドライバ起動エラーは置き換えない
            {
                return before;
            }
            // Every other code gets the same mapping as ConvNetErrorNo, e.g. ERR05 becomes ERR45.
            before = ConvNetErrorNo(before, before_Code);
            return before;
        }
        #endregion
    }
}
