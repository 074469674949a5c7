/*
 * Runs a three-step WPS wizard inside one dialog: the first panel picks push-button or PIN, the
 * second starts push-button WPS, and the third takes a PIN and starts PIN WPS. The three panels
 * are moved out of a hidden tab control and swapped by toggling Visible, while helpId,
 * AcceptButton and CancelButton are switched to match. Each start path checks the shared Common
 * security state, lowers NorbeBexMain.EndFlg and CancelFlg under syncObject, starts a worker
 * thread and shows a modal progress form. It then waits for the thread and reads wpsRet and
 * wpsCancelFlg to choose an error message, DialogResult.OK or DialogResult.Abort. FormClosing uses
 * cancelBtn and wmClose to decide whether to ask for confirmation before the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
	/// <summary>
	/// WPS設定画面
	/// </summary>
    public partial class DirectWpsSetForm : CommonForm
    {
        /// <summary>
        /// Help topic for whichever panel is showing; the help icons, the help links and WM_HELP
        /// all read it, so it must be updated every time the visible panel changes.
        /// </summary>
        private string helpId = string.Empty;                               // ヘルプID

        // Windowsメッセージ
        private const int WM_HELP = 0x0053;                                 // ヘルプボタンクリック
        /// <summary>
        /// Seen in WndProc to set wmClose, so FormClosing skips its confirmation prompt once the
        /// window is being destroyed.
        /// </summary>
        private const int WM_DESTROY = 0x0002;                              // ウィンドウ破棄

        /// <summary>
        /// Set by the three cancel buttons so FormClosing treats a close with CloseReason.None as
        /// one the user asked for; it is cleared again if the user answers no to the prompt.
        /// </summary>
        private bool cancelBtn = false;                                     // キャンセルボタン押下
        /// <summary>
        /// Once true, FormClosing returns at once and shows no prompt.
        /// </summary>
        private bool wmClose = false;                                       // ウィンドウを閉じる

         /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks></remarks>
        public DirectWpsSetForm()
        {
            // Must run first, because it creates every panel and control used by the lines below.
            InitializeComponent();

            // The step panels are moved off their tab pages onto outerpanel so they can sit in the
            // same place and be shown one at a time; the tab control that held them is then
            // hidden.
            pnlEasy3.Parent = outerpanel;
            pnlEasy4.Parent = outerpanel;
            pnlEasy5.Parent = outerpanel;

            tabControl1.Visible = false;
            StartPosition = FormStartPosition.CenterParent;

            // 予期しないエラーが発生した時のイベントハンドラを登録
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // Both handlers are static and only write to the error log; they are attached each
            // time the form is constructed.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(DirectWpsSetForm_UnhandledException);
        }

        /// <summary>
        /// WPS設定Form Load時の処理
        /// </summary>
        private void DirectWpsSetForm_Load(object sender, EventArgs e)
        {
            // Every load starts on the method-selection panel, whatever panel was showing before.
            pnlEasy3.Visible = true;
            pnlEasy4.Visible = false;
            pnlEasy5.Visible = false;

            // Size 0 is passed for the form font, and 12.0f is passed for the three heading
            // labels.
            Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            lbl_pnl3_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12.0f);
            lbl_pnl4_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12.0f);
            lbl_pnl5_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12.0f);

            Icon = NorbeBex.Properties.Resources.wifi_programicon;

            // Mtype 2 selects the _100 guide images; any other value selects the _500 images.
            if (NorbeBexMain.Mtype == 2)
            {
                pic_pnl3_Guide1.Image = NorbeBex.Properties.Resources.guide21_D_100;
                pic_pnl3_Guide2.Image = NorbeBex.Properties.Resources.guide22_D_100;
            }
            else
            {
                pic_pnl3_Guide1.Image = NorbeBex.Properties.Resources.guide21_D_500;
                pic_pnl3_Guide2.Image = NorbeBex.Properties.Resources.guide22_D_500;
            }

            // With WfaDrcMode 0 the WPS-status box stays hidden; any other value shows it and
            // fills it from the current Common settings.
            if (NorbeBexMain.WfaDrcMode == 0)
            {
                pnl_pnl3_Info.Visible = false;
            }
            else
            {
                pnl_pnl3_Info.Visible = true;

                // セキュリティ設定情報表示
                DispSecuritySetting();
            }

            // Cleared first so the assignment goes through the setter's change path even if the
            // same button is already the accept button; every panel switch repeats this pattern.
            AcceptButton = null;
            AcceptButton = btn_pnl3_Next;
            CancelButton = btn_pnl3_Cancel;

            // フォーカス移動
            if (rdo_pnl3_PinCode.Checked)
            {
                // Focus goes to whichever radio button is checked, so a return to this panel keeps
                // the earlier choice under focus.
                rdo_pnl3_PinCode.Select();
            }
            else
            {
                rdo_pnl3_PushButton.Select();
            }
            Activate();

            // Topic for the method-selection panel; the Prev handlers reset it to this same value.
            helpId = "WST_DSP_70128";
        }




        /// <summary>
        /// 次へボタン押下時の処理
        /// </summary>
        /// <remarks></remarks>
        private void btn_pnl3_Next_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc3] Next");

            // The chosen method is stored as a resource string in Common.ConnType before the
            // matching panel is shown.
            if (rdo_pnl3_PushButton.Checked == true)
            {
                Common.ConnType = NorbeBex.Properties.Resources.IDS_LANSETTYPE01;

                AcceptButton = null;
                AcceptButton = btn_pnl4_WPSStart;
                CancelButton = btn_pnl4_Cancel;
                btn_pnl4_WPSStart.Select();
                
                helpId = "WST_DSP_70129";
                // The next panel is made visible before the current one is hidden.
                pnlEasy4.Visible = true;
                pnlEasy3.Visible = false;
            }
            else
            {
                Common.ConnType = NorbeBex.Properties.Resources.IDS_LANSETTYPE02;

                AcceptButton = null;
                AcceptButton = btn_pnl5_WPSStart;
                CancelButton = btn_pnl5_Cancel;
                helpId = "WST_DSP_70130";
                pnlEasy5.Visible = true;
                pnlEasy3.Visible = false;
                // Selected only after pnlEasy5 becomes visible, because a hidden control cannot
                // take focus.
                txt_pnl5_Pincode.Select();
            }
            
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <remarks></remarks>
        private void btn_pnl3_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc3] Cancel");

            // Only raises the flag; the close itself and its confirmation are handled in
            // DirectWpsSetForm_FormClosing.
            cancelBtn = true;
        }

        /// <summary>
        /// WPS設定 Help icon Click Event
        /// </summary>
        /// <remarks></remarks>
        private void pic_pnl3_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc3] HelpIcon");

            // The handler shows help for the current helpId, not a fixed topic.
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// WPS設定 Help Click Event
        /// </summary>
        /// <remarks></remarks>
        private void lbl_pnl3_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc3] Help");

            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// Changes the access point's WPS status through ScannerAccess after the user confirms,
        /// then re-reads the settings and refreshes the status box. It proceeds only under the same
        /// conditions DispSecuritySetting uses to enable this button.
        /// </summary>
        private void btn_pnl3_WpsStatus_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc3] Release");

            int iRet = ScnConst.RTN_NORMAL;
            DialogResult dlgRes = DialogResult.None;

            // Does nothing unless the current status value is "1".
            if (Common.Ap_WPS_Status != "1")
            {
                return;
            }

            // Same exclusion rule as the start paths and DispSecuritySetting: a "1" SSID notice
            // flag, WEP with SHARED or OPEN, or TKIP with WPA or WPA2 each block the change.
            if ((Common.Ap_SsId_Notice == "1") ||
                (Common.Ap_SeqType == SHARED && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == OPEN && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == WPA && Common.Ap_EncType == TKIP) ||
                (Common.Ap_SeqType == WPA2 && Common.Ap_EncType == TKIP))
            {
                return;
            }
            // メッセージ表示（USEDに設定すると設定画面が読取を待つ状態になります。）
            using (MessageForm mfrm = new MessageForm(SystemIcons.Warning, NorbeBex.Properties.Resources.IDS_MSG_C0127,
                                                        MessageForm.BtnType.YesNo, "", FormStartPosition.CenterParent))
            {
                dlgRes = mfrm.ShowDialog(this);
            }

            // The confirmation's affirmative answer is compared as DialogResult.OK; any other
            // result leaves the settings untouched.
            if (dlgRes != DialogResult.OK)
            {
                return;
            }
            // Repaints the form after the dialog closes and before the blocking scanner calls.
            Refresh();

            // 実行中メッセージの設定
            Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
            // The progress message is prepared with cancel turned off.
            Common.UnderExecCancel = false;

            // EndFlg is lowered under syncObject before TrdStart and raised again under the same
            // lock before TrdWait, so it brackets the scanner calls.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg    = false;
            }
            Thread thr = TrdStart();

            // After a previous connection error, Scn_Possession_ConfigFile runs first, and a
            // non-normal result skips the status change entirely.
            if (Common.ConnectErr == true)
            {
                iRet = ScannerAccess.Scn_Possession_ConfigFile();
            }

            if (iRet == ScnConst.RTN_NORMAL)
            {
                // A normal result then triggers Scn_Ap_Setting_Info to reload the settings shown
                // in the status box.
                iRet = ScannerAccess.Scn_Change_Ap_WpsStatus(0);

                if (iRet == ScnConst.RTN_NORMAL)
                {
                    int iRetRedisp = ScnConst.RTN_NORMAL;
                    // 再描画
                    iRetRedisp = ScannerAccess.Scn_Ap_Setting_Info();
                    // A failed reload replaces the otherwise normal iRet, so it is reported like a
                    // failed change.
                    if (iRetRedisp != ScnConst.RTN_NORMAL)
                    {
                        iRet = iRetRedisp;
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            // Called after EndFlg is raised; thr is then dropped.
            TrdWait(thr);
            thr = null;

            if (iRet != ScnConst.RTN_NORMAL)
            {
                Utility.DispMessage(this, iRet);

                // Only code 90 marks ConnectErr; for example, a 90 here makes the next click call
                // Scn_Possession_ConfigFile before changing the status again.
                if (iRet == 90)
                {
                    Common.ConnectErr = true;
                }

                return;
            }
            else
            {
                // A full success clears ConnectErr and redraws the status box from the reloaded
                // settings.
                Common.ConnectErr = false;
                Refresh();
                this.Activate();

                // 再度、セキュリティ設定情報表示
                DispSecuritySetting();
            }
        }




        /// <summary>
        /// WPS設定起動ボタン押下
        /// </summary>
        /// <remarks>Wi-Fi*用にWPSを実行する。</remarks>
        private void btn_pnl4_WPSStart_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc4] Start");

            // On a newer scanner version with WfaDrcMode 1, the whole push flow is handed to
            // WPS_Push_Start, which uses the extension thread and UnderExecForm2.
            if (Utility.IsNewScanVersion("DIRECT") && (NorbeBexMain.WfaDrcMode == 1))
            {
                WPS_Push_Start();
                return;
            }

            // Both fields are reset before the worker starts and are read again only after
            // TrdWpsWait returns.
            wpsRet = ScnConst.RTN_NORMAL;
            wpsCancelFlg = false;
            bool isCloseForm = false;

            // チェック：Wi-Fi Protected Setupの実行
            if ((Common.Ap_SsId_Notice == "1") ||
                (Common.Ap_SeqType == SHARED && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == OPEN && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == WPA && Common.Ap_EncType == TKIP) ||
                (Common.Ap_SeqType == WPA2 && Common.Ap_EncType == TKIP))
            {
                //「4.2.5(923-1-f6)：【Wi-Fi Protected Setup】セキュリティ設定エラー、または、非公開の場合」SPEC
                Utility.DispMessage(this, "E0323");
                // Blocked security settings show E0323 and leave the form on this panel.
                return;
            }
            else
            {
                //「4.2.5(923-1-f7)：【Wi-Fi Protected Setup】セキュリティ設定が、WEP/TKIPの場合」SPEC
                if (CheckLinkTypeDrcSet(1, out isCloseForm) == false)
                {
                    // A false result from CheckLinkTypeDrcSet stops the run; its isCloseForm
                    // output decides whether the progress form offers cancel.
                    return;
                }
            }
            // 実行中メッセージの設定
            Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT01;
            // When isCloseForm is true, cancel is turned off in the progress form; otherwise it is
            // turned on.
            if (isCloseForm == true)
            {
                Common.UnderExecCancel = false;
            }
            else
            {
                Common.UnderExecCancel = true;
            }

            // Both flags are lowered under syncObject before the worker starts, so no earlier
            // run's end or cancel state carries over.
            lock (NorbeBexMain.syncObject)
            {
                // 終了、中断フラグを初期化
                NorbeBexMain.EndFlg    = false;
                NorbeBexMain.CancelFlg = false;
            }
            // Argument 0 selects the push-button run; the PIN handler passes 1.
            Thread thr = TrdWpsApStart(0);

            using (UnderExecForm frm = new UnderExecForm())
            {
                frm.StartPosition = FormStartPosition.Manual;
                // Centres the progress form on this form; for example, Left 100, Width 600 and a
                // progress width of 300 give 100 + (600 - 300) / 2 = 250.
                frm.Left = this.Left + (this.Width - frm.Width) / 2;
                frm.Top = this.Top + (this.Height - frm.Height) / 2;
                // Blocks until the progress form closes; only after that is the worker thread
                // joined.
                frm.ShowDialog(this);
            }
            Refresh();

            TrdWpsWait(thr);
            thr = null;

            // A true result from CheckLinkTypeDrcExec ends the dialog with OK before wpsRet is
            // even looked at.
            if (CheckLinkTypeDrcExec(1) == true)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // サーバエラーが存在するか
            if (wpsRet != ScnConst.RTN_NORMAL)
            {
                // The raw result is converted before it is shown, and the 90/20 check below tests
                // the converted value.
                wpsRet = Utility.ConvDirWpsErrNo(wpsRet);

                // 設定画面に戻る
                Utility.DispMessage(this, wpsRet);
                Refresh();

                // Converted codes 90 and 20 mark ConnectErr; every other error leaves it
                // unchanged.
                if (wpsRet == 90 || wpsRet == 20)
                {
                    Common.ConnectErr = true;
                }
                
                return;
            }
            Common.ConnectErr = false;
            // A cancelled run returns quietly and keeps the form open on this panel.
            if (wpsCancelFlg == true)
            {
                return;
            }

            // スキャナ再接続チェック
            if (CheckChangeScanner() == true)
            {
                DialogResult = DialogResult.Abort;
                return;
            }

            // The completion message is shown before the dialog result is set to OK.
            using (Message3Form frm = new Message3Form(Message3Form.BtnType.Ok, "WST_DSP_70108"))
            {
                frm.ShowDialog(this);
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// ＜前へ＞ボタン押下
        /// </summary>
        /// <remarks></remarks>
        private void btn_pnl4_Prev_Click(object sender, EventArgs e)
        {
            // The click is ignored whenever IsBtnClk reports true.
            if (IsBtnClk() == true)
            {
                return;
            }

            Utility.writeTraceLog(this.GetType().Name, "[Sc4] Prev");

            AcceptButton = null;
            AcceptButton = btn_pnl3_Next;
            CancelButton = btn_pnl3_Cancel;

            // フォーカス移動
            if (rdo_pnl3_PinCode.Checked)
            {
                rdo_pnl3_PinCode.Select();
            }
            else
            {
                rdo_pnl3_PushButton.Select();
            }

            helpId = "WST_DSP_70128";
            // Pending messages are processed after focus is moved and before the panels are
            // swapped.
            DoEvents();
            pnlEasy3.Visible = true;
            pnlEasy4.Visible = false;
        }



		/// <summary>
		/// ＜キャンセル＞ボタン押下
		/// </summary>
		/// <remarks></remarks>
        private void btn_pnl4_Cancel_Click(object sender, EventArgs e)
		{
            Utility.writeTraceLog(this.GetType().Name, "[Sc4] Cancel");

            // Only raises the flag; FormClosing decides whether the close goes ahead.
            cancelBtn = true;
		}

         /// <summary>
        /// WPS設定 Help icon Click Event
        /// </summary>
        /// <remarks></remarks>
        private void pic_pnl4_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc4] HelpIcon");

            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// WPS設定 Help Click Event
        /// </summary>
        /// <remarks></remarks>
        private void lbl_pnl4_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc4] Help");

            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// WPS設定起動ボタン押下
        /// </summary>
        /// <remarks>Wi-Fi*用にWPSを実行する。</remarks>
        private void btn_pnl5_WPSStart_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc5] Start");

            // Same version and mode test as the push path; when it passes, the PIN flow goes to
            // WPS_Pin_Start.
            if (Utility.IsNewScanVersion("DIRECT") && (NorbeBexMain.WfaDrcMode == 1))
            {
                WPS_Pin_Start();
                return;
            }

            wpsRet = ScnConst.RTN_NORMAL;
            wpsCancelFlg = false;
            // Receives the PIN value through ref from IsApWpsPinCode; that value, not the raw text
            // box text, is stored in Common.Ap_PinCode.
            String tmpString = string.Empty;
            bool isCloseForm = false;

            // チェック： ＰＩＮコード
            if (Utility.IsApWpsPinCode(txt_pnl5_Pincode.Text, ref tmpString) == false)
            {
                //「4.2.6(924-1-d1)：【Wi-Fi Protected Setup(PIN)】PINコードエラー（入力可能な範囲外 ）」SPEC
                Utility.DispMessage(this, "E0321");
                // Focus returns to the PIN box so the user can correct the value.
                txt_pnl5_Pincode.Select();
                return;
            }
            else
            {
                Common.Ap_PinCode = tmpString;
            }
            // チェック：Wi-Fi Protected Setupの実行
            if ((Common.Ap_SsId_Notice == "1") ||
                (Common.Ap_SeqType == SHARED && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == OPEN && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == WPA && Common.Ap_EncType == TKIP) ||
                (Common.Ap_SeqType == WPA2 && Common.Ap_EncType == TKIP))
            {
                //「4.2.6(924-1-f7)：【Wi-Fi Protected Setup】セキュリティ設定エラー、または、非公開の場合」SPEC
                Utility.DispMessage(this, "E0323");
                return;
            }
            else
            {
                //「83-4.2.7(924-1-f9)：【Wi-Fi Protected Setup】セキュリティ設定が、WEP/TKIPの場合」SPEC
                if (CheckLinkTypeDrcSet(1, out isCloseForm) == false)
                {
                    return;
                }
            }
            // 実行中メッセージの設定
            Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT01;
            if (isCloseForm == true)
            {
                Common.UnderExecCancel = false;
            }
            else
            {
                Common.UnderExecCancel = true;
            }

            lock (NorbeBexMain.syncObject)
            {
                // 終了、中断フラグを初期化
                NorbeBexMain.EndFlg    = false;
                NorbeBexMain.CancelFlg = false;
            }
            // Argument 1 selects the PIN run on the same worker start method as the push path.
            Thread thr = TrdWpsApStart(1);


            using (UnderExecForm frm = new UnderExecForm())
            {
                frm.StartPosition = FormStartPosition.Manual;
                frm.Left = this.Left + (this.Width - frm.Width) / 2;
                frm.Top = this.Top + (this.Height - frm.Height) / 2;
                frm.ShowDialog(this);
            }
            Refresh();

            TrdWpsWait(thr);
            thr = null;

            // The remaining steps match the push-button handler: early OK, error conversion,
            // cancel check, reconnection check and completion message.
            if (CheckLinkTypeDrcExec(1) == true)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            if (wpsRet != ScnConst.RTN_NORMAL)
            {
                // E番号に変換
                wpsRet = Utility.ConvDirWpsErrNo(wpsRet);

                Utility.DispMessage(this, wpsRet);
                Refresh();

                if (wpsRet == 90 || wpsRet == 20)
                {
                    Common.ConnectErr = true;
                }
                return;
            }
            Common.ConnectErr = false;
            Refresh();

            if (wpsCancelFlg == true)
            {
                return;
            }

            // スキャナ再接続チェック
            if (CheckChangeScanner() == true)
            {
                DialogResult = DialogResult.Abort;
                return;
            }

            using (Message3Form frm = new Message3Form(Message3Form.BtnType.Ok, "WST_DSP_70108"))
            {
                frm.ShowDialog(this);
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// ＜前へ＞ボタン押下
        /// </summary>
        /// <remarks></remarks>
        private void btn_pnl5_Prev_Click(object sender, EventArgs e)
        {
            if (IsBtnClk() == true)
            {
                return;
            }

            Utility.writeTraceLog(this.GetType().Name, "[Sc5] Prev");

            AcceptButton = null;
            AcceptButton = btn_pnl3_Next;
            CancelButton = btn_pnl3_Cancel;

            // フォーカス移動
            if (rdo_pnl3_PinCode.Checked)
            {
                rdo_pnl3_PinCode.Select();
            }
            else
            {
                rdo_pnl3_PushButton.Select();
            }

            helpId = "WST_DSP_70128";
            // Pending messages are processed after focus is moved and before the PIN panel is
            // hidden.
            DoEvents();
            pnlEasy3.Visible = true;
            pnlEasy5.Visible = false;
        }   

		/// <summary>
		/// ＜キャンセル＞ボタン押下
		/// </summary>
		/// <remarks></remarks>
        private void btn_pnl5_Cancel_Click(object sender, EventArgs e)
		{
            Utility.writeTraceLog(this.GetType().Name, "[Sc5] Cancel");

			// Only raises the flag; the close and its confirmation are handled in
			// DirectWpsSetForm_FormClosing.
			cancelBtn = true;
		}

         /// <summary>
        /// WPS設定 Help icon Click Event
        /// </summary>
        /// <remarks></remarks>
        private void pic_pnl5_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc5] HelpIcon");

            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// WPS設定 Help Click Event
        /// </summary>
        /// <remarks></remarks>
        private void lbl_pnl5_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(this.GetType().Name, "[Sc5] Help");

            Utility.DispHelp(helpId);
        }

        /// <summary>WPS設定起動ボタン押下【Push Button】</summary>
        /// <remarks>Wi-Fi*用にWPSを実行する。</remarks>
        private void WPS_Push_Start()
        {
            // Differs from the push-button handler by using TrdWpsApExtensionStart and
            // UnderExecForm2, and by also setting Common.UnderExecExtension.
            wpsRet = ScnConst.RTN_NORMAL;
            wpsCancelFlg = false;
            bool isCloseForm = false;

            // Wi-Fi Protected Setupの実行チェック
            if ((Common.Ap_SsId_Notice == "1") ||
                (Common.Ap_SeqType == SHARED && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == OPEN && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == WPA && Common.Ap_EncType == TKIP) ||
                (Common.Ap_SeqType == WPA2 && Common.Ap_EncType == TKIP))
            {
                Utility.DispMessage(this, "E0323");
                return;
            }

            if (CheckLinkTypeDrcSet(1, out isCloseForm) == false)
            {
                return;
            }

            // 実行中メッセージの設定
            Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT01;

            // Here both UnderExecCancel and UnderExecExtension follow isCloseForm; in
            // WPS_Pin_Start, UnderExecExtension is always false.
            if (isCloseForm)
            {
                Common.UnderExecCancel = false;
                Common.UnderExecExtension = false;
            }
            else
            {
                Common.UnderExecCancel = true;
                Common.UnderExecExtension = true;
            }
            lock (NorbeBexMain.syncObject)
            {
                // 終了、中断フラグを初期化
                NorbeBexMain.EndFlg    = false;
                NorbeBexMain.CancelFlg = false;
            }
            // Argument 0 selects the push-button run; WPS_Pin_Start passes 1.
            Thread thr = TrdWpsApExtensionStart(0);


            using (UnderExecForm2 frm = new UnderExecForm2())
            {
                frm.StartPosition = FormStartPosition.Manual;
                frm.Left = this.Left + (this.Width - frm.Width) / 2;
                frm.Top = this.Top + (this.Height - frm.Height) / 2;
                frm.ShowDialog(this);
            }
            Refresh();

            TrdWpsWait(thr);
            thr = null;

            if (CheckLinkTypeDrcExec(1) == true)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // Error handling is the same as in the click handlers: the code is converted first,
            // and converted 90 or 20 marks ConnectErr.
            if (wpsRet != ScnConst.RTN_NORMAL)
            {
                // E番号に変換
                wpsRet = Utility.ConvDirWpsErrNo(wpsRet);

                Utility.DispMessage(this, wpsRet);
                Refresh();

                if (wpsRet == 90 || wpsRet == 20)
                {
                    Common.ConnectErr = true;
                }
                return;
            }
            Common.ConnectErr = false;

            if (wpsCancelFlg == true)
            {
                return;
            }

            // スキャナ再接続チェック
            if (CheckChangeScanner() == true)
            {
                DialogResult = DialogResult.Abort;
                return;
            }

            using (Message3Form frm = new Message3Form(Message3Form.BtnType.Ok, "WST_DSP_70108"))
            {
                frm.ShowDialog(this);
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>WPS設定起動ボタン押下【PIN】</summary>
        /// <remarks>Wi-Fi*用にWPSを実行する。</remarks>
        private void WPS_Pin_Start()
        {
            // Follows the PIN click handler's order: PIN check, then security check, then
            // CheckLinkTypeDrcSet.
            wpsRet = ScnConst.RTN_NORMAL;
            wpsCancelFlg = false;
            String tmpString = string.Empty;
            bool isCloseForm = false;

            // チェック： ＰＩＮコード
            if (Utility.IsApWpsPinCode(txt_pnl5_Pincode.Text, ref tmpString) == false)
            {
                Utility.DispMessage(this, "E0321");
                txt_pnl5_Pincode.Select();
                return;
            }
            else
            {
                Common.Ap_PinCode = tmpString;
            }

            // Wi-Fi Protected Setupの実行チェック
            if ((Common.Ap_SsId_Notice == "1") ||
                (Common.Ap_SeqType == SHARED && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == OPEN && Common.Ap_EncType == WEP) ||
                (Common.Ap_SeqType == WPA && Common.Ap_EncType == TKIP) ||
                (Common.Ap_SeqType == WPA2 && Common.Ap_EncType == TKIP))
            {
                Utility.DispMessage(this, "E0323");
                return;
            }

            if (CheckLinkTypeDrcSet(1, out isCloseForm) == false)
            {
                return;
            }

            // 実行中メッセージの設定
            Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT01;
            if (isCloseForm == true)
            {
                Common.UnderExecCancel = false;
            }
            else
            {
                Common.UnderExecCancel = true;
            }
            // Set to false regardless of isCloseForm.
            Common.UnderExecExtension = false;

            lock (NorbeBexMain.syncObject)
            {
                // 終了、中断フラグを初期化
                NorbeBexMain.EndFlg    = false;
                NorbeBexMain.CancelFlg = false;
            }
            // Argument 1 selects the PIN run on the extension thread.
            Thread thr = TrdWpsApExtensionStart(1);


            using (UnderExecForm2 frm = new UnderExecForm2())
            {
                frm.StartPosition = FormStartPosition.Manual;
                frm.Left = this.Left + (this.Width - frm.Width) / 2;
                frm.Top = this.Top + (this.Height - frm.Height) / 2;
                frm.ShowDialog(this);
            }
            Refresh();

            TrdWpsWait(thr);
            thr = null;

            // As in the other start paths, a true CheckLinkTypeDrcExec result wins over any wpsRet
            // value.
            if (CheckLinkTypeDrcExec(1) == true)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            if (wpsRet != ScnConst.RTN_NORMAL)
            {
                // E番号に変換
                wpsRet = Utility.ConvDirWpsErrNo(wpsRet);

                Utility.DispMessage(this, wpsRet);
                Refresh();

                if (wpsRet == 90 || wpsRet == 20)
                {
                    Common.ConnectErr = true;
                }
                return;
            }
            Common.ConnectErr = false;
            Refresh();

            if (wpsCancelFlg == true)
            {
                return;
            }

            // スキャナ再接続チェック
            if (CheckChangeScanner() == true)
            {
                DialogResult = DialogResult.Abort;
                return;
            }

            using (Message3Form frm = new Message3Form(Message3Form.BtnType.Ok, "WST_DSP_70108"))
            {
                frm.ShowDialog(this);
            }

            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// セキュリティ設定情報表示
        /// </summary>
        /// <remarks></remarks>
        private void DispSecuritySetting()
        {
            // Wi-Fi設定情報の表示
            lbl_pnl3_Config.Text = Utility.strApWpsStatus(Common.Ap_WPS_Status);

            // The button is enabled only when the status is "1" and none of the blocked
            // combinations apply; for example, status "1" with WPA2 and TKIP gives disabled, and
            // any status other than "1" gives disabled.
            if (Common.Ap_WPS_Status == "1")
            {
                if ((Common.Ap_SsId_Notice == "1") ||
                    (Common.Ap_SeqType == SHARED && Common.Ap_EncType == WEP) ||
                    (Common.Ap_SeqType == OPEN && Common.Ap_EncType == WEP) ||
                    (Common.Ap_SeqType == WPA && Common.Ap_EncType == TKIP) ||
                    (Common.Ap_SeqType == WPA2 && Common.Ap_EncType == TKIP))
                {
                    this.btn_pnl3_WpsStatus.Enabled = false;
                }
                else
                {
                    this.btn_pnl3_WpsStatus.Enabled = true;
                }
            }
            else
            {
                this.btn_pnl3_WpsStatus.Enabled = false;
            }
        }

        /// <summary>スキャナの再接続チェック</summary>
        private bool CheckChangeScanner()
        {
            // Returns false only when the check result is RTN_NORMAL; callers then continue to the
            // completion message.
            int iRet = Utility.CheckReconnection();

            switch (iRet)
            {
                case ScnConst.RTN_NORMAL:       // 正常
                    return false;

                // Result 3 shows C0155 and result 2 shows C0139; any other non-normal value
                // returns true without a message.
                case 3:
                    Utility.DispMessage(this, "C0155");
                    Refresh();
                    break;

                case 2:
                    Utility.DispMessage(this, "C0139");
                    Refresh();
                    break;

                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Windowsメッセージ(WndProc)
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // WM_HELP is consumed here and never reaches base.WndProc, so only DispHelp runs for
            // it.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
                return;
            }
            if (m.Msg == WM_DESTROY)
            {
                // The flag is set and the message is still passed on to the base class.
                wmClose = true;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 予期しないエラーが発生した時のイベントハンドラ(Thread)
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string strErr = e.GetType().FullName + ":" + e.Exception.ToString();
            // The reflected type of the current method gives this class's name as the log source.
            Utility.writeErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, strErr);
        }

        /// <summary>
        /// 予期しないエラーが発生した時のイベントハンドラ(Thread以外)
        /// </summary>
        private static void DirectWpsSetForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so a fixed text is logged when the cast
            // gives null.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string strErr = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, strErr);
            }
            else
            {
                Utility.writeErrorLog(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.Name, "UnhandledException");
            }
        }

        /// <summary>
        /// FormClosingイベントの処理
        /// </summary>
        private void DirectWpsSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only None and UserClosing are examined; every other close reason goes ahead with no
            // prompt.
            switch (e.CloseReason)
            {
                case CloseReason.None:
                case CloseReason.UserClosing:   // ユーザーがWindowsの[終了]メニューよりアプリケーションの終了を指示している場合
                    // A None close without cancelBtn, such as one caused by setting DialogResult
                    // to OK or Abort in code, closes without asking.
                    if ((e.CloseReason == CloseReason.None) && (cancelBtn == false))
                    {
                        return;
                    }

                    if (wmClose == true)
                    {
                        return;
                    }

                    // A close with any result other than OK or Abort asks for confirmation first.
                    if ((DialogResult != DialogResult.OK) && (DialogResult != DialogResult.Abort))
                    {
                        DialogResult result = Utility.DispMessage(SystemIcons.Warning, NorbeBex.Properties.Resources.IDS_MSG_NML_10, MessageForm.BtnType.YesNo, "", this);
                        Refresh();
                        // OK lets the close go ahead; Cancel keeps the form open.
                        if (result == DialogResult.OK)
                        {
                            // 画面を閉じる
                        }
                        else if (result == DialogResult.Cancel)
                        {
                            // 設定画面に戻る
                            e.Cancel = true;
                            // Cleared so a later None close from code is not mistaken for a cancel
                            // request.
                            cancelBtn = false;
                        }
                    }
                    break;
            }
        }
    }
}
