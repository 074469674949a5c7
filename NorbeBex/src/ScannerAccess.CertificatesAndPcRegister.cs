/*
 * Runs the scanner's certificate commands (upload with key registration, detail query, delete,
 * list) and the PC Wi-Fi registration. When NorbeBexMain.Pmode is Normal, it picks a USB or LAN
 * call by Common.LinkType; otherwise it builds a fixed reply after a short sleep. On USB, an ERR01
 * reply leads to one reconnect through Scn_Possession_ConfigFile_Ex, and comparing
 * Common.MacAddrBk (saved first) with Common.MacAddr decides between a single resend and setting
 * Common.ReConnect. On LAN there is no retry, and ConvNetErrorNo maps a failure together with the
 * out error code. Replies are NUL-padded, tab-separated UTF-8 text, which the query and list
 * methods split into Common's Cert fields and the CaTable and ClTable rows.
 */
using System;
using System.Text;
using System.Threading;
using System.Data;


namespace NorbeBex
{
    /// <summary>
    /// スキャナーアクセスクラス
    /// </summary>
    internal partial class ScannerAccess
    {
        # region 証明書関連

        /// <summary>
        /// 証明書ファイルアップロード
        /// </summary>
        /// <param name="Kind">kind = 0:CLIENT 2:CA</param>
        /// <param name="FilePath">FilePath 証明書ファイルパス</param>
        /// <param name="FileName">FileName 証明書ファイル名</param>
        /// <param name="Password">Password 秘密鍵ファイルのパスワード 証明書ファイル(kind = 0)の場合は必須</param>
        /// <returns>処理結果</returns>
        public static int Scn_CertificateFile_Upload(
            int Kind,
            string FilePath,
            string FileName,
            string Password)
        {
            // Starts at 0. When Pmode is not Normal, or LinkType is neither USB nor LAN, this 0 is
            // returned with no command sent and no pause.
            int ret = 0;
            uint ErrorCode = 0;

            // The path is encoded as UTF-16 while the file name and password are UTF-8, so
            // changing either encoding changes the bytes the scanner receives.
            byte[] sFilePath = System.Text.Encoding.Unicode.GetBytes(FilePath);
            byte[] sFileName = System.Text.Encoding.UTF8.GetBytes(FileName);
            // A null Password makes GetBytes throw before anything is sent. An empty string
            // encodes to an empty array, which a CA upload can pass.
            byte[] sPassword = System.Text.Encoding.UTF8.GetBytes(Password);

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // Cleared before the first command, so a true value after the call can only come
                // from a reconnect made during this call.
                Common.ReConnect = false;

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Step one sends the file. Step two, registration, passes only the encoded
                    // file name and password, not the path.
                    ret = Usb_CertificateFile_Upload(sFilePath, sFileName, TIMEOUT);

                    // ERR01 is the only code that leads to a reconnect. Any other failure skips
                    // this block, is logged by the check below and is returned unchanged.
                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_CertificateFile_Upload",
                            string.Format("(Usb_CertificateFile_Upload)FilePath={0} FileName={1} ret={2}", FilePath, FileName, ret));

                        // Saved before reconnecting, so the address read after
                        // Scn_Possession_ConfigFile_Ex shows whether the same scanner answered.
                        Common.MacAddrBk = Common.MacAddr;
                        // Pmode is Normal on this path, so its int value is what gets passed. A
                        // non-SUCCESS result is returned as is, and the upload is not tried again.
                        ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                        if (ret == SUCCESS)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {// 同一スキャナーへの再接続は成功
                                // Exactly one resend. If it returns ERR01 again, the check below
                                // logs and returns it without a second reconnect.
                                ret = Usb_CertificateFile_Upload(sFilePath, sFileName, TIMEOUT);
                            }
                            else
                            {// 再接続が同一スキャナーでなかったらエラー扱い
                                // If a different scanner answered after the reconnect, the method
                                // returns SUCCESS without uploading. Callers must check ReConnect
                                // and not rely on ret alone.
                                Common.ReConnect = true;
                                return ret;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // Catches both a first failure other than ERR01 and a failed resend.
                    // Registration runs only after the upload succeeded.
                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_CertificateFile_Upload",
                            string.Format("(Usb_CertificateFile_Upload)FilePath={0} FileName={1} ret={2}", FilePath, FileName, ret));
                        return ret;
                    }

                    // Reached only on success, so the trace log always shows ret equal to SUCCESS
                    // here.
                    Utility.writeTraceLog("Scn_CertificateFile_Upload",
                        string.Format("(Usb_CertificateFile_Upload)FilePath={0} FileName={1} ret={2}", FilePath, FileName, ret));

                    // 秘密鍵ファイルのパスワードセット後取得
                    ret = Usb_CertificateFile_Register(Kind, sFileName, sPassword, TIMEOUT);

                    // Registration repeats the upload's pattern: one reconnect on ERR01, one
                    // resend if the same MAC address answers, otherwise an early return of the
                    // reconnect's error.
                    if (ret == ERR01)
                    {
                        // The password never reaches the log. It is always written as 20
                        // asterisks, whatever its length, so even its length is hidden.
                        Utility.writeErrorLog("Scn_CertificateFile_Upload",
                            string.Format("(Usb_CertificateFile_Register)kind={0} FileName={1} Password={2} ret={3}",
                            Kind, FileName, "".PadLeft(20, '*'), ret));

                        Common.MacAddrBk = Common.MacAddr;
                        ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                        if (ret == SUCCESS)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {// 同一スキャナーへの再接続は成功
                                ret = Usb_CertificateFile_Register(Kind, sFileName, sPassword, TIMEOUT);
                            }
                            else
                            {// 再接続が同一スキャナーでなかったらエラー扱い
                                // Here, unlike the upload step, nothing returns early. ret is
                                // still SUCCESS from the reconnect, so the method logs a trace and
                                // returns success with the certificate not registered. Only
                                // ReConnect shows what happened.
                                Common.ReConnect = true;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // A failed registration is returned here after the upload already succeeded,
                    // so the file stays on the scanner unregistered.
                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_CertificateFile_Upload",
                            string.Format("(Usb_CertificateFile_Register)kind={0} FileName={1} Password={2} ret={3}",
                            Kind, FileName, "".PadLeft(20, '*'), ret));

                        return ret;
                    }

                    // End of the USB path. ret is SUCCESS here unless the different-scanner branch
                    // above left ReConnect set.
                    Utility.writeTraceLog("Scn_CertificateFile_Upload",
                        string.Format("(Usb_CertificateFile_Register)kind={0} FileName={1} Password={2} ret={3}",
                        Kind, FileName, "".PadLeft(20, '*'), ret));
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {

                    // The LAN path has no reconnect. The call's int result and the out ErrorCode
                    // both feed ConvNetErrorNo, and the timeout is TIMEOUT_LAN instead of TIMEOUT.
                    ret = (int)Net_CertificateFile_Upload(out ErrorCode, sFilePath, sFileName, TIMEOUT_LAN);

                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_CertificateFile_Upload",
                            string.Format("(Net_CertificateFile_Upload)FilePath={0} FileName={1} ret={2} ErrorCode={3}", FilePath, FileName, ret, ErrorCode.ToString()));

                        // The raw ret and ErrorCode are logged before conversion, so the log keeps
                        // the transport values while the caller gets the mapped code.
                        ret = ConvNetErrorNo(ret, ErrorCode);

                        return ret;
                    }

                    Utility.writeTraceLog("Scn_CertificateFile_Upload",
                        string.Format("(Net_CertificateFile_Upload)FilePath={0} FileName={1} ret={2}", FilePath, FileName, ret));

                    // 秘密鍵ファイルのパスワードセット後取得
                    ret = (int)Net_CertificateFile_Register(out ErrorCode, Kind, sFileName, sPassword, TIMEOUT_LAN);

                    // Registration over LAN is sent only after the LAN upload succeeded, with the
                    // same kind, name and password bytes as on USB.
                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_CertificateFile_Upload",
                            string.Format("(Net_CertificateFile_Register)kind={0} FileName={1} Password={2} ret={3} ErrorCode={4}",
                            Kind, FileName, "".PadLeft(20, '*'), ret, ErrorCode.ToString()));

                        // ErrorCode here comes from the registration call, because the out
                        // parameter was overwritten by it.
                        ret = ConvNetErrorNo(ret, ErrorCode);

                        return ret;
                    }

                    Utility.writeTraceLog("Scn_CertificateFile_Upload",
                        string.Format("(Net_CertificateFile_Register)kind={0} FileName={1} Password={2} ret={3}",
                        Kind, FileName, "".PadLeft(20, '*'), ret));
                }
                else
                {
                    // The link type is neither USB nor LAN, so ret is still 0 and nothing is sent.
                    return ret;
                }
            }

            // Reached after both steps succeed, or directly when Pmode is not Normal. In that
            // second case nothing is uploaded and 0 is returned.
            return ret;
        } // Scn_CertificateFile_Upload

        /// <summary>
        /// 証明書情報の取得(ファイル名指定)
        /// </summary>
        /// <param name="Kind">Kind   取得する証明書の種別   CLIENT0/SCANNER1/CA2</param>
        /// <param name="GetInfo">GetInfo         詳細なし0/あり1</param>
        /// <param name="FileName">FileName  ファイル名  P-CCNCA0001.crt</param>
        /// <returns>処理結果</returns>
        public static int Scn_Certification_Info(
            int Kind,
            int GetInfo,
            string FileName)
        {
            // When LinkType matches neither branch, the early return gives back this 0 and no Cert
            // field is changed.
            int ret = 0;
            uint ErrorCode = 0;

            // Only the name is sent. Kind and GetInfo go to the scanner as plain ints.
            byte[] sFileName = System.Text.Encoding.UTF8.GetBytes(FileName);

            // The buffer is zero-filled, so the TrimEnd('\0') calls below strip its unused tail
            // before logging or splitting. sbCertInfo is used only for the fixed reply outside
            // Normal mode.
            byte[] CertBuf = new byte[CERTMAXLENGTH];
            StringBuilder sbCertInfo = new StringBuilder(CERTMAXLENGTH);

            string strbuf;
            string[] stringbuf;

            string exceptionMes;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // USB query with a single reconnect on ERR01, as in the upload method. The
                    // reply lands in CertBuf.
                    ret = Usb_Certification_Info(CertBuf, Kind, GetInfo, sFileName, TIMEOUT);

                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_Certification_Info",
                            string.Format("(Usb_Certification_Info)Kind={0} GetInfo={1} FileName={2} ret={3}", Kind, GetInfo, FileName, ret));

                        Common.MacAddrBk = Common.MacAddr;
                        ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                        if (ret == SUCCESS)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {// 同一スキャナーへの再接続は成功
                                ret = Usb_Certification_Info(CertBuf, Kind, GetInfo, sFileName, TIMEOUT);
                            }
                            else
                            {// 再接続が同一スキャナーでなかったらエラー扱い
                                Common.ReConnect = true;
                                // Returns the reconnect's result right after setting ReConnect,
                                // before any parse, so the Cert fields keep their earlier values.
                                return ret;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // Unlike the upload, a failure does not return early. The buffer is logged and
                    // ret flows to the end, where the parse is skipped.
                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_Certification_Info",
                            string.Format("(Usb_Certification_Info)Kind={0} GetInfo={1} FileName={2} ret={3}", Kind, GetInfo, FileName, ret));
                        // Whatever the scanner wrote into the buffer is logged even on failure,
                        // with trailing NULs removed.
                        Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(CertBuf).TrimEnd('\0'));
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Certification_Info",
                            string.Format("(Usb_Certification_Info)Kind={0} GetInfo={1} FileName={2} ret={3}", Kind, GetInfo, FileName, ret));
                        Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(CertBuf).TrimEnd('\0'));
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN query writes into the same buffer and uses TIMEOUT_LAN. There is no
                    // reconnect.
                    ret = (int)Net_Certification_Info(out ErrorCode, CertBuf, Kind, GetInfo, sFileName, TIMEOUT_LAN);

                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_Certification_Info",
                            string.Format("(Net_Certification_Info)Kind={0} GetInfo={1} FileName={2} ret={3} ErrorCode={4}",
                            Kind, GetInfo, FileName, ret, ErrorCode.ToString()));
                        Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(CertBuf).TrimEnd('\0'));

                        // Conversion happens after logging, so the log shows the raw pair and the
                        // caller gets the mapped code.
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Certification_Info",
                            string.Format("(Net_Certification_Info)Kind={0} GetInfo={1} FileName={2} ret={3}", Kind, GetInfo, FileName, ret));
                        Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(CertBuf).TrimEnd('\0'));
                    }
                }
                else
                {
                    // Unknown link type: nothing is queried, 0 is returned, and the Cert fields
                    // are untouched.
                    return ret;
                }
            }
            else
            {
                // Outside Normal mode a fixed record with exactly eight tab-separated fields is
                // built, so the parse below fills all eight Cert values.
                sbCertInfo.Append("0003\t01 02 03 04 05\tsha1RSA\tCN=VeriSign OU=VeriSign Trust Network O=VeriSign, Inc. C=US\t2012/01/01 00:00:00\t2012/12/31 23:59:59\tCN=iX500 OU=VeriSign Trust Network O=VeriSign, Inc. C=US\tRSA 1024bit");

                // Replaces the zero-filled buffer with an array of exact length, so TrimEnd finds
                // nothing to strip.
                CertBuf = Encoding.UTF8.GetBytes(sbCertInfo.ToString());

                // Pauses for SRCH_INVL before parsing, as the delete and list methods also do
                // outside Normal mode.
                System.Threading.Thread.Sleep(SRCH_INVL);

            }

            // Parsing runs only when ret is SUCCESS. After a failed query the Cert fields keep the
            // values from the last successful call.
            if (ret == SUCCESS)
            {
                try
                {
                    // 取得した証明書情報を分解し画面表示用変数に格納
                    strbuf = System.Text.Encoding.UTF8.GetString(CertBuf).TrimEnd('\0');
                    // The reply must hold at least eight tab-separated fields, in the order VER,
                    // SER, SIG, ISS, STR, END, SUB, KEY. Fewer fields throw inside the try. The
                    // Cert fields assigned before that point keep their new values, the rest keep
                    // their old ones, and ret stays SUCCESS.
                    stringbuf = strbuf.Split('\t');

                    // Fields after the eighth are ignored. For example, a reply with ten
                    // tab-separated fields fills the Cert values from fields 0 to 7 and drops the
                    // last two.
                    Common.CertVer = stringbuf[0];	// VER
                    Common.CertSer = stringbuf[1];	// SER
                    Common.CertSig = stringbuf[2];	// SIG
                    Common.CertIss = stringbuf[3];	// ISS
                    Common.CertStr = stringbuf[4];		// STR
                    Common.CertEnd = stringbuf[5];		// END
                    Common.CertSub = stringbuf[6];		// SUB
                    Common.CertKey = stringbuf[7];		// KEY
                }
                catch (Exception e)
                {
                    // The exception's full type name and message are logged as a warning and then
                    // swallowed, so ret is returned unchanged.
                    exceptionMes = e.GetType().FullName + ":" + e.Message;
                    Utility.writeWarningLog("Scn_Certification_Info",
                        exceptionMes);
                }
            }

            return ret;
        } // Scn_Certification_Info

        /// <summary>
        /// 証明書の削除(ファイル名指定)
        /// </summary>
        /// <param name="Kind">kind = 0:クライアント 2:CA</param>
        /// <param name="FileName">ファイル名</param>
        /// <returns>処理結果</returns>
        public static int Scn_Certificate_Delete(
            int Kind,
            string FileName)
        {
            // Starts at 0. This is returned when Pmode is not Normal or the link type is unknown.
            int ret = 0;
            // No initial value is needed, because ErrorCode is read only after the LAN call sets
            // it through out.
            uint ErrorCode;

            // The file name is the only identifier sent. Together with Kind it selects which
            // certificate the scanner removes.
            byte[] sFileName = System.Text.Encoding.UTF8.GetBytes(FileName);

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // USB delete with the usual single reconnect on ERR01.
                    ret = Usb_Certificate_Delete(Kind, sFileName, TIMEOUT);

                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_Certificate_Delete",
                            string.Format("(Scn_Certificate_Delete)Kind={0} FileName={1} ret={2}", Kind, FileName, ret));

                        Common.MacAddrBk = Common.MacAddr;
                        ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                        if (ret == SUCCESS)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {// 同一スキャナーへの再接続は成功
                                ret = Usb_Certificate_Delete(Kind, sFileName, TIMEOUT);
                            }
                            else
                            {// 再接続が同一スキャナーでなかったらエラー扱い
                                // As in registration, a reconnect to a different scanner falls
                                // through with ret SUCCESS. The delete is not retried, and only
                                // ReConnect tells the caller.
                                Common.ReConnect = true;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // A failure is logged but not returned early. Both outcomes reach the single
                    // return at the end.
                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_Certificate_Delete",
                            string.Format("(Scn_Certificate_Delete)Kind={0} FileName={1} ret={2}", Kind, FileName, ret));
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Certificate_Delete",
                            string.Format("(Scn_Certificate_Delete)Kind={0} FileName={1} ret={2}", Kind, FileName, ret));
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN delete uses TIMEOUT_LAN, with no reconnect. A failure is converted
                    // below after logging.
                    ret = (int)Net_Certificate_Delete(out ErrorCode, Kind, sFileName, TIMEOUT_LAN);

                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_Certificate_Delete",
                            string.Format("(Net_Certificate_Delete)Kind={0} FileName={1} ret={2} ErrorCode={3}",
                            Kind, FileName, ret, ErrorCode.ToString()));

                        // The raw result and ErrorCode were logged just above. Only the converted
                        // code reaches the caller.
                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Certificate_Delete",
                                string.Format("(Net_Certificate_Delete)Kind={0} FileName={1} ret={2}", Kind, FileName, ret));
                    }
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                // Outside Normal mode nothing is deleted. After the pause ret is still 0.
                System.Threading.Thread.Sleep(SRCH_INVL);
            }

            // The return value is the delete's result, a converted LAN error, the reconnect's
            // result or 0, depending on the path taken.
            return ret;
        } // Scn_Certificate_Delete

        /// <summary>
        /// 証明書リストの取得
        /// </summary>
        /// <param name="Kind">kind = 0:クライアント 1:サーバ 2:CA 4:検証対象 </param>
        /// <returns>処理結果</returns>
        public static int Scn_Certificate_List(
            int Kind)
        {
            // Kind 3, or any value not tested below, sends nothing and leaves ret at 0, so neither
            // table is touched.
            int ret = 0;
            uint ErrorCode = 0;

            // Both buffers hold 3600 bytes and start zero-filled. The CA list goes into sCaList
            // and the client list into sClList. The StringBuilders are used only for the fixed
            // replies.
            StringBuilder sbCaList = new StringBuilder(3600);
            byte[] sCaList = new byte[3600];
            StringBuilder sbClList = new StringBuilder(3600);
            byte[] sClList = new byte[3600];

            DataRow dr;

            string strbuf;
            string[] stringbuf;
            int ca_num;
            int idx;
            int i;

            string strbuf2;
            string[] stringbuf2;
            int cl_num;
            int idx2;
            int i2;

            string exceptionMes;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Kind 2 requests only the CA list, Kinds 0, 1 and 4 only the client list, and
                    // Kind 5 both. The scanner is always asked with kind 2 for CA and kind 0 for
                    // client, whatever Kind was passed.
                    if ((Kind == 2) || (Kind == 5))
                    {
                        ret = Usb_Certificate_List(sCaList, 2, TIMEOUT);

                        // An ERR01 from the CA request starts the usual reconnect, but the resend
                        // depends on the scanner version below.
                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_Certificate_List",
                                string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 2));

                            Common.MacAddrBk = Common.MacAddr;
                            ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                            if (ret == SUCCESS)
                            {
                                if (Common.MacAddrBk == Common.MacAddr)
                                {// 同一スキャナーへの再接続は成功
                                    // After a successful reconnect to the same scanner, scanners
                                    // that pass the "PROFILE" version check get no resend. The
                                    // method returns SUCCESS at once, so the CA table is not
                                    // refreshed and the client list for Kind 5 is never requested.
                                    if (Utility.IsNewScanVersion("PROFILE"))
                                    {
                                        // 最新機種なら再送しない。
                                        return ret;
                                    }
                                    else
                                    {
                                        // Older scanners get one resend of the CA request into the
                                        // same buffer.
                                        ret = Usb_Certificate_List(sCaList, 2, TIMEOUT);
                                    }
                                }
                                else
                                {// 再接続が同一スキャナーでなかったらエラー扱い
                                    // A reconnect to a different scanner leaves ret at SUCCESS and
                                    // sCaList unretried. Parsing then runs on the buffer from the
                                    // failed request.
                                    Common.ReConnect = true;
                                }
                            }
                            else
                            {
                                return ret;
                            }
                        }

                        // This check sees the first result, the resend result or the reconnect's
                        // SUCCESS. Only a non-SUCCESS value here blocks the client request below.
                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Certificate_List",
                                string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 2));
                            Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(sCaList).TrimEnd('\0'));
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Certificate_List",
                                string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 2));
                            Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(sCaList).TrimEnd('\0'));
                        }
                    }

                    // For Kind 5 the client list is requested only after the CA list succeeds.
                    // A failed CA request keeps its error in ret, and the parse below is
                    // skipped.
                    if (((Kind == 0) || (Kind == 1) || (Kind == 4) || (Kind == 5)) && (ret == SUCCESS))
                    {
                        // The client list is always requested with kind 0, so Kinds 0, 1 and 4 all
                        // read the same list and fill the same table.
                        ret = Usb_Certificate_List(sClList, 0, TIMEOUT);

                        if (ret == ERR01)
                        {
                            Utility.writeErrorLog("Scn_Certificate_List",
                                string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 0));

                            // This retry does not save or compare the MAC address. Any successful
                            // reconnect sets ReConnect and resends once.
                            ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                            if (ret == SUCCESS)
                            {
                                Common.ReConnect = true;

                                ret = Usb_Certificate_List(sClList, 0, TIMEOUT);
                            }
                            else
                            {
                                // A failed reconnect returns its code at once, so neither table is
                                // rebuilt, including the CA table for Kind 5.
                                return ret;
                            }
                        }

                        // A failed client request is logged and kept in ret, which skips all
                        // parsing below, including the CA list already fetched for Kind 5.
                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Certificate_List",
                                string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 0));
                            Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0'));
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Certificate_List",
                                string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 0));
                            Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0'));
                        }
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // Same order over LAN: for Kind 5 a failed CA request keeps its error in ret.
                    if ((Kind == 2) || (Kind == 5))
                    {
                        // LAN list requests use TIMEOUT_LAN3, not TIMEOUT_LAN, and have no
                        // reconnect.
                        ret = (int)Net_Certificate_List(out ErrorCode, sCaList, 2, TIMEOUT_LAN3);

                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Certificate_List",
                                string.Format("(Net_Certificate_List)ret={0} ErrorCode={1} kind={2}", ret, ErrorCode.ToString(), 2));
                            Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(sCaList).TrimEnd('\0'));

                            // After conversion ret is no longer SUCCESS, so the client request
                            // below is skipped for Kind 5.
                            ret = ConvNetErrorNo(ret, ErrorCode);
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Certificate_List",
                                string.Format("(Net_Certificate_List)ret={0} kind={1}", ret, 2));
                            Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(sCaList).TrimEnd('\0'));
                        }
                    }

                    if (((Kind == 0) || (Kind == 1) || (Kind == 4) || (Kind == 5)) && (ret == SUCCESS))
                    {
                        // The out ErrorCode is reused, so after this call it holds the client
                        // request's code only.
                        ret = (int)Net_Certificate_List(out ErrorCode, sClList, 0, TIMEOUT_LAN3);

                        if (ret != SUCCESS)
                        {
                            Utility.writeErrorLog("Scn_Certificate_List",
                                string.Format("(Net_Certificate_List)ret={0} ErrorCode={1} kind={2}", ret, ErrorCode.ToString(), 0));
                            Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0'));

                            ret = ConvNetErrorNo(ret, ErrorCode);
                        }
                        else
                        {
                            Utility.writeTraceLog("Scn_Certificate_List",
                                string.Format("(Net_Certificate_List)ret={0} kind={1}", ret, 0));
                            Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0'));
                        }
                    }
                }
                else
                {
                    // Unknown link type: nothing is requested, 0 is returned, and both tables keep
                    // their rows.
                    return ret;
                }
            }
            else
            {
                // Outside Normal mode NorbeBexMain.CAlist picks the reply: 1 gives one entry in
                // each list, 2 gives empty lists, 3 gives ten CA entries and one client entry. Any
                // other value leaves both buffers zero-filled, so parsing reads an empty first
                // field, int.Parse throws, and a warning is logged.
                if (NorbeBexMain.CAlist == 1)
                {
                    sbCaList.Append("1\tA.cer\tVeriSign Trust Network\t2016/02/28 00:39:10\tVeriSign, Inc.");
                    sCaList = Encoding.UTF8.GetBytes(sbCaList.ToString());
                    sbClList.Append("1\tCL.p12\tVeriSign\t2018/02/01 18:39:10\tiX500");
                    sClList = Encoding.UTF8.GetBytes(sbClList.ToString());
                }
                else if (NorbeBexMain.CAlist == 2)
                {
                    // A count of "0" with no further fields clears the table and adds no rows.
                    sbCaList.Append("0");
                    sCaList = Encoding.UTF8.GetBytes(sbCaList.ToString());
                    sbClList.Append("0");
                    sClList = Encoding.UTF8.GetBytes(sbClList.ToString());
                }
                else if (NorbeBexMain.CAlist == 3)
                {
                    // ダミー	10個登録
                    sbCaList.Append("10\tA.cer\tVeriSign Trust Network\t2016/02/28 00:39:10\tVeriSign, Inc.\tB.cer\tVeriSign Trust Network\t2016/02/28 18:39:10\tVeriSign, Inc.\tC.cer\tVeriSign Trust Network\t2016/02/29 00:39:10\tVeriSign, Inc.\tD.cer\tVeriSign Trust Network\t2016/02/29 18:39:10\tVeriSign, Inc.\tE.cer\tVeriSign Trust Network\t2016/03/01 00:39:10\tVeriSign, Inc.\tF.cer\tVeriSign Trust Network\t2017/02/28 00:39:10\tVeriSign, Inc.\tG.cer\tVeriSign Trust Network\t2017/02/28 18:39:10\tVeriSign, Inc.\tH.cer\tVeriSign Trust Network\t2017/03/01 00:39:10\tVeriSign, Inc.\tI.cer\tVeriSign Trust Network\t2016/10/16 00:39:10\tVeriSign, Inc.\tJ.cer\tVeriSign Trust Network\t2016/11/17 11:40:20\tVeriSign, Inc.");
                    sCaList = Encoding.UTF8.GetBytes(sbCaList.ToString());
                    sbClList.Append("1\tCL.p12\tVeriSign\t2018/02/01 18:39:10\tiX500");
                    sClList = Encoding.UTF8.GetBytes(sbClList.ToString());
                }

                // The pause runs for every CAlist value, including the ones that build no reply.
                System.Threading.Thread.Sleep(SRCH_INVL);

            }

            // Parsing runs only on SUCCESS. On failure CaTable, ClTable and the counts keep their
            // previous contents.
            if (ret == SUCCESS)
            {
                try
                {
                    if ((Kind == 2) || (Kind == 5))
                    {
                        // 取得した証明書情報を分解し画面表示用変数に格納
                        strbuf = System.Text.Encoding.UTF8.GetString(sCaList).TrimEnd('\0');
                        // For example, "1\tX.cer\tIss\t2016/02/28 00:39:10\tOwn" splits into five
                        // fields: a count of 1 followed by one entry of four fields.
                        stringbuf = strbuf.Split('\t');

                        // The first field is the entry count, and each entry takes four fields, so
                        // a count of n needs 1 + 4n fields. A non-numeric first field throws here
                        // before the table is cleared.
                        ca_num = int.Parse(stringbuf[0]); // listned
                        // CaNum is set before any row is built, so if the loop throws partway,
                        // CaNum can be larger than CaTable's row count.
                        Common.CaNum = ca_num;
                        // Rows are cleared before the loop. A reply too short for its count leaves
                        // only the rows added before the exception.
                        Common.CaTable.Rows.Clear();

                        // Continuing the example: i runs once, idx goes 1 to 4 for File, Issue,
                        // End and Name, and ends at 5, the start of a next entry.
                        for (i = 0, idx = 1; i < ca_num; i++)
                        {
                            dr = Common.CaTable.NewRow();
                            dr["File"] = stringbuf[idx++];
                            dr["Issue"] = stringbuf[idx++];
                            // Only the expiry field goes through Utility.ConvDateTime. The other
                            // three columns are stored as the raw strings.
                            dr["End"] = Utility.ConvDateTime(stringbuf[idx++]);
                            dr["Name"] = stringbuf[idx++];
                            Common.CaTable.Rows.Add(dr);
                        }
                    }

                    // For Kind 5 both lists share one try, so an exception in the CA parse skips
                    // the client parse and ClTable keeps its old rows.
                    if ((Kind == 0) || (Kind == 1) || (Kind == 4) || (Kind == 5))
                    {
                        // 取得した証明書情報を分解し画面表示用変数に格納
                        strbuf2 = System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0');
                        stringbuf2 = strbuf2.Split('\t');

                        cl_num = int.Parse(stringbuf2[0]); // listned
                        Common.ClNum = cl_num;
                        Common.ClTable.Rows.Clear();
                        // Cleared each time the client table is rebuilt here, even when the new
                        // list is empty.
                        Common.CertClt = string.Empty;

                        for (i2 = 0, idx2 = 1; i2 < cl_num; i2++)
                        {
                            dr = Common.ClTable.NewRow();
                            dr["File"] = stringbuf2[idx2++];
                            dr["Issue"] = stringbuf2[idx2++];
                            dr["End"] = Utility.ConvDateTime(stringbuf2[idx2++]);
                            dr["Name"] = stringbuf2[idx2++];
                            Common.ClTable.Rows.Add(dr);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any parse error, such as a bad count, too few fields or a failed date
                    // conversion, becomes a warning. ret stays SUCCESS.
                    exceptionMes = e.GetType().FullName + ":" + e.Message;
                    Utility.writeWarningLog("Scn_Certificate_List",
                        exceptionMes);
                }

            }

            return ret;
        } // Scn_Certificate_List

        // 機能連携対応
        /// <summary>
        /// スキャナで使用するクライアント証明書リストの取得
        /// </summary>
        /// <returns>処理結果</returns>
        public static int Scn_Certificate_Client()
        {
            // Returned as is when Pmode is Normal but the link type is neither USB nor LAN.
            int ret = 0;
            uint ErrorCode = 0;

            // Same 3600-byte zero-filled buffer as the client list in Scn_Certificate_List, with
            // the same reply layout.
            StringBuilder sbClList = new StringBuilder(3600);
            byte[] sClList = new byte[3600];

            DataRow dr;

            string strbuf2;
            string[] stringbuf2;
            int cl_num;
            int idx2;
            int i2;

            string exceptionMes;

            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                Common.ReConnect = false;

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    // Always asks for kind 0, as the client branch of Scn_Certificate_List does,
                    // and fills only ClTable.
                    ret = Usb_Certificate_List(sClList, 0, TIMEOUT);

                    if (ret == ERR01)
                    {
                        Utility.writeErrorLog("Scn_Certificate_Client",
                                string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 0));

                        Common.MacAddrBk = Common.MacAddr;
                        ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                        if (ret == SUCCESS)
                        {
                            if (Common.MacAddrBk == Common.MacAddr)
                            {// 同一スキャナーへの再接続は成功
                                // A single resend after a reconnect to the same scanner, with no
                                // scanner-version check here, unlike the CA request in
                                // Scn_Certificate_List.
                                ret = Usb_Certificate_List(sClList, 0, TIMEOUT);
                            }
                            else
                            {// 再接続が同一スキャナーでなかったらエラー扱い
                                // A reconnect to a different scanner leaves ret at SUCCESS, so the
                                // parse below reads the list buffer from the failed first request.
                                Common.ReConnect = true;
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // A failure is logged with the buffer and ret is kept, which skips the parse.
                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_Certificate_Client",
                            string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 0));
                        Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0'));
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Certificate_Client",
                            string.Format("(Usb_Certificate_List)ret={0} kind={1}", ret, 0));
                        Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0'));
                    }
                }
                else if (Common.LinkType == (int)Common.LinkMode.Lan)
                {
                    // The LAN request uses TIMEOUT_LAN3, like the list method, with no reconnect.
                    ret = (int)Net_Certificate_List(out ErrorCode, sClList, 0, TIMEOUT_LAN3);

                    if (ret != SUCCESS)
                    {
                        Utility.writeErrorLog("Scn_Certificate_Client",
                            string.Format("(Net_Certificate_List)ret={0} ErrorCode={1} kind={2}", ret, ErrorCode.ToString(), 0));
                        Utility.writeErrorLog("data:", System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0'));

                        ret = ConvNetErrorNo(ret, ErrorCode);
                    }
                    else
                    {
                        Utility.writeTraceLog("Scn_Certificate_Client",
                            string.Format("(Net_Certificate_List)ret={0} kind={1}", ret, 0));
                        Utility.writeTraceLog("data:", System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0'));
                    }
                }
                else
                {
                    return ret;
                }
            }
            else
            {
                // Outside Normal mode the fixed reply has one entry, so ClTable is rebuilt with
                // one row when the parse succeeds.
                sbClList.Append("1\tCL.p12\tVeriSign\t2018/02/01 18:39:10\tiX500");
                sClList = Encoding.UTF8.GetBytes(sbClList.ToString());
                System.Threading.Thread.Sleep(SRCH_INVL);
            }

            // Parsing runs only on SUCCESS. A failed request leaves ClNum and ClTable as they
            // were.
            if (ret == SUCCESS)
            {
                try
                {
                    // 取得した証明書情報を分解し画面表示用変数に格納
                    strbuf2 = System.Text.Encoding.UTF8.GetString(sClList).TrimEnd('\0');
                    stringbuf2 = strbuf2.Split('\t');

                    // The count follows the 1 + 4n layout. Unlike Scn_Certificate_List, CertClt is
                    // left untouched here.
                    cl_num = int.Parse(stringbuf2[0]); // listned
                    Common.ClNum = cl_num;
                    // Cleared before the loop, so a reply shorter than its count leaves a partial
                    // table, with ClNum already set to the full count.
                    Common.ClTable.Rows.Clear();

                    for (i2 = 0, idx2 = 1; i2 < cl_num; i2++)
                    {
                        dr = Common.ClTable.NewRow();
                        dr["File"] = stringbuf2[idx2++];
                        dr["Issue"] = stringbuf2[idx2++];
                        dr["End"] = Utility.ConvDateTime(stringbuf2[idx2++]);
                        dr["Name"] = stringbuf2[idx2++];
                        Common.ClTable.Rows.Add(dr);
                    }
                }
                catch (Exception e)
                {
                    // Parse errors are logged as a warning and swallowed. ret stays SUCCESS.
                    exceptionMes = e.GetType().FullName + ":" + e.Message;
                    Utility.writeWarningLog("Scn_Certificate_Client",
                        exceptionMes);
                }
            }

            return ret;
        } // Scn_Certificate_Client

        # endregion

        # region PCするWi-Fi接続情報

        /// <summary>
        /// Wifi接続情報をスキャナへ、登録
        /// </summary>
        /// <param name="WifiPCID">WifiPCID</param>
        /// <returns>処理結果</returns>
        public static int Scn_WifiConnectPC_Register(
            string WifiPCID)
        {
            // Starts at SUCCESS, not 0. Paths that send nothing (LAN, unknown link, a failed
            // version check, non-Normal mode, or an exception before any command) return SUCCESS.
            int ret = SUCCESS;

            string HostID;
            string AddHostID;
            byte[] sHostID;
            byte[] sAddHostID;

            string exceptionMes;

            try
            {
                // WifiPCID is split into two equal halves whose length is the constant ERR73, so
                // the input must hold at least 2 × ERR73 characters. A shorter string makes
                // Substring throw, and the catch below logs a warning and returns SUCCESS without
                // touching the scanner.
                HostID = WifiPCID.Substring(0, ERR73);
                AddHostID = WifiPCID.Substring(ERR73, ERR73);
                // Both halves are UTF-8 encoded and passed to the register step as separate byte
                // arrays.
                sHostID = Encoding.UTF8.GetBytes(HostID);
                sAddHostID = Encoding.UTF8.GetBytes(AddHostID);

                // Outside PROD this method only splits the ID and returns SUCCESS, without the
                // pause the other methods use.
                if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
                {
                    // Reset only after the split succeeds. If Substring throws, ReConnect keeps
                    // its value from an earlier call.
                    Common.ReConnect = false;

                    if (Common.LinkType == (int)Common.LinkMode.Usb)
                    {
                        // On scanners that fail the "PCWIFI" version check, nothing is sent and
                        // SUCCESS is returned.
                        if (Utility.IsNewScanVersion("PCWIFI"))
                        {
                            // 初期化処理
                            ret = Usb_WifiConnectPC_Init(TIMEOUT);

                            // ERR01 from initialization starts one reconnect and, for the same
                            // scanner, one resend.
                            if (ret == ERR01)
                            {
                                Utility.writeErrorLog("Scn_WifiConnectPC_Register",
                                        string.Format("(Usb_WifiConnectPC_Init)ret={0}", ret));

                                Common.MacAddrBk = Common.MacAddr;
                                ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                                if (ret == SUCCESS)
                                {
                                    if (Common.MacAddrBk == Common.MacAddr)
                                    {// 同一スキャナーへの再接続は成功
                                        // The version is checked again after the reconnect. If
                                        // that scanner no longer passes, ret stays SUCCESS from the
                                        // reconnect and Register still goes ahead.
                                        if (Utility.IsNewScanVersion("PCWIFI"))
                                        {
                                            ret = Usb_WifiConnectPC_Init(TIMEOUT);
                                        }
                                    }
                                    else
                                    {// 再接続が同一スキャナーでなかったらエラー扱い
                                        Common.ReConnect = true;
                                        // Returns the reconnect's SUCCESS with ReConnect set, and
                                        // the register step is not sent.
                                        return ret;
                                    }
                                }
                                else
                                {
                                    return ret;
                                }
                            }
                            // 現在、PcWiFiの接続が存在しない場合も。
                            if (ret == ERR06)
                            {
                                // ERR06 from initialization is logged as a trace rather than an
                                // error and turned into SUCCESS, so the register step still runs.
                                Utility.writeTraceLog("Scn_WifiConnectPC_Register",
                                    string.Format("(Usb_WifiConnectPC_Init)ret={0}", ret));
                                ret = SUCCESS;
                            }

                            // Any other non-SUCCESS code stops here, before the connection data is
                            // sent.
                            if (ret != SUCCESS)
                            {
                                Utility.writeErrorLog("Scn_WifiConnectPC_Register",
                                    string.Format("(Usb_WifiConnectPC_Init)ret={0}", ret));

                                return ret;
                            }

                            Utility.writeTraceLog("Scn_WifiConnectPC_Register",
                                string.Format("(Usb_WifiConnectPC_Init)ret={0}", ret));


                            // Wi-Fi接続情報設定処理
                            ret = Usb_WifiConnectPC_Register(sHostID, sAddHostID, TIMEOUT);

                            // The register step repeats initialization's pattern: one reconnect on
                            // ERR01, ERR06 accepted as SUCCESS, other codes returned.
                            if (ret == ERR01)
                            {
                                Utility.writeErrorLog("Scn_WifiConnectPC_Register",
                                        string.Format("(Usb_WifiConnectPC_Register)HostID={0} AddHostID={1} ret={2}", HostID, AddHostID, ret));

                                Common.MacAddrBk = Common.MacAddr;
                                ret = ScannerAccess.Scn_Possession_ConfigFile_Ex((int)NorbeBexMain.Pmode);
                                if (ret == SUCCESS)
                                {
                                    if (Common.MacAddrBk == Common.MacAddr)
                                    {// 同一スキャナーへの再接続は成功
                                        // The resend uses the same encoded halves, so the data is
                                        // split only once per call.
                                        ret = Usb_WifiConnectPC_Register(sHostID, sAddHostID, TIMEOUT);
                                    }
                                    else
                                    {// 再接続が同一スキャナーでなかったらエラー扱い
                                        Common.ReConnect = true;
                                        // Returns SUCCESS from the reconnect with ReConnect set.
                                        // The register step was not completed on the new scanner.
                                        return ret;
                                    }
                                }
                                else
                                {
                                    return ret;
                                }
                            }
                            // 現在、PcWiFiの接続が存在しない場合も。
                            if (ret == ERR06)
                            {
                                // As with initialization, ERR06 from the register step is logged
                                // as a trace and reported as SUCCESS.
                                Utility.writeTraceLog("Scn_WifiConnectPC_Register",
                                    string.Format("(Usb_WifiConnectPC_Register)ret={0}", ret));
                                ret = SUCCESS;
                            }

                            // A remaining failure is logged with both ID halves and returned.
                            if (ret != SUCCESS)
                            {
                                Utility.writeErrorLog("Scn_WifiConnectPC_Register",
                                        string.Format("(Usb_WifiConnectPC_Register)HostID={0} AddHostID={1} ret={2}", HostID, AddHostID, ret));

                                return ret;
                            }

                            Utility.writeTraceLog("Scn_WifiConnectPC_Register",
                                string.Format("(Usb_WifiConnectPC_Register)HostID={0} AddHostID={1} ret={2}", HostID, AddHostID, ret));
                        }
                    }
                    else if (Common.LinkType == (int)Common.LinkMode.Lan)
                    {// LANインターフェースなし
                        // ret is still SUCCESS from its initial value, so a LAN link returns
                        // SUCCESS with nothing sent.
                        return ret;
                    }
                    else
                    {
                        return ret;
                    }
                }
            }
            catch (Exception e)
            {
                // Catches exceptions from the split and from the scanner calls. ret is returned as
                // it stood when the exception was thrown.
                exceptionMes = e.GetType().FullName + ":" + e.Message;
                Utility.writeWarningLog("Scn_WifiConnectPC_Register",
                    exceptionMes);
            }
            // Returns SUCCESS in every path that did not return early, including non-Normal mode
            // and a swallowed exception thrown before ret changed.
            return ret;
        } // Scn_WifiConnectPC_Register
        # endregion
    }
}
