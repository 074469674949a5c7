/*
 * Event handlers for the wizard page pnlEasy8, which sets the scanner's wireless security options.
 * The security combo chooses which encryption table feeds the encryption combo and which of the
 * sub-panels pnlSub1 to pnlSub4 is shown. The encryption combo and the authentication-type combos
 * then adjust the key fields, the outer-ID fields and the certificate controls. Setting a
 * DataSource or SelectedIndex inside one handler can raise another combo's change event, so these
 * handlers run in chains. The status link resets the settings and queries the scanner while a
 * helper thread from TrdStart runs, using NorbeBexMain.EndFlg under NorbeBexMain.syncObject as its
 * stop signal, and on success returns the wizard to pnlEasy1.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    public partial class EasySetForm : CommonForm
    {
        /// <summary>
        /// While false, both authentication-type handlers return at once, so combo changes made
        /// during setup don't rearrange the sub-panels. Being static, one value is shared by every
        /// EasySetForm instance.
        /// </summary>
        private static bool loadFlg = false;

        #region Event
        /// <summary>
        /// Shows the first security key as plain text while the box is checked and masks it with
        /// the system password character when unchecked; Refresh repaints the text box with the new
        /// setting.
        /// </summary>
        private void chk_pnl8_Decode_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc08] SeqKeyChk");
            if (chk_pnl8_Decode.Checked)
            {
                this.txt_pnl8_SecurityKey.UseSystemPasswordChar = false;
                this.txt_pnl8_SecurityKey.Refresh();
            }
            else
            {
                this.txt_pnl8_SecurityKey.UseSystemPasswordChar = true;
                this.txt_pnl8_SecurityKey.Refresh();
            }
        }

        /// <summary>
        /// Same masking toggle for the second security key, the one that sits on the pnlSub4 panel
        /// used for MD5 with WEP.
        /// </summary>
        private void chk_pnl8_Decode2_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc08] SeqKeyChk2");
            if (chk_pnl8_Decode2.Checked)
            {
                this.txt_pnl8_SecurityKey2.UseSystemPasswordChar = false;
                this.txt_pnl8_SecurityKey2.Refresh();
            }
            else
            {
                this.txt_pnl8_SecurityKey2.UseSystemPasswordChar = true;
                this.txt_pnl8_SecurityKey2.Refresh();
            }
        }

        /// <summary>
        /// Resets the settings after the user confirms in DispReset and then queries the scanner.
        /// Any answer other than OK leaves the page unchanged.
        /// </summary>
        private void lnk_pnl8_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc08] St1Click");
            int Ret = 0;
            DialogResult dialogRes = this.DispReset(State.Not_Set);
            if (dialogRes == DialogResult.OK)
            {
                // The wait message and the cleared cancel flag are in place before TrdStart starts
                // the helper thread.
                Common.UnderExecMsg = global::NorbeBex.Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                Thread TrdID = null;
                // EndFlg is cleared under the shared lock before the thread starts; setting it to
                // true later is what tells the thread to finish.
                lock (NorbeBexMain.syncObject)
                {
                    // ブロック内の値を別スレッドから更新されないよう
                    // 処理開始前に排他制御を行う。
                    NorbeBexMain.EndFlg = false;
                }
                TrdID = TrdStart();
                // After an earlier connection failure, the scanner's configuration file is loaded
                // again instead of reading device info. A result of 0 clears the error and
                // requests a reconnection.
                if (Common.ConnectErr == true)
                {
                    Ret = ScannerAccess.Scn_Possession_ConfigFile();
                    if (Ret == 0)
                    {
                        Common.ReConExec = true;
                        Common.ConnectErr = false;
                        // If the MAC address is the same as its backup copy, the reconnection
                        // request is withdrawn again. For example, an equal MacAddr and MacAddrBk
                        // leave ReConExec false and ConnectErr false.
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            Common.ReConExec = false;
                        }
                    }
                    // This branch stops and waits for the helper thread itself, so
                    // CheckChangeScanner runs only after that wait. Execution then reaches the
                    // shared stop-and-wait after the branch.
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = true;
                    }
                    TrdWait(TrdID);
                    TrdID = null;

                    if (CheckChangeScanner(pnlEasy8))
                    {
                        return;
                    }
                }
                else
                {
                    // With a working connection, only the device info is read; SetReconnection is
                    // called whatever the result.
                    Ret = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();
                }
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(TrdID);
                TrdID = null;

                // Any nonzero result is shown to the user and the page stays on pnlEasy8. Codes 90
                // and 20 also set ConnectErr, so the next click takes the configuration-file path.
                // For example, Ret = 20 shows its message, sets ConnectErr and returns.
                if (Ret != 0)
                {
                    Utility.DispMessage(this, Ret);
                    if ((Ret == 90) ||
                        (Ret == 20))
                    {
                        Common.ConnectErr = true;
                    }
                    return;
                }
                else
                {
                    // A result of 0 clears any earlier connection error.
                    Common.ConnectErr = false;
                }

                // A true result from CheckChangeScanner ends the handler here, before any panel
                // switch.
                if (CheckChangeScanner(pnlEasy8))
                {
                    return;
                }

                // Resets the wizard items and moves to the first page. Enter and Esc are rebound
                // to that page's Next and Cancel buttons, and its help ID is set.
                DispItemInit();
                this.AcceptButton = null;
                this.AcceptButton = btn_pnl1_Next;
                this.CancelButton = btn_pnl1_Cancel;
                btn_pnl1_Next.Select();
                helpId = "WST_DSP_70101";
                this.pnlEasy1.Visible = true;
                this.pnlEasy8.Visible = false;
            }
        }

        /// <summary>
        /// Rebinds the encryption combo to the table that fits the chosen security mode and shows
        /// the matching sub-panel. The new encryption selection can raise
        /// cmb_pnl8_Encryption_SelectedValueChanged, which adjusts the key controls again.
        /// </summary>
        private void cmb_pnl8_Security_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_pnl8_Security.SelectedValue.Equals(OPEN))       // セキュリティがオープン
            {
                // Open security preselects the second entry of EncTable1. The key fields are
                // enabled only when that entry equals WEP.
                cmb_pnl8_Encryption.DataSource = EncTable1;
                cmb_pnl8_Encryption.SelectedIndex = 1;
                if (cmb_pnl8_Encryption.SelectedValue.Equals(WEP))  // 暗号化WEP
                {
                    // セキュリティキー入力可
                    this.lbl_pnl8_SecurityKeyTitle.Enabled = true;
                    this.txt_pnl8_SecurityKey.Enabled = true;
                    this.chk_pnl8_Decode.Enabled = true;
                }
                else
                {
                    // セキュリティキー入力不可
                    this.lbl_pnl8_SecurityKeyTitle.Enabled = false;
                    this.txt_pnl8_SecurityKey.Enabled = false;
                    this.chk_pnl8_Decode.Enabled = false;
                }

                pnlSub1.Visible = true;
                pnlSub2.Visible = false;
                pnlSub3.Visible = false;
                pnlSub4.Visible = false;
            }
            else if (cmb_pnl8_Security.SelectedValue.Equals(SHARED))   // セキュリティが共通鍵
            {
                // Shared-key security binds EncTable2 without choosing an index and always enables
                // the key fields.
                cmb_pnl8_Encryption.DataSource = EncTable2;
                // セキュリティキー入力可
                this.lbl_pnl8_SecurityKeyTitle.Enabled = true;
                this.txt_pnl8_SecurityKey.Enabled = true;
                this.chk_pnl8_Decode.Enabled = true;

                pnlSub1.Visible = true;
                pnlSub2.Visible = false;
                pnlSub3.Visible = false;
                pnlSub4.Visible = false;
            }
            else if (cmb_pnl8_Security.SelectedValue.Equals(WPA) ||
                     cmb_pnl8_Security.SelectedValue.Equals(WPA2) ||
                     cmb_pnl8_Security.SelectedValue.Equals(MIX))    // 認証方式がWPA-パーソナル or WPA2-パーソナル or WPA/WPA2混在 の場合
            {
                // WPA, WPA2 and mixed personal modes get their own tables (4, 6 and 5) only when
                // IsNewScanVersion("8021X") is true. Otherwise all three modes share EncTable3.
                // The first entry is then selected.
                if (Utility.IsNewScanVersion("8021X"))
                {
                    if (cmb_pnl8_Security.SelectedValue.Equals(WPA))
                    {
                        cmb_pnl8_Encryption.DataSource = EncTable4;
                    }
                    else if (cmb_pnl8_Security.SelectedValue.Equals(WPA2))
                    {
                        cmb_pnl8_Encryption.DataSource = EncTable6;
                    }
                    else
                    {
                        cmb_pnl8_Encryption.DataSource = EncTable5;
                    }
                }
                else
                {
                    cmb_pnl8_Encryption.DataSource = EncTable3;
                }
                cmb_pnl8_Encryption.SelectedIndex = 0;
                // セキュリティキー入力可
                this.lbl_pnl8_SecurityKeyTitle.Enabled = true;
                this.txt_pnl8_SecurityKey.Enabled = true;
                this.chk_pnl8_Decode.Enabled = true;

                pnlSub1.Visible = true;
                pnlSub2.Visible = false;
                pnlSub3.Visible = false;
                pnlSub4.Visible = false;
            }
            else if (cmb_pnl8_Security.SelectedValue.Equals(WPAE) ||
                     cmb_pnl8_Security.SelectedValue.Equals(WPA2E) ||
                     cmb_pnl8_Security.SelectedValue.Equals(MIXE))    //認証方式がWPA-エンタープライズ or WPA2-エンタープライズ or WPA/WPA2混在 の場合
            {

                // Enterprise modes use the same per-mode tables without the version check. All
                // three authentication combos are bound to AuthTable2, and the first
                // authentication type decides the panel: TLS shows pnlSub3, anything else shows
                // pnlSub2.
                if (cmb_pnl8_Security.SelectedValue.Equals(WPAE))
                {
                    cmb_pnl8_Encryption.DataSource = EncTable4;
                }
                else if (cmb_pnl8_Security.SelectedValue.Equals(WPA2E))
                {
                    cmb_pnl8_Encryption.DataSource = EncTable6;
                }
                else
                {
                    cmb_pnl8_Encryption.DataSource = EncTable5;
                }
                cmb_pnl8_Encryption.SelectedIndex = 0;

                cmb_pnl8_AuthType1.DataSource = AuthTable2;
                cmb_pnl8_AuthType2.DataSource = AuthTable2;
                cmb_pnl8_AuthType3.DataSource = AuthTable2;
                cmb_pnl8_AuthType1.SelectedIndex = 0;
                if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS))
                {
                    pnlSub1.Visible = false;
                    pnlSub2.Visible = false;
                    pnlSub3.Visible = true;
                    pnlSub4.Visible = false;
                }
                else
                {
                    pnlSub1.Visible = false;
                    pnlSub2.Visible = true;
                    pnlSub3.Visible = false;
                    pnlSub4.Visible = false;
                    // 証明書をケースによって表示、非表示の切り替え
                    if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP))
                    {
                        this.chk_pnl8_SvCert1.Visible = false;
                        this.btn_pnl8_Cert1.Visible = false;
                    }
                    else
                    {
                        this.chk_pnl8_SvCert1.Visible = true;
                        this.btn_pnl8_Cert1.Visible = true;
                    }
                }
            }
            else if (cmb_pnl8_Security.SelectedValue.Equals(X8021))    // セキュリティが802.1x ダイナミックの場合
            {
                // 802.1X dynamic preselects the first entry of EncTable1. Its authentication table
                // depends on whether that entry is WEP.
                cmb_pnl8_Encryption.DataSource = EncTable1;
                cmb_pnl8_Encryption.SelectedIndex = 0;

                if (cmb_pnl8_Encryption.SelectedValue.Equals(WEP)) // 動的WEPダイナミックの場合
                {
                    cmb_pnl8_AuthType1.DataSource = AuthTable3;
                    cmb_pnl8_AuthType2.DataSource = AuthTable3;
                    cmb_pnl8_AuthType3.DataSource = AuthTable3;
                    cmb_pnl8_AuthType1.SelectedIndex = 0;

                    // For dynamic WEP, TLS shows the outer-ID field and pnlSub3, MD5 shows
                    // pnlSub4, and any other type shows pnlSub2 with the certificate controls.
                    if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS))
                    {
                        lbl_pnl8_ExtIdTitle.Visible = true;
                        txt_pnl8_ExtId.Visible = true;
                        pnlSub1.Visible = false;
                        pnlSub2.Visible = false;
                        pnlSub3.Visible = true;
                        pnlSub4.Visible = false;
                    }
                    else if (cmb_pnl8_AuthType1.SelectedValue.Equals(MD5))
                    {
                        pnlSub1.Visible = false;
                        pnlSub2.Visible = false;
                        pnlSub3.Visible = false;
                        pnlSub4.Visible = true;
                    }
                    else
                    {
                        pnlSub1.Visible = false;
                        pnlSub2.Visible = true;
                        pnlSub3.Visible = false;
                        pnlSub4.Visible = false;
                        // 証明書をケースによって表示、非表示の切り替え
                        if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP))
                        {
                            this.chk_pnl8_SvCert1.Visible = false;
                            this.btn_pnl8_Cert1.Visible = false;
                        }
                        else
                        {
                            this.chk_pnl8_SvCert1.Visible = true;
                            this.btn_pnl8_Cert1.Visible = true;
                        }
                    }
                }
                else    // 動的WEPでない場合
                {
                    // Without WEP, AuthTable1 is bound and the outer-ID field is hidden. This
                    // branch leaves the sub-panel visibility as it was.
                    cmb_pnl8_AuthType1.DataSource = AuthTable1;
                    cmb_pnl8_AuthType2.DataSource = AuthTable1;
                    cmb_pnl8_AuthType3.DataSource = AuthTable1;
                    cmb_pnl8_AuthType1.SelectedIndex = 0;
                    this.lbl_pnl8_ExtIdTitle.Visible = false;
                    this.txt_pnl8_ExtId.Visible = false;
                }
            }
        }

        /// <summary>
        /// Re-runs the key and panel layout whenever the encryption value changes, including
        /// changes made by the security handler. NONE is matched by string comparison of the
        /// selected value.
        /// </summary>
        private void cmb_pnl8_Encryption_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmb_pnl8_Encryption.SelectedValue.ToString() == NONE)   // 暗号化無しの場合
            {
                // Open security with no encryption disables the first key and shows pnlSub1.
                if (cmb_pnl8_Security.SelectedValue.Equals(OPEN))
                {
                    lbl_pnl8_SecurityKeyTitle.Enabled = false;
                    txt_pnl8_SecurityKey.Enabled = false;
                    chk_pnl8_Decode.Enabled = false;

                    pnlSub1.Visible = true;
                    pnlSub2.Visible = false;
                    pnlSub3.Visible = false;
                    pnlSub4.Visible = false;
                }
                else if (cmb_pnl8_Security.SelectedValue.Equals(X8021))
                {
                    // 802.1X with no encryption rebinds AuthTable1, shows pnlSub4 and disables
                    // that panel's second key.
                    cmb_pnl8_AuthType1.DataSource = AuthTable1;
                    cmb_pnl8_AuthType2.DataSource = AuthTable1;
                    cmb_pnl8_AuthType3.DataSource = AuthTable1;
                    cmb_pnl8_AuthType1.SelectedIndex = 0;

                    pnlSub1.Visible = false;
                    pnlSub2.Visible = false;
                    pnlSub3.Visible = false;
                    pnlSub4.Visible = true;
                    lbl_pnl8_SecurityKey2Title.Enabled = false;
                    txt_pnl8_SecurityKey2.Enabled = false;
                    chk_pnl8_Decode2.Enabled = false;
                }
                else
                {
                    // Any other security mode with no encryption only disables the first key
                    // fields and keeps the current sub-panel.
                    lbl_pnl8_SecurityKeyTitle.Enabled = false;
                    txt_pnl8_SecurityKey.Enabled = false;
                    chk_pnl8_Decode.Enabled = false;
                }
            }
            else
            {
                // Open security with an encryption value enables the first key and shows pnlSub1.
                if (cmb_pnl8_Security.SelectedValue.Equals(OPEN)) //オープン
                {
                    lbl_pnl8_SecurityKeyTitle.Enabled = true;
                    txt_pnl8_SecurityKey.Enabled = true;
                    chk_pnl8_Decode.Enabled = true;

                    pnlSub1.Visible = true;
                    pnlSub2.Visible = false;
                    pnlSub3.Visible = false;
                    pnlSub4.Visible = false;
                }
                else if (cmb_pnl8_Security.SelectedValue.Equals(X8021)) //動的WEP
                {
                    // For 802.1X with encryption (dynamic WEP), AuthTable3 is rebound and the
                    // first authentication type chooses pnlSub3, pnlSub4 or pnlSub2, the same
                    // layout as in the security handler.
                    cmb_pnl8_AuthType1.DataSource = AuthTable3;
                    cmb_pnl8_AuthType2.DataSource = AuthTable3;
                    cmb_pnl8_AuthType3.DataSource = AuthTable3;
                    cmb_pnl8_AuthType1.SelectedIndex = 0;

                    if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS))
                    {
                        lbl_pnl8_ExtIdTitle.Visible = true;
                        txt_pnl8_ExtId.Visible = true;
                        pnlSub1.Visible = false;
                        pnlSub2.Visible = false;
                        pnlSub3.Visible = true;
                        pnlSub4.Visible = false;
                    }
                    else if (cmb_pnl8_AuthType1.SelectedValue.Equals(MD5))
                    {
                        pnlSub1.Visible = false;
                        pnlSub2.Visible = false;
                        pnlSub3.Visible = false;
                        pnlSub4.Visible = true;
                    }
                    else
                    {
                        pnlSub1.Visible = false;
                        pnlSub2.Visible = true;
                        pnlSub3.Visible = false;
                        pnlSub4.Visible = false;

                        if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP))
                        {
                            this.chk_pnl8_SvCert1.Visible = false;
                            this.btn_pnl8_Cert1.Visible = false;
                        }
                        else
                        {
                            this.chk_pnl8_SvCert1.Visible = true;
                            this.btn_pnl8_Cert1.Visible = true;
                        }
                    }
                }
                else
                {
                    // セキュリティキー入力可
                    this.lbl_pnl8_SecurityKeyTitle.Enabled = true;
                    this.txt_pnl8_SecurityKey.Enabled = true;
                    this.chk_pnl8_Decode.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Adjusts panels and fields for the first authentication type once loadFlg is set. Values
        /// not covered by any branch leave the layout unchanged.
        /// </summary>
        private void cmb_pnl8_AuthType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loadFlg)
            {
                return;
            }
            if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS))
            {
                // The Count check keeps the copied index inside the second combo's list, because a
                // SelectedIndex past the last item throws ArgumentOutOfRangeException. For
                // example, index 2 is copied only when AuthType2 holds at least 3 items.
                if (cmb_pnl8_AuthType2.Items.Count > cmb_pnl8_AuthType1.SelectedIndex)
                {
                    cmb_pnl8_AuthType2.SelectedIndex = cmb_pnl8_AuthType1.SelectedIndex;
                }
                pnlSub1.Visible = false;
                pnlSub2.Visible = false;
                pnlSub3.Visible = true;
                pnlSub4.Visible = false;
            }
            else if (cmb_pnl8_AuthType1.SelectedValue.Equals(MD5))
            {
                // MD5 with WEP copies the index to the third combo and shows pnlSub4 with the
                // second key enabled. MD5 with any other encryption only hides the outer-ID field.
                if (cmb_pnl8_Encryption.SelectedValue.Equals(WEP))
                {
                    if (cmb_pnl8_AuthType3.Items.Count > cmb_pnl8_AuthType1.SelectedIndex)
                    {
                        cmb_pnl8_AuthType3.SelectedIndex = cmb_pnl8_AuthType1.SelectedIndex;
                    }
                    pnlSub1.Visible = false;
                    pnlSub2.Visible = false;
                    pnlSub3.Visible = false;
                    pnlSub4.Visible = true;

                    lbl_pnl8_SecurityKey2Title.Enabled = true;
                    txt_pnl8_SecurityKey2.Enabled = true;
                    chk_pnl8_Decode2.Enabled = true;
                }
                else
                {
                    lbl_pnl8_ExtIdTitle.Visible = false;
                    txt_pnl8_ExtId.Visible = false;
                }
            }
            else if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP))
            {
                // LEAP hides both the outer-ID field and the server-certificate controls.
                this.lbl_pnl8_ExtIdTitle.Visible = false;
                this.txt_pnl8_ExtId.Visible = false;
                this.chk_pnl8_SvCert1.Visible = false;
                this.btn_pnl8_Cert1.Visible = false;
            }
            else if (cmb_pnl8_AuthType1.SelectedValue.Equals(PEAP) ||
                     cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSPAP) ||
                     cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSCHAP) ||
                     cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSMSCHAP) ||
                     cmb_pnl8_AuthType1.SelectedValue.Equals(FAST))
            {
                // PEAP, the three TTLS variants and FAST show the outer-ID field but leave the
                // certificate controls as they are.
                this.lbl_pnl8_ExtIdTitle.Visible = true;
                this.txt_pnl8_ExtId.Visible = true;
            }
        }

        /// <summary>
        /// Copies a non-TLS choice back to the first combo and lays out pnlSub4 or pnlSub2. A TLS
        /// choice changes nothing here.
        /// </summary>
        private void cmb_pnl8_AuthType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loadFlg)
            {
                return;
            }
            if (!cmb_pnl8_AuthType2.SelectedValue.Equals(TLS))
            {
                // Setting the first combo's index can raise its own handler, which reapplies the
                // outer-ID and certificate visibility for that type.
                if (cmb_pnl8_AuthType1.Items.Count > cmb_pnl8_AuthType2.SelectedIndex)
                {
                    cmb_pnl8_AuthType1.SelectedIndex = cmb_pnl8_AuthType2.SelectedIndex;
                }
                // MD5 shows pnlSub4 only together with WEP encryption. MD5 without WEP falls
                // through to pnlSub2 like the other types.
                if ((cmb_pnl8_AuthType2.SelectedValue.Equals(MD5)) &&
                    (cmb_pnl8_Encryption.SelectedValue.Equals(WEP)))
                {
                    pnlSub1.Visible = false;
                    pnlSub2.Visible = false;
                    pnlSub3.Visible = false;
                    pnlSub4.Visible = true;
                }
                else
                {
                    pnlSub1.Visible = false;
                    pnlSub2.Visible = true;
                    pnlSub3.Visible = false;
                    pnlSub4.Visible = false;
                    if (cmb_pnl8_AuthType2.SelectedValue.Equals(LEAP))
                    {
                        this.chk_pnl8_SvCert1.Visible = false;
                        this.btn_pnl8_Cert1.Visible = false;
                    }
                    else
                    {
                        this.chk_pnl8_SvCert1.Visible = true;
                        this.btn_pnl8_Cert1.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the client-certificate list after fetching the scanner's certificates. The using
        /// block disposes the dialog on every path, including the early return.
        /// </summary>
        private void btn_pnl8_Regist_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc08] Client Certificate");

            int Ret = 0;
            using (CertificateListForm certListForm = new CertificateListForm(0))
            {
                // The certificate list is fetched before the dialog is shown. If the scanner was
                // switched in the meantime, the handler leaves without showing the dialog.
                Ret = GetCertificationList();
                if (CheckChangeScanner(pnlEasy8))
                {
                    return;
                }
                if (Ret == 0)
                {
                    // Preselects the current certificate name in the dialog when the combo has a
                    // value. After the modal dialog closes, cmb_pnl8_Cert is refilled from
                    // Common.CertClt.
                    if (cmb_pnl8_Cert.SelectedValue != null)
                    {
                        certListForm.certName = cmb_pnl8_Cert.SelectedValue.ToString();
                    }
                    certListForm.ShowDialog(this);
                    GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
                }
            }
            // CheckChangeScanner runs once more after the dialog closes; its result isn't needed
            // because the handler ends here anyway.
            CheckChangeScanner(pnlEasy8);
        }

        /// <summary>
        /// Same fetch, dialog and refill sequence as the client-certificate button, but
        /// CertificateListForm is constructed with 1.
        /// </summary>
        private void btn_pnl8_Cert1_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc08] CA Certificate1");
            int Ret = 0;
            using (CertificateListForm certListForm = new CertificateListForm(1))
            {
                Ret = GetCertificationList();
                if (CheckChangeScanner(pnlEasy8))
                {
                    return;
                }
                if (Ret == 0)
                {
                    if (cmb_pnl8_Cert.SelectedValue != null)
                    {
                        certListForm.certName = cmb_pnl8_Cert.SelectedValue.ToString();
                    }
                    certListForm.ShowDialog(this);
                    GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
                }
            }
            CheckChangeScanner(pnlEasy8);
        }

        /// <summary>
        /// Same sequence as the first CA-certificate button, with the same constructor argument.
        /// </summary>
        private void btn_pnl8_Cert2_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc08] CA Certificate2");
            int Ret = 0;
            using (CertificateListForm certListForm = new CertificateListForm(1))
            {
                Ret = GetCertificationList();
                if (CheckChangeScanner(pnlEasy8))
                {
                    return;
                }
                if (Ret == 0)
                {
                    if (cmb_pnl8_Cert.SelectedValue != null)
                    {
                        certListForm.certName = cmb_pnl8_Cert.SelectedValue.ToString();
                    }
                    certListForm.ShowDialog(this);
                    GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
                }
            }
            CheckChangeScanner(pnlEasy8);
        }

        /// <summary>
        /// Keeps the two server-certificate check boxes in step. CheckedChanged fires only when the
        /// value actually changes, so the echo stops after one round. For example, checking SvCert1
        /// sets SvCert2 to true; its handler then sets SvCert1 to true, which is already true, so
        /// no further event is raised.
        /// </summary>
        private void chk_pnl8_SvCert1_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_pnl8_SvCert1.Checked)
            {
                chk_pnl8_SvCert2.Checked = true;
            }
            else
            {
                chk_pnl8_SvCert2.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of the handler above, copying SvCert2's state into SvCert1.
        /// </summary>
        private void chk_pnl8_SvCert2_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_pnl8_SvCert2.Checked)
            {
                chk_pnl8_SvCert1.Checked = true;
            }
            else
            {
                chk_pnl8_SvCert1.Checked = false;
            }
        }
        #endregion
    }
}
