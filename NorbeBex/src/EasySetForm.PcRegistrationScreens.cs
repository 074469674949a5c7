/*
 * Event handlers for panels 25 to 28 of a multi-panel setup form: each handler logs the click, may
 * talk to the scanner through ScannerAccess, and then moves on by showing the next panel and
 * hiding its own. A panel switch always repoints AcceptButton (and sometimes CancelButton), moves
 * focus, and sets helpId. Slow scanner calls sit between a fixed sequence: set
 * Common.UnderExecMsg, clear NorbeBexMain.EndFlg under syncObject, start a thread with TrdStart,
 * run the call, set EndFlg back to true under the same lock, then TrdWait. Common.ConnectErr is
 * shared state across these handlers. When it is set, the next scanner action first tries
 * Scn_Possession_ConfigFile to reconnect.
 */
using NorbeBex.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NorbeBex
{
    public partial class EasySetForm : CommonForm
    {
        /// <summary>
        /// Leaves panel 25 and releases the scanner with Scn_Possession_Cancel before any panel
        /// change. The target is chosen by wifiPc: NotSet goes to panel 17, and any other value
        /// goes to panel 18, whose guide text and picture differ between ThisPc and every other
        /// setting.
        /// </summary>
        private void btn_pnl25_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc25] Cancel");
            ScannerAccess.Scn_Possession_Cancel();
            if (this.wifiPc == (int)WifiPc.NotSet)
            {
                // AcceptButton is cleared and then assigned the target panel's Next button, so
                // Enter acts on the panel that is about to become visible.
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl17_Next;
                this.btn_pnl17_Next.Select();
                this.helpId = "";
                // The third guide line is the only text that depends on the launch mode:
                // IDS_MSG_NML_28 in Wizard mode and IDS_MSG_NML_27 in every other mode.
                if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
                    this.lbl_pnl17_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_28;
                else
                    this.lbl_pnl17_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_27;
                this.DoEvents();
                this.pnlEasy17.Visible = true;
                this.pnlEasy25.Visible = false;
            }
            else
            {
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl18_Next;
                this.btn_pnl18_Next.Select();
                // Panel 18 is entered here with its Prev button hidden, so from this route the
                // user can only go forward.
                this.btn_pnl18_Prev.Visible = false;
                this.helpId = "";
                if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
                    this.lbl_pnl18_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_28;
                else
                    this.lbl_pnl18_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_27;
                // ThisPc gets IDS_MSG_NML_29/31 and guide62g. Every other non-NotSet value, such
                // as OtherPc, gets IDS_MSG_NML_30/32 and guide62p.
                if (this.wifiPc != (int)WifiPc.ThisPc)
                {
                    this.lbl_pnl18_Guide1.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_30;
                    this.lbl_pnl18_Guide4.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_32;
                    this.pic_pnl18_Guide1.Image = NorbeBex.Properties.Resources.guide62p;
                }
                else
                {
                    this.lbl_pnl18_Guide1.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_29;
                    this.lbl_pnl18_Guide4.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_31;
                    this.pic_pnl18_Guide1.Image = NorbeBex.Properties.Resources.guide62g;
                }
                this.DoEvents();
                this.pnlEasy18.Visible = true;
                this.pnlEasy25.Visible = false;
            }
        }

        /// <summary>
        /// Marks the link as visited and opens the address returned by Utility.GetSupportURL with
        /// Process.Start. No scanner or panel state changes.
        /// </summary>
        private void lnk_pnl25_Support_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc25] Support");
            this.lnk_pnl25_Support.LinkVisited = true;
            string supportUrl = Utility.GetSupportURL();
            Process.Start(supportUrl);
        }

        /// <summary>
        /// Next on panel 26. When the scanner reports the PROFILE capability, it runs the two-stage
        /// connection wizard and can finish the dialog. Otherwise it goes to panel 12, as the older
        /// flow does.
        /// </summary>
        private void btn_pnl26_Next_Click(object sender, EventArgs e)
        {
            // IsBtnClk returning true makes the handler do nothing, so nothing below runs twice
            // for one logical press.
            if (this.IsBtnClk())
                return;
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc26] Next");
            int fncRet1 = 0;
            int fncRet2 = 0;
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                // Only OtherPc needs the target PC set on the scanner first. If that fails, or
                // CheckChangeScanner reports a different scanner, the handler stops on panel 26.
                if (this.wifiPc == (int)WifiPc.OtherPc)
                {
                    if (!this.SetWifiConnctPC())
                    {
                        this.DoEvents();
                        return;
                    }
                    if (this.CheckChangeScanner(this.pnlEasy26))
                    {
                        this.DoEvents();
                        return;
                    }
                }
                // Stage one fills fncRet2 by reference. The scanner is rechecked right after it,
                // because the wizard may have taken long enough for the device to change.
                bool wizardRet = this.ExecConnectionWizard_1(this.guideMode, ref fncRet2);
                if (this.CheckChangeScanner(this.pnlEasy26))
                {
                    this.DoEvents();
                    return;
                }
                // Stage two runs only when stage one succeeded and fncRet2 is neither 2 nor 3. For
                // example, wizardRet true with fncRet2 == 2 skips the ping and stage two, so
                // wizardRet stays true and the form completes.
                if (wizardRet && fncRet2 != 2 && fncRet2 != 3)
                {
                    // The ping check runs only when guideMode is 0. A failed ping returns without
                    // completing. With any other guideMode, fncRet1 keeps its initial 0 and that 0
                    // is passed to stage two.
                    if (this.guideMode == 0 && !this.CheckConnectPing(true, this.pnlEasy26, ref fncRet1))
                    {
                        this.DoEvents();
                        return;
                    }
                    wizardRet = this.ExecConnectionWizard_2(this.guideMode, fncRet1, 0, 0);
                }
                // A true wizardRet, whether from stage one alone or from stage two, marks the
                // state Complete and clears skipFlg.
                if (wizardRet)
                {
                    this.StateFlg = EasySetForm.State.Complete;
                    this.skipFlg = false;
                    // The Wi-Fi tool status is recorded only in Wizard, Install and Update modes.
                    // compFlg chooses between Comp and Cancel.
                    if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard || NorbeBexMain.mode == NorbeBexMain.FuncMode.Install || NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
                    {
                        if (this.compFlg)
                            Utility.setWifiToolStatus(Utility.CompMode.Comp);
                        else
                            Utility.setWifiToolStatus(Utility.CompMode.Cancel);
                    }
                    // Setting DialogResult on a form shown with ShowDialog closes it and returns
                    // OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                this.DoEvents();
            }
            else
            {
                // Without PROFILE, both NotSet and OtherPc push the PC setting to the scanner,
                // while ThisPc skips straight to panel 12.
                if (this.wifiPc == (int)WifiPc.NotSet || this.wifiPc == (int)WifiPc.OtherPc)
                {
                    if (!this.SetWifiConnctPC())
                    {
                        this.DoEvents();
                        return;
                    }
                    if (this.CheckChangeScanner(this.pnlEasy26))
                    {
                        this.DoEvents();
                        return;
                    }
                    // On scanners with the PCWIFI capability, an extra message box is shown
                    // modally. Refresh then repaints this form before the panel switch.
                    if (Utility.IsNewScanVersion("PCWIFI"))
                    {
                        using (Message6Form message6Form = new Message6Form(NorbeBex.Properties.Resources.IDS_MSG_NML_25, NorbeBex.Properties.Resources.IDS_MSG_NML_26))
                            message6Form.ShowDialog(this);
                        this.Refresh();
                    }
                }
                // CancelButton is cleared for panel 12, so Esc is not bound to any button there.
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl12_Next;
                this.CancelButton = null;
                this.btn_pnl12_Next.Select();
                this.helpId = "";
                // In Japanese, panel 12's info picture is hidden before DispImageScreen12 prepares
                // the panel's images.
                if (Utility.IsJapanese())
                    this.pic_pnl12_Info.Visible = false;
                this.DispImageScreen12();
                this.DoEvents();
                this.pnlEasy12.Visible = true;
                this.pnlEasy26.Visible = false;
            }
        }

        /// <summary>
        /// Cancel on panel 26 runs the same wizard sequence as Next, except that no PC setting is
        /// pushed and the ping check is called with false. Without PROFILE it goes straight to
        /// panel 12, with no scanner call.
        /// </summary>
        private void btn_pnl26_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc26] Cancel");
            int fncRet1 = 0;
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                int fncRet2 = 0;
                bool wizardRet = this.ExecConnectionWizard_1(this.guideMode, ref fncRet2);
                if (this.CheckChangeScanner(this.pnlEasy26))
                {
                    this.DoEvents();
                    return;
                }
                if (wizardRet && fncRet2 != 2 && fncRet2 != 3)
                {
                    if (this.guideMode == 0 && !this.CheckConnectPing(false, this.pnlEasy26, ref fncRet1))
                    {
                        this.DoEvents();
                        return;
                    }
                    // Stage two receives the constant 1 here instead of the ping result, which
                    // differs from the Next handler.
                    wizardRet = this.ExecConnectionWizard_2(this.guideMode, 1, 0, 0);
                }
                if (wizardRet)
                {
                    this.StateFlg = EasySetForm.State.Complete;
                    this.skipFlg = false;
                    if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard || NorbeBexMain.mode == NorbeBexMain.FuncMode.Install || NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
                    {
                        if (this.compFlg)
                            Utility.setWifiToolStatus(Utility.CompMode.Comp);
                        else
                            Utility.setWifiToolStatus(Utility.CompMode.Cancel);
                    }
                    this.DialogResult = DialogResult.OK;
                }
                this.DoEvents();
            }
            else
            {
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl12_Next;
                this.CancelButton = null;
                this.btn_pnl12_Next.Select();
                this.helpId = "";
                if (Utility.IsJapanese())
                    this.pic_pnl12_Info.Visible = false;
                this.DispImageScreen12();
                this.pnlEasy12.Visible = true;
                this.pnlEasy26.Visible = false;
            }
        }

        /// <summary>
        /// Status link 1 on panel 26 restarts setup from the Not_Set state and returns to panel 1.
        /// It does so only if DispReset returns OK and the scanner can be read again.
        /// </summary>
        private void lnk_pnl26_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc26] St1Click");
            int ret = 0;
            if (this.DispReset(EasySetForm.State.Not_Set) != DialogResult.OK)
                return;
            // A previous connection failure is handled first by reloading the configuration
            // through Scn_Possession_ConfigFile while the wait thread runs. If that fails,
            // ConnectErr stays set and the handler still continues.
            if (Common.ConnectErr)
            {
                Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                // EndFlg is cleared under syncObject before TrdStart and set to true under the
                // same lock before TrdWait. This order lets the started thread be waited on after
                // the scanner call returns.
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                Thread thread = this.TrdStart();
                int fncRet = ScannerAccess.Scn_Possession_ConfigFile();
                if (fncRet == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    // After a successful reload, ReConExec stays true only if the MAC address
                    // changed. For example, MacAddr equal to MacAddrBk turns it back to false.
                    if (Common.MacAddr == Common.MacAddrBk)
                        Common.ReConExec = false;
                }
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;
                this.TrdWait(thread);
                thread = null;
                if (this.CheckChangeScanner(this.pnlEasy26))
                    return;
            }
            // With PROFILE and lanSetFlg both set, the profile list backup replaces the device
            // info read. A nonzero result returns at once, without DispMessage being called in
            // this handler.
            if (Utility.IsNewScanVersion("PROFILE") && this.lanSetFlg)
            {
                ret = this.SetBackupProfileList();
                if (ret != 0)
                    return;
            }
            else
            {
                Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                // Otherwise the device information is read under the wait thread, and
                // Utility.SetReconnection is called whatever the result.
                Thread thread = this.TrdStart();
                ret = ScannerAccess.Scn_Device_Info();
                Utility.SetReconnection();
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;
                this.TrdWait(thread);
                thread = null;
            }
            // Any nonzero ret is shown through DispMessage and leaves the user on panel 26.
            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                // Only codes 90 and 20 set ConnectErr, so the next scanner action will try the
                // configuration reload first. Other codes leave the flag unchanged.
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
            }
            else
            {
                Common.ConnectErr = false;
                if (this.CheckChangeScanner(this.pnlEasy26))
                    return;
                // On success, DispItemInit resets panel 1's items before panel 1 is shown with
                // help id WST_DSP_70101.
                this.DispItemInit();
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl1_Next;
                this.CancelButton = this.btn_pnl1_Cancel;
                this.btn_pnl1_Next.Select();
                this.helpId = "WST_DSP_70101";
                this.pnlEasy1.Visible = true;
                this.pnlEasy26.Visible = false;
            }
        }

        /// <summary>
        /// Status link 2 restarts from the Wifi_Set state and opens the access point panel 6. It
        /// uses the same reconnect and profile backup steps as link 1, but there is no device info
        /// read.
        /// </summary>
        private void lnk_pnl26_Status2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc26] St2Click");
            int ret = 0;
            if (this.DispReset(EasySetForm.State.Wifi_Set) != DialogResult.OK)
                return;
            if (Common.ConnectErr)
            {
                Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                Thread thread = this.TrdStart();
                int fncRet = ScannerAccess.Scn_Possession_ConfigFile();
                if (fncRet == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                        Common.ReConExec = false;
                }
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;
                this.TrdWait(thread);
                thread = null;
                if (this.CheckChangeScanner(this.pnlEasy26))
                    return;
            }
            if (Utility.IsNewScanVersion("PROFILE") && this.lanSetFlg)
            {
                ret = this.SetBackupProfileList();
                if (ret != 0)
                    return;
                // Unlike link 1, the scanner is rechecked here after a successful backup, because
                // SetAccessPointList follows.
                if (this.CheckChangeScanner(this.pnlEasy26))
                    return;
            }
            // SetAccessPointList(1) returning false keeps the user on panel 26. The scanner is
            // checked once more before panel 6 is shown.
            if (!this.SetAccessPointList(1))
                return;
            if (this.CheckChangeScanner(this.pnlEasy26))
                return;
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl6_Next;
            this.CancelButton = this.btn_pnl6_Cancel;
            this.btn_pnl6_Next.Select();
            this.helpId = "WST_DSP_70102";
            this.pnlEasy6.Visible = true;
            this.pnlEasy26.Visible = false;
        }

        /// <summary>
        /// Status link 3 restarts from the Ip_Set state and opens the IP panel 9 once the scanner
        /// has been reached.
        /// </summary>
        private void lnk_pnl26_Status3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc26] St3Click");
            int ret = 0;
            if (this.DispReset(EasySetForm.State.Ip_Set) != DialogResult.OK)
                return;
            Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = false;
            // Here the wait thread starts before the branch, so both the reload and the device
            // info read run under it.
            Thread thread = this.TrdStart();
            if (Common.ConnectErr)
            {
                // In this branch, ret is the reload result. A successful reload goes on to panel 9
                // without any Scn_Device_Info call.
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                        Common.ReConExec = false;
                }
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;
                this.TrdWait(thread);
                thread = null;
                if (this.CheckChangeScanner(this.pnlEasy26))
                    return;
            }
            else
            {
                // Without a previous error, only the device info read runs. The EndFlg and TrdWait
                // steps after the branch finish the wait for this path.
                ret = ScannerAccess.Scn_Device_Info();
                Utility.SetReconnection();
            }
            lock (NorbeBexMain.syncObject)
                NorbeBexMain.EndFlg = true;
            this.TrdWait(thread);
            thread = null;
            // Error handling matches link 1: 90 and 20 set ConnectErr, and any nonzero code keeps
            // panel 26 visible.
            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
            }
            else
            {
                Common.ConnectErr = false;
                if (this.CheckChangeScanner(this.pnlEasy26))
                    return;
                // DispIpAddress fills panel 9 before it is shown.
                this.DispIpAddress();
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl9_Next;
                this.CancelButton = this.btn_pnl9_Cancel;
                // Focus goes to whichever address mode is already checked: Manual if it is
                // checked, otherwise DHCP.
                if (this.rdo_pnl9_Manual.Checked)
                    this.rdo_pnl9_Manual.Select();
                else
                    this.rdo_pnl9_DHCP.Select();
                this.helpId = "WST_DSP_70109";
                this.pnlEasy9.Visible = true;
                this.pnlEasy26.Visible = false;
            }
        }

        private void lnk_pnl26_Support_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc26] Support");
            this.lnk_pnl26_Support.LinkVisited = true;
            string supportUrl = Utility.GetSupportURL();
            Process.Start(supportUrl);
        }

        /// <summary>
        /// Next on panel 27. OtherPc first pushes the PC setting and goes to panel 17. Every other
        /// wifiPc value goes to panel 18, with guide content chosen the same way as on panel 25.
        /// </summary>
        private void btn_pnl27_Next_Click(object sender, EventArgs e)
        {
            if (this.IsBtnClk())
                return;
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc27] Next");
            if (this.wifiPc == (int)WifiPc.OtherPc)
            {
                if (!this.SetWifiConnctPC())
                {
                    this.DoEvents();
                    return;
                }
                // The scanner change check here is passed pnlEasy25.
                if (this.CheckChangeScanner(this.pnlEasy25))
                {
                    this.DoEvents();
                    return;
                }
                if (Utility.IsNewScanVersion("PCWIFI"))
                {
                    using (Message6Form message6Form = new Message6Form(NorbeBex.Properties.Resources.IDS_MSG_NML_25, NorbeBex.Properties.Resources.IDS_MSG_NML_26))
                        message6Form.ShowDialog(this);
                    this.Refresh();
                }
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl17_Next;
                this.btn_pnl17_Next.Select();
                this.helpId = "";
                if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
                    this.lbl_pnl17_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_28;
                else
                    this.lbl_pnl17_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_27;
                this.DoEvents();
                this.pnlEasy17.Visible = true;
                this.pnlEasy27.Visible = false;
            }
            else
            {
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl18_Next;
                this.btn_pnl18_Next.Select();
                this.btn_pnl18_Prev.Visible = false;
                this.helpId = "";
                if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
                    this.lbl_pnl18_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_28;
                else
                    this.lbl_pnl18_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_27;
                if (this.wifiPc != (int)WifiPc.ThisPc)
                {
                    this.lbl_pnl18_Guide1.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_30;
                    this.lbl_pnl18_Guide4.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_32;
                    this.pic_pnl18_Guide1.Image = NorbeBex.Properties.Resources.guide62p;
                }
                else
                {
                    this.lbl_pnl18_Guide1.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_29;
                    this.lbl_pnl18_Guide4.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_31;
                    this.pic_pnl18_Guide1.Image = NorbeBex.Properties.Resources.guide62g;
                }
                this.DoEvents();
                this.pnlEasy18.Visible = true;
                this.pnlEasy27.Visible = false;
            }
            // The scanner is released only after the panel switch, and only when neither early
            // return above was taken.
            ScannerAccess.Scn_Possession_Cancel();
        }

        /// <summary>
        /// Cancel on panel 27 releases the scanner and always goes to panel 18, whatever wifiPc
        /// holds. The NotSet route to panel 17 used by panel 25 does not apply here.
        /// </summary>
        private void btn_pnl27_Cancel_Click(object sender, EventArgs e)
        {
            if (this.IsBtnClk())
                return;
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc27] Cancel");
            ScannerAccess.Scn_Possession_Cancel();
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl18_Next;
            this.btn_pnl18_Next.Select();
            this.btn_pnl18_Prev.Visible = false;
            this.helpId = "";
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
                this.lbl_pnl18_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_28;
            else
                this.lbl_pnl18_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_27;
            if (this.wifiPc != (int)WifiPc.ThisPc)
            {
                this.lbl_pnl18_Guide1.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_30;
                this.lbl_pnl18_Guide4.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_32;
                this.pic_pnl18_Guide1.Image = NorbeBex.Properties.Resources.guide62p;
            }
            else
            {
                this.lbl_pnl18_Guide1.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_29;
                this.lbl_pnl18_Guide4.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_31;
                this.pic_pnl18_Guide1.Image = NorbeBex.Properties.Resources.guide62g;
            }
            this.DoEvents();
            this.pnlEasy18.Visible = true;
            this.pnlEasy27.Visible = false;
        }

        /// <summary>
        /// Next on panel 28. With PROFILE it runs the same two-stage wizard as panel 26, using
        /// fncRet3 for stage one. Without PROFILE it reads the device before going to panel 12.
        /// </summary>
        private void btn_pnl28_Next_Click(object sender, EventArgs e)
        {
            if (this.IsBtnClk())
                return;
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc28] Next");
            int fncRet1 = 0;
            int fncRet2 = 0;
            int fncRet3 = 0;
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                if (this.wifiPc == (int)WifiPc.OtherPc)
                {
                    if (!this.SetWifiConnctPC())
                    {
                        this.DoEvents();
                        return;
                    }
                    if (this.CheckChangeScanner(this.pnlEasy28))
                    {
                        this.DoEvents();
                        return;
                    }
                }
                bool wizardRet = this.ExecConnectionWizard_1(this.guideMode, ref fncRet3);
                if (this.CheckChangeScanner(this.pnlEasy28))
                {
                    this.DoEvents();
                    return;
                }
                if (wizardRet && fncRet3 != 2 && fncRet3 != 3)
                {
                    if (this.guideMode == 0 && !this.CheckConnectPing(true, this.pnlEasy28, ref fncRet1))
                    {
                        this.DoEvents();
                        return;
                    }
                    wizardRet = this.ExecConnectionWizard_2(this.guideMode, fncRet1, 0, 0);
                }
                if (wizardRet)
                {
                    this.StateFlg = EasySetForm.State.Complete;
                    this.skipFlg = false;
                    if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard || NorbeBexMain.mode == NorbeBexMain.FuncMode.Install || NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
                    {
                        if (this.compFlg)
                            Utility.setWifiToolStatus(Utility.CompMode.Comp);
                        else
                            Utility.setWifiToolStatus(Utility.CompMode.Cancel);
                    }
                    this.DialogResult = DialogResult.OK;
                }
                this.DoEvents();
            }
            else
            {
                // In this branch only OtherPc pushes the PC setting, whereas panel 26 does it for
                // NotSet as well. The scanner change check here is passed pnlEasy26.
                if (this.wifiPc == (int)WifiPc.OtherPc)
                {
                    if (!this.SetWifiConnctPC())
                    {
                        this.DoEvents();
                        return;
                    }
                    if (this.CheckChangeScanner(this.pnlEasy26))
                    {
                        this.DoEvents();
                        return;
                    }
                    if (Utility.IsNewScanVersion("PCWIFI"))
                    {
                        using (Message6Form message6Form = new Message6Form(NorbeBex.Properties.Resources.IDS_MSG_NML_25, NorbeBex.Properties.Resources.IDS_MSG_NML_26))
                            message6Form.ShowDialog(this);
                        this.Refresh();
                    }
                }
                // The scanner is read under the wait thread before panel 12: a reload if
                // ConnectErr is set, otherwise Scn_Device_Info followed by SetReconnection.
                // fncRet2 holds whichever result ran.
                Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                Thread thread = this.TrdStart();
                if (Common.ConnectErr)
                {
                    fncRet2 = ScannerAccess.Scn_Possession_ConfigFile();
                    if (fncRet2 == 0)
                    {
                        Common.ReConExec = true;
                        Common.ConnectErr = false;
                        if (Common.MacAddr == Common.MacAddrBk)
                            Common.ReConExec = false;
                    }
                    lock (NorbeBexMain.syncObject)
                        NorbeBexMain.EndFlg = true;
                    this.TrdWait(thread);
                    thread = null;
                    if (this.CheckChangeScanner(this.pnlEasy28))
                    {
                        this.DoEvents();
                        return;
                    }
                }
                else
                {
                    fncRet2 = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();
                }
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;
                this.TrdWait(thread);
                thread = null;
                // A failure shows its message and stays on panel 28. Codes 90 and 20 also set
                // ConnectErr for the next attempt.
                if (fncRet2 != 0)
                {
                    Utility.DispMessage(this, fncRet2);
                    if (fncRet2 == 90 || fncRet2 == 20)
                        Common.ConnectErr = true;
                    this.DoEvents();
                }
                else
                {
                    Common.ConnectErr = false;
                    // A success still stays on panel 28 if the scanner changed. Otherwise panel 12
                    // is prepared and shown in place of panel 28.
                    if (this.CheckChangeScanner(this.pnlEasy28))
                    {
                        this.DoEvents();
                    }
                    else
                    {
                        this.AcceptButton = null;
                        this.AcceptButton = this.btn_pnl12_Next;
                        this.CancelButton = null;
                        this.btn_pnl12_Next.Select();
                        this.helpId = "";
                        if (Utility.IsJapanese())
                            this.pic_pnl12_Info.Visible = false;
                        this.DispImageScreen12();
                        this.DoEvents();
                        this.pnlEasy12.Visible = true;
                        this.pnlEasy28.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Cancel on panel 28 mirrors Cancel on panel 26, except that panel 28 is checked and
        /// hidden. It runs the wizard with PROFILE, passing 1 to stage two, and otherwise goes
        /// straight to panel 12.
        /// </summary>
        private void btn_pnl28_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc28] Cancel");
            int fncRet1 = 0;
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                int fncRet2 = 0;
                bool wizardRet = this.ExecConnectionWizard_1(this.guideMode, ref fncRet2);
                if (this.CheckChangeScanner(this.pnlEasy28))
                {
                    this.DoEvents();
                    return;
                }
                if (wizardRet && fncRet2 != 2 && fncRet2 != 3)
                {
                    if (this.guideMode == 0 && !this.CheckConnectPing(false, this.pnlEasy28, ref fncRet1))
                    {
                        this.DoEvents();
                        return;
                    }
                    wizardRet = this.ExecConnectionWizard_2(this.guideMode, 1, 0, 0);
                }
                if (wizardRet)
                {
                    this.StateFlg = EasySetForm.State.Complete;
                    this.skipFlg = false;
                    if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard || NorbeBexMain.mode == NorbeBexMain.FuncMode.Install || NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
                    {
                        if (this.compFlg)
                            Utility.setWifiToolStatus(Utility.CompMode.Comp);
                        else
                            Utility.setWifiToolStatus(Utility.CompMode.Cancel);
                    }
                    this.DialogResult = DialogResult.OK;
                }
                this.DoEvents();
            }
            else
            {
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl12_Next;
                this.CancelButton = null;
                this.btn_pnl12_Next.Select();
                this.helpId = "";
                if (Utility.IsJapanese())
                    this.pic_pnl12_Info.Visible = false;
                this.DispImageScreen12();
                this.pnlEasy12.Visible = true;
                this.pnlEasy28.Visible = false;
            }
        }

        /// <summary>
        /// Status link 1 on panel 28 is the same restart as on panel 26: it resets to Not_Set,
        /// reconnects if needed, backs up profiles or reads device info, and returns to panel 1.
        /// </summary>
        private void lnk_pnl28_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc28] St1Click");
            int ret = 0;
            // A DispReset result other than OK leaves everything unchanged.
            if (this.DispReset(EasySetForm.State.Not_Set) != DialogResult.OK)
                return;
            if (Common.ConnectErr)
            {
                Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                Thread thread = this.TrdStart();
                int fncRet = ScannerAccess.Scn_Possession_ConfigFile();
                if (fncRet == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    if (Common.MacAddr == Common.MacAddrBk)
                        Common.ReConExec = false;
                }
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;
                this.TrdWait(thread);
                thread = null;
                if (this.CheckChangeScanner(this.pnlEasy28))
                    return;
            }
            if (Utility.IsNewScanVersion("PROFILE") && this.lanSetFlg)
            {
                // As on panel 26, a nonzero backup result returns silently. Only the device info
                // path reaches DispMessage below.
                ret = this.SetBackupProfileList();
                if (ret != 0)
                    return;
            }
            else
            {
                Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = false;
                Thread thread = this.TrdStart();
                ret = ScannerAccess.Scn_Device_Info();
                Utility.SetReconnection();
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;
                this.TrdWait(thread);
                thread = null;
            }
            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
            }
            else
            {
                Common.ConnectErr = false;
                if (this.CheckChangeScanner(this.pnlEasy28))
                    return;
                this.DispItemInit();
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl1_Next;
                this.CancelButton = this.btn_pnl1_Cancel;
                this.btn_pnl1_Next.Select();
                this.helpId = "WST_DSP_70101";
                this.pnlEasy1.Visible = true;
                this.pnlEasy28.Visible = false;
            }
        }
    }
}
