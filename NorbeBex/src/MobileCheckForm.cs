/*
 * Guides the user through checking a scanner's mobile and Wi-Fi connection, and for models that
 * report PROFILE it hands off to an external connection wizard. Each handler that talks to the
 * scanner follows one sequence: set Common.UnderExecMsg, clear NorbeBexMain.EndFlg under
 * syncObject, start a thread with TrdStart, make the ScannerAccess calls, then set EndFlg and join
 * the thread with TrdWait before any message is shown. State is shared through static fields on
 * Common (ConnectErr, MacAddr, MacAddrBk, ReConExec, ScanVer), so one handler's result changes
 * what the next one does. CheckChangeScanner decides after a successful call whether the dialog
 * must stop. The dialog ends when DialogResult is set, and FormClosing then decides whether to ask
 * before calling pageRet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using NorbeBex.Properties;

namespace NorbeBex
{
    /// <summary>
    /// A single dialog holding six panels (10, 11, 13, 14, 37 and 38) on outerpanel, shown one at a
    /// time by switching Visible. Scanner calls return an int where 0 means success. Codes 90 and
    /// 20 set Common.ConnectErr, and the next scanner action then first restores the link with
    /// Scn_Possession_ConfigFile.
    /// </summary>
    public class MobileCheckForm : CommonForm
    {
        #region 属性

        /// <summary>
        /// Help topic used by F1 and the help links. It is switched with each panel and is empty on
        /// panels 37 and 38.
        /// </summary>
        private String helpId = String.Empty;
        /// <summary>
        /// 0 after the yes answer on panel 37, 1 after the no answer. Read by the panel 38 buttons
        /// and by CheckConnectPing.
        /// </summary>
        private int guideMode;
        /// <summary>
        /// Set by the cancel buttons on panels 13 and 14. Cleared when the closing question is
        /// answered Cancel.
        /// </summary>
        private Boolean cancelBtn;
        /// <summary>
        /// Set when WM_DESTROY arrives. A close with it set skips the question.
        /// </summary>
        private Boolean wmClose;
        /// <summary>
        /// True until the external wizard starts. While it is true, pageRet calls
        /// SetConnectionWizardSkip.
        /// </summary>
        private Boolean skipFlg = true;
        /// <summary>
        /// Window message number for an F1 help request. WndProc consumes it, so the topic shown
        /// always comes from helpId rather than from any default handling.
        /// </summary>
        private const int WM_HELP = 0x0053;
        /// <summary>
        /// Window message number for window destruction. WndProc only records that it arrived by
        /// setting wmClose and then passes it on to the base form as usual.
        /// </summary>
        private const int WM_DESTROY = 0x0002;
        /// <summary>
        /// Designer component container. Dispose releases it only when disposing is true and the
        /// container is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region 初期化

        /// <summary>
        /// 携帯帯確認コンストラクタ
        /// </summary>
        public MobileCheckForm()
        {
            // The panels are moved out of their tab pages onto outerpanel after the designer code
            // runs. The tab control is then hidden, and navigation is done only by toggling
            // Visible on the panels.
            InitializeComponent();

            //各パネルの配置場所をouterpanel側に修正
            this.pnlEasy10.Parent = this.outerpanel;
            this.pnlEasy11.Parent = this.outerpanel;
            this.pnlEasy13.Parent = this.outerpanel;
            this.pnlEasy14.Parent = this.outerpanel;
            this.pnlEasy37.Parent = this.outerpanel;
            this.pnlEasy38.Parent = this.outerpanel;
            // The panels are no longer children of the tab pages, so hiding the tab control hides
            // only its tab strip and empty pages. The six panels on outerpanel keep their own
            // Visible values.
            this.tabControl1.Visible = false;

            // Centers on the owner. The two exception hooks below only write to the error log;
            // they do not stop the exception.
            this.StartPosition = FormStartPosition.CenterParent;

            //スレッド例外ハンドラ登録
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            //処理をドメイン化（全てのスレッドからの未処理の例外を捕捉）
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(MobileCheckForm_UnhandledException);
        }
        #endregion 初期化
        #region 携帯帯確認パネルイベント

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MobileCheckForm_Load(object sender, System.EventArgs e)
        {
            // Models with PROFILE start on panel 37, all others on panel 13. The same check
            // further down sets the buttons and help, and both must agree.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                //機器設定確認
                this.pnlEasy10.Visible = false;
                this.pnlEasy11.Visible = false;
                this.pnlEasy13.Visible = false;
                this.pnlEasy14.Visible = false;
                this.pnlEasy37.Visible = true;
                this.pnlEasy38.Visible = false;
            }
            else
            {
                //携帯電話テザリング確認
                this.pnlEasy10.Visible = false;
                this.pnlEasy11.Visible = false;
                this.pnlEasy13.Visible = true;
                this.pnlEasy14.Visible = false;
                this.pnlEasy37.Visible = false;
                this.pnlEasy38.Visible = false;
            }

            // Controls with no font of their own take this one through the normal WinForms font
            // inheritance. The five guide headings below get an explicit size-12 font instead, and
            // only the panel 13, 37 and 38 headings pass the extra true argument.
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            lbl_pnl10_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            lbl_pnl11_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            lbl_pnl13_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            lbl_pnl37_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            lbl_pnl38_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);

            this.Icon = NorbeBex.Properties.Resources.wifi_programicon;
            // BtnClk is reached through the CommonForm type, so it is shared state. It is cleared
            // at each load.
            CommonForm.BtnClk = false;
            // The help rows on panels 37 and 38 are hidden. InitializeComponent attaches no click
            // handler to lbl_pnl37_Help, pic_pnl37_Help, lbl_pnl38_Help or pic_pnl38_Help, so
            // those controls would do nothing if shown.
            this.pnlHelp37.Visible = false;
            this.pnlHelp38.Visible = false;

            //ガイド説明文を移動
            this.pic_pnl13_Guide3.Controls.Add(this.lbl_pnl13_Info);
            // The label is placed inside the picture box, so its Top and Left are relative to the
            // picture. It is centered there and then shifted by the offset from GetTextOffset. For
            // example, a 200×120 picture with an 80×20 label and offset (0, 4) gives Left 60 and
            // Top 54. Integer division drops the half pixel when a size is odd.
            int offsetX, offsetY;
            GetTextOffset(out offsetX, out offsetY);
            this.lbl_pnl13_Info.Top = (this.pic_pnl13_Guide3.Size.Height / 2) - (this.lbl_pnl13_Info.Size.Height / 2) + offsetY;
            this.lbl_pnl13_Info.Left = (this.pic_pnl13_Guide3.Size.Width / 2) - (this.lbl_pnl13_Info.Size.Width / 2) + offsetX;

            // Only a Japanese UI shows the fourth guide line on panel 38. For every other language
            // it is hidden, and the table layout closes up around it.
            if (Utility.IsJapanese())
            {
                this.lbl_pnl38_Guide4.Visible = true;
            }
            else
            {
                this.lbl_pnl38_Guide4.Visible = false;
            }

            if (Utility.IsNewScanVersion("PROFILE"))
            {
                //機器設定確認
                this.AcceptButton = this.btn_pnl37_Next;
                // Panel 37 has no CancelButton, so Esc presses neither answer.
                this.CancelButton = null;
                // Gives the yes button initial focus, so pressing Enter right after the dialog
                // opens runs btn_pnl37_Next_Click, the same as AcceptButton would.
                this.btn_pnl37_Next.Select();
                helpId = "";
            }
            else
            {
                //携帯電話テザリング確認
                this.AcceptButton = this.btn_pnl13_Next;
                // Esc on panel 13 clicks btn_pnl13_Cancel, exactly as a mouse click does. That
                // handler only sets cancelBtn, so the confirmation in FormClosing applies to this
                // path.
                this.CancelButton = this.btn_pnl13_Cancel;
                this.btn_pnl10_Cancel.Select();
                // Next stays disabled until rdo_pnl13_Yes is checked.
                this.btn_pnl13_Next.Enabled = false;
                // Help topic for panel 13. Each panel switch below writes its own topic into
                // helpId before the new panel is shown, so F1 and the help links follow the
                // visible panel.
                helpId = "WST_DSP_70113";
            }

            // Brings the dialog to the foreground once the starting panel, default buttons and
            // help topic are set.
            this.Activate();
        }
        #endregion
        #region 携帯帯確認100封パネルイベント

        /// <summary>
        /// Nextボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl10_Next_Click(object sender, System.EventArgs e)
        {
            // A true result from IsBtnClk ends the handler with no effect.
            if (IsBtnClk())
                return;

            // Each handler writes a trace line tagged with its panel number, for example [Sc10],
            // before any check, so a log can be matched to the panel the user was on.
            Utility.writeTraceLog("MobileCheckForm", "[Sc10] Next");

            // ret stays 0 unless a scanner call fails. Each later ret == 0 test therefore means no
            // earlier step in this handler has failed.
            int ret = 0;

            //入力チェック
            //装置名称
            if (false == Utility.IsScannerName(this.txt_pnl10_Scannar.Text))
            {
                // The checks run in order: name, password, re-entry, then port. The first failure
                // shows its message, focuses the field and stops the handler.
                Utility.DispMessage(this, "E0304");
                // Focus moves to the field that failed so the user can correct it. No scanner call
                // has been made yet, so there is no wait thread to stop before returning.
                this.txt_pnl10_Scannar.Select();
                DoEvents();
                return;
            }

            //パスワードチェック
            if (false == Utility.IsPassword(this.txt_pnl10_Password.Text))
            {
                // The message id is passed as a string for input errors. Scanner errors further
                // down pass the int result to a different DispMessage overload instead.
                Utility.DispMessage(this, "E0305");
                this.txt_pnl10_Password.Select();
                DoEvents();
                return;
            }

            //パスワード再入力チェック
            if (false == Utility.IsRePassword(this.txt_pnl10_Password.Text, this.txt_pnl10_RePassword.Text))
            {
                // E0306 is reached only when the name and password checks have passed, so the
                // message always concerns the second entry of the password.
                Utility.DispMessage(this, "E0306");
                // When the re-entry does not match, focus goes to the first password box, not the
                // re-entry box.
                this.txt_pnl10_Password.Select();
                DoEvents();
                return;
            }

            //ポートチェック
            int NumPort;
            // The port is checked even when its box is disabled. In that case the text is the
            // Common.IniPort value filled in on entry.
            if (false == Utility.IsPort(this.txt_pnl10_Port.Text, out NumPort))
            {
                Utility.DispMessage(this, "E0316");//入力された値はWi-Fi接続プロファイルのPCからの自動接続に利用するポート番号として正しくありません。
                this.txt_pnl10_Port.Select();
                DoEvents();
                return;
            }

            //アンダー実行
            Common.UnderExecMsg = Resources.IDS_LBLWAIT04;//設定変更
            // Cleared before each wait, so a cancel value left over from an earlier wait is not
            // seen by this one.
            Common.UnderExecCancel = false;
            // EndFlg is cleared under syncObject before TrdStart. The matching shutdown sets it to
            // true under the same lock and then calls TrdWait.
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = false;
            // TrdStart returns the thread that runs while the scanner calls below are made. In
            // this method, every exit after this point first sets EndFlg and calls TrdWait on it,
            // or on null once it has already been joined.
            Thread thread = this.TrdStart();

            // After an earlier 90 or 20 error, the link is restored before any other scanner call.
            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    // Raised before the MAC comparison. When a different scanner answered,
                    // CheckChangeScanner therefore runs while ReConExec is still true.
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    // The same MAC means the same scanner came back, so ReConExec is cleared and
                    // work continues on the running thread. A different MAC stops the thread
                    // first, so CheckChangeScanner shows its messages with no TrdStart thread
                    // running.
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                            NorbeBexMain.EndFlg = true;

                        // thread is set to null after the join. If CheckChangeScanner then returns
                        // false, the method goes on with no wait thread running, and the final
                        // TrdWait below is called with null.
                        TrdWait(thread);
                        thread = null;
                        if (this.CheckChangeScanner(this.pnlEasy10))
                            return;
                    }
                }
            }

            //装置情報登録処理
            if (ret == 0)
            {
                // 1 asks the scanner to keep the password displayable, taken from the
                // show-password checkbox.
                int setPasswdDisp = 1;
                if (this.chk_pnl10_Password.Checked == false)
                    setPasswdDisp = 0;

                // Name, password, the display flag and the port go to the scanner in one call.
                // NumPort is the int that IsPort parsed, not the raw text of the port box.
                ret = ScannerAccess.Scn_Mobile_Setting(this.txt_pnl10_Scannar.Text, this.txt_pnl10_Password.Text, setPasswdDisp, NumPort);
                // Called right after each scanner call in this file. Here its effect on
                // Common.ReConnect decides whether the read-back and the release below run.
                Utility.SetReconnection();

                // When SetReconnection flags a reconnect, the device-info read and the release are
                // skipped. ret then stays the Scn_Mobile_Setting result.
                if (!Common.ReConnect){
                    if (ret == 0)
                    {
                        // Reads the device info back after the settings have been written. The
                        // release that follows is made only when this read succeeds.
                        ret = ScannerAccess.Scn_Device_Info();
                        if (ret == 0)
                        {
                            if (Utility.IsNewScanVersion("DIRECT"))
                            {
                                // Every call to Scn_Reset_invalidation in this file passes 1, and
                                // each call is made only for models that report DIRECT.
                                ret = ScannerAccess.Scn_Reset_invalidation(1);
                            }
                            // ret is taken from Scn_Possession_Cancel. The Scn_Reset_invalidation
                            // result is not kept.
                            ret = ScannerAccess.Scn_Possession_Cancel();
                        }
                    }
                }
            }

            // The wait thread is stopped before any message is shown, so the error dialog below is
            // never opened while that thread is still running.
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = true;
            
            TrdWait(thread);
            thread = null;

            // A non-zero ret here comes from whichever step ran last: the restore, the settings
            // write, the read-back or the release.
            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                // Repaints the form after the message box closes, before ConnectErr is updated and
                // the handler returns.
                this.Refresh();
                // Only 90 and 20 mark the link as lost. Other codes just show their message and
                // leave ConnectErr as it was.
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
                DoEvents();
                return;
            }

            // Reached only when ret is 0, so a fully successful pass clears any lost-link mark
            // left by an earlier 90 or 20 error.
            Common.ConnectErr = false;
            // A true result means CheckChangeScanner has stopped the flow, and panel 14 is then
            // not filled or shown.
            if (this.CheckChangeScanner(this.pnlEasy10))
                return;

            // The name and password come from Common, not from the text boxes, so panel 14 shows
            // what Common holds after the scanner calls above.
            this.lbl_pnl14_Scannar.Text = Common.ScanName;
            // PwDisp "1" shows the password as it is. Any other value shows the masked form.
            if (Common.PwDisp == "1")
                this.lbl_pnl14_Password.Text = Common.Password;
            else
                this.lbl_pnl14_Password.Text = Utility.GetStrMask(Common.Password);

            // AcceptButton is first set to null and then to the new button. Every panel switch in
            // this file uses the same two-step assignment.
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl14_Next;
            // Esc on panel 14 clicks btn_pnl14_Cancel, which only sets cancelBtn, so closing from
            // here goes through the confirmation in FormClosing.
            this.CancelButton = this.btn_pnl14_Cancel;

            //ラジオボタン初期化
            this.rdo_pnl14_Yes.Checked = false;
            // Both answers are cleared and Next is disabled, so panel 14 needs a fresh answer
            // every time it is shown.
            this.rdo_pnl14_No.Checked = false;
            //次ボタン無効化
            this.btn_pnl14_Next.Enabled = false;
            helpId = "WST_DSP_70114";//携帯電話テザリング済みの場合

            DoEvents();
            //携帯電話設定接続完了画面表示
            this.pnlEasy14.Visible = true;
            // The new panel is made visible before the old one is hidden, so outerpanel always has
            // one panel showing. Every panel switch in this file keeps this order.
            this.pnlEasy10.Visible = false;
        }

        /// <summary>
        /// Cancelボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl10_Cancel_Click(object sender, System.EventArgs e)
        {
            // Same guard as the Next button. The panel 14 buttons, the panel 14 links and the
            // panel 13 cancel button have no IsBtnClk guard.
            if (IsBtnClk())
                return;

            Utility.writeTraceLog("MobileCheckForm", "[Sc10] Cancel");
            int ret = 0;

            // Only a Cancel answer keeps the user on panel 10. Any other answer releases the
            // scanner and moves to panel 14.
            DialogResult msgRet = Utility.DispMessage(SystemIcons.Warning, Resources.IDS_MSG_NML_10, MessageForm.BtnType.YesNo, "", this);
            if (msgRet == DialogResult.Cancel)
            {
                DoEvents();
                return;
            }
            // Repaints after the question box closes and before any scanner work starts.
            Refresh();

            // The restore path and its TrdStart thread run only after an earlier 90 or 20 error.
            if (Common.ConnectErr)
            {
                //アンダー実行
                Common.UnderExecMsg = Resources.IDS_LBLWAIT05;//通信中
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                // Unlike panel 10's Next, the wait thread here starts only inside the ConnectErr
                // branch. It is stopped before the release below, so Scn_Possession_Cancel always
                // runs with no wait thread.
                Thread thread = this.TrdStart();

                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                            NorbeBexMain.EndFlg = true;

                        TrdWait(thread);
                        thread = null;
                        if (this.CheckChangeScanner(this.pnlEasy10))
                            return;
                    }
                }

                // Reached when the same scanner came back, when the restore failed, or when
                // CheckChangeScanner let a different scanner through. In that last case thread is
                // already null.
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;

                TrdWait(thread);
                thread = null;
            }

            // ret is 0 either because no restore was needed or because it succeeded. A failed
            // restore skips the release and falls through to the ConnectErr update with its own
            // code.
            if (ret == 0)
            {
                if (Utility.IsNewScanVersion("DIRECT"))
                {
                    ret = ScannerAccess.Scn_Reset_invalidation(1);
                }
                ret = ScannerAccess.Scn_Possession_Cancel();
            }
            // A failed release does not stop the move to panel 14; only ConnectErr records it.
            // Codes other than 0, 90 and 20 leave ConnectErr unchanged.
            if (ret == 90 || ret == 20)
                Common.ConnectErr = true;
            else if (ret == 0)
                Common.ConnectErr = false;

            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl14_Next;
            this.CancelButton = this.btn_pnl14_Cancel;

            //ラジオボタン初期化
            this.rdo_pnl14_Yes.Checked = false;
            // Clearing a checked radio fires its CheckedChanged handler, and both panel 14
            // handlers enable Next on any change. The next step disables it again, so it must come
            // after these two lines.
            this.rdo_pnl14_No.Checked = false;
            //次ボタン無効化
            this.btn_pnl14_Next.Enabled = false;
            helpId = "WST_DSP_70114";//携帯電話テザリング済みの場合
            
            DoEvents();
            //携帯電話設定接続完了画面表示
            this.pnlEasy14.Visible = true;
            this.pnlEasy10.Visible = false;
        }

        /// <summary>
        /// パスワードTextBoxの文字列が変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_pnl10_Password_TextChanged(object sender, System.EventArgs e)
        {
            // Any change enables the re-entry box, including one made by code. lnk_pnl14_Mobile
            // disables it again after filling both boxes.
            txt_pnl10_RePassword.Enabled = true;
        }

        /// <summary>
        /// パスワード表示チェック変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_pnl10_Password_CheckedChanged(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc10] PasswordChk");

            // Checked shows both boxes as plain text. The designer starts the box checked.
            if (chk_pnl10_Password.Checked)
            {
                // UseSystemPasswordChar false shows the characters as typed. Refresh repaints each
                // box at once, so the change is visible without waiting for the next paint.
                txt_pnl10_Password.UseSystemPasswordChar = false;
                txt_pnl10_Password.Refresh();
                txt_pnl10_RePassword.UseSystemPasswordChar = false;
                txt_pnl10_RePassword.Refresh();
            }
            else
            {
                // Both boxes are switched together, so the password and its re-entry are always
                // masked or shown the same way.
                txt_pnl10_Password.UseSystemPasswordChar = true;
                txt_pnl10_Password.Refresh();
                txt_pnl10_RePassword.UseSystemPasswordChar = true;
                txt_pnl10_RePassword.Refresh();
            }
        }

        /// <summary>
        /// ポートのキー操作が行われた
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_pnl10_Port_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filtering happens only on key presses. Pasted text does not raise KeyPress, so
            // IsPort in the Next handler still has to check the value.
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// ヘルプアイコンポタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_pnl10_Help_Click(object sender, EventArgs e)
        {
            // The help icon, the help link and F1 all pass the same helpId, so each one shows the
            // topic of the panel that set it last.
            Utility.writeTraceLog("MobileCheckForm", "[Sc10] HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプリンク押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_pnl10_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc10] Help");
            Utility.DispHelp(helpId);
        }
        #endregion 事携帯帯確認10封パネルイベント
        #region 携帯帯確認110封パネルイベント

        /// <summary>
        /// 最新の情報に更新するボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl11_Update_Click(object sender, System.EventArgs e)
        {
            if (IsBtnClk())
                return;

            Utility.writeTraceLog("MobileCheckForm", "[Sc11] Update");

            int ret = 0;
            //アンダー実行
            Common.UnderExecMsg = Resources.IDS_LBLWAIT08;//情報取得
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = false;
            // The wait thread starts before the ConnectErr test, so it runs through both the
            // restore and the device read.
            Thread thread = this.TrdStart();

            // Same restore pattern as panel 10. On success the three grids are filled again by
            // DispWifiSetting.
            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                            NorbeBexMain.EndFlg = true;

                        TrdWait(thread);
                        thread = null;
                        if (this.CheckChangeScanner(this.pnlEasy11))
                            return;
                    }
                }
            }

            //装置情報取得
            if (ret == 0)
            {
                // Apart from the restore, the device read is the only scanner call on this path.
                // No possession or release is made here.
                ret = ScannerAccess.Scn_Device_Info();
                Utility.SetReconnection();
            }

            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = true;

            TrdWait(thread);
            thread = null;

            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
                DoEvents();
                return;
            }

            Common.ConnectErr = false;
            // The grids are filled again only when CheckChangeScanner lets the flow go on. On any
            // earlier return they keep their previous content.
            if (this.CheckChangeScanner(this.pnlEasy11))
                return;

            //装置情報表示
            DispWifiSetting(this.grd_pnl11_TerminalInfo, this.grd_pnl11_SettingInfo, this.grd_pnl11_MobileInfo, this.tblpnl_pnl11);
            // Lets pending paint messages run so the refreshed grids appear before the handler
            // returns.
            DoEvents();
        }

        /// <summary>
        /// Nextボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl11_Next_Click(object sender, System.EventArgs e)
        {
            if (IsBtnClk())
                return;

            Utility.writeTraceLog("MobileCheckForm", "[Sc11] Next");

            int ret = 0;
            // No TrdStart thread is started unless the link is restored. On that path a different
            // MAC does not stop early; CheckChangeScanner runs once, after the thread has been
            // stopped.
            if (Common.ConnectErr)
            {
                //アンダー実行
                Common.UnderExecMsg = Resources.IDS_LBLWAIT05;//通信中
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                // The wait thread covers only the restore. The release further down runs after it
                // has been stopped.
                Thread thread = this.TrdStart();

                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                }

                // Reached for every outcome of the restore, including a failure, so
                // CheckChangeScanner below runs whether ret is 0 or not.
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;

                TrdWait(thread);
                thread = null;

                if (this.CheckChangeScanner(this.pnlEasy10))
                    return;
            }
            // A failed restore skips the release. Its code still goes through the same 90 or 20
            // test below.
            if (ret == 0)
            {
                if (Utility.IsNewScanVersion("DIRECT"))
                {
                    ret = ScannerAccess.Scn_Reset_invalidation(1);
                }
                ret = ScannerAccess.Scn_Possession_Cancel();
            }
            // Same ConnectErr rule as the other paths into panel 14: 90 or 20 sets it, 0 clears
            // it, and any other code leaves it as it was.
            if (ret == 90 || ret == 20)
                Common.ConnectErr = true;
            else if (ret == 0)
                Common.ConnectErr = false;

            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl14_Next;
            this.CancelButton = this.btn_pnl14_Cancel;

            //ラジオボタン初期化
            this.rdo_pnl14_Yes.Checked = false;
            this.rdo_pnl14_No.Checked = false;
            //次ボタン無効化
            this.btn_pnl14_Next.Enabled = false;
            helpId = "WST_DSP_70114";//携帯電話テザリング済みの場合
            DoEvents();
            //携帯電話設定接続完了画面表示
            this.pnlEasy14.Visible = true;
            this.pnlEasy11.Visible = false;
        }

        /// <summary>
        /// ヘルプアイコンポタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_pnl11_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc11] HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプリンク押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_pnl11_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc11] Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// 端末情報一覧セルのペイントイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grd_pnl11_TerminalInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // With DIRECT and Ap_WifiMode 1, column 1 is never painted and each column 2 value is
            // widened left over it. Otherwise, only row 1 keeps its column 1 bitmap, and its
            // column 2 text is centered in its own cell.
            DataGridView dgv = (DataGridView)sender;

            //機種名
            if (Utility.IsNewScanVersion("DIRECT") && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {
                //項目
                if (e.ColumnIndex == 0)
                {
                    //選択色より優先して描画
                    Rectangle rect = e.CellBounds;
                    // Filled with BackColor instead of the selection colors, so a selected row
                    // looks the same as an unselected one. Setting e.Handled to true stops the
                    // default painting.
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                    // NoPrefix keeps an ampersand in a value from being drawn as a mnemonic
                    // underline. VerticalCenter places the text in the middle of the row height.
                    TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                    //残りのセル領域を描く
                    e.Handled = true;
                }
                //Radio強度ビットマップ
                else if (e.ColumnIndex == 1)
                {
                    //残りのセル領域を描く
                    e.Handled = true;
                }
                //内容
                else if (e.ColumnIndex == 2)
                {
                    //選択色より優先して描画
                    Rectangle rect = e.CellBounds;
                    //Bitmapの幅を追加
                    DataGridViewCell imgCell = dgv[e.ColumnIndex - 1, e.RowIndex];
                    // The rectangle is widened left by the width of column 1. For example, column
                    // 1 width 30 and column 2 at X 200 with width 100 give a fill and text area at
                    // X 170 with width 130.
                    rect.Width += imgCell.Size.Width;
                    rect.X -= imgCell.Size.Width;
                    // The fill covers the widened rectangle, so it hides whatever column 1 would
                    // show in this row.
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                    TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                    //残りのセル領域を描く
                    e.Handled = true;
                }
            }
            else
            {
                //項目
                if (e.ColumnIndex == 0)
                {
                    //選択色より優先して描画
                    Rectangle rect = e.CellBounds;
                    // Column 1 text is painted by hand on both branches, so its look does not
                    // change when the row is selected.
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                    TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                    //残りのセル領域を描く
                    e.Handled = true;
                }
                //Radio強度ビットマップ
                else if (e.ColumnIndex == 1)
                {
                    //2行目以外のセルは非表示
                    if (e.RowIndex != 1)
                    {
                        //残りのセル領域を描く
                        e.Handled = true;
                    }
                }
                //内容
                else if (e.ColumnIndex == 2)
                {
                    //値
                    if (e.RowIndex != 1)
                    {
                        //選択色より優先して描画
                        Rectangle rect = e.CellBounds;
                        //Bitmapの幅を追加
                        DataGridViewCell imgCell = dgv[e.ColumnIndex - 1, e.RowIndex];
                        // Same widening as the DIRECT branch: the value text starts at column 1's
                        // left edge, for every row except row 1.
                        rect.Width += imgCell.Size.Width;
                        rect.X -= imgCell.Size.Width;
                        e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                        TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                        //残りのセル領域を描く
                        e.Handled = true;
                    }
                    //ビットマップ
                    else
                    {
                        //選択色より優先して描画
                        Rectangle rect = e.CellBounds;
                        // Row 1 stays within its own cell. Column 1 of this row is left to the
                        // default painting, so its bitmap shows.
                        e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                        TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                        //残りのセル領域を描く
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// セキュリティ情報一覧セルのペイントイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grd_pnl11_SettingInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            //項目
            {
                //選択色より優先して描画
                Rectangle rect = e.CellBounds;
                // Every cell is painted the same way, ignoring the selection colors.
                e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                // Left aligned and vertically centered, with no HorizontalCenter, whatever the
                // alignment set for the column.
                TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                //残りのセル領域を描く
                e.Handled = true;
            }
        }

        /// <summary>
        /// 携帯電話情報一覧セルのペイントイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grd_pnl11_MobileInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            //項目
            {
                //選択色より優先して描画
                Rectangle rect = e.CellBounds;
                // e.CellStyle is the cell's effective style, so the LightGray of the alternating
                // rows set in InitializeComponent still shows through this fill.
                e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                //残りのセル領域を描く
                e.Handled = true;
            }
        }
        #endregion
        #region   携帯帯確認130封パネルイベント

        /// <summary>
        /// Nextボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl13_Next_Click(object sender, System.EventArgs e)
        {
            if (IsBtnClk())
                return;

            Utility.writeTraceLog("MobileCheckForm", "[Sc13] Next");

            int ret = 0;
            // Releases the scanner before panel 14. A failed release does not block the move; it
            // only updates ConnectErr.
            if (Common.ConnectErr)
            {
                //アンダー実行
                Common.UnderExecMsg = Resources.IDS_LBLWAIT05;//通信中
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                // The wait thread covers only the restore. The release below always runs after it
                // has been stopped.
                Thread thread = this.TrdStart();

                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                            NorbeBexMain.EndFlg = true;

                        TrdWait(thread);
                        thread = null;
                        if (this.CheckChangeScanner(this.pnlEasy10))
                            return;
                    }
                }

                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;

                TrdWait(thread);
                thread = null;
            }
            if (ret == 0)
            {
                if (Utility.IsNewScanVersion("DIRECT"))
                {
                    ret = ScannerAccess.Scn_Reset_invalidation(1);
                }
                // Only the release result is kept in ret. It decides ConnectErr below but never
                // stops the move to panel 14.
                ret = ScannerAccess.Scn_Possession_Cancel();
            }
            if (ret == 90 || ret == 20)
                Common.ConnectErr = true;
            else if (ret == 0)
                Common.ConnectErr = false;

            // As on the other paths into panel 14, the name and password shown come from Common.
            this.lbl_pnl14_Scannar.Text = Common.ScanName;
            if (Common.PwDisp == "1")
                this.lbl_pnl14_Password.Text = Common.Password;
            else
                this.lbl_pnl14_Password.Text = Utility.GetStrMask(Common.Password);

            // The step numbers on panel 14 are set only on this path. Other paths leave the labels
            // as they are.
            this.lbl_pnl14_No2.Text = "2";
            this.lbl_pnl14_No3.Text = "3";
            this.lbl_pnl14_No4.Text = "4";

            // Esc and Enter are moved to panel 14's buttons before the panel is shown.
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl14_Next;
            this.CancelButton = this.btn_pnl14_Cancel;

            //ラジオボタン初期化
            this.rdo_pnl14_Yes.Checked = false;
            this.rdo_pnl14_No.Checked = false;
            //次ボタン無効化
            this.btn_pnl14_Next.Enabled = false;
            helpId = "WST_DSP_70114";//携帯電話テザリング済みの場合
            DoEvents();
            //携帯電話設定接続完了画面表示
            this.pnlEasy14.Visible = true;
            this.pnlEasy13.Visible = false;
        }

        /// <summary>
        /// Cancelボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl13_Cancel_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc13] Cancel");
            // Only marks the close as a user cancel, which makes FormClosing ask before closing.
            this.cancelBtn = true;
        }

        /// <summary>
        /// 携帯電話を設定するにチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdo_pnl13_Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rdo_pnl13_Yes.Checked)
            {
                // Each radio enables or disables Next only when it becomes checked. Unchecking
                // does nothing.
                this.btn_pnl13_Next.Enabled = true;
            }
        }

        /// <summary>
        /// 携帯電話を設定しないにチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdo_pnl13_No_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rdo_pnl13_No.Checked)
            {
                // After No has been checked, Next comes back only when Yes is checked again.
                this.btn_pnl13_Next.Enabled = false;
            }
        }

        /// <summary>
        /// ヘルプアイコンポタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_pnl13_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc13] HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプリンク押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_pnl13_Help_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc13] Help");
            Utility.DispHelp(helpId);
        }
        #endregion
        #region   携帯帯確認140封パネルイベント

        /// <summary>
        /// Nextボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl14_Next_Click(object sender, System.EventArgs e)
        {
            // This button has no IsBtnClk guard, unlike the Next buttons of panels 10, 11, 13, 37
            // and 38.
            Utility.writeTraceLog("MobileCheckForm", "[Sc14] Next");
            // Yes closes the dialog through pageRet. No opens a help topic and stays on panel 14.
            if (this.rdo_pnl14_Yes.Checked == true)
            {
                // pageRet sets DialogResult to OK, which closes the modal form and runs
                // FormClosing with CloseReason.None.
                pageRet();
            }
            else
            {
                // The topic id is fixed here rather than read from helpId, so the No answer always
                // opens the same help page.
                Utility.DispHelp("WST_TRB_80001");
            }
        }

        /// <summary>
        /// 戻るボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl14_Prev_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc14] Prev");

            int ret = 0;
            //アンダー実行
            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;//通信中
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = false;
            // The wait thread runs through both branches below: the restore after an error, or a
            // fresh possession when the link is up.
            Thread thread = this.TrdStart();

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                            NorbeBexMain.EndFlg = true;

                        TrdWait(thread);
                        thread = null;
                        if (this.CheckChangeScanner(this.pnlEasy14))
                            return;
                    }
                }
            }
            else
            {
                // MacAddrBk is copied before Scn_Possession, so the comparison after
                // Scn_Device_Info shows whether the same scanner answered.
                Common.MacAddrBk = Common.MacAddr;
                // The panel 13 and panel 11 paths and panel 10's cancel end with
                // Scn_Possession_Cancel before panel 14 is shown, so the scanner is taken again
                // here before any read.
                ret = ScannerAccess.Scn_Possession();
                Utility.SetReconnection();

		        // The Scn_FunctionalVersion result is not checked. ret comes from Scn_Device_Info.
		        if( ret == 0 )
			    {
				    //スキャナ機能バージョン取得
				    ScannerAccess.Scn_FunctionalVersion();

				    //機種TYPE設定(USB)
				    Utility.SetModelTypeUsb();

				    ret = ScannerAccess.Scn_Device_Info();
				    // The same MAC lowers ReConExec. A different MAC leaves it unchanged, and
				    // CheckChangeScanner decides after the wait thread has stopped.
				    if( Common.MacAddr == Common.MacAddrBk )
				    {
					    Common.ReConExec = false;
				    }
			    }
            }

            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = true;

            TrdWait(thread);
            thread = null;

            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();
                if (ret == 90 || 
                    ret == 20)
                    Common.ConnectErr = true;
                return;
            }

            // Reached only with ret 0, so a successful pass clears any lost-link mark.
            Common.ConnectErr = false;
            if (this.CheckChangeScanner(this.pnlEasy14))
                return;

            // Panel 13's radios are not reset here, so Next keeps whatever state it had.
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl13_Next;
            this.CancelButton = this.btn_pnl13_Cancel;
            this.btn_pnl13_Next.Select();
            // Help topic for panel 13, set before the panel is shown.
            helpId = "WST_DSP_70113";
            this.pnlEasy13.Visible = true;
            this.pnlEasy14.Visible = false;
        }

        /// <summary>
        /// Cancelボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl14_Cancel_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc14] Cancel");
            // Same as panel 13's cancel: only cancelBtn is set here, and the close and its
            // confirmation come later from FormClosing.
            this.cancelBtn = true;
        }

        /// <summary>
        /// STコンセントが見えにチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdo_pnl14_Yes_CheckedChanged(object sender, System.EventArgs e)
        {
            // Either answer enables Next. btn_pnl14_Next_Click then reads which radio is checked
            // to choose between closing and opening help.
            this.btn_pnl14_Next.Enabled = true;
        }

        /// <summary>
        /// STコンセントが見えない場合にチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdo_pnl14_No_CheckedChanged(object sender, System.EventArgs e)
        {
            this.btn_pnl14_Next.Enabled = true;
        }

        /// <summary>
        /// ヘルプアイコンポタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_pnl14_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc14] HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプリンク押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_pnl14_Help_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("MobileCheckForm", "[Sc14] Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// 携帯帯リンク押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnk_pnl14_Mobile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc14] MobileClick");

            int ret = 0;
            //アンダー実行
            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = false;
            // The wait thread covers the restore or the fresh possession, and the device read in
            // either case.
            Thread thread = this.TrdStart();

            // After an error, the restored link is used as it is. Otherwise the scanner is taken
            // afresh with Scn_Possession.
            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                            NorbeBexMain.EndFlg = true;

                        TrdWait(thread);
                        thread = null;
                        if (this.CheckChangeScanner(this.pnlEasy14))
                            return;
                    }
                }
            }
            else
            {
                // MacAddrBk is copied before taking the scanner, so the comparison after the
                // device read tells whether the same scanner answered.
                Common.MacAddrBk = Common.MacAddr;
                ret = ScannerAccess.Scn_Possession();
                Utility.SetReconnection();
                if (ret == 0)
                {
                    //スキャナ機能バージョン取得
                    ScannerAccess.Scn_FunctionalVersion();

                    //機種TYPE設定(USB)
                    Utility.SetModelTypeUsb();

                    // ret comes from the device read, and any non-zero code stops the handler
                    // below before panel 10 is filled.
                    ret = ScannerAccess.Scn_Device_Info();
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = true;

            TrdWait(thread);
            thread = null;

            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
                return;
            }

            Common.ConnectErr = false;
            if (this.CheckChangeScanner(this.pnlEasy14))
                return;

            //ネットワーク設定画面に遷移
            this.txt_pnl10_Scannar.Text = Common.ScanName;
            // Both boxes get the same value from Common. The re-entry check in
            // btn_pnl10_Next_Click therefore passes unless the user edits one box and not the
            // other.
            this.txt_pnl10_Password.Text = Common.Password;
            this.txt_pnl10_RePassword.Text = Common.Password;
            // Must come after the two Text assignments above. Each of them fires TextChanged,
            // which enables this box.
            this.txt_pnl10_RePassword.Enabled = false;

            // Setting Checked fires CheckedChanged, which applies the masking to both password
            // boxes.
            if (Common.PwDisp == "1")
                this.chk_pnl10_Password.Checked = true;
            else
                this.chk_pnl10_Password.Checked = false;
 
            // The port box is filled from IniPort. DispFunctionVersion then enables it only for
            // PCWIFI.
            this.txt_pnl10_Port.Text = Common.IniPort;
            DispFunctionVersion();

            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl10_Next;
            // Help topic for panel 10, set before the panel is shown.
            helpId = "WST_DSP_70110";
            DoEvents();
            this.pnlEasy10.Visible = true;
            this.pnlEasy14.Visible = false;
            // Focus goes to the name box, the first field that btn_pnl10_Next_Click validates.
            this.txt_pnl10_Scannar.Select();
        }

        /// <summary>
        /// Wi-Fi接続設定リンク押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnk_pnl14_Setting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc14] SettingClick");

            int ret = 0;
            //アンダー実行
            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = false;
            // The wait thread covers the restore, the possession and the device read.
            Thread thread = this.TrdStart();

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                            NorbeBexMain.EndFlg = true;

                        TrdWait(thread);
                        thread = null;
                        if (this.CheckChangeScanner(this.pnlEasy14))
                            return;
                    }
                }
            }

            // Unlike the mobile link, possession and the device-info read run here even after a
            // successful restore, because ret is 0 in both cases.
            if (ret == 0)
            {
                // After a successful restore this copies the MAC that the restore just set, so
                // MacAddrBk and MacAddr match before Scn_Possession runs.
                Common.MacAddrBk = Common.MacAddr;
                ret = ScannerAccess.Scn_Possession();
                Utility.SetReconnection();
                if (ret == 0)
                {
                    //スキャナ機能バージョン取得
                    ScannerAccess.Scn_FunctionalVersion();
                    
                    //機種TYPE設定(USB)
                    Utility.SetModelTypeUsb();
                    
                    // ret comes from the device read. The possession result has already been
                    // tested just above.
                    ret = ScannerAccess.Scn_Device_Info();
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = true;

            TrdWait(thread);
            thread = null;

            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
                return;
            }

            Common.ConnectErr = false;
            if (this.CheckChangeScanner(this.pnlEasy14))
                return;

            //ネットワーク設定画面に遷移
            DispWifiSetting(this.grd_pnl11_TerminalInfo, this.grd_pnl11_SettingInfo, this.grd_pnl11_MobileInfo, this.tblpnl_pnl11);
            // Enter on panel 11 presses Next. Panel 11's control strip holds only Next, with
            // Update placed in its table.
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl11_Next;
            this.btn_pnl11_Next.Select();
            // Help topic for panel 11, set before the panel is shown.
            helpId = "WST_DSP_70111";
            DoEvents();
            this.pnlEasy11.Visible = true;
            this.pnlEasy14.Visible = false;
        }
        #endregion
        #region   PC接続確認37封パネルイベント

        /// <summary>
        /// はいボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl37_Next_Click(object sender, System.EventArgs e)
        {
            if (IsBtnClk())
                return;

            Utility.writeTraceLog("MobileCheckForm", "[Sc37] Yes");
            // guideMode 0 records the yes answer. Panel 38's handlers and CheckConnectPing read it
            // later.
            bool next = true;
            guideMode = 0;

            // LinkType 2 with Ap_WifiMode 1 ends the dialog with a message before any scanner
            // query.
            if (Common.LinkType == (int)Common.LinkMode.Lan && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {
                // LinkType 2 with Ap_WifiMode 1 shows C0154 and closes with OK. No wait thread is
                // started on this path.
                Utility.DispMessage(this, "C0154");
                this.Refresh();
                DoEvents();
                // Setting DialogResult closes the modal form. FormClosing then sees
                // CloseReason.None with cancelBtn still false on this path and calls pageRet.
                this.DialogResult = DialogResult.OK;
                return;
            }

            if (!CheckStartWifiMode(guideMode, out next))
            {
                this.Refresh();
                DoEvents();
                return;
            }

            if (next)
            {
                //PC起動完了画面遷移
                this.AcceptButton = null;
                // Panel 38 has no CancelButton either, so Esc presses neither of its buttons.
                this.AcceptButton = this.btn_pnl38_Next;
                this.CancelButton = null;
                this.btn_pnl38_Next.Select();
                // helpId is empty on panel 38 as on panel 37, and panel 38's help controls have no
                // click handler.
                helpId = "";
                DoEvents();
                this.pnlEasy38.Visible = true;
                this.pnlEasy37.Visible = false;
                // Activate brings the dialog forward after the scanner read and the panel switch.
                Activate();
                return;
            }

            // Reached when CheckStartWifiMode succeeded but next is false, meaning the startup
            // mode does not fit this answer. The user sees a message and the dialog closes.
            Utility.DispMessage(this, "C0152");
            this.Refresh();
            DoEvents();
            // Closing with OK after C0152 goes through FormClosing and pageRet, so
            // SetConnectionWizardSkip runs because skipFlg is still true.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// いいえボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl37_Cancel_Click(object sender, System.EventArgs e)
        {
            if (IsBtnClk())
                return;

            Utility.writeTraceLog("MobileCheckForm", "[Sc37] No");
            bool next = true;
            // guideMode 1 makes panel 38 skip CheckConnectPing.
            guideMode = 1;

            if (!CheckStartWifiMode(guideMode, out next))
            {
                this.Refresh();
                DoEvents();
                return;
            }

            if (next)
            {
                //PC起動完了画面遷移
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl38_Next;
                this.CancelButton = null;
                // WANからACアダプタを抜く
                this.lbl_pnl38_Guide3.Text = Resources.IDS_MSG_NML_40;
                this.btn_pnl38_Next.Select();
                // Help topic is empty on panel 38 whichever answer led here.
                helpId = "";
                // This text and image change is made only on this path and is not undone on the
                // yes path.
                this.pic_pnl38_Guide1.Image = Resources.guide05_DRC_2;       // 差し替え
                DoEvents();
                this.pnlEasy38.Visible = true;
                this.pnlEasy37.Visible = false;
                Activate();
                return;
            }

            // C0151 is the message for a rejected no answer, matching C0152 for a rejected yes.
            Utility.DispMessage(this, "C0151");
            Refresh();
            DoEvents();
            // The dialog closes with OK. No external wizard starts, so skipFlg stays true.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #region   PC接続確認38封パネルイベント

        /// <summary>
        /// はいボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_pnl38_Next_Click(object sender, EventArgs e)
        {
            if (IsBtnClk())
                return;

            Utility.writeTraceLog("MobileCheckForm", "[Sc38] Yes");
            // Runs in three steps: prepare the scanner, confirm the connection (guide mode 0
            // only), then launch the wizard. If any step returns false, a message has already been
            // shown and the form stays open.
            int skip_pc = 0;
            // ExecConnectionWizard2_1 reads what the wizard file needs from the scanner and shows
            // its own message on failure. False ends this handler with the form left open.
            bool next = ExecConnectionWizard2_1(guideMode);
            if (next)
            {
                // pflg true makes CheckConnectPing ping the scanner. skip_pc comes back 1 when the
                // user picks a non-zero route in Message9Form, and 0 otherwise.
                if (guideMode == 0 && !CheckConnectPing(true, this.pnlEasy38, ref skip_pc))
                {
                    DoEvents();
                    return;
                }
                // skip_mobile 0 and skip_drc 1 are passed on both panel 38 buttons. Only skip_pc
                // differs between them.
                next = ExecConnectionWizard2_2(guideMode, skip_pc, 0, 1);
            }
            if (next)
            {
                // Must be cleared before DialogResult is set. The FormClosing that follows calls
                // pageRet, and pageRet calls SetConnectionWizardSkip only while skipFlg is true.
                this.skipFlg = false;
                // ExecConnectionWizard2_2 has already set TopMenuClose to true when it returned
                // true. It is set again here just before the close.
                Common.TopMenuClose = true;
                this.DialogResult = DialogResult.OK;
            }
            DoEvents();
        }

        // キャンセルボタン押下
        private void btn_pnl38_Cancel_Click(object sender, EventArgs e)
        {
            if (IsBtnClk())
                return;
            Utility.writeTraceLog("MobileCheckForm", "[Sc38] No");
            // Unlike the yes button, this path makes no ping, and the wizard always gets skip_pc 1
            // whatever CheckConnectPing sets.
            int skip_pc = 0;
            bool next = ExecConnectionWizard2_1(guideMode);
            if (next)
            {
                // With pflg false there is no ping, but CheckConnectPing still waits for an IP
                // address and shows the choice dialog when Ap_WifiMode is not 0.
                if (guideMode == 0 && !CheckConnectPing(false, this.pnlEasy38, ref skip_pc))
                {
                    DoEvents();
                    return;
                }
                next = ExecConnectionWizard2_2(guideMode, 1, 0, 1);
            }
            if (next)
            {
                // Cleared before DialogResult for the same reason as on the yes button.
                this.skipFlg = false;
                Common.TopMenuClose = true;
                this.DialogResult = DialogResult.OK;
            }
            DoEvents();
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 機能によりポートのテキストボックスの制御
        /// </summary>
        private void DispFunctionVersion()
        {
            //PCWIFI機能の場合
            if (Utility.IsNewScanVersion("PCWIFI"))
            {
                // Only the PCWIFI function lets the port be edited. The value is still validated
                // in the Next handler either way.
                lbl_pnl10_PortTitle.Enabled = true;
                txt_pnl10_Port.Enabled = true;
            }
            //PCWIFI機能でない場合
            else
            {
                // Without PCWIFI the port title and box are disabled, and the port text stays the
                // IniPort value set by lnk_pnl14_Mobile.
                lbl_pnl10_PortTitle.Enabled = false;
                txt_pnl10_Port.Enabled = false;
            }
        }

        /// <summary>
        /// スキャナ切り替え状態チェック
        /// </summary>
        /// <param name="pnl"></param>
        /// <returns></returns>
        private bool CheckChangeScanner(Panel pnl)
        {
            // Returns true when the caller must stop at once. For code 3, code 2, or code 1 with
            // ScanVer differing from ScanVerBk, a message is shown and the dialog is closed with
            // OK. Code 0, or code 1 with an unchanged ScanVer, returns false and the caller
            // carries on. Any other code returns true with no message and no DialogResult. The pnl
            // argument is not read in this body.
            int ret = Utility.CheckReconnection();
            // Code 0 means nothing changed: no message, no DialogResult, and the caller carries
            // on.
            if (ret == 0)
            {
                DoEvents();
                return false;
            }
            else if (ret == 3)
            {
                //キャンセル
                Utility.DispMessage(this, "C0155");
                Refresh();
                // Setting DialogResult closes the modal form once the current handler returns. The
                // true result makes the caller return at once.
                this.DialogResult = DialogResult.OK;
            }
            else if (ret == 2)
            {
                //動作モードエラー
                Utility.DispMessage(this, "C0139");
                Refresh();
                this.DialogResult = DialogResult.OK;
            }
            else if (ret == 1)
            {
                //機器切り替え
                if (Common.ScanVer != Common.ScanVerBk)
                {
                    // A changed ScanVer under code 1 gets the same C0139 message as code 2.
                    Utility.DispMessage(this, "C0139");
                    Refresh();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DoEvents();
                    return false;
                }
            }
            DoEvents();
            // Also reached for codes outside 0 to 3, which return true with no message.
            return true;
        }

        /// <summary>
        /// 開始時動作モード取得
        /// </summary>
        /// <param name="guideMode"></param>
        /// <param name="next"></param>
        /// <returns></returns>
        private bool CheckStartWifiMode(int guideMode, out bool next)
        {
            // Reads the scanner's startup Wi-Fi mode and checks it against the answer given on
            // panel 37. A false return means an error or an abort was already handled. next is
            // only meaningful when the method returns true.
            int ret = 0;
            // next starts true, so every early false return leaves it true, and callers read next
            // only after a true return.
            next = true;

            //アンダー実行
            Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = false;
            // The wait thread covers the restore and the startup-mode read.
            Thread thread = this.TrdStart();

            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                            NorbeBexMain.EndFlg = true;

                        TrdWait(thread);
                        thread = null;
                        if (this.CheckChangeScanner(this.pnlEasy37))
                            return false ;
                    }
                }
            }

            //スタートアップ時動作モード取得
            if (ret == 0)
            {
                // Common.Ap_Startup_WifiMode is tested at the end only after this read has
                // succeeded.
                ret = ScannerAccess.Scn_Startup_WifiMode();
                Utility.SetReconnection();
            }

            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = true;

            TrdWait(thread);
            thread = null;

            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
                return false;
            }

            Common.ConnectErr = false;
            // Runs after the wait thread has stopped. A true result ends with false, so the panel
            // 37 handler returns without moving on.
            if (this.CheckChangeScanner(this.pnlEasy37))
                return false;

            // Startup mode 0 rejects guideMode 1, and startup mode 1 rejects guideMode 0. Startup
            // mode 2, or any other value, keeps next true for both answers.
            if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.STA)
            {
                if (guideMode == 1)
                {
                    next = false;
                }
            }
            else if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.AP)
            {
                if (guideMode == 0)
                {
                    next = false;
                }
            }
            // Reached only after a successful read with no scanner change, so next here is the
            // final answer.
            return true;
        }

        /// <summary>
        /// 外部アプリ実行前処理
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        private bool ExecConnectionWizard2_1(int mode)
        {
            // ret stays 0 unless a scanner call fails. Each ret == 0 test below therefore means
            // every earlier step succeeded.
            int ret = 0;
            // Attempt limits for the profile poll, indexed by Common.PfNum, so PfNum must stay
            // within 0 to 5 or the lookup throws IndexOutOfRangeException. cnt_wait starts at 1
            // and the loop stops when it equals the limit, so the limit is the number of
            // Scn_Device_Info calls. PfNum 3 gives 9 calls with 8 pauses of 2000 ms, about 16 s in
            // total. PfNum 0 or 1 gives one call and no pause.
            int[] w_waitMax = new Int32[] { 1, 1, 4, 9, 14, 19 };
            int cnt_wait = 1;
            // result starts true but is replaced by ExistPcWifiConnectionWizard before it is first
            // read.
            bool result = true;

            // Reset on every call so a mode chosen by an earlier attempt is not carried into this
            // one.
            Common.Scan_WifiMode = (int)Common.WifiMode.STA;

            //コネクションウィザード2.0の存在チェック
            result = Utility.ExistPcWifiConnectionWizard();
            if (result)
            {
                //アンダー実行
                Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                // The wait thread covers the restore and every scanner read below until the common
                // shutdown.
                Thread thread = this.TrdStart();

                if (Common.ConnectErr)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                    if (ret == 0)
                    {
                        Common.ReConExec = true;
                        Common.ConnectErr = false;
                        // Work continues on the running thread only when CallForm is 1 and the
                        // same MAC came back. In every other case the TrdStart thread is stopped
                        // first, and CheckChangeScanner then decides whether to abort.
                        if (NorbeBexMain.CallForm == 1 && Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                        else
                        {
                            lock (NorbeBexMain.syncObject)
                                NorbeBexMain.EndFlg = true;

                            TrdWait(thread);
                            thread = null;
                            if (this.CheckChangeScanner(this.pnlEasy38)) {
                                return false;
                            }
                        }
                    }
                }

                // ret is 0 here when no restore was needed or when it succeeded. mode 0 is the yes
                // answer of panel 37 and mode 1 the no answer.
                if (ret == 0)
                {
                    if (mode == 0)
                    {
                        //PC接続ガイド
                        if (Common.LinkType == (int)Common.LinkMode.Usb)
                        {
                            //プロファイル情報取得
                            ret = ScannerAccess.Scn_Profile_Info();
                            // SetReconnection runs right after the profile read, so
                            // CheckChangeScanner below sees its effect.
                            Utility.SetReconnection();
                            // Checked while the TrdStart thread is still running. The common
                            // shutdown at the end is not reached on this path, so the thread is
                            // stopped here before returning false.
                            if (this.CheckChangeScanner(this.pnlEasy38))
                            {
                                lock (NorbeBexMain.syncObject)
                                    NorbeBexMain.EndFlg = true;

                                TrdWait(thread);
                                thread = null;
                                return false;       
                            }
                            // The reflect step runs only when the profile read succeeded.
                            if (ret == 0)
                            {
                                //プロファイル反映
                                ret = ScannerAccess.Scn_Profile_Reflect();
                                // A result of 9 from Scn_Profile_Reflect is accepted like 0 and
                                // goes on to the poll.
                                if (ret == 0 || ret == 9)
                                {
                                    // Polls until a successful read reports ApConn "1" or the
                                    // attempt limit is reached. ret after the loop is the result
                                    // of the last Scn_Device_Info call only, so a failed final
                                    // read is reported as an error below even if earlier reads
                                    // succeeded.
                                    while (true)
                                    {
                                        //装置情報取得
                                        ret = ScannerAccess.Scn_Device_Info();
                                        // Example with PfNum 2, whose limit is 4: reads happen
                                        // with cnt_wait 1, 2, 3 and 4, with pauses after the first
                                        // three, so about 6 s, and the loop ends at 4 even if
                                        // ApConn never became "1". A first read that returns 0
                                        // with ApConn "1" ends at once with no pause.
                                        if ((ret == 0 && Common.ApConn == "1") || cnt_wait == w_waitMax[Common.PfNum])
                                        {
                                            break;
                                        }
                                        cnt_wait++;
                                        // The pause blocks the thread running this handler, which
                                        // is the UI thread for a click, while the TrdStart thread
                                        // keeps running.
                                        System.Threading.Thread.Sleep(2000);
                                    }
                                    // A timeout with ApConn still "0" is not treated as a failure;
                                    // it switches to Scan_WifiMode 1. Any other ApConn value
                                    // leaves the 0 set at the top of the method.
                                    if (Common.ApConn == "0")
                                    {
                                        Common.Scan_WifiMode = (int)Common.WifiMode.AP;
                                    }
                                }
                                else if (ret == 4097)
                                {
                                    // 4097 from the reflect step is not an error here. It selects
                                    // Scan_WifiMode 1, and ret is replaced by the result of
                                    // Scn_Ap_Setting_Info.
                                    Common.Scan_WifiMode = (int)Common.WifiMode.AP;
                                    // ret from the access-point read replaces the 4097, so a
                                    // failure here reaches the error message below.
                                    ret = ScannerAccess.Scn_Ap_Setting_Info();
                                }
                            }
                        }
                        else
                        {
                            //装置情報取得
                            ret = ScannerAccess.Scn_Device_Info();
                            // Link types other than 1 only read the device info, and Scan_WifiMode
                            // stays at the 0 set at the top.
                            Utility.SetReconnection();
                        }
                    }
                    else
                    {
                        //モードで接続ガイドを切替え
                        ret = ScannerAccess.Scn_Startup_WifiMode();
                        // SetReconnection runs before the ReConExec test just below, so that test
                        // sees its effect.
                        Utility.SetReconnection();

                        // Skipped when reading the startup mode triggered a reconnection. ret
                        // stays 0 in that case, and the caller goes on with no profile or
                        // access-point data read.
                        if (ret == 0 && !Common.ReConExec)
                        {
                            // Startup mode 2 runs the same profile flow as guide mode 0. Every
                            // other startup mode goes straight to the access-point settings with
                            // Scan_WifiMode 1.
                            if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.AUTO)
                            {
                                //PC接続ガイド
                                if (Common.LinkType == (int)Common.LinkMode.Usb)
                                {
                                    //プロファイル情報取得
                                    ret = ScannerAccess.Scn_Profile_Info();
                                    // Same profile read, reflect and poll as the mode 0 branch,
                                    // including the early stop that joins the thread when the
                                    // scanner changed.
                                    Utility.SetReconnection();
                                    if (this.CheckChangeScanner(this.pnlEasy38))
                                    {
                                        lock (NorbeBexMain.syncObject)
                                            NorbeBexMain.EndFlg = true;

                                        TrdWait(thread);
                                        thread = null;
                                        return false;
                                    }
                                    if (ret == 0)
                                    {
                                        //プロファイル反映
                                        ret = ScannerAccess.Scn_Profile_Reflect();
                                        if (ret == 0 || ret == 9)
                                        {
                                            while (true)
                                            {
                                                //装置情報取得
                                                ret = ScannerAccess.Scn_Device_Info();
                                                if ((ret == 0 && Common.ApConn == "1") || cnt_wait == w_waitMax[Common.PfNum])
                                                {
                                                    break;
                                                }
                                                cnt_wait++;
                                                System.Threading.Thread.Sleep(2000);
                                            }
                                            if (Common.ApConn == "0")
                                            {
                                                Common.Scan_WifiMode = (int)Common.WifiMode.AP;
                                            }
                                        }
                                        else if (ret == 4097)
                                        {
                                            Common.Scan_WifiMode = (int)Common.WifiMode.AP;
                                            ret = ScannerAccess.Scn_Ap_Setting_Info();
                                        }
                                    }
                                }
                                else
                                {
                                    //装置情報取得
                                    ret = ScannerAccess.Scn_Device_Info();
                                    Utility.SetReconnection();
                                }
                            }
                            else
                            {
                                Common.Scan_WifiMode = (int)Common.WifiMode.AP;
                                // The access-point read result becomes ret and goes through the
                                // same error handling as every other read.
                                ret = ScannerAccess.Scn_Ap_Setting_Info();
                                Utility.SetReconnection();
                            }
                        }
                    }
                }

                // The common shutdown for every path that did not already return false.
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;

                TrdWait(thread);
                thread = null;

                // Any non-zero ret, whether from the restore, a profile step, the last poll read
                // or the access-point read, shows its message and stops the caller.
                if (ret != 0)
                {
                    Utility.DispMessage(this, ret);
                    this.Refresh();
                    if (ret == 90 || ret == 20)
                        Common.ConnectErr = true;
                    return false;
                }

                // Reached only with ret 0, so the lost-link mark is cleared.
                Common.ConnectErr = false;
                if (this.CheckChangeScanner(this.pnlEasy38))
                    return false;

            }
            else
            {
                // コネクションウィザードの存在チェック失敗
                Utility.writeTraceLog("RenriLorConnectionWizard", "Failure");
                // The external wizard was not found. No scanner access is done, and false is
                // returned so the caller stops with the form left open.
                Utility.DispMessage(null, "E0214");
            }
            // result here is the ExistPcWifiConnectionWizard outcome. Scanner errors have already
            // returned false above.
            return result;
        }

        /// <summary>
        /// 外部アプリ実行処理
        /// </summary>
        /// <param name="mode">接続モード</param>
        /// <param name="skip_pc">パソコン接続ガイドスキップフラグ</param>
        /// <param name="skip_mobile">携帯帯接続ガイドスキップフラグ</param>
        /// <param name="skip_drc">WAN接続ガイドスキップフラグ</param>
        /// <returns></returns>
        private bool ExecConnectionWizard2_2(int mode, int skip_pc, int skip_mobile, int skip_drc)
        {
            // Order matters here: first the settings file is written, then the scanner is
            // released, then the wizard runs with that file. The release result is not checked, so
            // the wizard starts even if the release fails.
            bool result = true;

            //コネクションウィザードファイル作成
            String confPath = Utility.SetConnectionWizardFile(mode, skip_pc, skip_mobile, skip_drc);
            //スキャナ占有解除
            ScannerAccess.Scn_Possession_Cancel();
            //コネクションウィザード呼出し
            result = Utility.RunConnectionWizard(confPath);

            // SSManagerStop and TopMenuClose are set only when the wizard started. Both callers
            // then close this form with OK.
            if (result)
            {
                // The trace tag here is the same one used in the wizard-not-found branch of
                // ExecConnectionWizard2_1.
                Utility.writeTraceLog("RenriLorConnectionWizard", "Success");
                //SSManagerを強制終了させない
                Common.SSManagerStop = false;
                // トップメニューを終了させる
                Common.TopMenuClose = true;
            }
            else
            {
                Utility.writeTraceLog("RenriLorConnectionWizard", "Failure");
                // The same E0214 message and null owner as when the wizard could not be found, so
                // the user sees one message for both failures.
                Utility.DispMessage(null, "E0214");
            }
            // true only when RunConnectionWizard succeeded. Callers set skipFlg false and close
            // only on true.
            return result;
        }

        /// <summary>
        /// 接続ガイドへの反映確認
        /// </summary>
        /// <param name="pflg"></param>
        /// <param name="pnl"></param>
        /// <param name="skip_pc"></param>
        /// <returns>処理を続行するかどうか</returns>
        private bool CheckConnectPing(bool pflg, Panel pnl, ref int skip_pc)
        {
            // Uses the field guideMode, not a parameter. Work is done only for LinkType 1; any
            // other link type returns true with skip_pc 0.
            bool result = true;
            skip_pc = 0;

            //PC接続ガイドの場合は、反映確認まで
            if (guideMode == 0 && Common.LinkType == (int)Common.LinkMode.Usb)
            {
                //アンダー実行
                Common.UnderExecMsg = Resources.IDS_LBLWAIT05;//通信中
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                // The wait thread covers the optional IP wait and device read and the ping.
                Thread thread = this.TrdStart();

                // When Ap_WifiMode is not 0, result is set to false without a ping, so the choice
                // dialog below is always shown.
                if (Common.Ap_WifiMode == (int)Common.WifiMode.STA)
                {
                    //スキャナのIPアドレスが「0.0.0.0」だったら、装置情報取得
                    if (Common.IpType == "1" && Common.IpAddr == BADIP)
                    {
                        // Waits EasySetForm.IPWAIT milliseconds before reading the device info
                        // again. The result of Scn_Device_Info is not checked, so the ping uses
                        // whatever IpAddr holds afterwards.
                        System.Threading.Thread.Sleep(EasySetForm.IPWAIT);
                        ScannerAccess.Scn_Device_Info();
                        Utility.SetReconnection();
                        // pnl is passed on unchanged. The thread is stopped before returning false
                        // because the common shutdown below is skipped on this path.
                        if (this.CheckChangeScanner(pnl))
                        {
                            lock (NorbeBexMain.syncObject)
                                NorbeBexMain.EndFlg = true;

                            TrdWait(thread);
                            thread = null;
                            return false;
                        }
                    }

                    //スキャナの反映が完了したか確認
                    if (pflg)
                    {
                        // With pflg false no ping is made, result stays true, and the choice
                        // dialog is skipped.
                        result = Utility.CheckScannerPing(Common.IpAddr);
                    }
                }
                else
                {
                    // Any Ap_WifiMode other than 0 counts as not confirmed, which leads to the
                    // choice dialog below.
                    result = false;
                }

                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;

                TrdWait(thread);
                thread = null;

                // result is false after a failed ping or a non-zero Ap_WifiMode. A successful
                // ping, or no ping at all, skips the dialog.
                if (!result)
                {
                    int retMsg9 = 0;
                    // The using block disposes Message9Form once route has been read.
                    using (Message9Form fm = new Message9Form())
                    {
                        fm.select1Text = Resources.IDS_SEL_MENU;
                        fm.ShowDialog(this);
                        retMsg9 = fm.route;
                    }

                    // Route 0 closes this form with OK and returns false, so the caller stops
                    // before the wizard. Any other route continues with skip_pc set to 1.
                    if (retMsg9 == 0)
                    {
                        this.DialogResult = DialogResult.OK;
                        return result;
                    }
                    // A non-zero route continues to the wizard with skip_pc 1, and the method
                    // returns true.
                    skip_pc = 1;
                }
            }
            // Every path that does not stop returns true, with skip_pc 0 unless the choice dialog
            // set it to 1.
            return true;
        }
        #endregion

        #region 自動画面遷移
        /// <summary>
        /// 画面ヘルプキー
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // F1 arrives as WM_HELP. It shows the topic for the current helpId and is not passed
            // to the base, so no default help runs. On panels 37 and 38 helpId is empty and is
            // passed as it is.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
                return;
            }
            else if (m.Msg == WM_DESTROY)
            {
                // WM_DESTROY only records the close. Base handling still runs.
                wmClose = true;
            }
            // Every other message, including WM_DESTROY once it has been recorded, goes to the
            // base form.
            base.WndProc(ref m);
        }

        #region プライベートメソッド

        /// <summary>
        /// Application ThreadException ハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Logs the type name of the event args followed by the full exception text. Both
            // handlers are static, so the delegates do not refer to this form.
            String str = e.GetType().FullName + ":" + e.Exception.ToString();
            //ログ出力
            Utility.writeErrorLog("MobileCheckForm", str);
        }

        /// <summary>
        /// MobileCheckForm UnhandledException ハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void MobileCheckForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is not always an Exception; in that case a fixed text is logged.
            // Only the type and Message are logged, with no stack trace.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                // The type name and Message are joined with a colon, the same format
                // Application_ThreadException uses with the full exception text.
                String str = ex.GetType().FullName + ":" + ex.Message;
                //ログ出力
                Utility.writeErrorLog("MobileCheckForm", str);
            }
            else
            {
                //ログ出力
                Utility.writeErrorLog("MobileCheckForm", "UnhandledException");
            }
        }

        /// <summary>
        /// 画面戻り処理
        /// </summary>
        private void pageRet()
        {
            // skipFlg stays true unless the external wizard was launched. Only then is
            // SetConnectionWizardSkip left out.
            if (this.skipFlg)
            {
                // SetConnectionWizardSkip takes no argument, so the skip is recorded the same way
                // whichever panel the dialog closed from.
                Utility.SetConnectionWizardSkip();
            }
            // When pageRet runs inside FormClosing, this sets the result that ShowDialog returns
            // to the caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 画面クローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MobileCheckForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // A modal close made by setting DialogResult reports CloseReason.None. This is why
            // None is handled together with UserClosing.
            switch (e.CloseReason)
            {
                case CloseReason.UserClosing:   // ユーザーが Windows 内の [終了] コマンドを選択したか、Close メソッドが呼び出されました。
                case CloseReason.None:          // キャンセル、またはCloseしない場合
                    // A None close is final with no question asked, unless a cancel button on
                    // panel 13 or 14 set cancelBtn. In that case the close falls through to the
                    // confirmation below.
                    if ((e.CloseReason == CloseReason.None) && !cancelBtn)
                    {
                        // A close started by a handler setting DialogResult ends here when no
                        // panel 13 or 14 cancel button was pressed. pageRet runs again in that
                        // case.
                        pageRet();
                        break;
                    }
                    // 画面内のバツ押下
                    if (wmClose)
                    {
                        // Once WM_DESTROY has been seen, the form closes without a question.
                        pageRet();
                        // Once wmClose is set, no question is asked, whatever cancelBtn or
                        // DialogResult hold.
                        break;
                    }
                    // The question is asked only when no handler set OK. A Cancel answer keeps the
                    // form open and clears cancelBtn, so a later close through DialogResult is not
                    // taken for a cancel.
                    if (this.DialogResult != DialogResult.OK)
                    {
                        // Any answer other than Cancel goes on to pageRet and lets the close
                        // proceed.
                        DialogResult msgRet = Utility.DispMessage(SystemIcons.Warning, Resources.IDS_MSG_NML_13, MessageForm.BtnType.YesNo, "", this);
                        if (msgRet == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            cancelBtn = false;
                            break;
                        }
                        // Repaints after the question box closes, before pageRet sets the result.
                        Refresh();
                        // トップメニューに戻る
                        pageRet();
                    }
                    // Also reached when DialogResult is already OK, which lets the close go ahead
                    // with no question and no pageRet call.
                    break;

                // Other close reasons, such as Windows shutting down or the owner form closing,
                // skip both the question and pageRet.
                default:
                    break;
            }
        }
        #endregion
        #endregion

        #region プロパティ

        /// <summary>
        /// クリーンアップ
        /// </summary>
        /// <param name="disposing">マネージ リソースとアンマネージ リソース両方を解放する場合は true。</param>
        protected override void Dispose(bool disposing)
        {
            // 必要なアンマネージ リソースを解放します。
            if (disposing && (components != null))
            {
                // コンポーネント コレクションのリソースを解放します。
                components.Dispose();
            }
            // 基本クラスのクリーンアップ
            base.Dispose(disposing);
        }

        /// <summary>
        /// フォームデザイナでデザインした内容の読み込み(必須)
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileCheckForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.outerpanel = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlEasy13 = new System.Windows.Forms.Panel();
            this.pnlStatus13 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl13_Status6 = new System.Windows.Forms.Label();
            this.pnlWizard13 = new System.Windows.Forms.Panel();
            this.tblpnl_pnl13 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl13_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl13_Info = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl13_Sec2 = new System.Windows.Forms.Label();
            this.lbl_pnl13_Sec1 = new System.Windows.Forms.Label();
            this.lbl_pnl13_Guide5 = new System.Windows.Forms.Label();
            this.rdo_pnl13_No = new System.Windows.Forms.RadioButton();
            this.lbl_pnl13_No1 = new System.Windows.Forms.Label();
            this.rdo_pnl13_Yes = new System.Windows.Forms.RadioButton();
            this.lbl_pnl13_Guide4 = new System.Windows.Forms.Label();
            this.lbl_pnl13_Guide3 = new System.Windows.Forms.Label();
            this.lbl_pnl13_Guide2 = new System.Windows.Forms.Label();
            this.pnlHelp13 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl13_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl13_Help = new System.Windows.Forms.LinkLabel();
            this.pic_pnl13_Guide3 = new System.Windows.Forms.PictureBox();
            this.pnl_pnl13_Control = new System.Windows.Forms.Panel();
            this.btn_pnl13_Next = new System.Windows.Forms.Button();
            this.btn_pnl13_Cancel = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlEasy14 = new System.Windows.Forms.Panel();
            this.pnlStatus14 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl14_Status6 = new System.Windows.Forms.Label();
            this.pnlWizard14 = new System.Windows.Forms.Panel();
            this.pnlHelp14 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl14_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl14_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl14 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl14_No4 = new System.Windows.Forms.Label();
            this.lbl_pnl14_No3 = new System.Windows.Forms.Label();
            this.lbl_pnl14_No2 = new System.Windows.Forms.Label();
            this.lnk_pnl14_Setting = new System.Windows.Forms.LinkLabel();
            this.lbl_pnl14_Guide5 = new System.Windows.Forms.Label();
            this.lbl_pnl14_Guide4 = new System.Windows.Forms.Label();
            this.lnk_pnl14_Mobile = new System.Windows.Forms.LinkLabel();
            this.rdo_pnl14_No = new System.Windows.Forms.RadioButton();
            this.lbl_pnl14_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl14_Guide2 = new System.Windows.Forms.Label();
            this.lbl_pnl14_Guide3 = new System.Windows.Forms.Label();
            this.rdo_pnl14_Yes = new System.Windows.Forms.RadioButton();
            this.pic_pnl14_Img1 = new System.Windows.Forms.PictureBox();
            this.pic_pnl14_Img2 = new System.Windows.Forms.PictureBox();
            this.pnl_pnl14_Info = new System.Windows.Forms.Panel();
            this.tblpnl_pnl14_Info = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl14_Password = new System.Windows.Forms.Label();
            this.lbl_pnl14_ScannarTitle = new System.Windows.Forms.Label();
            this.lbl_pnl14_PasswordTitle = new System.Windows.Forms.Label();
            this.lbl_pnl14_Scannar = new System.Windows.Forms.Label();
            this.pnl_pnl14_Control = new System.Windows.Forms.Panel();
            this.btn_pnl14_Prev = new System.Windows.Forms.Button();
            this.btn_pnl14_Next = new System.Windows.Forms.Button();
            this.btn_pnl14_Cancel = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlEasy10 = new System.Windows.Forms.Panel();
            this.pnlStatus10 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl10_Status4 = new System.Windows.Forms.Label();
            this.pnlWizard10 = new System.Windows.Forms.Panel();
            this.pnlHelp10 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl10_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl10_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl10 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl10_PortTitle = new System.Windows.Forms.Label();
            this.lbl_pnl10_Info = new System.Windows.Forms.Label();
            this.lbl_pnl10_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl10_ScannarTitle = new System.Windows.Forms.Label();
            this.txt_pnl10_Scannar = new System.Windows.Forms.TextBox();
            this.grp_pnl10_ConnectPassword = new System.Windows.Forms.GroupBox();
            this.chk_pnl10_Password = new System.Windows.Forms.CheckBox();
            this.txt_pnl10_RePassword = new System.Windows.Forms.TextBox();
            this.txt_pnl10_Password = new System.Windows.Forms.TextBox();
            this.lbl_pnl10_RePasswordTitle = new System.Windows.Forms.Label();
            this.lbl_pnl10_PasswordTitle = new System.Windows.Forms.Label();
            this.pic_pnl10_Info = new System.Windows.Forms.PictureBox();
            this.txt_pnl10_Port = new System.Windows.Forms.TextBox();
            this.pnl_pnl10_Control = new System.Windows.Forms.Panel();
            this.btn_pnl10_Next = new System.Windows.Forms.Button();
            this.btn_pnl10_Cancel = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pnlEasy11 = new System.Windows.Forms.Panel();
            this.pnlStatus11 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl11_Status5 = new System.Windows.Forms.Label();
            this.pnlWizard11 = new System.Windows.Forms.Panel();
            this.pnlHelp11 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl11_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl11_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl11 = new System.Windows.Forms.TableLayoutPanel();
            this.grd_pnl11_MobileInfo = new System.Windows.Forms.DataGridView();
            this.Item_Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info_Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_pnl11_MobileTitle = new System.Windows.Forms.Label();
            this.grd_pnl11_SettingInfo = new System.Windows.Forms.DataGridView();
            this.Item_Ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info_Ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_pnl11_TerminalInfoTitle = new System.Windows.Forms.Label();
            this.grd_pnl11_TerminalInfo = new System.Windows.Forms.DataGridView();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Strength = new System.Windows.Forms.DataGridViewImageColumn();
            this.Info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_pnl11_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl11_SettingInfoTitle = new System.Windows.Forms.Label();
            this.btn_pnl11_Update = new System.Windows.Forms.Button();
            this.pnl_pnl11_Control = new System.Windows.Forms.Panel();
            this.btn_pnl11_Next = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.pnlEasy37 = new System.Windows.Forms.Panel();
            this.pnlStatus37 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl37_Status1 = new System.Windows.Forms.Label();
            this.lbl_pnl37_Status2 = new System.Windows.Forms.Label();
            this.pnlWizard37 = new System.Windows.Forms.Panel();
            this.pnl_pnl37_Control = new System.Windows.Forms.Panel();
            this.btn_pnl37_Cancel = new System.Windows.Forms.Button();
            this.btn_pnl37_Next = new System.Windows.Forms.Button();
            this.pnlHelp37 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl37_Help = new System.Windows.Forms.LinkLabel();
            this.pic_pnl37_Help = new System.Windows.Forms.PictureBox();
            this.tblpnl_pnl37 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl37_Guide3 = new System.Windows.Forms.Label();
            this.lbl_pnl37_Guide1 = new System.Windows.Forms.Label();
            this.pic_pnl37_Guide2 = new System.Windows.Forms.PictureBox();
            this.lbl_pnl37_Guide2 = new System.Windows.Forms.Label();
            this.pic_pnl37_Guide1 = new System.Windows.Forms.PictureBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.pnlEasy38 = new System.Windows.Forms.Panel();
            this.pnlStatus38 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl38_Done1 = new System.Windows.Forms.PictureBox();
            this.lbl_pnl38_Status1 = new System.Windows.Forms.Label();
            this.lbl_pnl38_Status2 = new System.Windows.Forms.Label();
            this.pnlWizard38 = new System.Windows.Forms.Panel();
            this.pnl_pnl38_Control = new System.Windows.Forms.Panel();
            this.btn_pnl38_Cancel = new System.Windows.Forms.Button();
            this.btn_pnl38_Next = new System.Windows.Forms.Button();
            this.pnlHelp38 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl38_Help = new System.Windows.Forms.LinkLabel();
            this.pic_pnl38_Help = new System.Windows.Forms.PictureBox();
            this.tblpnl_pnl38 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl38_Guide2 = new System.Windows.Forms.Label();
            this.lbl_pnl38_Guide3 = new System.Windows.Forms.Label();
            this.lbl_pnl38_Guide4 = new System.Windows.Forms.Label();
            this.lbl_pnl38_Guide1 = new System.Windows.Forms.Label();
            this.pic_pnl38_Guide1 = new System.Windows.Forms.PictureBox();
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
            this.outerpanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlEasy13.SuspendLayout();
            this.pnlStatus13.SuspendLayout();
            this.pnlWizard13.SuspendLayout();
            this.tblpnl_pnl13.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlHelp13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Guide3)).BeginInit();
            this.pnl_pnl13_Control.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlEasy14.SuspendLayout();
            this.pnlStatus14.SuspendLayout();
            this.pnlWizard14.SuspendLayout();
            this.pnlHelp14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Help)).BeginInit();
            this.tblpnl_pnl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Img1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Img2)).BeginInit();
            this.pnl_pnl14_Info.SuspendLayout();
            this.tblpnl_pnl14_Info.SuspendLayout();
            this.pnl_pnl14_Control.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlEasy10.SuspendLayout();
            this.pnlStatus10.SuspendLayout();
            this.pnlWizard10.SuspendLayout();
            this.pnlHelp10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Help)).BeginInit();
            this.tblpnl_pnl10.SuspendLayout();
            this.grp_pnl10_ConnectPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Info)).BeginInit();
            this.pnl_pnl10_Control.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlEasy11.SuspendLayout();
            this.pnlStatus11.SuspendLayout();
            this.pnlWizard11.SuspendLayout();
            this.pnlHelp11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl11_Help)).BeginInit();
            this.tblpnl_pnl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_MobileInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_SettingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_TerminalInfo)).BeginInit();
            this.pnl_pnl11_Control.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.pnlEasy37.SuspendLayout();
            this.pnlStatus37.SuspendLayout();
            this.pnlWizard37.SuspendLayout();
            this.pnl_pnl37_Control.SuspendLayout();
            this.pnlHelp37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Help)).BeginInit();
            this.tblpnl_pnl37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Guide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Guide1)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.pnlEasy38.SuspendLayout();
            this.pnlStatus38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done1)).BeginInit();
            this.pnlWizard38.SuspendLayout();
            this.pnl_pnl38_Control.SuspendLayout();
            this.pnlHelp38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Help)).BeginInit();
            this.tblpnl_pnl38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Guide1)).BeginInit();
            this.SuspendLayout();
            // 
            // outerpanel
            // 
            this.outerpanel.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.outerpanel, "outerpanel");
            this.outerpanel.Name = "outerpanel";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlEasy13);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlEasy13
            // 
            this.pnlEasy13.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy13, "pnlEasy13");
            this.pnlEasy13.Controls.Add(this.pnlStatus13);
            this.pnlEasy13.Controls.Add(this.pnlWizard13);
            this.pnlEasy13.Name = "pnlEasy13";
            // 
            // pnlStatus13
            // 
            this.pnlStatus13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus13, "pnlStatus13");
            this.pnlStatus13.Controls.Add(this.lbl_pnl13_Status6, 0, 0);
            this.pnlStatus13.Name = "pnlStatus13";
            // 
            // lbl_pnl13_Status6
            // 
            this.lbl_pnl13_Status6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl13_Status6, "lbl_pnl13_Status6");
            this.lbl_pnl13_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl13_Status6.Name = "lbl_pnl13_Status6";
            // 
            // pnlWizard13
            // 
            this.pnlWizard13.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard13.Controls.Add(this.tblpnl_pnl13);
            this.pnlWizard13.Controls.Add(this.lbl_pnl13_Info);
            this.pnlWizard13.Controls.Add(this.tableLayoutPanel1);
            this.pnlWizard13.Controls.Add(this.pnlHelp13);
            this.pnlWizard13.Controls.Add(this.pic_pnl13_Guide3);
            this.pnlWizard13.Controls.Add(this.pnl_pnl13_Control);
            resources.ApplyResources(this.pnlWizard13, "pnlWizard13");
            this.pnlWizard13.Name = "pnlWizard13";
            // 
            // tblpnl_pnl13
            // 
            this.tblpnl_pnl13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl13, "tblpnl_pnl13");
            this.tblpnl_pnl13.Controls.Add(this.lbl_pnl13_Guide1, 0, 0);
            this.tblpnl_pnl13.Name = "tblpnl_pnl13";
            // 
            // lbl_pnl13_Guide1
            // 
            this.lbl_pnl13_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl13.SetColumnSpan(this.lbl_pnl13_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl13_Guide1, "lbl_pnl13_Guide1");
            this.lbl_pnl13_Guide1.Name = "lbl_pnl13_Guide1";
            // 
            // lbl_pnl13_Info
            // 
            resources.ApplyResources(this.lbl_pnl13_Info, "lbl_pnl13_Info");
            this.lbl_pnl13_Info.Name = "lbl_pnl13_Info";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbl_pnl13_Sec2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_pnl13_Sec1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_pnl13_Guide5, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.rdo_pnl13_No, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lbl_pnl13_No1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdo_pnl13_Yes, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_pnl13_Guide4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_pnl13_Guide3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_pnl13_Guide2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbl_pnl13_Sec2
            // 
            resources.ApplyResources(this.lbl_pnl13_Sec2, "lbl_pnl13_Sec2");
            this.lbl_pnl13_Sec2.Name = "lbl_pnl13_Sec2";
            // 
            // lbl_pnl13_Sec1
            // 
            resources.ApplyResources(this.lbl_pnl13_Sec1, "lbl_pnl13_Sec1");
            this.lbl_pnl13_Sec1.Name = "lbl_pnl13_Sec1";
            // 
            // lbl_pnl13_Guide5
            // 
            this.lbl_pnl13_Guide5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_pnl13_Guide5, 3);
            resources.ApplyResources(this.lbl_pnl13_Guide5, "lbl_pnl13_Guide5");
            this.lbl_pnl13_Guide5.Name = "lbl_pnl13_Guide5";
            // 
            // rdo_pnl13_No
            // 
            resources.ApplyResources(this.rdo_pnl13_No, "rdo_pnl13_No");
            this.rdo_pnl13_No.Name = "rdo_pnl13_No";
            this.rdo_pnl13_No.TabStop = true;
            this.rdo_pnl13_No.UseVisualStyleBackColor = true;
            this.rdo_pnl13_No.CheckedChanged += new System.EventHandler(this.rdo_pnl13_No_CheckedChanged);
            // 
            // lbl_pnl13_No1
            // 
            resources.ApplyResources(this.lbl_pnl13_No1, "lbl_pnl13_No1");
            this.lbl_pnl13_No1.Name = "lbl_pnl13_No1";
            // 
            // rdo_pnl13_Yes
            // 
            resources.ApplyResources(this.rdo_pnl13_Yes, "rdo_pnl13_Yes");
            this.rdo_pnl13_Yes.Name = "rdo_pnl13_Yes";
            this.rdo_pnl13_Yes.TabStop = true;
            this.rdo_pnl13_Yes.UseVisualStyleBackColor = true;
            this.rdo_pnl13_Yes.CheckedChanged += new System.EventHandler(this.rdo_pnl13_Yes_CheckedChanged);
            // 
            // lbl_pnl13_Guide4
            // 
            this.lbl_pnl13_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_pnl13_Guide4, 4);
            resources.ApplyResources(this.lbl_pnl13_Guide4, "lbl_pnl13_Guide4");
            this.lbl_pnl13_Guide4.Name = "lbl_pnl13_Guide4";
            // 
            // lbl_pnl13_Guide3
            // 
            this.lbl_pnl13_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_pnl13_Guide3, 3);
            resources.ApplyResources(this.lbl_pnl13_Guide3, "lbl_pnl13_Guide3");
            this.lbl_pnl13_Guide3.Name = "lbl_pnl13_Guide3";
            // 
            // lbl_pnl13_Guide2
            // 
            this.lbl_pnl13_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_pnl13_Guide2, 4);
            resources.ApplyResources(this.lbl_pnl13_Guide2, "lbl_pnl13_Guide2");
            this.lbl_pnl13_Guide2.Name = "lbl_pnl13_Guide2";
            // 
            // pnlHelp13
            // 
            this.pnlHelp13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp13, "pnlHelp13");
            this.pnlHelp13.Controls.Add(this.pic_pnl13_Help, 0, 0);
            this.pnlHelp13.Controls.Add(this.lbl_pnl13_Help, 1, 0);
            this.pnlHelp13.Name = "pnlHelp13";
            // 
            // pic_pnl13_Help
            // 
            resources.ApplyResources(this.pic_pnl13_Help, "pic_pnl13_Help");
            this.pic_pnl13_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl13_Help.Name = "pic_pnl13_Help";
            this.pic_pnl13_Help.TabStop = false;
            this.pic_pnl13_Help.Click += new System.EventHandler(this.pic_pnl13_Help_Click);
            // 
            // lbl_pnl13_Help
            // 
            resources.ApplyResources(this.lbl_pnl13_Help, "lbl_pnl13_Help");
            this.lbl_pnl13_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl13_Help.Name = "lbl_pnl13_Help";
            this.lbl_pnl13_Help.TabStop = true;
            this.lbl_pnl13_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl13_Help_LinkClicked);
            // 
            // pic_pnl13_Guide3
            // 
            this.pic_pnl13_Guide3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl13_Guide3, "pic_pnl13_Guide3");
            this.pic_pnl13_Guide3.Image = global::NorbeBex.Properties.Resources.guide74;
            this.pic_pnl13_Guide3.Name = "pic_pnl13_Guide3";
            this.pic_pnl13_Guide3.TabStop = false;
            // 
            // pnl_pnl13_Control
            // 
            this.pnl_pnl13_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl13_Control.Controls.Add(this.btn_pnl13_Next);
            this.pnl_pnl13_Control.Controls.Add(this.btn_pnl13_Cancel);
            resources.ApplyResources(this.pnl_pnl13_Control, "pnl_pnl13_Control");
            this.pnl_pnl13_Control.Name = "pnl_pnl13_Control";
            // 
            // btn_pnl13_Next
            // 
            this.btn_pnl13_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl13_Next, "btn_pnl13_Next");
            this.btn_pnl13_Next.Name = "btn_pnl13_Next";
            this.btn_pnl13_Next.UseVisualStyleBackColor = false;
            this.btn_pnl13_Next.Click += new System.EventHandler(this.btn_pnl13_Next_Click);
            // 
            // btn_pnl13_Cancel
            // 
            this.btn_pnl13_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl13_Cancel, "btn_pnl13_Cancel");
            this.btn_pnl13_Cancel.Name = "btn_pnl13_Cancel";
            this.btn_pnl13_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl13_Cancel.Click += new System.EventHandler(this.btn_pnl13_Cancel_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlEasy14);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlEasy14
            // 
            this.pnlEasy14.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy14, "pnlEasy14");
            this.pnlEasy14.Controls.Add(this.pnlStatus14);
            this.pnlEasy14.Controls.Add(this.pnlWizard14);
            this.pnlEasy14.Name = "pnlEasy14";
            // 
            // pnlStatus14
            // 
            this.pnlStatus14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus14, "pnlStatus14");
            this.pnlStatus14.Controls.Add(this.lbl_pnl14_Status6, 0, 0);
            this.pnlStatus14.Name = "pnlStatus14";
            // 
            // lbl_pnl14_Status6
            // 
            this.lbl_pnl14_Status6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl14_Status6, "lbl_pnl14_Status6");
            this.lbl_pnl14_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl14_Status6.Name = "lbl_pnl14_Status6";
            // 
            // pnlWizard14
            // 
            this.pnlWizard14.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard14.Controls.Add(this.pnlHelp14);
            this.pnlWizard14.Controls.Add(this.tblpnl_pnl14);
            this.pnlWizard14.Controls.Add(this.pnl_pnl14_Control);
            resources.ApplyResources(this.pnlWizard14, "pnlWizard14");
            this.pnlWizard14.Name = "pnlWizard14";
            // 
            // pnlHelp14
            // 
            this.pnlHelp14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp14, "pnlHelp14");
            this.pnlHelp14.Controls.Add(this.pic_pnl14_Help, 0, 0);
            this.pnlHelp14.Controls.Add(this.lbl_pnl14_Help, 1, 0);
            this.pnlHelp14.Name = "pnlHelp14";
            // 
            // pic_pnl14_Help
            // 
            resources.ApplyResources(this.pic_pnl14_Help, "pic_pnl14_Help");
            this.pic_pnl14_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl14_Help.Name = "pic_pnl14_Help";
            this.pic_pnl14_Help.TabStop = false;
            this.pic_pnl14_Help.Click += new System.EventHandler(this.pic_pnl14_Help_Click);
            // 
            // lbl_pnl14_Help
            // 
            resources.ApplyResources(this.lbl_pnl14_Help, "lbl_pnl14_Help");
            this.lbl_pnl14_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl14_Help.Name = "lbl_pnl14_Help";
            this.lbl_pnl14_Help.TabStop = true;
            this.lbl_pnl14_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl14_Help_LinkClicked_1);
            // 
            // tblpnl_pnl14
            // 
            this.tblpnl_pnl14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl14, "tblpnl_pnl14");
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_No4, 0, 5);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_No3, 0, 1);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_No2, 0, 0);
            this.tblpnl_pnl14.Controls.Add(this.lnk_pnl14_Setting, 3, 6);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide5, 1, 7);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide4, 1, 5);
            this.tblpnl_pnl14.Controls.Add(this.lnk_pnl14_Mobile, 3, 4);
            this.tblpnl_pnl14.Controls.Add(this.rdo_pnl14_No, 2, 9);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide1, 1, 0);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide2, 1, 1);
            this.tblpnl_pnl14.Controls.Add(this.lbl_pnl14_Guide3, 1, 3);
            this.tblpnl_pnl14.Controls.Add(this.rdo_pnl14_Yes, 2, 8);
            this.tblpnl_pnl14.Controls.Add(this.pic_pnl14_Img1, 4, 1);
            this.tblpnl_pnl14.Controls.Add(this.pic_pnl14_Img2, 4, 5);
            this.tblpnl_pnl14.Controls.Add(this.pnl_pnl14_Info, 1, 2);
            this.tblpnl_pnl14.Name = "tblpnl_pnl14";
            // 
            // lbl_pnl14_No4
            // 
            resources.ApplyResources(this.lbl_pnl14_No4, "lbl_pnl14_No4");
            this.lbl_pnl14_No4.Name = "lbl_pnl14_No4";
            // 
            // lbl_pnl14_No3
            // 
            resources.ApplyResources(this.lbl_pnl14_No3, "lbl_pnl14_No3");
            this.lbl_pnl14_No3.Name = "lbl_pnl14_No3";
            // 
            // lbl_pnl14_No2
            // 
            resources.ApplyResources(this.lbl_pnl14_No2, "lbl_pnl14_No2");
            this.lbl_pnl14_No2.Name = "lbl_pnl14_No2";
            // 
            // lnk_pnl14_Setting
            // 
            resources.ApplyResources(this.lnk_pnl14_Setting, "lnk_pnl14_Setting");
            this.lnk_pnl14_Setting.Name = "lnk_pnl14_Setting";
            this.lnk_pnl14_Setting.TabStop = true;
            this.lnk_pnl14_Setting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Setting_LinkClicked);
            // 
            // lbl_pnl14_Guide5
            // 
            resources.ApplyResources(this.lbl_pnl14_Guide5, "lbl_pnl14_Guide5");
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide5, 3);
            this.lbl_pnl14_Guide5.Name = "lbl_pnl14_Guide5";
            // 
            // lbl_pnl14_Guide4
            // 
            this.lbl_pnl14_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide4, 3);
            resources.ApplyResources(this.lbl_pnl14_Guide4, "lbl_pnl14_Guide4");
            this.lbl_pnl14_Guide4.Name = "lbl_pnl14_Guide4";
            // 
            // lnk_pnl14_Mobile
            // 
            resources.ApplyResources(this.lnk_pnl14_Mobile, "lnk_pnl14_Mobile");
            this.lnk_pnl14_Mobile.Name = "lnk_pnl14_Mobile";
            this.lnk_pnl14_Mobile.TabStop = true;
            this.lnk_pnl14_Mobile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl14_Mobile_LinkClicked);
            // 
            // rdo_pnl14_No
            // 
            resources.ApplyResources(this.rdo_pnl14_No, "rdo_pnl14_No");
            this.tblpnl_pnl14.SetColumnSpan(this.rdo_pnl14_No, 2);
            this.rdo_pnl14_No.Name = "rdo_pnl14_No";
            this.rdo_pnl14_No.UseVisualStyleBackColor = true;
            this.rdo_pnl14_No.CheckedChanged += new System.EventHandler(this.rdo_pnl14_No_CheckedChanged);
            // 
            // lbl_pnl14_Guide1
            // 
            this.lbl_pnl14_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl14_Guide1, "lbl_pnl14_Guide1");
            this.lbl_pnl14_Guide1.Name = "lbl_pnl14_Guide1";
            // 
            // lbl_pnl14_Guide2
            // 
            this.lbl_pnl14_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl14_Guide2, "lbl_pnl14_Guide2");
            this.lbl_pnl14_Guide2.Name = "lbl_pnl14_Guide2";
            // 
            // lbl_pnl14_Guide3
            // 
            this.lbl_pnl14_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl14.SetColumnSpan(this.lbl_pnl14_Guide3, 4);
            resources.ApplyResources(this.lbl_pnl14_Guide3, "lbl_pnl14_Guide3");
            this.lbl_pnl14_Guide3.Name = "lbl_pnl14_Guide3";
            // 
            // rdo_pnl14_Yes
            // 
            resources.ApplyResources(this.rdo_pnl14_Yes, "rdo_pnl14_Yes");
            this.tblpnl_pnl14.SetColumnSpan(this.rdo_pnl14_Yes, 2);
            this.rdo_pnl14_Yes.Name = "rdo_pnl14_Yes";
            this.rdo_pnl14_Yes.TabStop = true;
            this.rdo_pnl14_Yes.UseVisualStyleBackColor = true;
            this.rdo_pnl14_Yes.CheckedChanged += new System.EventHandler(this.rdo_pnl14_Yes_CheckedChanged);
            // 
            // pic_pnl14_Img1
            // 
            resources.ApplyResources(this.pic_pnl14_Img1, "pic_pnl14_Img1");
            this.pic_pnl14_Img1.Name = "pic_pnl14_Img1";
            this.tblpnl_pnl14.SetRowSpan(this.pic_pnl14_Img1, 2);
            this.pic_pnl14_Img1.TabStop = false;
            // 
            // pic_pnl14_Img2
            // 
            resources.ApplyResources(this.pic_pnl14_Img2, "pic_pnl14_Img2");
            this.pic_pnl14_Img2.Name = "pic_pnl14_Img2";
            this.tblpnl_pnl14.SetRowSpan(this.pic_pnl14_Img2, 3);
            this.pic_pnl14_Img2.TabStop = false;
            // 
            // pnl_pnl14_Info
            // 
            this.pnl_pnl14_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblpnl_pnl14.SetColumnSpan(this.pnl_pnl14_Info, 3);
            this.pnl_pnl14_Info.Controls.Add(this.tblpnl_pnl14_Info);
            resources.ApplyResources(this.pnl_pnl14_Info, "pnl_pnl14_Info");
            this.pnl_pnl14_Info.Name = "pnl_pnl14_Info";
            // 
            // tblpnl_pnl14_Info
            // 
            resources.ApplyResources(this.tblpnl_pnl14_Info, "tblpnl_pnl14_Info");
            this.tblpnl_pnl14_Info.Controls.Add(this.lbl_pnl14_Password, 1, 1);
            this.tblpnl_pnl14_Info.Controls.Add(this.lbl_pnl14_ScannarTitle, 0, 0);
            this.tblpnl_pnl14_Info.Controls.Add(this.lbl_pnl14_PasswordTitle, 0, 1);
            this.tblpnl_pnl14_Info.Controls.Add(this.lbl_pnl14_Scannar, 1, 0);
            this.tblpnl_pnl14_Info.Name = "tblpnl_pnl14_Info";
            // 
            // lbl_pnl14_Password
            // 
            resources.ApplyResources(this.lbl_pnl14_Password, "lbl_pnl14_Password");
            this.lbl_pnl14_Password.Name = "lbl_pnl14_Password";
            // 
            // lbl_pnl14_ScannarTitle
            // 
            resources.ApplyResources(this.lbl_pnl14_ScannarTitle, "lbl_pnl14_ScannarTitle");
            this.lbl_pnl14_ScannarTitle.Name = "lbl_pnl14_ScannarTitle";
            // 
            // lbl_pnl14_PasswordTitle
            // 
            resources.ApplyResources(this.lbl_pnl14_PasswordTitle, "lbl_pnl14_PasswordTitle");
            this.lbl_pnl14_PasswordTitle.Name = "lbl_pnl14_PasswordTitle";
            // 
            // lbl_pnl14_Scannar
            // 
            resources.ApplyResources(this.lbl_pnl14_Scannar, "lbl_pnl14_Scannar");
            this.lbl_pnl14_Scannar.Name = "lbl_pnl14_Scannar";
            // 
            // pnl_pnl14_Control
            // 
            this.pnl_pnl14_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl14_Control.Controls.Add(this.btn_pnl14_Prev);
            this.pnl_pnl14_Control.Controls.Add(this.btn_pnl14_Next);
            this.pnl_pnl14_Control.Controls.Add(this.btn_pnl14_Cancel);
            resources.ApplyResources(this.pnl_pnl14_Control, "pnl_pnl14_Control");
            this.pnl_pnl14_Control.Name = "pnl_pnl14_Control";
            // 
            // btn_pnl14_Prev
            // 
            this.btn_pnl14_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl14_Prev, "btn_pnl14_Prev");
            this.btn_pnl14_Prev.Name = "btn_pnl14_Prev";
            this.btn_pnl14_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl14_Prev.Click += new System.EventHandler(this.btn_pnl14_Prev_Click);
            // 
            // btn_pnl14_Next
            // 
            this.btn_pnl14_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl14_Next, "btn_pnl14_Next");
            this.btn_pnl14_Next.Name = "btn_pnl14_Next";
            this.btn_pnl14_Next.UseVisualStyleBackColor = false;
            this.btn_pnl14_Next.Click += new System.EventHandler(this.btn_pnl14_Next_Click);
            // 
            // btn_pnl14_Cancel
            // 
            this.btn_pnl14_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl14_Cancel, "btn_pnl14_Cancel");
            this.btn_pnl14_Cancel.Name = "btn_pnl14_Cancel";
            this.btn_pnl14_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl14_Cancel.Click += new System.EventHandler(this.btn_pnl14_Cancel_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlEasy10);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlEasy10
            // 
            this.pnlEasy10.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy10, "pnlEasy10");
            this.pnlEasy10.Controls.Add(this.pnlStatus10);
            this.pnlEasy10.Controls.Add(this.pnlWizard10);
            this.pnlEasy10.Name = "pnlEasy10";
            // 
            // pnlStatus10
            // 
            this.pnlStatus10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus10, "pnlStatus10");
            this.pnlStatus10.Controls.Add(this.lbl_pnl10_Status4, 0, 0);
            this.pnlStatus10.Name = "pnlStatus10";
            // 
            // lbl_pnl10_Status4
            // 
            this.lbl_pnl10_Status4.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus10.SetColumnSpan(this.lbl_pnl10_Status4, 2);
            resources.ApplyResources(this.lbl_pnl10_Status4, "lbl_pnl10_Status4");
            this.lbl_pnl10_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl10_Status4.Name = "lbl_pnl10_Status4";
            // 
            // pnlWizard10
            // 
            this.pnlWizard10.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard10.Controls.Add(this.pnlHelp10);
            this.pnlWizard10.Controls.Add(this.tblpnl_pnl10);
            this.pnlWizard10.Controls.Add(this.pnl_pnl10_Control);
            resources.ApplyResources(this.pnlWizard10, "pnlWizard10");
            this.pnlWizard10.Name = "pnlWizard10";
            // 
            // pnlHelp10
            // 
            this.pnlHelp10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp10, "pnlHelp10");
            this.pnlHelp10.Controls.Add(this.pic_pnl10_Help, 0, 0);
            this.pnlHelp10.Controls.Add(this.lbl_pnl10_Help, 1, 0);
            this.pnlHelp10.Name = "pnlHelp10";
            // 
            // pic_pnl10_Help
            // 
            resources.ApplyResources(this.pic_pnl10_Help, "pic_pnl10_Help");
            this.pic_pnl10_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl10_Help.Name = "pic_pnl10_Help";
            this.pic_pnl10_Help.TabStop = false;
            this.pic_pnl10_Help.Click += new System.EventHandler(this.pic_pnl10_Help_Click);
            // 
            // lbl_pnl10_Help
            // 
            resources.ApplyResources(this.lbl_pnl10_Help, "lbl_pnl10_Help");
            this.lbl_pnl10_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl10_Help.Name = "lbl_pnl10_Help";
            this.lbl_pnl10_Help.TabStop = true;
            this.lbl_pnl10_Help.Click += new System.EventHandler(this.lbl_pnl10_Help_Click);
            // 
            // tblpnl_pnl10
            // 
            this.tblpnl_pnl10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl10, "tblpnl_pnl10");
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_PortTitle, 1, 4);
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_Info, 2, 3);
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_Guide1, 0, 0);
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_ScannarTitle, 0, 1);
            this.tblpnl_pnl10.Controls.Add(this.txt_pnl10_Scannar, 3, 1);
            this.tblpnl_pnl10.Controls.Add(this.grp_pnl10_ConnectPassword, 0, 2);
            this.tblpnl_pnl10.Controls.Add(this.pic_pnl10_Info, 1, 3);
            this.tblpnl_pnl10.Controls.Add(this.txt_pnl10_Port, 4, 4);
            this.tblpnl_pnl10.Name = "tblpnl_pnl10";
            // 
            // lbl_pnl10_PortTitle
            // 
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_PortTitle, 3);
            resources.ApplyResources(this.lbl_pnl10_PortTitle, "lbl_pnl10_PortTitle");
            this.lbl_pnl10_PortTitle.Name = "lbl_pnl10_PortTitle";
            // 
            // lbl_pnl10_Info
            // 
            this.lbl_pnl10_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_Info, 4);
            resources.ApplyResources(this.lbl_pnl10_Info, "lbl_pnl10_Info");
            this.lbl_pnl10_Info.Name = "lbl_pnl10_Info";
            // 
            // lbl_pnl10_Guide1
            // 
            this.lbl_pnl10_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_Guide1, 6);
            resources.ApplyResources(this.lbl_pnl10_Guide1, "lbl_pnl10_Guide1");
            this.lbl_pnl10_Guide1.Name = "lbl_pnl10_Guide1";
            // 
            // lbl_pnl10_ScannarTitle
            // 
            resources.ApplyResources(this.lbl_pnl10_ScannarTitle, "lbl_pnl10_ScannarTitle");
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_ScannarTitle, 3);
            this.lbl_pnl10_ScannarTitle.Name = "lbl_pnl10_ScannarTitle";
            // 
            // txt_pnl10_Scannar
            // 
            this.txt_pnl10_Scannar.BackColor = System.Drawing.SystemColors.Window;
            this.tblpnl_pnl10.SetColumnSpan(this.txt_pnl10_Scannar, 3);
            resources.ApplyResources(this.txt_pnl10_Scannar, "txt_pnl10_Scannar");
            this.txt_pnl10_Scannar.Name = "txt_pnl10_Scannar";
            // 
            // grp_pnl10_ConnectPassword
            // 
            this.tblpnl_pnl10.SetColumnSpan(this.grp_pnl10_ConnectPassword, 6);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.chk_pnl10_Password);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.txt_pnl10_RePassword);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.txt_pnl10_Password);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.lbl_pnl10_RePasswordTitle);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.lbl_pnl10_PasswordTitle);
            resources.ApplyResources(this.grp_pnl10_ConnectPassword, "grp_pnl10_ConnectPassword");
            this.grp_pnl10_ConnectPassword.Name = "grp_pnl10_ConnectPassword";
            this.grp_pnl10_ConnectPassword.TabStop = false;
            // 
            // chk_pnl10_Password
            // 
            resources.ApplyResources(this.chk_pnl10_Password, "chk_pnl10_Password");
            this.chk_pnl10_Password.Checked = true;
            this.chk_pnl10_Password.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_pnl10_Password.Name = "chk_pnl10_Password";
            this.chk_pnl10_Password.UseVisualStyleBackColor = true;
            this.chk_pnl10_Password.CheckedChanged += new System.EventHandler(this.chk_pnl10_Password_CheckedChanged);
            // 
            // txt_pnl10_RePassword
            // 
            resources.ApplyResources(this.txt_pnl10_RePassword, "txt_pnl10_RePassword");
            this.txt_pnl10_RePassword.Name = "txt_pnl10_RePassword";
            // 
            // txt_pnl10_Password
            // 
            resources.ApplyResources(this.txt_pnl10_Password, "txt_pnl10_Password");
            this.txt_pnl10_Password.Name = "txt_pnl10_Password";
            this.txt_pnl10_Password.TextChanged += new System.EventHandler(this.txt_pnl10_Password_TextChanged);
            // 
            // lbl_pnl10_RePasswordTitle
            // 
            resources.ApplyResources(this.lbl_pnl10_RePasswordTitle, "lbl_pnl10_RePasswordTitle");
            this.lbl_pnl10_RePasswordTitle.Name = "lbl_pnl10_RePasswordTitle";
            // 
            // lbl_pnl10_PasswordTitle
            // 
            resources.ApplyResources(this.lbl_pnl10_PasswordTitle, "lbl_pnl10_PasswordTitle");
            this.lbl_pnl10_PasswordTitle.Name = "lbl_pnl10_PasswordTitle";
            // 
            // pic_pnl10_Info
            // 
            resources.ApplyResources(this.pic_pnl10_Info, "pic_pnl10_Info");
            this.pic_pnl10_Info.Name = "pic_pnl10_Info";
            this.pic_pnl10_Info.TabStop = false;
            // 
            // txt_pnl10_Port
            // 
            resources.ApplyResources(this.txt_pnl10_Port, "txt_pnl10_Port");
            this.txt_pnl10_Port.Name = "txt_pnl10_Port";
            this.txt_pnl10_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl10_Port_KeyPress);
            // 
            // pnl_pnl10_Control
            // 
            this.pnl_pnl10_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl10_Control.Controls.Add(this.btn_pnl10_Next);
            this.pnl_pnl10_Control.Controls.Add(this.btn_pnl10_Cancel);
            resources.ApplyResources(this.pnl_pnl10_Control, "pnl_pnl10_Control");
            this.pnl_pnl10_Control.Name = "pnl_pnl10_Control";
            // 
            // btn_pnl10_Next
            // 
            this.btn_pnl10_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl10_Next, "btn_pnl10_Next");
            this.btn_pnl10_Next.Name = "btn_pnl10_Next";
            this.btn_pnl10_Next.UseVisualStyleBackColor = false;
            this.btn_pnl10_Next.Click += new System.EventHandler(this.btn_pnl10_Next_Click);
            // 
            // btn_pnl10_Cancel
            // 
            this.btn_pnl10_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl10_Cancel, "btn_pnl10_Cancel");
            this.btn_pnl10_Cancel.Name = "btn_pnl10_Cancel";
            this.btn_pnl10_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl10_Cancel.Click += new System.EventHandler(this.btn_pnl10_Cancel_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.pnlEasy11);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // pnlEasy11
            // 
            this.pnlEasy11.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy11, "pnlEasy11");
            this.pnlEasy11.Controls.Add(this.pnlStatus11);
            this.pnlEasy11.Controls.Add(this.pnlWizard11);
            this.pnlEasy11.Name = "pnlEasy11";
            // 
            // pnlStatus11
            // 
            this.pnlStatus11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus11, "pnlStatus11");
            this.pnlStatus11.Controls.Add(this.lbl_pnl11_Status5, 0, 0);
            this.pnlStatus11.Name = "pnlStatus11";
            // 
            // lbl_pnl11_Status5
            // 
            this.lbl_pnl11_Status5.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus11.SetColumnSpan(this.lbl_pnl11_Status5, 2);
            resources.ApplyResources(this.lbl_pnl11_Status5, "lbl_pnl11_Status5");
            this.lbl_pnl11_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl11_Status5.Name = "lbl_pnl11_Status5";
            // 
            // pnlWizard11
            // 
            this.pnlWizard11.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard11.Controls.Add(this.pnlHelp11);
            this.pnlWizard11.Controls.Add(this.tblpnl_pnl11);
            this.pnlWizard11.Controls.Add(this.pnl_pnl11_Control);
            resources.ApplyResources(this.pnlWizard11, "pnlWizard11");
            this.pnlWizard11.Name = "pnlWizard11";
            // 
            // pnlHelp11
            // 
            this.pnlHelp11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp11, "pnlHelp11");
            this.pnlHelp11.Controls.Add(this.pic_pnl11_Help, 0, 0);
            this.pnlHelp11.Controls.Add(this.lbl_pnl11_Help, 1, 0);
            this.pnlHelp11.Name = "pnlHelp11";
            // 
            // pic_pnl11_Help
            // 
            resources.ApplyResources(this.pic_pnl11_Help, "pic_pnl11_Help");
            this.pic_pnl11_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl11_Help.Name = "pic_pnl11_Help";
            this.pic_pnl11_Help.TabStop = false;
            this.pic_pnl11_Help.Click += new System.EventHandler(this.pic_pnl11_Help_Click);
            // 
            // lbl_pnl11_Help
            // 
            resources.ApplyResources(this.lbl_pnl11_Help, "lbl_pnl11_Help");
            this.lbl_pnl11_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl11_Help.Name = "lbl_pnl11_Help";
            this.lbl_pnl11_Help.TabStop = true;
            this.lbl_pnl11_Help.Click += new System.EventHandler(this.lbl_pnl11_Help_Click);
            // 
            // tblpnl_pnl11
            // 
            this.tblpnl_pnl11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl11, "tblpnl_pnl11");
            this.tblpnl_pnl11.Controls.Add(this.grd_pnl11_MobileInfo, 1, 5);
            this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_MobileTitle, 0, 5);
            this.tblpnl_pnl11.Controls.Add(this.grd_pnl11_SettingInfo, 1, 3);
            this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_TerminalInfoTitle, 0, 1);
            this.tblpnl_pnl11.Controls.Add(this.grd_pnl11_TerminalInfo, 1, 1);
            this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_Guide1, 0, 0);
            this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_SettingInfoTitle, 0, 3);
            this.tblpnl_pnl11.Controls.Add(this.btn_pnl11_Update, 3, 0);
            this.tblpnl_pnl11.Name = "tblpnl_pnl11";
            // 
            // grd_pnl11_MobileInfo
            // 
            this.grd_pnl11_MobileInfo.AllowUserToAddRows = false;
            this.grd_pnl11_MobileInfo.AllowUserToDeleteRows = false;
            this.grd_pnl11_MobileInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_pnl11_MobileInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grd_pnl11_MobileInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_pnl11_MobileInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_pnl11_MobileInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_pnl11_MobileInfo.ColumnHeadersVisible = false;
            this.grd_pnl11_MobileInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Mobile,
            this.Info_Mobile});
            this.tblpnl_pnl11.SetColumnSpan(this.grd_pnl11_MobileInfo, 3);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_MobileInfo.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.grd_pnl11_MobileInfo, "grd_pnl11_MobileInfo");
            this.grd_pnl11_MobileInfo.MultiSelect = false;
            this.grd_pnl11_MobileInfo.Name = "grd_pnl11_MobileInfo";
            this.grd_pnl11_MobileInfo.ReadOnly = true;
            this.grd_pnl11_MobileInfo.RowHeadersVisible = false;
            this.grd_pnl11_MobileInfo.RowTemplate.Height = 21;
            this.grd_pnl11_MobileInfo.RowTemplate.ReadOnly = true;
            this.grd_pnl11_MobileInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_MobileInfo.ShowCellErrors = false;
            this.grd_pnl11_MobileInfo.TabStop = false;
            this.grd_pnl11_MobileInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_pnl11_MobileInfo_CellPainting);
            // 
            // Item_Mobile
            // 
            this.Item_Mobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.Item_Mobile.DefaultCellStyle = dataGridViewCellStyle7;
            this.Item_Mobile.FillWeight = 50F;
            resources.ApplyResources(this.Item_Mobile, "Item_Mobile");
            this.Item_Mobile.Name = "Item_Mobile";
            this.Item_Mobile.ReadOnly = true;
            this.Item_Mobile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Item_Mobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Info_Mobile
            // 
            this.Info_Mobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Info_Mobile.FillWeight = 50F;
            resources.ApplyResources(this.Info_Mobile, "Info_Mobile");
            this.Info_Mobile.Name = "Info_Mobile";
            this.Info_Mobile.ReadOnly = true;
            this.Info_Mobile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Info_Mobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_pnl11_MobileTitle
            // 
            resources.ApplyResources(this.lbl_pnl11_MobileTitle, "lbl_pnl11_MobileTitle");
            this.lbl_pnl11_MobileTitle.Name = "lbl_pnl11_MobileTitle";
            // 
            // grd_pnl11_SettingInfo
            // 
            this.grd_pnl11_SettingInfo.AllowUserToAddRows = false;
            this.grd_pnl11_SettingInfo.AllowUserToDeleteRows = false;
            this.grd_pnl11_SettingInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_pnl11_SettingInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grd_pnl11_SettingInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_pnl11_SettingInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_pnl11_SettingInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_pnl11_SettingInfo.ColumnHeadersVisible = false;
            this.grd_pnl11_SettingInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Ip,
            this.Info_Ip});
            this.tblpnl_pnl11.SetColumnSpan(this.grd_pnl11_SettingInfo, 3);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_SettingInfo.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.grd_pnl11_SettingInfo, "grd_pnl11_SettingInfo");
            this.grd_pnl11_SettingInfo.MultiSelect = false;
            this.grd_pnl11_SettingInfo.Name = "grd_pnl11_SettingInfo";
            this.grd_pnl11_SettingInfo.ReadOnly = true;
            this.grd_pnl11_SettingInfo.RowHeadersVisible = false;
            this.tblpnl_pnl11.SetRowSpan(this.grd_pnl11_SettingInfo, 2);
            this.grd_pnl11_SettingInfo.RowTemplate.Height = 21;
            this.grd_pnl11_SettingInfo.RowTemplate.ReadOnly = true;
            this.grd_pnl11_SettingInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_SettingInfo.ShowCellErrors = false;
            this.grd_pnl11_SettingInfo.TabStop = false;
            this.grd_pnl11_SettingInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_pnl11_SettingInfo_CellPainting);
            // 
            // Item_Ip
            // 
            this.Item_Ip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.Item_Ip.DefaultCellStyle = dataGridViewCellStyle10;
            this.Item_Ip.FillWeight = 50F;
            resources.ApplyResources(this.Item_Ip, "Item_Ip");
            this.Item_Ip.Name = "Item_Ip";
            this.Item_Ip.ReadOnly = true;
            this.Item_Ip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Item_Ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Info_Ip
            // 
            this.Info_Ip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Info_Ip.FillWeight = 50F;
            resources.ApplyResources(this.Info_Ip, "Info_Ip");
            this.Info_Ip.Name = "Info_Ip";
            this.Info_Ip.ReadOnly = true;
            this.Info_Ip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Info_Ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_pnl11_TerminalInfoTitle
            // 
            resources.ApplyResources(this.lbl_pnl11_TerminalInfoTitle, "lbl_pnl11_TerminalInfoTitle");
            this.lbl_pnl11_TerminalInfoTitle.Name = "lbl_pnl11_TerminalInfoTitle";
            // 
            // grd_pnl11_TerminalInfo
            // 
            this.grd_pnl11_TerminalInfo.AllowUserToAddRows = false;
            this.grd_pnl11_TerminalInfo.AllowUserToDeleteRows = false;
            this.grd_pnl11_TerminalInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_pnl11_TerminalInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.grd_pnl11_TerminalInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_pnl11_TerminalInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_pnl11_TerminalInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_pnl11_TerminalInfo.ColumnHeadersVisible = false;
            this.grd_pnl11_TerminalInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.Strength,
            this.Info});
            this.tblpnl_pnl11.SetColumnSpan(this.grd_pnl11_TerminalInfo, 3);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_TerminalInfo.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.grd_pnl11_TerminalInfo, "grd_pnl11_TerminalInfo");
            this.grd_pnl11_TerminalInfo.MultiSelect = false;
            this.grd_pnl11_TerminalInfo.Name = "grd_pnl11_TerminalInfo";
            this.grd_pnl11_TerminalInfo.RowHeadersVisible = false;
            this.tblpnl_pnl11.SetRowSpan(this.grd_pnl11_TerminalInfo, 2);
            this.grd_pnl11_TerminalInfo.RowTemplate.Height = 21;
            this.grd_pnl11_TerminalInfo.RowTemplate.ReadOnly = true;
            this.grd_pnl11_TerminalInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_TerminalInfo.StandardTab = true;
            this.grd_pnl11_TerminalInfo.TabStop = false;
            this.grd_pnl11_TerminalInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_pnl11_TerminalInfo_CellPainting);
            // 
            // Item
            // 
            this.Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.Item.DefaultCellStyle = dataGridViewCellStyle13;
            this.Item.FillWeight = 50F;
            resources.ApplyResources(this.Item, "Item");
            this.Item.Name = "Item";
            this.Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Strength
            // 
            this.Strength.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Strength.FillWeight = 10F;
            resources.ApplyResources(this.Strength, "Strength");
            this.Strength.Name = "Strength";
            this.Strength.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Info
            // 
            this.Info.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Info.DefaultCellStyle = dataGridViewCellStyle14;
            this.Info.FillWeight = 40F;
            resources.ApplyResources(this.Info, "Info");
            this.Info.Name = "Info";
            this.Info.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Info.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_pnl11_Guide1
            // 
            this.lbl_pnl11_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl11.SetColumnSpan(this.lbl_pnl11_Guide1, 3);
            resources.ApplyResources(this.lbl_pnl11_Guide1, "lbl_pnl11_Guide1");
            this.lbl_pnl11_Guide1.Name = "lbl_pnl11_Guide1";
            // 
            // lbl_pnl11_SettingInfoTitle
            // 
            resources.ApplyResources(this.lbl_pnl11_SettingInfoTitle, "lbl_pnl11_SettingInfoTitle");
            this.lbl_pnl11_SettingInfoTitle.Name = "lbl_pnl11_SettingInfoTitle";
            // 
            // btn_pnl11_Update
            // 
            this.btn_pnl11_Update.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl11_Update, "btn_pnl11_Update");
            this.btn_pnl11_Update.Name = "btn_pnl11_Update";
            this.btn_pnl11_Update.UseVisualStyleBackColor = false;
            this.btn_pnl11_Update.Click += new System.EventHandler(this.btn_pnl11_Update_Click);
            // 
            // pnl_pnl11_Control
            // 
            this.pnl_pnl11_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl11_Control.Controls.Add(this.btn_pnl11_Next);
            resources.ApplyResources(this.pnl_pnl11_Control, "pnl_pnl11_Control");
            this.pnl_pnl11_Control.Name = "pnl_pnl11_Control";
            // 
            // btn_pnl11_Next
            // 
            this.btn_pnl11_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl11_Next, "btn_pnl11_Next");
            this.btn_pnl11_Next.Name = "btn_pnl11_Next";
            this.btn_pnl11_Next.UseVisualStyleBackColor = false;
            this.btn_pnl11_Next.Click += new System.EventHandler(this.btn_pnl11_Next_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.pnlEasy37);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // pnlEasy37
            // 
            this.pnlEasy37.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy37, "pnlEasy37");
            this.pnlEasy37.Controls.Add(this.pnlStatus37);
            this.pnlEasy37.Controls.Add(this.pnlWizard37);
            this.pnlEasy37.Name = "pnlEasy37";
            // 
            // pnlStatus37
            // 
            this.pnlStatus37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus37, "pnlStatus37");
            this.pnlStatus37.Controls.Add(this.lbl_pnl37_Status1, 1, 0);
            this.pnlStatus37.Controls.Add(this.lbl_pnl37_Status2, 1, 2);
            this.pnlStatus37.Name = "pnlStatus37";
            // 
            // lbl_pnl37_Status1
            // 
            this.lbl_pnl37_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl37_Status1, "lbl_pnl37_Status1");
            this.lbl_pnl37_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl37_Status1.Name = "lbl_pnl37_Status1";
            // 
            // lbl_pnl37_Status2
            // 
            this.lbl_pnl37_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl37_Status2, "lbl_pnl37_Status2");
            this.lbl_pnl37_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl37_Status2.Name = "lbl_pnl37_Status2";
            // 
            // pnlWizard37
            // 
            this.pnlWizard37.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard37.Controls.Add(this.pnl_pnl37_Control);
            this.pnlWizard37.Controls.Add(this.pnlHelp37);
            this.pnlWizard37.Controls.Add(this.tblpnl_pnl37);
            resources.ApplyResources(this.pnlWizard37, "pnlWizard37");
            this.pnlWizard37.Name = "pnlWizard37";
            // 
            // pnl_pnl37_Control
            // 
            this.pnl_pnl37_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl37_Control.Controls.Add(this.btn_pnl37_Cancel);
            this.pnl_pnl37_Control.Controls.Add(this.btn_pnl37_Next);
            resources.ApplyResources(this.pnl_pnl37_Control, "pnl_pnl37_Control");
            this.pnl_pnl37_Control.Name = "pnl_pnl37_Control";
            // 
            // btn_pnl37_Cancel
            // 
            this.btn_pnl37_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl37_Cancel, "btn_pnl37_Cancel");
            this.btn_pnl37_Cancel.Name = "btn_pnl37_Cancel";
            this.btn_pnl37_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl37_Cancel.Click += new System.EventHandler(this.btn_pnl37_Cancel_Click);
            // 
            // btn_pnl37_Next
            // 
            this.btn_pnl37_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl37_Next, "btn_pnl37_Next");
            this.btn_pnl37_Next.Name = "btn_pnl37_Next";
            this.btn_pnl37_Next.UseVisualStyleBackColor = false;
            this.btn_pnl37_Next.Click += new System.EventHandler(this.btn_pnl37_Next_Click);
            // 
            // pnlHelp37
            // 
            this.pnlHelp37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp37, "pnlHelp37");
            this.pnlHelp37.Controls.Add(this.lbl_pnl37_Help, 1, 0);
            this.pnlHelp37.Controls.Add(this.pic_pnl37_Help, 0, 0);
            this.pnlHelp37.Name = "pnlHelp37";
            // 
            // lbl_pnl37_Help
            // 
            resources.ApplyResources(this.lbl_pnl37_Help, "lbl_pnl37_Help");
            this.lbl_pnl37_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl37_Help.Name = "lbl_pnl37_Help";
            this.lbl_pnl37_Help.TabStop = true;
            // 
            // pic_pnl37_Help
            // 
            resources.ApplyResources(this.pic_pnl37_Help, "pic_pnl37_Help");
            this.pic_pnl37_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl37_Help.Name = "pic_pnl37_Help";
            this.pic_pnl37_Help.TabStop = false;
            // 
            // tblpnl_pnl37
            // 
            this.tblpnl_pnl37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl37, "tblpnl_pnl37");
            this.tblpnl_pnl37.Controls.Add(this.lbl_pnl37_Guide3, 1, 4);
            this.tblpnl_pnl37.Controls.Add(this.lbl_pnl37_Guide1, 0, 0);
            this.tblpnl_pnl37.Controls.Add(this.pic_pnl37_Guide2, 4, 1);
            this.tblpnl_pnl37.Controls.Add(this.lbl_pnl37_Guide2, 1, 1);
            this.tblpnl_pnl37.Controls.Add(this.pic_pnl37_Guide1, 3, 2);
            this.tblpnl_pnl37.Name = "tblpnl_pnl37";
            // 
            // lbl_pnl37_Guide3
            // 
            resources.ApplyResources(this.lbl_pnl37_Guide3, "lbl_pnl37_Guide3");
            this.tblpnl_pnl37.SetColumnSpan(this.lbl_pnl37_Guide3, 5);
            this.lbl_pnl37_Guide3.Name = "lbl_pnl37_Guide3";
            // 
            // lbl_pnl37_Guide1
            // 
            this.lbl_pnl37_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl37.SetColumnSpan(this.lbl_pnl37_Guide1, 6);
            resources.ApplyResources(this.lbl_pnl37_Guide1, "lbl_pnl37_Guide1");
            this.lbl_pnl37_Guide1.Name = "lbl_pnl37_Guide1";
            // 
            // pic_pnl37_Guide2
            // 
            this.tblpnl_pnl37.SetColumnSpan(this.pic_pnl37_Guide2, 2);
            resources.ApplyResources(this.pic_pnl37_Guide2, "pic_pnl37_Guide2");
            this.pic_pnl37_Guide2.Image = global::NorbeBex.Properties.Resources.guide04_APC;
            this.pic_pnl37_Guide2.Name = "pic_pnl37_Guide2";
            this.pic_pnl37_Guide2.TabStop = false;
            // 
            // lbl_pnl37_Guide2
            // 
            resources.ApplyResources(this.lbl_pnl37_Guide2, "lbl_pnl37_Guide2");
            this.tblpnl_pnl37.SetColumnSpan(this.lbl_pnl37_Guide2, 3);
            this.lbl_pnl37_Guide2.Name = "lbl_pnl37_Guide2";
            // 
            // pic_pnl37_Guide1
            // 
            this.pic_pnl37_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl37.SetColumnSpan(this.pic_pnl37_Guide1, 2);
            resources.ApplyResources(this.pic_pnl37_Guide1, "pic_pnl37_Guide1");
            this.pic_pnl37_Guide1.Image = global::NorbeBex.Properties.Resources.guide05_APC;
            this.pic_pnl37_Guide1.Name = "pic_pnl37_Guide1";
            this.pic_pnl37_Guide1.TabStop = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.pnlEasy38);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // pnlEasy38
            // 
            this.pnlEasy38.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy38, "pnlEasy38");
            this.pnlEasy38.Controls.Add(this.pnlStatus38);
            this.pnlEasy38.Controls.Add(this.pnlWizard38);
            this.pnlEasy38.Name = "pnlEasy38";
            // 
            // pnlStatus38
            // 
            this.pnlStatus38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus38, "pnlStatus38");
            this.pnlStatus38.Controls.Add(this.pic_pnl38_Done1, 0, 0);
            this.pnlStatus38.Controls.Add(this.lbl_pnl38_Status1, 1, 0);
            this.pnlStatus38.Controls.Add(this.lbl_pnl38_Status2, 1, 2);
            this.pnlStatus38.Name = "pnlStatus38";
            // 
            // pic_pnl38_Done1
            // 
            resources.ApplyResources(this.pic_pnl38_Done1, "pic_pnl38_Done1");
            this.pic_pnl38_Done1.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl38_Done1.Name = "pic_pnl38_Done1";
            this.pic_pnl38_Done1.TabStop = false;
            // 
            // lbl_pnl38_Status1
            // 
            this.lbl_pnl38_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl38_Status1, "lbl_pnl38_Status1");
            this.lbl_pnl38_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl38_Status1.Name = "lbl_pnl38_Status1";
            // 
            // lbl_pnl38_Status2
            // 
            this.lbl_pnl38_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl38_Status2, "lbl_pnl38_Status2");
            this.lbl_pnl38_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl38_Status2.Name = "lbl_pnl38_Status2";
            // 
            // pnlWizard38
            // 
            this.pnlWizard38.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard38.Controls.Add(this.pnl_pnl38_Control);
            this.pnlWizard38.Controls.Add(this.pnlHelp38);
            this.pnlWizard38.Controls.Add(this.tblpnl_pnl38);
            resources.ApplyResources(this.pnlWizard38, "pnlWizard38");
            this.pnlWizard38.Name = "pnlWizard38";
            // 
            // pnl_pnl38_Control
            // 
            this.pnl_pnl38_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl38_Control.Controls.Add(this.btn_pnl38_Cancel);
            this.pnl_pnl38_Control.Controls.Add(this.btn_pnl38_Next);
            resources.ApplyResources(this.pnl_pnl38_Control, "pnl_pnl38_Control");
            this.pnl_pnl38_Control.Name = "pnl_pnl38_Control";
            // 
            // btn_pnl38_Cancel
            // 
            this.btn_pnl38_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl38_Cancel, "btn_pnl38_Cancel");
            this.btn_pnl38_Cancel.Name = "btn_pnl38_Cancel";
            this.btn_pnl38_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl38_Cancel.Click += new System.EventHandler(this.btn_pnl38_Cancel_Click);
            // 
            // btn_pnl38_Next
            // 
            this.btn_pnl38_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl38_Next, "btn_pnl38_Next");
            this.btn_pnl38_Next.Name = "btn_pnl38_Next";
            this.btn_pnl38_Next.UseVisualStyleBackColor = false;
            this.btn_pnl38_Next.Click += new System.EventHandler(this.btn_pnl38_Next_Click);
            // 
            // pnlHelp38
            // 
            this.pnlHelp38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp38, "pnlHelp38");
            this.pnlHelp38.Controls.Add(this.lbl_pnl38_Help, 1, 0);
            this.pnlHelp38.Controls.Add(this.pic_pnl38_Help, 0, 0);
            this.pnlHelp38.Name = "pnlHelp38";
            // 
            // lbl_pnl38_Help
            // 
            resources.ApplyResources(this.lbl_pnl38_Help, "lbl_pnl38_Help");
            this.lbl_pnl38_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl38_Help.Name = "lbl_pnl38_Help";
            this.lbl_pnl38_Help.TabStop = true;
            // 
            // pic_pnl38_Help
            // 
            resources.ApplyResources(this.pic_pnl38_Help, "pic_pnl38_Help");
            this.pic_pnl38_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl38_Help.Name = "pic_pnl38_Help";
            this.pic_pnl38_Help.TabStop = false;
            // 
            // tblpnl_pnl38
            // 
            this.tblpnl_pnl38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl38, "tblpnl_pnl38");
            this.tblpnl_pnl38.Controls.Add(this.lbl_pnl38_Guide2, 1, 1);
            this.tblpnl_pnl38.Controls.Add(this.lbl_pnl38_Guide3, 1, 7);
            this.tblpnl_pnl38.Controls.Add(this.lbl_pnl38_Guide4, 1, 8);
            this.tblpnl_pnl38.Controls.Add(this.lbl_pnl38_Guide1, 0, 0);
            this.tblpnl_pnl38.Controls.Add(this.pic_pnl38_Guide1, 3, 2);
            this.tblpnl_pnl38.Name = "tblpnl_pnl38";
            // 
            // lbl_pnl38_Guide2
            // 
            this.lbl_pnl38_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl38.SetColumnSpan(this.lbl_pnl38_Guide2, 4);
            resources.ApplyResources(this.lbl_pnl38_Guide2, "lbl_pnl38_Guide2");
            this.lbl_pnl38_Guide2.Name = "lbl_pnl38_Guide2";
            // 
            // lbl_pnl38_Guide3
            // 
            this.lbl_pnl38_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl38.SetColumnSpan(this.lbl_pnl38_Guide3, 4);
            resources.ApplyResources(this.lbl_pnl38_Guide3, "lbl_pnl38_Guide3");
            this.lbl_pnl38_Guide3.Name = "lbl_pnl38_Guide3";
            // 
            // lbl_pnl38_Guide4
            // 
            this.lbl_pnl38_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl38.SetColumnSpan(this.lbl_pnl38_Guide4, 4);
            resources.ApplyResources(this.lbl_pnl38_Guide4, "lbl_pnl38_Guide4");
            this.lbl_pnl38_Guide4.Name = "lbl_pnl38_Guide4";
            // 
            // lbl_pnl38_Guide1
            // 
            this.lbl_pnl38_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl38.SetColumnSpan(this.lbl_pnl38_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl38_Guide1, "lbl_pnl38_Guide1");
            this.lbl_pnl38_Guide1.Name = "lbl_pnl38_Guide1";
            // 
            // pic_pnl38_Guide1
            // 
            this.pic_pnl38_Guide1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl38_Guide1, "pic_pnl38_Guide1");
            this.pic_pnl38_Guide1.Image = global::NorbeBex.Properties.Resources.guide05_APC_2;
            this.pic_pnl38_Guide1.Name = "pic_pnl38_Guide1";
            this.tblpnl_pnl38.SetRowSpan(this.pic_pnl38_Guide1, 5);
            this.pic_pnl38_Guide1.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.outerpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MobileCheckForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MobileCheckForm_FormClosing);
            this.Load += new System.EventHandler(this.MobileCheckForm_Load);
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
            this.outerpanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlEasy13.ResumeLayout(false);
            this.pnlStatus13.ResumeLayout(false);
            this.pnlWizard13.ResumeLayout(false);
            this.pnlWizard13.PerformLayout();
            this.tblpnl_pnl13.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlHelp13.ResumeLayout(false);
            this.pnlHelp13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Guide3)).EndInit();
            this.pnl_pnl13_Control.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlEasy14.ResumeLayout(false);
            this.pnlStatus14.ResumeLayout(false);
            this.pnlWizard14.ResumeLayout(false);
            this.pnlHelp14.ResumeLayout(false);
            this.pnlHelp14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Help)).EndInit();
            this.tblpnl_pnl14.ResumeLayout(false);
            this.tblpnl_pnl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Img1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Img2)).EndInit();
            this.pnl_pnl14_Info.ResumeLayout(false);
            this.tblpnl_pnl14_Info.ResumeLayout(false);
            this.tblpnl_pnl14_Info.PerformLayout();
            this.pnl_pnl14_Control.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.pnlEasy10.ResumeLayout(false);
            this.pnlStatus10.ResumeLayout(false);
            this.pnlWizard10.ResumeLayout(false);
            this.pnlHelp10.ResumeLayout(false);
            this.pnlHelp10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Help)).EndInit();
            this.tblpnl_pnl10.ResumeLayout(false);
            this.tblpnl_pnl10.PerformLayout();
            this.grp_pnl10_ConnectPassword.ResumeLayout(false);
            this.grp_pnl10_ConnectPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Info)).EndInit();
            this.pnl_pnl10_Control.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.pnlEasy11.ResumeLayout(false);
            this.pnlStatus11.ResumeLayout(false);
            this.pnlWizard11.ResumeLayout(false);
            this.pnlHelp11.ResumeLayout(false);
            this.pnlHelp11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl11_Help)).EndInit();
            this.tblpnl_pnl11.ResumeLayout(false);
            this.tblpnl_pnl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_MobileInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_SettingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_TerminalInfo)).EndInit();
            this.pnl_pnl11_Control.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.pnlEasy37.ResumeLayout(false);
            this.pnlStatus37.ResumeLayout(false);
            this.pnlWizard37.ResumeLayout(false);
            this.pnl_pnl37_Control.ResumeLayout(false);
            this.pnlHelp37.ResumeLayout(false);
            this.pnlHelp37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Help)).EndInit();
            this.tblpnl_pnl37.ResumeLayout(false);
            this.tblpnl_pnl37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Guide2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Guide1)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.pnlEasy38.ResumeLayout(false);
            this.pnlStatus38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done1)).EndInit();
            this.pnlWizard38.ResumeLayout(false);
            this.pnl_pnl38_Control.ResumeLayout(false);
            this.pnlHelp38.ResumeLayout(false);
            this.pnlHelp38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Help)).EndInit();
            this.tblpnl_pnl38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Guide1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 更新したデータテーブル

        /// <summary>
        /// Host for all six panels once the constructor has reparented them. It also still holds
        /// the hidden tab control.
        /// </summary>
        private System.Windows.Forms.Panel outerpanel;
        /// <summary>
        /// Hidden in the constructor. Its pages hold the panels only until the constructor moves
        /// them to outerpanel.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Panel 13, the starting panel when PROFILE is absent. Its Next stays disabled until
        /// rdo_pnl13_Yes is checked.
        /// </summary>
        private System.Windows.Forms.Panel pnlEasy13;
        private System.Windows.Forms.Panel pnlWizard13;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl13;
        private System.Windows.Forms.Label lbl_pnl13_Guide1;
        private System.Windows.Forms.Label lbl_pnl13_Guide2;
        private System.Windows.Forms.Label lbl_pnl13_Guide3;
        private System.Windows.Forms.Label lbl_pnl13_Guide4;
        /// <summary>
        /// Picture on panel 13 that gets lbl_pnl13_Info as a child at load, with the label centered
        /// over it.
        /// </summary>
        private System.Windows.Forms.PictureBox pic_pnl13_Guide3;
        private System.Windows.Forms.Panel pnl_pnl13_Control;
        private System.Windows.Forms.Button btn_pnl13_Next;
        private System.Windows.Forms.Button btn_pnl13_Cancel;
        private System.Windows.Forms.TableLayoutPanel pnlStatus13;
        private System.Windows.Forms.Label lbl_pnl13_Status6;
        /// <summary>
        /// Panel 14, reached from panels 10, 11 and 13. Its two links lead to panel 10 and panel
        /// 11, and Prev returns to panel 13.
        /// </summary>
        private System.Windows.Forms.Panel pnlEasy14;
        private System.Windows.Forms.Panel pnlWizard14;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl14;
        /// <summary>
        /// Panel 14 No answer. Its CheckedChanged enables Next on any change, and Next then opens a
        /// help topic.
        /// </summary>
        private System.Windows.Forms.RadioButton rdo_pnl14_No;
        private System.Windows.Forms.Label lbl_pnl14_Guide1;
        private System.Windows.Forms.Label lbl_pnl14_Guide2;
        private System.Windows.Forms.Label lbl_pnl14_Guide3;
        /// <summary>
        /// Panel 14 Yes answer. Next then closes the dialog through pageRet.
        /// </summary>
        private System.Windows.Forms.RadioButton rdo_pnl14_Yes;
        private System.Windows.Forms.PictureBox pic_pnl14_Img1;
        private System.Windows.Forms.PictureBox pic_pnl14_Img2;
        private System.Windows.Forms.Label lbl_pnl14_Scannar;
        private System.Windows.Forms.Label lbl_pnl14_ScannarTitle;
        private System.Windows.Forms.Panel pnl_pnl14_Control;
        private System.Windows.Forms.Button btn_pnl14_Prev;
        private System.Windows.Forms.Button btn_pnl14_Next;
        private System.Windows.Forms.Button btn_pnl14_Cancel;
        private System.Windows.Forms.TableLayoutPanel pnlStatus14;
        private System.Windows.Forms.Label lbl_pnl14_Status6;
        private System.Windows.Forms.TableLayoutPanel pnlHelp13;
        private System.Windows.Forms.PictureBox pic_pnl13_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl13_Help;
        private System.Windows.Forms.TableLayoutPanel pnlHelp14;
        private System.Windows.Forms.PictureBox pic_pnl14_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl14_Help;
        private System.Windows.Forms.RadioButton rdo_pnl13_Yes;
        private System.Windows.Forms.RadioButton rdo_pnl13_No;
        private System.Windows.Forms.Label lbl_pnl14_PasswordTitle;
        private System.Windows.Forms.Label lbl_pnl14_Password;
        /// <summary>
        /// Takes or restores the scanner, reads its device info, fills panel 10 from Common and
        /// shows that panel.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnk_pnl14_Mobile;
        private System.Windows.Forms.Label lbl_pnl14_Guide4;
        private System.Windows.Forms.Label lbl_pnl14_Guide5;
        /// <summary>
        /// Takes or restores the scanner, reads its device info, fills the panel 11 grids and shows
        /// that panel.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnk_pnl14_Setting;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Panel 10, the settings entry form. It is shown only by lnk_pnl14_Mobile.
        /// </summary>
        private System.Windows.Forms.Panel pnlEasy10;
        private System.Windows.Forms.TableLayoutPanel pnlStatus10;
        private System.Windows.Forms.Label lbl_pnl10_Status4;
        private System.Windows.Forms.Panel pnlWizard10;
        private System.Windows.Forms.TableLayoutPanel pnlHelp10;
        private System.Windows.Forms.PictureBox pic_pnl10_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl10_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl10;
        private System.Windows.Forms.Label lbl_pnl10_Info;
        private System.Windows.Forms.Label lbl_pnl10_Guide1;
        private System.Windows.Forms.Label lbl_pnl10_ScannarTitle;
        private System.Windows.Forms.TextBox txt_pnl10_Scannar;
        private System.Windows.Forms.GroupBox grp_pnl10_ConnectPassword;
        private System.Windows.Forms.TextBox txt_pnl10_RePassword;
        private System.Windows.Forms.TextBox txt_pnl10_Password;
        private System.Windows.Forms.Label lbl_pnl10_RePasswordTitle;
        private System.Windows.Forms.Label lbl_pnl10_PasswordTitle;
        private System.Windows.Forms.PictureBox pic_pnl10_Info;
        private System.Windows.Forms.Panel pnl_pnl10_Control;
        private System.Windows.Forms.Button btn_pnl10_Next;
        private System.Windows.Forms.Button btn_pnl10_Cancel;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Panel 11, with the three info grids. It is shown only by lnk_pnl14_Setting.
        /// </summary>
        private System.Windows.Forms.Panel pnlEasy11;
        private System.Windows.Forms.TableLayoutPanel pnlStatus11;
        private System.Windows.Forms.Label lbl_pnl11_Status5;
        private System.Windows.Forms.Panel pnlWizard11;
        private System.Windows.Forms.TableLayoutPanel pnlHelp11;
        private System.Windows.Forms.PictureBox pic_pnl11_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl11_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl11;
        private System.Windows.Forms.DataGridView grd_pnl11_MobileInfo;
        private System.Windows.Forms.Label lbl_pnl11_MobileTitle;
        private System.Windows.Forms.DataGridView grd_pnl11_SettingInfo;
        private System.Windows.Forms.Label lbl_pnl11_TerminalInfoTitle;
        /// <summary>
        /// Three columns: item text, a bitmap and a value. Its CellPainting handler paints the
        /// value over the bitmap column in most rows.
        /// </summary>
        private System.Windows.Forms.DataGridView grd_pnl11_TerminalInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        /// <summary>
        /// Image column. Its bitmap is left to default painting only in row 1, and only outside
        /// DIRECT with Ap_WifiMode 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Strength;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info;
        private System.Windows.Forms.Label lbl_pnl11_Guide1;
        private System.Windows.Forms.Label lbl_pnl11_SettingInfoTitle;
        private System.Windows.Forms.Button btn_pnl11_Update;
        private System.Windows.Forms.Panel pnl_pnl11_Control;
        private System.Windows.Forms.Button btn_pnl11_Next;
        /// <summary>
        /// Starts checked in the designer. lnk_pnl14_Mobile later sets it from Common.PwDisp, and
        /// its CheckedChanged applies the masking to both boxes.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_pnl10_Password;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Ip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info_Ip;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item_Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Info_Mobile;
        private System.Windows.Forms.Label lbl_pnl13_No1;
        private System.Windows.Forms.Label lbl_pnl14_No2;
        private System.Windows.Forms.Label lbl_pnl14_No3;
        private System.Windows.Forms.Label lbl_pnl14_No4;
        private System.Windows.Forms.Panel pnl_pnl14_Info;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl14_Info;
        private System.Windows.Forms.Label lbl_pnl10_PortTitle;
        /// <summary>
        /// Digits only when typed, through KeyPress. It is enabled only for PCWIFI models, and
        /// IsPort checks it on Next either way.
        /// </summary>
        private System.Windows.Forms.TextBox txt_pnl10_Port;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Moved into pic_pnl13_Guide3 at load and placed by the centering math there, so its
        /// designer position is not used.
        /// </summary>
        private System.Windows.Forms.Label lbl_pnl13_Info;
        private System.Windows.Forms.Label lbl_pnl13_Guide5;
        private System.Windows.Forms.Label lbl_pnl13_Sec1;
        private System.Windows.Forms.Label lbl_pnl13_Sec2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        /// <summary>
        /// Panel 37, the starting panel when PROFILE is present. Its yes and no answers set
        /// guideMode 0 or 1.
        /// </summary>
        private System.Windows.Forms.Panel pnlEasy37;
        private System.Windows.Forms.Panel pnlWizard37;
        private System.Windows.Forms.Panel pnl_pnl37_Control;
        private System.Windows.Forms.Button btn_pnl37_Cancel;
        private System.Windows.Forms.Button btn_pnl37_Next;
        private System.Windows.Forms.TableLayoutPanel pnlHelp37;
        private System.Windows.Forms.LinkLabel lbl_pnl37_Help;
        private System.Windows.Forms.PictureBox pic_pnl37_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl37;
        private System.Windows.Forms.Label lbl_pnl37_Guide1;
        private System.Windows.Forms.PictureBox pic_pnl37_Guide2;
        private System.Windows.Forms.Label lbl_pnl37_Guide2;
        private System.Windows.Forms.PictureBox pic_pnl37_Guide1;
        /// <summary>
        /// Panel 38, reached only from panel 37. Both of its buttons prepare the scanner and launch
        /// the external wizard.
        /// </summary>
        private System.Windows.Forms.Panel pnlEasy38;
        private System.Windows.Forms.Panel pnlWizard38;
        private System.Windows.Forms.Panel pnl_pnl38_Control;
        private System.Windows.Forms.Button btn_pnl38_Cancel;
        private System.Windows.Forms.Button btn_pnl38_Next;
        private System.Windows.Forms.TableLayoutPanel pnlHelp38;
        private System.Windows.Forms.LinkLabel lbl_pnl38_Help;
        private System.Windows.Forms.PictureBox pic_pnl38_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl38;
        /// <summary>
        /// Its text is replaced with IDS_MSG_NML_40 on the no path of panel 37 only.
        /// </summary>
        private System.Windows.Forms.Label lbl_pnl38_Guide3;
        /// <summary>
        /// Shown only for a Japanese UI, as set at load.
        /// </summary>
        private System.Windows.Forms.Label lbl_pnl38_Guide4;
        private System.Windows.Forms.Label lbl_pnl38_Guide1;
        /// <summary>
        /// Its image is replaced with guide05_DRC_2 on the no path of panel 37 only.
        /// </summary>
        private System.Windows.Forms.PictureBox pic_pnl38_Guide1;
        private System.Windows.Forms.TableLayoutPanel pnlStatus37;
        private System.Windows.Forms.Label lbl_pnl37_Status1;
        private System.Windows.Forms.Label lbl_pnl37_Status2;
        private System.Windows.Forms.TableLayoutPanel pnlStatus38;
        private System.Windows.Forms.PictureBox pic_pnl38_Done1;
        private System.Windows.Forms.Label lbl_pnl38_Status1;
        private System.Windows.Forms.Label lbl_pnl38_Status2;
        private System.Windows.Forms.Label lbl_pnl37_Guide3;
        private System.Windows.Forms.Label lbl_pnl38_Guide2;
#endregion

    }
}
