/*
 * A modal dialog for typing the scanner's access-point Wi-Fi settings directly and sending them to
 * the scanner. On load it fills the channel, security and encryption combo boxes from tables
 * prepared by the SetCombo helpers, then shows the current values held in Common. A change of
 * security swaps the encryption list, and a change of encryption enables or disables the key
 * fields. The Next button validates the input, asks for confirmations, runs a reader thread while
 * ScannerAccess applies the settings, stops the thread, and sets DialogResult. The cancelBtn and
 * wmClose flags tell FormClosing when to ask the user before closing.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using NorbeBex.Properties;

namespace NorbeBex
{
    public partial class DirectWifiSetForm : CommonForm
    {
        //ヘルプへのリンクをエラーコードで分岐させる用のインスタンス
        private String helpId = String.Empty;
        /// <summary>F1キー, ×ボタンでの終了用</summary>
        private const int WM_HELP = 0x0053;
        /// <summary>
        /// With WM_HELP, this is one of the two Windows messages intercepted in WndProc.
        /// </summary>
        private const int WM_DESTROY = 0x0002;
        /// <summary>
        /// Set only by the Cancel button. FormClosing uses it to tell a Cancel close from other
        /// closes with CloseReason.None, and clears it when the user declines to leave.
        /// </summary>
        private bool cancelBtn;
        /// <summary>
        /// Set when WM_DESTROY arrives. After that, FormClosing lets the form close without asking.
        /// </summary>
        private bool wmClose;

        /// <summary>
        /// Both exception handlers are static methods, so each subscription added here points at no
        /// form instance; each construction adds one more subscription.
        /// </summary>
        public DirectWifiSetForm()
        {
            //フォーム初期化
            InitializeComponent();

            //フォームを親フォームの中央に表示するように設定
            this.StartPosition = FormStartPosition.CenterParent;

            //アプリケーションでスローされていない例外が発生したときのハンドラを追加　1つのスレッドで実行
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            //処理できない例外が発生した時
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(DirectWifiSetForm_UnhandledException);
        }


        /// <summary>
        /// Load
        /// </summary>
        /// <remarks>
        /// 個別設定（直接入力）- Load
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private void DirectWifiSetForm_Load(object sender, EventArgs e)
        {
            //フォントの設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // The guide label gets its own font from the same helper, called with a different
            // second argument from the form font.
            this.lbl_pnl8_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            // The icon comes from the project resources.
            this.Icon = Resources.wifi_programicon;

            // Any exception while binding or restoring values is only logged, so the form still
            // opens with whatever was set before the failure, and the Activate and helpId steps
            // below still run.
            try
            {
                // チャンネルコンボデータ設定
                this.SetComboChannel();
                // The data source is set before the display and value members, and index 0 gives a
                // default that the stored value replaces further down.
                cmb_pnl8_Channel.DataSource = this.ChnlTable;
                cmb_pnl8_Channel.DisplayMember = "NAME";
                cmb_pnl8_Channel.ValueMember = "TYPE";
                cmb_pnl8_Channel.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb_pnl8_Channel.SelectedIndex = 0;

                // 認証コンボデータ設定
                this.SetComboSeqType2();
                // Binding this combo and choosing index 0 can raise
                // cmb_pnl8_Security_SelectedIndexChanged, which may replace the encryption combo's
                // list.
                cmb_pnl8_Security.DataSource = this.SeqTable;
                cmb_pnl8_Security.DisplayMember = "NAME";
                cmb_pnl8_Security.ValueMember = "TYPE";
                cmb_pnl8_Security.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb_pnl8_Security.SelectedIndex = 0;

                // 暗号化コンボデータ設定
                this.SetComboEncType();
                // EncTable6 is the same table the security handler picks for WPA2; the list is
                // replaced whenever the security selection changes.
                this.cmb_pnl8_Encryption.DataSource = this.EncTable6;
                this.cmb_pnl8_Encryption.DisplayMember = "NAME";
                this.cmb_pnl8_Encryption.ValueMember = "TYPE";
                this.cmb_pnl8_Encryption.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmb_pnl8_Encryption.SelectedIndex = 0;

                // 入力・表示設定
                txt_pnl8_SSID.Text = Common.Ap_SsId;
                // "0" maps to a checked box, and the Next button maps a checked box back to 0, so
                // the value keeps its meaning in both directions.
                if (Common.Ap_SsId_Notice == "0")
                {
                    // The checkbox has no handler, so this only sets the display.
                    chk_pnl8_SSID.Checked = true;
                }
                else
                {
                    // Unchecked corresponds to the value 1 that the Next button sends and that
                    // triggers the C0128 confirmation.
                    chk_pnl8_SSID.Checked = false;
                }

                // The stored channel is matched against the TYPE column bound as ValueMember.
                cmb_pnl8_Channel.SelectedValue = Common.Ap_Channel;
                // The order matters: setting the security value first raises the security handler,
                // which swaps the encryption list and resets its index, and only then is the
                // stored encryption value chosen in the new list.
                cmb_pnl8_Security.SelectedValue = Common.Ap_SeqType;
                // This assignment can raise cmb_pnl8_Encryption_SelectedValueChanged, which
                // enables or disables the key fields for the chosen value.
                cmb_pnl8_Encryption.SelectedValue = Common.Ap_EncType;
                // The key text is restored before the masking state below is applied.
                txt_pnl8_SecurityKey.Text = Common.Ap_SeqKey;
                // "0" maps to an unchecked box here, and the Next button maps unchecked back to 0.
                if (Common.Ap_SeqKey_Flg == "0")
                {
                    // The designer starts this box checked, so only this assignment changes its
                    // state and raises chk_pnl8_Decode_CheckedChanged, which masks the key.
                    chk_pnl8_Decode.Checked = false;
                }
                else
                {
                    // The box is already checked, so no event fires and the key stays unmasked.
                    chk_pnl8_Decode.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Only the exception's type name and message are logged.
                string strLogMsg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("DirectWifiSetForm_Load", strLogMsg);
            }

            // Activate brings the dialog to the front once loading is done.
            Activate();

            //ヘルプへのリンクをエラーコードで分岐
            helpId = "WST_DSP_70126";
        }

        #region コントロールイベント
        /// <summary>
        /// btn_pnl8_Next_Click
        /// </summary>
        /// <remarks>
        /// 個別設定（直接入力）- 次へボタンイベント
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private void btn_pnl8_Next_Click(object sender, EventArgs e)
        {
            // Every step up to the confirmation dialogs only reads controls, so a return before
            // the reader thread starts leaves the scanner untouched.
            Utility.writeTraceLog("DirectWifiSetForm", "Next");
            // It stays 0 unless the response check or a settings call returns a code; any nonzero
            // value ends in an error message at the end.
            int intRtn = 0;           // ■戻り値
            int intStaus = 0;         // ■ステータス
            string strApSsId = string.Empty;    //SSID
            int intApNotice;          // ■SSID可視状態
            int intApChannel;         // ■AP Channel
            string strApSeqType;      // ■AP 認証方式
            string strApEncType;      // ■AP 暗号方式
            string strApSeqKey = string.Empty;  // ■AP セキュリティキー
            int intApSeqKeyFlg;       // ■AP セキュリティキー表示状態
            // It is set only on the WPS-status path below.
            int kickflg;              //起動後最初の動作フラグ
            // 入力チェック
            if (chk_pnl8_SSID.Checked)
            {
                // A checked box is sent as 0 and an unchecked box as 1.
                intApNotice = 0;    // ■SSID可視状態
            }
            else
            {
                intApNotice = 1;    // ■SSID可視状態
            }

            // チャンネル取得
            intApChannel = int.Parse(this.cmb_pnl8_Channel.SelectedValue.ToString());

            // 認証方式取得
            strApSeqType = this.cmb_pnl8_Security.SelectedValue.ToString();

            // 暗号方式取得
            strApEncType = this.cmb_pnl8_Encryption.SelectedValue.ToString();
            
            if (chk_pnl8_Decode.Checked)
            {
                // A checked show-key box is sent as 1 and an unchecked box as 0.
                intApSeqKeyFlg = 1;    // ■AP セキュリティキー表示状態
            }
            else
            {
                intApSeqKeyFlg = 0;    // ■AP セキュリティキー表示状態
            }

            // ＳＳＩＤバイト数チェック
            if (Utility.IsByteOver(this.txt_pnl8_SSID.Text, 32))
            {
                // An SSID over the 32-byte limit tested by Utility.IsByteOver shows E0307, returns
                // focus to the SSID box and stops here.
                Utility.DispMessage(this, "E0307");
                txt_pnl8_SSID.Select();
                return;
            }

            // The SSID is taken only after it passes the length check.
            strApSsId = txt_pnl8_SSID.Text;

            // The test uses Visible, while the combo handlers in this form only change Enabled, so
            // a disabled key box is still checked here and its text kept; the NONE case is cleared
            // later.
            if (txt_pnl8_SecurityKey.Visible)
            {
                // IsSequrityKeyStr checks the key against the chosen encryption; results 1 and 2
                // reject it with different messages, and any other value accepts it.
                intStaus = Utility.IsSequrityKeyStr(strApEncType, txt_pnl8_SecurityKey.Text);
                if (intStaus == 1)
                {
                    Utility.DispMessage(this, "E0300");
                    txt_pnl8_SecurityKey.SelectAll();
                    txt_pnl8_SecurityKey.Focus();
                    return;
                }

                if (intStaus == 2)
                {
                    Utility.DispMessage(this, "E0308");
                    txt_pnl8_SecurityKey.SelectAll();
                    txt_pnl8_SecurityKey.Focus();
                    return;
                }
                // The key is kept only after it passes the check.
                strApSeqKey = txt_pnl8_SecurityKey.Text;
            }

            //ダイアログ表示
            if ( (intApNotice == 1 ) || 
                 ((strApSeqType == SHARED) && (strApEncType == WEP )) ||
                 ((strApSeqType == OPEN) && (strApEncType == WEP)) ||
                 ((strApSeqType == WPA) && (strApEncType == TKIP) ) ||
                 ((strApSeqType == WPA2) && (strApEncType == TKIP) ))
            {
                // This confirmation covers a hidden SSID and the listed security and encryption
                // pairs; Cancel ends the handler with nothing sent.
                DialogResult dr = Utility.DispMessage(this, "C0128");
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                this.Refresh(); //メッセージにより暗くしたmainformを元に戻す
            }

            if ((strApSeqType == OPEN) && (strApEncType == NONE))
            {
                // Open with no encryption has its own confirmation; with a hidden SSID, both
                // dialogs can appear one after the other.
                DialogResult dr = Utility.DispMessage(this, "C0129");
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                this.Refresh(); //メッセージにより暗くしたmainformを元に戻す
            }

            // A false result ends the handler before any reader thread starts.
            if (!CheckLinkTypeDrcSet(0))
            {
                return;
            }

            // ※設定中ポップアップ表示
            Common.UnderExecMsg = Resources.IDS_LBLWAIT02;
            // The popup's cancel flag is reset before a new operation.
            Common.UnderExecCancel = false;

            // ※読込みスレッドを再作成し開始
            lock (NorbeBexMain.syncObject)
            {
                // EndFlg is cleared under the shared lock before TrdStart, so the new thread does
                // not see a stale stop request; the same lock is used every time the flag is set
                // to true.
                NorbeBexMain.EndFlg = false;
            }
            Thread trd = TrdStart();

            // After an earlier failure left ConnectErr set, Scn_Possession_ConfigFile is used as a
            // response check; a nonzero result skips the settings call and is reported at the end.
            if (Common.ConnectErr)
            {
                //状態が異常の場合は、Scn_Possession_ConfigFileを応答確認で使用
                intRtn = ScannerAccess.Scn_Possession_ConfigFile();
                if (intRtn == 0)
                {
                    // A reconnect is marked as pending first, then withdrawn if the MAC address
                    // matches its backup.
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        // ※読込みスレッドを停止
                        lock (NorbeBexMain.syncObject)
                        {
                            // When the MAC address differs, the thread is stopped here under the
                            // lock, before the scanner-switch check.
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(trd);
                        trd = null;
                        // エラー確認
                        if (CheckChangeScanner())
                        {
                            // Abort makes FormClosing close the form without asking.
                            this.DialogResult = DialogResult.Abort;
                            return;
                        }
                    }
                }
            }

            // This is reached with 0 when ConnectErr was clear or the response check succeeded.
            if (intRtn == 0)
            {
                // 認証方式が暗号方式なしの場合、暗号化キーは""
                if (strApEncType.Equals(NONE))
                {
                    // With no encryption, an empty key is sent whatever the box holds.
                    strApSeqKey = string.Empty;
                }
                // The WPS-status variant is used only when IsNewScanVersion("DIRECT") holds and
                // WfaDrcMode is 1.
                if (Utility.IsNewScanVersion("DIRECT") && (NorbeBexMain.WfaDrcMode == 1))
                {
                    kickflg = 0;
                    try
                    {
                        // A value that does not parse leaves kickflg at 0; for example, "abc"
                        // gives 0 and "2" gives 2.
                        kickflg = int.Parse(Common.Ap_WPS_Status);
                    }
                    catch (Exception)
                    {

                    }
                    intRtn = ScannerAccess.Scn_Ap_Wifi_Setting_WPSStatus(strApSsId, intApNotice, intApChannel, strApSeqType, strApEncType, strApSeqKey, intApSeqKeyFlg, kickflg);
                }
                else
                {
                    // Both variants take the same seven settings, and only the WPS-status call
                    // adds kickflg.
                    intRtn = ScannerAccess.Scn_Ap_Wifi_Setting(
                                                   strApSsId,    // ■AP SsId
                                                   intApNotice,  // ■AP Notice
                                                   intApChannel, // ■AP Channel
                                                   strApSeqType, // ■AP 認証方式
                                                   strApEncType, // ■AP 暗号方式
                                                   strApSeqKey,  // ■AP セキュリティキー
                                                   intApSeqKeyFlg);// ■AP セキュリティキー表示状態
                }

                // SetReconnection runs after either call, whatever the result.
                Utility.SetReconnection();

                // The extra system-info query runs only over USB, with no reconnect pending and a
                // successful setting; its nonzero status replaces intRtn.
                if (!Common.ReConExec && intRtn == 0 && Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    intStaus = ScannerAccess.Scn_Ap_System_Info();
                    if (intStaus != 0)
                    {
                        intRtn = intStaus;
                    }
                }
            }
            // ※読込みスレッドを停止
            lock (NorbeBexMain.syncObject)
            {
                // The thread is stopped by setting EndFlg under the lock and then waiting in
                // TrdWait; every path past TrdStart reaches here except the Abort return above.
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(trd);
            trd = null;

            // A true result closes with OK before the scanner-switch and error checks, so intRtn
            // is not shown then.
            if (CheckLinkTypeWifiExec(0))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            // エラー確認
            if (CheckChangeScanner())
            {
                // The scanner-switch check can close with Abort even when the setting succeeded.
                this.DialogResult = DialogResult.Abort;
                return;
            }

            if (intRtn != 0)
            {
                // The numeric result is passed to DispMessage for display.
                Utility.DispMessage(this, intRtn);
                // Only codes 90 and 20 set ConnectErr, which sends the next attempt through the
                // response check above.
                if (intRtn == 90 || intRtn == 20)
                {
                    Common.ConnectErr = true;
                }
                return;
            }

            if (Common.ConnectErr)
            {
                // Success clears any earlier connection error.
                Common.ConnectErr = false;
            }

            // Setting DialogResult closes the modal form; FormClosing sees OK and does not ask.
            this.DialogResult = DialogResult.OK;
            return;
        }

        /// <summary>
        /// btn_pnl8_Cancel_Click
        /// </summary>
        /// <remarks>
        /// 個別設定（直接入力）- 戻るボタンイベント
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private void btn_pnl8_Cancel_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.Cancel and is the form's CancelButton, so
            // Escape comes here too.
            Utility.writeTraceLog("DirectWifiSetForm", "Cancel");
            // The flag lets FormClosing ask for confirmation when the close comes from this
            // button.
            this.cancelBtn = true;
        }

        /// <summary>
        /// pic_pnl8_Help_Click
        /// </summary>
        /// <remarks>
        /// 個別設定（直接入力）- ヘルプアイコンイベント
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private void pic_pnl8_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("DirectWifiSetForm", "HelpIcon");
            // The help shown depends on helpId, which the Load handler sets.
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// lbl_pnl8_Help_LinkClicked
        /// </summary>
        /// <remarks>
        /// 個別設定（直接入力）- ヘルプリンクイベント
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private void lbl_pnl8_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("DirectWifiSetForm", "Help");
            // The link shows the same help as the icon.
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// chk_pnl8_Decode_CheckedChanged
        /// </summary>
        /// <remarks>
        /// 個別設定（直接入力）- セキュリティキー表示チェック変更イベント
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private void chk_pnl8_Decode_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("DirectWifiSetForm", "SeqKeyChk");
            // Checked shows the key as plain text; unchecked masks it with the system password
            // character.
            if (chk_pnl8_Decode.Checked)    // ■AP セキュリティキー表示状態
            {
                txt_pnl8_SecurityKey.UseSystemPasswordChar = false;
                this.txt_pnl8_SecurityKey.Refresh();
            }
            else
            {
                txt_pnl8_SecurityKey.UseSystemPasswordChar = true;
                this.txt_pnl8_SecurityKey.Refresh();
            }
        }

        /// <summary>
        /// cmb_pnl8_Security_SelectedIndexChanged
        /// </summary>
        /// <remarks>
        /// 個別設定（直接入力）- セキュリティ種別選択変更イベント
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private void cmb_pnl8_Security_SelectedIndexChanged(object sender, EventArgs e)
        {
            // オープンシステムが選択された場合
            if (this.cmb_pnl8_Security.SelectedValue.Equals(OPEN))
            {
                // Open uses EncTable1 with its second row, then enables the key fields only if
                // that row is WEP; the table swap also raises the encryption handler, and these
                // lines then set the fields again.
                this.cmb_pnl8_Encryption.DataSource = this.EncTable1;
                this.cmb_pnl8_Encryption.SelectedIndex = 1;
                if (this.cmb_pnl8_Encryption.SelectedValue.Equals(WEP))
                {
                    this.lbl_pnl8_SecurityKeyTitle.Enabled = true;
                    this.txt_pnl8_SecurityKey.Enabled = true;
                    this.chk_pnl8_Decode.Enabled = true;
                }
                else
                {
                    this.lbl_pnl8_SecurityKeyTitle.Enabled = false;
                    this.txt_pnl8_SecurityKey.Enabled = false;
                    this.chk_pnl8_Decode.Enabled = false;
                }
                // The return keeps the other branches from running.
                return;
            }
            else if (this.cmb_pnl8_Security.SelectedValue.Equals(SHARED))
            {
                // Shared uses EncTable2 with no index set, and its key fields are always enabled.
                this.cmb_pnl8_Encryption.DataSource = this.EncTable2;

                this.lbl_pnl8_SecurityKeyTitle.Enabled = true;
                this.txt_pnl8_SecurityKey.Enabled = true;
                this.chk_pnl8_Decode.Enabled = true;

                return;
            }
            else if (this.cmb_pnl8_Security.SelectedValue.Equals(WPA) ||
                     this.cmb_pnl8_Security.SelectedValue.Equals(WPA2) ||
                     this.cmb_pnl8_Security.SelectedValue.Equals(MIX))
            {
                // WPA,WPA2,MIXが選択された場合
                if (this.cmb_pnl8_Security.SelectedValue.Equals(WPA))
                {
                    // WPA uses EncTable4, WPA2 uses EncTable6, and MIX uses EncTable5.
                    this.cmb_pnl8_Encryption.DataSource = this.EncTable4;

                }
                else if (this.cmb_pnl8_Security.SelectedValue.Equals(WPA2))
                {
                    this.cmb_pnl8_Encryption.DataSource = this.EncTable6;
                }
                else
                {
                    this.cmb_pnl8_Encryption.DataSource = this.EncTable5;
                }
                // After the swap, the first row is chosen and the key fields are enabled whatever
                // encryption it holds; any other security value changes nothing.
                this.cmb_pnl8_Encryption.SelectedIndex = 0;
                this.lbl_pnl8_SecurityKeyTitle.Enabled = true;
                this.txt_pnl8_SecurityKey.Enabled = true;
                this.chk_pnl8_Decode.Enabled = true;
            }
        }

        /// <summary>
        /// cmb_pnl8_Encryption_SelectedValueChanged
        /// </summary>
        /// <remarks>
        /// 個別設定（直接入力）- 暗号種別選択変更イベント
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private void cmb_pnl8_Encryption_SelectedValueChanged(object sender, EventArgs e)
        {
            // 暗号方式が"なし"が選択された場合
            if (this.cmb_pnl8_Encryption.SelectedValue.ToString() == NONE)
            {
                // The value's text is compared with NONE; with no encryption the key label, box
                // and show checkbox are disabled together.
                this.lbl_pnl8_SecurityKeyTitle.Enabled = false;
                this.txt_pnl8_SecurityKey.Enabled = false;
                this.chk_pnl8_Decode.Enabled = false;
            }
            else
            {
                // Any other encryption enables all three key fields.
                this.lbl_pnl8_SecurityKeyTitle.Enabled = true;
                this.txt_pnl8_SecurityKey.Enabled = true;
                this.chk_pnl8_Decode.Enabled = true;
            }

        }

        /// <summary>
        /// CheckChangeScanner
        /// </summary>
        /// <remarks>
        /// スキャナ切替
        /// </remarks>
        /// <returns>
        /// スキャナ切替を行う場合はTrue・スキャナ切替を行わない場合はFalseを返却
        /// </returns>
        private bool CheckChangeScanner()
        {
            // A result of 0 means no change and returns false; any other value returns true, and
            // the callers then close with Abort.
            int intRet = Utility.CheckReconnection();
            if (intRet == 0)
            {
                return false;
            }

            // Codes 3 and 2 each show their own message first, and any other nonzero code returns
            // true without a message.
            if (intRet == 3)
            {
                // スキャナ切替
                Utility.DispMessage(this, "C0155");

                this.Refresh(); //メッセージにより暗くしたmainformを元に戻す
            }
            else if (intRet == 2)
            {
                // スキャナ以外切替
                Utility.DispMessage(this, "C0139");

                this.Refresh(); //メッセージにより暗くしたmainformを元に戻す
            }
            else
            {
                // スキャナ状態変更なし、又はIPアドレス変更あり
            }
            // Every nonzero code reaches this return.
            return true;
        }

        #endregion

        #region 共通メソッド
        /// <summary>
        /// WndProc
        /// </summary>
        /// <remarks>
        /// メッセージ動作制御
        /// </remarks>
        /// <param name="m">メッセージ</param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // F1 arrives as WM_HELP.
            switch (m.Msg)
            {
                // Returning here without calling the base keeps the default help processing from
                // running.
                case WM_HELP:
                    Utility.DispHelp(this.helpId);
                    return;
                case WM_DESTROY:
                    // The message still goes to the base so the window is destroyed as usual.
                    wmClose = true;
                    break;
            }
            
            base.WndProc(ref m);
        }
        #endregion

        #region 処理できない例外が発生した時の処理

        /// <summary>
        /// Application_ThreadException
        /// </summary>
        /// <remarks>
        /// アプリケーションでスローされていない例外が発生したときの処理
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private static void Application_ThreadException(object sender,
                System.Threading.ThreadExceptionEventArgs e)
        {
            // e.GetType() is the event-args type, not the exception's type; the exception's full
            // text, with its stack trace, follows it.
            string strLogMsg = e.GetType().FullName + ":" + e.Exception.ToString();
            // With this subscription, exceptions left unhandled on the UI thread are only logged.
            Utility.writeErrorLog("DirectWifiSetForm", strLogMsg);
        }

        /// <summary>
        /// DirectWifiSetForm_UnhandledException
        /// </summary>
        /// <remarks>
        /// 処理できない例外が発生した時
        /// </remarks>
        /// <param name="sender">イベント呼出し元</param>
        /// <param name="e">イベント</param>
        private static void DirectWifiSetForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, and then only a fixed text is logged.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string strLogMsg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("DirectWifiSetForm", strLogMsg);
            }
            else
            {
                // The handler only logs and does not stop the runtime from ending the process.
                Utility.writeErrorLog("DirectWifiSetForm", "UnhandledException");
            }
        }

        #endregion

        /// <summary>
        /// Only CloseReason.None and UserClosing are handled; any other reason closes without
        /// asking.
        /// </summary>
        private void DirectWifiSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case CloseReason.None:
                case CloseReason.UserClosing:
                    // CloseReason.None without the cancel flag, as when the Next button sets
                    // DialogResult, closes silently; the title-bar close button arrives as
                    // UserClosing and goes on to the confirmation.
                    if (e.CloseReason == CloseReason.None && this.cancelBtn == false)
                    {
                        return;
                    }

                    // Once WM_DESTROY has been seen, no question is asked.
                    if (this.wmClose == true)
                    {
                        return;
                    }

                    //メインフォームへ戻る確認メッセージを表示
                    if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.Abort)
                    {
                        // The confirmation uses Resources.IDS_MSG_NML_10 with Yes and No buttons
                        // and is skipped for OK or Abort.
                        DialogResult dr = Utility.DispMessage(System.Drawing.SystemIcons.Warning, Resources.IDS_MSG_NML_10, MessageForm.BtnType.YesNo, "", this);
                        if (dr == DialogResult.Cancel)
                        {
                            // Declining keeps the form open, and the cancel flag is cleared so the
                            // next close is judged afresh.
                            e.Cancel = true;
                            this.cancelBtn = false;
                            return;
                        }
                    }
                    return;
            }
        }
    }
}
