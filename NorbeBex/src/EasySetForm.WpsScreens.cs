/*
 * Event handlers for three wizard panels: the two WPS start panels (4 and 5) and the access point
 * list panel (6). Each handler moves the wizard by hiding the current panel and showing another,
 * and it resets AcceptButton, CancelButton, focus and helpId to match the new panel. A WPS start
 * click resets the shared flags and starts a worker with TrdWpsStart, then shows a modal
 * UnderExecForm and waits for the thread. It then branches on wpsRet, a Message3Form choice, and
 * the profile and IP results. After each scanner call, a true CheckChangeScanner ends the handler
 * at once. The Status1 links confirm a reset, query the scanner while a TrdStart thread runs, and
 * return to panel 1 on success.
 */
#pragma warning disable 1591

using System;
using System.Threading;
using System.Windows.Forms;

namespace NorbeBex
{
    partial class EasySetForm
    {
        #region 時間のかかる処理の制御

        /// <summary>
        /// Runs one WPS attempt from panel 4. On a message, a cancel or a scanner change it returns
        /// with panel 4 still shown. On Retry in Message3Form it goes to panel 6. Otherwise it goes
        /// to panel 9, 38, 12, or to ToScreen26, depending on WaitIpSetTime, profile support and
        /// GetWifiConnectPC.
        /// </summary>
        private void btn_pnl4_WPSStart_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc04] Start"); 
            // These are reset before the worker starts, so a value left by an earlier attempt is
            // not the one read after TrdWpsWait.
            wpsRet = 0;
            wpsCancelFlg = false;
            // ipflg is only read after WaitIpSetTime overwrites it, so its initial true never
            // decides a branch.
            bool ipflg = true;
            Int32 rtn = 0;
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                // With profile support and PfNum equal to 5, the worker is never started. The user
                // sees E0322 and panel 38 with the Status2 and Status3 links disabled and their
                // done marks hidden.
                if (Common.PfNum == 5)
                {
                    Utility.DispMessage(this, "E0322");//E0322のメッセージを画面に追加
                    this.Refresh();
                    this.AcceptButton = null;
                    this.AcceptButton = btn_pnl38_Next;
                    // A null CancelButton means Escape presses no button while panel 38 is shown.
                    this.CancelButton = null;
                    lnk_pnl38_Status2.Enabled = false;
                    lnk_pnl38_Status3.Enabled = false;
                    pic_pnl38_Done2.Visible = false;
                    pic_pnl38_Done3.Visible = false;
                    lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;
                    btn_pnl38_Next.Select();
                    helpId = "";
                    pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;
                    pnlEasy38.Visible = true;
                    pnlEasy4.Visible = false;
                    return;
                }
                else
                {
                    // ProfileNo keeps PfNum as it was before the worker runs, right after
                    // BackupProfileInfo.
                    BackupProfileInfo();
                    ProfileNo = Common.PfNum;
                }
            }
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT01;
            // UnderExecCancel is true for the WPS wait, while the Status1 handlers set it false
            // before their wait thread.
            Common.UnderExecCancel = true;
            // EndFlg and CancelFlg are static fields of NorbeBexMain, so they are cleared under
            // syncObject, the same lock the Status1 handlers take when setting EndFlg.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
                NorbeBexMain.CancelFlg = false;
            }
            // Panel 4 passes 0 to TrdWpsStart; the panel 5 handler passes 1 and otherwise follows
            // the same steps.
            Thread thread = TrdWpsStart(0);

            using (UnderExecForm form = new UnderExecForm())
            {
                form.StartPosition = FormStartPosition.Manual;
                // Centers the wait form over this form. Example: Left 100, Width 800 and a
                // 300-wide form give 100 + (800 - 300) / 2 = 350. Integer division drops any half
                // pixel.
                form.Left = this.Left + ((this.Width - form.Width) / 2);
                form.Top = this.Top + ((this.Height - form.Height) / 2);
                // ShowDialog blocks this handler until the wait form closes. TrdWpsWait then waits
                // on the thread, so wpsRet and wpsCancelFlg are read only after both.
                form.ShowDialog(this);
            }
            this.Refresh();
            TrdWpsWait(thread);
            thread = null;

            if (wpsRet != 0)
            {
                // wpsRet 257 gets a second check: a fresh Scn_Device_Info. If that returns 0 and
                // ApConn is "1", the handler returns with no message and panel 4 still shown. Any
                // other outcome falls through to the message below.
                if (wpsRet == 257)
                {
                    rtn = ScannerAccess.Scn_Device_Info();
                    if ((rtn == 0) &&
                        (Common.ApConn == "1"))
                    {
                        return;
                    }
                }

                // Only codes 90 and 20 set ConnectErr; other nonzero codes leave it as it was. The
                // Status1 link reads that flag to choose between Scn_Possession_ConfigFile and
                // Scn_Device_Info.
                Utility.DispMessage(this, wpsRet);
                if ((wpsRet == 90) ||
                    (wpsRet == 20))
                {
                    Common.ConnectErr = true; 
                }
                return;
            }
            else
            {
                Common.ConnectErr = false; 
            }

            // Cancel is checked only after wpsRet is known to be 0, so a nonzero wpsRet shows its
            // message even if cancel was pressed.
            if (wpsCancelFlg == true)
            {
                //キャンセルボタンが押された場合
                return;
            }

            // CheckChangeScanner gets the panel being left. Every scanner access below is followed
            // by the same check before its own result is looked at.
            if (CheckChangeScanner(pnlEasy4) == true)
            {
                //機種変更時の処理
                return;
            }


            DialogResult ret;
            // A Retry result takes the access point list path to panel 6. Any other result takes
            // the LAN path that starts at lanSetFlg.
            using (Message3Form form = new Message3Form("WST_DSP_70108"))
            {
                ret = form.ShowDialog(this);
            }
            this.Refresh();


            //WPS接続画面でリトライを選択された
            if (ret == DialogResult.Retry)
            {
                //プロファイル情報を取得
                //プロファイル分スキャナからの情報取得
                if (Utility.IsNewScanVersion("PROFILE") == true)
                {
                    // The scanner-change check runs before rtn is tested, so a changed scanner
                    // ends the handler even when SetBackupProfileList fails.
                    rtn = SetBackupProfileList();
                    if (CheckChangeScanner(pnlEasy4) == true)
                    {
                        //機種変更時の処理
                        return;
                    }
                    //取得に失敗した場合は戻る
                    if (rtn != 0)
                    {
                        return;
                    }
                }

                //スキャナのAP一覧表示を取得し、エラーの場合は戻る
                if (SetAccessPointList(1) == false)
                {
                    return;    //エラーが返却された場合
                }
                if (CheckChangeScanner(pnlEasy4) == true)
                {
                    //機種変更時の処理
                    return;
                }

                // The Retry path ends on panel 6 with help WST_DSP_70102 and leaves StateFlg
                // unchanged.
                this.AcceptButton = null;
                this.AcceptButton = btn_pnl6_Next;
                this.CancelButton = btn_pnl6_Cancel;
                btn_pnl6_Next.Select();
                helpId = "WST_DSP_70102";
                pnlEasy6.Visible = true;
                pnlEasy4.Visible = false;
                return;
            }
            //LAN接続注意画面でOKが押されたとき
            //LAN接続確認フラグをセットし、LAN接続時のみで取得できる情報をスキャナから取得


            lanSetFlg = true;
            //プロファイル情報を取得
            rtn = GetProfileInfo();
            // lanSetFlg is raised before GetProfileInfo. A nonzero result returns with panel 4
            // shown, but only after the scanner-change check.
            if (CheckChangeScanner(pnlEasy4) == true)
            {
                //機種変更時の処理
                return;
            }
            if (rtn != 0)
            {
                return;
            }
            //スキャナのIP情報設定を待つ
            ipflg = WaitIpSetTime(Properties.Resources.IDS_LBLWAIT05);
            // WaitIpSetTime's result chooses between panel 9 and the profile or PC branches.
            // SetWifiConnectConfig runs on both before the choice.
            if (CheckChangeScanner(pnlEasy4) == true)
            {
                //機種変更時の処理
                return;
            }
            //AP一覧の取得と無線LAN接続情報の取得処理の呼出し
            SetWifiConnectConfig();

            // When ipflg is true, DispIpAddress fills panel 9, and focus goes to whichever of the
            // Manual and DHCP radios is checked. StateFlg becomes Wifi_Set.
            if (ipflg == true)
            {
                //タイムアウトでない場合
                DispIpAddress();
                this.AcceptButton = null;
                this.AcceptButton = btn_pnl9_Next;
                this.CancelButton = btn_pnl9_Cancel;
                if (rdo_pnl9_Manual.Checked == true)
                {
                    rdo_pnl9_Manual.Select();
                }
                else
                {
                    rdo_pnl9_DHCP.Select();
                }
                helpId = "WST_DSP_70109";
                pnlEasy9.Visible = true;
                pnlEasy4.Visible = false;
                StateFlg = State.Wifi_Set;


            }
            else
            {
                //プロファイルを使用する場合（タイムアウトでも）
                if (Utility.IsNewScanVersion("PROFILE") == true)
                {
                    // This is the same panel 38 setup as the PfNum 5 exit, except the Status2 and
                    // Status3 links are enabled and their done marks shown. StateFlg becomes
                    // Mobile_Set.
                    this.AcceptButton = null;
                    this.AcceptButton = btn_pnl38_Next;
                    this.CancelButton = null;
                    lnk_pnl38_Status2.Enabled = true;
                    lnk_pnl38_Status3.Enabled = true;
                    pic_pnl38_Done2.Visible = true;
                    pic_pnl38_Done3.Visible = true;
                    lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;
                    btn_pnl38_Next.Select();
                    helpId = "";
                    pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;
                    pnlEasy38.Visible = true;
                    pnlEasy4.Visible = false;
                    //[Masterの準備] 画面からフォーカスを外していると、ポップアップを最前面表示する処理がStateMobileSet(Main)の中で呼ばれない
                    Activate();
                    StateFlg = State.Mobile_Set;

                }
                else
                {
                    // rst values 0, 1 and 2 set Mobile_Set before calling ToScreen26 with
                    // pnlEasy4. A value of 3 shows panel 12. Any other value leaves panel 4 shown
                    // and StateFlg unchanged.
                    Int32 rst = GetWifiConnectPC();
                    //通信環境確認画面で無線LAN接続が見つかった場合
                    if (rst == 0 ||
                        rst == 1 ||
                        rst == 2)
                    {
                        StateFlg = State.Mobile_Set;
                        ToScreen26(pnlEasy4);
                    }
                    //画面を強制表示する場合
                    else if (rst == 3)
                    {
                        //AP(BW非対応機器)
                        this.AcceptButton = null;
                        this.AcceptButton = btn_pnl12_Next;
                        this.CancelButton = null;
                        btn_pnl12_Next.Select();
                        helpId = "";
                        //イメージ集約対応　韓国語対応
                        if (Utility.IsJapanese() == true)
                        {
                            // Only a Japanese UI hides pic_pnl12_Info before DispImageScreen12;
                            // otherwise its visibility is left as it was.
                            pic_pnl12_Info.Visible = false;
                        }
                        DispImageScreen12();
                        pnlEasy12.Visible = true;
                        pnlEasy4.Visible = false;
                        //[Masterの準備] 画面からフォーカスを外していると、ポップアップを最前面表示する処理がStateMobileSet(Main)の中で呼ばれない
                        Activate();
                        StateFlg = State.Mobile_Set;
                    }
                }
            }

        }

        /// <summary>
        /// A true IsBtnClk drops the click before it is logged. Otherwise the wizard returns to
        /// panel 3 with focus on whichever of PinCode and PushButton is checked.
        /// </summary>
        private void btn_pnl4_Prev_Click(object sender, EventArgs e)
        {
            if (IsBtnClk() == true)
            {
                return;
            }
            Utility.writeTraceLog("EasySetForm", "[Sc04] Prev"); 

            this.AcceptButton = null;
            this.AcceptButton = btn_pnl3_Next;
            this.CancelButton = btn_pnl3_Cancel;
            if (rdo_pnl3_PinCode.Checked == true)
            {
                rdo_pnl3_PinCode.Select();
            }
            else
            {
                rdo_pnl3_PushButton.Select();
            }
            helpId = "WST_DSP_70103";
            // DoEvents runs before the swap, so pending messages are handled while panel 4 is
            // still visible.
            DoEvents();
            pnlEasy3.Visible = true;
            pnlEasy4.Visible = false;
        }

        /// <summary>
        /// This only records pnlEasy4 in pnlName and raises cancelBtn. No panel is hidden or shown
        /// here.
        /// </summary>
        private void btn_pnl4_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc04] Cancel"); 
            //親フォームのCancelボタン処理へ
            pnlName = pnlEasy4;
            cancelBtn = true;
        }

        /// <summary>
        /// Both help entries pass the current helpId, which each panel swap sets. After a swap to
        /// panel 38 or 12 it is the empty string.
        /// </summary>
        private void pic_pnl4_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc04] HelpIcon"); 

            //ヘルプ表示処理へ
            Utility.DispHelp(helpId);
        }
        private void lbl_pnl4_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc04] Help"); 

            //ヘルプ表示処理へ
            Utility.DispHelp(helpId);
        }


        /// <summary>
        /// Confirms a reset with DispReset and then queries the scanner on this thread while the
        /// TrdStart thread runs. On success it reinitializes with DispItemInit and returns to panel
        /// 1.
        /// </summary>
        private void lnk_pnl4_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc04] St1Click"); 
            //リセットの確認画面を表示
            int rtn = 0;
            // Any DispReset result other than OK leaves everything as it was.
            DialogResult dialogRet = DispReset(EasySetForm.State.Not_Set);
            if (dialogRet == DialogResult.OK)
            {
                //現在の接続状況を取得し表示する
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                // The scanner call below runs on the UI thread while th runs, and EndFlg is raised
                // before each TrdWait.
                Thread th = TrdStart();
                // The ConnectErr set by codes 90 and 20 picks Scn_Possession_ConfigFile; otherwise
                // Scn_Device_Info runs and SetReconnection follows whatever it returns.
                if (Common.ConnectErr == true)
                {
                    rtn = ScannerAccess.Scn_Possession_ConfigFile();
                    if (rtn == 0)
                    {
                        // ReConExec ends true only when the call succeeds and MacAddr differs from
                        // MacAddrBk. Example: with equal addresses it is set true and then back to
                        // false. ConnectErr is cleared on success either way.
                        Common.ReConExec = true;  //親側で再接続の処理に使用する
                        Common.ConnectErr = false;
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                    }
                    //スレッド終了
                    lock (NorbeBexMain.syncObject)
                    {
                        // On this path the thread is ended and waited on before
                        // CheckChangeScanner. A changed scanner therefore returns before rtn is
                        // examined, and no message is shown.
                        NorbeBexMain.EndFlg = true;
                    }
                    TrdWait(th);
                    th = null;

                    //終了前に機種変をチェックして、変更されていれば終了する
                    if (CheckChangeScanner(pnlEasy4) == true)
                    {
                        return;
                    }
                }
                else
                {
                    rtn = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();
                }
                //スレッド終了
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(th);
                th = null;

                // The same rule as the WPS result applies: a message for any nonzero code, and
                // ConnectErr set only for 90 and 20.
                if (rtn != 0)
                {
                    Utility.DispMessage(this, rtn);
                    if ((rtn == 90) ||
                        (rtn == 20))
                    {
                        Common.ConnectErr = true;
                    }
                    return;
                }
                Common.ConnectErr = false;
                //終了前に機種変をチェックして、変更されていれば終了する
                if (CheckChangeScanner(pnlEasy4) == true)
                {
                    return;
                }

                //画面/共通情報初期化
                DispItemInit();
                //画面の表示を切り替える
                this.AcceptButton = null;
                // The return to panel 1 comes after DispItemInit, with help WST_DSP_70101.
                // StateFlg is not touched on this path.
                this.AcceptButton = btn_pnl1_Next;
                this.CancelButton = btn_pnl1_Cancel;
                btn_pnl1_Next.Select();
                helpId = "WST_DSP_70101";
                pnlEasy1.Visible = true;
                pnlEasy4.Visible = false;

            }
        }
        #endregion


        #region 時間のかかる処理の制御

        /// <summary>
        /// This is the panel 5 counterpart of the panel 4 start handler. It passes 1 to TrdWpsStart
        /// and hides or checks pnlEasy5; its branches and target panels match.
        /// </summary>
        private void btn_pnl5_WPSStart_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc05] Start"); 
            wpsRet = 0;
            wpsCancelFlg = false;
            bool ipflg = true;
            Int32 rtn = 0;
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                // The same PfNum 5 exit as on panel 4: message E0322 and panel 38 with the Status2
                // and Status3 links disabled, and no worker started.
                if (Common.PfNum == 5)
                {
                    Utility.DispMessage(this, "E0322");//E0322のメッセージを画面に追加
                    this.Refresh();
                    this.AcceptButton = null;
                    this.AcceptButton = btn_pnl38_Next;
                    this.CancelButton = null;
                    lnk_pnl38_Status2.Enabled = false;
                    lnk_pnl38_Status3.Enabled = false;
                    pic_pnl38_Done2.Visible = false;
                    pic_pnl38_Done3.Visible = false;
                    lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;
                    btn_pnl38_Next.Select();
                    helpId = "";
                    pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;
                    pnlEasy38.Visible = true;
                    pnlEasy5.Visible = false;
                    return;
                }
                else
                {
                    BackupProfileInfo();
                    ProfileNo = Common.PfNum;
                }
            }
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT01;
            Common.UnderExecCancel = true;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
                NorbeBexMain.CancelFlg = false;
            }
            // The flags above are cleared under syncObject before this worker starts, as on panel
            // 4.
            Thread thread = TrdWpsStart(1);

            using (UnderExecForm form = new UnderExecForm())
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Left = this.Left + ((this.Width - form.Width) / 2);
                form.Top = this.Top + ((this.Height - form.Height) / 2);
                form.ShowDialog(this);
            }
            this.Refresh();
            TrdWpsWait(thread);
            thread = null;

            // wpsRet 257 is rechecked with Scn_Device_Info, and it returns silently when that
            // returns 0 with ApConn "1". Only 90 and 20 set ConnectErr.
            if (wpsRet != 0)
            {
                if (wpsRet == 257)
                {
                    rtn = ScannerAccess.Scn_Device_Info();
                    if ((rtn == 0) &&
                        (Common.ApConn == "1"))
                    {
                        return;
                    }
                }

                Utility.DispMessage(this, wpsRet);
                if ((wpsRet == 90) ||
                    (wpsRet == 20))
                {
                    Common.ConnectErr = true;
                }
                return;
            }
            else
            {
                Common.ConnectErr = false;
            }
            if (wpsCancelFlg == true)
            {
                //キャンセルボタンが押された場合
                return;
            }

            // A scanner change is checked only after the nonzero-result and cancel exits.
            if (CheckChangeScanner(pnlEasy5) == true)
            {
                //機種変更時の処理
                return;
            }

            DialogResult ret;
            using (Message3Form form = new Message3Form("WST_DSP_70108"))
            {
                ret = form.ShowDialog(this);
            }
            this.Refresh();

            //WPS接続画面でリトライを選択された
            if (ret == DialogResult.Retry)
            {
                //プロファイル情報を取得
                //プロファイル分スキャナからの情報取得
                if (Utility.IsNewScanVersion("PROFILE") == true)
                {
                    // As on panel 4, the scanner-change check comes before the
                    // SetBackupProfileList result is tested.
                    rtn = SetBackupProfileList();
                    if (CheckChangeScanner(pnlEasy5) == true)
                    {
                        //機種変更時の処理
                        return;
                    }
                    //取得に失敗した場合は戻る
                    if (rtn != 0)
                    {
                        return;
                    }
                }

                //スキャナのAP一覧表示を取得し、エラーの場合は戻る
                if (SetAccessPointList(1) == false)
                {
                    return;    //エラーが返却された場合
                }
                if (CheckChangeScanner(pnlEasy5) == true)
                {
                    //機種変更時の処理
                    return;
                }

                this.AcceptButton = null;
                this.AcceptButton = btn_pnl6_Next;
                this.CancelButton = btn_pnl6_Cancel;
                btn_pnl6_Next.Select();
                helpId = "WST_DSP_70102";
                pnlEasy6.Visible = true;
                pnlEasy5.Visible = false;
                return;
            }

            lanSetFlg = true;
            //プロファイル情報を取得
            rtn = GetProfileInfo();
            // GetProfileInfo's nonzero result returns with panel 5 still shown, after the
            // scanner-change check.
            if (CheckChangeScanner(pnlEasy5) == true)
            {
                //機種変更時の処理
                return;
            }
            if (rtn != 0)
            {
                return;
            }
            //スキャナのIP情報設定を待つ
            ipflg = WaitIpSetTime(Properties.Resources.IDS_LBLWAIT05);
            if (CheckChangeScanner(pnlEasy5) == true)
            {
                //機種変更時の処理
                return;
            }
            //AP一覧の取得と無線LAN接続情報の取得処理の呼出し
            SetWifiConnectConfig();

            // A true ipflg leads to panel 9 and Wifi_Set. A false one leads to panel 38, or to the
            // GetWifiConnectPC split, with Mobile_Set.
            if (ipflg == true)
            {
                //タイムアウトでない場合
                DispIpAddress();
                this.AcceptButton = null;
                this.AcceptButton = btn_pnl9_Next;
                this.CancelButton = btn_pnl9_Cancel;
                if (rdo_pnl9_Manual.Checked == true)
                {
                    rdo_pnl9_Manual.Select();
                }
                else
                {
                    rdo_pnl9_DHCP.Select();
                }
                helpId = "WST_DSP_70109";
                pnlEasy9.Visible = true;
                pnlEasy5.Visible = false;
                StateFlg = State.Wifi_Set;
            }
            else
            {
                //プロファイルを使用する場合（タイムアウトでも）
                if (Utility.IsNewScanVersion("PROFILE") == true)
                {
                    this.AcceptButton = null;
                    this.AcceptButton = btn_pnl38_Next;
                    this.CancelButton = null;
                    lnk_pnl38_Status2.Enabled = true;
                    lnk_pnl38_Status3.Enabled = true;
                    pic_pnl38_Done2.Visible = true;
                    pic_pnl38_Done3.Visible = true;
                    lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;
                    btn_pnl38_Next.Select();
                    helpId = "";
                    pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;
                    pnlEasy38.Visible = true;
                    pnlEasy5.Visible = false;
                    //[Masterの準備] 画面からフォーカスを外していると、ポップアップを最前面表示する処理がStateMobileSet(Main)の中で呼ばれない
                    Activate();
                    StateFlg = State.Mobile_Set;
                }
                else
                {
                    // rst 0 to 2 go to ToScreen26 with pnlEasy5 and 3 goes to panel 12. Other
                    // values leave panel 5 shown and StateFlg unchanged.
                    Int32 rst = GetWifiConnectPC();
                    //通信環境確認画面で無線LAN接続が見つかった場合
                    if (rst == 0 ||
                        rst == 1 ||
                        rst == 2)
                    {
                        StateFlg = State.Mobile_Set;
                        ToScreen26(pnlEasy5);
                    }
                    //画面を強制表示する場合
                    else if (rst == 3)
                    {
                        //AP(BW非対応機器)
                        this.AcceptButton = null;
                        this.AcceptButton = btn_pnl12_Next;
                        this.CancelButton = null;
                        btn_pnl12_Next.Select();
                        helpId = "";
                        //イメージ集約対応　韓国語対応
                        if (Utility.IsJapanese() == true)
                        {
                            pic_pnl12_Info.Visible = false;
                        }
                        DispImageScreen12();
                        pnlEasy12.Visible = true;
                        pnlEasy5.Visible = false;
                        //[Masterの準備] 画面からフォーカスを外していると、ポップアップを最前面表示する処理がStateMobileSet(Main)の中で呼ばれない
                        Activate();
                        StateFlg = State.Mobile_Set;
                    }
                }
            }
        }

        /// <summary>
        /// Returns to panel 3 the same way as the panel 4 Prev handler, including the IsBtnClk
        /// guard and the DoEvents before the swap.
        /// </summary>
        private void btn_pnl5_Prev_Click(object sender, EventArgs e)
        {

            if (IsBtnClk() == true)
            {
                return;
            }
            Utility.writeTraceLog("EasySetForm", "[Sc05] Prev"); 

            this.AcceptButton = null;
            this.AcceptButton = btn_pnl3_Next;
            this.CancelButton = btn_pnl3_Cancel;
            if (rdo_pnl3_PinCode.Checked == true)
            {
                rdo_pnl3_PinCode.Select();
            }
            else
            {
                rdo_pnl3_PushButton.Select();
            }
            helpId = "WST_DSP_70103";
            DoEvents();
            pnlEasy3.Visible = true;
            pnlEasy5.Visible = false;
        }

        /// <summary>
        /// This only records pnlEasy5 and raises cancelBtn; no panel changes here.
        /// </summary>
        private void btn_pnl5_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc05] Cancel"); 
            //親フォームのCancelボタン処理へ
            pnlName = pnlEasy5;
            cancelBtn = true;
        }

        /// <summary>
        /// Opens help for whatever helpId the last panel swap set.
        /// </summary>
        private void pic_pnl5_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc05] HelpIcon"); 

            //ヘルプ表示処理へ
            Utility.DispHelp(helpId);
        }
        private void lbl_pnl5_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc05] Help"); 

            //ヘルプ表示処理へ
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// The same reset and query flow as the panel 4 Status1 link, with pnlEasy5 passed to
        /// CheckChangeScanner.
        /// </summary>
        private void lnk_pnl5_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc05] St1Click"); 
            //リセットの確認画面を表示
            int rtn = 0;
            DialogResult dialogRet = DispReset(EasySetForm.State.Not_Set);
            if (dialogRet == DialogResult.OK)
            {
                //現在の接続状況を取得し表示する
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                Thread th = TrdStart();
                // ConnectErr chooses Scn_Possession_ConfigFile over Scn_Device_Info. ReConExec
                // stays true only when MacAddr differs from MacAddrBk.
                if (Common.ConnectErr == true)
                {
                    rtn = ScannerAccess.Scn_Possession_ConfigFile();
                    if (rtn == 0)
                    {
                        Common.ReConExec = true;  //親側で再接続の処理に使用する
                        Common.ConnectErr = false;
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                    }
                    //スレッド終了
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = true;
                    }
                    TrdWait(th);
                    th = null;

                    //終了前に機種変をチェックして、変更されていれば終了する
                    if (CheckChangeScanner(pnlEasy5) == true)
                    {
                        return;
                    }
                }
                else
                {
                    rtn = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();
                }
                //スレッド終了
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(th);
                th = null;


                // A nonzero rtn shows its message, sets ConnectErr only for 90 and 20, and keeps
                // panel 5 shown.
                if (rtn != 0)
                {
                    Utility.DispMessage(this, rtn);
                    if ((rtn == 90) ||
                        (rtn == 20))
                    {
                        Common.ConnectErr = true;
                    }

                    return;
                }
                Common.ConnectErr = false;
                //終了前に機種変をチェックして、変更されていれば終了する
                if (CheckChangeScanner(pnlEasy5) == true)
                {
                    return;
                }
                
                //画面/共通情報初期化
                DispItemInit();
                //画面の表示を切り替える
                this.AcceptButton = null;
                this.AcceptButton = btn_pnl1_Next;
                this.CancelButton = btn_pnl1_Cancel;
                btn_pnl1_Next.Select();
                helpId = "WST_DSP_70101";
                pnlEasy1.Visible = true;
                pnlEasy5.Visible = false;

            }
        }
        #endregion


        #region Screen6：AP一覧表示

        #region ボタン押下時の制御
        /// <summary>
        /// Reloads the list with SetAccessPointList(1). Neither its result nor CheckChangeScanner's
        /// changes what this handler does next, and DoEvents always runs last.
        /// </summary>
        private void btn_pnl6_Update_Click(object sender, EventArgs e)
        {
            if (IsBtnClk() == true)
            {
                return;
            }

            Utility.writeTraceLog("EasySetForm", "[Sc06] Update"); 
            SetAccessPointList(1);
            CheckChangeScanner(pnlEasy6);

            DoEvents();
        }

        /// <summary>
        /// After the IsBtnClk guard, all of panel 6's Next handling is done by com_pnl6_Next with
        /// the same sender and event args.
        /// </summary>
        private void btn_pnl6_Next_Click(object sender, EventArgs e)
        {
            if (IsBtnClk() == true)
            {
                return;
            }

            Utility.writeTraceLog("EasySetForm", "[Sc06] Next"); 
            //共通処理を使用する
            com_pnl6_Next(sender, e);

            DoEvents();
        }
        #endregion

        #endregion
    }

}
