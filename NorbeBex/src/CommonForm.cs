/*
 * Shared base form for the tool's Wi-Fi setting dialogs. It turns the code/label arrays into
 * DataTables for combo boxes, sends Wi-Fi, 802.1X, IP, WPS and certificate requests to the scanner
 * through ScannerAccess, and shows a progress dialog while they run. Most request methods follow
 * one order: set Common.UnderExecMsg, clear NorbeBexMain.EndFlg under NorbeBexMain.syncObject,
 * start the progress thread with TrdStart, make the blocking scanner calls on the calling thread,
 * raise EndFlg, join with TrdWait, then report any error. When Common.ConnectErr is set, they
 * first re-acquire the scanner with Scn_Possession_ConfigFile and compare Common.MacAddr with
 * Common.MacAddrBk to decide whether to go on or stop with Common.ReConExec left set. WPS and
 * diagnosis work runs instead on worker threads that return results through wpsRet, wpsCancelFlg
 * or diagRet and read CancelFlg and ExtFlg under the same lock.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using NorbeBex.Properties;

namespace NorbeBex
{
    /// <summary>
    /// Derived dialogs inherit everything here as protected members. The string constants are the
    /// exact codes sent to the scanner and are compared with user choices through string.Equals, so
    /// changing a value changes what the device receives. The tables and arrays are built per form
    /// instance, while BtnClk is static and shared by every form of this type.
    /// </summary>
    public class CommonForm : Form
    {
        /// <summary>
        /// 認証方式(OPEN)
        /// </summary>
        protected const string OPEN     = "OPEN";
        /// <summary>
        /// 認証方式(SHARED)
        /// </summary>
        protected const string SHARED   = "SHARED";
        /// <summary>
        /// 認証方式(WPA)
        /// </summary>
        protected const string WPA      = "WPA";
        /// <summary>
        /// 認証方式(WPA2)
        /// </summary>
        protected const string WPA2     = "WPA2";
        /// <summary>
        /// 認証方式(802.1X)
        /// </summary>
        protected const string X8021    = "802.1X";
        /// <summary>
        /// 認証方式(WPA-E)
        /// </summary>
        protected const string WPAE     = "WPA-E";
        /// <summary>
        /// 認証方式(WPA2-E)
        /// </summary>
        protected const string WPA2E    = "WPA2-E";
        /// <summary>
        /// 認証方式(MIX)
        /// </summary>
        protected const string MIX      = "MIX";
        /// <summary>
        /// 認証方式(MIX-E)
        /// </summary>
        protected const string MIXE     = "MIX-E";
        /// <summary>
        /// 暗号化方式(WEP)
        /// </summary>
        protected const string WEP      = "WEP";
        /// <summary>
        /// 暗号化方式(NONE)
        /// </summary>
        protected const string NONE     = "NONE";
        /// <summary>
        /// 暗号化方式(TKIP)
        /// </summary>
        protected const string TKIP     = "TKIP";
        /// <summary>
        /// 暗号化方式(AES)
        /// </summary>
        protected const string AES      = "AES";
        /// <summary>
        /// 暗号化方式(AUTO)
        /// </summary>
        protected const string AUTO     = "AUTO";
        /// <summary>
        /// 認証種別(MD5)
        /// </summary>
        protected const string MD5      = "MD5";
        /// <summary>
        /// 認証種別(PEAP)
        /// </summary>
        protected const string PEAP     = "PEAP";
        /// <summary>
        /// 認証種別(TLS)
        /// </summary>
        protected const string TLS      = "TLS";
        /// <summary>
        /// 認証種別(TTLS)
        /// </summary>
        protected const string TTLS     = "TTLS";
        /// <summary>
        /// 認証種別(TTLS-PAP)
        /// </summary>
        protected const string TTLSPAP  = "TTLS-PAP";
        /// <summary>
        /// 認証種別(TTLS-CHAP)
        /// </summary>
        protected const string TTLSCHAP = "TTLS-CHAP";
        /// <summary>
        /// 認証種別(TTLS-MSCHAP)
        /// </summary>
        protected const string TTLSMSCHAP   = "TTLS-MSCHAP";
        /// <summary>
        /// 認証種別(LEAP)
        /// </summary>
        protected const string LEAP     = "LEAP";
        /// <summary>
        /// 認証種別(FAST)
        /// </summary>
        protected const string FAST     = "FAST";
        /// <summary>
        /// 内部認証(PAP)
        /// </summary>
        protected const string PAP      = "PAP";
        /// <summary>
        /// 内部認証(CHAP)
        /// </summary>
        protected const string CHAP     = "CHAP";
        /// <summary>
        /// 内部認証(MSCHAP)
        /// </summary>
        protected const string MSCHAP   = "MSCHAPV2";
        /// <summary>
        /// ファイル種別
        /// </summary>
        protected const string CERTFILE  = "CertificateFile";
        /// <summary>
        /// IPアドレスのチェック用
        /// </summary>
        protected const string BADIP    = "0.0.0.0";
        /// <summary>
        /// 全種別
        /// </summary>
        protected const int ALL = -1;

        /// <summary>
        /// WPSスレッド戻り値
        /// </summary>
        protected int wpsRet = 0;
        /// <summary>
        /// WPSスレッドキャンセル判定
        /// </summary>
        protected bool wpsCancelFlg = false;

        /// <summary>
        /// 診断の戻り値
        /// </summary>
        protected int diagRet = 0;

        /// <summary>
        /// Static, so one click guard is shared by all open forms derived from this class. IsBtnClk
        /// sets it and DoEvents clears it, and nothing else in the class touches it.
        /// </summary>
        protected static bool BtnClk = false;

        /// <summary>
        /// WiFi設定PC情報
        /// </summary>
        protected enum WifiPc
        {
            /// <summary>
            /// GetWifiConnectPC returns these values as int and caches them in wifiPc. NotSet is
            /// also compared with Common.WifiPcIdNum, so a count of 0 there means no PC is
            /// registered on the scanner.
            /// </summary>
            NotSet  = 0,            // 未設定
            ThisPc  = 1,            // 設定1台目（当PC）
            OtherPc = 2,            // 設定1台目（その他PC）
            Exc     = 3,            // 対象外
            Err     = 4,            // 取得エラー
        }

        /// <summary>
        /// 接続タイプ
        /// </summary>
        protected enum ConType
        {
            /// <summary>
            /// The WPS workers compare their mode argument with WPS (1) to decide whether to read a
            /// PIN. Any other value, including WPA (0), is sent with an empty PIN.
            /// </summary>
            WPA = 0,                // WPA設定
            WPS = 1,                // WPS設定
        }

        /// <summary>
        /// WiFi設定PC情報
        /// </summary>
        protected int wifiPc = (int)WifiPc.NotSet;
        /// <summary>
        /// プロファイル番号 0 ～ 4
        /// </summary>
        protected int ProfileNo = (int)Profile_No.Profile_No_1;
        /// <summary>
        /// プロファイル番号 0 ～ 4 / キャンセル情報
        /// </summary>
        protected int ProfileNoBk = (int)Profile_No.Profile_No_1;
        /// <summary>
        /// スキャナプロファイル情報(キャンセル用)
        /// </summary>
        protected ProfileData[] PfListBk = null;

        /// <summary>
        /// セキュリティテーブル
        /// </summary>
        protected DataTable SeqTable     = new DataTable();
        protected DataTable EncTable     = new DataTable();
        /// <summary>
        /// SetComboEncType fills EncTable1 to EncTable6 one for one from encData1 to encData6, each
        /// with a TYPE and a NAME column.
        /// </summary>
        protected DataTable EncTable1    = new DataTable();
        protected DataTable EncTable2    = new DataTable();
        protected DataTable EncTable3    = new DataTable();
        protected DataTable EncTable4    = new DataTable();
        protected DataTable EncTable5    = new DataTable();
        protected DataTable EncTable6    = new DataTable();
        /// <summary>
        /// SetComboAuthType fills AuthTable1 to AuthTable3 from authData1 to authData3.
        /// </summary>
        protected DataTable AuthTable1   = new DataTable();
        protected DataTable AuthTable2   = new DataTable();
        protected DataTable AuthTable3   = new DataTable();
        /// <summary>
        /// SetComboChannel fills this table from chnlData.
        /// </summary>
        protected DataTable ChnlTable   = new DataTable();

        /// <summary>
        /// セキュリティデータ
        /// </summary>
        protected string[,] rowData1     =
        {
            { WPA2,  Resources.IDS_SECTYPE04 },
            { WPA,   Resources.IDS_SECTYPE03 },
            { MIX,   Resources.IDS_SECTYPE09 },
            { OPEN,  Resources.IDS_SECTYPE01 },
            { SHARED,Resources.IDS_SECTYPE02 },
            { WPA2E, Resources.IDS_SECTYPE08 },
            { WPAE,  Resources.IDS_SECTYPE07 },
            { MIXE,  Resources.IDS_SECTYPE10 },
            { X8021, Resources.IDS_SECTYPE06 },
        };
        /// <summary>
        /// Each row pairs the code sent to the scanner (column 0) with a localized label (column
        /// 1). The Resources properties are read when the form instance is constructed.
        /// SetComboSeqType uses rowData2 on firmware without the 8021X feature and rowData4 on
        /// firmware with it; SetComboSeqType2 always uses rowData3.
        /// </summary>
        protected string[,] rowData2     =
        {
            { WPA2,  Resources.IDS_SECTYPE04 },
            { WPA,   Resources.IDS_SECTYPE03 },
            { OPEN,  Resources.IDS_SECTYPE01 },
            { SHARED,Resources.IDS_SECTYPE02 },
        };
        protected string[,] rowData3     =
        {
            { WPA2,  Resources.IDS_SECTYPE04 },
            { MIX,   Resources.IDS_SECTYPE09 },
            { OPEN,  Resources.IDS_SECTYPE01 },
            { SHARED,Resources.IDS_SECTYPE02 },
        };
        protected string[,] rowData4     =
        {
            { WPA2,  Resources.IDS_SECTYPE04 },
            { MIX,   Resources.IDS_SECTYPE09 },
            { OPEN,  Resources.IDS_SECTYPE01 },
            { SHARED,Resources.IDS_SECTYPE02 },
            { WPA2E, Resources.IDS_SECTYPE08 },
            { MIXE,  Resources.IDS_SECTYPE10 },
            { X8021, Resources.IDS_SECTYPE06 },
        };

        /// <summary>
        /// 暗号化データ
        /// </summary>
        protected string[,] encData1    =
        {
            { WEP,   Resources.IDS_CODETYPE02 },
            { NONE,  Resources.IDS_CODETYPE01 },
        };
        /// <summary>
        /// encData2 offers WEP alone, without the NONE choice of encData1. encData3 to encData6
        /// narrow the WPA-family choices from AES/TKIP down to AES only. AUTO appears only in
        /// encData4 and encData5.
        /// </summary>
        protected string[,] encData2    =
        {
            { WEP,   Resources.IDS_CODETYPE02 },
        };
        protected string[,] encData3    =
        {
            { AES,   Resources.IDS_CODETYPE04 },
            { TKIP,  Resources.IDS_CODETYPE03 },
        };
        protected string[,] encData4    =
        {
            { AES,   Resources.IDS_CODETYPE04 },
            { TKIP,  Resources.IDS_CODETYPE03 },
            { AUTO,  Resources.IDS_CODETYPE05 },
        };
        protected string[,] encData5    =
        {
            { AES,   Resources.IDS_CODETYPE04 },
            { AUTO,  Resources.IDS_CODETYPE05 },
        };
        protected string[,] encData6    =
        {
            { AES,   Resources.IDS_CODETYPE04 },
        };

        /// <summary>
        /// 認証種別データ
        /// </summary>
        protected string[,] authData1  =
        {
            { MD5, Resources.IDS_AUTHINTYPE01 },
        };
        /// <summary>
        /// authData2 lists the EAP methods without MD5, authData3 is the same list with MD5
        /// appended, and authData1 holds MD5 alone. The TTLS entries are combined codes that
        /// SetWifiSetting later splits into the EAP type TTLS plus an inner method.
        /// </summary>
        protected string[,] authData2  =
        {
            { PEAP,Resources.IDS_AUTHINTYPE02 },
            { TLS, Resources.IDS_AUTHINTYPE03 },
            { FAST,Resources.IDS_AUTHINTYPE08 },
            { LEAP,Resources.IDS_AUTHINTYPE07 },
            { TTLSPAP, Resources.IDS_AUTHINTYPE04 },
            { TTLSCHAP,Resources.IDS_AUTHINTYPE05 },
            { TTLSMSCHAP, Resources.IDS_AUTHINTYPE06 },
        };
        protected string[,] authData3  =
        {
            { PEAP,Resources.IDS_AUTHINTYPE02 },
            { TLS, Resources.IDS_AUTHINTYPE03 },
            { FAST,Resources.IDS_AUTHINTYPE08 },
            { LEAP,Resources.IDS_AUTHINTYPE07 },
            { TTLSPAP, Resources.IDS_AUTHINTYPE04 },
            { TTLSCHAP,Resources.IDS_AUTHINTYPE05 },
            { TTLSMSCHAP, Resources.IDS_AUTHINTYPE06 },
            { MD5, Resources.IDS_AUTHINTYPE01 },
        };

        /// <summary>
        /// チャンネル種別データ
        /// </summary>
        protected string[,] chnlData  =
        {
            { "0",   Resources.IDS_CHNLTYPE01 },
            { "1",   "1" },
            { "2",   "2" },
            { "3",   "3" },
            { "4",   "4" },
            { "5",   "5" },
            { "6",   "6" },
            { "7",   "7" },
            { "8",   "8" },
            { "9",   "9" },
            { "10",  "10" },
            { "11",  "11" },
        };

        /// <summary>
        /// 区切り文字:ピリオド(IpAddressのセパレータ用)
        /// </summary>
        protected char[] SEP_COLON = new char[] { '.' };

        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CommonForm()
        {
            // InitializeComponent loads an icon from the resx file. The next assignment replaces
            // it, so every derived form shows the program icon from Resources.
            InitializeComponent();
            this.Icon = Resources.wifi_programicon;
        }

        /// <summary>
        /// 実行中スレッド処理
        /// </summary>
        protected void TrdRun()
        {
            // Runs on the thread started by TrdStart. The culture is set here so that the dialog
            // created on this thread loads its text for NorbeBexMain.locale.
            Utility.setUICulture(NorbeBexMain.locale);

            UnderExecForm underExecForm = new UnderExecForm();
            underExecForm.StartPosition = FormStartPosition.Manual;
            // Centers the dialog on this form by hand. With Left 100, Width 400 and a dialog 200
            // wide, Left becomes 100 + (400 - 200) / 2 = 200. Top is computed the same way from
            // the heights.
            underExecForm.Left = this.Left + (this.Width - underExecForm.Width)/2;
            underExecForm.Top = this.Top + (this.Height - underExecForm.Height)/2;
            // ShowDialog runs a modal message loop on this worker thread and returns only when the
            // dialog closes. The thread, and any TrdWait that joins it, therefore lasts as long as
            // the dialog does.
            underExecForm.ShowDialog();
            // The dialog is disposed on the thread that created it, after ShowDialog has returned.
            underExecForm.Dispose();
        }

        /// <summary>
        /// 実行中スレッド起動処理
        /// </summary>
        /// <returns>スレッド情報</returns>
        protected Thread TrdStart()
        {
            // Returns null when the thread cannot be created or started. The failure is logged,
            // and TrdWait accepts null, so the calling sequence runs on without a progress dialog.
            Thread trd = null;
            try
            {
                trd = new Thread(this.TrdRun);
                trd.Start();
            }
            catch (Exception e)
            {
                string msg = e.GetType().FullName + ":" + e.Message;
                // Only the exception type and message are logged. The method still returns, with
                // trd null.
                Utility.writeErrorLog("TrdStart", msg);
            }
            return trd;
        }

        /// <summary>
        /// 実行中スレッド待ち合わせ処理
        /// </summary>
        /// <param name="trd">スレッド情報</param>
        protected void TrdWait(Thread trd)
        {
            try
            {
                if (trd != null)
                {
                    // Blocks the calling thread until the progress thread returns. Every caller in
                    // this class raises NorbeBexMain.EndFlg right before calling here.
                    trd.Join();
                }
            }
            catch (Exception e)
            {
                string msg = e.GetType().FullName + ":" + e.Message;
                // A failed join is logged and swallowed, so the caller goes on as if the progress
                // thread had ended.
                Utility.writeErrorLog("TrdWait", msg);
            }
        }

        /// <summary>
        /// WPS設定スレッド処理
        /// </summary>
        protected void TrdWpsRun(object o)
        {
            int ret = 0;
            bool wpsCancel = false;
            // The thread argument is unboxed here. TrdWpsStart passes the int mode it was given,
            // so 0 means push button and 1 means PIN.
            int mode = (int)o;		// Mode 0:PBC/1:PIN

            string pinCode = string.Empty;
            if (mode == (int)ConType.WPS)
            {
                // Only PIN mode reads Common.PinCode, so that value must be filled before
                // TrdWpsStart(1) is called. Push-button mode sends an empty string.
                pinCode = Common.PinCode;	// PinCode Data
            }

            DateTime dt = DateTime.Now;
            // One deadline, fixed before anything is sent, bounds every busy and re-detect retry
            // below, including the cancel exchange. A late cancel therefore gets only the time
            // left: with a 120-second timeout and a cancel after 100 seconds, about 20 seconds
            // remain for it.
            DateTime dtTimeout = dt.AddSeconds(Common.TIMEOUT_WPS);

            // Re-acquires the scanner after an earlier communication error. If
            // Scn_Possession_ConfigFile succeeds and Common.MacAddr still equals Common.MacAddrBk,
            // it is the same device, so ReConExec is cleared and WPS goes on. A different MAC
            // leaves ReConExec true and ends the thread without sending WPS. A failed re-acquire
            // skips the send block because ret is no longer RET_OK.
            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        // The result fields are written before returning; they are how
                        // TrdWpsWait's caller reads the outcome.
                        this.wpsRet = ret;
                        this.wpsCancelFlg = wpsCancel;
                        return;
                    }
                }
            }

            if ( ret == (int)Return.RET_OK )
            {
                // Runs once, unless a re-detect reply jumps to L_Retry at the end of the body.
                // That jump loops back and sends the WPS start request again with the same mode
                // and PIN.
                while ( true )
                {
                    // WPS送信
                    ret = Wps_Send_Profile( mode, pinCode );

                    // 再接続対象になったらスレッド終了
                    if (Common.ReConExec)
                    {
                        // Wps_Send_Profile runs Utility.SetReconnection. If a reconnection is then
                        // pending, the thread ends before polling and reports the send result as
                        // wpsRet.
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.wpsRet = ret;
                        this.wpsCancelFlg = wpsCancel;
                        return;
                    }

                    // CheckLinkTypeWifiExec returns true when the TOOLWIFI feature is present and
                    // the link type is DRC. It also sets Common.ConnectErr, and the thread stops
                    // without polling.
                    if (CheckLinkTypeWifiExec(1))
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.wpsRet = ret;
                        this.wpsCancelFlg = wpsCancel;
                        return;
                    }

                    // Polling starts only when the start request was accepted. A failed send falls
                    // through to the final break, and its code becomes wpsRet unchanged.
                    if ( ret == (int)Return.RET_OK )
                    {
                        // 結果要求
                        for ( int timerCount = 0; ; timerCount++ )
                        {

                            // 処理中止の判定
                            lock (NorbeBexMain.syncObject)
                            {
                                // Cancellation is checked under NorbeBexMain.syncObject before
                                // every poll. Breaking here keeps the last ret, which is RET_OK
                                // after a busy wait because that branch resets it.
                                if (NorbeBexMain.CancelFlg == true)
                                {
                                    // スキャナにキャンセルを送信する
                                    wpsCancel = true;
                                    break;
                                }
                            }

                            // RET_OK ends polling as success, RET_18 means the scanner is still
                            // busy, RET_131 leads to re-possession and a restart, and any other
                            // code ends polling with that code.
                            ret = Wps_Result_Profile( mode );

                            // 接続中
                            if ( ret == (int)Return.RET_OK )
                            {
                                // ループ脱出
                                break;
                            }

                            // スキャナ側通信中
                            else if (ret == (int)Return.RET_18 )
                            {
                                // タイムアウトチェック
                                dt = DateTime.Now;
                                if (dt <= dtTimeout)
                                {
                                    // ポーリングWait
                                    Thread.Sleep(500);
                                    // Resetting ret to RET_OK matters when the next pass stops on
                                    // cancel, because the result then carries no busy code. At 500
                                    // ms per sleep, a 120-second deadline allows roughly 240
                                    // polls, fewer once the time spent in the calls is counted.
                                    ret = (int)Return.RET_OK;
                                    continue;
                                }
                                else
                                {
                                    // タイムアウト
                                    ret = (int)Return.RET_09;
                                    break;
                                }
                            }

                            // 再検出
                            else if (ret == (int)Return.RET_131)
                            {
                                // タイムアウトチェック
                                dt = DateTime.Now;
                                if (dt <= dtTimeout)
                                {
                                    // The scanner is possessed again before the restart. If that
                                    // fails, its code ends polling and is reported.
                                    ret = ScannerAccess.Scn_Possession();
                                    if (ret != (int)Return.RET_OK)
                                    {
                                        break;
                                    }
                                    // ポーリングWait
                                    Thread.Sleep(500);
                                    // Jumps to L_Retry, past the final break, so the outer loop
                                    // sends the WPS start request again. The original deadline
                                    // still applies.
                                    goto L_Retry;
                                }
                                else
                                {
                                    // タイムアウト
                                    ret = (int)Return.RET_09;
                                    break;
                                }
                            }

                            // エラー
                            else
                            {
                                break;
                            }
                        }

                        // 処理中止の判定
                        lock (NorbeBexMain.syncObject)
                        {
                            // Checked again after polling, so a cancel raised during the last
                            // poll, or even after a success, still triggers the cancel exchange
                            // below and marks the run as cancelled.
                            if (NorbeBexMain.CancelFlg == true)
                            {
                                // スキャナにキャンセルを送信する
                                wpsCancel = true;
                            }
                        }

                        // 処理中止
                        if (wpsCancel == true)
                        {
                            // Sends the WPS request with mode 2 and an empty PIN, then polls its
                            // result with the same busy and re-detect handling, except that
                            // unknown codes become RET_ERR. A re-detect jumps to L_CancelRetry and
                            // resends it; otherwise the final break ends the loop after one pass.
                            while ( true )
                            {
                                // WPSキャンセル送信
                                ret = Wps_Send_Profile( 2, "" );

                                // 要求成功
                                if ( ret == (int)Return.RET_OK )
                                {
                                    // 結果要求
                                    for ( int timerCount = 0; ; timerCount++ )
                                    {
                                        ret = Wps_Result_Profile( 2 );
                                        if (ret == (int)Return.RET_OK)
                                        {
                                            // ループ脱出
                                            break;
                                        }
                                        else if (ret == (int)Return.RET_18)
                                        {
                                            // タイムアウトチェック
                                            dt = DateTime.Now;
                                            if (dt <= dtTimeout)
                                            {
                                                // ポーリングWait
                                                Thread.Sleep(500);
                                                ret = (int)Return.RET_OK;
                                                continue;
                                            }
                                            else
                                            {
                                                // タイムアウト
                                                ret = (int)Return.RET_09;
                                                break;
                                            }
                                        }
                                        else if (ret == (int)Return.RET_131)
                                        {
                                            // タイムアウトチェック
                                            dt = DateTime.Now;
                                            if (dt <= dtTimeout)
                                            {
                                                ret = ScannerAccess.Scn_Possession();
                                                if (ret != (int)Return.RET_OK)
                                                {
                                                    break;
                                                }
                                                // ポーリングWait
                                                Thread.Sleep(500);
                                                goto L_CancelRetry;
                                            }
                                            else
                                            {
                                                // タイムアウト
                                                ret = (int)Return.RET_09;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            // エラー
                                            ret = (int)Return.RET_ERR;
                                            break;
                                        }
                                    }
                                }
                                break;
                            L_CancelRetry:
                                ;
                            }
                        }
                        // 処理完了
                        else
                        {
                            // Only a successful, uncancelled run refreshes scanner information,
                            // and that call's code becomes the final result.
                            if (ret == (int)Return.RET_OK)
                            {
                                // スキャナ情報を取得する
                                ret = ScannerAccess.Scn_Device_Info();
                            }
                        }
                    }
                    break;
                // Placed after the break, so goto L_Retry skips the break and the while loop
                // repeats.
                L_Retry:
                    ;
                }
            }
 
            // 結果をメインスレッドに返す
            this.wpsRet = ret;
            this.wpsCancelFlg = wpsCancel;

            // スレッド処理終了
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }

            // After a successful WPS over the APC link, the locally kept Wi-Fi mode is set to STA.
            // The AP workers record AP instead.
            if (ret == (int)Return.RET_OK
             && Common.LinkType == (int)LinkType.APC)
            {
                ScannerAccess.SetWifiModeLocal((int)Common.WifiMode.STA);
            }
        }

        /// <summary>
        /// WPS設定スレッド起動処理
        /// </summary>
        /// <param name="mode">0:PBC/1:PIN</param>
        protected Thread TrdWpsStart(int mode)
        {
            // The mode is boxed as the thread argument for TrdWpsRun. The thread is a foreground
            // thread, so a pending WPS run keeps the process alive until its polling ends.
            Thread trd = new Thread(this.TrdWpsRun);
            trd.Start(mode);
            return trd;
        }

        /// <summary>
        /// WPS設定スレッド待ち合わせ処理
        /// </summary>
        protected void TrdWpsWait(Thread trd)
        {
            // Joins with no timeout. The call returns once the worker finishes, and the worker's
            // shared deadline bounds that wait, apart from time spent inside scanner calls.
            trd.Join();
        }

        /// <summary>
        /// WPS設定送信 プロファイル情報判定
        /// </summary>
        /// <param name="Mode">動作モード(0:プッシュボタン方式、1:PIN)</param>
        /// <param name="PinCode">PINコード</param>
        /// <returns>戻り値</returns>
        protected int Wps_Send_Profile(int Mode, string PinCode)
        {
            int ret = 0;

            // Firmware with the PROFILE feature gets the profile-aware WPS command and older
            // firmware gets the plain one, both with the same mode and PIN.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                ret = ScannerAccess.Scn_Profile_Wps_Send(Mode, PinCode);		// WPS設定を行う
            }
            else
            {
                ret = ScannerAccess.Scn_Wps_Send(Mode, PinCode);		// WPS設定を行う
            }

            // 再接続完了判定
            Utility.SetReconnection();

            // Returns the scanner's reply code. Utility.SetReconnection has already run by this
            // point, and TrdWpsRun reads Common.ReConExec right after this call.
            return ret;
        }

        /// <summary>
        /// WPS設定結果取得 プロファイル情報判定
        /// </summary>
        /// <param name="Mode">動作モード(0:プッシュボタン方式、1:PIN、2:無線機能OFF)</param>
        /// <returns>戻り値</returns>
        protected int Wps_Result_Profile(int Mode)
        {
            int ret = (int)Return.RET_OK;

            // Chooses the result command with the same PROFILE check as Wps_Send_Profile. Unlike
            // the send, no reconnection check follows.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                ret = ScannerAccess.Scn_Profile_Wps_Result(Mode);		// WPS設定結果を取得する
            }
            else
            {
                ret = ScannerAccess.Scn_Wps_Result(Mode);		// WPS設定結果を取得する
            }

            return ret;
        }

        /// <summary>
        /// WPS設定(対AP)スレッド処理
        /// </summary>
        protected void TrdWpsApRun(object o)
        {
            int ret = 0;
            bool wpsCancel = false;
            // Same flow as TrdWpsRun, but aimed at the scanner acting as an access point. The PIN
            // comes from Common.Ap_PinCode, the deadline from Common.TIMEOUT_WPS_AP, RET_22 or
            // RET_WOC22 mean busy, and the link test is CheckLinkTypeDrcExec.
            int mode = (int)o;		// Mode 0:PBC/1:PIN

            string pinCode = string.Empty;
            if (mode == (int)ConType.WPS)
            {
                pinCode = Common.Ap_PinCode;	// PinCode Data
            }

            DateTime dt = DateTime.Now;
            DateTime dtTimeout = dt.AddSeconds(Common.TIMEOUT_WPS_AP);

            // Same re-acquire rule as TrdWpsRun: a same-MAC scanner continues, and a different MAC
            // ends the thread with the possession result.
            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.wpsRet = ret;
                        this.wpsCancelFlg = wpsCancel;
                        return;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                while (true)
                {
                    // WPS送信
                    ret = ScannerAccess.Scn_Ap_Wps_Send(mode, pinCode);

                    // 再接続完了判定
                    Utility.SetReconnection();

                    // 再接続対象になったらスレッド終了
                    if (Common.ReConExec)
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        return;
                    }

                    // CheckLinkTypeDrcExec stops the run when TOOLWIFI is present and the link is
                    // DRC, unless its type argument equals LinkType.APC while Common.Ap_WifiMode
                    // is AP. When it stops the run, it also sets Common.ConnectErr.
                    if (CheckLinkTypeDrcExec((int)Common.WifiMode.AP))
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        return;
                    }

                    if (ret == (int)Return.RET_OK)
                    {
                        // 結果要求
                        for (int timerCount = 0; ; timerCount++)
                        {

                            // 処理中止の判定
                            lock (NorbeBexMain.syncObject)
                            {
                                if (NorbeBexMain.CancelFlg == true)
                                {
                                    // スキャナにキャンセルを送信する
                                    wpsCancel = true;
                                    break;
                                }
                            }

                            ret = ScannerAccess.Scn_Ap_Wps_Result(mode);

                            // 接続中
                            if (ret == (int)Return.RET_OK)
                            {
                                // ループ脱出
                                break;
                            }

                            // WPS処理中
                            else if (ret == (int)Return.RET_22 || ret == (int)Return.RET_WOC22)
                            {
                                // タイムアウトチェック
                                dt = DateTime.Now;
                                // RET_22 and RET_WOC22 both count as still in progress. The wait
                                // resets ret so that a cancel on the next pass does not report a
                                // busy code.
                                if (dt <= dtTimeout)
                                {
                                    // ポーリングWait
                                    Thread.Sleep(500);
                                    ret = (int)Return.RET_OK;
                                    continue;
                                }
                                else
                                {
                                    // タイムアウト
                                    ret = (int)Return.RET_09;
                                    break;
                                }
                            }

                            // 再検出
                            else if (ret == (int)Return.RET_131)
                            {
                                // タイムアウトチェック
                                dt = DateTime.Now;
                                if (dt <= dtTimeout)
                                {
                                    ret = ScannerAccess.Scn_Possession();
                                    if (ret != (int)Return.RET_OK)
                                    {
                                        break;
                                    }

                                    // ポーリングWait
                                    Thread.Sleep(500);
                                    // Restarts the whole exchange by resending Scn_Ap_Wps_Send
                                    // with the original mode and PIN, still under the first
                                    // deadline.
                                    goto L_Retry;
                                }
                                else
                                {
                                    // タイムアウト
                                    ret = (int)Return.RET_09;
                                    break;
                                }
                            }

                            // エラー
                            else
                            {
                                break;
                            }
                        }

                        // 処理中止の判定
                        lock (NorbeBexMain.syncObject)
                        {
                            if (NorbeBexMain.CancelFlg == true)
                            {
                                // スキャナにキャンセルを送信する
                                wpsCancel = true;
                            }
                        }

                        // 処理中止
                        if (wpsCancel == true)
                        {
                            while (true)
                            {
                                // WPSキャンセル送信
                                ret = ScannerAccess.Scn_Ap_Wps_Send((int)Mode_Wps.Mode_Wps_Cancel, "");
                                // Over a DRC link the cancel reply is not polled. Success is
                                // assumed and control jumps to L_Exit, past the loops, so the run
                                // reports RET_OK with wpsCancelFlg true and no scanner information
                                // is fetched.
                                if (Common.LinkType == (int)LinkType.DRC)
                                {
                                    ret = (int)Return.RET_OK;
                                    goto L_Exit;
                                }

                                // 要求成功
                                if (ret == (int)Return.RET_OK)
                                {
                                    // 結果要求
                                    for (int timerCount = 0; ; timerCount++)
                                    {
                                        ret = ScannerAccess.Scn_Ap_Wps_Result((int)Mode_Wps.Mode_Wps_Cancel);
                                        if (ret == (int)Return.RET_OK)
                                        {
                                            // ループ脱出
                                            break;
                                        }
                                        else if (ret == (int)Return.RET_22 || ret == (int)Return.RET_WOC22)
                                        {
                                            // タイムアウトチェック
                                            dt = DateTime.Now;
                                            if (dt <= dtTimeout)
                                            {
                                                // ポーリングWait
                                                Thread.Sleep(500);
                                                ret = (int)Return.RET_OK;
                                                continue;
                                            }
                                            else
                                            {
                                                // タイムアウト
                                                ret = (int)Return.RET_09;
                                                break;
                                            }
                                        }
                                        else if (ret == (int)Return.RET_131)
                                        {
                                            // タイムアウトチェック
                                            dt = DateTime.Now;
                                            if (dt <= dtTimeout)
                                            {
                                                ret = ScannerAccess.Scn_Possession();
                                                if (ret != (int)Return.RET_OK)
                                                {
                                                    break;
                                                }

                                                // ポーリングWait
                                                Thread.Sleep(500);
                                                goto L_CancelRetry;
                                            }
                                            else
                                            {
                                                // タイムアウト
                                                ret = (int)Return.RET_09;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            // エラー
                                            ret = (int)Return.RET_ERR;
                                            break;
                                        }
                                    }
                                }
                                break;
                            L_CancelRetry:
                                ;
                            }
                        }
                        // 処理完了
                        else
                        {
                            // LinkType:1(DRC接続のみ)
                            if (ret == (int)Return.RET_OK)
                            {
                                // スキャナ情報を取得する
                                ret = ScannerAccess.Scn_Ap_System_Info();
                                // System information is read first, and device information only if
                                // that succeeded. The last code returned becomes the run's result.
                                if (ret == (int)Return.RET_OK)
                                {
                                    ret = ScannerAccess.Scn_Device_Info();
                                }
                            }
                        }
                    }
                    break;
                L_Retry:
                    ;
                }
            }

        // Reached by the DRC cancel jump as well as by the normal loop exit. Both paths store the
        // results and raise EndFlg below.
        L_Exit:
            ;

            // 結果をメインスレッドに返す
            this.wpsRet = ret;
            this.wpsCancelFlg = wpsCancel;

            // スレッド処理終了
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }

            if (ret == (int)Return.RET_OK
             && Common.LinkType == (int)LinkType.APC)
            {
                // Records AP as the local Wi-Fi mode after a successful run over the APC link.
                ScannerAccess.SetWifiModeLocal((int)Common.WifiMode.AP);
            }
        }

        /// <summary>
        /// WPS設定(対AP、延長機能あり)スレッド処理
        /// </summary>
        protected void TrdWpsApExtensionRun(object o)
        {
            // This is the worker for WPS with the scanner as access point, with extension. While
            // the result is pending, raising NorbeBexMain.ExtFlg sends Mode_Wps_Extension and
            // restarts the deadline. Results return through wpsRet and wpsCancelFlg, like the
            // other WPS workers.
            int ret = 0;
            bool wpsCancel = false;
            // extStart is true while an extension request taken from NorbeBexMain.ExtFlg is being
            // served. It sends control to the extension branch after L_Result, and it is cleared
            // whenever polling must stop or fall back to the normal result poll.
            bool extStart    = false;
            // extFinish starts true and turns false the first time a busy or re-detect reply
            // arrives after dtTimeoutExt2; that same step clears ExtFlg. The top of the poll loop
            // reads ExtFlg only once extFinish is false, so a flag raised before that point is
            // discarded.
            bool extFinish   = true;
            int mode = (int)o;		// Mode 0:PBC/1:PIN

            string pinCode = string.Empty;
            if (mode == (int)ConType.WPS)
            {
                pinCode = Common.Ap_PinCode;	// PinCode Data
            }

            DateTime dt = DateTime.Now;
            DateTime dtTimeout = dt.AddSeconds(Common.TIMEOUT_WPS_AP);
            // dtTimeoutExt limits how long an accepted extension may stay busy before the loop
            // falls back, and it is re-armed each time an extension is sent. dtTimeoutExt2 closes
            // the initial window and is never re-armed. Both start five seconds from now.
            DateTime dtTimeoutExt = dt.AddSeconds(5);
            DateTime dtTimeoutExt2 = dt.AddSeconds(5);

            // The value logged as ExtStart is dtTimeoutExt2.
            Utility.writeTraceLog("TrdWpsApExtensionRun", string.Format("Now={0} Timeout={1} ExtStart={2}", dt.ToString("HH:mm:ss.fff"), dtTimeout.ToString("HH:mm:ss.fff"), dtTimeoutExt2.ToString("HH:mm:ss.fff")));

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.wpsRet = ret;
                        this.wpsCancelFlg = wpsCancel;
                        return;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                while (true)
                {
                    // Whenever NorbeBexMain.Pmode differs from STA, ScannerAccess.WpsDrcRecieveCnt
                    // is zeroed before each start request. The extension branch does the same
                    // before its own request.
                    if ((int)NorbeBexMain.Pmode != (int)Common.WifiMode.STA)
                    {
                        ScannerAccess.WpsDrcRecieveCnt = 0;
                    }

                    // WPS送信
                    ret = ScannerAccess.Scn_Ap_Wps_Send(mode, pinCode);

                    // 再接続完了判定
                    Utility.SetReconnection();

                    // 再接続対象になったらスレッド終了
                    if (Common.ReConExec)
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        return;
                    }

                    if (CheckLinkTypeDrcExec((int)Common.WifiMode.AP))
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        return;
                    }

                    if (ret == (int)Return.RET_OK)
                    {
                        // 結果要求
                        while (true)
                        {
                            // ExtFlg is read only when no extension is in progress and the first
                            // window has closed. A raised flag jumps to L_Result with extStart
                            // set, and that sends the extension request instead of polling.
                            if (!extStart && !extFinish)
                            {
                                lock (NorbeBexMain.syncObject)
                                {
                                    if (NorbeBexMain.ExtFlg == true)
                                    {
                                        extStart = true;
                                        goto L_Result;
                                    }
                                }
                            }

                            // 処理中止の判定
                            lock (NorbeBexMain.syncObject)
                            {
                                // Cancel clears extStart so that L_Result leaves the poll loop.
                                // wpsCancel makes the code after L_Cancel send the cancel request.
                                if (NorbeBexMain.CancelFlg == true)
                                {
                                    // スキャナにキャンセルを送信する
                                    extStart = false;
                                    wpsCancel = true;
                                    goto L_Result;
                                }
                            }

                            // mode is normally the original PBC or PIN value. After an extension
                            // falls back here it is still Mode_Wps_Extension, so this poll asks
                            // for the extension result until a re-detect restores mode from o.
                            ret = ScannerAccess.Scn_Ap_Wps_Result(mode);

                            // 接続中
                            if (ret == (int)Return.RET_OK)
                            {
                                // Extension終了
                                extStart = false;
                            }

                            // WPS処理中
                            else if (ret == (int)Return.RET_22 || ret == (int)Return.RET_WOC22)
                            {
                                // タイムアウトチェック
                                dt = DateTime.Now;
                                // Within the deadline this branch sleeps and always ends in
                                // continue, so a busy reply never reaches L_Result. Past the
                                // deadline, ret becomes RET_09 and the loop exits through
                                // L_Result.
                                if (dt <= dtTimeout)
                                {
                                    // ポーリングWait
                                    Thread.Sleep(500);
                                    ret = (int)Return.RET_OK;
                                }
                                else
                                {
                                    // タイムアウト
                                    ret = (int)Return.RET_09;
                                    extStart = false;
                                    goto L_Result;
                                }

                                // An extension still marked active, for example after a re-detect
                                // restart, is abandoned if it stays busy past dtTimeoutExt. ExtFlg
                                // is cleared so the stale request is not taken again, and polling
                                // goes on in the current mode.
                                if (extStart == true && dt > dtTimeoutExt)
                                {
                                    // 延長期限を過ぎた場合は延長処理をしない
                                    lock (NorbeBexMain.syncObject)
                                    {
                                        NorbeBexMain.ExtFlg = false;
                                    }
                                    extStart = false;
                                    continue;
                                }
                                else if (extFinish == true && dt > dtTimeoutExt2)
                                {
                                    // 延長受付期限を過ぎた
                                    lock (NorbeBexMain.syncObject)
                                    {
                                        NorbeBexMain.ExtFlg = false;
                                    }
                                    extFinish = false;
                                    continue;
                                }
                                continue;
                            }

                            // 再検出
                            else if (ret == (int)Return.RET_131 || ret == (int)Return.RET_05)
                            {
                                // タイムアウトチェック
                                dt = DateTime.Now;
                                // Here a re-detect also covers RET_05. A successful re-possession
                                // applies the same window rules as the busy branch, restores the
                                // original mode from o and restarts through L_Retry. A failed one
                                // clears extStart and leaves the loop with its code.
                                if (dt <= dtTimeout)
                                {
                                    ret = ScannerAccess.Scn_Possession();
                                    if (ret == (int)Return.RET_OK)
                                    {
                                        // ポーリングWait
                                        Thread.Sleep(500);
                                        if (extStart == true && dt > dtTimeoutExt)
                                        {
                                            lock (NorbeBexMain.syncObject)
                                            {
                                                NorbeBexMain.ExtFlg = false;
                                            }
                                            extStart = false;
                                        }
                                        else if (extFinish == true && dt > dtTimeoutExt2)
                                        {
                                            lock (NorbeBexMain.syncObject)
                                            {
                                                NorbeBexMain.ExtFlg = false;
                                            }
                                            extFinish = false;
                                        }
                                        mode = (int)o;
                                        goto L_Retry;
                                    }
                                    extStart = false;
                                }
                                else
                                {
                                    // タイムアウト
                                    ret = (int)Return.RET_09;
                                    extStart = false;
                                    goto L_Result;
                                }
                            }

                            // エラー
                            else
                            {
                                // Any other reply ends polling with its code.
                                extStart = false;
                            }
                        // Shared end of one poll pass. With extStart false the loop ends and
                        // control falls to L_Cancel; with extStart true the extension request
                        // below is sent.
                        L_Result:
                            ;

                            // Extension中止
                            if (extStart == false)
                            {
                                break;
                            }

                            // Extension延長
                            dt = DateTime.Now;
                            // Each accepted extension restarts the full deadline and a new
                            // five-second extension window from now. If Common.TIMEOUT_WPS_AP were
                            // 120, an extension 70 seconds into the run would move the deadline to
                            // 190 seconds after the start.
                            dtTimeout = dt.AddSeconds(Common.TIMEOUT_WPS_AP);
                            dtTimeoutExt = dt.AddSeconds(5);
                            Utility.writeTraceLog("TrdWpsApExtensionRun", string.Format("Now={0} Timeout={1} EnableTimeout{2}", dt.ToString("HH:mm:ss.fff"), dtTimeout.ToString("HH:mm:ss.fff"), dtTimeoutExt.ToString("HH:mm:ss.fff")));
                            if ((int)NorbeBexMain.Pmode != (int)Common.WifiMode.STA)
                            {
                                ScannerAccess.WpsDrcRecieveCnt = 0;
                            }

                            // mode switches to Mode_Wps_Extension for both the request and the
                            // polls that follow. Only the re-detect paths put the original value
                            // back.
                            mode = (int)Mode_Wps.Mode_Wps_Extension;
                            ret = ScannerAccess.Scn_Ap_Wps_Send(mode, "");
                            // Over a DRC link the extension is assumed accepted and is not polled.
                            // Jumping to L_Cancel with RET_OK then takes the completion path,
                            // which reads AP system and device information unless a cancel is
                            // pending.
                            if (Common.LinkType == (int)LinkType.DRC)
                            {
                                ret = (int)Return.RET_OK;
                                goto L_Cancel;
                            }
                            if (ret != (int)Return.RET_OK)
                            {
                                goto L_Cancel;
                            }
                            while (true)
                            {
                                // An OK reply leaves through L_Cancel and is handled as a finished
                                // run. A busy reply keeps polling the extension until dtTimeoutExt
                                // passes, then breaks back to the result loop with extStart
                                // cleared.
                                ret = ScannerAccess.Scn_Ap_Wps_Result(mode);

                                // 接続中
                                if (ret == (int)Return.RET_OK)
                                {
                                    // ループ脱出
                                    goto L_Cancel;
                                }

                                // WPS処理中
                                else if (ret == (int)Return.RET_22 || ret == (int)Return.RET_WOC22)
                                {
                                    // タイムアウトチェック
                                    dt = DateTime.Now;
                                    if (dt <= dtTimeout)
                                    {
                                        // ポーリングWait
                                        Thread.Sleep(500);
                                        ret = (int)Return.RET_OK;
                                    }
                                    else
                                    {
                                        // タイムアウト
                                        ret = (int)Return.RET_09;
                                        goto L_Cancel;
                                    }

                                    if (extStart == true && dt > dtTimeoutExt)
                                    {
                                        // 延長処理中止
                                        lock (NorbeBexMain.syncObject)
                                        {
                                            NorbeBexMain.ExtFlg = false;
                                        }
                                        extStart = false;
                                        // This break leaves only the extension poll. The enclosing
                                        // result loop runs again with mode still
                                        // Mode_Wps_Extension.
                                        break;
                                    }
                                }

                                // 再検出
                                else if (ret == (int)Return.RET_131 || ret == (int)Return.RET_05)
                                {
                                    // タイムアウトチェック
                                    dt = DateTime.Now;
                                    if (dt <= dtTimeout)
                                    {
                                        // A re-detect here re-possesses the scanner and restarts
                                        // the original request through L_Retry, keeping the
                                        // extended deadline. extStart stays true unless its window
                                        // has passed.
                                        ret = ScannerAccess.Scn_Possession();
                                        if (ret != (int)Return.RET_OK)
                                        {
                                            goto L_Cancel;
                                        }

                                        // ポーリングWait
                                        Thread.Sleep(500);
                                        if (extStart == true && dt > dtTimeoutExt)
                                        {
                                            lock (NorbeBexMain.syncObject)
                                            {
                                                NorbeBexMain.ExtFlg = false;
                                            }
                                            extStart = false;
                                        }
                                        mode = (int)o;
                                        goto L_Retry;
                                    }
                                    else
                                    {
                                        // タイムアウト
                                        ret = (int)Return.RET_09;
                                        goto L_Cancel;
                                    }
                                }

                                // エラー
                                else
                                {
                                    goto L_Cancel;
                                }
                            }
                        }

                    // Common landing point for the end of the result loop and for the extension
                    // jumps. From here the run is either cancelled or completed.
                    L_Cancel:
                        ;

                        // 処理中止の判定
                        lock (NorbeBexMain.syncObject)
                        {
                            // As in the other workers, a cancel raised at any earlier moment turns
                            // the ending into the cancel exchange.
                            if (NorbeBexMain.CancelFlg == true)
                            {
                                // スキャナにキャンセルを送信する
                                wpsCancel = true;
                            }
                        }

                        // 処理中止
                        if (wpsCancel == true)
                        {
                            while (true)
                            {
                                // WPSキャンセル送信
                                ret = ScannerAccess.Scn_Ap_Wps_Send((int)Mode_Wps.Mode_Wps_Cancel, "");
                                if (Common.LinkType == (int)LinkType.DRC)
                                {
                                    ret = (int)Return.RET_OK;
                                    goto L_Exit;
                                }

                                // 要求成功
                                if (ret == (int)Return.RET_OK)
                                {
                                    // 結果要求
                                    while (true)
                                    {
                                        ret = ScannerAccess.Scn_Ap_Wps_Result((int)Mode_Wps.Mode_Wps_Cancel);
                                        if (ret == (int)Return.RET_OK)
                                        {
                                            // ループ脱出
                                            break;
                                        }
                                        else if (ret == (int)Return.RET_22 || ret == (int)Return.RET_WOC22)
                                        {
                                            // タイムアウトチェック
                                            dt = DateTime.Now;
                                            if (dt <= dtTimeout)
                                            {
                                                // ポーリングWait
                                                Thread.Sleep(500);
                                                ret = (int)Return.RET_OK;
                                                continue;
                                            }
                                            else
                                            {
                                                // タイムアウト
                                                ret = (int)Return.RET_09;
                                                break;
                                            }
                                        }
                                        else if (ret == (int)Return.RET_131 || ret == (int)Return.RET_05)
                                        {
                                            // タイムアウトチェック
                                            dt = DateTime.Now;
                                            if (dt <= dtTimeout)
                                            {
                                                ret = ScannerAccess.Scn_Possession();
                                                if (ret != (int)Return.RET_OK)
                                                {
                                                    break;
                                                }

                                                // ポーリングWait
                                                Thread.Sleep(500);
                                                goto L_CancelRetry;
                                            }
                                            else
                                            {
                                                // タイムアウト
                                                ret = (int)Return.RET_09;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            // エラー
                                            ret = (int)Return.RET_ERR;
                                            break;
                                        }
                                    }
                                }
                                break;
                            L_CancelRetry:
                                ;
                            }
                        }
                        // 処理完了
                        else
                        {
                            // LinkType:1(DRC接続のみ)
                            if (ret == (int)Return.RET_OK)
                            {
                                // スキャナ情報を取得する
                                ret = ScannerAccess.Scn_Ap_System_Info();
                                if (ret == (int)Return.RET_OK)
                                {
                                    ret = ScannerAccess.Scn_Device_Info();
                                }
                            }
                        }
                    }
                    break;
                L_Retry:
                    ;
                }
            }

        L_Exit:
            ;

            // 結果をメインスレッドに返す
            this.wpsRet = ret;
            this.wpsCancelFlg = wpsCancel;

            // スレッド処理終了
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
                // ExtFlg is cleared together with EndFlg, so an extension request left over from
                // this run cannot be picked up by the next one.
                NorbeBexMain.ExtFlg = false;
            }

            if (ret == (int)Return.RET_OK
             && Common.LinkType == (int)LinkType.APC)
            {
                ScannerAccess.SetWifiModeLocal((int)Common.WifiMode.AP);
            }
        }

        /// <summary>
        /// WPS設定(対AP)スレッド起動処理
        /// </summary>
        /// <param name="mode">0:PBC/1:PIN</param>
        protected Thread TrdWpsApStart(int mode)
        {
            // Starts TrdWpsApRun with the mode boxed as its argument. The caller joins through
            // TrdWpsApWait.
            Thread trd = new Thread(this.TrdWpsApRun);
            trd.Start(mode);
            return trd;
        }

        /// <summary>
        /// WPS設定(対AP機能ｱﾘ)スレッド起動処理
        /// </summary>
        /// <param name="mode">0:PBC/1:PIN</param>
        protected Thread TrdWpsApExtensionStart(int mode)
        {
            // Same as TrdWpsApStart but for the extension worker. TrdWpsApWait joins either
            // thread.
            Thread trd = new Thread(this.TrdWpsApExtensionRun);
            trd.Start(mode);
            return trd;
        }

        /// <summary>
        /// WPS設定(対AP)スレッド待ち合わせ処理
        /// </summary>
        protected void TrdWpsApWait(Thread trd)
        {
            // Blocks without a timeout until the AP worker ends.
            trd.Join();
        }

        /// <summary>
        /// WiFi設定
        /// </summary>
        /// <param name="ssid">SSID</param>
        /// <param name="seqType">認証方式</param>
        /// <param name="encType">暗号化</param>
        /// <param name="authType">認証種別</param>
        /// <param name="seqKey">キー文字列</param>
        /// <param name="usrid">ユーザーID</param>
        /// <param name="pwd">パスワード</param>
        /// <param name="exid">匿名ID</param>
        /// <param name="p802">802.1x</param>
        /// <param name="CaCheck"> CA証明書</param>
        /// <returns>戻り値</returns>
        protected int SetWifiSetting(string ssid, string seqType, string encType, string authType, string seqKey,
                                     string usrid, string pwd, string exid, bool p802, int CaCheck)
        {
            int ret = (int)Return.RET_OK;
            // retTmp holds the result of the follow-up information reads. A failed refresh can
            // override ret, while a skipped refresh leaves retTmp at RET_OK.
            int retTmp = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT02;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                // EndFlg is cleared before TrdStart. Every exit raises it again before TrdWait,
                // the early return below included.
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = this.TrdStart();		// 処理中画面表示

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    // From the main form, a same-MAC re-acquire goes on. From any other form, or
                    // with a different MAC, the method returns the possession result at once, with
                    // Common.ReConExec still true and no profile written.
                    if (NorbeBexMain.CallForm == (int)CallForm.CallFormMain && Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.TrdWait(trd);		// 処理中画面待ち合わせ
                        trd = null;
                        return ret;
                    }
                }
            }

            if ( ret == (int)Return.RET_OK )
            {
                // 802.11無線LAN接続プロファイルを設定する
                if ( encType.Equals(NONE) )
                {
                    // With no encryption, the security type is forced to OPEN and the key is
                    // dropped, whatever seqType or p802 say.
                    ret = Wifi_Setting_Profile(ssid, OPEN, encType, string.Empty);
                }

                // WEPで、802.1Xなしの場合はSharedKeyを指定する
                else if ( encType.Equals(WEP) && !p802 )
                {
                    // WEP without 802.1X is first registered as SHARED. If the scanner answers
                    // RET_100, the same key is registered again as OPEN, so that case costs two
                    // requests.
                    ret = Wifi_Setting_Profile(ssid, SHARED, encType, seqKey);
                    if (ret == (int)Return.RET_100)
                    {
                        ret = Wifi_Setting_Profile(ssid, OPEN, encType, seqKey);
                    }
                }

                // 認証方式がWPAの場合はそのまま、それ以外は802.1X認証を設定する
                else if ( seqType.Equals(WPA) || seqType.Equals(WPA2) || seqType.Equals(MIX) )
                {
                    // WPA, WPA2 and MIX are sent as given, with seqKey. Every other security type
                    // goes to the 802.1X branch.
                    ret = Wifi_Setting_Profile(ssid, seqType, encType, seqKey);
                }
                else
                {
                    // 802.1X認証の場合は使用画面の選択に影響せずX8021固定とする
                    if (p802)
                    {
                        // With p802 set, the 802.1X security type replaces seqType for all EAP
                        // methods below. MD5 uses X8021 in any case.
                        seqType = X8021;
                    }
                    // MD5認証
                    if (authType.Equals(MD5))
                    {
                        // MD5 is the only EAP method that sends seqKey, and it has no inner method
                        // or anonymous ID.
                        ret = Wifi_Setting_8021X_Profile(ssid, X8021, encType, seqKey, authType, string.Empty, usrid, pwd, string.Empty, CaCheck);
                    }
                    // PEAP
                    else if (authType.Equals(PEAP))
                    {
                        // PEAP is always paired with the MSCHAP constant, whose value is MSCHAPV2,
                        // as its inner method.
                        ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, authType, MSCHAP, usrid, pwd, exid, CaCheck);
                    }
                    // TTLS-PAP
                    else if (authType.Equals(TTLSPAP))
                    {
                        // The combined TTLS choices are split into EAP type TTLS plus PAP, CHAP or
                        // the MSCHAP constant as the inner method, sent with user, password and
                        // anonymous ID.
                        ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, TTLS, PAP, usrid, pwd, exid, CaCheck);
                    }
                    // TTLS-CHAP
                    else if (authType.Equals(TTLSCHAP))
                    {
                        ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, TTLS, CHAP, usrid, pwd, exid, CaCheck);
                    }
                    // TTLS-MSCHAP
                    else if (authType.Equals(TTLSMSCHAP))
                    {
                        ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, TTLS, MSCHAP, usrid, pwd, exid, CaCheck);
                    }
                    // TLS
                    else if (authType.Equals(TLS))
                    {
                        // TLS sends no user ID or password. On profile firmware,
                        // Wifi_Setting_8021X_Profile adds the client certificate for it.
                        ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, authType, string.Empty, string.Empty, string.Empty, exid, CaCheck);
                    }
                    // LEAP
                    else if (authType.Equals(LEAP))
                    {
                        // LEAP sends user and password but no anonymous ID; FAST below sends all
                        // three.
                        ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, authType, string.Empty, usrid, pwd, string.Empty, CaCheck);
                    }
                    // FAST
                    else if (authType.Equals(FAST))
                    {
                        ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, authType, string.Empty, usrid, pwd, exid, CaCheck);
                    }

                }

                // 再接続完了判定
                if (!Common.ReConExec && Common.LinkType == (int)LinkType.APC)
                {
                    // Runs only when no reconnection is pending and the link is APC. The listed
                    // success and connected codes trigger a refresh of profile information
                    // (profile firmware only) and then of device information. Any other code skips
                    // the refresh and is returned as is.
                    switch (ret)
                    {
                        case (int)Return.RET_OK:          // 正常終了     --IP未設定--
                        case (int)Return.RET_WOC34:       // 接続中      【ｱﾄﾞﾎｯｸ
                        case (int)Return.RET_WOC38:       // 接続中       --IP設定済--
                        case (int)Return.RET_WOC39:       // 接続中       【ｱﾄﾞﾎｯｸ・
                        case (int)Return.RET_WOC40:       // 接続中
                        case (int)Return.RET_WOC71:       // 接続中(変更後の通信設定情報で)
                        case (int)Return.RET_WOC72:       // 接続中(変更後の通信設定情報で)
                        case (int)Return.RET_WOC73:       // 接続中(変更後の通信設定情報で)
                        case (int)Return.RET_WOC75:       // 接続中(変更後の通信設定情報で)
                            // プロファイル情報を取得する
                            if (Utility.IsNewScanVersion("PROFILE"))
                            {
                                retTmp = ScannerAccess.Scn_Profile_Info();
                            }

                            // On older firmware retTmp is still RET_OK here, so device information
                            // is read even though the profile step was skipped.
                            if (retTmp == (int)Return.RET_OK)
                            {
                                // スキャナ情報を取得する
                                retTmp = ScannerAccess.Scn_Device_Info();
                            }
                            break;

                        default:

                            // エラーの場合なし
                            break;

                    }

                    // エラー表示
                    if (retTmp != (int)Return.RET_OK)
                    {
                        // A failed refresh replaces even a connected status, so the caller sees
                        // the refresh error.
                        ret = retTmp;
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            // Joining before the return means the progress dialog has closed by the time the
            // caller gets ret, unless TrdStart had failed.
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;
            return ret;
        }

        /// <summary>
        /// WiFi設定
        /// </summary>
        /// <param name="ssid">SSID</param>
        /// <param name="seqType">認証方式</param>
        /// <param name="encType">暗号化</param>
        /// <param name="authType">認証種別</param>
        /// <param name="seqKey">キー文字列</param>
        /// <param name="usrid">ユーザーID</param>
        /// <param name="pwd">パスワード</param>
        /// <param name="exid">匿名ID</param>
        /// <param name="CaCheck"> CA証明書</param>
        /// <returns>戻り値</returns>
        protected int SetWifiSetting(string ssid, string seqType, string encType, string authType, string seqKey,
                                     string usrid, string pwd, string exid, int CaCheck)
        {
            int ret = (int)Return.RET_OK;
            int retTmp = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT02;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = this.TrdStart();		// 処理中画面表示

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    // Unlike the overload with p802, this re-acquire does not consult CallForm. A
                    // same-MAC scanner always continues, and a different MAC returns at once with
                    // ReConExec still true.
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.TrdWait(trd);		// 処理中画面待ち合わせ
                        trd = null;
                        return ret;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                // 認証方式がOPENもしくはSharedの場合はそのまま、それ以外は802.1X認証を設定する
                if (seqType.Equals(OPEN))
                {
                    // OPEN with no encryption sends an empty key, while OPEN with WEP keeps
                    // seqKey. SHARED below never falls back to OPEN, unlike in the other overload.
                    if (encType.Equals(NONE))
                    {
                        seqKey = string.Empty;
                    }
                    ret = Wifi_Setting_Profile(ssid, seqType, encType, seqKey);
                }
                else if (seqType.Equals(SHARED))
                {
                    ret = Wifi_Setting_Profile(ssid, seqType, encType, seqKey);
                }
                else if (seqType.Equals(WPA) || seqType.Equals(WPA2) || seqType.Equals(MIX))
                {
                    ret = Wifi_Setting_Profile(ssid, seqType, encType, seqKey);
                }
                // MD5認証
                else if (authType.Equals(MD5))
                {
                    // MD5 blanks the key when encryption is NONE and always registers with the
                    // X8021 security type. The other EAP methods keep seqType as passed.
                    if (encType.Equals(NONE))
                    {
                        seqKey = string.Empty;
                    }
                    ret = Wifi_Setting_8021X_Profile(ssid, X8021, encType, seqKey, authType, string.Empty, usrid, pwd, string.Empty, CaCheck);
                }
                // PEAP
                else if (authType.Equals(PEAP))
                {
                    ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, authType, MSCHAP, usrid, pwd, exid, CaCheck);
                }
                // TTLS-PAP
                else if (authType.Equals(TTLSPAP))
                {
                    ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, TTLS, PAP, usrid, pwd, exid, CaCheck);
                }
                // TTLS-CHAP
                else if (authType.Equals(TTLSCHAP))
                {
                    ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, TTLS, CHAP, usrid, pwd, exid, CaCheck);
                }
                // TTLS-MSCHAP
                else if (authType.Equals(TTLSMSCHAP))
                {
                    ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, TTLS, MSCHAP, usrid, pwd, exid, CaCheck);
                }
                // TLS
                else if (authType.Equals(TLS))
                {
                    ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, authType, string.Empty, string.Empty, string.Empty, exid, CaCheck);
                }
                // LEAP
                else if (authType.Equals(LEAP))
                {
                    ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, authType, string.Empty, usrid, pwd, string.Empty, CaCheck);
                }
                // FAST
                else if (authType.Equals(FAST))
                {
                    ret = Wifi_Setting_8021X_Profile(ssid, seqType, encType, string.Empty, authType, string.Empty, usrid, pwd, exid, CaCheck);
                }

                // 再接続完了判定
                if (!Common.ReConExec && Common.LinkType == (int)LinkType.APC)
                {
                    // Same refresh rule as in the other overload: the listed codes trigger profile
                    // and device reads, and a failed read replaces ret.
                    switch (ret)
                    {
                        case (int)Return.RET_OK:          // 正常終了     --IP未設定--
                        case (int)Return.RET_WOC34:       // 接続中      【ｱﾄﾞﾎｯｸ
                        case (int)Return.RET_WOC38:       // 接続中       --IP設定済--
                        case (int)Return.RET_WOC39:       // 接続中       【ｱﾄﾞﾎｯｸ・
                        case (int)Return.RET_WOC40:       // 接続中
                        case (int)Return.RET_WOC71:       // 接続中(変更後の通信設定情報で)
                        case (int)Return.RET_WOC72:       // 接続中(変更後の通信設定情報で)
                        case (int)Return.RET_WOC73:       // 接続中(変更後の通信設定情報で)
                        case (int)Return.RET_WOC75:       // 接続中(変更後の通信設定情報で)
                            // プロファイル情報を取得する
                            if (Utility.IsNewScanVersion("PROFILE"))
                            {
                                retTmp = ScannerAccess.Scn_Profile_Info();
                            }

                            if (retTmp == (int)Return.RET_OK)
                            {
                                // スキャナ情報を取得する
                                retTmp = ScannerAccess.Scn_Device_Info();
                            }
                            break;

                        default:

                            // エラーの場合なし
                            break;
                    }

                    // エラー表示
                    if (retTmp != (int)Return.RET_OK)
                    {
                        ret = retTmp;
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;
            return ret;
        }

        /// <summary>
        /// 802.11無線LAN接続プロファイルを設定する
        /// </summary>
        /// <param name="Ssid">Ssid</param>
        /// <param name="SeqType">認証方式</param>
        /// <param name="EncType">暗号化</param>
        /// <param name="SeqKey">WEPキー(WEPの場合のみ) | WPA-PSK | WPA2-PSK | MIX-PSK</param>
        /// <returns>戻り値</returns>
        protected int Wifi_Setting_Profile(string Ssid, string SeqType, string EncType, string SeqKey)
        {
            int ret = (int)Return.RET_OK;

            if (Utility.IsNewScanVersion("PROFILE"))
            {
                // GetRegistProfileNo sets ProfileNo, the slot written below. A refusal such as
                // RET_138 for a full list returns before anything is sent and before
                // SetReconnection runs.
                ret = GetRegistProfileNo(Ssid);
                if (ret != (int)Return.RET_OK)
                {
                    return ret;
                }

                // A plain 802.11 profile carries only SSID, security, encryption and key. All EAP
                // fields are empty and CaCheck is 0.
                ret = ScannerAccess.Scn_Profile_Register(ProfileNo, Ssid, SeqType, EncType, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, SeqKey, string.Empty, 0);
            }
            else
            {
                // Firmware without the PROFILE feature takes the single-setting command, with no
                // slot selection.
                ret = ScannerAccess.Scn_Wifi_Setting(Ssid, SeqType, EncType, SeqKey);
            }

            // 再接続完了判定
            Utility.SetReconnection();


            return ret;
        }

        /// <summary>
        /// 802.1x無線LAN接続プロファイルを設定する
        /// </summary>
        /// <param name="Ssid">Ssid</param>
        /// <param name="SeqType">認証方式</param>
        /// <param name="EncType">暗号化</param>
        /// <param name="SeqKey">WEPキー(WEPの場合のみ) | WPA-PSK | WPA2-PSK | MIX-PSK</param>
        /// <param name="EapType">EAP種別</param>
        /// <param name="Phase2">内層認証</param>
        /// <param name="UserId">ユーザーID</param>
        /// <param name="Password">パスワード</param>
        /// <param name="Anonymous">匿名ID</param>
        /// <param name="CaCheck">CA証明書</param>
        /// <returns>戻り値</returns>
        protected int Wifi_Setting_8021X_Profile(string Ssid, string SeqType, string EncType, string SeqKey,
                                                string EapType, string Phase2, string UserId, string Password, string Anonymous, int CaCheck)
        {
            int ret = (int)Return.RET_OK;

            if (Utility.IsNewScanVersion("PROFILE"))
            {
                ret = GetRegistProfileNo(Ssid);
                if (ret != (int)Return.RET_OK)
                {
                    return ret;
                }

                // EAP-TLSの場合のみクライアント証明書を指定する
                string strClCert = string.Empty;
                if (EapType.Equals(TLS))
                {
                    // Common.CertFil holds the file name that GetClientCertificateFile took from
                    // the certificate combo, so for TLS that call must come before this one.
                    strClCert = Common.CertFil;
                }

                ret = ScannerAccess.Scn_Profile_Register(ProfileNo, Ssid, SeqType, EncType, EapType, Phase2, UserId, Password, Anonymous, SeqKey, strClCert, CaCheck);
            }
            else
            {
                // Older firmware gets no slot number and no client certificate argument.
                ret = ScannerAccess.Scn_Wifi_Setting_8021X(Ssid, SeqType, EncType, SeqKey, EapType, Phase2, UserId, Password, Anonymous, CaCheck);		// 802.1x無線LANプロファイルを設定する
            }

            // 再接続完了判定
            Utility.SetReconnection();

            return ret;
        }

        /// <summary>
        /// プロファイル登録番号チェック
        /// </summary>
        /// <param name="Ssid">Ssid</param>
        /// <returns>戻り値</returns>
        protected int GetRegistProfileNo(string Ssid)
        {
            int ret = (int)Return.RET_OK;

            // The slot in use before this call is kept in ProfileNoBk whatever the outcome, so a
            // caller can put it back.
            ProfileNoBk = ProfileNo;

            // プロファイルチェック
            if (NorbeBexMain.ProfileCheck == (int)ProfileCheck.ProfileCheck_ON)
            {
                // 現在選択中のプロファイル番号で対象のSSIDの再登録か判定
                if ((NorbeBexMain.CallForm != (int)CallForm.CallFormMain)
                    && (ProfileNo < Common.PfNum)
                    && (Ssid == Common.PfTable.Rows[ProfileNo]["SSID"].ToString()))
                {
                    // From a form other than the main list, re-registering the SSID already held
                    // by the current slot keeps that slot without searching. The row lookup runs
                    // only when ProfileNo is below Common.PfNum.
                    return ret;
                }

                // SSIDの整合性を判定
                int dataCnt = 0;
                // Searches the list for a profile with the same SSID, and the first match becomes
                // the slot. For example, stored SSIDs A, B, C and Ssid B give ProfileNo 1.
                for (dataCnt = 0; dataCnt < Common.PfNum; dataCnt++)
                {
                    if (Ssid == Common.PfTable.Rows[dataCnt]["SSID"].ToString())
                    {
                        // 対象のSSIDを発見
                        ProfileNo = dataCnt;
                        break;
                    }
                }
                // From the main list, no match means a new profile appended at index PfNum, so
                // with three profiles the new slot is 3. When PfNum already equals
                // Profile_No.Profile_No_6, the list is full and RET_138 is returned with ProfileNo
                // unchanged. From other forms, a missing SSID leaves ProfileNo as it was.
                if (dataCnt == Common.PfNum && NorbeBexMain.CallForm == (int)CallForm.CallFormMain)
                {
                    // 該当SSIDがなく、登録件数が上限の場合はエラー
                    if (dataCnt == (int)Profile_No.Profile_No_6)
                    {
                        // エラー表示
                        ret = (int)Return.RET_138;
                        return ret;
                    }

                    // 該当SSIDの登録番号をプロファイル件数とする
                    ProfileNo = dataCnt;
                }

                // Wi-fi設定状態一覧から呼ばれたときはプロファイル情報をﾊﾞｯｸｱｯﾌﾟする
                if (NorbeBexMain.CallForm == (int)CallForm.CallFormMain)
                {
                    // プロファイルバックアップ
                    BackupProfileInfo();
                }
            }
            else
            {
                // Wi-fi設定状態一覧から呼ばれたときはプロファイル情報をﾊﾞｯｸｱｯﾌﾟする
                if (NorbeBexMain.CallForm == (int)CallForm.CallFormMain)
                {
                    // エラー表示
                    if (Common.PfNum == (int)Profile_No.Profile_No_6)
                    {
                        // With the profile check off, the main list never searches by SSID. A full
                        // list is refused here; otherwise the list is backed up and the new slot
                        // is PfNum. Other forms keep ProfileNo as it is.
                        ret = (int)Return.RET_138;
                        return ret;
                    }

                    // プロファイルバックアップ
                    BackupProfileInfo();

                    // プロファイルチェックがＯＦＦの場合は、プロファイル件数を登録番号とする
                    ProfileNo = Common.PfNum;
                }
            }

            return ret;
        }

        /// <summary>
        /// スキャナから、設定情報を取得
        /// </summary>
        /// <returns>戻り値</returns>
        protected int GetScannerInfoAll()
        {
            int ret = (int)Return.RET_OK;

            // Re-acquires the scanner and its configuration first. The extra information is read
            // only if that succeeded.
            ret = ScannerAccess.Scn_Possession_ConfigFile();

            if (ret == (int)Return.RET_OK)
            {
                ret = GetScannerInfoEx();		// 追加情報取得
            }

            return ret;
        }

        /// <summary>
        /// スキャナから、設定情報を取得(追加情報のみ)
        /// </summary>
        /// <returns>戻り値</returns>
        protected int GetScannerInfoEx()
        {
            int ret = (int)Return.RET_OK;

            // Each read depends on a firmware feature. Without 8021X the certificate step is
            // skipped and ret stays RET_OK, so the profile step still runs when PROFILE is
            // present.
            if (Utility.IsNewScanVersion("8021X"))
            {
                ret = ScannerAccess.Scn_Certificate_Client();		// 証明書(クライアント)名を取得する
            }

            if (ret == (int)Return.RET_OK)
            {
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    ret = ScannerAccess.Scn_Profile_Info();		// 802.11無線LAN接続プロファイル情報要求
                }
            }

            return ret;
        }

        /// <summary>
        /// APC/DRC優先切替
        /// </summary>
        protected int ChangeModeDeviceInfo(int mode)
        {
            int ret = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = this.TrdStart();		// 処理中画面表示

            if (Common.ConnectErr)
            {
                // Unlike most methods here, a successful re-acquire does not check the MAC or set
                // ReConExec. The mode change is sent right after it.
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
            }

            if (ret == (int)Return.RET_OK)
            {
                // 変更要求
                ret = ScannerAccess.Scn_Change_WifiMode(mode);
                if (ret == (int)Return.RET_OK)
                {
                    // スキャナ情報を取得する
                    ret = ScannerAccess.Scn_Device_Info();
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;

            // エラー表示
            if (ret != (int)Return.RET_OK)
            {
                // Errors are shown, with this form as owner, only after the progress thread has
                // been joined.
                Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
            }

            return ret;
        }

        /// <summary>
        /// WiFi設定 設定PC情報取得処理
        /// </summary>
        protected int GetWifiConnectPC()
        {
            int ret = (int)Return.RET_OK;

            // Returns a WifiPc value, not a Return code, and stores it in wifiPc on most paths.
            // Firmware without PCWIFI yields Exc without contacting the scanner.
            if (!Utility.IsNewScanVersion("PCWIFI"))
            {
                // ファームバージョン対象外
                this.wifiPc = (int)WifiPc.Exc;
                return this.wifiPc;
            }

            Thread trd;
            // The progress dialog covers only the re-acquire; the information request below runs
            // without one.
            if (Common.ConnectErr)
            {
                Common.UnderExecMsg = Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }

                trd = this.TrdStart();		// 処理中画面表示
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.TrdWait(trd);		// 処理中画面待ち合わせ
                        trd = null;
                        // A different scanner after the re-acquire yields Err, with
                        // Common.ReConExec still true.
                        return (int)WifiPc.Err;
                    }
                }

                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                this.TrdWait(trd);		// 処理中画面待ち合わせ
                trd = null;
            }

            // A failed re-acquire skips this request and is reported through the error path below.
            if (ret == (int)Return.RET_OK)
            {
                ret = ScannerAccess.Scn_WifiConnectPC_Info();		// WiFi設定PC情報取得
                Utility.SetReconnection();		// 再接続完了判定
            }

            if (ret != (int)Return.RET_OK)
            {
                // エラー表示
                Utility.DispMessage(this, ret);
                // RET_OTHER and RET_05 count as communication errors, here and in the other
                // methods. Setting Common.ConnectErr makes the next request re-acquire the
                // scanner.
                if ( ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05 )
                {
                    Common.ConnectErr = true;
                }

                this.wifiPc = (int)WifiPc.Err;
                return this.wifiPc;
            }

            // 再接続対象
            if (Common.ReConExec)
            {
                return (int)WifiPc.Err;
            }

            // PC情報取得
            Common.WifiPCId = Utility.getWifiPCId();
            // The local PC identifier is saved in Common.WifiPCId, which SetWifiConnctPC later
            // registers. An empty identifier is logged and yields Exc.
            if (Common.WifiPCId == string.Empty)
            {
                Utility.writeWarningLog("SetWifiConnctPC", string.Format("(getWifiPCId)ret={0}", Common.WifiPCId));
                this.wifiPc = (int)WifiPc.Exc;
                return this.wifiPc;
            }

            // PCが未設定
            if (Common.WifiPcIdNum == (int)WifiPc.NotSet)
            {
                // A Common.WifiPcIdNum of 0 means no PC is registered on the scanner.
                this.wifiPc = (int)WifiPc.NotSet;
                return this.wifiPc;
            }

            // WiFi設定PC情報判定
            string strWifiPc = Common.WifiPcIdScan;
            // Otherwise the scanner's stored identifier decides: equal to this PC's identifier
            // gives ThisPc, anything else gives OtherPc.
            if (Common.WifiPCId == strWifiPc)
            {
                this.wifiPc = (int)WifiPc.ThisPc;
                return this.wifiPc;
            }

            this.wifiPc = (int)WifiPc.OtherPc;
            return this.wifiPc;
        }

        /// <summary>
        /// WiFi設定 設定PC登録
        /// </summary>
        protected bool SetWifiConnctPC()
        {
            int ret = (int)Return.RET_OK;

            // Returns true on success or when PCWIFI is absent, and false after showing the error.
            // It registers Common.WifiPCId, so GetWifiConnectPC must have filled that value first.
            if (!Utility.IsNewScanVersion("PCWIFI"))
            {
                // ファームバージョン対象外
                return true;
            }

            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = TrdStart();		// 処理中画面表示
            ret = ScannerAccess.Scn_WifiConnectPC_Register(Common.WifiPCId);		// WiFi設定PC情報登録
            Utility.SetReconnection();		// 再接続完了判定
            if (ret == (int)Return.RET_OK)
            {
                if (!Common.ReConExec)
                {
                    // wifiPc becomes ThisPc before the re-read and stays so even if the re-read
                    // fails. The re-read's result decides the return value.
                    this.wifiPc = (int)WifiPc.ThisPc;
                    ret = ScannerAccess.Scn_WifiConnectPC_Info();		// WiFi設定PC情報取得
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;

            // エラー表示
            if (ret != (int)Return.RET_OK)
            {
                Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
                return false;
            }
            return true;
        }

        /// <summary>
        /// WiFi設定 設定PC情報取得文字列返却
        /// </summary>
        protected string StrWifiConnectPC()
        {
            string result = string.Empty;

            // Builds the status label from cached Common values only, with no scanner request, so
            // that information must have been read before. An unavailable PC identifier gives an
            // empty string rather than a label.
            if (!Utility.IsNewScanVersion("PCWIFI"))
            {
                // ファームバージョン対象外
                result = Resources.IDS_WIFIID05;
                return result;
            }

            // PC情報取得
            string id = Utility.getWifiPCId();
            if (id == string.Empty)
            {
                return string.Empty;
            }

            // 通信設定情報が未設定のチェック
            if (Utility.IsNewScanVersion("DIRECT"))
            {
                // エンハンススマート無線LAN機能適用
                if (NorbeBexMain.WfaDrcMode == (int)WfaDrcMode.EnhancedSSW
                    && Common.SsId == string.Empty && Common.SeqType == string.Empty && Common.EncType == string.Empty)
                {
                    // 未設定
                    result = Resources.IDS_WIFIID04;
                    // On DIRECT firmware the unset label applies only in EnhancedSSW mode with
                    // SSID, security and encryption all empty. On other firmware the three empty
                    // values are enough.
                    return result;
                }
            }
            else
            {
                // モバイルWi-Fi機能適用or無効
                if (Common.SsId == string.Empty && Common.SeqType == string.Empty && Common.EncType == string.Empty)
                {
                    // 未設定
                    result = Resources.IDS_WIFIID04;
                    return result;
                }
            }

            // PCが未設定
            if (Common.WifiPcIdNum == (int)WifiPc.NotSet)
            {
                // 設定2台目
                result = Resources.IDS_WIFIID03;
                // Checked before the identifiers are compared, so an empty registration on the
                // scanner gives the IDS_WIFIID03 label.
                return result;
            }

            // WiFi設定PC情報判定
            string strWifiPc = Common.WifiPcIdScan;
            if (id != strWifiPc)
            {
                // 他PCの設定情報として登録されている場合
                result = Resources.IDS_WIFIID02;
                return result;
            }
            // 設定1台目（当PC）
            result = Resources.IDS_WIFIID01;
            return result;
        }

        /// <summary>
        /// スキャナから、プロファイル情報のみを取得
        /// </summary>
        /// <returns>戻り値</returns>
        protected int GetProfileInfo()
        {
            int ret = (int)Return.RET_OK;

            // Firmware without PROFILE returns RET_OK at once, with no dialog and no request.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }

                Thread trd = this.TrdStart();		// 処理中画面表示

                if (Common.ConnectErr)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                    if (ret == (int)Return.RET_OK)
                    {
                        // 強制接続
                        Common.ReConExec = true;
                        Common.ConnectErr = false;

                        // Same re-acquire rule as SetWifiSetting with p802: only the main list
                        // continues with a same-MAC scanner.
                        if (NorbeBexMain.CallForm == (int)CallForm.CallFormMain && Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                        else
                        {
                            lock (NorbeBexMain.syncObject)
                            {
                                NorbeBexMain.EndFlg = true;
                            }
                            this.TrdWait(trd);		// 処理中画面待ち合わせ
                            trd = null;
                            return ret;
                        }
                    }
                }

                if (ret == (int)Return.RET_OK)
                {
                    ret = ScannerAccess.Scn_Profile_Info();		// 802.11無線LAN接続プロファイル情報要求
                    Utility.SetReconnection();		// 再接続完了判定
                    // From the main list, with no reconnection pending, device information is read
                    // next and its code replaces the profile result. If that read succeeds, the
                    // connected slot in Common.ConnPfNo becomes ProfileNo unless it is
                    // Profile_No_Other.
                    if ((NorbeBexMain.CallForm == (int)CallForm.CallFormMain) && (!Common.ReConExec))
                    {
                        ret = ScannerAccess.Scn_Device_Info();
                        if (ret == (int)Return.RET_OK)
                        {
                            if (Common.ConnPfNo != (int)Profile_No.Profile_No_Other)
                            {
                                ProfileNo = Common.ConnPfNo;
                            }
                        }
                    }
                }

                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                this.TrdWait(trd);		// 処理中画面待ち合わせ
                trd = null;

                // エラー表示
                if (ret != (int)Return.RET_OK)
                {
                    // Errors are shown after the join. Refresh repaints the form, and RET_OTHER or
                    // RET_05 mark the connection as broken.
                    Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
                    this.Refresh();
                    // 通信エラーの場合
                    if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                    {
                        Common.ConnectErr = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// スキャナから、プロファイル情報のみを取得(ＩＰアドレスの無線設定専用)
        /// </summary>
        /// <returns>戻り値</returns>
        protected int GetProfileInfoOnly()
        {
            int ret = (int)Return.RET_OK;

            // Same as GetProfileInfo without the device read and the slot update, so ProfileNo is
            // left alone.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }

                Thread trd = this.TrdStart();		// 処理中画面表示

                if (Common.ConnectErr)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                    if (ret == (int)Return.RET_OK)
                    {
                        // 強制接続
                        Common.ReConExec = true;
                        Common.ConnectErr = false;

                        if (NorbeBexMain.CallForm == (int)CallForm.CallFormMain && Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                        else
                        {
                            lock (NorbeBexMain.syncObject)
                            {
                                NorbeBexMain.EndFlg = true;
                            }
                            this.TrdWait(trd);		// 処理中画面待ち合わせ
                            trd = null;
                            return ret;
                        }
                    }
                }

                if (ret == (int)Return.RET_OK)
                {
                    ret = ScannerAccess.Scn_Profile_Info();		// 802.11無線LAN接続プロファイル情報要求
                    Utility.SetReconnection();		// 再接続完了判定
                }

                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                this.TrdWait(trd);		// 処理中画面待ち合わせ
                trd = null;

                // エラー表示
                if (ret != (int)Return.RET_OK)
                {
                    Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
                    this.Refresh();
                    // 通信エラーの場合
                    if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                    {
                        Common.ConnectErr = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// プロファイルバックアップ
        /// </summary>
        protected void BackupProfileInfo()
        {
            // With no profiles the backup is null rather than an empty array.
            if (Common.PfNum == 0)
            {
                this.PfListBk = null;
                return;
            }

            // Builds a new array on each call, dropping the previous backup. Each row of
            // Common.PfTable is copied field by field with its columns renamed: AuthType to
            // EapType, IpType to Dhcp, SubNm to NetMask, DefGw to GateWay. Values pass through
            // ToString, so a DBNull cell becomes an empty string.
            this.PfListBk = new ProfileData[Common.PfNum];
            for (int i = 0; i < Common.PfNum; i++)
            {
                PfListBk[i] = new ProfileData();
                PfListBk[i].SsId     = Common.PfTable.Rows[i]["SSID"].ToString();
                PfListBk[i].SecType  = Common.PfTable.Rows[i]["SecType"].ToString();
                PfListBk[i].EncType  = Common.PfTable.Rows[i]["EncType"].ToString();
                PfListBk[i].EapType  = Common.PfTable.Rows[i]["AuthType"].ToString();
                PfListBk[i].CaCheck  = Common.PfTable.Rows[i]["AuthChk"].ToString();
                PfListBk[i].Phase2   = Common.PfTable.Rows[i]["InAuthType"].ToString();
                PfListBk[i].UserId   = Common.PfTable.Rows[i]["UsrId"].ToString();
                PfListBk[i].Password = Common.PfTable.Rows[i]["Pwd"].ToString();
                PfListBk[i].Anonymous= Common.PfTable.Rows[i]["ExId"].ToString();
                PfListBk[i].Seckey   = Common.PfTable.Rows[i]["SecKey"].ToString();
                PfListBk[i].ClCert   = Common.PfTable.Rows[i]["ClCert"].ToString();
                PfListBk[i].Dhcp     = Common.PfTable.Rows[i]["IpType"].ToString();
                PfListBk[i].IpAddr   = Common.PfTable.Rows[i]["IpAddr"].ToString();
                PfListBk[i].NetMask  = Common.PfTable.Rows[i]["SubNm"].ToString();
                PfListBk[i].GateWay  = Common.PfTable.Rows[i]["DefGw"].ToString();
            }
        }

        /// <summary>
        /// 証明書ファイルをスキャナへ送信する(画面からの送信専用 = 送信ファイルを指定できる)
        /// </summary>
        /// <param name="kind">ファイル種別</param>
        /// <param name="certFile">証明書ファイル</param>
        /// <param name="password">パスワード</param>
        /// <returns>戻り値</returns>
        protected int RegistCertificationFile(int kind, string certFile, string password)
        {
            int ret = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = this.TrdStart();		// 処理中画面表示

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.TrdWait(trd);		// 処理中画面待ち合わせ
                        trd = null;
                        return ret;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                // The upload passes CERTFILE as the file kind string, along with the caller's kind
                // and password.
                ret = ScannerAccess.Scn_CertificateFile_Upload(kind, certFile, CERTFILE, password);		// 証明書ファイルをスキャナへ送信する
                Utility.SetReconnection();		// 再接続完了判定
                if (!Common.ReConExec)
                {
                    // 送信成功もしくは満杯の場合
                    if (ret == (int)Return.RET_OK || ret == (int)Return.RET_01 || ret == (int)Return.RET_33 || ret == (int)Return.RET_34)
                    {
                        // 証明書(ルート)名、証明書(クライアント)名を取得する
                        if (kind == (int)SendKind.ClientCertificate)
                        {
                            // 受信画面と違うので合わせる
                            kind = (int)File_Type.Client;
                        }
                        // The list refresh runs for RET_OK and also for RET_01, RET_33 and RET_34.
                        // Its own result is discarded, so ret stays the upload code and a non-OK
                        // upload is still shown as an error below. ClientCertificate is remapped
                        // to File_Type.Client for the list call.
                        ScannerAccess.Scn_Certificate_List(kind);
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;

            // エラー表示
            if (ret != (int)Return.RET_OK)
            {
                Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
                this.Refresh();
                // 通信エラーの場合
                if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                {
                    Common.ConnectErr = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// 証明書ファイル情報取得
        /// </summary>
        /// <returns>戻り値</returns>
        protected int GetCertificationList()
        {
            int ret = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = this.TrdStart();		// 処理中画面表示

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.TrdWait(trd);		// 処理中画面待ち合わせ
                        trd = null;
                        return ret;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                // Always asks for the client list kind.
                ret = ScannerAccess.Scn_Certificate_List((int)File_Type.Client);		// 証明書(ルート)名、証明書(クライアント)名を取得する
                Utility.SetReconnection();		// 再接続完了判定
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;

            // エラー表示
            if (ret != (int)Return.RET_OK)
            {
                Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
                this.Refresh();
                // 通信エラーの場合
                if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                {
                    Common.ConnectErr = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// プロファイル情報、証明書情報、APC/DRC優先切替情報取得
        /// </summary>
        /// <returns>戻り値</returns>
        protected int GetCertificationListProfile()
        {
            int ret = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = this.TrdStart();		// 処理中画面表示

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.TrdWait(trd);		// 処理中画面待ち合わせ
                        trd = null;
                        return ret;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                // Three reads chained in order: profiles, certificate names, then the APC/DRC
                // priority setting. Each runs only after the previous one succeeded and only while
                // no reconnection is pending.
                ret = ScannerAccess.Scn_Profile_Info();		// 802.11無線LAN接続プロファイル情報要求
                Utility.SetReconnection();		// 再接続完了判定

                if (!Common.ReConExec)
                {
                    if (ret == (int)Return.RET_OK)
                    {
                        ret = ScannerAccess.Scn_Certificate_List((int)File_Type.Client);		// 証明書(ルート)名、証明書(クライアント)名を取得する
                        if (ret == (int)Return.RET_OK)
                        {
                            ret = ScannerAccess.Scn_Get_WifiMode();		// APC/DRC優先切替情報要求
                        }
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;

            // エラー表示
            if (ret != (int)Return.RET_OK)
            {
                Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
                this.Refresh();
                // 通信エラーの場合
                if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                {
                    Common.ConnectErr = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// 証明書情報要求
        /// </summary>
        /// <param name="kind">種類</param>
        /// <param name="getinfo">追加情報の種類</param>
        /// <param name="filename">ファイル</param>
        /// <returns>戻り値</returns>
        protected int DispCertificationInfo(int kind, int getinfo, string filename)
        {
            int ret = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = this.TrdStart();		// 処理中画面表示

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.TrdWait(trd);		// 処理中画面待ち合わせ
                        trd = null;
                        return ret;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                ret = ScannerAccess.Scn_Certification_Info(kind, getinfo, filename);		// 証明書情報要求
                Utility.SetReconnection();		// 再接続完了判定
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ

            trd = null;

            // 再接続対象
            if (Common.ReConExec)
            {
                // 処理の必要なし
                return ret;
            }

            // A pending reconnection returns before any dialog or message. On success the detail
            // dialog opens modally over this form; on failure the usual message and ConnectErr
            // marking apply.
            if (ret == (int)Return.RET_OK)
            {
                // 証明書詳細
                using (CertificateDetailForm certDetail = new CertificateDetailForm())
                {
                    certDetail.ShowDialog(this);
                }
            }
            else
            {
                // エラー表示
                Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
                this.Refresh();
                // 通信エラーの場合
                if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                {
                    Common.ConnectErr = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// 証明書ファイルをスキャナから削除する
        /// </summary>
        /// <param name="kind">種類</param>
        /// <param name="filename">ファイル名</param>
        /// <returns>戻り値</returns>
        protected int DelCertificationFile(int kind, string filename)
        {
            int ret = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = this.TrdStart();		// 処理中画面表示

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        this.TrdWait(trd);		// 処理中画面待ち合わせ
                        trd = null;
                        return ret;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                ret = ScannerAccess.Scn_Certificate_Delete(kind, filename);		// 証明書ファイルを削除する
                Utility.SetReconnection();		// 再接続完了判定
                if ((!Common.ReConExec) && (ret == (int)Return.RET_OK))
                {
                    // After a successful delete, the list of the same kind is re-read, and that
                    // result becomes the return value.
                    ret = ScannerAccess.Scn_Certificate_List(kind);		// 証明書(ルート)名、証明書(クライアント)名を取得する
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;

            // エラー表示
            if (ret != (int)Return.RET_OK)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();
                // 通信エラーの場合
                if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                {
                    Common.ConnectErr = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// クライアント証明書リスト名取得
        /// </summary>
        protected void GetClientCertificateName()
        {
            if (Utility.IsNewScanVersion("8021X"))
            {
                ScannerAccess.Scn_Certificate_Client();		// 証明書(クライアント)名を取得する
            }
            else
            {
                // Firmware without 8021X support has no client certificates, so the cached name is
                // emptied. On supported firmware the result of the read is ignored.
                Common.CertClt = string.Empty;
            }
        }

        /// <summary>
        /// クライアント証明書コンボ作成
        /// </summary>
        /// <param name="cmb_ClCert">クライアント証明書リストコンボ</param>
        /// <param name="sel">選択指定</param>
        protected void GetClientCertificateList(ComboBox cmb_ClCert, string sel)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Name", typeof(string));
                dt.Columns.Add("File", typeof(string));

                int num = Common.ClNum;

                // Detaching the old data source first empties the combo. With no certificates it
                // stays empty and nothing is selected.
                cmb_ClCert.DataSource = null;
                if (num == 0)
                {
                    return;
                }

                DataRow row;
                for (int i = 0; i < num; i++)
                {
                    row = dt.NewRow();
                    row["Name"] = Common.ClTable.Rows[i]["Name"].ToString();
                    row["File"] = Common.ClTable.Rows[i]["File"].ToString();
                    dt.Rows.Add(row);
                }
                cmb_ClCert.DataSource = dt;
                cmb_ClCert.DisplayMember = "Name";	// 表示項目
                // Display and value are both the certificate name, so sel must be a name.
                // ConvClientCertFileToName turns a stored file name into one. An empty sel selects
                // the first certificate.
                cmb_ClCert.ValueMember = "Name";	// 値項目
                if (sel == string.Empty)
                {
                    cmb_ClCert.SelectedIndex = 0;
                }
                else
                {
                    // 登録済みの値をセット
                    cmb_ClCert.SelectedValue = sel;
                }
            }
            catch (Exception e)
            {
                // Binding errors are logged, and the combo is left in whatever state it had
                // reached.
                string msg = e.GetType().FullName + ":" + e.Message;
                Utility.writeErrorLog("GetClientCertificateList", msg);
            }
        }

        /// <summary>
        /// クライアント証明書ファイル名取得
        /// </summary>
        protected void GetClientCertificateFile(ComboBox cmb_ClCert)
        {
            // With a DataTable as data source each item is a DataRowView, so the File column can
            // be read from the selection. A combo bound to anything else would fail this cast.
            DataRowView drv = (DataRowView)cmb_ClCert.SelectedItem;
            if (drv != null)
            {
                Common.CertFil = drv["File"].ToString();	// 証明書(クライアント)ファイル名
            }
            else
            {
                // 選択されていない場合はクリアする
                Common.CertFil = string.Empty;
            }
        }

        /// <summary>
        /// クライアント証明書ﾌｧｲﾙ名を証明書名に変換
        /// </summary>
        protected string ConvClientCertFileToName(string file)
        {
            string Name = string.Empty;

            // Linear search of Common.ClTable over Common.ClNum rows. The first matching file
            // gives its name, and no match gives an empty string.
            for (int i = 0, num = Common.ClNum; i < num; i++)
            {
                if (file == Common.ClTable.Rows[i]["File"].ToString())
                {
                    Name = Common.ClTable.Rows[i]["Name"].ToString();
                    break;
                }
            }
            return Name;
        }

        /// <summary>
        /// 認証方式(WPA2/MIX/OPEN/Shard)コンボリスト作成
        /// </summary>
        protected void SetComboSeqType()
        {
            int rowCount = 0;

            // 認証方式リストデータ作成
            SeqTable.Columns.Add("TYPE", typeof(string));
            // Columns are added on every call. A second call on the same form, or a call to
            // SetComboSeqType2 as well, throws DuplicateNameException, so SeqTable can be filled
            // only once per form by either method.
            SeqTable.Columns.Add("NAME", typeof(string));
            // Firmware with 802.1X support gets the seven rows of rowData4, including the
            // enterprise types; older firmware gets the four rows of rowData2. Rows are added in
            // array order.
            if (Utility.IsNewScanVersion("8021X"))
            {
                rowCount = this.rowData4.GetLength(0);
                for (int i = 0; i < rowCount; i++)
                {
                    DataRow row = SeqTable.NewRow();
                    row["TYPE"] = this.rowData4[i, 0];
                    row["NAME"] = this.rowData4[i, 1];
                    SeqTable.Rows.Add(row);
                }
            }
            else
            {
                rowCount = this.rowData2.GetLength(0);
                for (int i = 0; i < rowCount; i++)
                {
                    DataRow row = SeqTable.NewRow();
                    row["TYPE"] = this.rowData2[i, 0];
                    row["NAME"] = this.rowData2[i, 1];
                    SeqTable.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// 認証方式(WPA2/MIX/OPEN/Shard)コンボリスト作成
        /// (※11nスマートモードチェックボックス対応版)
        /// </summary>
        protected void SetComboSeqType2()
        {
            // 認証方式リストデータ作成
            SeqTable.Columns.Add("TYPE", typeof(string));
            SeqTable.Columns.Add("NAME", typeof(string));

            // Always the four rows of rowData3, whatever the firmware.
            int rowCount = this.rowData3.GetLength(0);
            for (int i = 0; i < rowCount; i++)
            {
                DataRow row = SeqTable.NewRow();
                row["TYPE"] = this.rowData3[i, 0];
                row["NAME"] = this.rowData3[i, 1];
                SeqTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// 暗号化方式(WEP/NONE/TKIP/AES)コンボリスト
        /// </summary>
        protected void SetComboEncType()
        {
            // 暗号化方式リストデータ作成
            EncTable1.Columns.Add("TYPE", typeof(string));
            // Same one-time rule for columns as the other combo builders. All six tables are built
            // together, so this method can run only once per form.
            EncTable1.Columns.Add("NAME", typeof(string));
            EncTable2.Columns.Add("TYPE", typeof(string));
            EncTable2.Columns.Add("NAME", typeof(string));
            EncTable3.Columns.Add("TYPE", typeof(string));
            EncTable3.Columns.Add("NAME", typeof(string));
            EncTable4.Columns.Add("TYPE", typeof(string));
            EncTable4.Columns.Add("NAME", typeof(string));
            EncTable5.Columns.Add("TYPE", typeof(string));
            EncTable5.Columns.Add("NAME", typeof(string));
            EncTable6.Columns.Add("TYPE", typeof(string));
            EncTable6.Columns.Add("NAME", typeof(string));

            for (int i = 0; i < this.encData1.GetLength(0); i++)
            {
                DataRow row = EncTable1.NewRow();
                row["TYPE"] = this.encData1[i, 0];
                row["NAME"] = this.encData1[i, 1];
                EncTable1.Rows.Add(row);
            }
            for (int i = 0; i < this.encData2.GetLength(0); i++)
            {
                DataRow row = EncTable2.NewRow();
                row["TYPE"] = this.encData2[i, 0];
                row["NAME"] = this.encData2[i, 1];
                EncTable2.Rows.Add(row);
            }
            for (int i = 0; i < this.encData3.GetLength(0); i++)
            {
                DataRow row = EncTable3.NewRow();
                row["TYPE"] = this.encData3[i, 0];
                row["NAME"] = this.encData3[i, 1];
                EncTable3.Rows.Add(row);
            }
            for (int i = 0; i < this.encData4.GetLength(0); i++)
            {
                DataRow row = EncTable4.NewRow();
                row["TYPE"] = this.encData4[i, 0];
                row["NAME"] = this.encData4[i, 1];
                EncTable4.Rows.Add(row);
            }
            for (int i = 0; i < this.encData5.GetLength(0); i++)
            {
                DataRow row = EncTable5.NewRow();
                row["TYPE"] = this.encData5[i, 0];
                row["NAME"] = this.encData5[i, 1];
                EncTable5.Rows.Add(row);
            }
            for (int i = 0; i < this.encData6.GetLength(0); i++)
            {
                DataRow row = EncTable6.NewRow();
                row["TYPE"] = this.encData6[i, 0];
                row["NAME"] = this.encData6[i, 1];
                EncTable6.Rows.Add(row);
            }
        }

        /// <summary>
        /// 認証種別(802.1x認証時のみ使用)(MD5/PEAP/TLS/TTLS)コンボリスト
        /// </summary>
        protected void SetComboAuthType()
        {
            // 認証種別リストデータ作成
            AuthTable1.Columns.Add("TYPE", typeof(string));
            // Like SetComboEncType, this adds columns to all three tables, so it can run only once
            // per form.
            AuthTable1.Columns.Add("NAME", typeof(string));
            AuthTable2.Columns.Add("TYPE", typeof(string));
            AuthTable2.Columns.Add("NAME", typeof(string));
            AuthTable3.Columns.Add("TYPE", typeof(string));
            AuthTable3.Columns.Add("NAME", typeof(string));

            for (int i = 0; i < this.authData1.GetLength(0); i++)
            {
                DataRow row = AuthTable1.NewRow();
                row["TYPE"] = this.authData1[i, 0];
                row["NAME"] = this.authData1[i, 1];
                AuthTable1.Rows.Add(row);
            }
            for (int i = 0; i < this.authData2.GetLength(0); i++)
            {
                DataRow row = AuthTable2.NewRow();
                row["TYPE"] = this.authData2[i, 0];
                row["NAME"] = this.authData2[i, 1];
                AuthTable2.Rows.Add(row);
            }
            for (int i = 0; i < this.authData3.GetLength(0); i++)
            {
                DataRow row = AuthTable3.NewRow();
                row["TYPE"] = this.authData3[i, 0];
                row["NAME"] = this.authData3[i, 1];
                AuthTable3.Rows.Add(row);
            }
        }

        /// <summary>
        /// チャンネル(自動:0/Ch/11b)コンボリスト作成
        /// </summary>
        protected void SetComboChannel()
        {
            int rowCount = 0;

            // チャンネルリストデータ作成
            ChnlTable.Columns.Add("TYPE", typeof(string));
            ChnlTable.Columns.Add("NAME", typeof(string));
            // Row 0 pairs code "0" with a localized label. Rows 1 to 11 use the channel number as
            // both code and label.
            rowCount = this.chnlData.GetLength(0);
            for (int i = 0; i < rowCount; i++)
            {
                DataRow row = ChnlTable.NewRow();
                row["TYPE"] = this.chnlData[i, 0];
                row["NAME"] = this.chnlData[i, 1];
                ChnlTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// メッセージ表示位置
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        protected void GetTextOffset(out int x, out int y)
        {
            // Both outputs are set before the try, so an unknown or unparsable locale yields 0, 0.
            x = 0;
            y = 0;

            try
            {
                // 言語によって、Ｘ座標とＹ座標を変更する
                ushort locale = Convert.ToUInt16(NorbeBexMain.locale, 16);
                // NorbeBexMain.locale is parsed as hexadecimal, so "0411" becomes 0x0411 and gives
                // x 10, y 5. A non-hex string throws and is logged. Every listed locale uses x 10;
                // only y varies, between 5 and 3.
                switch (locale)
                {
                    case 0x0411:    // 日本語
                        x = 10;
                        y = 5;
                        break;
                    case 0x0409:    // 英語
                        x = 10;
                        y = 3;
                        break;
                    case 0x040C:    // フランス語
                        x = 10;
                        y = 5;
                        break;
                    case 0x0407:    // ドイツ語
                        x = 10;
                        y = 3;
                        break;
                    case 0x0410:    // イタリア語
                        x = 10;
                        y = 3;
                        break;
                    case 0x0C0A:    // スペイン語
                        x = 10;
                        y = 3;
                        break;
                    case 0x0416:    // ポルトガル語
                        x = 10;
                        y = 3;
                        break;
                    case 0x0419:    // ロシア語
                        x = 10;
                        y = 3;
                        break;
                    case 0x0404:    // 中国語(繁体字)
                        x = 10;
                        y = 5;
                        break;
                    case 0x0804:    // 中国語(簡体字)
                        x = 10;
                        y = 5;
                        break;
                    case 0x0412:    // 韓国語
                        x = 10;
                        y = 5;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                string msg = e.GetType().FullName + ":" + e.Message;
                Utility.writeErrorLog("GetTextOffset", msg);
            }
        }

        /// <summary>
        /// IP設定
        /// </summary>
        /// <param name="Dhcp">IPアドレス取得種別(0:DHCPから取得する、1:下記の固定値を使用する)</param>
        /// <param name="IpAddr">IPアドレス</param>
        /// <param name="NetMask">ネットマスク</param>
        /// <param name="Gateway">デフォルトゲートウェイ</param>
        /// <returns>戻り値</returns>
        protected int SetIpSetting(int Dhcp, string IpAddr, string NetMask, string Gateway)
        {
            int ret = (int)Return.RET_OK;

            // Profile firmware rewrites the IP fields of the current profile slot, and
            // Ip_Setting_Profile runs its own reconnection check. Older firmware sends the IP
            // settings directly, and the check runs here.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                ret = Ip_Setting_Profile(Dhcp, IpAddr, NetMask, Gateway);		// IP設定処理(プロファイル)
            }
            else
            {
                ret = ScannerAccess.Scn_Ip_Setting(Dhcp, IpAddr, NetMask, Gateway);		// IP設定処理
                Utility.SetReconnection();		// 再接続完了判定
            }

            return ret;
        }

        /// <summary>
        /// IP設定
        /// </summary>
        /// <param name="Dhcp">IPアドレス取得種別(0:DHCPから取得する、1:下記の固定値を使用する)</param>
        /// <param name="IpAddr">IPアドレス</param>
        /// <param name="NetMask">ネットマスク</param>
        /// <param name="Gateway">デフォルトゲートウェイ</param>
        /// <returns>戻り値</returns>
        protected int Ip_Setting_Profile(int Dhcp, string IpAddr, string NetMask, string Gateway)
        {
            int ret = (int)Return.RET_OK;

            // APC以外の場合は何もしない
            if ((int)NorbeBexMain.Pmode != (int)Common.WifiMode.STA)
            {
                // Returns RET_OK without sending anything in three cases: NorbeBexMain.Pmode is
                // not STA, there are no profiles, or ProfileNo points past the list to a slot not
                // yet registered.
                return ret;
            }

            // プロファイルがない場合は何もしない
            if (Common.PfNum == 0)
            {
                return ret;
            }

            // 登録先が新規の場合は終了
            if (Common.PfNum <= ProfileNo)
            {
                return ret;
            }

            // The whole profile list is rebuilt from Common.PfTable, because Scn_Profile_Setting
            // receives the complete array. Only the entry at ProfileNo gets the new IP values.
            ProfileData[] PfData = new ProfileData[Common.PfNum];

            for (int i = 0; i < Common.PfNum; i++)
            {
                PfData[i] = new ProfileData();
                PfData[i].SsId     = Common.PfTable.Rows[i]["SSID"].ToString();
                PfData[i].SecType  = Common.PfTable.Rows[i]["SecType"].ToString();
                PfData[i].EncType  = Common.PfTable.Rows[i]["EncType"].ToString();
                PfData[i].EapType  = Common.PfTable.Rows[i]["AuthType"].ToString();
                PfData[i].CaCheck  = Common.PfTable.Rows[i]["AuthChk"].ToString();
                PfData[i].Phase2   = Common.PfTable.Rows[i]["InAuthType"].ToString();
                PfData[i].UserId   = Common.PfTable.Rows[i]["UsrId"].ToString();
                PfData[i].Password = Common.PfTable.Rows[i]["Pwd"].ToString();
                PfData[i].Anonymous= Common.PfTable.Rows[i]["ExId"].ToString();
                PfData[i].Seckey   = Common.PfTable.Rows[i]["SecKey"].ToString();
                PfData[i].ClCert   = Common.PfTable.Rows[i]["ClCert"].ToString();
                PfData[i].Dhcp     = Common.PfTable.Rows[i]["IpType"].ToString();
                PfData[i].IpAddr   = Common.PfTable.Rows[i]["IpAddr"].ToString();
                PfData[i].NetMask  = Common.PfTable.Rows[i]["SubNm"].ToString();
                PfData[i].GateWay  = Common.PfTable.Rows[i]["DefGw"].ToString();
            }

            // 送信用に切り替える
            PfData[ProfileNo].Dhcp   = Dhcp.ToString();
            PfData[ProfileNo].IpAddr = IpAddr;
            PfData[ProfileNo].NetMask= NetMask;
            PfData[ProfileNo].GateWay= Gateway;

            // プロファイル情報設定要求(通常)
            ret = ScannerAccess.Scn_Profile_Setting(PfData);
            Utility.SetReconnection();		// 再接続完了判定

            // 再接続対象になったら処理終了
            if (!Common.ReConExec)
            {
                // エラーの場合中止
                if (ret != (int)Return.RET_OK)
                {
                    // On success, with no reconnection pending, profile information is read again
                    // and its code is returned.
                    return ret;
                }

                // プロファイル情報を取得する
                ret = ScannerAccess.Scn_Profile_Info();
            }

            return ret;
        }

        /// <summary>
        /// IP設定タイマー
        /// </summary>
        /// <param name="msg">スレッド処理の表示メッセージ</param>
        protected bool WaitIpSetTime(string msg)
        {
            int ret = (int)Return.RET_OK;
            // Returns false only when IpType is "1" and Common.IpAddr differs from BADIP, either
            // at once or after the wait and re-read. Any other IpType, an error or a pending
            // reconnection returns true.
            bool retflg = true;

            // IP取得種別の判定
            if (Common.IpType == "1")
            {
                // IPアドレスが、設定されていれば終了
                if (Common.IpAddr != BADIP)
                {
                    retflg = false;
                    return retflg;
                }

                Common.UnderExecMsg = msg;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                    // CancelFlg is cleared together with EndFlg before each of the two progress
                    // dialogs here.
                    NorbeBexMain.CancelFlg = false;
                }

                Thread trd = this.TrdStart();		// 処理中画面表示
                // The wait runs on the UI thread, which is blocked for EasySetForm.IPWAIT while
                // the progress dialog shows on its own thread.
                Thread.Sleep(EasySetForm.IPWAIT);		// IP取得待ち
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                this.TrdWait(trd);		// 処理中画面待ち合わせ
                trd = null;

                this.Refresh();

                Common.UnderExecMsg = msg;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                    NorbeBexMain.CancelFlg = false;
                }

                // A second progress dialog covers the device information read that follows the
                // wait.
                trd = this.TrdStart();

                ret = ScannerAccess.Scn_Device_Info();		// スキャナ情報を取得する
                Utility.SetReconnection();		// 再接続完了判定

                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                this.TrdWait(trd);		// 処理中画面待ち合わせ
                trd = null;

                this.Refresh();

                // 再接続対象になったら処理終了
                if (Common.ReConExec)
                {
                    return retflg;
                }

                if (ret != (int)Return.RET_OK)
                {
                    // エラー表示
                    Utility.DispMessage(this, ret);		// 機器操作画面：スキャナ情報取得
                    // Here only RET_OTHER sets Common.ConnectErr.
                    if (ret == (int)Return.RET_OTHER)
                    {
                        Common.ConnectErr = true;
                    }
                    Activate();
                    return retflg;
                }

                // A successful read clears the communication error flag.
                Common.ConnectErr = false;

                // IPアドレスが、設定されていれば終了
                if (Common.IpAddr != BADIP)
                {
                    retflg = false;
                }
            }
            // Activate brings this form to the foreground after the progress dialogs.
            Activate();
            return retflg;
        }

        /// <summary>
        /// ピリオドで分割
        /// </summary>
        protected string[] splitString(String str)
        {
            string[] returnStr = { "", "", "", "" };
            string[] splitStr;

            // セパレーター:ピリオドで分割
            splitStr = str.Split(this.SEP_COLON, 4);
            // Split with a limit of 4 gives at most four parts, and the last part keeps any
            // further periods: "1.2.3.4.5" gives "4.5" as the fourth. Shorter input leaves the
            // remaining slots empty, so "1.2" gives 1, 2, "", "". A null str throws.
            for (int i = 0; i < splitStr.Length; i++)
            {
                returnStr[i] = splitStr[i];
            }
            return returnStr;
        }

        /// <summary>
        /// IPアドレス重複チェック
        /// </summary>
        /// <param name="PfNo">プロファイル番号</param>
        /// <returns>戻り値</returns>
        protected bool CheckLeaseIP(int PfNo)
        {
            int ret = (int)Return.RET_OK;
            int findret = (int)Return.RET_OK;

            // Only the APC link is checked. Any other link returns true without contacting the
            // scanner.
            if (Common.LinkType == (int)LinkType.APC)
            {
                Common.UnderExecMsg = Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }

                Thread trd = this.TrdStart();		// 処理中画面表示

                ret = ScannerAccess.Scn_Profile_Check_No(PfNo);		// プロファイルをチェックする
                // For replies RET_11 to RET_15, device information is refreshed, and a failed
                // refresh replaces ret.
                if ((ret == (int)Return.RET_11) || (ret == (int)Return.RET_12) || (ret == (int)Return.RET_13) || 
                    (ret == (int)Return.RET_14) || (ret == (int)Return.RET_15))
                {
                    findret = ScannerAccess.Scn_Device_Info();		// スキャナ情報を取得する
                    if (findret == (int)Return.RET_OK)
                    {
                        if ((ret == (int)Return.RET_11) || (ret == (int)Return.RET_12) || (ret == (int)Return.RET_13))
                        {
                            // IPアドレス設定済みで、固定アドレスで、無効
                            if (Common.ApConn == "1" && Common.IpType == "1" && Common.IpAddr == BADIP)
                            {
                                // For RET_11 to RET_13 with ApConn "1", IpType "1" and address
                                // BADIP, one more read follows after EasySetForm.IPWAIT, on the UI
                                // thread.
                                System.Threading.Thread.Sleep(EasySetForm.IPWAIT);
                                findret = ScannerAccess.Scn_Device_Info();		// スキャナ情報を取得する
                                if (findret != (int)Return.RET_OK)
                                {
                                    ret = findret;
                                }
                            }
                        }
                    }
                    else
                    {
                        ret = findret;
                    }
                }

                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                this.TrdWait(trd);		// 処理中画面待ち合わせ

                trd = null;

                // Only RET_11, RET_12 or RET_13 can pass, and only when at least one of the
                // ApConn, IpType and BADIP conditions no longer holds. Every other code, including
                // RET_OK, RET_14 and RET_15, becomes RET_NG and shows message C0126. For example,
                // RET_12 with the address still BADIP after the re-read returns false.
                if ((ret == (int)Return.RET_11) || (ret == (int)Return.RET_12) || (ret == (int)Return.RET_13))
                {
                    // IPアドレス設定済みで、固定アドレスで、無効
                    if (Common.ApConn == "1" && Common.IpType == "1" && Common.IpAddr == BADIP)
                    {
                        ret = (int)Return.RET_NG;
                    }
                }
                else
                {
                    ret = (int)Return.RET_NG;
                }

                if (ret == (int)Return.RET_NG)
                {
                    Utility.DispMessage(this, "C0126");
                    this.Refresh();
                    return false;
                }
                return true;
            }

            return true;
        }

        /// <summary>
        /// WiFi設定情報表示
        /// </summary>
        /// <param name="grd_TerminalInfo">端末情報表示</param>
        /// <param name="grd_SettingInfo">設定情報表示表示</param>
        /// <param name="grd_MobileInfo">モバイルWi-Fi情報表示</param>
        /// <param name="tblPnl">テーブルレイアウト</param>
        protected void DispWifiSetting(DataGridView grd_TerminalInfo, DataGridView grd_SettingInfo, DataGridView grd_MobileInfo, TableLayoutPanel tblPnl)
        {
            // Column 1 of the terminal grid must be an image column. Its NullValue is cleared so
            // that rows added with null show an empty cell instead of a placeholder image.
            DataGridViewImageColumn imgCol = (DataGridViewImageColumn)grd_TerminalInfo.Columns[1];
            imgCol.DefaultCellStyle.NullValue = null;

            // 端末情報クリア
            grd_TerminalInfo.Rows.Clear();
            // 行の高さ
            grd_TerminalInfo.RowTemplate.Height = 22;

            // The access point layout is used when DIRECT firmware reports the scanner in AP mode;
            // otherwise the station layout is shown. The same test picks the layout of the
            // settings and mobile grids below.
            if (Utility.IsNewScanVersion("DIRECT")
                && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {
                // wifi-dir動作設定
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_WIFIMODE, null, Utility.strWifiMode(Common.Ap_WifiMode)});
                // 接続先SSID
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_NETWORKNAME2, null, Common.Ap_SsId });
                // ネットワーク名(SSID)の通知
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_SSIDNOTICE, null, Utility.strSsidNotice(Common.Ap_SsId_Notice) });
                // 暗号化方式
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_SECTYPE, null, Utility.strSeqType(Common.Ap_SeqType) });
                // 暗号鍵の種類
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_CODETYPE, null, Utility.strEncType(Common.Ap_EncType) });
                // 動作チャネル
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_LANCANNEL, null, Utility.strChannel(Common.Ap_Channel) });
                // 端末情報の行の高さを設定する
                tblPnl.RowStyles[2] = new RowStyle(SizeType.Absolute, 78);
            }
            else
            {
                // ネットワーク接続状態
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_LANSTATUS, null, Utility.strConnect() });
                // 電波強度
                grd_TerminalInfo.RowTemplate.Height = 40;
                // RowTemplate.Height applies only to rows added after it is set, so only the radio
                // level row is 40 high and later rows return to 22.
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_LANWAVE, Utility.imgRdoLvl(Common.RdoLvl), Utility.strRdoStr() });
                grd_TerminalInfo.RowTemplate.Height = 22;
                // 接続先SSID
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_NETWORKNAME2, null, Utility.strSsid() });
                // セキュリティタイプ
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_SECTYPE, null, Utility.strSeqType(Common.SeqType) });
                // 暗号化
                grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_CODETYPE, null, Utility.strEncType(Common.EncType) });

                // Row 2 of the table layout is sized to fit the row count: 96 with the 802.1X
                // authentication row, 74 without it, and 78 in the AP layout.
                if (Utility.IsNewScanVersion("8021X"))
                {
                    // 端末情報の行の高さを設定する
                    tblPnl.RowStyles[2] = new RowStyle(SizeType.Absolute, 96);
                    // 認証種別(およびOuter認証)
                    grd_TerminalInfo.Rows.Add(new object[] { Resources.IDS_AUTHTYPE, null, Utility.strAuthType(Common.AuthType, Common.InAuthType) });
                }
                else
                {
                    // 端末情報の行の高さを設定する
                    tblPnl.RowStyles[2] = new RowStyle(SizeType.Absolute, 74);
                }
            }

            // 設定情報クリア
            grd_SettingInfo.Rows.Clear();
            // 行の高さ
            grd_SettingInfo.RowTemplate.Height = 22;

            if (Utility.IsNewScanVersion("DIRECT")
                && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {
                // MACアドレス
                grd_SettingInfo.Rows.Add(new object[] { Resources.IDS_MACADDRESS, Utility.strAddress(Common.MacAddr) });
                // IPアドレス
                grd_SettingInfo.Rows.Add(new object[] { Resources.IDS_IPADDRESS, Utility.strAddress(Common.Ap_IpAddr) });
                // サブネットマスク
                grd_SettingInfo.Rows.Add(new object[] { Resources.IDS_SUBNETMASK, Utility.strAddress(Common.Ap_SubNm) });
                // DHCPサーバ
                grd_SettingInfo.Rows.Add(new object[] { Resources.IDS_DHCPSV, Utility.strDhcpSv(Common.Ap_Dhcp) });
            }
            else
            {
                // IPアドレス取得種別
                grd_SettingInfo.Rows.Add(new object[] { Resources.IDS_IPGETTYPE, Utility.strIpType(Common.IpType, Common.SsId) });
                // IPアドレス
                grd_SettingInfo.Rows.Add(new object[] { Resources.IDS_IPADDRESS, Utility.strAddress(Common.IpAddr, Common.SsId) });
                // サブネットマスク
                grd_SettingInfo.Rows.Add(new object[] { Resources.IDS_SUBNETMASK, Utility.strAddress(Common.SubNm, Common.SsId) });
                // デフォルトゲートウェイ
                grd_SettingInfo.Rows.Add(new object[] { Resources.IDS_DEFGATEWAY, Utility.strAddress(Common.DefGw, Common.SsId) });
            }


            // モバイルWi-Fi情報クリア
            grd_MobileInfo.Rows.Clear();
            // 行の高さ
            grd_MobileInfo.RowTemplate.Height = 22;

            // Both branches add the same two rows. PwDisp "1" shows the password as is, and any
            // other value shows Utility.GetStrMask of it.
            if (Utility.IsNewScanVersion("DIRECT")
                    && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {
                // 機器名称
                grd_MobileInfo.Rows.Add(new object[] { Resources.IDS_SCANNAME, Common.ScanName });
                // パーミッションコードの表示設定
                if (Common.PwDisp == "1")
                {
                    // パスワード
                    grd_MobileInfo.Rows.Add(new object[] { Resources.IDS_PASSWORD, Common.Password });
                }
                else
                {
                    // パスワード
                    grd_MobileInfo.Rows.Add(new object[] { Resources.IDS_PASSWORD, Utility.GetStrMask(Common.Password) });
                }
            }
            else
            {
                // 機器名称
                grd_MobileInfo.Rows.Add(new object[] { Resources.IDS_SCANNAME, Common.ScanName });
                // パーミッションコードの表示設定
                if (Common.PwDisp == "1")
                {
                    // パスワード
                    grd_MobileInfo.Rows.Add(new object[] { Resources.IDS_PASSWORD, Common.Password });
                }
                else
                {
                    // パスワード
                    grd_MobileInfo.Rows.Add(new object[] { Resources.IDS_PASSWORD, Utility.GetStrMask(Common.Password) });
                }
            }
        }

        /// <summary>
        /// 追加したボタンのクリック判定
        /// </summary>
        protected bool IsBtnClk()
        {
            // The first call returns false and sets the guard. Later calls, from any derived form,
            // return true until DoEvents clears it.
            if (BtnClk)
            {
                return true;
            }
            else
            {
                BtnClk = true;
                return false;
            }
        }

        /// <summary>
        /// メッセージ処理後、ボタンのクリック判定を解除する
        /// </summary>
        protected void DoEvents()
        {
            // Queued messages, including clicks made during the work, are dispatched while the
            // guard is still set, so their IsBtnClk calls return true; only then is the guard
            // cleared. For example, a second click during a slow save is handled inside
            // Application.DoEvents and sees true.
            Application.DoEvents();
            BtnClk = false;
        }

        /// <summary>
        /// SSデータ送信シーケンス
        /// </summary>
        /// <returns>ファイル作成に成功した場合はtrue、それ以外はfalse</returns>
        protected bool SetWifiConnectConfig()
        {
            bool retflg = true;

            // Writes only on PROFILE firmware, outside ToolMode.ModeNormal, with the scanner in
            // STA mode. It sets Common.Tl_Auto to SendMode.Direct before writing the configuration
            // from the scanner's IP address, password and MAC. In every other case nothing is
            // written and true is returned.
            if (Utility.IsNewScanVersion("PROFILE")
                && (int)NorbeBexMain.mode != (int)ToolMode.ModeNormal
                && Common.Ap_WifiMode == (int)Common.WifiMode.STA)
            {
                // APCの場合に設定ツールから送信
                Common.Tl_Auto = (int)SendMode.Direct;
                retflg = Utility.SetWifiConfig(Common.IpAddr, Common.Password, Common.MacAddr);
            }
            return retflg;
        }

        /// <summary>
        /// APC/DRC優先切替状態チェック(設定系はスキャナチェックも行う。conflgは固定値)
        /// </summary>
        /// <param name="type">(0:エスキャナ接続)1:WiFi接続,2:DRC接続</param>
        /// <returns>true:処理を継続、false:処理を中止</returns>
        protected bool CheckLinkTypeWifiSet(int type)
        {
            bool ret = false;
            bool conflg = false;
            // The out flag is discarded; only the continue or stop decision is returned.
            ret = CheckLinkTypeWifiSet(type, out conflg);
            return ret;
        }

        /// <summary>
        /// APC/DRC優先切替状態チェック(設定系はスキャナチェックも行う)
        /// </summary>
        /// <param name="type">(0:エスキャナ接続)1:WiFi接続,2:DRC接続</param>
        /// <param name="conflg">優先先を媒体設定で切替確認を行ったか</param>
        /// <returns>true:処理を継続、false:処理を中止</returns>
        protected bool CheckLinkTypeWifiSet(int type, out bool conflg)
        {
            DialogResult ret = DialogResult.OK;

            conflg = false;
            // With TOOLWIFI and a DRC link, the C0142 confirmation decides: OK continues and
            // anything else stops. conflg reports whether the question was asked. Without those
            // conditions the method continues without asking.
            if (Utility.IsNewScanVersion("TOOLWIFI"))
            {
                if (Common.LinkType == (int)LinkType.DRC)
                {
                    conflg = true;
                    // 確認ダイアログ
                    ret = Utility.DispMessage(this, "C0142");
                    this.Refresh();
                    if (ret == DialogResult.OK)
                    {
                        // OK選択時のみ実行可能
                        return true;
                    }
                    else
                    {
                        // キャンセル選択時は中止
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// APC/DRC優先切替状態チェック(設定系はスキャナチェックも行う。conflgは固定値)
        /// </summary>
        /// <param name="type">(0:エスキャナ接続)1:WiFi接続,2:DRC接続</param>
        /// <returns>true:処理を継続、false:処理を中止</returns>
        protected bool CheckLinkTypeDrcSet(int type)
        {
            bool ret = false;
            bool conflg = false;
            ret = CheckLinkTypeDrcSet(type, out conflg);
            return ret;
        }

        /// <summary>
        /// APC/DRC優先切替状態チェック(設定系はスキャナチェックも行う)
        /// </summary>
        /// <param name="type">(0:エスキャナ接続)1:WiFi接続,2:DRC接続</param>
        /// <param name="conflg">優先先を媒体設定で切替確認を行ったか</param>
        /// <returns>true:処理を継続、false:処理を中止</returns>
        protected bool CheckLinkTypeDrcSet(int type, out bool conflg)
        {
            DialogResult ret = DialogResult.OK;

            conflg = false;
            if (Utility.IsNewScanVersion("TOOLWIFI"))
            {
                if (Common.LinkType == (int)LinkType.DRC)
                {
                    // Unlike CheckLinkTypeWifiSet, no question is asked when type is LinkType.APC
                    // and Common.Ap_WifiMode is AP.
                    if (type != (int)LinkType.APC || Common.Ap_WifiMode != (int)Common.WifiMode.AP)
                    {
                        conflg = true;
                        // 確認ダイアログ
                        ret = Utility.DispMessage(this, "C0142");
                        this.Refresh();
                        if (ret == DialogResult.OK)
                        {
                            // OK選択時のみ実行可能
                            return true;
                        }
                        else
                        {
                            // キャンセル選択時は中止
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// APC/DRC優先切替状態チェック(実行系はスキャナチェックも行う)
        /// </summary>
        /// <param name="type">(0:エスキャナ接続)1:WiFi接続,2:DRC接続</param>
        /// <returns>true:処理を中止、false:処理を継続</returns>
        protected bool CheckLinkTypeWifiExec(int type)
        {
            // Returns the opposite sense from the Set checks: true means stop. It shows no UI, and
            // TrdWpsRun calls it from its worker thread. On stop it sets Common.ConnectErr, so the
            // next request re-acquires the scanner.
            if (Utility.IsNewScanVersion("TOOLWIFI"))
            {
                if (Common.LinkType == (int)LinkType.DRC)
                {
                    // 処理を中止する
                    Utility.writeTraceLog("CheckLinkTypeWifiExec", "APC-DisConnect!");
                    Common.ConnectErr = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// APC/DRC優先切替状態チェック(実行系はスキャナチェックも行う)
        /// </summary>
        /// <param name="type">(0:エスキャナ接続)1:WiFi接続,2:DRC接続</param>
        /// <returns>true:処理を中止、false:処理を継続</returns>
        protected bool CheckLinkTypeDrcExec(int type)
        {
            if (Utility.IsNewScanVersion("TOOLWIFI"))
            {
                if (Common.LinkType == (int)LinkType.DRC)
                {
                    // Exempts the same type and mode pair as CheckLinkTypeDrcSet, and sets
                    // Common.ConnectErr when it stops.
                    if (type != (int)LinkType.APC || Common.Ap_WifiMode != (int)Common.WifiMode.AP)
                    {
                        // 処理を中止する
                        Utility.writeTraceLog("CheckLinkTypeWifiExec", "DRC-DisConnect!");
                        Common.ConnectErr = true;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 【次スキャナ探す】
        /// </summary>
        /// <param name="ip">スキャナIPアドレス</param>
        /// <param name="pwd">パーミッションコード</param>
        /// <returns>0:処理成功</returns>
        protected int ConnectWifiScanner(string ip, string pwd)
        {
            int ret = (int)Return.RET_OK;

            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            Thread trd = TrdStart();		// 処理中画面表示

            // スキャナ接続状態を切る
            ret = ScannerAccess.Scn_Possession_Cancel();

            // スキャナをロックする
            ret = ScannerAccess.Lan_Possession_ConfigFile(ip,(int)LocalConnect.LocalOn, pwd);

            // The result of the possession cancel is overwritten by the lock call. On success the
            // client certificate names and then the profile information are read. The code is
            // returned without any message, so the caller reports errors.
            if (ret == (int)Return.RET_OK)
            {
                ret = ScannerAccess.Scn_Certificate_Client();		// 証明書(クライアント)名を取得する

                if (ret == (int)Return.RET_OK)
                {
                    ret = ScannerAccess.Scn_Profile_Info();		// 802.11無線LAN接続プロファイル情報要求
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            this.TrdWait(trd);		// 処理中画面待ち合わせ
            trd = null;

            return ret;
        }

        /// <summary>
        /// Wi-Fi Alliance準拠のセキュリティ設定に変換する
        /// </summary>
        protected void WifiAllience(ref string SecType, ref string EncType)
        {
            // 802.1X非対応機種は変更する必要がないので除外する
            if (Utility.IsNewScanVersion("8021X"))
            {
                // Converts only on 802.1X-capable firmware. WPA becomes MIX and TKIP is raised to
                // AUTO, so WPA/TKIP gives MIX/AUTO and WPA/AES gives MIX/AES. WPA2 keeps only AES;
                // any other encryption turns it into MIX/AUTO. MIX turns TKIP into AUTO. The
                // enterprise types follow the same rules with WPA-E, WPA2-E and MIX-E, and OPEN,
                // SHARED and 802.1X pass unchanged.
                if (SecType.Equals(WPA))
                {
                    // 対象をMIXに固定する
                    SecType = MIX;

                    // TKIPはAutoに固定する
                    if (EncType.Equals(TKIP))
                    {
                        EncType = AUTO;
                    }
                }
                else if (SecType.Equals(WPA2))
                {
                    // AES以外はMIXに固定する
                    if (!EncType.Equals(AES))
                    {
                        // 対象をMIXに固定する
                        SecType = MIX;

                        // Autoに固定する
                        EncType = AUTO;
                    }
                }
                else if (SecType.Equals(MIX))
                {
                    // TKIPはAutoに固定する
                    if (EncType.Equals(TKIP))
                    {
                        EncType = AUTO;
                    }
                }
                else if (SecType.Equals(WPAE))
                {
                    // 対象をMIX-Eに固定する
                    SecType = MIXE;

                    // TKIPはAutoに固定する
                    if (EncType.Equals(TKIP))
                    {
                        EncType = AUTO;
                    }
                }
                else if (SecType.Equals(WPA2E))
                {
                    // AES以外はMIX-Eに固定する
                    if (!EncType.Equals(AES))
                    {
                        // 対象をMIX-Eに固定する
                        SecType = MIXE;

                        // Autoに固定する
                        EncType = AUTO;
                    }
                }
                else if (SecType.Equals(MIXE))
                {
                    // TKIPはAutoに固定する
                    if (EncType.Equals(TKIP))
                    {
                        EncType = AUTO;
                    }
                }
            } 
        }

        /// <summary>
        /// WiFi接続ウィザード(1)
        /// </summary>
        protected bool ExecConnectionWizard_1(int mode, ref int kind)
        {
            int ret = (int)Return.RET_OK;
            // Gives, per profile count, how many device reads are allowed while waiting for a
            // connection. With Common.PfNum 2 the limit is 4 reads, 2 seconds apart, about 6
            // seconds of sleep. PfNum indexes this six-entry table, so it must be 0 to 5.
            int[] waittime = { 1, 1, 4, 9, 14, 19 };
            int findcnt = 1;
            bool retflg = true;
            string erretc = string.Empty;
            // kind stays 0 on every path that returns before the startup mode is read.
            kind = 0;

            // Scan_WifiMode starts as STA. Only the paths below that find no station connection,
            // or that pick an AP wizard, switch it to AP.
            Common.Scan_WifiMode = (int)Common.WifiMode.STA;
            // When Utility.ExistPcWifiConnectionWizard returns false, the else branch logs, shows
            // E0214 and returns false.
            retflg = Utility.ExistPcWifiConnectionWizard();
            if (retflg)
            {
                Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }

                Thread trd = this.TrdStart();		// 処理中画面表示

                if (Common.ConnectErr)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                    if (ret == (int)Return.RET_OK)
                    {
                        // 強制接続
                        Common.ReConExec = true;
                        Common.ConnectErr = false;

                        // Only the main list continues after re-acquiring the same scanner.
                        // Otherwise true is returned with kind still 0.
                        if (NorbeBexMain.CallForm == (int)CallForm.CallFormMain && Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                        else
                        {
                            lock (NorbeBexMain.syncObject)
                            {
                                NorbeBexMain.EndFlg = true;
                            }
                            this.TrdWait(trd);		// 処理中画面待ち合わせ
                            trd = null;
                            return retflg;
                        }
                    }
                }

                if (ret == (int)Return.RET_OK)
                {
                    ret = ScannerAccess.Scn_Startup_WifiMode();		// 起動時のWi-Fiモードを取得する

                    Utility.SetReconnection();		// 再接続完了判定
                    if ((ret == (int)Return.RET_OK) && (!Common.ReConExec))
                    {
                        // 起動時切替対象 APC/DRC
                        if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.AUTO)
                        {
                            // Startup mode and mode together pick the wizard. AUTO gives
                            // Wizard_1st for both modes. STA gives Wizard_1st for WPA, and
                            // Wizard_4th with message C0151 for WPS. AP gives Wizard_3rd with
                            // C0152 for WPA, and Wizard_2nd for WPS. Any other startup mode leaves
                            // kind 0 and skips the steps below.
                            if (mode == (int)ConType.WPA)
                            {
                                kind = (int)WizardKind.Wizard_1st;
                            }
                            else
                            {
                                kind = (int)WizardKind.Wizard_1st;
                            }
                        }
                        else if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.STA)
                        {
                            if (mode == (int)ConType.WPA)
                            {
                                kind = (int)WizardKind.Wizard_1st;
                            }
                            else
                            {
                                kind = (int)WizardKind.Wizard_4th;
                                erretc = "C0151";
                            }
                        }
                        else if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.AP)
                        {
                            if (mode == (int)ConType.WPA)
                            {
                                kind = (int)WizardKind.Wizard_3rd;
                                erretc = "C0152";
                            }
                            else
                            {
                                kind = (int)WizardKind.Wizard_2nd;
                            }
                        }

                        if (kind == (int)WizardKind.Wizard_1st || kind == (int)WizardKind.Wizard_4th)
                        {
                            if (kind != (int)WizardKind.Wizard_4th)
                            {
                                // Wizard_1st reads and applies the stored profiles, then waits for
                                // the scanner to join a network. Wizard_4th only carries its
                                // message.
                                ret = ScannerAccess.Scn_Profile_Info();		// 802.11無線LAN接続プロファイル情報要求
                                if (ret == (int)Return.RET_OK)
                                {
                                    ret = ScannerAccess.Scn_Profile_Reflect();

                                    // RET_09 from the reflect step is handled like success and
                                    // still waits for a connection.
                                    if (ret == (int)Return.RET_OK || ret == (int)Return.RET_09)
                                    {
                                        while (true)
                                        {
                                            ret = ScannerAccess.Scn_Device_Info();		// スキャナ情報を取得する
                                            // Stops on the first successful read with ApConn "1",
                                            // or when findcnt reaches the table limit. Failed
                                            // reads still count toward the limit.
                                            if ((ret == (int)Return.RET_OK && Common.ApConn == "1") || findcnt == waittime[Common.PfNum])
                                            {
                                                break;
                                            }
                                            findcnt = findcnt + 1;
                                            System.Threading.Thread.Sleep(2000);
                                        }

                                        // If the scanner is still not connected after the wait, it
                                        // is treated as an access point.
                                        if (Common.ApConn == "0")
                                        {
                                            Common.Scan_WifiMode = (int)Common.WifiMode.AP;
                                        }
                                    }

                                    else if (ret == (int)Return.RET_4097)
                                    {
                                        // RET_4097 from the reflect step switches straight to AP
                                        // mode and reads the AP settings instead of waiting.
                                        Common.Scan_WifiMode = (int)Common.WifiMode.AP;
                                        ret = ScannerAccess.Scn_Ap_Setting_Info();		// スキャナ情報を取得する
                                    }
                                }
                            }
                        }
                        else if (kind == (int)WizardKind.Wizard_2nd || kind == (int)WizardKind.Wizard_3rd)
                        {
                            // Wizard_2nd switches to AP mode and reads the AP settings. Wizard_3rd
                            // only carries its message.
                            if (kind != (int)WizardKind.Wizard_3rd)
                            {
                                Common.Scan_WifiMode = (int)Common.WifiMode.AP;
                                ret = ScannerAccess.Scn_Ap_Setting_Info();		// スキャナ情報を取得する
                            }
                        }
                    }
                }

                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                this.TrdWait(trd);		// 処理中画面待ち合わせ
                trd = null;

                // A mode mismatch message takes precedence over any scanner error and returns
                // true.
                if (erretc != string.Empty)
                {
                    // エラー表示
                    Utility.DispMessage(this, erretc);
                    this.Refresh();
                    return retflg;
                }

                // Communication errors show the message and return false. Other non-OK codes fall
                // through and return true.
                if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                {
                    // エラー表示
                    Utility.DispMessage(this, ret);

                    // 通信エラー
                    Common.ConnectErr = true;
                    return false;
                }

                if (ret == (int)Return.RET_OK)
                {
                    Common.ConnectErr = false;
                }

                // 再接続対象
                if (Common.ReConExec)
                {
                    return retflg;
                }

            }
            else
            {
                // ファイル有無エラー表示
                Utility.writeTraceLog("RenriLorConnectionWizard", "Failure");
                Utility.DispMessage(null, "E0214");
            }

            return retflg;
        }

        /// <summary>
        /// WiFi接続ウィザード(2)
        /// </summary>
        protected bool ExecConnectionWizard_2(int mode, int skip_pc , int skip_mobile , int skip_drc)
        {
            bool ret = true;

            // 一時ファイル作成
            string file = Utility.SetConnectionWizardFile(mode, skip_pc, skip_mobile, skip_drc); 

            // Possessionキャンセル
            ScannerAccess.Scn_Possession_Cancel();

            // The scanner is released before the wizard runs, whatever the result. On success the
            // trace is written and Common.SSManagerStop and Common.TopMenuClose are set. On
            // failure E0214 is shown with no owner.
            ret = Utility.RunConnectionWizard(file);

            if (ret)
            {
                Utility.writeTraceLog("RenriLorConnectionWizard", "Success");
                Common.SSManagerStop = false;
                Common.TopMenuClose = true;
            }
            else
            {
                Utility.writeTraceLog("RenriLorConnectionWizard", "Failure");
                Utility.DispMessage(null, "E0214");
            }

            return ret;
        }

        /// <summary>
        /// [Button_WifiDiagnosis]　Wi-Fi診断
        /// </summary>
        protected bool Menu_WifiDiagnosis()
        {
            int ret = (int)Return.RET_OK;
            Common.UnderExecMsg = Resources.IDS_LBLWAIT07;
            Common.UnderExecCancel = false;
            // UnderExtendMode is set to 1 for this dialog. It is reset to 0, with UnderExtendMsg
            // emptied, once the worker has been joined.
            Common.UnderExtendMode = 1;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            // 診断 通信診断
            Thread trd = this.TrdDiagStart();      // 診断スレッド起動

            // 処理中画面表示
            using (UnderExecForm underExecForm = new UnderExecForm())
            {
                // Here the roles are reversed: the diagnosis runs on a worker, and the progress
                // dialog runs modally on this UI thread, owned by and centered on this form.
                // ShowDialog returns once the dialog closes, and the worker is joined after that.
                underExecForm.StartPosition = FormStartPosition.CenterParent;
                underExecForm.ShowDialog(this);
            }
            this.Refresh();

            this.TrdDiagWait(trd);        // 診断スレッド待ち合わせ

            trd = null;

            Common.UnderExtendMode = 0;
            Common.UnderExtendMsg = string.Empty;
            // diagRet is read after the join, which makes the worker's write visible here.
            ret = diagRet;

            // 再接続対象
            if (Common.ReConExec)
            {
                // A pending reconnection returns true without a message or the result dialog.
                return true;
            }

            // エラー表示/リターンコード取得処理
            if (ret == (int)Return.RET_OTHER ||
                ret == (int)Return.RET_05 ||
                ret == (int)Return.RET_30 ||
                ret == (int)Return.RET_40 ||
                ret == (int)Return.RET_50 ||
                ret == (int)Return.RET_128 ||
                ret == (int)Return.RET_09 ||
                ret == (int)Return.RET_01 ||
                ret == (int)Return.RET_07 ||
                ret == (int)Return.RET_91 ||
                ret == (int)Return.RET_92 ||
                ret == (int)Return.RET_93 ||
                ret == (int)Return.RET_94 ||
                ret == (int)Return.RET_95 ||
                ret == (int)Return.RET_21 ||
                ret == (int)Return.RET_130 ||
                ret == (int)Return.RET_131 ||
                ret == (int)Return.RET_132 ||
                ret == (int)Return.RET_256)
            {
                // Only the listed codes count as failures; they show a message and return false.
                // Every other code, RET_OK included, opens the diagnosis result dialog and returns
                // true.
                Utility.DispMessage(this, ret);
                this.Refresh();

                // 通信エラーの場合
                if (ret == (int)Return.RET_OTHER || ret == (int)Return.RET_05)
                {
                    Common.ConnectErr = true;
                }
                this.Refresh();
                return false;
            }

            using (DiagnosticProfileForm diaProfile = new DiagnosticProfileForm())
            {
                diaProfile.ShowDialog(this);
            }
            this.Refresh();
            return true;
        }

        /// <summary>
        /// 診断スレッド
        /// </summary>
        private void TrdDiagRun()
        {
            int ret = (int)Return.RET_OK;
            // Same wait table as ExecConnectionWizard_1: Common.PfNum picks how many device reads
            // are made. For example, 5 profiles allow 19 reads with 36 seconds of sleep between
            // them in total.
            int[] waittime = { 1, 1, 4, 9, 14, 19 };
            int findcnt = 1;

            // Runs on the worker started by TrdDiagStart, so the culture is set for any text
            // produced on this thread.
            Utility.setUICulture(NorbeBexMain.locale);

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();		// プロファイルの内容を装置から取得する
                if (ret == (int)Return.RET_OK)
                {
                    // 強制接続
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        this.diagRet = ret;
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        return;
                    }
                }
            }

            if (ret == (int)Return.RET_OK)
            {
                ret = ScannerAccess.Scn_Profile_Info();		// 802.11無線LAN接続プロファイル情報要求
                Utility.SetReconnection();		// 再接続完了判定
                if ( !Common.ReConExec && ret == (int)Return.RET_OK )
                {
                    // プロファイル診断
                    ret = ScannerAccess.Scn_Profile_Check();
                    // The profile check's code is the diagnosis result unless the later device
                    // reads fail.
                    Utility.SetReconnection();		// 再接続完了判定

                    // プロファイル情報を取得後にプロファイル反映する
                    if ( !Common.ReConExec && Common.PfNum > 0 )
                    {
                        // The progress text is changed under NorbeBexMain.syncObject, the lock
                        // that guards every flag shared with the UI thread. The extended message
                        // is emptied at the same time.
                        lock (NorbeBexMain.syncObject)
                        {
                            // プロファイル反映中
                            Common.UnderExecMsg = Resources.IDS_LBLWAIT09;
                            Common.UnderExtendMsg = string.Empty;
                        }

                        // The reflect result is not kept; tmpret is overwritten by the device
                        // reads that follow.
                        int tmpret = ScannerAccess.Scn_Profile_Reflect();		// プロファイルを反映する
                        Utility.SetReconnection();		// 再接続完了判定

                        while (true)
                        {
                            tmpret = ScannerAccess.Scn_Device_Info();		// スキャナ情報を取得する
                            Utility.SetReconnection();		// 再接続完了判定

                            // Same exit rule as the wizard: the first read that succeeds with
                            // ApConn "1", or the table limit.
                            if ((tmpret == (int)Return.RET_OK && Common.ApConn == "1") || findcnt == waittime[Common.PfNum])
                            {
                                break;
                            }
                            findcnt = findcnt + 1;
                            System.Threading.Thread.Sleep(2000);
                        }

                        // A failed last device read replaces a successful check result. A failed
                        // check keeps its own code.
                        if (ret == (int)Return.RET_OK&&  tmpret != (int)Return.RET_OK)
                        {
                            ret = tmpret;
                        }
                    }
                }
            }
            // diagRet is written before EndFlg is raised. Menu_WifiDiagnosis reads it only after
            // joining this thread.
            this.diagRet = ret;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
        }

        /// <summary>
        /// 診断スレッド起動処理
        /// </summary>
        /// <returns>スレッド情報</returns>
        private Thread TrdDiagStart()
        {
            // Same as TrdStart but for the diagnosis worker. It returns null on failure, and
            // TrdDiagWait accepts null.
            Thread trd = null;
            try
            {
                trd = new Thread(this.TrdDiagRun);
                trd.Start();
            }
            catch (Exception e)
            {
                string msg = e.GetType().FullName + ":" + e.Message;
                Utility.writeErrorLog("TrdDiagStart", msg);
            }
            return trd;
        }

        /// <summary>
        /// 診断スレッド待ち合わせ処理
        /// </summary>
        /// <param name="trd">スレッド情報</param>
        private void TrdDiagWait(Thread trd)
        {
            try
            {
                if (trd != null)
                {
                    trd.Join();
                }
            }
            catch (Exception e)
            {
                string msg = e.GetType().FullName + ":" + e.Message;
                Utility.writeErrorLog("TrdDiagWait", msg);
            }
        }

        /// <summary>
        /// 構成要素破棄
        /// </summary>
        /// <param name="disposing">true、管理および非管理リソースの両方を破棄、false、非管理リソースのみ破棄</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and the container
            // exists; the base Form then releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CommonForm));
            this.SuspendLayout();
            // 
            // CommonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommonForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ScanSnap";
            this.ResumeLayout(false);

        }
    }
}
