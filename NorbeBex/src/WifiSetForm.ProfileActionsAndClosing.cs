/*
 * Loads a selected profile row from grdProfile into the wireless-settings panel (08) and the IP
 * panel (09). It also runs the profile-list actions (diagnose, show detail, delete), switches
 * wizard panels, and reacts to scanner reconnection codes. A worker thread sends the profile list
 * to the scanner and, over USB, polls the connection state. The form-closing logic decides whether
 * a close becomes a panel change, a confirmation, or a final reflect. The methods share form
 * state: updateFlg marks unsent list changes, and CursolNo, ProfileNo and ConnPfNo track rows.
 * bfPanel6, cancelBtn and wmClose steer closing. NorbeBexMain.EndFlg and CancelFlg are read and
 * written only under NorbeBexMain.syncObject. The reflect worker must be started with
 * TrdReflectStart and joined with TrdReflectWait before reflectRet and reflectCancel are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using NorbeBex.Properties;
namespace NorbeBex
{
    /// <summary>
    /// プロファイル関連設定画面
    /// </summary>
    public partial class WifiSetForm : CommonForm
    {
        /// <summary>
        /// プロファイル詳細表示
        /// </summary>
        /// <param name="index"></param>
        private void DispWifiSet(int index)
        {
            //
            // 情報取得
            //

            String secType = String.Empty;
            String encType = String.Empty;

            // authType, inAuthType and authChk stay empty unless the profile uses an enterprise or
            // 802.1X security type. For personal or WEP profiles the later TLS test is therefore
            // false, and the user and password fields are still filled from the row.
            String authType = String.Empty;
            String inAuthType = String.Empty;
            String authChk = String.Empty;

            // 処理中メッセージ
            Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;

            // 読込
            lock (NorbeBexMain.syncObject)
            {
                // EndFlg is cleared under syncObject before TrdStart and set true under the same
                // lock only after every field is filled, just before TrdWait. Keep the clear
                // before the start and the set before the wait, in that order.
                NorbeBexMain.EndFlg = false;
            }
            Thread trd = TrdStart();

            // 各パネルの入力欄初期化
            InitInputData2();
            // upd_Pwd is reset because the password boxes are about to hold either the dmy_Pwd
            // placeholder or nothing, not a value the user typed.
            upd_Pwd = false;

            // クライアント証明書の一覧を取得
            GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);

            //選択行のプロファイル情報を取得
            //Formを別のスレッドから操作できてしまうため、ｺﾋﾟｰを作成し作業する
            DataGridViewRow[] tmpRow = new DataGridViewRow[grdProfile.Rows.Count];
            grdProfile.Rows.CopyTo(tmpRow, 0);
            // index must be a valid row index of grdProfile; an out-of-range value throws at this
            // array access.
            DataGridViewRow dr = tmpRow[index];

            // SSID
            txt_pnl8_SSID.Text = dr.Cells["Pf_Ssid"].Value.ToString();
            // An existing profile's SSID is shown read-only, without border or tab stop.
            // ToScreen08 tests ReadOnly to know it must make the field editable again and reset
            // the inputs.
            txt_pnl8_SSID.ReadOnly = true;
            txt_pnl8_SSID.BorderStyle = BorderStyle.None;
            txt_pnl8_SSID.TabStop = false;

            // 認証方式、暗号化方式
            secType = dr.Cells["Pf_SecType"].Value.ToString();  // 認証方式
            encType = dr.Cells["Pf_EncType"].Value.ToString();  // 暗号化方式
            // Stored values are mapped onto the combo choices. OPEN shows both values unchanged.
            // SHARED sets only security, leaving the encryption combo at its previous selection.
            // WPA with TKIP shows as MIX with AUTO. WPA2 with AES stays WPA2/AES, and WPA2 with
            // anything else shows as MIX with AUTO.
            if (secType.Equals(OPEN))
            {
                cmb_pnl8_Security.SelectedValue = secType;
                cmb_pnl8_Encryption.SelectedValue = encType;
            }
            else if (secType.Equals(SHARED))
            {
                cmb_pnl8_Security.SelectedValue = secType;
            }
            else if (secType.Equals(WPA))
            {
                cmb_pnl8_Security.SelectedValue = MIX;
                // WPA/WPA2 mixed + TKIPの場合はTKIP(WPA/WPA2)、AESの場合はAES
                if (encType.Equals(TKIP))
                {
                    cmb_pnl8_Encryption.SelectedValue = AUTO;
                }
                else
                {
                    cmb_pnl8_Encryption.SelectedValue = encType;
                }
            }
            else if (secType.Equals(WPA2))
            {
                // WPA2の場合はAESのみ
                // + AESの場合はWPA2
                // WPA/WPA2 mixed + TKIPの場合はTKIP(WPA/WPA2)
                if (encType.Equals(AES))
                {
                    cmb_pnl8_Security.SelectedValue = secType;
                    cmb_pnl8_Encryption.SelectedValue = encType;
                }
                else
                {
                    cmb_pnl8_Security.SelectedValue = MIX;
                    cmb_pnl8_Encryption.SelectedValue = AUTO;
                }
            }
            else if (secType.Equals(MIX))
            {
                cmb_pnl8_Security.SelectedValue = secType;
                // WPA/WPA2 mixed + TKIPの場合はTKIP(WPA/WPA2)、AESの場合はAES
                if (encType.Equals(TKIP))
                {
                    cmb_pnl8_Encryption.SelectedValue = AUTO;
                }
                else
                {
                    cmb_pnl8_Encryption.SelectedValue = encType;
                }
            }
            else if (secType.Equals(WPAE) || (secType.Equals(WPA2E) || (secType.Equals(MIXE) || (secType.Equals(X8021)))))
            {
                // The enterprise types follow the same mapping as the personal ones, with MIXE in
                // place of MIX; X8021 keeps both stored values. Only this branch reads the
                // authentication cells.
                if (secType.Equals(WPAE))
                {
                    cmb_pnl8_Security.SelectedValue = MIXE;
                    // WPA/WPA2 mixed + TKIPの場合はTKIP(WPA/WPA2)、AESの場合はAES
                    if (encType.Equals(TKIP))
                    {
                        cmb_pnl8_Encryption.SelectedValue = AUTO;
                    }
                    else
                    {
                        cmb_pnl8_Encryption.SelectedValue = encType;
                    }
                }
                else if (secType.Equals(WPA2E))
                {
                    // WPA2の場合はAESのみ
                    // + AESの場合はWPA2
                    // WPA/WPA2 mixed + TKIPの場合はTKIP(WPA/WPA2)
                    if (encType.Equals(AES))
                    {
                        cmb_pnl8_Security.SelectedValue = secType;
                        cmb_pnl8_Encryption.SelectedValue = encType;
                    }
                    else
                    {
                        cmb_pnl8_Security.SelectedValue = MIXE;
                        cmb_pnl8_Encryption.SelectedValue = AUTO;
                    }
                }
                else if (secType.Equals(MIXE))
                {
                    cmb_pnl8_Security.SelectedValue = secType;
                    // WPA/WPA2 mixed + TKIPの場合はTKIP(WPA/WPA2)、AESの場合はAES
                    if (encType.Equals(TKIP))
                    {
                        cmb_pnl8_Encryption.SelectedValue = AUTO;
                    }
                    else
                    {
                        cmb_pnl8_Encryption.SelectedValue = encType;
                    }
                }
                else if (secType.Equals(X8021))
                {
                    cmb_pnl8_Security.SelectedValue = secType;
                    cmb_pnl8_Encryption.SelectedValue = encType;
                }

                authType = dr.Cells["Pf_AuthType"].Value.ToString();
                inAuthType = dr.Cells["Pf_InAuthType"].Value.ToString();
                authChk = dr.Cells["Pf_AuthChk"].Value.ToString();

                // 認証方式
                if (authType.Equals(PEAP) || authType.Equals(FAST))
                {
                    // PEAP or FASTの場合
                    cmb_pnl8_AuthType1.SelectedValue = authType;
                    // authChk "0" ticks the server certificate check box; any other value,
                    // including empty, leaves it clear.
                    if (authChk.Equals("0"))
                    {
                        chk_pnl8_SvCert1.Checked = true;
                    }
                    else
                    {
                        chk_pnl8_SvCert1.Checked = false;
                    }
                }
                else if (authType.Equals(TLS))
                {
                    // TLSの場合
                    cmb_pnl8_AuthType1.SelectedValue = authType;
                    // The stored client certificate file is converted by ConvClientCertFileToName
                    // before being matched against the certificate list loaded earlier in this
                    // method.
                    cmb_pnl8_Cert.SelectedValue = ConvClientCertFileToName(dr.Cells["Pf_ClCert"].Value.ToString());
                    if (authChk.Equals("0"))
                    {
                        chk_pnl8_SvCert2.Checked = true;
                    }
                    else
                    {
                        chk_pnl8_SvCert2.Checked = false;
                    }
                }
                else if (authType.Equals(LEAP))
                {
                    // LEAPの場合
                    cmb_pnl8_AuthType1.SelectedValue = authType;
                }
                else if (authType.Equals(TTLS))
                {
                    // TTLSの場合
                    if (inAuthType.Equals(PAP))
                    {
                        // TTLS is shown as one combined choice per inner method. An inner type
                        // other than PAP, CHAP or MSCHAP leaves the auth combo at its previous
                        // value, though the certificate check box is still set.
                        cmb_pnl8_AuthType1.SelectedValue = TTLSPAP;
                    }
                    else if (inAuthType.Equals(CHAP))
                    {
                        cmb_pnl8_AuthType1.SelectedValue = TTLSCHAP;
                    }
                    else if (inAuthType.Equals(MSCHAP))
                    {
                        cmb_pnl8_AuthType1.SelectedValue = TTLSMSCHAP;
                    }
                    if (authChk.Equals("0"))
                    {
                        chk_pnl8_SvCert1.Checked = true;
                    }
                    else
                    {
                        chk_pnl8_SvCert1.Checked = false;
                    }
                }
                else if (authType.Equals(MD5))
                {
                    // MD5の場合
                    cmb_pnl8_AuthType1.SelectedValue = authType;
                }
            }
            //各パスワード
            txt_pnl8_SecurityKey.Text = dr.Cells["Pf_SecKey"].Value.ToString();
            // The same key fills both the WEP/MIX box and the EAP-FAST/EAP-TLS box, so both input
            // sets hold it.
            txt_pnl8_SecurityKey2.Text = dr.Cells["Pf_SecKey"].Value.ToString();

            //証明書方式以外の場合
            if (!authType.Equals(TLS))
            {
                txt_pnl8_User.Text = dr.Cells["Pf_UsrId"].Value.ToString();
                txt_pnl8_User2.Text = dr.Cells["Pf_UsrId"].Value.ToString();

                // The real stored password goes to bk_Pwd, and the boxes show only the dmy_Pwd
                // placeholder. An empty stored password leaves the boxes as InitInputData2 cleared
                // them.
                bk_Pwd = dr.Cells["Pf_Pwd"].Value.ToString();
                if (bk_Pwd != string.Empty)
                {
                    txt_pnl8_Password.Text = dmy_Pwd;
                    txt_pnl8_Password2.Text = dmy_Pwd;
                }
            }
            //共通部分
            txt_pnl8_ExtId.Text = dr.Cells["Pf_ExId"].Value.ToString();
            txt_pnl8_ExtId2.Text = dr.Cells["Pf_ExId"].Value.ToString();

            // 読込
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(trd);
            trd = null;
        }
        /// <summary>
        /// 詳細表示
        /// </summary>
        /// <param name="index"></param>
        private void DispIpAddress(int index)
        {
            //Formを別のスレッドから操作できてしまうため、ｺﾋﾟｰを作成し作業する
            DataGridViewRow[] tmpRow = new DataGridViewRow[grdProfile.Rows.Count];
            grdProfile.Rows.CopyTo(tmpRow, 0);
            // Same row lookup as DispWifiSet; index must be a valid row of grdProfile.
            DataGridViewRow dr = tmpRow[index];

            // IPアドレス種別
            if (dr.Cells["Pf_IpType"].Value.ToString() == "1")
            {
                // Pf_IpType "1" selects DHCP: the address, subnet and gateway groups are disabled
                // and all twelve octet boxes show 0. Any other value selects manual entry.
                rdo_pnl9_DHCP.Checked = true;

                lbl_pnl9_IPTitle.Enabled = false;
                pnl_pnl9_IP.Enabled = false;
                lbl_pnl9_SubnetTitle.Enabled = false;
                pnl_pnl9_SN.Enabled = false;
                lbl_pnl9_GWTitle.Enabled = false;
                pnl_pnl9_GW.Enabled = false;

                txt_pnl9_IP1.Text = "0";
                txt_pnl9_IP2.Text = "0";
                txt_pnl9_IP3.Text = "0";
                txt_pnl9_IP4.Text = "0";

                txt_pnl9_SN1.Text = "0";
                txt_pnl9_SN2.Text = "0";
                txt_pnl9_SN3.Text = "0";
                txt_pnl9_SN4.Text = "0";

                txt_pnl9_GW1.Text = "0";
                txt_pnl9_GW2.Text = "0";
                txt_pnl9_GW3.Text = "0";
                txt_pnl9_GW4.Text = "0";
            }
            else
            {
                rdo_pnl9_Manual.Checked = true;

                lbl_pnl9_IPTitle.Enabled = true;
                pnl_pnl9_IP.Enabled = true;
                lbl_pnl9_SubnetTitle.Enabled = true;
                pnl_pnl9_SN.Enabled = true;
                lbl_pnl9_GWTitle.Enabled = true;
                pnl_pnl9_GW.Enabled = true;
                // splitString must yield at least four parts for each of the address, subnet and
                // gateway strings, or the indexing below throws.
                string[] txtIpAddr = splitString(dr.Cells["Pf_IpAddr"].Value.ToString());
                txt_pnl9_IP1.Text = txtIpAddr[0];
                txt_pnl9_IP2.Text = txtIpAddr[1];
                txt_pnl9_IP3.Text = txtIpAddr[2];
                txt_pnl9_IP4.Text = txtIpAddr[3];

                string[] txtSubNm = splitString(dr.Cells["Pf_SubNm"].Value.ToString());
                txt_pnl9_SN1.Text = txtSubNm[0];
                txt_pnl9_SN2.Text = txtSubNm[1];
                txt_pnl9_SN3.Text = txtSubNm[2];
                txt_pnl9_SN4.Text = txtSubNm[3];

                string[] txtDefGw = splitString(dr.Cells["Pf_DefGw"].Value.ToString());
                txt_pnl9_GW1.Text = txtDefGw[0];
                txt_pnl9_GW2.Text = txtDefGw[1];
                txt_pnl9_GW3.Text = txtDefGw[2];
                txt_pnl9_GW4.Text = txtDefGw[3];
            }

            // 変更前の値保存
            bk_IpType = int.Parse(dr.Cells["Pf_IpType"].Value.ToString());
            bk_IpAddr = dr.Cells["Pf_IpAddr"].Value.ToString();
            bk_SubNm = dr.Cells["Pf_SubNm"].Value.ToString();
            bk_DefGw = dr.Cells["Pf_DefGw"].Value.ToString();
        }


       

        #region "プロファイル画面 Sc10"
        /// <summary>
        /// プロファイル診断
        /// </summary>
        private void DiagnosisProfile()
        {
            // The number passed to WifiDiagnosis_Profile is the Pf_No cell of the current row, not
            // the row index.
            int pfNo = int.Parse(grdProfile.CurrentRow.Cells["Pf_No"].Value.ToString());
            Utility.writeTraceLog("WifiSetForm", "[Sc10] Diagnosis ProfileNo=" + pfNo);

            // In LAN link mode the check is refused with a warning and no state changes.
            if (Common.LinkType == (int)Common.LinkMode.Lan)
            {
                //Ad-hocモード 接続確認不可
                Utility.DispMessage(SystemIcons.Warning, Resources.IDS_MSG_C0143, MessageForm.BtnType.Ok, "", this);
                this.Refresh();
                return;
            }
            WifiDiagnosis_Profile(pfNo);


            // When CheckChangeScanner reports a reconnection code it has already shown its
            // message, and for code 1 it has cleared updateFlg. This method then returns without
            // setting updateFlg.
            if (CheckChangeScanner(null, false))
            {
                return;
            }
            // プロファイル一覧を更新
            updateFlg = true;
        }

        /// <summary>
        /// プロファイル詳細表示
        /// </summary>
        private void DetailProfile()
        {
            // アクティブな行の取得
            CursolNo = grdProfile.CurrentCell.RowIndex;
            // ProfileNo keeps the detailed row. FormClosing uses it to show that detail again when
            // panel 08 is left with the cancel button and bfPanel6 is false.
            ProfileNo = grdProfile.CurrentCell.RowIndex;
            Utility.writeTraceLog("WifiSetForm", "[Sc10] Detail Line=" + CursolNo);

            // プロファイル情報を表示
            DispProfileDetail(CursolNo);

            // AcceptButton is cleared before being set, the same pattern every panel switch here
            // uses. CancelButton stays null on the detail panel, so Esc is bound to no button.
            AcceptButton = null;
            AcceptButton = btn_pnl11_Ok;
            CancelButton = null;
            helpId = "WST_DSP_70133";
            pnlEasy11.Visible = true;
            pnlEasy10.Visible = false;
            btn_pnl11_Ok.Select();
        }

        /// <summary>
        /// プロファイル削除
        /// </summary>
        private void DeleteProfile()
        {
            // アクティブな行の取得
            int index = grdProfile.CurrentCell.RowIndex;
            CursolNo = index;
            Utility.writeTraceLog("WifiSetForm", "[Sc10] Delete Line=" + CursolNo);

            //Formを別のスレッドから操作できてしまうため、ｺﾋﾟｰを作成し作業する
            DataGridViewRow[] tmpRow = new DataGridViewRow[grdProfile.Rows.Count];
            grdProfile.Rows.CopyTo(tmpRow, 0);
            // Same row lookup as DispWifiSet; index is the current row, read before any dialog is
            // shown.
            DataGridViewRow dr = tmpRow[index];

            DialogResult ret;
            using (Message5Form frmDlg =
                new Message5Form(Resources.IDS_MSG_C0141, ""))
            {
                frmDlg.SsId = dr.Cells["Pf_Ssid"].Value.ToString();
                frmDlg.SeqType = dr.Cells["Pf_SecType"].Value.ToString();
                frmDlg.EncType = dr.Cells["Pf_EncType"].Value.ToString();
                // The dialog shows the row's SSID, security and encryption. Only DialogResult.No
                // stops here; any other result goes on to delete.
                ret = frmDlg.ShowDialog(this);
            }

            if (ret == DialogResult.No)
            {
                return;
            }

            // アイコンリフレッシュ
            this.Refresh();

            // プロファイル情報を設定
            updateFlg = true;
            // updateFlg is set before SetProfileList, so the list counts as changed even when the
            // call fails. The call gets the deleted row's index and returns 0 on success.
            int cmdRet = SetProfileList(index);

            // A reconnection code ends the method before ConnPfNo and the cursor are adjusted.
            if (CheckChangeScanner(null, false)) 
            {
                return;
            }

            // エラーの場合、処理終了
            if (cmdRet != 0)
            {
                return;
            }

            // アイコンリフレッシュ
            this.Refresh();

            // 接続先プロファイルを再設定
            if (index == ConnPfNo)
            {
                // 削除したプロファイルが現在の接続先プロファイルだった場合
                ConnPfNo = -1;
            }
            else if (index < ConnPfNo)
            {
                // 削除したプロファイルが現在の接続先プロファイルより前にあった場合
                ConnPfNo--;
            }

            // カーソル位置再設定
            if (CursolNo > 0)
            {
                // ConnPfNo has just been shifted to follow the list. With the connected profile at
                // row 3, deleting row 3 gives -1, deleting row 1 gives 2, and deleting row 5
                // leaves 3. The cursor likewise moves up one row unless it is already at row 0.
                CursolNo--;
            }

            // プロファイルリスト再設定
            SetGridProfileList();

            if (Common.PfNum == 0)
            {
                //アクティブ行がなくなるので既に設定されている背景色を戻す
                DispIconButtonRow(-1);
            }

            // 行の上下移動可、不可
            SetUpDownEnable();
        }
        #endregion

        #region "入力画面初期化"
        /// <summary>
        /// Resets panel 08 for a new entry: SSID empty, both combos to their first item, then the
        /// remaining fields through InitInputData2.
        /// </summary>
        private void InitInputData1()
        {
            txt_pnl8_SSID.Text = String.Empty;
            cmb_pnl8_Security.SelectedIndex = 0;
            cmb_pnl8_Encryption.SelectedIndex = 0;

            InitInputData2();
        }

        /// <summary>
        /// Clears only the key, account, external ID and certificate-check inputs, never the SSID
        /// or the combos. DispWifiSet can therefore call it before filling those from a row. Both
        /// decode boxes are ticked.
        /// </summary>
        private void InitInputData2()
        {
            // WEP/MIX入力欄
            txt_pnl8_SecurityKey.Text = String.Empty;
            chk_pnl8_Decode.Checked = true;

            // 802.1X入力欄
            txt_pnl8_User.Text = String.Empty;
            txt_pnl8_Password.Text = String.Empty;
            txt_pnl8_ExtId.Text = String.Empty;
            txt_pnl8_ExtId2.Text = String.Empty;

            // EAP-FAST/EAP-TLSパス入力欄
            txt_pnl8_SecurityKey2.Text = String.Empty;
            chk_pnl8_Decode2.Checked = true;

            // EAP-FAST/EAP-TLS入力欄
            txt_pnl8_User2.Text = String.Empty;
            txt_pnl8_Password2.Text = String.Empty;

            // サーバー証明書確認チェックボックス
            chk_pnl8_SvCert1.Checked = false;
            chk_pnl8_SvCert2.Checked = false;
        }

        #endregion

        /// <summary>
        /// 画面遷移：イージー-06
        /// </summary>
        /// <param name="pnl"></param>
        protected void ToScreen06(Panel pnl)
        {
            // Shows wizard panel 06 and hides the panel passed in. The layout depends on whether
            // the link is LAN with Ap_WifiMode AP, or anything else.
            AcceptButton = null;
            AcceptButton = btn_pnl6_Next;
            CancelButton = btn_pnl6_Cancel;
            btn_pnl6_Next.Select();

            helpId = "WST_DSP_70102";
            if (Common.LinkType == (int)Common.LinkMode.Lan && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {

                // アドホック
                btn_pnl6_Update.Visible = false;   //プロファイル一覧更新ボタンの非表示
                grdNetwork.Visible = false;        //検出済みネットワーク一覧の非表示
                // In that mode the network list and update button are hidden, and rows 3 and 5 of
                // tblpnl_pnl6 get fixed heights of 75 and 171.
                tblpnl_pnl6.RowStyles[3] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F);     //テーブルの行幅調整
                tblpnl_pnl6.RowStyles[5] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 171F);     //テーブルの行幅調整

                rdo_pnl6_Network.Text = Resources.IDS_PNL6_NW_02;
                lbl_pnl6_Guide1.Text = Resources.IDS_PNL6_GD1_02;

            }
            else
            {
                // インフラモード
                btn_pnl6_Update.Visible = true;   //プロファイル一覧更新ボタンの表示
                grdNetwork.Visible = true;        //検出済みネットワーク一覧の表示
                tblpnl_pnl6.RowStyles[3] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F);    //テーブルの行幅調整
                int height = pnlWizard6.Height;
                // Row 5 gets 69 when pnlWizard6 is exactly 456 high and 86 for any other height;
                // row 3 is 177 either way.
                if (height == 456)
                {
                    tblpnl_pnl6.RowStyles[5] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F);      //テーブルの行幅調整
                }
                else
                {
                    tblpnl_pnl6.RowStyles[5] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 86F);      //テーブルの行幅調整
                }
                rdo_pnl6_Network.Text = Resources.IDS_PNL6_NW_01;
                lbl_pnl6_Guide1.Text = Resources.IDS_PNL6_GD1_01;
            }

            pnlEasy6.Visible = true;
            // The target panel is made visible before the calling panel is hidden.
            pnl.Visible = false;

        }

        /// <summary>
        /// 画面遷移：プロファイル入力
        /// </summary>
        protected void ToScreen08(bool bfpnl,Panel pnl)
        {
            // Panel6表示フラグ
            bfPanel6 = bfpnl;

            // bfPanel6 records whether panel 08 was reached from panel 06. When the user closes
            // from panel 08, FormClosing uses it to choose between the list panel and the detail
            // panel.
            AcceptButton = null;
            AcceptButton = btn_pnl8_Next;
            CancelButton = btn_pnl8_Cancel;
            btn_pnl8_Prev.Visible = true;  //戻るボタンの表示

            lbl_pnl8_Guide1.Text = Resources.IDS_PNL8_GUIDE_01;

            // クライアント証明書の一覧を取得
            if (Utility.IsNewScanVersion("8021X"))
            {
                // Certificates are listed only when Utility.IsNewScanVersion("8021X") is true;
                // otherwise the combo keeps whatever it held.
                GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
            }

            // SSID欄編集可、不可
            if (txt_pnl8_SSID.ReadOnly)
            {
                // A read-only SSID means the fields still hold a profile shown by DispWifiSet.
                // They are made editable and reset to a blank WPA2/AES entry. If the SSID is
                // already editable, the existing input is kept.
                txt_pnl8_SSID.ReadOnly = false;
                txt_pnl8_SSID.BorderStyle = BorderStyle.Fixed3D;
                txt_pnl8_SSID.TabStop = true;

                // 項目初期化
                txt_pnl8_SSID.Text = String.Empty;
                cmb_pnl8_Security.SelectedValue = WPA2;
                cmb_pnl8_Encryption.SelectedValue = AES;

                // WEP/MIX入力欄
                txt_pnl8_SecurityKey.Text = String.Empty;
                chk_pnl8_Decode.Checked = true;

                // 802.1X入力欄
                txt_pnl8_User.Text = String.Empty;
                txt_pnl8_Password.Text = String.Empty;
                txt_pnl8_ExtId.Text = String.Empty;
                chk_pnl8_SvCert1.Checked = false;

                // EAP-FAST/EAP-TLSパス入力欄
                txt_pnl8_ExtId2.Text = String.Empty;
                txt_pnl8_SecurityKey2.Text = String.Empty;
                chk_pnl8_Decode2.Checked = true;

                // EAP-FAST/EAP-TLS入力欄
                txt_pnl8_User2.Text = String.Empty;
                txt_pnl8_Password2.Text = String.Empty;
                chk_pnl8_SvCert2.Checked = false;
            }

            helpId = "WST_DSP_70107";
            pnlEasy8.Visible = true;
            pnl.Visible = false;
            txt_pnl8_SSID.Select();
        }

        /// <summary>
        /// スキャナにネットワーク切断設定を行わせる
        /// </summary>
        /// <returns></returns>
        private Boolean CheckChangeScanner(Panel pnl, bool profile)
        {

            // Returns false only when Utility.CheckReconnection returns 0. Codes 1, 2, 3 and any
            // other value return true, telling the caller to stop its own work; an unlisted code
            // does nothing else.
            int rtn = 0;

            rtn = Utility.CheckReconnection();
            if (rtn == 0)
            {
                return false;
            }

            if (rtn == 3)
            {
                //切断
                Utility.DispMessage(this, "C0155");
                this.Refresh();
                // Setting DialogResult ends a modally shown form, and FormClosing skips all its
                // prompts when DialogResult is OK.
                DialogResult = DialogResult.OK;
            }
            else if (rtn == 2)
            {
                //プロファイルなし診断
                Utility.DispMessage(this, "C0139");
                this.Refresh();
            }
            else if (rtn == 1)
            {
                //自動切断
                Utility.DispMessage(this, "C0131");
                this.Refresh();

                // Code 1 clears updateFlg, so a later close will not send the list again, and
                // moves the cursor to row 0. When profile is true, the list is then reloaded, and
                // a failed DispProfileList returns true at once.
                updateFlg = false;
                CursolNo = 0;

                // プロファイル画面呼び出し
                if (profile && DispProfileList() == false)
                {
                    // プロファイル情報取得失敗
                    return true;
                }

                // When a panel is given, the list panel 10 replaces it; with null, as from
                // DiagnosisProfile and DeleteProfile, the visible panel stays.
                if (pnl != null)
                {
                    AcceptButton = null;
                    CancelButton = null;
                    helpId = "WST_DSP_70132";
                    pnlEasy10.Visible = true;
                    pnl.Visible = false;
                }
                grdProfile.Select();

                // 行の上下移動可、不可
                SetUpDownEnable();

            }

            return true;
        }

        /// <summary>
        ///  プロファイル反映処理（スレッド）
        /// </summary>
        private void TrdReflectRun()
        {

            // Indexed by Common.PfNum, this gives the loopCnt value at which polling stops. With
            // PfNum 0 or 1 the limit equals the starting loopCnt of 1, so polling ends after one
            // check. With PfNum 3 up to 9 checks run, about 2 seconds apart. PfNum must lie
            // between 0 and 5.
            int[] pfWaitLoop = { 1, 1, 4, 9, 14, 19 };

            // ret carries each step's result, with 0 meaning success; whatever value is left at
            // the end becomes reflectRet.
            int ret = 0;

            int loopCnt = 1;

            bool cancelFlg = false;

            // スキャナボタンロック解除
            if (Common.ConnectErr)
            {
                // 占有要求
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                // After an earlier connection error, the scanner is first requested through
                // Scn_Possession_ConfigFile. On failure its code stays in ret and the reflect step
                // is skipped.
                if (ret == 0)
                {
                    // フォルダ作成取得結果が正常の場合
                    Common.ConnectErr = false;
                }
            }

            /* プロファイル情報反映(FB反映) */
            if (ret == 0)
            {
                // プロファイル情報反映
                ret = ScannerAccess.Scn_Profile_Reflect();
                // プロファイル存在確認の場合はスキャナ状態確認を行う
                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    //プロファイルが1件もない場合反映完了とする
                    if (grdProfile.Rows.Count == 0)
                    {
                        // Only the USB link is polled. With an empty grid, one Scn_Device_Info
                        // call is made, with a cancel check before and after it.
                        lock (NorbeBexMain.syncObject)
                        {
                            if (NorbeBexMain.CancelFlg)
                            {
                                cancelFlg = true;
                            }
                        }
                        if(cancelFlg == false)
                        {
                            // 接続状態確認
                            ret = ScannerAccess.Scn_Device_Info();
                            lock (NorbeBexMain.syncObject)
                            {
                                if (NorbeBexMain.CancelFlg)
                                {
                                    cancelFlg = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Polling runs only when the reflect returned 0 or 9. Any other code is
                        // kept as the result, with one final cancel check.
                        if (ret == 0 || ret == 9)
                        {
                            while (true)
                            {
                                // Each lock block only copies NorbeBexMain.CancelFlg into the
                                // local cancelFlg, holding syncObject briefly so a value set by
                                // another thread is seen.
                                lock (NorbeBexMain.syncObject)
                                {
                                    if (NorbeBexMain.CancelFlg)
                                    {
                                        cancelFlg = true;
                                        break;
                                    }
                                }
                                // 接続状態確認
                                ret = ScannerAccess.Scn_Device_Info();

                                // 通信エラーの場合はループを抜ける
                                if (ret != 0)
                                {
                                    // A non-zero Scn_Device_Info result ends polling and becomes
                                    // reflectRet.
                                    break;
                                }
                                lock (NorbeBexMain.syncObject)
                                {
                                    if (NorbeBexMain.CancelFlg)
                                    {
                                        cancelFlg = true;
                                        break;
                                    }
                                }
                                //接続済み判定
                                if (Common.ApConn == "1" || loopCnt == pfWaitLoop[Common.PfNum])
                                {
                                    // Polling stops once Common.ApConn reads "1" after a device
                                    // info call, or once loopCnt reaches the limit for the current
                                    // profile count.
                                    break;
                                }

                                // Four 500 ms sleeps give about 2 seconds between checks. A cancel
                                // check follows each sleep, so a cancel is noticed within half a
                                // second.
                                loopCnt = loopCnt + 1;
                                //再行
                                for (int i = 0; i < 4; i++)
                                {
                                    //0.5s待ち
                                    System.Threading.Thread.Sleep(500);
                                    lock (NorbeBexMain.syncObject)
                                    {
                                        if (NorbeBexMain.CancelFlg)
                                        {
                                            cancelFlg = true;
                                            // This break leaves only the for loop; the cancelFlg
                                            // test after the loop is what ends the while loop.
                                            break;
                                        }
                                    }
                                }
                                if (cancelFlg)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            lock (NorbeBexMain.syncObject)
                            {
                                if (NorbeBexMain.CancelFlg)
                                {
                                    cancelFlg = true;
                                }
                            }
                        }
                    }
                }
            }
            // Both results are written before EndFlg is set, so a caller waiting on EndFlg or on
            // the thread finds them in place.
            this.reflectRet = ret;
            this.reflectCancel = cancelFlg;

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
        }

        /// <summary>
        /// プロファイル反映処理の起動
        /// </summary>
        private Thread TrdReflectStart()
        {
            // Returns the started thread for TrdReflectWait. If the Thread constructor throws, the
            // error is logged and null is returned. If Start throws, the unstarted thread is
            // returned.
            Thread trd = null;

            try
            {
                //スレッド作成
                trd = new Thread(new ThreadStart(TrdReflectRun));

                //スレッド起動
                trd.Start();

            }
            catch (Exception ex)
            {
                string stackTrace = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("TrdReflectStart", stackTrace);
            }

            return trd;
        }

        /// <summary>
        /// プロファイル反映処理スレッドの終了待ち
        /// </summary>
        /// <param name="trd"></param>
        private void TrdReflectWait(Thread trd)
        {
            // A null thread is skipped. Any exception from Join is logged and not rethrown, so the
            // caller continues and reads reflectRet and reflectCancel as they stand.
            try
            {
                if (trd != null)
                {
                    // スレッドの終了待ち
                    trd.Join();
                }
            }
            catch (Exception ex)
            {
                string stackTrace = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("TrdReflectWait", stackTrace);
            }
        }

        /// <summary>
        /// When either compared index equals the last row index of Common.ApTable, the pair is
        /// marked Handled without changing SortResult, and the grid uses that result instead of its
        /// own comparison. All other pairs use the default comparison. With 6 rows in ApTable, any
        /// comparison involving row 5 is handled here.
        /// </summary>
        private void grdNetwork_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // 検出済みネットワーク一覧ソート制御
            int cnt = Common.ApTable.Rows.Count;
            cnt--;
            if (cnt == e.RowIndex1 || cnt == e.RowIndex2)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Turning the shared tip_pnl10 tooltip off and back on dismisses a tip still showing after
        /// the pointer leaves the icon, while leaving it active for the next hover. The Detail,
        /// Diag and Delete handlers for rows 1 to 5 all do the same.
        /// </summary>
        private void pic_pnl10_Detail1_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Diag1_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Delete1_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Detail2_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Diag2_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Delete2_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Detail3_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Diag3_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Delete3_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Detail4_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Diag4_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Delete4_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Detail5_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Diag5_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        private void pic_pnl10_Delete5_MouseLeave(object sender, EventArgs e)
        {
            tip_pnl10.Active = false;
            tip_pnl10.Active = true;
        }

        /// <summary>
        /// WM_HELP opens help for the current helpId and returns without calling base.WndProc, so
        /// default help handling is skipped. Message number 2 only sets wmClose before normal
        /// processing; FormClosing then skips its prompts.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (m.Msg == WM_HELP)
            {
                // 「ヘルプ」ボタン押下
                Utility.DispHelp(helpId);
                return;
            }
            else if (m.Msg == 2)
            {
                wmClose = true;
            }

            base.WndProc(ref m);
        }

        private void WifiSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                // Close reasons other than UserClosing and None close without any prompt.
                default:
                    break;
                case CloseReason.UserClosing:
                case CloseReason.None:
                    // CloseReason.None proceeds only while cancelBtn is set. The cancelled closes
                    // below clear it, except the one after CheckLinkTypeDrcSet.
                    if (e.CloseReason == CloseReason.None && cancelBtn == false)
                    {
                        break;
                    }
                    if (wmClose)
                    {
                        break;
                    }

                    // 編集中の場合、エンド操作を禁止とする
                    // 入力画面の場合は一覧画面へ戻し、終了にキャンセルをかける
                    // 編集中でない場合はそのまま終了とする
                    if (DialogResult != DialogResult.OK)
                    {
                        DialogResult ret;
                        // With the PROFILE feature, closing from panel 03, 04, 05, 06, 08, 09 or
                        // 11 only switches panels and cancels the close. From panel 10 the form
                        // can close after confirmation. Without the feature, every close asks the
                        // NML_10 question.
                        if (Utility.IsNewScanVersion("PROFILE"))
                        {
                            if (pnlEasy3.Visible || pnlEasy4.Visible || pnlEasy5.Visible ||
                                pnlEasy6.Visible || pnlEasy9.Visible || pnlEasy11.Visible)
                            {
                                // パネル-03,04,05,06,09,11
                                AcceptButton = null;
                                CancelButton = null;
                                helpId = "WST_DSP_70132";
                                pnlEasy10.Visible = true;
                                pnlEasy3.Visible = false;
                                pnlEasy4.Visible = false;
                                pnlEasy5.Visible = false;
                                pnlEasy6.Visible = false;
                                pnlEasy8.Visible = false;
                                pnlEasy9.Visible = false;
                                pnlEasy11.Visible = false;
                                grdProfile.Select();

                                // 行の上下移動可、不可
                                SetUpDownEnable();

                                e.Cancel = true;
                                cancelBtn = false;
                            }
                            else if (pnlEasy8.Visible)
                            {
                                // パネル-08
                                if (bfPanel6 || cancelBtn == false)
                                {
                                    // Panel 08 goes to the list when it was reached from panel 06
                                    // or closed by something other than the cancel button.
                                    // Otherwise it was opened from the detail panel and left with
                                    // the cancel button, so the detail of ProfileNo is shown
                                    // again.
                                    AcceptButton = null;
                                    CancelButton = null;
                                    helpId = "WST_DSP_70132";
                                    pnlEasy10.Visible = true;
                                    pnlEasy8.Visible = false;
                                    grdProfile.Select();

                                    // 行の上下移動可、不可
                                    SetUpDownEnable();

                                    e.Cancel = true;
                                    cancelBtn = false;

                                }else{
                                    // プロファイル情報を表示
                                    DispProfileDetail(ProfileNo);

                                    AcceptButton = null;
                                    AcceptButton = btn_pnl11_Ok;
                                    CancelButton = null;
                                    helpId = "WST_DSP_70133";
                                    pnlEasy11.Visible = true;
                                    pnlEasy8.Visible = false;

                                    e.Cancel = true;
                                    cancelBtn = false;
                                }
                            }
                            else if (pnlEasy10.Visible)
                            {
                                // パネル-10
                                ret = Utility.DispMessage(this, "C0130");
                                this.Refresh();
                                // Cancel on the C0130 prompt keeps the form open. Any other answer
                                // lets it close, first sending the list to the scanner if
                                // updateFlg is set.
                                if (ret == DialogResult.Cancel)
                                {
                                    e.Cancel = true;
                                    cancelBtn = false;
                                }
                                else
                                {
                                    // プロファイル変更あり
                                    if (updateFlg)
                                    {
                                        // プロファイルリストをスキャナに反映しない
                                        int cmdRet = SetProfileList(-1);

                                        // エラーの場合、処理終了
                                        if (cmdRet != 0)
                                        {
                                            // A non-zero SetProfileList result breaks out, and the
                                            // close goes ahead without the driver check or the
                                            // reflect step.
                                            break;
                                        }
                                        
                                        // ルータ再起動後のドライバの状態確認
                                        if (!CheckLinkTypeDrcSet(0))
                                        {
                                            e.Cancel = true; // 再起動を促したのでクローズさせない
                                            return;
                                        }

                                        // プロファイルリストをスキャナに反映する
                                        bool reflectCancel;
                                        cmdRet = ReflectProfileList(out reflectCancel);
                                    }
                                }
                            }
                            else
                            {
                                ret = Utility.DispMessage(SystemIcons.Warning, Resources.IDS_MSG_NML_10,
                                                                        MessageForm.BtnType.YesNo, "", this);

                                // [いいえ]が選択された場合はキャンセル
                                if (ret == DialogResult.Cancel)
                                {
                                    e.Cancel = true;
                                    cancelBtn = false;
                                }
                            }
                        }
                        else
                        {
                            ret = Utility.DispMessage(SystemIcons.Warning, Resources.IDS_MSG_NML_10,
                                                                    MessageForm.BtnType.YesNo, "", this);

                            // [いいえ]が選択された場合はキャンセル
                            if (ret == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                                cancelBtn = false;
                            }
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Logs a thread exception with the full Exception.ToString text, which includes the stack
        /// trace; the unhandled-exception handler below logs only type and message.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string stackTrace = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("WifiSetForm", stackTrace);
        }

        static void WifiSetForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object; when it is not an Exception, only a fixed text
            // is logged.
            Exception ue = e.ExceptionObject as Exception;
            if (ue != null)
            {
                string stackTrace = ue.GetType().FullName + ":" + ue.Message;
                Utility.writeErrorLog("WifiSetForm", stackTrace);
            }
            else
            {
                Utility.writeErrorLog("WifiSetForm", "UnhandledException");
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Designer disposal pattern: components is disposed only on explicit disposal, and
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
