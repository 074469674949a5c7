/*
 * Handles the wizard screens of WifiSetForm that run WPS on panels 4 and 5, pick a detected
 * network on panel 6 and enter network settings by hand on panel 8. Screens change by toggling
 * panel Visible flags and resetting AcceptButton, CancelButton, the focused control and helpId,
 * which the help handlers later pass to Utility.DispHelp. The WPS handlers start a worker with
 * TrdWpsStart and block on a modal wait dialog. They then wait on the worker and read wpsRet and
 * wpsCancelFlg, which were reset before it started. The panel 6 and panel 8 paths write settings
 * with SetWifiSetting and then share one ending: a result dialog whose Retry answer returns to the
 * network list, while other answers lead to the profile list, a profile detail panel or closing
 * the form through DialogResult.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;


namespace NorbeBex
{
    public partial class WifiSetForm : CommonForm
    {        
        /// <summary>
        /// WPS開始ボタン押下(パネル4)
        /// </summary>
        private void btn_pnl4_WPSStart_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc4] Start");

            // wpsRet and wpsCancelFlg are cleared before anything else so that values left from an
            // earlier WPS attempt cannot be read as this run's result after the worker has been
            // waited on below.
            wpsRet = 0;
            wpsCancelFlg = false;

            bool isError = false;

            // AP接続
            if (!CheckLinkTypeWifiSet(1, out isError))
            {
                // CheckLinkTypeWifiSet decides whether WPS may proceed at all; on false the
                // handler ends here, before any worker is created.
                return;
            }

            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT01;
            // isError from the check selects whether the wait dialog may be cancelled:
            // UnderExecCancel becomes false when isError is true, and true otherwise.
            if (isError)
            {
                Common.UnderExecCancel = false;
            }
            else
            {
                Common.UnderExecCancel = true;
            }

            // EndFlg and CancelFlg are reset under NorbeBexMain.syncObject before the worker
            // thread is created, so the new run does not start with an end or cancel request left
            // from a previous one.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
                NorbeBexMain.CancelFlg = false;
            }

            // スレッド生成
            Thread trdWpsStart = TrdWpsStart(0);

            // 処理中ダイアログ表示
            using (UnderExecForm frm = new UnderExecForm())
            {
                // The wait dialog is centred over this form by hand: with Left 100, Width 600 and
                // a dialog 300 wide, frm.Left is 100 + (600 - 300) / 2 = 250, and Top uses the
                // same formula with Height. ShowDialog blocks this handler until the dialog
                // closes.
                frm.StartPosition = FormStartPosition.Manual;
                frm.Left = Left + (Width - frm.Width) / 2;
                frm.Top = Top + (Height - frm.Height) / 2;
                frm.ShowDialog(this);
            }
            // Refresh repaints this form after the dialog closes; TrdWpsWait then waits on the
            // worker, so wpsRet and wpsCancelFlg are only read after that wait returns.
            Refresh();

            // 終了待ち
            TrdWpsWait(trdWpsStart);
            trdWpsStart = null;

            // MAC-PASS接続
            if (CheckLinkTypeWifiExec(1))
            {
                // CheckLinkTypeWifiExec(1) is asked before wpsRet is examined; when it returns
                // true the form closes with OK, because setting DialogResult on a modal form
                // closes it.
                DialogResult = DialogResult.OK;
                return;
            }

            // WPS開始失敗
            if (wpsRet != 0)
            {
                // For result 257 the scanner is queried again with Scn_Device_Info; if that call
                // returns 0 and Common.ApConn is "1", the handler returns without any message and
                // panel 4 stays shown.
                if (wpsRet == 257)
                {
                    int ret;
                    ret = ScannerAccess.Scn_Device_Info();
                    if (ret == 0 && Common.ApConn == "1")
                    {
                        return;
                    }
                }

                // エラーメッセージ
                Utility.DispMessage(this, wpsRet);

                // Only results 90 and 20 set Common.ConnectErr; other nonzero results show their
                // message and return with ConnectErr untouched.
                if (wpsRet == 90 || wpsRet == 20)
                {
                    Common.ConnectErr = true;
                }

                return;
            }
            // Reaching this line means wpsRet is 0, so ConnectErr is cleared before the cancel
            // flag is looked at.
            Common.ConnectErr = false;
            
            // キャンセル
            if (wpsCancelFlg)
            {
                // A cancelled run returns with panel 4 still shown and no completion dialog.
                return;
            }
            // スキャナ変更check
            if (CheckChangeScanner(pnlEasy4, false))
            {
                return;
            }
            DialogResult dlgRet;

            // Which completion dialog appears depends on IsNewScanVersion("PROFILE"); both report
            // the user's answer through dlgRet, and only Retry is treated specially below.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                using (Message3Form frm = new Message3Form(Properties.Resources.IDS_MSG_C0109, "WST_DSP_70139"))
                {
                    dlgRet = frm.ShowDialog(this);
                }
            }
            else
            {
                // スキャナのＩＰアドレス設定完了
                using (Message3Form frm = new Message3Form("WST_DSP_70108"))
                {
                    dlgRet = frm.ShowDialog(this);
                }
            }

            Refresh();

            // Retry returns to the network list on panel 6. With the PROFILE check true,
            // SetProfileList(ProfileNo) runs first, and CheckChangeScanner is consulted before its
            // code is tested; a nonzero code or a false SetAccessPointList keeps panel 4 visible.
            if (dlgRet == DialogResult.Retry)
            {
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    int nRetCode = SetProfileList(ProfileNo);
                    if (CheckChangeScanner(pnlEasy4, false))
                    {
                        return;
                    }
                    if (nRetCode != 0)
                    {
                        return;
                    }
                }
                if (!SetAccessPointList())
                {
                    return;
                }
                if (CheckChangeScanner(pnlEasy4, false))
                {
                    return;
                }

                // Enter and Esc are rebound to panel 6's Next and Cancel buttons, and helpId moves
                // to that screen's topic for the help handlers. Panel 6 is shown before panel 4 is
                // hidden, the same order used for every screen change here.
                AcceptButton = null;
                AcceptButton = btn_pnl6_Next;
                CancelButton = btn_pnl6_Cancel;
                btn_pnl6_Next.Select();

                helpId = "WST_DSP_70102";
                pnlEasy6.Visible = true;
                pnlEasy4.Visible = false;
            }
            else
            {
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    // CursolNo is taken from the grid's row count before DispProfileList runs;
                    // with 3 rows it becomes 3, one past the last current row index. A false
                    // result from DispProfileList leaves panel 4 showing.
                    CursolNo = grdProfile.Rows.Count;

                    if (!DispProfileList())
                    {
                        return;
                    }
                    if (CheckChangeScanner(pnlEasy4, false))
                    {
                        return;
                    }

                    // On panel 10 neither Enter nor Esc is bound to a button; focus goes to
                    // grdProfile, and SetUpDownEnable runs after the panel becomes visible.
                    AcceptButton = null;
                    CancelButton = null;

                    helpId = "WST_DSP_70132";
                    pnlEasy10.Visible = true;
                    pnlEasy4.Visible = false;
                    grdProfile.Select();
                    SetUpDownEnable();
                }
                else
                {
                    // Without the PROFILE check, the dialog's own answer becomes this form's
                    // DialogResult, which closes the modal form for any value other than None.
                    DialogResult = dlgRet;
                }
            }
        }

        /// <summary>
        /// 前ボタン押下(パネル4)
        /// </summary>
        private void btn_pnl4_Prev_Click(object sender, EventArgs e)
        {
            // ボタン押下判定
            if (IsBtnClk())
            {
                // When IsBtnClk returns true the click is ignored entirely, including the trace
                // log.
                return;
            }

            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc4] Prev");

            // Going back restores panel 3's key bindings and focuses whichever of its two radio
            // buttons is checked, so the earlier choice stays selected.
            AcceptButton = null;
            AcceptButton = btn_pnl3_Next;
            CancelButton = btn_pnl3_Cancel;

            if (rdo_pnl3_PinCode.Checked)
            {
                rdo_pnl3_PinCode.Select();
            }
            else
            {
                rdo_pnl3_PushButton.Select();
            }

            // 画面表示
            helpId = "WST_DSP_70103";
            // DoEvents runs before the panels swap, and panel 3 is made visible before panel 4 is
            // hidden.
            DoEvents();
            pnlEasy3.Visible = true;
            pnlEasy4.Visible = false;
        }

        /// <summary>
        /// キャンセルボタン押下(パネル4)
        /// </summary>		
        private void btn_pnl4_Cancel_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc4] Cancel");

            // Cancel only raises cancelBtn; this handler neither closes the form nor touches a
            // worker.
            cancelBtn = true;
        }

        /// <summary>
        /// ヘルプアイコンクリック(パネル4)
        /// </summary>
        private void pic_pnl4_Help_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc4] HelpIcon");

            // ヘルプ表示
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプラベルクリック(パネル4)
        /// </summary>
        private void lbl_pnl4_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc4] Help");

            // ヘルプ表示
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// WPS開始ボタン押下(パネル5)
        /// </summary>
        private void btn_pnl5_WPSStart_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc5] Start");

            // Panel 5 follows the same sequence as panel 4. The only differences are that
            // TrdWpsStart gets 1 instead of 0 and that pnlEasy5 is the panel checked by
            // CheckChangeScanner and hidden on a screen change.
            wpsRet = 0;
            wpsCancelFlg = false;

            bool isError = false;

            // AP接続
            if (!CheckLinkTypeWifiSet(1, out isError))
            {
                return;
            }

            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT01;
            // Same rule as panel 4: when CheckLinkTypeWifiSet reports an error, the wait dialog
            // becomes non-cancellable.
            if (isError)
            {
                Common.UnderExecCancel = false;
            }
            else
            {
                Common.UnderExecCancel = true;
            }

            // The shared flags are reset under the lock before the worker starts, as on panel 4.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
                NorbeBexMain.CancelFlg = false;
            }

            // スレッド生成
            Thread trdWpsStart = TrdWpsStart(1);

            // 処理中ダイアログ表示
            using (UnderExecForm frm = new UnderExecForm())
            {
                // The wait dialog uses the same centring formula, and the worker is only waited on
                // after the dialog has closed.
                frm.StartPosition = FormStartPosition.Manual;
                frm.Left = Left + (Width - frm.Width) / 2;
                frm.Top = Top + (Height - frm.Height) / 2;
                frm.ShowDialog(this);
            }
            Refresh();

            // 終了待ち
            TrdWpsWait(trdWpsStart);
            trdWpsStart = null;

            // MAC-PASS接続
            if (CheckLinkTypeWifiExec(1))
            {
                // A true CheckLinkTypeWifiExec(1) closes the form with OK before wpsRet is looked
                // at.
                DialogResult = DialogResult.OK;
                return;
            }

            // WPS開始失敗
            if (wpsRet != 0)
            {
                // Result 257 returns silently when Scn_Device_Info returns 0 and Common.ApConn is
                // "1"; otherwise it falls through to the error message.
                if (wpsRet == 257)
                {
                    int ret;
                    ret = ScannerAccess.Scn_Device_Info();
                    if (ret == 0 && Common.ApConn == "1")
                    {
                        return;
                    }
                }

                // エラーメッセージ
                Utility.DispMessage(this, wpsRet);

                // Results 90 and 20 set ConnectErr; every nonzero result returns after its
                // message.
                if (wpsRet == 90 || wpsRet == 20)
                {
                    Common.ConnectErr = true;
                }

                return;
            }
            Common.ConnectErr = false;

            // キャンセル
            if (wpsCancelFlg)
            {
                // A cancelled run ends here with panel 5 still shown.
                return;
            }

            // スキャナ変更check
            if (CheckChangeScanner(pnlEasy5, false))
            {
                // From here on, pnlEasy5 is the panel passed to CheckChangeScanner after each
                // scanner call.
                return;
            }
            DialogResult dlgRet;

            if (Utility.IsNewScanVersion("PROFILE"))
            {
                using (Message3Form frm = new Message3Form(Properties.Resources.IDS_MSG_C0109, "WST_DSP_70139"))
                {
                    dlgRet = frm.ShowDialog(this);
                }
            }
            else
            {
                // スキャナのＩＰアドレス設定完了
                using (Message3Form frm = new Message3Form("WST_DSP_70108"))
                {
                    dlgRet = frm.ShowDialog(this);
                }
            }

            Refresh();

            // Retry goes back to panel 6 after the profile and access point lists reload; any
            // failure along the way keeps panel 5 visible.
            if (dlgRet == DialogResult.Retry)
            {
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    int nRetCode = SetProfileList(ProfileNo);
                    if (CheckChangeScanner(pnlEasy5, false))
                    {
                        return;
                    }
                    if (nRetCode != 0)
                    {
                        return;
                    }
                }
                if (!SetAccessPointList())
                {
                    return;
                }
                if (CheckChangeScanner(pnlEasy5, false))
                {
                    return;
                }
                AcceptButton = null;
                AcceptButton = btn_pnl6_Next;
                CancelButton = btn_pnl6_Cancel;
                btn_pnl6_Next.Select();
                helpId = "WST_DSP_70102";
                pnlEasy6.Visible = true;
                pnlEasy5.Visible = false;
            }
            else
            {
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    // CursolNo records the current row count before DispProfileList, as on panel
                    // 4.
                    CursolNo = grdProfile.Rows.Count;

                    if (!DispProfileList())
                    {
                        return;
                    }
                    if (CheckChangeScanner(pnlEasy5, false))
                    {
                        return;
                    }

                    AcceptButton = null;
                    CancelButton = null;

                    helpId = "WST_DSP_70132";
                    pnlEasy10.Visible = true;
                    pnlEasy5.Visible = false;
                    
                    grdProfile.Select();
                    SetUpDownEnable();
                }
                else
                {
                    // Without the PROFILE check, the dialog answer closes this form through
                    // DialogResult unless it is None.
                    DialogResult = dlgRet;
                }
            }
        }

        /// <summary>
        /// 前ボタン押下(パネル5)
        /// </summary>
        private void btn_pnl5_Prev_Click(object sender, EventArgs e)
        {
            // ボタン押下判定
            if (IsBtnClk())
            {
                return;
            }

            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc5] Prev");

            AcceptButton = null;
            AcceptButton = btn_pnl3_Next;
            CancelButton = btn_pnl3_Cancel;
            if (rdo_pnl3_PinCode.Checked)
            {
                rdo_pnl3_PinCode.Select();
            }
            else
            {
                rdo_pnl3_PushButton.Select();
            }

            // 画面表示
            helpId = "WST_DSP_70103";
            DoEvents();
            pnlEasy3.Visible = true;
            pnlEasy5.Visible = false;
        }

        /// <summary>
        /// キャンセルボタン押下(パネル5)
        /// </summary>		
        private void btn_pnl5_Cancel_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc5] Cancel");
            cancelBtn = true;
        }

        /// <summary>
        /// ヘルプアイコンクリック(パネル5)
        /// </summary>
        private void pic_pnl5_Help_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc5] HelpIcon");

            // ヘルプ表示
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプラベルクリック(パネル5)
        /// </summary>
        private void lbl_pnl5_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc5] Help");

            // ヘルプ表示
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// 更新ボタン押下(パネル6)
        /// </summary>
        private void btn_pnl6_Update_Click(object sender, EventArgs e)
        {
            // ボタン押下判定
            if (IsBtnClk())
            {
                return;
            }

            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc6] Update");

            // 検索リスト取得、表示
            if (!SetAccessPointList())
            {
                // DoEvents runs on every exit from this handler: when the list load fails, when
                // the scanner has changed, and when both steps succeed.
                DoEvents();
                return;
            }

            // スキャナ変更check
            if (CheckChangeScanner(pnlEasy6, false))
            {
                DoEvents();
                return;
            }
            DoEvents();
        }

        /// <summary>
        /// 次ボタン押下(パネル6)
        /// </summary>
        private void btn_pnl6_Next_Click(object sender, EventArgs e)
        {
            // ボタン押下判定
            if (IsBtnClk())
            {
                return;
            }

            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc6] Next");

            // The logic lives in com_pnl6_Next so that a double-click on a grid row takes exactly
            // the same path as this button.
            com_pnl6_Next(sender, e);
            DoEvents();
        }

        /// <summary>
        /// 次ボタン押下共通(パネル6)
        /// </summary>
        private void com_pnl6_Next(object sender, EventArgs e)
        {
            int ret;

            // Every setting starts empty, false or 0. For a network whose encryption column equals
            // NONE, only ssid, seqType and encType are filled, so the rest reach SetWifiSetting
            // with these defaults.
            string ssid = String.Empty;
            string seqType = String.Empty;
            string encType = String.Empty;
            string authType = String.Empty;
            string securityKey = String.Empty;
            string user = String.Empty;
            string password = String.Empty;
            string extId = String.Empty;
            bool p802 = false;
            int caCheck = 0;

            // The network radio leads to choosing from the grid; the other choice returns to panel
            // 3 at the end of this method.
            if (rdo_pnl6_Network.Checked)
            {
                // When Common.LinkType is LAN and Common.Ap_WifiMode is AP, the grid is bypassed
                // and the manual entry screen is opened through ToScreen08.
                if (Common.LinkType == (int)Common.LinkMode.Lan && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
                {
                    ToScreen08(true, pnlEasy6);
                    return;
                }

                // A row whose column 2 is DBNull is not written from the grid; it falls through to
                // ToScreen08 below, as in the LAN and AP case. Column 1 supplies the SSID, column
                // 4 the security type and column 5 the encryption type.
                if (grdNetwork.CurrentRow.Cells[2].Value != System.DBNull.Value)
                {
                    // トレースログ
                    Utility.writeTraceLog("WifiSetForm", "[Sc06] Next-Network");

                    DialogResult dlgRet;

                    // 暗号化あり時
                    if (grdNetwork.CurrentRow.Cells[5].Value.ToString() != NONE)
                    {
                        //セキュリティ設定画面
                        using (SecurityKeyForm frm = new SecurityKeyForm())
                        {
                            // The dialog is seeded from the selected row, and its properties are
                            // read back after it closes, whatever the answer. On Cancel those
                            // values are dropped by the early return.
                            frm.EncType = grdNetwork.CurrentRow.Cells[5].Value.ToString();
                            frm.SeqType = grdNetwork.CurrentRow.Cells[4].Value.ToString();

                            dlgRet = frm.ShowDialog(this);

                            // パラメータ格納
                            ssid = grdNetwork.CurrentRow.Cells[1].Value.ToString();
                            seqType = frm.SeqType;
                            encType = frm.EncType;
                            authType = frm.AuthType;
                            securityKey = frm.SecurityKey;
                            user = frm.UserId;
                            password = frm.Password;
                            extId = frm.ExId;
                            p802 = frm.p802;
                            caCheck = frm.CaCheck;
                        }
                        Refresh();

                        // キャンセル時
                        if (dlgRet == DialogResult.Cancel)
                        {
                            // After Cancel the network list reloads and the scanner is checked
                            // again, but only if the first CheckChangeScanner call returned false;
                            // the second call's result is not needed because the method returns
                            // either way.
                            if (CheckChangeScanner(pnlEasy6, false))
                            {
                                return;
                            }
                            SetAccessPointList();
                            CheckChangeScanner(pnlEasy6, false);
                            return;
                        }
                    }
                    else
                    {
                        // パラメータ格納
                        ssid = grdNetwork.CurrentRow.Cells[1].Value.ToString();
                        seqType = grdNetwork.CurrentRow.Cells[4].Value.ToString();
                        encType = grdNetwork.CurrentRow.Cells[5].Value.ToString();
                    }

                    // WifiAllience receives seqType and encType by reference and may replace them,
                    // so the values written to the scanner are the ones it leaves, not necessarily
                    // the grid or dialog values.
                    WifiAllience(ref seqType, ref encType);

                    // スキャナにWi-Fi設定書込み
                    ret = SetWifiSetting(ssid, seqType, encType, authType, securityKey, user, password, extId,
                            p802, caCheck);

                    // MAC-PASS接続
                    if (CheckLinkTypeWifiExec(0))
                    {
                        // CheckLinkTypeWifiExec(0) is consulted before ret; when it returns true
                        // the form closes with OK, whatever ret is.
                        DialogResult = DialogResult.OK;
                        return;
                    }

                    // 設定失敗
                    if (ret != 0)
                    {
                        // A nonzero ret counts as an error unless the PROFILE check is true and
                        // ret is 4097; that pair continues toward the warning dialog below. For
                        // example, ret 90 shows its message, sets ConnectErr and returns, while
                        // ret 5 shows its message, reloads the list and stays on panel 6.
                        if (!Utility.IsNewScanVersion("PROFILE") || ret != 4097)
                        {
                            // エラーメッセージ
                            Utility.DispMessage(this, ret);
                            Refresh();
                            if (ret == 90 || ret == 20)
                            {
                                Common.ConnectErr = true;
                                return;
                            }

                            SetAccessPointList();
                            CheckChangeScanner(pnlEasy6, false);
                            return;
                        }
                    }
                    else
                    {
                        Common.ConnectErr = false;
                    }

                    // スキャナ変更check
                    if (CheckChangeScanner(pnlEasy6, false))
                    {
                        return;
                    }

                    // スキャナのＩＰアドレス設定完了
                    if (Utility.IsNewScanVersion("PROFILE") && ret == 4097)
                    {
                        // Before the warning dialog for 4097 is shown, the SSID and the security
                        // and encryption types, as WifiAllience left them, are copied to
                        // Common.SsId, Common.SeqType and Common.EncType.
                        using (Message3Form frm = new Message3Form(SystemIcons.Warning, Properties.Resources.IDS_MSG_C0140, "WST_DSP_70140"))
                        {
                            Common.SsId = ssid;
                            Common.SeqType = seqType;
                            Common.EncType = encType;                           
                            dlgRet = frm.ShowDialog(this);
                        }
                    }
                    else if (Utility.IsNewScanVersion("PROFILE"))
                    {
                        using (Message3Form frm = new Message3Form(Properties.Resources.IDS_MSG_C0109, "WST_DSP_70139"))
                        {
                            dlgRet = frm.ShowDialog(this);
                        }
                    }
                    else
                    {
                        using (Message3Form frm = new Message3Form("WST_DSP_70108"))
                        {
                            dlgRet = frm.ShowDialog(this);
                        }
                    }
                    Refresh();

                    // Retry restores ProfileNo from ProfileNoBk and, when PROFILE is true, reloads
                    // with SetProfileList(-1), then reloads the access point list. Panel 6 is
                    // already the visible one, so it is only set visible again and nothing is
                    // hidden.
                    if (dlgRet == DialogResult.Retry)
                    {
                        if (Utility.IsNewScanVersion("PROFILE"))
                        {
                            ProfileNo = ProfileNoBk;
                            ret = SetProfileList(-1);
                            if (CheckChangeScanner(pnlEasy6, false))
                            {
                                return;
                            }
                            if (ret != 0)
                            {
                                return;
                            }
                        }
                        if (!SetAccessPointList())
                        {
                            return;
                        }
                        if (CheckChangeScanner(pnlEasy6, false))
                        {
                            return;
                        }
                        AcceptButton = null;
                        AcceptButton = btn_pnl6_Next;
                        CancelButton = btn_pnl6_Cancel;
                        btn_pnl6_Next.Select();
                        helpId = "WST_DSP_70102";
                        pnlEasy6.Visible = true;
                        return;
                    }

                    // Other answers with PROFILE true move to the profile list on panel 10, with
                    // CursolNo set from the row count first. Without PROFILE, the dialog answer
                    // closes the form through DialogResult.
                    if (Utility.IsNewScanVersion("PROFILE"))
                    {
                        CursolNo = grdProfile.Rows.Count;
                        if (!DispProfileList())
                        {
                            return;
                        }
                        if (CheckChangeScanner(pnlEasy6, false))
                        {
                            return;
                        }
                        AcceptButton = null;
                        CancelButton = null;
                        helpId = "WST_DSP_70132";
                        pnlEasy10.Visible = true;
                        pnlEasy6.Visible = false;
                        grdProfile.Select();
                        SetUpDownEnable();
                        return;
                    }

                    DialogResult = dlgRet;
                    return;
                }

                ToScreen08(true, pnlEasy6);
                return;
            }
            else
            {
                // The other radio choice returns to panel 3 without any scanner call, restoring
                // its key bindings and its radio focus.
                Utility.writeTraceLog("WifiSetForm", "[Sc6] Auto");

                AcceptButton = null;
                AcceptButton = btn_pnl3_Next;
                CancelButton = btn_pnl3_Cancel;

                if (rdo_pnl3_PinCode.Checked)
                {
                    rdo_pnl3_PinCode.Select();
                }
                else
                {
                    rdo_pnl3_PushButton.Select();
                }

                // 画面表示
                helpId = "WST_DSP_70103";
                pnlEasy3.Visible = true;
                pnlEasy6.Visible = false;
            }
        }

        /// <summary>
        /// ダブルクリック(パネル6)
        /// </summary>
        private void grdNetwork_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc06] DoubleClick");

            // 一覧がクリックされた場合
            if (e.RowIndex >= 0)
            {
                // RowIndex is -1 for a click on the column header, so only data rows are acted on.
                // The network radio is checked first because com_pnl6_Next branches on it.
                rdo_pnl6_Network.Checked = true;
                com_pnl6_Next(sender, e);
                // イベントをキューから取り出す
                Application.DoEvents();
            }
        }

        /// <summary>
        /// キャンセルボタン押下(パネル6)
        /// </summary>		
        private void btn_pnl6_Cancel_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc6] Cancel");

            // As on the WPS panels, this only raises cancelBtn.
            cancelBtn = true;
        }

        /// <summary>
        /// MACアドレスリンククリック(パネル6)
        /// </summary>
        private void lnk_pnl6_MacAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc06] MacAddress");

            // The dialog shows Common.MacAddr beside a label built from IDS_MACADDRESS and
            // IDS_COLON; afterwards focus returns to panel 6's Next button.
            string message = Properties.Resources.IDS_MSG_NML_04;

            using (Message2Form frm = new Message2Form(SystemIcons.Information, message, false, "WST_DSP_70115"))
            {
                frm.lblData = Properties.Resources.IDS_MACADDRESS + Properties.Resources.IDS_COLON;
                frm.txtData = Common.MacAddr;
                frm.ShowDialog(this);
            }
            btn_pnl6_Next.Select();
        }

        /// <summary>
        /// ヘルプアイコンクリック(パネル6)
        /// </summary>
        private void pic_pnl6_Help_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc6] HelpIcon");

            // ヘルプ表示
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプラベルクリック(パネル6)
        /// </summary>
        private void lbl_pnl6_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc6] Help");

            // ヘルプ表示
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// 次ボタン押下(パネル8)
        /// </summary>
        private void btn_pnl8_Next_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc8] Next");

            int ret = 0;

            string ssid = String.Empty;
            string securityKey = String.Empty;
            // encType is read from the encryption combo up front because the key checks and the
            // final write both use it; a null SelectedValue would throw here.
            string encType = cmb_pnl8_Encryption.SelectedValue.ToString();
            string authType = String.Empty;
            string user = String.Empty;
            string password = String.Empty;
            string extId = String.Empty;
            int caCheck = 0;

            // The SSID rule depends on IsNewVersion("0E00"). When it is true, the text only has to
            // fit within 32 bytes as measured by IsByteOver; otherwise it must pass IsSsid. Both
            // failures show E0307 and return focus to the SSID box.
            if (Utility.IsNewVersion("0E00"))
            {
                if (Utility.IsByteOver(txt_pnl8_SSID.Text, 32))
                {
                    Utility.DispMessage(this, "E0307");
                    txt_pnl8_SSID.Select();
                    return;
                }
            }
            else
            {
                if (!Utility.IsSsid(txt_pnl8_SSID.Text))
                {
                    Utility.DispMessage(this, "E0307");
                    txt_pnl8_SSID.Select();
                    return;
                }
            }
            ssid = txt_pnl8_SSID.Text;

            // The first visible sub-panel, tested in the order 1 to 4, decides which fields are
            // validated and sent; fields that belong only to the others stay empty or 0.
            if (pnlSub1.Visible)
            {
                int keyRet;
                // IsSequrityKeyStr returns a code: 1 leads to E0300, 2 to E0308, and any other
                // value accepts the key. On a failure the whole key text is selected for retyping.
                keyRet = Utility.IsSequrityKeyStr(encType, txt_pnl8_SecurityKey.Text);
                if (keyRet == 1)
                {
                    Utility.DispMessage(this, "E0300");
                    txt_pnl8_SecurityKey.SelectAll();
                    txt_pnl8_SecurityKey.Focus();
                    return;
                }
                else if (keyRet == 2)
                {
                    Utility.DispMessage(this, "E0308");
                    txt_pnl8_SecurityKey.SelectAll();
                    txt_pnl8_SecurityKey.Focus();
                    return;
                }
                securityKey = txt_pnl8_SecurityKey.Text;
            }
            else if (pnlSub2.Visible)
            {
                authType = cmb_pnl8_AuthType1.SelectedValue.ToString();

                if (!Utility.IsUserName(txt_pnl8_User.Text))
                {
                    Utility.DispMessage(this, "E0309");
                    txt_pnl8_User.Select();
                    return;
                }
                user = txt_pnl8_User.Text;

                // With PROFILE true, bfPanel6 false and upd_Pwd false, the stored bk_Pwd is
                // validated and sent instead of the text box; any other combination uses the typed
                // password. Both paths report E0310 on failure.
                if (Utility.IsNewScanVersion("PROFILE") &&
                    !bfPanel6 &&
                    !upd_Pwd)
                {
                    if (!Utility.IsPassword8021X(bk_Pwd))
                    {
                        Utility.DispMessage(this, "E0310");
                        txt_pnl8_Password.Select();
                        return;
                    }
                    password = bk_Pwd;
                }
                else
                {
                    if (!Utility.IsPassword8021X(txt_pnl8_Password.Text))
                    {
                        Utility.DispMessage(this, "E0310");
                        txt_pnl8_Password.Select();
                        return;
                    }
                    password = txt_pnl8_Password.Text;
                }

                // The external ID is only checked and sent while its box is visible; otherwise
                // extId stays empty.
                if (txt_pnl8_ExtId.Visible)
                {
                    if (!Utility.IsExId(txt_pnl8_ExtId.Text))
                    {
                        Utility.DispMessage(this, "E0311");
                        txt_pnl8_ExtId.Select();
                        return;
                    }
                    extId = txt_pnl8_ExtId.Text;
                }

                // caCheck is 0 when the server certificate box is checked and 1 when it is not;
                // while the box is hidden it keeps its starting value of 0.
                if (chk_pnl8_SvCert1.Visible)
                {
                    if (chk_pnl8_SvCert1.Checked)
                    {
                        caCheck = 0;
                    }
                    else
                    {
                        caCheck = 1;
                    }
                }
            }
            else if (pnlSub3.Visible)
            {
                authType = cmb_pnl8_AuthType2.SelectedValue.ToString();

                //クライアント証明書の未選択チェック
                if (cmb_pnl8_Cert.SelectedValue == null ||
                    cmb_pnl8_Cert.SelectedValue.ToString() == String.Empty)
                {
                    // A missing client certificate, whether its SelectedValue is null or empty,
                    // shows E0317 and moves focus to the register button instead of the combo.
                    Utility.DispMessage(this, "E0317");
                    btn_pnl8_Regist.Select();
                    return;
                }

                if (txt_pnl8_ExtId2.Visible)
                {
                    if (!Utility.IsExId(txt_pnl8_ExtId2.Text))
                    {
                        Utility.DispMessage(this, "E0311");
                        txt_pnl8_ExtId2.Select();
                        return;
                    }
                    extId = txt_pnl8_ExtId2.Text;
                }

                // caCheck follows the same 0 or 1 rule, read from chk_pnl8_SvCert2 without a
                // visibility test.
                if (chk_pnl8_SvCert2.Checked)
                {
                    caCheck = 0;
                }
                else
                {
                    caCheck = 1;
                }
            }
            else if (pnlSub4.Visible)
            {
                // Sub-panel 4 combines sub-panel 1's key check with sub-panel 2's user and
                // password checks, using the second set of text boxes and the same bk_Pwd rule.
                authType = cmb_pnl8_AuthType3.SelectedValue.ToString();

                int keyRet2;
                keyRet2 = Utility.IsSequrityKeyStr(encType, txt_pnl8_SecurityKey2.Text);
                if (keyRet2 == 1)
                {
                    Utility.DispMessage(this, "E0300");
                    txt_pnl8_SecurityKey2.SelectAll();
                    txt_pnl8_SecurityKey2.Focus();
                    return;
                }
                else if (keyRet2 == 2)
                {
                    Utility.DispMessage(this, "E0308");
                    txt_pnl8_SecurityKey2.SelectAll();
                    txt_pnl8_SecurityKey2.Focus();
                    return;
                }
                securityKey = txt_pnl8_SecurityKey2.Text;

                if (!Utility.IsUserName(txt_pnl8_User2.Text))
                {
                    Utility.DispMessage(this, "E0309");
                    txt_pnl8_User2.Select();
                    return;
                }
                user = txt_pnl8_User2.Text;

                if (Utility.IsNewScanVersion("PROFILE") &&
                    !bfPanel6 &&
                    !upd_Pwd)
                {
                    if (!Utility.IsPassword8021X(bk_Pwd))
                    {
                        Utility.DispMessage(this, "E0310");
                        txt_pnl8_Password2.Select();
                        return;
                    }
                    password = bk_Pwd;
                }
                else
                {
                    if (!Utility.IsPassword8021X(txt_pnl8_Password2.Text))
                    {
                        Utility.DispMessage(this, "E0310");
                        txt_pnl8_Password2.Select();
                        return;
                    }
                    password = txt_pnl8_Password2.Text;
                }
            }

            // The connection check runs only after every field has passed, so a validation failure
            // returns before CheckLinkTypeWifiSet is called. This uses the one-argument form,
            // unlike the WPS handlers.
            if (!CheckLinkTypeWifiSet(0))
            {
                return;
            }

            // GetClientCertificateFile receives the certificate combo before every write,
            // whichever sub-panel is visible. The security type is read from cmb_pnl8_Security
            // when SetWifiSetting is called.
            GetClientCertificateFile(cmb_pnl8_Cert);

            ret = SetWifiSetting(ssid, cmb_pnl8_Security.SelectedValue.ToString(), encType, authType, securityKey, user, password, extId,
                                caCheck);

            // MAC-PASS接続
            if (CheckLinkTypeWifiExec(0))
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // For 4097, PROFILE true continues to the warning dialog with ConnectErr left as it
            // was, while PROFILE false shows C0121 and closes with OK. Any other nonzero ret shows
            // its message and returns, setting ConnectErr only for 90 and 20; zero clears
            // ConnectErr.
            switch (ret)
            {
                case 4097:
                    if (Utility.IsNewScanVersion("PROFILE"))
                    {
                        //プロファイル登録成功(AP、認証、暗号のWPS情報取得エラー)
                        break;
                    }
                    else
                    {
                        Utility.DispMessage(this, "C0121");
                        DialogResult = DialogResult.OK;
                        return;
                    }
                default:
                    // 設定失敗
                    if (ret != 0)
                    {
                        // エラーメッセージ
                        Utility.DispMessage(this, ret);
                        Refresh();
                        if (ret == 90 || ret == 20)
                        {
                            Common.ConnectErr = true;
                        }
                        return;
                    }
                    else
                    {
                        Common.ConnectErr = false;
                    }
                    break;
            }

            // スキャナ変更check
            if (CheckChangeScanner(pnlEasy8, false))
            {
                return;
            }
            DialogResult dlgRet;

            // For example, ret 4097 with PROFILE true stores the SSID, security type and
            // encryption type in Common and shows the warning dialog. Ret 0 with PROFILE true
            // shows the profile completion dialog, and with PROFILE false the other completion
            // dialog is used.
            if (Utility.IsNewScanVersion("PROFILE") &&
                ret == 4097)
            {
                using (Message3Form frm = new Message3Form(SystemIcons.Warning, Properties.Resources.IDS_MSG_C0140, "WST_DSP_70140"))
                {
                    Common.SsId = ssid;
                    Common.SeqType = cmb_pnl8_Security.SelectedValue.ToString();
                    Common.EncType = encType;
                    dlgRet = frm.ShowDialog(this);
                }
            }
            else if (Utility.IsNewScanVersion("PROFILE"))
            {
                using (Message3Form frm = new Message3Form(Properties.Resources.IDS_MSG_C0109, "WST_DSP_70139"))
                {
                    dlgRet = frm.ShowDialog(this);
                }
            }
            else
            {
                // スキャナのＩＰアドレス設定完了
                using (Message3Form frm = new Message3Form("WST_DSP_70108"))
                {
                    dlgRet = frm.ShowDialog(this);
                }
            }

            Refresh();

            // Retry with PROFILE true restores ProfileNo from ProfileNoBk. When bfPanel6 is set,
            // the user goes back to the network list on panel 6. Otherwise SetProfileList(-1)
            // reloads the profiles and, on 0, DispWifiSet refreshes the fields for the current
            // profile row while panel 8 stays visible.
            if (dlgRet == DialogResult.Retry)
            {
                // 戻る処理
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    ProfileNo = ProfileNoBk;
                    if (bfPanel6)
                    {
                        ret = SetProfileList(-1);
                        if (CheckChangeScanner(pnlEasy8, false))
                        {
                            return;
                        }
                        if (ret != 0)
                        {
                            return;
                        }
                        if (!SetAccessPointList())
                        {
                            return;
                        }
                        if (CheckChangeScanner(pnlEasy8, false))
                        {
                            return;
                        }
                        AcceptButton = null;
                        AcceptButton = btn_pnl6_Next;
                        CancelButton = btn_pnl6_Cancel;
                        btn_pnl6_Next.Select();
                        helpId = "WST_DSP_70102";
                        pnlEasy6.Visible = true;
                        pnlEasy8.Visible = false;
                        return;
                    }
                    else
                    {
                        ret = SetProfileList(-1);
                        if (CheckChangeScanner(pnlEasy8, false))
                        {
                            return;
                        }

                        if (ret == 0)
                        {
                            // grdProfile.CurrentCell must be non-null here for its RowIndex to be
                            // read.
                            DispWifiSet(grdProfile.CurrentCell.RowIndex);
                        }
                        return;
                    }
                }
                else
                {
                    if (!SetAccessPointList())
                    {
                        return;
                    }
                    if (CheckChangeScanner(pnlEasy8, false))
                    {
                        return;
                    }
                    AcceptButton = null;
                    AcceptButton = btn_pnl6_Next;
                    CancelButton = btn_pnl6_Cancel;
                    btn_pnl6_Next.Select();
                    helpId = "WST_DSP_70102";
                    pnlEasy6.Visible = true;
                    pnlEasy8.Visible = false;
                }
            }
            else
            {
                // Other answers with PROFILE true reload the profile list. CursolNo is updated
                // only when bfPanel6 is set, and then panel 10 is shown. Otherwise
                // DispProfileDetail(ProfileNo) fills panel 11, and its OK button becomes the Enter
                // button.
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    if (bfPanel6)
                    {
                        CursolNo = grdProfile.Rows.Count;
                    }

                    if (!DispProfileList())
                    {
                        return;
                    }

                    if (CheckChangeScanner(pnlEasy8, false))
                    {
                        return;
                    }

                    if (bfPanel6)
                    {
                        AcceptButton = null;
                        CancelButton = null;
                        helpId = "WST_DSP_70132";
                        pnlEasy10.Visible = true;
                        pnlEasy8.Visible = false;
                        grdProfile.Select();
                        SetUpDownEnable();
                        return;
                    }

                    DispProfileDetail(ProfileNo);
                    AcceptButton = null;
                    AcceptButton = btn_pnl11_Ok;
                    CancelButton = null;
                    helpId = "WST_DSP_70133";
                    pnlEasy11.Visible = true;
                    pnlEasy8.Visible = false;
                }
                else
                {
                    // Without the PROFILE check, the dialog answer closes the form through
                    // DialogResult unless it is None.
                    DialogResult = dlgRet;
                }
            }
        }

        /// <summary>
        /// 前ボタン押下(パネル8)
        /// </summary>
        private void btn_pnl8_Prev_Click(object sender, EventArgs e)
        {
            // トレースログ書き込み
            Utility.writeTraceLog("WifiSetForm", "[Sc8] Prev");

            // Going back reloads the access point list and checks the scanner again before panel 6
            // is shown; either failure leaves panel 8 visible.
            if (!SetAccessPointList())
            {
                return;
            }
            if (CheckChangeScanner(pnlEasy8, false))
            {
                return;
            }
            AcceptButton = null;
            AcceptButton = btn_pnl6_Next;
            CancelButton = btn_pnl6_Cancel;
            btn_pnl6_Next.Select();
            helpId = "WST_DSP_70102";
            pnlEasy6.Visible = true;
            pnlEasy8.Visible = false;
        }
    }
}
