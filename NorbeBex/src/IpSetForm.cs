/*
 * Lets the user pick automatic (DHCP) or manual addressing for the device, then sends the choice
 * through ScannerAccess. IpSetForm_Load fills twelve octet boxes from Common.IpType,
 * Common.IpAddr, Common.SubNm and Common.DefGw. btn_pnl9_Next_Click validates the octets, joins
 * them into dotted strings and sends them with Scn_Ip_Setting while a TrdStart/TrdWait pair runs
 * around the work. That pair is bracketed by NorbeBexMain.EndFlg, set under
 * NorbeBexMain.syncObject. Closing goes through IpSetForm_FormClosing, which reads the cancelBtn
 * and wmClose flags set by the Cancel handler and WndProc to decide whether to ask for
 * confirmation.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NorbeBex.Properties;

namespace NorbeBex
{
    /// <summary>
    /// MFPのIP設定を行う
    /// </summary>
    public partial class IpSetForm : CommonForm
    {
        /// <summary>
        /// セパレータ
        /// </summary>
        private const char PERIOD = '.';

        /// <summary>
        /// 'ゼロ'String
        /// </summary>
        private const string ZERO = "0";

        /// <summary>
        /// WndProcへわたされるヘルプメッセージ
        /// </summary>
        private const int WM_HELP = 0x0053;

        /// <summary>
        /// WndProcへわたされるクローズメッセージ
        /// </summary>
        private const int WM_DESTROY = 0x0002;

        /// <summary>
        /// キャンセルボタンクリック用
        /// </summary>
        private bool cancelBtn;

        /// <summary>
        /// 終了ボタンクリック用
        /// </summary>
        private bool wmClose;

        /// <summary>
        /// ヘルプID
        /// </summary>
        private string helpId = string.Empty;

        /// <summary>
        /// IpSetFormコンストラクタ
        /// </summary>
        public IpSetForm()
        {
            // InitializeComponent must run first because every control field used below is created
            // there.
            InitializeComponent();
            // 表示位置を固定する
            StartPosition = FormStartPosition.CenterParent;
            // Exception
            Application.ThreadException += Application_ThreadException;
            // Both handlers are static and only write to the error log, so the process keeps
            // running after a logged exception.
            Thread.GetDomain().UnhandledException += IpSetForm_UnhandledException;
        }

        /// <summary>
        /// IPアドレスの取得方法に応じて画面を初期表示する。
        /// </summary>
        /// <param name="sender">イベント発生Object </param>
        /// <param name="e">イベント引数</param>
        private void IpSetForm_Load(object sender, EventArgs e)
        {
            // Font
            Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // The whole form gets the locale font for argument 0, and only the guide label gets
            // the one for argument 12.
            lbl_pnl9_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            Icon = Resources.wifi_programicon;
            
            // IpType "1" selects DHCP mode; any other value, including null, falls to the manual
            // branch and fills the boxes from the stored addresses.
            if (Common.IpType == "1")
            {
                // IPアドレスの取得方法:IPアドレス自動取得の場合
                rdo_pnl9_DHCP.Checked = true;
                // Disabling the three titles and panels repeats what rdo_pnl9_DHCP_CheckedChanged
                // does, because the designer already checks the DHCP button, so setting Checked
                // again may raise no change event.
                lbl_pnl9_IPTitle.Enabled = false;
                pnl_pnl9_IP.Enabled = false;
                lbl_pnl9_SubnetTitle.Enabled = false;
                pnl_pnl9_SN.Enabled = false;
                lbl_pnl9_GWTitle.Enabled = false;
                pnl_pnl9_GW.Enabled = false;
                // IPアドレスの初期値
                txt_pnl9_IP1.Text = ZERO;
                txt_pnl9_IP2.Text = ZERO;
                txt_pnl9_IP3.Text = ZERO;
                txt_pnl9_IP4.Text = ZERO;
                // サブネットマスクの初期値
                txt_pnl9_SN1.Text = ZERO;
                txt_pnl9_SN2.Text = ZERO;
                txt_pnl9_SN3.Text = ZERO;
                txt_pnl9_SN4.Text = ZERO;
                // ゲートウェイアドレスの初期値
                txt_pnl9_GW1.Text = ZERO;
                txt_pnl9_GW2.Text = ZERO;
                txt_pnl9_GW3.Text = ZERO;
                txt_pnl9_GW4.Text = ZERO;
            }
            else
            {
                // IPアドレスの取得方法:手動設定の場合
                rdo_pnl9_Manual.Checked = true;
                lbl_pnl9_IPTitle.Enabled = true;
                pnl_pnl9_IP.Enabled = true;
                lbl_pnl9_SubnetTitle.Enabled = true;
                pnl_pnl9_SN.Enabled = true;
                lbl_pnl9_GWTitle.Enabled = true;
                pnl_pnl9_GW.Enabled = true;
                //各設定値を画面に設定
                var ip = splitString(Common.IpAddr);
                txt_pnl9_IP1.Text = ip[0];
                txt_pnl9_IP2.Text = ip[1];
                txt_pnl9_IP3.Text = ip[2];
                txt_pnl9_IP4.Text = ip[3];
                var sm = splitString(Common.SubNm);
                txt_pnl9_SN1.Text = sm[0];
                txt_pnl9_SN2.Text = sm[1];
                txt_pnl9_SN3.Text = sm[2];
                txt_pnl9_SN4.Text = sm[3];
                var gw = splitString(Common.DefGw);
                txt_pnl9_GW1.Text = gw[0];
                txt_pnl9_GW2.Text = gw[1];
                txt_pnl9_GW3.Text = gw[2];
                txt_pnl9_GW4.Text = gw[3];
            }
            // The help ID is only set here, at the end of Load; help requested before Load
            // finishes uses the empty initial value.
            Activate();
            helpId = "WST_DSP_70109";
        }

        /// <summary>
        /// [次へ]ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生Object </param>
        /// <param name="e">イベント引数</param>
        private void btn_pnl9_Next_Click(object sender, EventArgs e)
        {
            // Manual mode is checked in two passes: first each octet box on its own, then the
            // joined addresses. The first failing check shows its message and returns, leaving the
            // form open.
            Utility.writeTraceLog(GetType().Name, "[Sc9] Next");
            var ret = 0;
            var iptype = 0;
            var ipAddr = "";
            var sMask = "";
            var defGw = "";
            var sPop = false;
            
            // 手動設定の場合
            if (rdo_pnl9_Manual.Checked)
            {
                // IPアドレスチェック
                if (!Utility.IsAddress(txt_pnl9_IP1.Text.Trim()))
                {
                    // E0301 is shown for every IP-address failure, E0302 for the subnet mask and
                    // E0303 for the gateway, so the user sees which field failed but not which
                    // octet.
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_IP2.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_IP3.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_IP4.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                // サブネットマスクチェック
                if (!Utility.IsAddress(txt_pnl9_SN1.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_SN2.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_SN3.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_SN4.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                // ゲートウェイアドレスチェック
                if (!Utility.IsAddress(txt_pnl9_GW1.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0303");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_GW2.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0303");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_GW3.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0303");
                    return;
                }
                if (!Utility.IsAddress(txt_pnl9_GW4.Text.Trim()))
                {
                    Utility.DispMessage(this, "E0303");
                    return;
                }
            }
            // 設定情報を退避
            // IPアドレスの取得方法取得
            if (rdo_pnl9_DHCP.Checked)
            {
                // Mode code sent to the device: 1 for DHCP, 0 for manual, the same meaning Load
                // gives to the stored IpType "1".
                iptype = 1;
            }
            else
            {
                iptype = 0;
            }
            // IPアドレスを取得
            if (txt_pnl9_IP1.Text.Trim().Length == 0 && txt_pnl9_IP2.Text.Trim().Length == 0 &&
                txt_pnl9_IP3.Text.Trim().Length == 0 && txt_pnl9_IP4.Text.Trim().Length == 0)
            {
                ipAddr = string.Empty;
            }
            else
            {
                // The untrimmed Text is joined here, so any spaces in a box stay in the resulting
                // string.
                ipAddr = txt_pnl9_IP1.Text + CHA_PERIOD + txt_pnl9_IP2.Text + CHA_PERIOD +
                         txt_pnl9_IP3.Text + CHA_PERIOD + txt_pnl9_IP4.Text;
            }
            // サブネットマスクを取得
            if (txt_pnl9_SN1.Text.Trim().Length == 0 && txt_pnl9_SN2.Text.Trim().Length == 0 &&
                txt_pnl9_SN3.Text.Trim().Length == 0 && txt_pnl9_SN4.Text.Trim().Length == 0)
            {
                sMask = string.Empty;
            }
            else
            {
                sMask = txt_pnl9_SN1.Text + CHA_PERIOD + txt_pnl9_SN2.Text + CHA_PERIOD +
                        txt_pnl9_SN3.Text + CHA_PERIOD + txt_pnl9_SN4.Text;
            }
            // ゲートウェイアドレスを取得
            if (txt_pnl9_GW1.Text.Trim().Length == 0 && txt_pnl9_GW2.Text.Trim().Length == 0 &&
                txt_pnl9_GW3.Text.Trim().Length == 0 && txt_pnl9_GW4.Text.Trim().Length == 0)
            {
                defGw = string.Empty;
            }
            else
            {
                defGw = txt_pnl9_GW1.Text + CHA_PERIOD + txt_pnl9_GW2.Text + CHA_PERIOD +
                        txt_pnl9_GW3.Text + CHA_PERIOD + txt_pnl9_GW4.Text;
            }
            if (rdo_pnl9_Manual.Checked)
            {
                // IPアドレスのレンジチェック
                if (!Utility.CheckIPAddressRange(ipAddr))
                {
                    // The IP address is range-checked as joined, while only the gateway is passed
                    // through GetZeroSuppress before its checks.
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                // サブネットマスクのレンジチェック
                if (!Utility.CheckSubnetMaskRange(sMask))
                {
                    Utility.DispMessage(this, "E0302");
                    return;
                }
                // ゲートウェイアドレスをゼロサプレス
                defGw = Utility.GetZeroSuppress(defGw);
                // A zero-suppressed gateway equal to BADIP skips all gateway checks, so the
                // gateway is the only address that can pass manual validation with that value.
                if (defGw != BADIP)
                {
                    // ゲートウェイアドレスのレンジチェック
                    if (!Utility.CheckIPAddressRange(defGw))
                    {
                        Utility.DispMessage(this, "E0303");
                        return;
                    }
                }
                // 以下チェックは、ホストアドレスに対して行います。
                // IPアドレスとネットワークアドレスが一致しないか
                if (!Utility.CheckNetworkAddress(ipAddr, sMask))
                {
                    // The address is rejected when CheckNetworkAddress reports that the IP equals
                    // the network address for this mask.
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                // IPアドレスがブロードキャストアドレスでないか
                if (!Utility.CheckBroadcastAddress(ipAddr, sMask))
                {
                    Utility.DispMessage(this, "E0301");
                    return;
                }
                // These gateway checks compare against ipAddr, which was never zero-suppressed, so
                // the equality test below is a plain string comparison.
                if (defGw != BADIP)
                {
                    // ゲートウェイアドレスとネットワークアドレスが一致しないか
                    if (!Utility.CheckNetworkAddress(defGw, sMask))
                    {
                        Utility.DispMessage(this, "E0303");
                        return;
                    }
                    // ゲートウェイアドレスがブロードキャストアドレスでないか
                    if (!Utility.CheckBroadcastAddress(defGw, sMask))
                    {
                        Utility.DispMessage(this, "E0303");
                        return;
                    }
                    // IPアドレスとゲートウェイアドレスが一致しないか
                    if (ipAddr == defGw)
                    {
                        // A gateway equal to the host address is reported with the IP message
                        // E0301, not the gateway message.
                        Utility.DispMessage(this, "E0301");
                        return;
                    }
                    // IPアドレスとゲートウェイアドレスが同じネットワークか
                    if (!Utility.IsSameNetwork(ipAddr, sMask, defGw))
                    {
                        // Failing IsSameNetwork is also reported with E0301.
                        Utility.DispMessage(this, "E0301");
                        return;
                    }
                }
            }

            // The wait message and the cleared UnderExecCancel must be set before TrdStart. EndFlg
            // is reset to false under the shared lock so the started work does not see a leftover
            // true.
            Common.UnderExecMsg = Resources.IDS_LBLWAIT03;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            // Every exit path after this point sets EndFlg to true under the lock and then passes
            // this value to TrdWait.
            var thPopUp = TrdStart();
            // After an earlier connection error, Scn_Possession_ConfigFile runs first, and only a
            // 0 result lets the settings be sent below.
            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    // Reconnection matters only when the MAC differs from MacAddrBk. Equal MACs
                    // clear ReConExec and continue on the normal path.
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        // On a MAC change the wait is ended early here. thPopUp is set to null, so
                        // the later TrdWait receives null.
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(thPopUp);
                        thPopUp = null;
                        // When CheckChangeScanner reports a change it has already set DialogResult
                        // to OK, so the method returns without sending the settings.
                        if (CheckChangeScanner())
                        {
                            return;
                        }
                    }
                }
            }
            if (ret == 0)
            {
                // Scn_Ip_Setting receives the mode code and the three dotted strings.
                // SetReconnection runs whatever the result.
                ret = ScannerAccess.Scn_Ip_Setting(iptype, ipAddr, sMask, defGw);
                Utility.SetReconnection();
                // Device information is read only when ReConnect is false and the setting call
                // returned 0; its result replaces ret.
                if (!Common.ReConnect)
                {
                    if (ret == 0)
                    {
                        // ネットワーク経由で装置と通信して装置情報を取得
                        ret = ScannerAccess.Scn_Device_Info();
                    }
                }
            }
            // This release comes before any message box, so nothing waits on TrdWait while the
            // user reads an error.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thPopUp);
            thPopUp = null;
            // ConnectErr is cleared on success. Among failures, only code 90 sets it, which sends
            // the next Next click through Scn_Possession_ConfigFile first; other codes leave it
            // unchanged.
            if (ret == 0)
            {
                Common.ConnectErr = false;
            }
            else
            {
                Utility.DispMessage(this, ret);
                if (ret == 90)
                {
                    Common.ConnectErr = true;
                }
                return;
            }
            
            // The scanner-change check runs again after sending, since the sending calls above may
            // have caused a reconnection.
            if (CheckChangeScanner())
            {
                return;
            }
            // This tests the stored Common.IpType, not the local iptype chosen on this form,
            // before calling WaitIpSetTime. A true result shows message C0126.
            if (Common.IpType == "1")
            {
                sPop = WaitIpSetTime(Resources.IDS_LBLWAIT03);
                if (sPop)
                {
                    Utility.DispMessage(this, "C0126");
                }
            }

            // Setting DialogResult to OK ends a modal ShowDialog. FormClosing then skips its
            // confirmation because the result is OK.
            DialogResult = DialogResult.OK;
            return;
        }

        /// <summary>
        /// [キャンセル]ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生Object </param>
        /// <param name="e">イベント引数</param>
        private void btn_pnl9_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(GetType().Name, "[Sc9] Cancel");
            // Only records the click. The button's DialogResult of Cancel closes the form, and
            // FormClosing reads this flag to decide whether to confirm.
            cancelBtn = true;
        }

        /// <summary>
        /// ヘルプアイコンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生Object </param>
        /// <param name="e">イベント引数</param>
        private void pic_pnl9_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(GetType().Name, "[Sc9] HelpIcon");
            // Both help entry points and F1 (via WndProc) open the same helpId.
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// Helpをクリック時の処理
        /// 各画面ID 
        /// </summary>
        /// <param name="sender">イベント発生Object </param>
        /// <param name="e">イベント引数</param>
        private void lbl_pnl9_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(GetType().Name, "[Sc9] Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ラジオボタン"IPアドレスを自動取得(DHCP)"のチェック変更時イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
        private void rdo_pnl9_DHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button acts. The button being unchecked also raises
            // CheckedChanged but changes nothing.
            if (rdo_pnl9_DHCP.Checked)
            {
                lbl_pnl9_IPTitle.Enabled = false;
                pnl_pnl9_IP.Enabled = false;
                lbl_pnl9_SubnetTitle.Enabled = false;
                pnl_pnl9_SN.Enabled = false;
                lbl_pnl9_GWTitle.Enabled = false;
                pnl_pnl9_GW.Enabled = false;
            }
        }

        /// <summary>
        /// ラジオボタン"手動で設定"のチェック変更時イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
        private void rdo_pnl9_Manual_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the DHCP handler: enables the three titles and panels but leaves the octet
            // texts, including any "0" values from Load.
            if (rdo_pnl9_Manual.Checked)
            {
                lbl_pnl9_IPTitle.Enabled = true;
                pnl_pnl9_IP.Enabled = true;
                lbl_pnl9_SubnetTitle.Enabled = true;
                pnl_pnl9_SN.Enabled = true;
                lbl_pnl9_GWTitle.Enabled = true;
                pnl_pnl9_GW.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike PERIOD, this string is used to join octets; the char PERIOD is used only to match
        /// key presses.
        /// </summary>
        private readonly string CHA_PERIOD = ".";

        /// <summary>
        /// IPアドレス(追加)テキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
        private void txt_pnl9_IP1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // "."を無視する
            if (e.KeyChar == PERIOD)
            {
                // イベントの遂行
                e.Handled = true;
                // A typed period is swallowed and focus moves to the next octet box, so "192.168"
                // can be typed straight across the boxes. The order runs IP1→IP4→SN1→SN4→GW1→GW4.
                txt_pnl9_IP2.Focus();
            }

            // IsNumChar still runs after a period was handled, so it sees the same event that
            // already has Handled set to true.
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// IPアドレス(追加)テキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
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
        /// IPアドレス(追加)テキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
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
        /// IPアドレス(追加)テキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
        private void txt_pnl9_IP4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_SN1.Focus();
            }

            Utility.IsNumChar(e);
        }

        /// <summary>
        /// サブネットマスクテキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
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
        /// サブネットマスクテキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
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
        /// サブネットマスクテキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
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
        /// サブネットマスクテキストボックスのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
        private void txt_pnl9_SN4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                txt_pnl9_GW1.Focus();
            }

            Utility.IsNumChar(e);
        }


        /// <summary>
        /// ゲートウェイTexのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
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
        /// ゲートウェイTexのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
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
        /// ゲートウェイTexのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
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
        /// ゲートウェイTexのキー押下イベント
        /// </summary>
        /// <param name="sender">イベント発生Object</param>
        /// <param name="e">イベント引数</param>
        private void txt_pnl9_GW4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // "."を無視する
            if (e.KeyChar == PERIOD)
            {
                // GW4 is the last box, so a period is only swallowed and focus stays here.
                e.Handled = true;
            }

            Utility.IsNumChar(e);
        }

        /// <summary>
        /// 接続先スキャナー変更確認メソッド
        /// </summary>
        /// <returns></returns>
        private bool CheckChangeScanner()
        {
            // 0 means no change and lets the caller continue. Any non-zero code sets DialogResult
            // to OK and returns true, with a message only for 3 or 2.
            var ret = Utility.CheckReconnection();
            if (ret == 0)
            {
                return false;
            }
            // 情報が消失している場合
            if (ret == 3)
            {
                // Refresh repaints the form after the message box closes and before the dialog
                // result closes it.
                Utility.DispMessage(this, "C0155");
                Refresh();
            }
            // 指定のスキャナへ再接続した場合（セキュリティ情報が想定と異なるならば、警告表示とする）
            else if (ret == 2)
            {
                Utility.DispMessage(this, "C0139");
                Refresh();
            }
            else
            {
            }
            // Other non-zero codes reach this line with no message, but the form still closes with
            // OK.
            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Windowメッセージ
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // WM_HELP is consumed here and never reaches base.WndProc, so the default help
            // handling does not run.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
                return;
            }
            else if (m.Msg == WM_DESTROY)
            {
                // WM_DESTROY is still passed to the base; the flag only tells FormClosing to skip
                // the confirmation prompt.
                wmClose = true;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 例外発生を捕らえる
        /// </summary>
        /// <param name="sender">イベント発生Object </param>
        /// <param name="e">イベント引数</param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Logs the type name of the event-args object, not of the exception, followed by the
            // exception's full ToString text.
            var fname = e.GetType().FullName + ":" + e.Exception;
            Utility.writeErrorLog(typeof (IpSetForm).Name, fname);
        }

        /// <summary>
        /// 例外発生を捕らえる
        /// </summary>
        /// <param name="sender">イベント発生Object </param>
        /// <param name="e">イベント引数</param>
        private static void IpSetForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may be a non-Exception object, in which case only a fixed text is
            // logged.
            var ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                var fname = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog(typeof (IpSetForm).Name, fname);
            }
            else
            {
                Utility.writeErrorLog(typeof (IpSetForm).Name, "UnhandledException");
            }
        }


        /// <summary>
        /// クローズ確認メッセージ
        /// </summary>
        /// <param name="sender">イベント発生Object </param>
        /// <param name="e">イベント引数</param>
        private void IpSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only CloseReason.None and UserClosing are handled; every other reason closes the
            // form without a prompt.
            switch (e.CloseReason)
            {
                    // システム終了以外
                case CloseReason.None:
                // フォームを閉じるコントロールから発生したクローズイベント(Xボタン)
                case CloseReason.UserClosing:
                    // A close with reason None goes on to the prompt only when the Cancel click
                    // set cancelBtn; any other None close passes through silently.
                    if (e.CloseReason == CloseReason.None && cancelBtn == false)
                    {
                        return;
                    }
                    if (wmClose)
                    {
                        return;
                    }
                    // Success closes with OK and skips the prompt. Any other result asks the
                    // yes/no question from IDS_MSG_NML_10.
                    if (DialogResult != DialogResult.OK)
                    {
                        var ret = Utility.DispMessage(SystemIcons.Warning,
                            Resources.IDS_MSG_NML_10, MessageForm.BtnType.YesNo, "", this);
                        // Only a Cancel result from the message form keeps the form open.
                        // cancelBtn is reset so a later None close needs another Cancel click.
                        if (ret == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            cancelBtn = false;
                        }
                    }
                    break;
            }
        }
    }
}
