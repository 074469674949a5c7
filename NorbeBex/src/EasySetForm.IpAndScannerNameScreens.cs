/*
 * Drives two steps of the easy-setup wizard: the IP settings panel (pnlEasy9) and the scanner
 * name, password and port panel (pnlEasy10). Each Next or Cancel handler validates the input, then
 * opens the wait screen by clearing NorbeBexMain.EndFlg under syncObject and calling TrdStart. If
 * Common.ConnectErr is set, it asks for scanner possession again, then calls ScannerAccess. It
 * closes the wait screen by setting EndFlg and calling TrdWait, and calls CheckChangeScanner.
 * Finally it either shows an error code or hides the current panel and shows the next one.
 * Common.ConnectErr, ReConExec, MacAddr and MacAddrBk carry connection state between these
 * handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;

namespace NorbeBex
{   
    /// <summary>
    /// かんたん設定
    /// </summary>
    public partial class EasySetForm : CommonForm
    {
        #region イベント処理

        #region かんたん設定 【IP設定】画面

        #region 画面設定

        #region 次へ
        /// <summary>
        /// Nextボタンクリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void btn_pnl9_Next_Click(object sender, EventArgs e)
        {
            // IsBtnClk is checked before any logging or validation. When it reports true, the
            // click is dropped and nothing on the screen or scanner changes.
            if (IsBtnClk() == true)
            {
                return;
            }

            Utility.writeTraceLog("EasySetForm", "[Sc09] Next");

            // Starting at 0 matters: when ConnectErr is false, no possession request runs, so this
            // value is what lets the settings call further down go ahead.
            int returnVal = 0;   // リターン値
            int settingType;     // 設定種別
            string ipAddress;    // IPアドレス
            string subnetMask;   // サブネットマスク
            string gateway;      // ゲートウェイ
            // Holds WaitIpSetTime's result. It is only reassigned on the path for scanners without
            // the PROFILE version and with IpType "1".
            bool ipSetTimeFlg = true;

            // Format checks run only for manual entry. With DHCP selected, the boxes are disabled
            // and not validated, but their text is still assembled and passed on.
            if (rdo_pnl9_Manual.Checked == true) 
            {

                // Each box is trimmed and checked on its own, and the first failure ends the
                // click. For example, IP boxes 1 to 3 valid but box 4 invalid gives E0301 without
                // the subnet or gateway boxes being looked at.
                if (Utility.IsAddress(this.txt_pnl9_IP1.Text.Trim()) == false)
                {
                    //IPアドレス形式でない
                    Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_IP2.Text.Trim()) == false)
                {
                    //IPアドレス形式でない
                    Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_IP3.Text.Trim()) == false)
                {
                    //IPアドレス形式でない
                    Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_IP4.Text.Trim()) == false)
                {
                    //IPアドレス形式でない
                    Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                    DoEvents();
                    return;
                }

                // Subnet mask boxes use the same per-box test as the IP boxes. They fail with
                // E0302, so the message tells the user which group is wrong.
                if (Utility.IsAddress(this.txt_pnl9_SN1.Text.Trim()) == false)
                {
                    //サブネットマスク形式でない
                    Utility.DispMessage(this, "E0302");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_SN2.Text.Trim()) == false)
                {
                    //サブネットマスク形式でない
                    Utility.DispMessage(this, "E0302");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_SN3.Text.Trim()) == false)
                {
                    //サブネットマスク形式でない
                    Utility.DispMessage(this, "E0302");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_SN4.Text.Trim()) == false)
                {
                    //サブネットマスク形式でない
                    Utility.DispMessage(this, "E0302");     // Title："設定エラー",
                    DoEvents();
                    return;
                }

                // Gateway boxes fail with E0303. Whether an all-blank gateway passes depends on
                // what Utility.IsAddress accepts for empty text.
                if (Utility.IsAddress(this.txt_pnl9_GW1.Text.Trim()) == false)
                {
                    //ゲートウェイ形式でない
                    Utility.DispMessage(this, "E0303");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_GW2.Text.Trim()) == false)
                {
                    //ゲートウェイ形式でない
                    Utility.DispMessage(this, "E0303");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_GW3.Text.Trim()) == false)
                {
                    //ゲートウェイ形式でない
                    Utility.DispMessage(this, "E0303");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                if (Utility.IsAddress(this.txt_pnl9_GW4.Text.Trim()) == false)
                {
                    //ゲートウェイ形式でない
                    Utility.DispMessage(this, "E0303");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
            }

            // 1 means DHCP and 0 means manual. The value is sent to SetIpSetting and checked again
            // after success to decide on the lease check.
            if (rdo_pnl9_DHCP.Checked == true)
            {
                 settingType = 1;
            }
            else
            {
                 settingType = 0;
            }

            // Kept as a local so that the early wait-screen close inside the reconnection branch
            // can set it to null before the final close runs.
            Thread thr = null;  // スレッド

            // If all four boxes are blank after trimming, the address is an empty string.
            // Otherwise the four untrimmed texts are joined with CHA_PERIOD, e.g.
            // "192","168","1","20" gives "192" + CHA_PERIOD + "168" + CHA_PERIOD + "1" + CHA_PERIOD +
            // "20".
            if (txt_pnl9_IP1.Text.Trim().Length == 0 && 
                txt_pnl9_IP2.Text.Trim().Length == 0 && 
                txt_pnl9_IP3.Text.Trim().Length == 0 && 
                txt_pnl9_IP4.Text.Trim().Length == 0)
            {
                ipAddress = string.Empty;
            }
            else
            {
                ipAddress = txt_pnl9_IP1.Text + CHA_PERIOD + txt_pnl9_IP2.Text + CHA_PERIOD + txt_pnl9_IP3.Text + CHA_PERIOD + txt_pnl9_IP4.Text;
            }

            // Built the same way as the IP address: empty only when all four subnet boxes are
            // blank after trimming, otherwise the untrimmed texts joined by CHA_PERIOD.
            if (txt_pnl9_SN1.Text.Trim().Length == 0 && 
                txt_pnl9_SN2.Text.Trim().Length == 0 && 
                txt_pnl9_SN3.Text.Trim().Length == 0 && 
                txt_pnl9_SN4.Text.Trim().Length == 0)
            {
                subnetMask = string.Empty;
            }
            else
            {
                subnetMask = txt_pnl9_SN1.Text + CHA_PERIOD + txt_pnl9_SN2.Text + CHA_PERIOD + txt_pnl9_SN3.Text +   CHA_PERIOD + txt_pnl9_SN4.Text;
            }

            // Built like the IP address and subnet mask. The gateway is the one value that is
            // zero-suppressed before the range checks use it.
            if (txt_pnl9_GW1.Text.Trim().Length == 0 && 
                txt_pnl9_GW2.Text.Trim().Length == 0 && 
                txt_pnl9_GW3.Text.Trim().Length == 0 && 
                txt_pnl9_GW4.Text.Trim().Length == 0)
            {
                gateway = string.Empty;
            }
            else
            {
                gateway = txt_pnl9_GW1.Text + CHA_PERIOD + txt_pnl9_GW2.Text + CHA_PERIOD + txt_pnl9_GW3.Text + CHA_PERIOD + txt_pnl9_GW4.Text;
            }

            // Range and topology checks apply only to manual entry. Their order is IP range,
            // subnet range, gateway range, network address, broadcast address, then the
            // gateway-specific checks.
            if (rdo_pnl9_Manual.Checked == true) 
            {
                // IPアドレスの有効範囲チェック。
                if (Utility.CheckIPAddressRange(ipAddress) == false)
                {
                    Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                // サブネットアドレスの有効範囲チェック。
                if (Utility.CheckSubnetMaskRange(subnetMask) == false)
                {
                    Utility.DispMessage(this, "E0302");     // Title："設定エラー",
                    DoEvents();
                    return;
                }
                // ゲートウェイの有効範囲チェック。
                gateway = Utility.GetZeroSuppress(gateway);
                // The gateway checks are skipped when the zero-suppressed gateway text equals
                // BADIP. Any other value, including a partly filled one, must pass the range
                // check.
                if (gateway != BADIP)
                {
                    if (Utility.CheckIPAddressRange(gateway) == false)
                    {
                        Utility.DispMessage(this, "E0303");     // Title："設定エラー",
                        DoEvents();
                        return;
                    }
                }

                // 入力したIPアドレスがネットワークアドレスか
                if (Utility.CheckNetworkAddress(ipAddress, subnetMask) == false)
                {
                    // A false result from CheckNetworkAddress for the IP and mask rejects the IP
                    // with E0301. The mask here is the raw joined text, not zero-suppressed.
                    Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                    DoEvents();
                    return;
                }

                // 入力したIPアドレスがブロードキャストアドレスか
                if (Utility.CheckBroadcastAddress(ipAddress, subnetMask) == false)
                {
                    Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                    DoEvents();
                    return; // 入力したIPアドレスがブロードキャストアドレス
                }

                // Same BADIP test as above. The gateway is checked against the mask for network
                // and broadcast address, then for equality with the IP, then for being in the same
                // network.
                if (gateway != BADIP)
                {
                    // 入力したゲートウェイがネットワークアドレスか
                    if (Utility.CheckNetworkAddress(gateway, subnetMask) == false)
                    {
                        Utility.DispMessage(this, "E0303");     // Title："設定エラー",
                        DoEvents();
                        return;
                    }

                    // 入力したゲートウェイがブロードキャストアドレスか
                    if (Utility.CheckBroadcastAddress(gateway, subnetMask) == false)
                    {
                        Utility.DispMessage(this, "E0303");     // Title："設定エラー",
                        DoEvents();
                        return; // 入力したゲートウェイがブロードキャストアドレス
                    }

                    // IPとゲートウェイが一緒ならエラー
                    if (ipAddress == gateway)
                    {
                        // The equality test compares the raw joined IP text with the
                        // zero-suppressed gateway text. Two strings that spell the same address
                        // differently are not caught here.
                        Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                        DoEvents();
                        return; // IPとゲートウェイが一緒
                    }

                    //入力したIPアドレスと入力したゲートウェイが同ネットワーク内のアドレスか
                    if (Utility.IsSameNetwork(ipAddress, subnetMask, gateway) == false)
                    {
                        // IsSameNetwork receives the IP, the mask and the gateway. A false result
                        // is reported as an IP error (E0301), not a gateway error.
                        Utility.DispMessage(this, "E0301");     // Title："設定エラー",
                        DoEvents();
                        return; // 同ネットワーク内のアドレスでない
                    }
                }
            }

            // The wait-screen message and cancel flag are set before the thread starts, so the
            // wait screen reads them when it opens.
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT03;
            Common.UnderExecCancel = false;
            // EndFlg is written under NorbeBexMain.syncObject here and at every close. False keeps
            // the wait screen open, and true asks it to close before TrdWait joins the thread.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            // TrdStart returns the wait-screen thread. The same reference must reach TrdWait,
            // either in the early close below or in the final close.
            thr = TrdStart();
            // After an earlier error code 90 or 20, possession of the scanner and its config file
            // is requested again before anything is sent.
            if (Common.ConnectErr == true)
            {
                // A nonzero result skips the IP settings call below. It still goes through the
                // final wait-screen close and is then shown by DispMessage.
                returnVal = ScannerAccess.Scn_Possession_ConfigFile();         // スキャナー占有　コンフィグファイル要求
                if (returnVal == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    // ReConExec is cleared only when called from CallForm 1 with an unchanged MAC;
                    // in that case the wait screen stays open. For any other scanner, the wait
                    // screen is closed here, and a changed scanner ends the click before the
                    // settings are sent.
                    if (NorbeBexMain.CallForm == 1 && Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {

                        // 待ち画面を閉じる
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        // The wait screen is closed here so that CheckChangeScanner runs without
                        // it. thr is set to null, so the later close gets null instead of a thread
                        // already waited on.
                        TrdWait(thr);
                        thr = null;
                        // When the scanner is found to be different, the handler stops before
                        // SetIpSetting, so nothing is written to the newly connected device.
                        if (CheckChangeScanner(pnlEasy9) == true)
                        {
                            DoEvents();
                            return;
                        }
                    }
                }
            }
            // Reached with 0 either when no reconnection was needed or when the possession request
            // succeeded and the scanner was not reported as changed.
            if (returnVal == 0)
            {
                // With ReConExec still true, for example when the MAC changed but
                // CheckChangeScanner returned false, device info is not read after a successful
                // SetIpSetting. With ReConExec false, it is.
                returnVal = SetIpSetting(settingType, ipAddress, subnetMask, gateway);   // IP設定変更
                if (Common.ReConExec == false && returnVal == 0)
                {
                    returnVal = ScannerAccess.Scn_Device_Info();                         // スキャナ本体情報取得
                }
            }

            // 待ち画面を閉じる
            lock (NorbeBexMain.syncObject)
            {
                // This closes the wait screen on every path that got this far, including the one
                // where thr is already null after the early close.
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thr);
            thr = null;

            // Checked before the return code is shown, so a scanner change takes precedence over
            // an error from SetIpSetting or Scn_Device_Info.
            if (CheckChangeScanner(pnlEasy9) == true)
            {
                DoEvents();
                return;
            }

            if (returnVal != 0)
            {
                Utility.DispMessage(this, returnVal);
                // Codes 90 and 20 set ConnectErr. The next Next, Cancel or status-link click in
                // this form then starts with a new possession request. Other codes only show the
                // message.
                if (returnVal == 90 || returnVal == 20)
                {
                    Common.ConnectErr = true;
                }
                DoEvents();
                return;
            }
            else
            {
                // Success clears ConnectErr, so later handlers skip the possession request.
                Common.ConnectErr = false;
            }

            // For PROFILE-capable versions, a DHCP setting is followed by Scn_Get_WifiMode when
            // CheckLeaseIP for the current ProfileNo returns false. Manual settings skip this.
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                if (settingType == 1 && !CheckLeaseIP(ProfileNo))
                {
                    ScannerAccess.Scn_Get_WifiMode();
                }
            }
            else if (Common.IpType == "1")
            {
                // WiFiモバイル接続設定（新規）Wi-Fi機能確認
                ipSetTimeFlg = WaitIpSetTime(Properties.Resources.IDS_LBLWAIT03);
                // C0126 is shown only when WaitIpSetTime returns true. A false result moves on to
                // the next panel without a message.
                if (ipSetTimeFlg == true)
                {
                    Utility.DispMessage(this, "C0126");
                }
            }

            // The PROFILE branch ends on the completion panel 38 and the other branch on the
            // scanner-settings panel 19. Both fall through to set StateFlg to Ip_Set, which every
            // earlier return leaves unchanged.
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                // 完了画面に遷移
                this.AcceptButton = null;
                // AcceptButton is cleared and then reassigned, so Enter now triggers the Next
                // button of the panel about to be shown.
                this.AcceptButton = this.btn_pnl38_Next;
                this.CancelButton = null;

                // Status links 2 and 3 and their done marks on panel 38 are turned on here, after
                // the IP step has succeeded.
                lnk_pnl38_Status2.Enabled = true;
                lnk_pnl38_Status3.Enabled = true;
                pic_pnl38_Done2.Visible = true;
                pic_pnl38_Done3.Visible = true;

                this.lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;
                this.btn_pnl38_Next.Select();
                // helpId is set to an empty string for the completion panel, and both help
                // handlers pass it unchanged to Utility.DispHelp.
                this.helpId = "";

                this.pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;

                // DoEvents runs before the visibility swap. Panel 38 is made visible before panel
                // 9 is hidden, and Activate then brings the form forward.
                DoEvents();
                this.pnlEasy38.Visible = true;
                this.pnlEasy9.Visible = false;
                this.Activate();
            }
            else
            {
                // WiFiモバイル接続設定（新規）Wi-Fi機能チェック画面に移動
                txt_pnl19_Scannar.Text = Common.ScanName;
                // The password is copied into both boxes, so the pre-filled pair already matches
                // for a re-password check.
                txt_pnl19_Password.Text = Common.Password;
                txt_pnl19_RePassword.Text = Common.Password;
                // The confirmation box starts disabled. Panel 10's password TextChanged handler
                // shows how this file re-enables the confirmation box once the password is edited.
                txt_pnl19_RePassword.Enabled = false;

                // The password-display check box follows Common.PwDisp: "1" checks it, and any
                // other value, including empty, leaves it unchecked.
                if (Common.PwDisp == "1")
                {
                    chk_pnl19_Password.Checked = true;
                }
                else
                {
                    chk_pnl19_Password.Checked = false;
                }

                // Port text comes from Common.IniPort, not from the scanner reply read by
                // Scn_Device_Info.
                txt_pnl19_Port.Text = Common.IniPort;
                DispFunctionVersion();
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl19_Next;
                this.CancelButton = this.btn_pnl19_Cancel;
                // Panel 19 uses help id WST_DSP_70110, and focus goes to the scanner-name box once
                // the panel is visible.
                this.helpId = "WST_DSP_70110";
                DoEvents();
                this.pnlEasy19.Visible = true;
                this.pnlEasy9.Visible = false;
                this.txt_pnl19_Scannar.Select();
            }
            
            // 操作フラグを完了済みにする
            StateFlg = State.Ip_Set;
        }
        #endregion 次へ
        #region 中断
        /// <summary>
        /// Cancelボタンクリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void btn_pnl9_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc09] Cancel");
            // This handler only records which panel was cancelled and raises cancelBtn. It makes
            // no scanner call, shows no dialog and does not check IsBtnClk.
            this.pnlName = this.pnlEasy9;
            this.cancelBtn = true;
        }
        #endregion 中断
        #region ヘルプクリック時
        /// <summary>
        /// Helpアイコンクリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void pic_pnl9_Help_Click(object sender, EventArgs e)
        {
            // The help icon and the help link both open whatever helpId the last panel switch
            // stored.
            Utility.writeTraceLog("EasySetForm", "[Sc09] HelpIcon");
            Utility.DispHelp(this.helpId);
        }
        #endregion ヘルプクリック時
        #region ヘルプリンククリック時
        /// <summary>
        /// Helpリンククリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void lbl_pnl9_Help_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc09] Help");
            Utility.DispHelp(this.helpId);
        }
        #endregion ヘルプリンククリック時
        #region 自動取得
        /// <summary>
        /// [自動取得] ラジオボタンのチェッ時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void rdo_pnl9_DHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when DHCP becomes checked. The unchecking event of the other radio button
            // changes nothing, so each button of the pair disables or enables the three groups.
            if (rdo_pnl9_DHCP.Checked == true)
            {
                lbl_pnl9_IPTitle.Enabled = false;
                pnl_pnl9_IP.Enabled = false;
                lbl_pnl9_SubnetTitle.Enabled = false;
                pnl_pnl9_SN.Enabled = false;
                lbl_pnl9_GWTitle.Enabled = false;
                pnl_pnl9_GW.Enabled = false;
            }
        }
        #endregion 自動取得
        #region 手動設定
        /// <summary>
        /// [手動設定] ラジオボタンのチェッ時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void rdo_pnl9_Manual_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the DHCP handler: the IP, subnet and gateway titles and panels are
            // re-enabled only when Manual becomes checked.
            if (rdo_pnl9_Manual.Checked == true)
            {
                lbl_pnl9_IPTitle.Enabled = true;
                pnl_pnl9_IP.Enabled = true;
                lbl_pnl9_SubnetTitle.Enabled = true;
                pnl_pnl9_SN.Enabled = true;
                lbl_pnl9_GWTitle.Enabled = true;
                pnl_pnl9_GW.Enabled = true;
            }
        }
        #endregion 手動設定
        #region IPアドレス
        /// <summary>
        /// [IPアドレス]テキストボックス1のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_IP1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed period is consumed and moves focus to the next octet box. IsNumChar is then
            // still called with the same event, so it sees Handled already set.
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_IP2.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [IPアドレス]テキストボックス2のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_IP2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_IP3.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [IPアドレス]テキストボックス3のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_IP3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_IP4.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [IPアドレス]テキストボックス4のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_IP4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                // The period chain runs across groups: the fourth IP box hands over to the first
                // subnet box, and the fourth subnet box to the first gateway box.
                txt_pnl9_SN1.Focus();
            }
            Utility.IsNumChar(e);
        }
        #endregion IPアドレス
        #region サブネットマスク
        /// <summary>
        /// [サブネットマスク]テキストボックス1のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_SN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_SN2.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [サブネットマスク]テキストボックス2のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_SN2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_SN3.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [サブネットマスク]テキストボックス3のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_SN3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_SN4.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [サブネットマスク]テキストボックス4のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_SN4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_GW1.Focus();
            }
            Utility.IsNumChar(e);
        }
        #endregion サブネットマスク
        #region ゲートウェイ
        /// <summary>
        /// [ゲートウェイ]テキストボックス1のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_GW1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_GW2.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [ゲートウェイ]テキストボックス2のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_GW2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_GW3.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [ゲートウェイ]テキストボックス3のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_GW3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_GW4.Focus();
            }
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// [ゲートウェイ]テキストボックス4のキープレス時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl9_GW4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                // The last gateway box has no next box, so a period is consumed and focus stays
                // where it is.
                e.Handled = true;
            }
            Utility.IsNumChar(e);
        }
        #endregion ゲートウェイ
        #region ステータスリンク1クリック時
        /// <summary>
        /// ステータスパネル1のリンククリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void lnk_pnl9_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Status link 1 returns to wizard panel 1. A confirmation from DispReset with
            // State.Not_Set must come back as OK before anything else happens.
            Utility.writeTraceLog("EasySetForm", "[Sc09] St1Click");
            int returnVal = 0;   // リターン値
            Thread thr; // スレッド

            // リセット
            DialogResult ret = DispReset(State.Not_Set);
            if (ret == DialogResult.OK)
            {
                // Reconnection here differs from the Next handler: the wait screen is always
                // closed right after the request, and ReConExec is cleared whenever the MAC is
                // unchanged, whatever CallForm is.
                if (Common.ConnectErr == true)
                {
                    Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                    Common.UnderExecCancel = false;
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = false;
                    }
                    thr = TrdStart();

                    returnVal = ScannerAccess.Scn_Possession_ConfigFile();         // スキャナー占有　コンフィグファイル要求
                    if (returnVal == 0)
                    {
                        Common.ReConExec = true;
                        Common.ConnectErr = false;
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                    }
                    // 待ち画面を閉じる
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = true;
                    }
                    TrdWait(thr);
                    thr = null;

                    if (CheckChangeScanner(pnlEasy9) == true)
                    {
                        return;
                    }
                }

                // With PROFILE support and lanSetFlg set, SetBackupProfileList replaces the
                // device-info read. A nonzero result ends the click without a message from this
                // handler.
                if (Utility.IsNewScanVersion("PROFILE") == true && lanSetFlg == true)
                {
                    returnVal = SetBackupProfileList();
                    if (returnVal != 0)
                    {
                        return;
                    }
                }
                else
                {
                    // This path opens a second wait screen with the same message, reads device
                    // info, and calls SetReconnection before closing the wait screen.
                    Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                    Common.UnderExecCancel = false;
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = false;
                    }
                    thr = TrdStart();
                    returnVal = ScannerAccess.Scn_Device_Info();                        // スキャナ本体情報取得

                    // 再接続、再認証が不要の場合は、コンフィグファイルの変更があったかを確認する
                    Utility.SetReconnection();

                    // 待ち画面を閉じる
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = true;
                    }
                    TrdWait(thr);
                    thr = null;
                }
                
                // A scanner change is checked again after either branch, before the result code is
                // shown.
                if (CheckChangeScanner(pnlEasy9) == true)
                {
                    return;
                }
                
                // Same error rule as the Next handlers: 90 and 20 set ConnectErr, and success
                // clears it before panel 1 is shown.
                if (returnVal != 0)
                {
                    Utility.DispMessage(this, returnVal);
                    if (returnVal == 90 || returnVal == 20)
                    {
                        Common.ConnectErr = true;
                    }
                    return;
                }
                else
                {
                    Common.ConnectErr = false;
                }
                // Panel 1 gets its Next and Cancel as Accept and Cancel buttons and help id
                // WST_DSP_70101, then replaces panel 9.
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl1_Next;
                this.CancelButton = this.btn_pnl1_Cancel;
                this.btn_pnl1_Next.Select();
                this.helpId = "WST_DSP_70101";
                this.pnlEasy1.Visible = true;
                this.pnlEasy9.Visible = false;
            }
        }
        #endregion ステータスリンク1クリック時
        #region ステータスリンク2クリック時
        /// <summary>
        /// ステータスパネル2のリンククリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void lnk_pnl9_Status2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Status link 2 returns to the access-point panel 6 after DispReset confirms with
            // State.Wifi_Set.
            Utility.writeTraceLog("EasySetForm", "[Sc09] St2Click");
            int returnVal = 0;   // リターン値

            // リセット
            DialogResult ret = DispReset(State.Wifi_Set);
            if (ret == DialogResult.OK)
            {
                if (Common.ConnectErr == true)
                {
                    Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                    Common.UnderExecCancel = false;
                    Thread thr;  // スレッド
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = false;
                    }
                    thr = TrdStart();

                    returnVal = ScannerAccess.Scn_Possession_ConfigFile();         // スキャナー占有　コンフィグファイル要求
                    if (returnVal == 0)
                    {
                        Common.ReConExec = true;
                        Common.ConnectErr = false;
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                    }
                    // 待ち画面を閉じる
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = true;
                    }
                    TrdWait(thr);
                    thr = null;

                    if (CheckChangeScanner(pnlEasy9) == true)
                    {
                        return;
                    }
                }
                // When the profile backup list is refreshed, a scanner change is checked again
                // before the access-point list is loaded.
                if (Utility.IsNewScanVersion("PROFILE") == true && lanSetFlg == true)
                {
                    returnVal = SetBackupProfileList();
                    if (returnVal != 0)
                    {
                        return;
                    }
                    if (CheckChangeScanner(pnlEasy9) == true)
                    {
                        return;
                    }
                }
                // SetAccessPointList(1) returns a bool. False ends the click, and this handler
                // shows no message of its own.
                if (SetAccessPointList(1) == false)
                {
                    return;
                }
                // Checked after the access-point list is loaded, so panel 6 is not shown for a
                // scanner other than the one the list came from.
                if (CheckChangeScanner(pnlEasy9) == true)
                {
                    return;
                }
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl6_Next;
                this.CancelButton = this.btn_pnl6_Cancel;
                this.btn_pnl6_Next.Select();
                this.helpId = "WST_DSP_70102";
                this.pnlEasy6.Visible = true;
                this.pnlEasy9.Visible = false;
            }
        }
        #endregion ステータスリンク2クリック時
        #endregion 画面設定

        #endregion かんたん設定 【IP設定】画面

        #region かんたん設定 【スキャナーの設定】画面

        #region 画面設定

        #region 次へ
        /// <summary>
        /// Nextボタンクリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void btn_pnl10_Next_Click(object sender, EventArgs e)
        {
            // Panel 10's Next follows the same order as panel 9's: a double-click guard, field
            // checks, then the wait screen with reconnection and the scanner calls.
            if (IsBtnClk() == true)
            {
                return;
            }
            Utility.writeTraceLog("EasySetForm", "[Sc10] Next");
            int returnVal = 0;   // リターン値
            Thread thr; // スレッド
            int passwordFlg;     // パスワード表示状態
            int port;            // ポート番号

            // The name is checked before the password, the confirmation and the port. The first
            // failure selects the offending box and shows E0304, E0305, E0306 or E0316.
            if (Utility.IsScannerName(txt_pnl10_Scannar.Text) == false)
            {
                Utility.DispMessage(this, "E0304");     // Title："設定エラー",
                txt_pnl10_Scannar.Select();
                DoEvents();
                return;
            }
            if (Utility.IsPassword(txt_pnl10_Password.Text) == false)
            {
                Utility.DispMessage(this, "E0305");     // Title："設定エラー",
                txt_pnl10_Password.Select();
                DoEvents();
                return;
            }
            // A mismatch selects the first password box, not the confirmation box.
            if (Utility.IsRePassword(txt_pnl10_Password.Text, txt_pnl10_RePassword.Text) == false)
            {
                Utility.DispMessage(this, "E0306");     // Title："設定エラー",
                txt_pnl10_Password.Select();
                DoEvents();
                return;
            }
            // IsPort writes the parsed value to port. That value is sent only after it has passed.
            port = 0;
            if (Utility.IsPort(txt_pnl10_Port.Text, out port) == false)
            {
                Utility.DispMessage(this, "E0316");     // Title："設定エラー",
                txt_pnl10_Port.Select();
                DoEvents();
                return;
            }

            // The wait screen for the scanner settings uses IDS_LBLWAIT04. The other handlers in
            // this file that reconnect use IDS_LBLWAIT05 (Next on panel 9 uses IDS_LBLWAIT03).
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT04;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            thr = TrdStart();
            if (Common.ConnectErr == true)
            {
                returnVal = ScannerAccess.Scn_Possession_ConfigFile();         // スキャナー占有　コンフィグファイル要求
                if (returnVal == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    // Unlike panel 9, this check does not look at CallForm. An unchanged MAC
                    // clears ReConExec and keeps the wait screen open, while a changed MAC closes
                    // it and runs CheckChangeScanner.
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        // 待ち画面を閉じる
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(thr);
                        thr = null;
                        if (CheckChangeScanner(pnlEasy10) == true)
                        {
                            return;
                        }
                    }
                }
            }
            if (returnVal == 0)
            {
                // The password-display state is sent as an integer: 1 when the check box is
                // ticked, 0 otherwise.
                passwordFlg = 1;
                if (chk_pnl10_Password.Checked == false)
                {
                    passwordFlg = 0;
                }
                // SetReconnection is called right after the mobile setting and before ReConExec is
                // tested, whatever the setting call returned.
                returnVal = ScannerAccess.Scn_Mobile_Setting(txt_pnl10_Scannar.Text, txt_pnl10_Password.Text, passwordFlg, port);        // モバイル実行時情報設定
                // 再接続、再認証が不要の場合は、コンフィグファイルの変更があったかを確認する
                Utility.SetReconnection();
                // Device info, the optional reset call and the release of possession run only when
                // ReConExec is false and Scn_Mobile_Setting returned 0.
                if (Common.ReConExec == false && returnVal == 0)
                {
                    returnVal = ScannerAccess.Scn_Device_Info();                    // スキャナ本体情報取得
                    if (returnVal == 0)
                    {
                        // For DIRECT-capable versions, Scn_Reset_invalidation(1) runs first. The
                        // code checked below is the one returned by Scn_Possession_Cancel, which
                        // is called next.
                        if (Utility.IsNewScanVersion("DIRECT") == true)
                        {
                            returnVal = ScannerAccess.Scn_Reset_invalidation(1);
                        }
                        returnVal = ScannerAccess.Scn_Possession_Cancel();              // スキャナ占有中止
                    }
                }
            }

            // 待ち画面を閉じる
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thr);
            thr = null;

            // Unlike panel 9, the error code is shown before CheckChangeScanner is called. A
            // failed call therefore returns without checking for a scanner change.
            if (returnVal != 0)
            {
                Utility.DispMessage(this, returnVal);
                if (returnVal == 90 || returnVal == 20)
                {
                    Common.ConnectErr = true;
                }
                DoEvents();
                return;
            }
            else
            {
                Common.ConnectErr = false;
            }

            if (CheckChangeScanner(pnlEasy10) == true)
            {
                return;
            }

            // スキャナの設定確認画面に遷移
            lbl_pnl14_Scannar.Text = Common.ScanName;            // スキャナ名
            // The confirmation panel shows the password in plain text only when Common.PwDisp is
            // "1". Otherwise Utility.GetStrMask produces the displayed text.
            if (Common.PwDisp == "1")
            {
                lbl_pnl14_Password.Text = Common.Password;           // パスワード
            }
            else
            {
                lbl_pnl14_Password.Text = Utility.GetStrMask(Common.Password);           // パスワード
            }
            // Panel 14 has no Cancel button mapping. Its yes and no choices start unchecked and
            // its Next button starts disabled.
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl14_Next;
            this.CancelButton = null;

            this.rdo_pnl14_Yes.Checked = false;
            this.rdo_pnl14_No.Checked = false;
            this.btn_pnl14_Next.Enabled = false;

            this.helpId = "WST_DSP_70114";
            DoEvents();
            this.pnlEasy14.Visible = true;
            this.pnlEasy10.Visible = false;
            
            // 操作フラグを完了済みにする
            StateFlg = State.Mobile_Set;
        
        }
        #endregion 次へ
        #region 中止

        /// <summary>
        /// Cancelボタンクリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void btn_pnl10_Cancel_Click(object sender, EventArgs e)
        {
            if (IsBtnClk() == true)
            {
                return;
            }
            Utility.writeTraceLog("EasySetForm", "[Sc10] Cancel");

            int returnVal = 0;		// 戻り値
            Thread thr;             // スレッド

            // This confirmation dialog asks whether to stop the scanner setup. The click ends only
            // when the dialog returns DialogResult.Cancel.
            DialogResult ret = Utility.DispMessage(SystemIcons.Warning, Properties.Resources.IDS_MSG_NML_10, MessageForm.BtnType.YesNo, "", this);
            if (ret == DialogResult.Cancel)
            {
                DoEvents();
                return;
            }
            // Refresh repaints the form after the dialog closes and before the blocking scanner
            // calls below.
            this.Refresh();
            // Reconnection runs only after an earlier connection error. The wait screen is always
            // closed right after the possession request, and a changed scanner ends the click.
            if (Common.ConnectErr == true)
            {
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                thr = TrdStart();

                returnVal = ScannerAccess.Scn_Possession_ConfigFile();         // スキャナー占有　コンフィグファイル要求
                if (returnVal == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                }
                // 待ち画面を閉じる
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(thr);
                thr = null;
                if (CheckChangeScanner(pnlEasy10) == true)
                {
                    return;
                }
            }
            // Possession is released only if the reconnection succeeded or was not needed. For
            // DIRECT-capable versions the reset call comes first, and only the release result is
            // kept.
            if (returnVal == 0)
            {
                if (Utility.IsNewScanVersion("DIRECT") == true)
                {
                    returnVal = ScannerAccess.Scn_Reset_invalidation(1);
                }
                returnVal = ScannerAccess.Scn_Possession_Cancel();              // スキャナ占有中止
            }
            // Only 0, 90 and 20 change ConnectErr. Any other code leaves it as it was, and the
            // move to panel 14 still happens.
            switch (returnVal)
            {
                case 0:
                    Common.ConnectErr = false;
                    break;
                case 90:
                case 20:
                    Common.ConnectErr = true;
                    break;
                default:        // エラーでも終了
                    break;
            }

            // Same panel-14 setup as the Next handler, but the scanner-name and password labels
            // are not filled and StateFlg is not updated.
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl14_Next;
            this.CancelButton = null;

            this.rdo_pnl14_Yes.Checked = false;
            this.rdo_pnl14_No.Checked = false;
            this.btn_pnl14_Next.Enabled = false;

            this.helpId = "WST_DSP_70114";
            DoEvents();
            this.pnlEasy14.Visible = true;
            this.pnlEasy10.Visible = false;
        }
        #endregion 中止
        #region パスワード変更
        /// <summary>
        /// [パスワード] テキストボックスのテキスト変更時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void txt_pnl10_Password_TextChanged(object sender, EventArgs e)
        {
            // Any change to the password, including one made by setting Text in code, enables the
            // confirmation box. It is never disabled again here.
            txt_pnl10_RePassword.Enabled = true;
        }
        #endregion パスワード変更
        #region パスワード表示
        /// <summary>
        /// [パスワード表示] チェックボックスのチェック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void chk_pnl10_Password_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc10] PasswordChk");

            //パスワード表示の変更
            if (this.chk_pnl10_Password.Checked)
            {
                // UseSystemPasswordChar is switched on both boxes together, followed by Refresh,
                // so the masking of the password and its confirmation always matches the check
                // box.
                this.txt_pnl10_Password.UseSystemPasswordChar = false;
                this.txt_pnl10_Password.Refresh();

                this.txt_pnl10_RePassword.UseSystemPasswordChar = false;
                this.txt_pnl10_RePassword.Refresh();
            }
            else
            {
                this.txt_pnl10_Password.UseSystemPasswordChar = true;
                this.txt_pnl10_Password.Refresh();

                this.txt_pnl10_RePassword.UseSystemPasswordChar = true;
                this.txt_pnl10_RePassword.Refresh();
            }
        }
        #endregion パスワード表示
        #region ポート

        /// <summary>
        /// ポートキープレス時のイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_pnl10_Port_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The port box only runs the numeric filter and has no period handling, so range
            // checks are left to Utility.IsPort at Next.
            Utility.IsNumChar(e);
        }
        #endregion ポート
        #region ヘルプクリック時
        /// <summary>
        /// Helpアイコンクリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void pic_pnl10_Help_Click(object sender, EventArgs e)
        {
            // Panel 10's help handlers use the shared helpId field like panel 9's, so the topic
            // shown is the one set when this panel was reached.
            Utility.writeTraceLog("EasySetForm", "[Sc10] HelpIcon");
            Utility.DispHelp(this.helpId);
        }
        #endregion ヘルプクリック時
        #region ヘルプリンククリック時
        /// <summary>
        /// Helpリンククリック時のイベント処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベントパラメータ</param>
        private void lbl_pnl10_Help_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The help link on panel 10 logs its own trace tag and then opens the same helpId as
            // the icon.
            Utility.writeTraceLog("EasySetForm", "[Sc10] Help");
            Utility.DispHelp(this.helpId);
        }
        #endregion ヘルプリンククリック時
        #endregion 画面設定

        #endregion かんたん設定 【スキャナーの設定】画面

        #endregion イベント処理
    }
}
