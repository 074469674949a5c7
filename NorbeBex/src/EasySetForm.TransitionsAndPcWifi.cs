using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using NorbeBex.Properties;

namespace NorbeBex
{
    /// <summary>
    /// かんたん設定画面フォーム(画面遷移・共通処理)
    /// </summary>
    public partial class EasySetForm : CommonForm
    {
        #region 画面共通処理

        /// <summary>
        /// スキャナ切り替え状態チェック
        /// </summary>
        /// <param name="pnl">表示中の画面</param>
        /// <returns>true:処理を中断する</returns>
        private bool CheckChangeScanner(Control pnl)
        {
            // The same check as MobileCheckForm's. Returns true when the caller must stop at
            // once: for code 3, code 2, or code 1 with ScanVer differing from ScanVerBk, a message
            // is shown and the dialog is closed with OK. Code 0, or code 1 with an unchanged
            // ScanVer, returns false. The pnl argument is not read in this body.
            int ret = Utility.CheckReconnection();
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
            return true;
        }

        /// <summary>
        /// 機能によりポートのテキストボックスの制御(画面10・19)
        /// </summary>
        private void DispFunctionVersion()
        {
            //PCWIFI機能の場合
            if (Utility.IsNewScanVersion("PCWIFI"))
            {
                lbl_pnl10_PortTitle.Enabled = true;
                txt_pnl10_Port.Enabled = true;
                lbl_pnl19_PortTitle.Enabled = true;
                txt_pnl19_Port.Enabled = true;
            }
            //PCWIFI機能でない場合
            else
            {
                lbl_pnl10_PortTitle.Enabled = false;
                txt_pnl10_Port.Enabled = false;
                lbl_pnl19_PortTitle.Enabled = false;
                txt_pnl19_Port.Enabled = false;
            }
        }

        /// <summary>
        /// 設定のリセット確認画面を表示する
        /// </summary>
        /// <param name="state">やり直す設定の状態</param>
        /// <returns>OK:やり直す</returns>
        private DialogResult DispReset(State state)
        {
            DialogResult ret = DialogResult.OK;

            // The caution is shown only when settings made after the given step would be redone;
            // going back to a step not yet passed needs no confirmation.
            if (StateFlg > state)
            {
                using (Message11Form frm = new Message11Form())
                {
                    ret = frm.ShowDialog(this);
                }
                this.Refresh();
            }

            if (ret == DialogResult.OK)
            {
                StateFlg = state;
            }
            return ret;
        }

        /// <summary>
        /// 画面項目の初期化(起動時、やり直し時、スキャナ切り替え時)
        /// </summary>
        private void DispItemInit()
        {
            // 手動設定画面(8)の入力をクリア
            txt_pnl8_SSID.Text = string.Empty;
            txt_pnl8_SecurityKey.Text = string.Empty;
            txt_pnl8_SecurityKey2.Text = string.Empty;
            txt_pnl8_User.Text = string.Empty;
            txt_pnl8_User2.Text = string.Empty;
            txt_pnl8_Password.Text = string.Empty;
            txt_pnl8_Password2.Text = string.Empty;
            txt_pnl8_ExtId.Text = string.Empty;
            txt_pnl8_ExtId2.Text = string.Empty;

            // 接続済み画面(38)の設定状態を未設定に戻す
            lnk_pnl38_Status2.Enabled = false;
            lnk_pnl38_Status3.Enabled = false;
            pic_pnl38_Done2.Visible = false;
            pic_pnl38_Done3.Visible = false;

            // スキャナの機能によるポート入力の可否
            DispFunctionVersion();
        }

        #endregion

        #region 画面遷移

        /// <summary>
        /// 使い方ガイド開始画面(16、DIRECT機能のスキャナは35)を表示する
        /// </summary>
        private void ToScreen16()
        {
            this.AcceptButton = null;
            // Scanners with the DIRECT function get the two-page guide (35, then 36), which also
            // explains the connection methods; the others get the single page 16.
            if (Utility.IsNewScanVersion("DIRECT"))
            {
                this.AcceptButton = btn_pnl35_Next;
                this.CancelButton = btn_pnl35_Skip;
                btn_pnl35_Next.Select();
                helpId = "WST_DSP_70100";
                this.pnlEasy35.Visible = true;
                this.pnlEasy16.Visible = false;
            }
            else
            {
                this.AcceptButton = btn_pnl16_Next;
                this.CancelButton = btn_pnl16_Skip;
                btn_pnl16_Next.Select();
                helpId = "WST_DSP_70100";
                this.pnlEasy16.Visible = true;
                this.pnlEasy35.Visible = false;
            }
            this.pnlEasy1.Visible = false;
            this.pnlEasy25.Visible = false;
            this.pnlEasy27.Visible = false;
        }

        /// <summary>
        /// WLAN情報送信(PC)画面(25、設定PC登録済みの場合は27)を表示する
        /// </summary>
        /// <param name="pnl">表示中の画面</param>
        private void ToScreen25(Control pnl)
        {
            // Screen 25 is for a scanner with no PC registered yet (wifiPc NotSet); screen 27 is
            // for one that already has this PC or another one.
            if (wifiPc == (int)WifiPc.NotSet)
            {
                ShowPcScreen(pnlEasy25, btn_pnl25_Next, pic_pnl25_Guide1);
            }
            else
            {
                ShowPcScreen(pnlEasy27, btn_pnl27_Next, pic_pnl27_Guide1);
            }
            pnl.Visible = false;
        }

        /// <summary>
        /// パソコン接続設定画面(26、設定PC登録済みの場合は28)を表示する
        /// </summary>
        /// <param name="pnl">表示中の画面</param>
        private void ToScreen26(Control pnl)
        {
            // As for screen 25: 26 when no PC is registered on the scanner, 28 otherwise.
            if (wifiPc == (int)WifiPc.NotSet)
            {
                ShowPcScreen(pnlEasy26, btn_pnl26_Next, pic_pnl26_Guide1);
            }
            else
            {
                ShowPcScreen(pnlEasy28, btn_pnl28_Next, pic_pnl28_Guide1);
            }
            pnl.Visible = false;
        }

        /// <summary>
        /// 画面25～28を、設定PCの状態に合った案内画像で表示する
        /// </summary>
        /// <param name="screen">表示する画面</param>
        /// <param name="next">画面の次へボタン</param>
        /// <param name="guide">画面の案内画像</param>
        private void ShowPcScreen(Panel screen, Button next, PictureBox guide)
        {
            Image img = Utility.GetWifiPcImage(wifiPc, guideMode);

            this.AcceptButton = null;
            this.AcceptButton = next;
            this.CancelButton = null;
            next.Select();
            if (img != null)
            {
                guide.Image = img;
            }
            helpId = "";
            DoEvents();
            screen.Visible = true;
        }

        /// <summary>
        /// 接続するアクセスポイントの選択へ進む(画面1、37の続き)
        /// </summary>
        /// <param name="pnl">表示中の画面</param>
        private void Pnl1Next(Control pnl)
        {
            // パソコンが接続中の無線LANの設定が使える場合は、その設定の確認画面(29)へ
            if (GetPcWifiProfile())
            {
                lbl_pnl29_SSID.Text = PC_ssid;
                lbl_pnl29_Security.Text = Utility.strSeqType(PC_seqtype);
                lbl_pnl29_Encryption.Text = Utility.strEncType(PC_enctype);

                this.AcceptButton = null;
                this.AcceptButton = btn_pnl29_Next;
                this.CancelButton = btn_pnl29_Cancel;
                btn_pnl29_Next.Select();
                helpId = "WST_DSP_70102";
                DoEvents();
                this.pnlEasy29.Visible = true;
                pnl.Visible = false;
                return;
            }

            // アクセスポイント一覧(6)へ
            if (!SetAccessPointList(0))
            {
                DoEvents();
                return;
            }
            if (CheckChangeScanner(pnl))
            {
                return;
            }
            this.AcceptButton = null;
            this.AcceptButton = btn_pnl6_Next;
            this.CancelButton = btn_pnl6_Cancel;
            btn_pnl6_Next.Select();
            helpId = "WST_DSP_70102";
            DoEvents();
            this.pnlEasy6.Visible = true;
            pnl.Visible = false;
        }

        /// <summary>
        /// 無線LAN設定待ち画面(12)のガイド画像を設定する
        /// </summary>
        private void DispImageScreen12()
        {
            // Like Utility.GetWifiPcImage: PROFILE scanners get the _100 image, or the _D_100
            // one for the direct route (guideMode 1); the others keep the plain image.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                if (guideMode == 0)
                {
                    pic_pnl12_Guide1.Image = Resources.guide73_100;
                }
                else
                {
                    pic_pnl12_Guide1.Image = Resources.guide73_D_100;
                }
            }
            else
            {
                pic_pnl12_Guide1.Image = Resources.guide73;
            }
        }

        /// <summary>
        /// キャンセル確定後、注意事項画面(18)を表示する
        /// </summary>
        /// <param name="pnl">キャンセルした画面</param>
        private void DispCancelFinal(Control pnl)
        {
            Utility.writeTraceLog("EasySetForm", "CancelFinal");

            // Like btn_pnl12_Cancel_Click: the release commands are sent without checking their
            // results, and the setting is recorded as cancelled when screen 18 is left.
            if (Utility.IsNewScanVersion("DIRECT"))
            {
                ScannerAccess.Scn_Reset_invalidation(1);
            }
            // スキャナ通信保有を解除する
            ScannerAccess.Scn_Possession_Cancel();

            cancelBtn = false;
            compFlg = false;

            AcceptButton = null;
            AcceptButton = btn_pnl18_Next;
            CancelButton = null;
            btn_pnl18_Next.Select();
            btn_pnl18_Prev.Visible = false;
            helpId = "";
            if (NorbeBexMain.mode == NorbeBexMain.MODE_PC)
            {
                lbl_pnl18_Guide3.Text = Resources.IDS_MSG_NML_28;
            }
            else
            {
                lbl_pnl18_Guide3.Text = Resources.IDS_MSG_NML_27;
            }
            if (wifiPc != (int)WifiPc.ThisPc)
            {
                lbl_pnl18_Guide1.Text = Resources.IDS_MSG_NML_30;
                lbl_pnl18_Guide4.Text = Resources.IDS_MSG_NML_32;
                pic_pnl18_Guide1.Image = Resources.guide62p;
            }
            else
            {
                lbl_pnl18_Guide1.Text = Resources.IDS_MSG_NML_29;
                lbl_pnl18_Guide4.Text = Resources.IDS_MSG_NML_31;
                pic_pnl18_Guide1.Image = Resources.guide62g;
            }

            DoEvents();
            pnlEasy18.Visible = true;
            pnl.Visible = false;
        }

        #endregion

        #region パソコンの無線LAN設定

        /// <summary>
        /// WlanGetProfile が返すプロファイルXMLの名前空間
        /// </summary>
        private const string WLAN_PROFILE_NS = "http://www.microsoft.com/networking/WLAN/profile/v1";

        /// <summary>
        /// パソコンが接続中の無線LANプロファイルを取得する(PC_ssid、PC_seqtype、PC_enctype、
        /// PC_pass、PC_protect)
        /// </summary>
        /// <returns>true:スキャナに設定できるプロファイルを取得した</returns>
        private bool GetPcWifiProfile()
        {
            IntPtr hClient = IntPtr.Zero;
            IntPtr pList = IntPtr.Zero;
            uint ver;
            bool ret = false;

            PC_ssid = string.Empty;
            PC_seqtype = string.Empty;
            PC_enctype = string.Empty;
            PC_pass = string.Empty;
            PC_protect = string.Empty;

            try
            {
                if (WlanOpenHandle(WLAN_CLIENT_VERSION, IntPtr.Zero, out ver, out hClient) != 0)
                {
                    Utility.writeTraceLog("GetPcWifiProfile", "(WlanOpenHandle)NG");
                    return false;
                }
                if (WlanEnumInterfaces(hClient, IntPtr.Zero, out pList) != 0)
                {
                    Utility.writeTraceLog("GetPcWifiProfile", "(WlanEnumInterfaces)NG");
                    return false;
                }

                // The first connected interface that holds a usable personal profile is taken.
                Utility.WLAN_INTERFACE_INFO_LIST list = new Utility.WLAN_INTERFACE_INFO_LIST(pList);
                foreach (Utility.WLAN_INTERFACE_INFO info in list.InterfaceInfo)
                {
                    if (info.isState != Utility.WLAN_INTERFACE_STATE.wlan_interface_state_connected)
                    {
                        continue;
                    }
                    Guid guid = info.InterfaceGuid;
                    string profileName;
                    if (!GetCurrentProfileName(hClient, guid, out profileName))
                    {
                        continue;
                    }
                    IntPtr pXml;
                    uint flags = 0;
                    uint access;
                    if (WlanGetProfile(hClient, ref guid, profileName, IntPtr.Zero, out pXml, ref flags, out access) != 0)
                    {
                        continue;
                    }
                    string xml = Marshal.PtrToStringUni(pXml);
                    WlanFreeMemory(pXml);
                    if (ReadPcWifiProfile(xml))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.writeErrorLog("GetPcWifiProfile", ex.GetType().FullName + ":" + ex.Message);
                ret = false;
            }
            finally
            {
                if (pList != IntPtr.Zero)
                {
                    WlanFreeMemory(pList);
                }
                if (hClient != IntPtr.Zero)
                {
                    WlanCloseHandle(hClient, IntPtr.Zero);
                }
            }
            Utility.writeTraceLog("GetPcWifiProfile", "ret=" + ret.ToString() + " SSID=" + PC_ssid);
            return ret;
        }

        /// <summary>
        /// インターフェースの接続中プロファイル名を取得する
        /// </summary>
        private static bool GetCurrentProfileName(IntPtr hClient, Guid guid, out string profileName)
        {
            IntPtr pData = IntPtr.Zero;
            uint size;
            int opcodeType;

            profileName = string.Empty;
            if (WlanQueryInterface(hClient, ref guid, Utility.WLAN_INTF_OPCODE.wlan_intf_opcode_current_connection,
                                   IntPtr.Zero, out size, out pData, out opcodeType) != 0)
            {
                return false;
            }
            try
            {
                Utility.WLAN_CONNECTION_ATTRIBUTES attr = (Utility.WLAN_CONNECTION_ATTRIBUTES)Marshal.PtrToStructure(
                    pData, typeof(Utility.WLAN_CONNECTION_ATTRIBUTES));
                // Only an infrastructure connection made from a stored profile can be handed to
                // the scanner.
                if (attr.wlanConnectionMode != Utility.WLAN_CONNECTION_MODE.wlan_connection_mode_profile
                    || attr.wlanAssociationAttributes.dot11BssType != Utility.DOT11_BSS_TYPE.dot11_BSS_type_infrastructure)
                {
                    return false;
                }
                profileName = attr.strProfileName;
                return profileName != string.Empty;
            }
            finally
            {
                WlanFreeMemory(pData);
            }
        }

        /// <summary>
        /// プロファイルXMLからSSID、保護モード、暗号化方式、キーを取り出す
        /// </summary>
        /// <param name="xml">プロファイルXML</param>
        /// <returns>true:スキャナに設定できる(パーソナル認証の)プロファイル</returns>
        private bool ReadPcWifiProfile(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("w", WLAN_PROFILE_NS);

            XmlNode ssid = doc.SelectSingleNode("/w:WLANProfile/w:SSIDConfig/w:SSID/w:name", ns);
            XmlNode auth = doc.SelectSingleNode("/w:WLANProfile/w:MSM/w:security/w:authEncryption/w:authentication", ns);
            XmlNode enc = doc.SelectSingleNode("/w:WLANProfile/w:MSM/w:security/w:authEncryption/w:encryption", ns);
            XmlNode protect = doc.SelectSingleNode("/w:WLANProfile/w:MSM/w:security/w:sharedKey/w:protected", ns);
            XmlNode key = doc.SelectSingleNode("/w:WLANProfile/w:MSM/w:security/w:sharedKey/w:keyMaterial", ns);
            if (ssid == null || auth == null || enc == null)
            {
                return false;
            }

            // 保護モード(エンタープライズ認証はユーザー情報が必要なため対象外)
            string seqType;
            switch (auth.InnerText)
            {
                case "open":
                    seqType = Utility.OPEN;
                    break;
                case "shared":
                    seqType = Utility.SHARED;
                    break;
                case "WPAPSK":
                    seqType = Utility.WPA;
                    break;
                case "WPA2PSK":
                    seqType = Utility.WPA2;
                    break;
                default:
                    return false;
            }

            // 暗号化方式
            string encType;
            switch (enc.InnerText)
            {
                case "none":
                    encType = Utility.NONE;
                    break;
                case "WEP":
                    encType = Utility.WEP;
                    break;
                case "TKIP":
                    encType = Utility.TKIP;
                    break;
                case "AES":
                    encType = Utility.AES;
                    break;
                default:
                    return false;
            }

            PC_ssid = ssid.InnerText;
            PC_seqtype = seqType;
            PC_enctype = encType;
            PC_pass = (key == null) ? string.Empty : key.InnerText;
            // "true" means keyMaterial is protected; screen 29 decrypts it with Utility.DecryptKey.
            PC_protect = (protect == null) ? string.Empty : protect.InnerText;
            return true;
        }

        /// <summary>
        /// WlanOpenHandle のクライアントバージョン(Windows Vista以降)
        /// </summary>
        private const uint WLAN_CLIENT_VERSION = 2;

#if !STUBS
        [DllImport("wlanapi.dll")]
        private static extern uint WlanOpenHandle(uint dwClientVersion, IntPtr pReserved, out uint pdwNegotiatedVersion, out IntPtr phClientHandle);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanCloseHandle(IntPtr hClientHandle, IntPtr pReserved);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanEnumInterfaces(IntPtr hClientHandle, IntPtr pReserved, out IntPtr ppInterfaceList);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanQueryInterface(IntPtr hClientHandle, ref Guid pInterfaceGuid, Utility.WLAN_INTF_OPCODE OpCode,
                                                      IntPtr pReserved, out uint pdwDataSize, out IntPtr ppData, out int pWlanOpcodeValueType);

        [DllImport("wlanapi.dll", CharSet = CharSet.Unicode)]
        private static extern uint WlanGetProfile(IntPtr hClientHandle, ref Guid pInterfaceGuid, string strProfileName, IntPtr pReserved,
                                                  out IntPtr pstrProfileXml, ref uint pdwFlags, out uint pdwGrantedAccess);

        [DllImport("wlanapi.dll")]
        private static extern void WlanFreeMemory(IntPtr pMemory);
#endif

        #endregion

        #region 接続済み画面(38)の状態リンク

        /// <summary>
        /// Status link 1 on screen 38, the same as lnk_pnl28_Status1 (back to screen 1).
        /// </summary>
        private void lnk_pnl38_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(nameof(EasySetForm), "[Sc38] St1Click");
            int ret = 0;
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
                if (this.CheckChangeScanner(this.pnlEasy38))
                    return;
            }
            // A profile restore replaces the device-info query. A nonzero result returns without a
            // message.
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
                Thread thread = this.TrdStart();
                ret = ScannerAccess.Scn_Device_Info();
                Utility.SetReconnection();
                lock (NorbeBexMain.syncObject)
                    NorbeBexMain.EndFlg = true;
                this.TrdWait(thread);
                thread = null;
            }
            // Codes 90 and 20 set ConnectErr so that the next attempt rereads the configuration
            // file.
            if (ret != 0)
            {
                Utility.DispMessage(this, ret);
                if (ret == 90 || ret == 20)
                    Common.ConnectErr = true;
            }
            else
            {
                Common.ConnectErr = false;
                if (this.CheckChangeScanner(this.pnlEasy38))
                    return;
                this.DispItemInit();
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl1_Next;
                this.CancelButton = this.btn_pnl1_Cancel;
                this.btn_pnl1_Next.Select();
                this.helpId = "WST_DSP_70101";
                this.pnlEasy1.Visible = true;
                this.pnlEasy38.Visible = false;
            }
        }

        /// <summary>
        /// Status link 2 on screen 38, the same as lnk_pnl28_Status2 (back to screen 6).
        /// </summary>
        private void lnk_pnl38_Status2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc38] St2Click");
            int ret = 0;
            // DispReset asks the user to confirm going back to the Wi-Fi step; anything other than
            // OK leaves the wizard on this screen untouched.
            DialogResult dialogResult = this.DispReset(EasySetForm.State.Wifi_Set);
            if (dialogResult == DialogResult.OK)
            {
                // A reconnect is attempted only after an earlier scanner error (90 or 20 elsewhere
                // set ConnectErr); a healthy connection goes straight on to the access point list.
                if (Common.ConnectErr)
                {
                    Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                    Common.UnderExecCancel = false;
                    object obj;
                    // EndFlg is cleared under syncObject before TrdStart so the wait thread keeps
                    // running while the scanner call blocks; it is set back to true, also under
                    // the lock, before TrdWait, or TrdWait would not return.
                    Monitor.Enter(obj = NorbeBexMain.syncObject);
                    try
                    {
                        NorbeBexMain.EndFlg = false;
                    }
                    finally
                    {
                        Monitor.Exit(obj);
                    }
                    Thread thread = this.TrdStart();
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                    if (ret == 0)
                    {
                        Common.ReConExec = true;
                        Common.ConnectErr = false;
                        // When the scanner answering the reconnect has the same MAC address as the
                        // backup, it is the same device, so ReConExec is cleared again and no
                        // reconnection handling is needed.
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                    }
                    object obj2;
                    Monitor.Enter(obj2 = NorbeBexMain.syncObject);
                    try
                    {
                        NorbeBexMain.EndFlg = true;
                    }
                    finally
                    {
                        Monitor.Exit(obj2);
                    }
                    base.TrdWait(thread);
                    thread = null;
                    // CheckChangeScanner runs after every scanner exchange; a true result means it
                    // has already handled a different scanner, and this handler must stop without
                    // touching the panels.
                    if (this.CheckChangeScanner(this.pnlEasy38))
                    {
                        return;
                    }
                }
                // The profile backup is taken only on scanners that report the "PROFILE" feature
                // and only once the LAN has been set in this session (lanSetFlg).
                if (Utility.IsNewScanVersion("PROFILE") && this.lanSetFlg)
                {
                    ret = this.SetBackupProfileList();
                    if (ret != 0)
                    {
                        return;
                    }
                    if (this.CheckChangeScanner(this.pnlEasy38))
                    {
                        return;
                    }
                }
                if (!this.SetAccessPointList(1))
                {
                    return;
                }
                if (this.CheckChangeScanner(this.pnlEasy38))
                {
                    return;
                }
                // AcceptButton is nulled before being reassigned, the same pattern used for every
                // panel switch in this form.
                base.AcceptButton = null;
                base.AcceptButton = this.btn_pnl6_Next;
                base.CancelButton = this.btn_pnl6_Cancel;
                this.btn_pnl6_Next.Select();
                this.helpId = "WST_DSP_70102";
                this.pnlEasy6.Visible = true;
                this.pnlEasy38.Visible = false;
            }
        }

        /// <summary>
        /// Status link 3 on screen 38, the same as lnk_pnl28_Status3 (back to screen 9).
        /// </summary>
        private void lnk_pnl38_Status3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc38] St3Click");
            int ret = 0;
            DialogResult dialogResult = this.DispReset(EasySetForm.State.Ip_Set);
            if (dialogResult == DialogResult.OK)
            {
                Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                object obj;
                Monitor.Enter(obj = NorbeBexMain.syncObject);
                try
                {
                    NorbeBexMain.EndFlg = false;
                }
                finally
                {
                    Monitor.Exit(obj);
                }
                Thread thread = this.TrdStart();
                // Unlike the Wi-Fi link, this path always needs a scanner exchange: a reconnect
                // after an error, otherwise a fresh device-info read, so the IP panel shows
                // current values.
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
                    }
                    object obj2;
                    Monitor.Enter(obj2 = NorbeBexMain.syncObject);
                    try
                    {
                        NorbeBexMain.EndFlg = true;
                    }
                    finally
                    {
                        Monitor.Exit(obj2);
                    }
                    base.TrdWait(thread);
                    thread = null;
                    if (this.CheckChangeScanner(this.pnlEasy38))
                    {
                        return;
                    }
                }
                else
                {
                    ret = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();
                }
                // EndFlg is set again here for the else branch; in the error branch it was already
                // set and the thread already waited on, so this second wait follows a finished
                // thread.
                object obj3;
                Monitor.Enter(obj3 = NorbeBexMain.syncObject);
                try
                {
                    NorbeBexMain.EndFlg = true;
                }
                finally
                {
                    Monitor.Exit(obj3);
                }
                base.TrdWait(thread);
                thread = null;
                if (ret != 0)
                {
                    Utility.DispMessage(this, ret);
                    // Codes 90 and 20 mark the connection as broken so the next action tries a
                    // reconnect first.
                    if (ret == 90 || ret == 20)
                    {
                        Common.ConnectErr = true;
                    }
                    return;
                }
                Common.ConnectErr = false;
                if (this.CheckChangeScanner(this.pnlEasy38))
                {
                    return;
                }
                this.DispIpAddress();
                base.AcceptButton = null;
                base.AcceptButton = this.btn_pnl9_Next;
                base.CancelButton = this.btn_pnl9_Cancel;
                if (this.rdo_pnl9_Manual.Checked)
                {
                    this.rdo_pnl9_Manual.Select();
                }
                else
                {
                    this.rdo_pnl9_DHCP.Select();
                }
                this.helpId = "WST_DSP_70109";
                this.pnlEasy9.Visible = true;
                this.pnlEasy38.Visible = false;
            }
        }

        #endregion
    }
}
