/*
 * Shows the scanner's direct-connection address settings in groups of four octet boxes, checks
 * them, and sends them to the scanner through ScannerAccess. Load splits the Common values into
 * the boxes. The Next click validates each octet, then each whole address against the mask, and
 * only then starts a wait thread, sends, and stops the thread before showing any result.
 * NorbeBexMain.EndFlg, guarded by NorbeBexMain.syncObject, is how the Next click tells that wait
 * thread to stop, and Common.ConnectErr carries a failed connection from one click to the next.
 * The cancelBtn and wmClose flags, set by the Cancel click and by WndProc, decide in FormClosing
 * whether the user is asked to confirm closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    /// <summary>
    /// Dialog for the scanner's direct-connection IP, subnet and DHCP settings. It ends with
    /// DialogResult OK after a successful send or when CheckLinkTypeWifiExec returns true. It ends
    /// with Abort when the scanner has changed, and Cancel from the Cancel button.
    /// </summary>
    public class DirectIpSetForm : CommonForm
    {
        /// <summary>
        /// The separator works in both directions. Typing it in an octet box moves focus on instead
        /// of entering it, and CHA_PERIOD, its string form, joins the four boxes back into one
        /// address.
        /// </summary>
        private const char PERIOD = '.';
        /// <summary>
        /// Windows sends this message when F1 is pressed. WndProc answers it with Utility.DispHelp
        /// and helpId and does not pass it on.
        /// </summary>
        private const int WM_HELP                = 0x53; // 83: F1キー
        /// <summary>
        /// WndProc watches this message only to set wmClose, and the message itself still goes on
        /// to the base handler.
        /// </summary>
        private const int WM_DESTROY             = 0x02; // 2: FORMの破棄での「閉じる(X)ボタン」のクリック
        /// <summary>
        /// The Cancel click sets this to true before the close starts. It is reset to false when
        /// the confirmation answer keeps the dialog open, so each prompt needs its own Cancel
        /// click.
        /// </summary>
        private bool cancelBtn = false;                  // 「キャンセル」ボタンのクリックフラグ
        /// <summary>
        /// WndProc sets this on WM_DESTROY. When FormClosing sees it true, it lets the close go
        /// ahead without asking.
        /// </summary>
        private bool wmClose = false;                    // 「×」ボタンのクリックフラグ

        /// <summary>
        /// DirectIpSetForm のコンストラクタです。
        /// </summary>
        public DirectIpSetForm()
        {
            // コンポーネントの初期化
            InitializeComponent();
            // This is assigned after InitializeComponent, so it overrides any start position
            // applied from resources.
            this.StartPosition = FormStartPosition.CenterParent;

            // 例外ハンドラの定義
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Both handlers are static and only write to the error log, so the delegates added to
            // these static events hold no reference to this form instance.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(DirectIpSetForm_UnhandledException);
        }

        /// <summary>
        /// フォームのロード時のイベントが発生します。
        /// </summary>
        /// <param name="sender">このイベントを発生させたオブジェクト</param>
        /// <param name="e">このイベントに含まれる情報</param>
        private void DirectIpSetForm_Load(System.Object sender, System.EventArgs e)
        {
            // The form font is set first, because a form's Font flows down to child controls that
            // have no font of their own. The guide label then gets its own font from the same
            // locale with a different second argument, and it keeps that font.
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);      //フォントの変更

            lbl_pnl9_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            // This replaces whatever icon the resources applied to the form in
            // InitializeComponent.
            Icon = Properties.Resources.wifi_programicon;

            // splitString must return at least four elements here; fewer throws when the fourth
            // box is filled.
            String[] ip = splitString(Common.Ap_IpAddr);
            // The octet boxes receive the loaded values without any test. A stored octet that
            // IsAddress rejects is reported only when Next is clicked.
            txt_pnl9_IP1.Text = ip[0];
            txt_pnl9_IP2.Text = ip[1];
            txt_pnl9_IP3.Text = ip[2];
            txt_pnl9_IP4.Text = ip[3];

            // The subnet mask uses the same four-way split. SN1 to SN4 later feed the E0302
            // checks.
            String[] sn = splitString(Common.Ap_SubNm);
            txt_pnl9_SN1.Text = sn[0];
            txt_pnl9_SN2.Text = sn[1];
            txt_pnl9_SN3.Text = sn[2];
            txt_pnl9_SN4.Text = sn[3];

            // Only the exact string "1" turns DHCP on. Any other value, including null, counts as
            // off.
            if (Common.Ap_Dhcp == "1")
            {
                chk_pnl9_Dhcp.Checked = true;
            }
            else
            {
                // InitializeComponent never sets Checked, so it is still false here and assigning
                // false raises no CheckedChanged. That is why the DHCP controls are disabled
                // directly. In the true branch the change does raise CheckedChanged, which enables
                // them.
                chk_pnl9_Dhcp.Checked = false;
                // These seven controls are the same set that chk_pnl9_Dhcp_CheckedChanged toggles,
                // so a control added to one list belongs in the other as well.
                lbl_pnl9_LeaseTitle.Enabled = false;
                txt_pnl9_Lease.Enabled = false;
                lbl_pnl9_HoursTitle.Enabled = false;
                lbl_pnl9_RangeTitle.Enabled = false;
                pnl_pnl9_From.Enabled = false;
                lbl_pnl9_FromTo.Enabled = false;
                pnl_pnl9_To.Enabled = false;
            }

            // The lease text is filled whatever the DHCP state, so a disabled lease box still
            // shows the stored value.
            txt_pnl9_Lease.Text = Common.Ap_Ip_Term;

            // The range start and end go into boxes inside pnl_pnl9_From and pnl_pnl9_To. Those
            // panels stay disabled when DHCP is off but keep these values.
            String[] from = splitString(Common.Ap_Ip_Start);
            txt_pnl9_From1.Text = from[0];
            txt_pnl9_From2.Text = from[1];
            txt_pnl9_From3.Text = from[2];
            txt_pnl9_From4.Text = from[3];

            String[] to = splitString(Common.Ap_Ip_End);
            txt_pnl9_To1.Text = to[0];
            txt_pnl9_To2.Text = to[1];
            txt_pnl9_To3.Text = to[2];
            txt_pnl9_To4.Text = to[3];

            // Activate brings this dialog to the foreground and gives it input focus once its
            // boxes are filled.
            Activate();

            //Help ID
            this.helpId = "WST_DSP_70127";
        }

        /// <summary>
        /// 「次へ」ボタンをクリックしたときのイベントを発生させます。
        /// </summary>
        /// <param name="sender">このイベントを発生させたオブジェクト</param>
        /// <param name="e">このイベントに含まれる情報</param>
        private void btn_pnl9_Next_Click(System.Object sender, System.EventArgs e)
        {
            // The order is per-octet checks, whole-address checks, the link check, then the send
            // while the wait thread runs. Every early return comes before TrdStart, so none of
            // them leaves a wait thread running.
            Utility.writeTraceLog("DirectIpSetForm", "Next");
            // Holds a result code where zero means success. It comes first from the config-file
            // query, then from the send, and may be replaced by the system-info result. A non-zero
            // value at the end is passed to DispMessage as the error.
            int retChk = 0;
            // Used only to decide whether the system-info result replaces retChk.
            int retSts = 0;
            // The four address strings start empty and are rebuilt from the boxes on every click,
            // so nothing carries over between clicks except Common state.
            string ip_address = "";
            string ip_submask = "";
            // Sent as 1 when the DHCP box is ticked and 0 otherwise.
            int dhcp = 0;
            // IsLeaseTerm overwrites this through its out parameter before it is sent.
            int lease = 0;
            string dhcp_start = "";
            string dhcp_end = "";

            //検証エラー処理
            //IPアドレスのチェック
            if (!Utility.IsAddress(txt_pnl9_IP1.Text.Trim()))
            {
                // Each octet is checked alone first, so focus can land on the exact box. The first
                // failing box wins.
                Utility.DispMessage(this, "E0301");
                // Select moves focus to the failing box so the user can retype that octet straight
                // away.
                txt_pnl9_IP1.Select();
                return;
            }
            // The IP octets are tested from first to last, so when several boxes are bad only the
            // leftmost one is reported on this click.
            if (!Utility.IsAddress(txt_pnl9_IP2.Text.Trim()))
            {
                Utility.DispMessage(this, "E0301");
                txt_pnl9_IP2.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_IP3.Text.Trim()))
            {
                Utility.DispMessage(this, "E0301");
                txt_pnl9_IP3.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_IP4.Text.Trim()))
            {
                Utility.DispMessage(this, "E0301");
                txt_pnl9_IP4.Select();
                return;
            }

            //サブネットマスクのチェック
            if (!Utility.IsAddress(txt_pnl9_SN1.Text.Trim()))
            {
                // Subnet octets use their own message code, E0302, so the user can tell which
                // group failed.
                Utility.DispMessage(this, "E0302");
                txt_pnl9_SN1.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_SN2.Text.Trim()))
            {
                Utility.DispMessage(this, "E0302");
                txt_pnl9_SN2.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_SN3.Text.Trim()))
            {
                Utility.DispMessage(this, "E0302");
                txt_pnl9_SN3.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_SN4.Text.Trim()))
            {
                Utility.DispMessage(this, "E0302");
                txt_pnl9_SN4.Select();
                return;
            }

            //リ−ス時間のチェック
            if (!Utility.IsLeaseTerm(txt_pnl9_Lease.Text, out lease))
            {
                // Lease and range are checked, and later sent, whether or not DHCP is ticked. The
                // checkbox only decides the dhcp flag. On success, lease holds the parsed value.
                Utility.DispMessage(this, "E0319");
                // When DHCP is off this box is disabled, so the user has to tick DHCP before the
                // stored lease can be corrected.
                txt_pnl9_Lease.Select();
                return;
            }

            //配布範囲のチェック
            if (!Utility.IsAddress(txt_pnl9_From1.Text.Trim()))
            {
                // The start and end groups share E0320, and only the focused box tells them apart.
                Utility.DispMessage(this, "E0320");
                txt_pnl9_From1.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_From2.Text.Trim()))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_From2.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_From3.Text.Trim()))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_From3.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_From4.Text.Trim()))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_From4.Select();
                return;
            }
            // The end octets are checked only after all four start octets pass.
            if (!Utility.IsAddress(txt_pnl9_To1.Text.Trim()))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_To1.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_To2.Text.Trim()))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_To2.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_To3.Text.Trim()))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_To3.Select();
                return;
            }
            if (!Utility.IsAddress(txt_pnl9_To4.Text.Trim()))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_To4.Select();
                return;
            }

            //入力された値を取得する。
            Thread Trd;

            // An all-blank group becomes an empty string, and that empty string is what the
            // whole-address checks and the scanner receive.
            if (txt_pnl9_IP1.Text.Trim().Length == 0 && txt_pnl9_IP2.Text.Trim().Length == 0 && txt_pnl9_IP3.Text.Trim().Length == 0 && txt_pnl9_IP4.Text.Trim().Length == 0)
            {
                ip_address = "";
            }
            else
            {
                // The untrimmed Text is joined, not the trimmed form the octet checks saw. A group
                // with only some boxes blank is still joined: 192, blank, 0, 10 gives "192..0.10"
                // if those boxes passed the octet checks.
                ip_address = txt_pnl9_IP1.Text + CHA_PERIOD + txt_pnl9_IP2.Text + CHA_PERIOD + txt_pnl9_IP3.Text + CHA_PERIOD + txt_pnl9_IP4.Text;
            }

            // The mask is built by the same rule as the address. IsSameNetwork and the range
            // network and broadcast tests below all use this one string.
            if (txt_pnl9_SN1.Text.Trim().Length == 0 && txt_pnl9_SN2.Text.Trim().Length == 0 && txt_pnl9_SN3.Text.Trim().Length == 0 && txt_pnl9_SN4.Text.Trim().Length == 0)
            {
                ip_submask = "";
            }
            else
            {
                ip_submask = txt_pnl9_SN1.Text + CHA_PERIOD + txt_pnl9_SN2.Text + CHA_PERIOD + txt_pnl9_SN3.Text + CHA_PERIOD + txt_pnl9_SN4.Text;
            }

            if (chk_pnl9_Dhcp.Checked)
            {
                dhcp = 1;
            }
            else
            {
                dhcp = 0;
            }

            if (txt_pnl9_From1.Text.Trim().Length == 0 && txt_pnl9_From2.Text.Trim().Length == 0 && txt_pnl9_From3.Text.Trim().Length == 0 && txt_pnl9_From4.Text.Trim().Length == 0)
            {
                dhcp_start = "";
            }
            else
            {
                dhcp_start = txt_pnl9_From1.Text + CHA_PERIOD + txt_pnl9_From2.Text + CHA_PERIOD + txt_pnl9_From3.Text + CHA_PERIOD + txt_pnl9_From4.Text;
            }

            if (txt_pnl9_To1.Text.Trim().Length == 0 && txt_pnl9_To2.Text.Trim().Length == 0 && txt_pnl9_To3.Text.Trim().Length == 0 && txt_pnl9_To4.Text.Trim().Length == 0)
            {
                dhcp_end = "";
            }
            else
            {
                dhcp_end = txt_pnl9_To1.Text + CHA_PERIOD + txt_pnl9_To2.Text + CHA_PERIOD + txt_pnl9_To3.Text + CHA_PERIOD + txt_pnl9_To4.Text;
            }

            //IPアドレス評価
            if (!Utility.CheckIPAddressRange(ip_address))
            {
                // Whole-address failures focus the first box of the group, since no single octet
                // is to blame.
                Utility.DispMessage(this, "E0301");
                txt_pnl9_IP1.Select();
                return;
            }

            //サブネットマスク評価
            if (!Utility.CheckSubnetMaskRange(ip_submask))
            {
                // The mask's own range is checked before it is paired with the address in the
                // network and broadcast tests below.
                Utility.DispMessage(this, "E0302");
                txt_pnl9_SN1.Select();
                return;
            }

            //IPアドレスのネットワークアドレス
            if (!Utility.CheckNetworkAddress(ip_address, ip_submask))
            {
                // CheckNetworkAddress and CheckBroadcastAddress take the address together with the
                // mask. Both failures are reported as an IP address error, E0301, rather than a
                // mask error.
                Utility.DispMessage(this, "E0301");
                txt_pnl9_IP1.Select();
                return;
            }

            //IPアドレスのブロードキャストアドレス
            if (!Utility.CheckBroadcastAddress(ip_address, ip_submask))
            {
                Utility.DispMessage(this, "E0301");
                txt_pnl9_IP1.Select();
                return;
            }

            //配布範囲がIPアドレスと同じネットワークか？
            if (!Utility.IsSameNetwork(ip_address, ip_submask, dhcp_start))
            {
                // The range ends are tested against the scanner's own address and mask, so both
                // must already have passed the checks above.
                Utility.DispMessage(this, "E0320");
                txt_pnl9_From1.Select();
                return;
            }
            if (!Utility.IsSameNetwork(ip_address, ip_submask, dhcp_end))
            {
                // The end of the range gets the same test, and a failure puts focus on the first
                // end box instead.
                Utility.DispMessage(this, "E0320");
                txt_pnl9_To1.Select();
                return;
            }

            //配布範囲のネットワークアドレス
            if (!Utility.CheckNetworkAddress(dhcp_start, ip_submask))
            {
                // Each end of the range gets the same network and broadcast tests as the scanner's
                // own address, using the scanner's mask.
                Utility.DispMessage(this, "E0320");
                txt_pnl9_From1.Select();
                return;
            }

            //配布範囲のブロードキャストアドレス
            if (!Utility.CheckBroadcastAddress(dhcp_start, ip_submask))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_From1.Select();
                return;
            }

            //配布範囲のネットワークアドレス
            if (!Utility.CheckNetworkAddress(dhcp_end, ip_submask))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_To1.Select();
                return;
            }

            //配布範囲のブロードキャストアドレス
            if (!Utility.CheckBroadcastAddress(dhcp_end, ip_submask))
            {
                Utility.DispMessage(this, "E0320");
                txt_pnl9_To1.Select();
                return;
            }

            //配布範囲【開始】＜【終了】のチェック
            if (!Utility.CheckLeaseIpOrder(dhcp_start, dhcp_end))
            {
                // Order is checked last, once both ends are known to sit in the same subnet.
                Utility.DispMessage(this, "E0320");
                // An order failure focuses the start group, because CheckLeaseIpOrder receives
                // both ends and reports only pass or fail.
                txt_pnl9_From1.Select();
                return;
            }

            //Wifi、USBケーブル接続のチェック
            if (!CheckLinkTypeDrcSet(0))
            {
                // A false result ends the click with nothing sent and no wait thread started.
                return;
            }

            //スレッド処理待ち表示
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT02;
            // EndFlg is cleared under syncObject before the thread starts. It is set under the
            // same lock before each TrdWait.
            Common.UnderExecCancel = false;
            // The same syncObject guards each write to EndFlg in this method.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            // The returned thread is kept in Trd so it can be handed to TrdWait later. From here
            // on, every exit path sets EndFlg and calls TrdWait before returning.
            Trd = TrdStart();   // 待ち合わせスレッド起動

            // ConnectErr is still set from an earlier click that ended with result 90 or 20. In
            // that case this click asks the config file for a scanner response before sending
            // anything.
            if (Common.ConnectErr)
            {
                //設定ファイルにスキャンナ応答が有るか？
                retChk = ScannerAccess.Scn_Possession_ConfigFile();
                // Zero from the config-file query leads on to the scanner-change check. A non-zero
                // code skips both that check and the send.
                if (retChk == 0)
                {
                    //スキャナの変更がされているか？
                    Common.ReConExec = true;
                    // ConnectErr is cleared as soon as the query succeeds, before the send result
                    // is known. A failed send with code 90 or 20 sets it again below.
                    Common.ConnectErr = false;
                    // Matching MacAddr and MacAddrBk clears ReConExec, and the send goes ahead
                    // with the wait thread still running.
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            // The wait thread is stopped before CheckChangeScanner may show a
                            // message. If that returns false, the send still goes ahead.
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(Trd);
                        // Trd is cleared after this wait. On the path where CheckChangeScanner
                        // returns false and the send follows, the TrdWait call after the send is
                        // handed null.
                        Trd = null;

                        if (CheckChangeScanner())
                        {
                            // Abort tells the caller that the scanner has changed. FormClosing
                            // returns early for Abort without prompting.
                            DialogResult = DialogResult.Abort;
                            return;
                        }
                    }
                }
            }
            // A non-zero result from the config-file check skips the send, and that code is shown
            // below as the error.
            if (retChk == 0)
            {
                //スキャナへ送信
                retChk = ScannerAccess.Scn_Ap_Ip_Setting(ip_address, ip_submask, dhcp, lease, dhcp_start, dhcp_end);

                // This runs after every send, whether it succeeded or failed.
                Utility.SetReconnection();

                //スキャナの変更なしでネットワークアドレスが変更が成功し、かつWifiを使用している場合
                if (!Common.ReConExec && retChk == 0 && (Common.LinkType == (int)Common.LinkMode.Usb))
                {
                    // This runs only after a successful send with no reconnection over link type
                    // 1. A non-zero code here replaces retChk, and zero leaves the send result as
                    // it was.
                    retSts = ScannerAccess.Scn_Ap_System_Info();
                    if (retSts != 0)
                    {
                        retChk = retSts;
                    }
                }
            }
            // The wait thread is stopped before any result message or close, so the messages below
            // come after it has ended.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            // This waits on the thread started before the send whenever the scanner-change branch
            // did not already stop it.
            TrdWait(Trd);
            Trd = null;

            // This is checked ahead of retChk. When it returns true the dialog closes with OK and
            // no error is shown, even if the send failed.
            if (CheckLinkTypeWifiExec(0))
            {
                // OK here ends the dialog before retChk is looked at, so ConnectErr keeps whatever
                // value it had.
                DialogResult = DialogResult.OK;
                return;
            }

            if (CheckChangeScanner())
            {
                // On a scanner change, Abort takes priority over any send error, so no error-code
                // message is shown in that case.
                DialogResult = DialogResult.Abort;
                return;
            }

            // A non-zero code is shown through DispMessage, and the dialog stays open for another
            // try.
            if(retChk != 0)
            {
                // エラーメッセージ出力
                Utility.DispMessage(this, retChk);
                // Only these two codes set ConnectErr, which makes the next click query the
                // scanner first. Other errors leave ConnectErr unchanged.
                if (retChk == 90 || retChk == 20)   // 通信失敗、ファイルエラー
                {
                    Common.ConnectErr = true;
                }

            }
            else
            {
                // Success clears ConnectErr. DialogResult OK closes the dialog, and FormClosing
                // then returns early without prompting.
                Common.ConnectErr = false;
                // PC 側の保存するフラグ
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 「キャンセル」ボタンをクリックしたときのイベントを発生させます。
        /// </summary>
        /// <param name="sender">このイベントを発生させたオブジェクト</param>
        /// <param name="e">このイベントに含まれる情報</param>
        private void btn_pnl9_Cancel_Click(System.Object sender, System.EventArgs e)
        {
            // Pressing Esc also comes here, because this button is the form's CancelButton.
            Utility.writeTraceLog("DirectIpSetForm", "Cancel");
            // This only sets the flag. The button's DialogResult of Cancel closes the form, and
            // FormClosing reads the flag to decide whether to prompt.
            cancelBtn = true;
        }

        /// <summary>
        /// 「？」ボタンをクリックしたときのイベントを発生させます。
        /// </summary>
        /// <param name="sender">このイベントを発生させたオブジェクト</param>
        /// <param name="e">このイベントに含まれる情報</param>
        private void pic_pnl9_Help_Click(System.Object sender, System.EventArgs e)
        {
            // The picture box, the link label and F1 in WndProc all open the same help page for
            // helpId.
            Utility.writeTraceLog("DirectIpSetForm", "HelpIcon");
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// リンクラベルをクリックしたときのイベントを発生させます。
        /// </summary>
        /// <param name="sender">このイベントを発生させたオブジェクト</param>
        /// <param name="e">このイベントに含まれる情報</param>
        private void lbl_pnl9_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("DirectIpSetForm", "Help");
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// This runs whenever Checked changes, both when the user clicks the box and when Load sets
        /// it to true. It only changes Enabled.
        /// </summary>
        private void chk_pnl9_Dhcp_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("DirectIpSetForm", "DhcpChk");

            // Toggling enables or disables the same lease and range controls that Load disables
            // when DHCP is off. Their text is kept either way.
            if (chk_pnl9_Dhcp.Checked)
            {
                //Guide8
                lbl_pnl9_LeaseTitle.Enabled = true;
                txt_pnl9_Lease.Enabled = true;
                lbl_pnl9_HoursTitle.Enabled = true;

                //Guide9
                lbl_pnl9_RangeTitle.Enabled = true;
                // Disabling a panel also disables every box inside it, so the four range start
                // boxes follow pnl_pnl9_From without being set one by one.
                pnl_pnl9_From.Enabled = true;

                //Guide10
                lbl_pnl9_FromTo.Enabled = true;
                pnl_pnl9_To.Enabled = true;
            }
            else
            {
                //Guide8
                lbl_pnl9_LeaseTitle.Enabled = false;
                txt_pnl9_Lease.Enabled = false;
                lbl_pnl9_HoursTitle.Enabled = false;

                //Guide9
                lbl_pnl9_RangeTitle.Enabled = false;
                // The range end boxes inside pnl_pnl9_To are disabled along with their panel in
                // the same way.
                pnl_pnl9_From.Enabled = false;

                //Guide10
                lbl_pnl9_FromTo.Enabled = false;
                pnl_pnl9_To.Enabled = false;

            }
        }

        #region イベントハンドラによる入力検証

        #region IPアドレス検証(IPAddress)
        /// <summary>
        /// A period ends the first octet: Handled keeps it out of the box and focus jumps to IP2.
        /// IsNumChar then runs for every key, the period included.
        /// </summary>
        private void txt_pnl9_IP1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                //キーイベントのキャンセル
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_IP2.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// The same pattern applies here: a period moves focus from IP2 to IP3.
        /// </summary>
        private void txt_pnl9_IP2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                //キーイベントのキャンセル
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_IP3.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// A period moves focus from IP3 to IP4.
        /// </summary>
        private void txt_pnl9_IP3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                //キーイベントのキャンセル
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_IP4.Focus();
            }
            Utility.IsNumChar(e);
        }
        private void txt_pnl9_IP4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The last IP box jumps to the first subnet box.
            if (e.KeyChar == PERIOD)
            {
                //キーイベントのキャンセル
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_SN1.Focus();
            }
            Utility.IsNumChar(e);
        }

        #endregion


        #region サブネットマスク検証(SubNetMask)
        /// <summary>
        /// The subnet boxes repeat the period jump, from SN1 to SN2 and on to SN4.
        /// </summary>
        private void txt_pnl9_SN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_SN2.Focus();
            }
            Utility.IsNumChar(e);
        }

        private void txt_pnl9_SN2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_SN3.Focus();
            }
            Utility.IsNumChar(e);
        }

        private void txt_pnl9_SN3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_SN4.Focus();
            }
            Utility.IsNumChar(e);
        }
        private void txt_pnl9_SN4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the last subnet box, a period is swallowed and focus does not move.
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
            }
            Utility.IsNumChar(e);
        }

        #endregion

        #region DHCP配布範囲【開始】検証(DhcpRangeStart)
        /// <summary>
        /// The range start boxes chain From1 to From4 in the same way.
        /// </summary>
        private void txt_pnl9_From1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_From2.Focus();
            }
            Utility.IsNumChar(e);
        }
        private void txt_pnl9_From2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_From3.Focus();
            }
            Utility.IsNumChar(e);
        }
        private void txt_pnl9_From3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_From4.Focus();
            }
            Utility.IsNumChar(e);
        }

        private void txt_pnl9_From4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The last start box jumps to the first end box.
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_To1.Focus();
            }
            Utility.IsNumChar(e);
        }
        #endregion

        #region DHCP配布範囲【終了】検証(DhcpRangeEnd)
        /// <summary>
        /// The range end boxes chain To1 to To4 in the same way.
        /// </summary>
        private void txt_pnl9_To1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_To2.Focus();
            }
            Utility.IsNumChar(e);
        }

        private void txt_pnl9_To2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_To3.Focus();
            }
            Utility.IsNumChar(e);
        }

        private void txt_pnl9_To3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                //次のテキストボックスへ移動
                txt_pnl9_To4.Focus();
            }
            Utility.IsNumChar(e);
        }

        private void txt_pnl9_To4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                // In the last end box, a period is only swallowed.
                e.Handled = true;
            }
            Utility.IsNumChar(e);
        }
        #endregion

        #region DHCPリース時間検証(LeaseTime)
        private void txt_pnl9_Lease_KeyPress(object sender, KeyPressEventArgs e)
        {
            // There is no period jump here, because the lease is a single number.
            Utility.IsNumChar(e);
        }
        #endregion
        #endregion
        
        #region スキャナ変更チェック
        /// <summary>
        /// スキャナの変更チェック
        /// </summary>
        private bool CheckChangeScanner()
        {
            // 0 means no change and returns false. 3 and 2 each show their own message, and any
            // other non-zero value returns true with no message.
            int iRet = Utility.CheckReconnection();
            // CheckReconnection is the only input. This method adds the messages and the repaint
            // on top of its code.
            if (iRet == 0)
            {
                return false;
            }
            else if (iRet == 3)
            {
                // C0155 is shown for code 3 and C0139 for code 2. Both return true, which the Next
                // handler turns into DialogResult Abort.
                Utility.DispMessage(this, "C0155");
                // This repaints the form once the message box has closed over it.
                this.Refresh();                
            }
            else if (iRet == 2)
            {
                Utility.DispMessage(this, "C0139");
                this.Refresh();
            }
            return true;
        }
        #endregion

        #region Windows メッセージプロシージャのオーバーライド
        /// <summary>
        /// ヘルプ要求（F1）キーのイベントを発生させます。
        /// </summary>
        /// <param name="m">Windows メッセージ</param>
        protected override void WndProc(ref Message m)
        {
            // F1 is consumed here and never reaches base.WndProc, so the HelpRequested event is
            // not raised for this form.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(this.helpId);
                return;
            }
            // WM_DESTROY is recorded here and still handed on to base.WndProc below, so the window
            // is torn down as usual.
            if (m.Msg == WM_DESTROY)
            {
                this.wmClose = true;
            }
            base.WndProc(ref m);
        }
        #endregion

        #region アプリケーション例外イベントハンドラ
        /// <summary>
        /// Windows Forms 上でスローされた、アプリケーションが応答しない、未処理の例外に対応します。
        /// </summary>
        /// <param name="sender">このイベントを発生させたオブジェクト</param>
        /// <param name="e">例外情報を含むオブジェクト</param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Having a ThreadException handler keeps Windows Forms from showing its own exception
            // dialog. After logging, the message loop carries on.
            String exception = e.GetType().FullName + ":" + e.Exception.ToString();
            // The logged prefix is the full type name of the event args object, not of the
            // exception. The exception's ToString that follows adds its own type, message and
            // stack trace.
            Utility.writeErrorLog("DirectIpSetForm", exception);
        }
        #endregion

        #region ドメイン例外イベントハンドラ
        /// <summary>
        /// アプリケーションが未処理である場合のイベントハンドラ
        /// アプリケーションからスローされた、アプリケーションが応答しない、未処理の例外に対応します。
        /// </summary>
        /// <param name="sender">このイベントを発生させたオブジェクト</param>
        /// <param name="e">例外情報を含むオブジェクト</param>
        private static void DirectIpSetForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so a fixed text is logged in that case.
            // Logging here does not stop the process from ending.
            Exception exception = e.ExceptionObject as Exception;
            if (exception != null)
            {
                // Only the type name and the message are logged here, without the stack trace that
                // the thread-exception handler writes.
                String message = exception.GetType().FullName + ":" + exception.Message;
                Utility.writeErrorLog("DirectIpSetForm", message);
            }
            else
            {
                Utility.writeErrorLog("DirectIpSetForm", "UnhandledException");
            }
        }
        #endregion

        #region フォーム閉じる処理
        /// <summary>
        /// フォームを閉じる時の処理
        /// </summary>
        private void DirectIpSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for shutdown, owner closing, the task manager and similar reasons pass
            // through with no prompt. Only None and UserClosing go on to the checks below.
            if (e.CloseReason != CloseReason.None && e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            // A Cancel button click closes the form with CloseReason.None, and its Click handler
            // has already set cancelBtn by then. Any other close with reason None skips the prompt
            // here, such as the one that follows setting DialogResult in the Next handler.
            if (e.CloseReason == CloseReason.None && !cancelBtn)
            {
                //キャンセルボタン以外でフォームが閉じられる場合は処理をキャンセル
                return;
            }
            // wmClose is set when WndProc sees WM_DESTROY. Once it is set, no prompt is shown.
            if (this.wmClose)
            {
                //ﾀｽｸﾊﾞｰ等からClose()が呼ばれた場合は処理をキャンセル
                return;
            }
            // Next sets OK or Abort once its work is done, so a close with either result skips the
            // confirmation.
            if(DialogResult==DialogResult.OK || DialogResult==DialogResult.Abort)
            {
                return;
            }

            // Only a Cancel result from this Yes/No message keeps the dialog open. Any other
            // result lets the close go ahead.
            DialogResult dialogResult = Utility.DispMessage(SystemIcons.Warning, Properties.Resources.IDS_MSG_NML_10, MessageForm.BtnType.YesNo, "", this);
            // The prompt shows resource text IDS_MSG_NML_10 with Yes and No buttons and the
            // warning icon. Its result is compared to Cancel, not to No.
            if (dialogResult == DialogResult.Cancel)
            {
                // e.Cancel keeps the form open even though the Cancel button's DialogResult
                // started the close.
                e.Cancel = true;
                // This is cleared so that a later close with reason None prompts again only after
                // another Cancel click.
                cancelBtn = false;
            }
        }
        #endregion

        #region 後始末する処理
        /// <summary>
        /// 使用されているすべてのリソースを破棄して、処理を終了します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check keeps Dispose from
            // calling into an unset field.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the controls themselves, including every box and panel
            // declared below.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Windows フォーム デザイナで生成されたコードを専用するメソッド
        /// メソッドの内容はコード エディタで編集しないでください。編集すると正常に動作しない不具合があります。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectIpSetForm));
            this.pnlStatus9 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl9_Status1 = new System.Windows.Forms.Label();
            this.pnlWizard9 = new System.Windows.Forms.Panel();
            this.pnlHelp9 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl9_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl9_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl9 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_pnl9_SN = new System.Windows.Forms.Panel();
            this.txt_pnl9_SN4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_SN3 = new System.Windows.Forms.Label();
            this.txt_pnl9_SN3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_SN2 = new System.Windows.Forms.Label();
            this.txt_pnl9_SN2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_SN1 = new System.Windows.Forms.Label();
            this.txt_pnl9_SN1 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl9_IPTitle = new System.Windows.Forms.Label();
            this.lbl_pnl9_SubnetTitle = new System.Windows.Forms.Label();
            this.pnl_pnl9_IP = new System.Windows.Forms.Panel();
            this.txt_pnl9_IP4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP3 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP2 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP1 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP1 = new System.Windows.Forms.TextBox();
            this.grpBox_pnl9_Dhcp = new System.Windows.Forms.GroupBox();
            this.tblpnl_pnl9_Dhcp = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_pnl9_To = new System.Windows.Forms.Panel();
            this.txt_pnl9_To4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_To3 = new System.Windows.Forms.Label();
            this.txt_pnl9_To3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_To2 = new System.Windows.Forms.Label();
            this.txt_pnl9_To2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_To1 = new System.Windows.Forms.Label();
            this.txt_pnl9_To1 = new System.Windows.Forms.TextBox();
            this.pnl_pnl9_From = new System.Windows.Forms.Panel();
            this.txt_pnl9_From4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_From3 = new System.Windows.Forms.Label();
            this.txt_pnl9_From3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_From2 = new System.Windows.Forms.Label();
            this.txt_pnl9_From2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_From1 = new System.Windows.Forms.Label();
            this.txt_pnl9_From1 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_RangeTitle = new System.Windows.Forms.Label();
            this.lbl_pnl9_LeaseTitle = new System.Windows.Forms.Label();
            this.txt_pnl9_Lease = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_HoursTitle = new System.Windows.Forms.Label();
            this.lbl_pnl9_FromTo = new System.Windows.Forms.Label();
            this.chk_pnl9_Dhcp = new System.Windows.Forms.CheckBox();
            this.pnl_pnl9_Control = new System.Windows.Forms.Panel();
            this.btn_pnl9_Next = new System.Windows.Forms.Button();
            this.btn_pnl9_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SeqTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChnlTable)).BeginInit();
            this.pnlStatus9.SuspendLayout();
            this.pnlWizard9.SuspendLayout();
            this.pnlHelp9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Help)).BeginInit();
            this.tblpnl_pnl9.SuspendLayout();
            this.pnl_pnl9_SN.SuspendLayout();
            this.pnl_pnl9_IP.SuspendLayout();
            this.grpBox_pnl9_Dhcp.SuspendLayout();
            this.tblpnl_pnl9_Dhcp.SuspendLayout();
            this.pnl_pnl9_To.SuspendLayout();
            this.pnl_pnl9_From.SuspendLayout();
            this.pnl_pnl9_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStatus9
            // 
            this.pnlStatus9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus9, "pnlStatus9");
            this.pnlStatus9.Controls.Add(this.lbl_pnl9_Status1, 0, 0);
            this.pnlStatus9.Name = "pnlStatus9";
            // 
            // lbl_pnl9_Status1
            // 
            this.lbl_pnl9_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl9_Status1, "lbl_pnl9_Status1");
            this.lbl_pnl9_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl9_Status1.Name = "lbl_pnl9_Status1";
            // 
            // pnlWizard9
            // 
            this.pnlWizard9.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard9.Controls.Add(this.pnlHelp9);
            this.pnlWizard9.Controls.Add(this.tblpnl_pnl9);
            this.pnlWizard9.Controls.Add(this.pnl_pnl9_Control);
            resources.ApplyResources(this.pnlWizard9, "pnlWizard9");
            this.pnlWizard9.Name = "pnlWizard9";
            // 
            // pnlHelp9
            // 
            this.pnlHelp9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp9, "pnlHelp9");
            this.pnlHelp9.Controls.Add(this.pic_pnl9_Help, 0, 0);
            this.pnlHelp9.Controls.Add(this.lbl_pnl9_Help, 1, 0);
            this.pnlHelp9.Name = "pnlHelp9";
            // 
            // pic_pnl9_Help
            // 
            resources.ApplyResources(this.pic_pnl9_Help, "pic_pnl9_Help");
            this.pic_pnl9_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl9_Help.Name = "pic_pnl9_Help";
            this.pic_pnl9_Help.TabStop = false;
            this.pic_pnl9_Help.Click += new System.EventHandler(this.pic_pnl9_Help_Click);
            // 
            // lbl_pnl9_Help
            // 
            resources.ApplyResources(this.lbl_pnl9_Help, "lbl_pnl9_Help");
            this.lbl_pnl9_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl9_Help.Name = "lbl_pnl9_Help";
            this.lbl_pnl9_Help.TabStop = true;
            this.lbl_pnl9_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl9_Help_LinkClicked);
            // 
            // tblpnl_pnl9
            // 
            this.tblpnl_pnl9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl9, "tblpnl_pnl9");
            this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_SN, 2, 2);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_Guide1, 0, 0);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_IPTitle, 1, 1);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_SubnetTitle, 1, 2);
            this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_IP, 2, 1);
            this.tblpnl_pnl9.Controls.Add(this.grpBox_pnl9_Dhcp, 1, 4);
            this.tblpnl_pnl9.Name = "tblpnl_pnl9";
            // 
            // pnl_pnl9_SN
            // 
            this.pnl_pnl9_SN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN4);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN3);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN3);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN2);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN2);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN1);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN1);
            resources.ApplyResources(this.pnl_pnl9_SN, "pnl_pnl9_SN");
            this.pnl_pnl9_SN.Name = "pnl_pnl9_SN";
            // 
            // txt_pnl9_SN4
            // 
            this.txt_pnl9_SN4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_SN4, "txt_pnl9_SN4");
            this.txt_pnl9_SN4.Name = "txt_pnl9_SN4";
            this.txt_pnl9_SN4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN4_KeyPress);
            // 
            // lbl_pnl9_SN3
            // 
            resources.ApplyResources(this.lbl_pnl9_SN3, "lbl_pnl9_SN3");
            this.lbl_pnl9_SN3.Name = "lbl_pnl9_SN3";
            // 
            // txt_pnl9_SN3
            // 
            this.txt_pnl9_SN3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_SN3, "txt_pnl9_SN3");
            this.txt_pnl9_SN3.Name = "txt_pnl9_SN3";
            this.txt_pnl9_SN3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN3_KeyPress);
            // 
            // lbl_pnl9_SN2
            // 
            resources.ApplyResources(this.lbl_pnl9_SN2, "lbl_pnl9_SN2");
            this.lbl_pnl9_SN2.Name = "lbl_pnl9_SN2";
            // 
            // txt_pnl9_SN2
            // 
            this.txt_pnl9_SN2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_SN2, "txt_pnl9_SN2");
            this.txt_pnl9_SN2.Name = "txt_pnl9_SN2";
            this.txt_pnl9_SN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN2_KeyPress);
            // 
            // lbl_pnl9_SN1
            // 
            resources.ApplyResources(this.lbl_pnl9_SN1, "lbl_pnl9_SN1");
            this.lbl_pnl9_SN1.Name = "lbl_pnl9_SN1";
            // 
            // txt_pnl9_SN1
            // 
            this.txt_pnl9_SN1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_SN1, "txt_pnl9_SN1");
            this.txt_pnl9_SN1.Name = "txt_pnl9_SN1";
            this.txt_pnl9_SN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN1_KeyPress);
            // 
            // lbl_pnl9_Guide1
            // 
            this.lbl_pnl9_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl9.SetColumnSpan(this.lbl_pnl9_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl9_Guide1, "lbl_pnl9_Guide1");
            this.lbl_pnl9_Guide1.Name = "lbl_pnl9_Guide1";
            // 
            // lbl_pnl9_IPTitle
            // 
            resources.ApplyResources(this.lbl_pnl9_IPTitle, "lbl_pnl9_IPTitle");
            this.lbl_pnl9_IPTitle.Name = "lbl_pnl9_IPTitle";
            // 
            // lbl_pnl9_SubnetTitle
            // 
            resources.ApplyResources(this.lbl_pnl9_SubnetTitle, "lbl_pnl9_SubnetTitle");
            this.lbl_pnl9_SubnetTitle.Name = "lbl_pnl9_SubnetTitle";
            // 
            // pnl_pnl9_IP
            // 
            this.pnl_pnl9_IP.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl9_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP4);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP3);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP3);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP2);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP2);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP1);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP1);
            resources.ApplyResources(this.pnl_pnl9_IP, "pnl_pnl9_IP");
            this.pnl_pnl9_IP.Name = "pnl_pnl9_IP";
            // 
            // txt_pnl9_IP4
            // 
            this.txt_pnl9_IP4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP4, "txt_pnl9_IP4");
            this.txt_pnl9_IP4.Name = "txt_pnl9_IP4";
            this.txt_pnl9_IP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP4_KeyPress);
            // 
            // lbl_pnl9_IP3
            // 
            resources.ApplyResources(this.lbl_pnl9_IP3, "lbl_pnl9_IP3");
            this.lbl_pnl9_IP3.Name = "lbl_pnl9_IP3";
            // 
            // txt_pnl9_IP3
            // 
            this.txt_pnl9_IP3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP3, "txt_pnl9_IP3");
            this.txt_pnl9_IP3.Name = "txt_pnl9_IP3";
            this.txt_pnl9_IP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP3_KeyPress);
            // 
            // lbl_pnl9_IP2
            // 
            resources.ApplyResources(this.lbl_pnl9_IP2, "lbl_pnl9_IP2");
            this.lbl_pnl9_IP2.Name = "lbl_pnl9_IP2";
            // 
            // txt_pnl9_IP2
            // 
            this.txt_pnl9_IP2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP2, "txt_pnl9_IP2");
            this.txt_pnl9_IP2.Name = "txt_pnl9_IP2";
            this.txt_pnl9_IP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP2_KeyPress);
            // 
            // lbl_pnl9_IP1
            // 
            resources.ApplyResources(this.lbl_pnl9_IP1, "lbl_pnl9_IP1");
            this.lbl_pnl9_IP1.Name = "lbl_pnl9_IP1";
            // 
            // txt_pnl9_IP1
            // 
            this.txt_pnl9_IP1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP1, "txt_pnl9_IP1");
            this.txt_pnl9_IP1.Name = "txt_pnl9_IP1";
            this.txt_pnl9_IP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP1_KeyPress);
            // 
            // grpBox_pnl9_Dhcp
            // 
            this.tblpnl_pnl9.SetColumnSpan(this.grpBox_pnl9_Dhcp, 3);
            this.grpBox_pnl9_Dhcp.Controls.Add(this.tblpnl_pnl9_Dhcp);
            this.grpBox_pnl9_Dhcp.Controls.Add(this.chk_pnl9_Dhcp);
            resources.ApplyResources(this.grpBox_pnl9_Dhcp, "grpBox_pnl9_Dhcp");
            this.grpBox_pnl9_Dhcp.Name = "grpBox_pnl9_Dhcp";
            this.grpBox_pnl9_Dhcp.TabStop = false;
            // 
            // tblpnl_pnl9_Dhcp
            // 
            resources.ApplyResources(this.tblpnl_pnl9_Dhcp, "tblpnl_pnl9_Dhcp");
            this.tblpnl_pnl9_Dhcp.Controls.Add(this.pnl_pnl9_To, 4, 2);
            this.tblpnl_pnl9_Dhcp.Controls.Add(this.pnl_pnl9_From, 1, 2);
            this.tblpnl_pnl9_Dhcp.Controls.Add(this.lbl_pnl9_RangeTitle, 1, 1);
            this.tblpnl_pnl9_Dhcp.Controls.Add(this.lbl_pnl9_LeaseTitle, 1, 0);
            this.tblpnl_pnl9_Dhcp.Controls.Add(this.txt_pnl9_Lease, 3, 0);
            this.tblpnl_pnl9_Dhcp.Controls.Add(this.lbl_pnl9_HoursTitle, 5, 0);
            this.tblpnl_pnl9_Dhcp.Controls.Add(this.lbl_pnl9_FromTo, 3, 2);
            this.tblpnl_pnl9_Dhcp.Name = "tblpnl_pnl9_Dhcp";
            // 
            // pnl_pnl9_To
            // 
            this.pnl_pnl9_To.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblpnl_pnl9_Dhcp.SetColumnSpan(this.pnl_pnl9_To, 2);
            this.pnl_pnl9_To.Controls.Add(this.txt_pnl9_To4);
            this.pnl_pnl9_To.Controls.Add(this.lbl_pnl9_To3);
            this.pnl_pnl9_To.Controls.Add(this.txt_pnl9_To3);
            this.pnl_pnl9_To.Controls.Add(this.lbl_pnl9_To2);
            this.pnl_pnl9_To.Controls.Add(this.txt_pnl9_To2);
            this.pnl_pnl9_To.Controls.Add(this.lbl_pnl9_To1);
            this.pnl_pnl9_To.Controls.Add(this.txt_pnl9_To1);
            resources.ApplyResources(this.pnl_pnl9_To, "pnl_pnl9_To");
            this.pnl_pnl9_To.Name = "pnl_pnl9_To";
            // 
            // txt_pnl9_To4
            // 
            this.txt_pnl9_To4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_To4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_To4, "txt_pnl9_To4");
            this.txt_pnl9_To4.Name = "txt_pnl9_To4";
            this.txt_pnl9_To4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_To4_KeyPress);
            // 
            // lbl_pnl9_To3
            // 
            resources.ApplyResources(this.lbl_pnl9_To3, "lbl_pnl9_To3");
            this.lbl_pnl9_To3.Name = "lbl_pnl9_To3";
            // 
            // txt_pnl9_To3
            // 
            this.txt_pnl9_To3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_To3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_To3, "txt_pnl9_To3");
            this.txt_pnl9_To3.Name = "txt_pnl9_To3";
            this.txt_pnl9_To3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_To3_KeyPress);
            // 
            // lbl_pnl9_To2
            // 
            resources.ApplyResources(this.lbl_pnl9_To2, "lbl_pnl9_To2");
            this.lbl_pnl9_To2.Name = "lbl_pnl9_To2";
            // 
            // txt_pnl9_To2
            // 
            this.txt_pnl9_To2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_To2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_To2, "txt_pnl9_To2");
            this.txt_pnl9_To2.Name = "txt_pnl9_To2";
            this.txt_pnl9_To2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_To2_KeyPress);
            // 
            // lbl_pnl9_To1
            // 
            resources.ApplyResources(this.lbl_pnl9_To1, "lbl_pnl9_To1");
            this.lbl_pnl9_To1.Name = "lbl_pnl9_To1";
            // 
            // txt_pnl9_To1
            // 
            this.txt_pnl9_To1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_To1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_To1, "txt_pnl9_To1");
            this.txt_pnl9_To1.Name = "txt_pnl9_To1";
            this.txt_pnl9_To1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_To1_KeyPress);
            // 
            // pnl_pnl9_From
            // 
            this.pnl_pnl9_From.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblpnl_pnl9_Dhcp.SetColumnSpan(this.pnl_pnl9_From, 2);
            this.pnl_pnl9_From.Controls.Add(this.txt_pnl9_From4);
            this.pnl_pnl9_From.Controls.Add(this.lbl_pnl9_From3);
            this.pnl_pnl9_From.Controls.Add(this.txt_pnl9_From3);
            this.pnl_pnl9_From.Controls.Add(this.lbl_pnl9_From2);
            this.pnl_pnl9_From.Controls.Add(this.txt_pnl9_From2);
            this.pnl_pnl9_From.Controls.Add(this.lbl_pnl9_From1);
            this.pnl_pnl9_From.Controls.Add(this.txt_pnl9_From1);
            resources.ApplyResources(this.pnl_pnl9_From, "pnl_pnl9_From");
            this.pnl_pnl9_From.Name = "pnl_pnl9_From";
            // 
            // txt_pnl9_From4
            // 
            this.txt_pnl9_From4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_From4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_From4, "txt_pnl9_From4");
            this.txt_pnl9_From4.Name = "txt_pnl9_From4";
            this.txt_pnl9_From4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_From4_KeyPress);
            // 
            // lbl_pnl9_From3
            // 
            resources.ApplyResources(this.lbl_pnl9_From3, "lbl_pnl9_From3");
            this.lbl_pnl9_From3.Name = "lbl_pnl9_From3";
            // 
            // txt_pnl9_From3
            // 
            this.txt_pnl9_From3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_From3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_From3, "txt_pnl9_From3");
            this.txt_pnl9_From3.Name = "txt_pnl9_From3";
            this.txt_pnl9_From3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_From3_KeyPress);
            // 
            // lbl_pnl9_From2
            // 
            resources.ApplyResources(this.lbl_pnl9_From2, "lbl_pnl9_From2");
            this.lbl_pnl9_From2.Name = "lbl_pnl9_From2";
            // 
            // txt_pnl9_From2
            // 
            this.txt_pnl9_From2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_From2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_From2, "txt_pnl9_From2");
            this.txt_pnl9_From2.Name = "txt_pnl9_From2";
            this.txt_pnl9_From2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_From2_KeyPress);
            // 
            // lbl_pnl9_From1
            // 
            resources.ApplyResources(this.lbl_pnl9_From1, "lbl_pnl9_From1");
            this.lbl_pnl9_From1.Name = "lbl_pnl9_From1";
            // 
            // txt_pnl9_From1
            // 
            this.txt_pnl9_From1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_From1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_From1, "txt_pnl9_From1");
            this.txt_pnl9_From1.Name = "txt_pnl9_From1";
            this.txt_pnl9_From1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_From1_KeyPress);
            // 
            // lbl_pnl9_RangeTitle
            // 
            resources.ApplyResources(this.lbl_pnl9_RangeTitle, "lbl_pnl9_RangeTitle");
            this.lbl_pnl9_RangeTitle.Name = "lbl_pnl9_RangeTitle";
            // 
            // lbl_pnl9_LeaseTitle
            // 
            resources.ApplyResources(this.lbl_pnl9_LeaseTitle, "lbl_pnl9_LeaseTitle");
            this.tblpnl_pnl9_Dhcp.SetColumnSpan(this.lbl_pnl9_LeaseTitle, 2);
            this.lbl_pnl9_LeaseTitle.Name = "lbl_pnl9_LeaseTitle";
            // 
            // txt_pnl9_Lease
            // 
            this.tblpnl_pnl9_Dhcp.SetColumnSpan(this.txt_pnl9_Lease, 2);
            resources.ApplyResources(this.txt_pnl9_Lease, "txt_pnl9_Lease");
            this.txt_pnl9_Lease.Name = "txt_pnl9_Lease";
            this.txt_pnl9_Lease.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_Lease_KeyPress);
            // 
            // lbl_pnl9_HoursTitle
            // 
            resources.ApplyResources(this.lbl_pnl9_HoursTitle, "lbl_pnl9_HoursTitle");
            this.lbl_pnl9_HoursTitle.Name = "lbl_pnl9_HoursTitle";
            // 
            // lbl_pnl9_FromTo
            // 
            resources.ApplyResources(this.lbl_pnl9_FromTo, "lbl_pnl9_FromTo");
            this.lbl_pnl9_FromTo.Name = "lbl_pnl9_FromTo";
            // 
            // chk_pnl9_Dhcp
            // 
            resources.ApplyResources(this.chk_pnl9_Dhcp, "chk_pnl9_Dhcp");
            this.chk_pnl9_Dhcp.BackColor = System.Drawing.Color.White;
            this.chk_pnl9_Dhcp.Name = "chk_pnl9_Dhcp";
            this.chk_pnl9_Dhcp.UseVisualStyleBackColor = false;
            this.chk_pnl9_Dhcp.CheckedChanged += new System.EventHandler(this.chk_pnl9_Dhcp_CheckedChanged);
            // 
            // pnl_pnl9_Control
            // 
            this.pnl_pnl9_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl9_Control.Controls.Add(this.btn_pnl9_Next);
            this.pnl_pnl9_Control.Controls.Add(this.btn_pnl9_Cancel);
            resources.ApplyResources(this.pnl_pnl9_Control, "pnl_pnl9_Control");
            this.pnl_pnl9_Control.Name = "pnl_pnl9_Control";
            // 
            // btn_pnl9_Next
            // 
            this.btn_pnl9_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl9_Next, "btn_pnl9_Next");
            this.btn_pnl9_Next.Name = "btn_pnl9_Next";
            this.btn_pnl9_Next.UseVisualStyleBackColor = false;
            this.btn_pnl9_Next.Click += new System.EventHandler(this.btn_pnl9_Next_Click);
            // 
            // btn_pnl9_Cancel
            // 
            this.btn_pnl9_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_pnl9_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_pnl9_Cancel, "btn_pnl9_Cancel");
            this.btn_pnl9_Cancel.Name = "btn_pnl9_Cancel";
            this.btn_pnl9_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl9_Cancel.Click += new System.EventHandler(this.btn_pnl9_Cancel_Click);
            // 
            // DirectIpSetForm
            // 
            this.AcceptButton = this.btn_pnl9_Next;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_pnl9_Cancel;
            this.Controls.Add(this.pnlWizard9);
            this.Controls.Add(this.pnlStatus9);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DirectIpSetForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DirectIpSetForm_FormClosing);
            this.Load += new System.EventHandler(this.DirectIpSetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SeqTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChnlTable)).EndInit();
            this.pnlStatus9.ResumeLayout(false);
            this.pnlWizard9.ResumeLayout(false);
            this.pnlHelp9.ResumeLayout(false);
            this.pnlHelp9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Help)).EndInit();
            this.tblpnl_pnl9.ResumeLayout(false);
            this.tblpnl_pnl9.PerformLayout();
            this.pnl_pnl9_SN.ResumeLayout(false);
            this.pnl_pnl9_SN.PerformLayout();
            this.pnl_pnl9_IP.ResumeLayout(false);
            this.pnl_pnl9_IP.PerformLayout();
            this.grpBox_pnl9_Dhcp.ResumeLayout(false);
            this.grpBox_pnl9_Dhcp.PerformLayout();
            this.tblpnl_pnl9_Dhcp.ResumeLayout(false);
            this.tblpnl_pnl9_Dhcp.PerformLayout();
            this.pnl_pnl9_To.ResumeLayout(false);
            this.pnl_pnl9_To.PerformLayout();
            this.pnl_pnl9_From.ResumeLayout(false);
            this.pnl_pnl9_From.PerformLayout();
            this.pnl_pnl9_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Declared for designer components but left null by InitializeComponent. Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel pnlStatus9;
        private System.Windows.Forms.Label lbl_pnl9_Status1;
        private System.Windows.Forms.Panel pnlWizard9;
        private System.Windows.Forms.TableLayoutPanel pnlHelp9;
        private System.Windows.Forms.PictureBox pic_pnl9_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl9_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl9;
        /// <summary>
        /// Parent of the four range start boxes. Load and CheckedChanged toggle its Enabled state
        /// instead of each box.
        /// </summary>
        private System.Windows.Forms.Panel pnl_pnl9_From;
        private System.Windows.Forms.TextBox txt_pnl9_From4;
        private System.Windows.Forms.Label lbl_pnl9_From3;
        private System.Windows.Forms.TextBox txt_pnl9_From3;
        private System.Windows.Forms.Label lbl_pnl9_From2;
        private System.Windows.Forms.TextBox txt_pnl9_From2;
        private System.Windows.Forms.Label lbl_pnl9_From1;
        private System.Windows.Forms.TextBox txt_pnl9_From1;
        private System.Windows.Forms.Panel pnl_pnl9_SN;
        private System.Windows.Forms.TextBox txt_pnl9_SN4;
        private System.Windows.Forms.Label lbl_pnl9_SN3;
        private System.Windows.Forms.TextBox txt_pnl9_SN3;
        private System.Windows.Forms.Label lbl_pnl9_SN2;
        private System.Windows.Forms.TextBox txt_pnl9_SN2;
        private System.Windows.Forms.Label lbl_pnl9_SN1;
        private System.Windows.Forms.TextBox txt_pnl9_SN1;
        private System.Windows.Forms.Label lbl_pnl9_Guide1;
        private System.Windows.Forms.Label lbl_pnl9_IPTitle;
        private System.Windows.Forms.Label lbl_pnl9_SubnetTitle;
        private System.Windows.Forms.Label lbl_pnl9_RangeTitle;
        private System.Windows.Forms.Panel pnl_pnl9_IP;
        private System.Windows.Forms.TextBox txt_pnl9_IP4;
        private System.Windows.Forms.Label lbl_pnl9_IP3;
        private System.Windows.Forms.TextBox txt_pnl9_IP3;
        private System.Windows.Forms.Label lbl_pnl9_IP2;
        private System.Windows.Forms.TextBox txt_pnl9_IP2;
        private System.Windows.Forms.Label lbl_pnl9_IP1;
        private System.Windows.Forms.TextBox txt_pnl9_IP1;
        private System.Windows.Forms.Panel pnl_pnl9_Control;
        /// <summary>
        /// This is the form's AcceptButton, so pressing Enter in any box runs the Next click and
        /// its full validation.
        /// </summary>
        private System.Windows.Forms.Button btn_pnl9_Next;
        /// <summary>
        /// This is the form's CancelButton, with DialogResult Cancel. A click or Esc runs the
        /// Cancel handler and then closes the dialog unless FormClosing cancels the close.
        /// </summary>
        private System.Windows.Forms.Button btn_pnl9_Cancel;
        private System.Windows.Forms.GroupBox grpBox_pnl9_Dhcp;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl9_Dhcp;
        /// <summary>
        /// Parent of the four range end boxes, toggled together with pnl_pnl9_From.
        /// </summary>
        private System.Windows.Forms.Panel pnl_pnl9_To;
        private System.Windows.Forms.TextBox txt_pnl9_To4;
        private System.Windows.Forms.Label lbl_pnl9_To3;
        private System.Windows.Forms.TextBox txt_pnl9_To3;
        private System.Windows.Forms.Label lbl_pnl9_To2;
        private System.Windows.Forms.TextBox txt_pnl9_To2;
        private System.Windows.Forms.Label lbl_pnl9_To1;
        private System.Windows.Forms.TextBox txt_pnl9_To1;
        private System.Windows.Forms.Label lbl_pnl9_LeaseTitle;
        /// <summary>
        /// The lease box. Its KeyPress handler lets IsNumChar filter keys, and IsLeaseTerm parses
        /// the text in the Next click.
        /// </summary>
        private System.Windows.Forms.TextBox txt_pnl9_Lease;
        private System.Windows.Forms.Label lbl_pnl9_HoursTitle;
        /// <summary>
        /// Its Checked state sets the dhcp value sent to the scanner and, through CheckedChanged,
        /// enables the lease and range controls.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_pnl9_Dhcp;
        private System.Windows.Forms.Label lbl_pnl9_FromTo;
        #endregion

        #region フォームの変数
        /// <summary>
        /// Joins the octet boxes into one address string in the Next handler.
        /// </summary>
        string CHA_PERIOD = PERIOD.ToString();
        /// <summary>
        /// Set in Load and passed to Utility.DispHelp by both help handlers and by the F1 path in
        /// WndProc.
        /// </summary>
        string helpId = string.Empty;
        #endregion
    }
}
