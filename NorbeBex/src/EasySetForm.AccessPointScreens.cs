/*
 * Drives two screens of the wireless setup wizard: the network list panel pnlEasy6 and the manual
 * network entry panel pnlEasy8. The Next handlers gather SSID and security settings from the grid
 * row, SecurityKeyForm or the entry fields, call SetWifiSetting, ask the user to confirm through
 * Message3Form, wait for an IP with WaitIpSetTime, and then switch to pnlEasy9, pnlEasy38,
 * pnlEasy12 or ToScreen26. The Prev and status-link handlers query the scanner through
 * ScannerAccess while a worker from TrdStart runs. NorbeBexMain.EndFlg is cleared before TrdStart
 * and set under syncObject before TrdWait. Each screen change sets AcceptButton and CancelButton,
 * moves focus, sets helpId, shows the target panel and hides the current one.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeBex
{
    public partial class EasySetForm : CommonForm
    {

        //----------------------------------------------------------
        // 接続先選択画面：次へボタン処理
        //----------------------------------------------------------
        private void com_pnl6_Next(object sender, EventArgs e)
        {
            // Result code from SetWifiSetting; 0 means success. It stays alive past the error
            // block because a value of 4097 on a PROFILE scanner later chooses the warning dialog
            // instead of the generic one.
            int iRet = 0;
            bool bRet = true;
            // These locals are filled only from SecurityKeyForm. When the selected network needs
            // no key they keep these empty, false or 0 defaults, and are passed to SetWifiSetting
            // as they are.
            String strSsId = String.Empty;              //取込用	ローカルで使用する
            String strSequrityType = String.Empty;      //取込用	ローカルで使用する
            String strEncType = String.Empty;           //取込用	ローカルで使用する
            String strAuthType = String.Empty;          //取込用	ローカルで使用する
            String strSecurityKey = String.Empty;       //取込用	ローカルで使用する
            String strUserId = String.Empty;            //取込用	ローカルで使用する
            String strPassword = String.Empty;          //取込用	ローカルで使用する
            String strExid = String.Empty;              //取込用	ローカルで使用する
            bool p802flg = false;               // 取込用	ローカルで使用する
            int CaCheck = 0;                    // 取込用	ローカルで使用する

            // Set on entry before any branch, so it stays true even when the handler returns early
            // on cancel or error.
            ipSetEnable = true;

            // (接続先ネットワーク一覧表示の時)
            if (this.rdo_pnl6_Network.Checked)
            {
                // 表示する接続先があるとき
                if (grdNetwork.CurrentRow.Cells[2].Value != DBNull.Value)
                {
                    // （ログ情報）
                    Utility.writeTraceLog("EasySetForm", "[Sc06] Next-Network");

                    // Reused: it first holds the SecurityKeyForm result, then the Message3Form
                    // result that decides between Retry and the IP wait.
                    DialogResult ret;

                    // ネットワークキーが必要な接続先の場合
                    if (grdNetwork.CurrentRow.Cells[5].Value.ToString() != NONE)
                    {
                        // All dialog properties are read inside the using block, so the values are
                        // taken before the form is disposed.
                        using (SecurityKeyForm Form = new SecurityKeyForm())
                        {
                            // The row's encryption (cell 5) and security (cell 4) are handed to
                            // the dialog. The values sent on come back from Form.SeqType and
                            // Form.EncType, so the dialog can replace what the grid showed.
                            Form.EncType = grdNetwork.CurrentRow.Cells[5].Value.ToString();
                            Form.SeqType = grdNetwork.CurrentRow.Cells[4].Value.ToString();
                            ret = Form.ShowDialog(this);
                            // The SSID is read from cell 1 even when the user cancels; the cancel
                            // branch below returns before it is used.
                            strSsId = grdNetwork.CurrentRow.Cells[1].Value.ToString();
                            strSequrityType = Form.SeqType;
                            strEncType = Form.EncType;
                            strAuthType = Form.AuthType;
                            strSecurityKey = Form.SecurityKey;
                            strUserId = Form.UserId;
                            strPassword = Form.Password;
                            strExid = Form.ExId;
                            p802flg = Form.p802;
                            CaCheck = Form.CaCheck;
                        }
                        // Repaints the form after the modal dialog closes, before any further
                        // scanner work.
                        this.Refresh();

                        // キャンセルボタンを押下えされた場合
                        if (ret == DialogResult.Cancel)
                        {
                            // （スキャン情報を取得するかどうかチェックする）
                            if (CheckChangeScanner(pnlEasy6))
                            {
                                return;                                 // （スキャンを行う場合、処理しない）
                            }

                            // スキャン情報を再度取得する
                            SetAccessPointList(1);
                            // Checked again after the list refresh because SetAccessPointList
                            // talks to the scanner. The handler returns afterwards whatever this
                            // returns.
                            CheckChangeScanner(pnlEasy6);
                            return;
                        }
                    }
                    // 上記以外
                    else
                    {
                        // 入力情報を取得する
                        strSsId = grdNetwork.CurrentRow.Cells[1].Value.ToString();
                        // For an open network, security and encryption come straight from grid
                        // cells 4 and 5. Auth type, key, user, password and extension ID stay
                        // empty.
                        strSequrityType = grdNetwork.CurrentRow.Cells[4].Value.ToString();
                        strEncType = grdNetwork.CurrentRow.Cells[5].Value.ToString();
                    }
                    // Both strings are passed by ref, so WifiAllience may rewrite them. The
                    // rewritten values are the ones sent to SetWifiSetting and later stored in
                    // Common.SsId, SeqType and EncType.
                    WifiAllience(ref strSequrityType, ref strEncType);

                    // WiFi設定を行う
                    iRet = SetWifiSetting(strSsId, strSequrityType, strEncType, strAuthType, strSecurityKey, strUserId, strPassword, strExid, p802flg, CaCheck);

                    // エラーが発生した場合
                    if (iRet != 0)
                    {
                        // メッセージ表示する
                        if (!Utility.IsNewScanVersion("PROFILE") || iRet != 4097)
                        {
                            // Reached for every nonzero code except 4097 on a PROFILE scanner. For
                            // example, iRet 4097 on an older scanner shows its message here and
                            // then rescans below. The same code on a PROFILE scanner skips this
                            // block and goes on to the import flow with iRet still 4097.
                            Utility.DispMessage(this, iRet);
                            this.Refresh();

                            // Codes 90 and 20 leave the screen unchanged and set
                            // Common.ConnectErr. The Prev and Status1 handlers read that flag and
                            // call Scn_Possession_ConfigFile before querying the scanner again.
                            if ((iRet == 90) ||
                                (iRet == 20))
                            {
                                Common.ConnectErr = true;
                                return;
                            }

                            // MACアドレスフィルタリングチェック
                            if (iRet == 138)
                            {
                                // 取込情報をクリアする
                                this.AcceptButton = null;

                                // 設定ボタンにフォーカスをあてる
                                this.AcceptButton = this.btn_pnl38_Next;

                                // キャンセルボタンは無効にする
                                this.CancelButton = null;

                                // 利用可能状態表示はしない。
                                this.lnk_pnl38_Status2.Enabled = false;
                                // For code 138, both status links are disabled and both check
                                // marks hidden. The IP-failure path further down shows the same
                                // pnlEasy38 screen with them enabled and visible.
                                this.lnk_pnl38_Status3.Enabled = false;

                                // チェック
                                this.pic_pnl38_Done2.Visible = false;
                                this.pic_pnl38_Done3.Visible = false;

                                // フレーム線
                                this.lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;

                                // フォーカスを設定する。
                                btn_pnl38_Next.Select();

                                // An empty helpId means the help handlers pass an empty id to
                                // Utility.DispHelp while pnlEasy38 is shown.
                                helpId = "";
                                pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;
                                pnlEasy38.Visible = true;
                                // The current panel is hidden only after the target panel is
                                // shown.
                                this.pnlEasy6.Visible = false;

                                return;
                            }

                            // （スキャン情報を再度取得する）
                            SetAccessPointList(1);
                            // Any other error reloads the access point list and keeps the user on
                            // pnlEasy6 to choose again.
                            CheckChangeScanner(pnlEasy6);
                            return;
                        }
                    }
                    //正常終了の場合
                    else
                    {
                        // Clearing the flag on success stops the Prev and Status1 handlers from
                        // taking their reconnection path later.
                        Common.ConnectErr = false;
                    }

                    // ---------- 無線取込 ---------- //
                    // （スキャン情報を取得するかどうかチェックする）
                    if (CheckChangeScanner(pnlEasy6))
                    {
                        // This check runs before the confirmation dialog, so no dialog is shown
                        // when it reports true.
                        return;                                 // （スキャンを行う場合、処理しない）
                    }

                    //注意のダイアログ表示
                    if (Utility.IsNewScanVersion("PROFILE") && (iRet == 4097))
                    {
                        using (Message3Form Form = new Message3Form(SystemIcons.Warning, Properties.Resources.IDS_MSG_C0140, "WST_DSP_70140"))
                        {
                            // On the 4097 warning path, the SSID, security and encryption (after
                            // WifiAllience) are stored in Common before the dialog opens, so they
                            // are in place while the dialog is shown.
                            Common.SsId = strSsId;
                            Common.SeqType = strSequrityType;
                            Common.EncType = strEncType;

                            ret = Form.ShowDialog(this);					// （因為問うダイアログを表示する）
                        }
                    }
                    else
                    {
                        // Every other outcome that reaches this point (success, or 4097 on an
                        // older scanner) uses the generic confirmation dialog.
                        using (Message3Form Form = new Message3Form("WST_DSP_70108"))
                        {
                            ret = Form.ShowDialog(this);					// （因為問うダイアログを表示する）
                        }
                    }
                    this.Refresh();

                    // 再試行を押下えされた場合
                    if (ret == DialogResult.Retry)
                    {
                        // Retry on a PROFILE scanner first reloads the backup profile list. A
                        // nonzero result ends the handler before the access point list is
                        // rescanned.
                        if (Utility.IsNewScanVersion("PROFILE"))
                        {
                            // バックアッププロファイル情報を取得
                            iRet = SetBackupProfileList();

                            // （スキャン情報を取得するかどうかチェックする）
                            if (CheckChangeScanner(pnlEasy6))
                            {
                                return;                                 // （スキャンを行う場合、処理しない）
                            }

                            if (iRet != 0)
                            {
                                return;
                            }
                        }

                        // スキャン情報を取得する
                        if (!SetAccessPointList(1))
                        {
                            // If the rescan fails, the handler returns with pnlEasy6 still shown
                            // and the button bindings unchanged.
                            return;
                        }

                        // （スキャン情報を取得するかどうかチェックする）
                        if (CheckChangeScanner(pnlEasy6))
                        {
                            return;                                 // （スキャンを行う場合、処理しない）
                        }

                        // ボタンイベントをセットする
                        this.AcceptButton = null;
                        this.AcceptButton = this.btn_pnl6_Next;
                        this.CancelButton = this.btn_pnl6_Cancel;

                        // フォーカスを設定する。
                        btn_pnl6_Next.Select();
                        // Retry keeps pnlEasy6 as the current screen, so only its bindings, focus
                        // and helpId are restored; no other panel is hidden.
                        helpId = "WST_DSP_70102";
                        // 接続先選択画面を表示する
                        this.pnlEasy6.Visible = true;
                        return;
                    }

                    // IP取得待ち
                    lanSetFlg = true;
                    // lanSetFlg is raised before the wait. WaitIpSetTime returns true when an IP
                    // address was obtained, which picks the branch below.
                    bRet = WaitIpSetTime(Properties.Resources.IDS_LBLWAIT05);

                    // （スキャン情報を取得するかどうかチェックする）
                    if (CheckChangeScanner(pnlEasy6))
                    {
                        // This check runs after the wait and before SetWifiConnectConfig, so the
                        // config output is skipped when it reports true.
                        return;                                 // （スキャンを行う場合、処理しない）
                    }

                    // 無線設定完了情報出力
                    SetWifiConnectConfig();

                    // IP取得成功の場合
                    if (bRet)
                    {
                        // ネットワーク情報表示処理
                        DispIpAddress();

                        // ボタンイベントをセットする
                        this.AcceptButton = null;
                        // The IP succeeded: pnlEasy9 is shown. The DHCP radio gets focus unless
                        // Manual is already checked.
                        this.AcceptButton = this.btn_pnl9_Next;
                        this.CancelButton = this.btn_pnl9_Cancel;

                        // ラジオボタン
                        if (this.rdo_pnl9_Manual.Checked)
                        {
                            // フォーカスを設定する。
                            rdo_pnl9_Manual.Select();
                        }
                        else
                        {
                            // フォーカスを設定する。
                            rdo_pnl9_DHCP.Select();
                        }

                        helpId = "WST_DSP_70109";
                        // ネットワーク情報画面を表示する
                        this.pnlEasy9.Visible = true;
                        this.pnlEasy6.Visible = false;
                        // Wifi_Set is stored only on this success path; every failure screen below
                        // sets Mobile_Set.
                        StateFlg = State.Wifi_Set;
                        return;
                    }
                    else
                    {
                        // The IP wait failed. PROFILE scanners always go to pnlEasy38 with the
                        // status links enabled; older scanners choose a screen from
                        // GetWifiConnectPC.
                        if (Utility.IsNewScanVersion("PROFILE"))
                        {
                            // 取込情報をクリアする
                            this.AcceptButton = null;

                            // 設定ボタンにフォーカスをあてる
                            this.AcceptButton = this.btn_pnl38_Next;

                            // キャンセルボタンは無効にする
                            this.CancelButton = null;

                            // インジケータ表示
                            this.lnk_pnl38_Status2.Enabled = true;
                            this.lnk_pnl38_Status3.Enabled = true;

                            // 利用可能状態をチェック表示する
                            this.pic_pnl38_Done2.Visible = true;
                            this.pic_pnl38_Done3.Visible = true;

                            // フレーム線
                            this.lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;

                            // フォーカスを設定する。
                            btn_pnl38_Next.Select();

                            // ヘルプID設定
                            // ヘルプIDはスキャンからが取得できない場合ヘルプ表示なし（モバイル未接続）
                            helpId = "";

                            // The same guide image is used as in the code 138 path; only the
                            // status links, check marks and StateFlg differ.
                            pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;

                            // 利用可能状態画面を表示する
                            this.pnlEasy38.Visible = true;
                            this.pnlEasy6.Visible = false;

                            // PCをリンクさせるような操作を訂正
                            this.Activate();

                            // Activate is called before StateFlg is set and the handler returns.
                            StateFlg = State.Mobile_Set;
                            return;
                        }
                        else
                        {
                            // Results 0, 1 and 2 all continue through ToScreen26. Result 3 opens
                            // pnlEasy12. Any other value matches no case, so pnlEasy6 stays
                            // visible and StateFlg is not changed.
                            switch (GetWifiConnectPC())
                            {
                                // 【正常】IP取得成功
                                case 0:
                                // 【異常】SSID不一致
                                case 1:
                                // 【異常】暗号化方式不一致
                                case 2:
                                    StateFlg = State.Mobile_Set;
                                    // pnlEasy6 is passed so that ToScreen26 knows which panel it
                                    // is leaving.
                                    ToScreen26(pnlEasy6);
                                    break;

                                // 【異常】上記以外
                                case 3:
                                    // ボタンイベントをセットする
                                    this.AcceptButton = null;
                                    this.AcceptButton = this.btn_pnl12_Next;
                                    this.CancelButton = null;

                                    // フォーカスを設定する。
                                    btn_pnl12_Next.Select();

                                    helpId = "";

                                    // In the Japanese UI the pic_pnl12_Info picture is hidden; in
                                    // other languages it keeps its current visibility.
                                    if (Utility.IsJapanese())
                                    {
                                        // ロゴマーク表示
                                        this.pic_pnl12_Info.Visible = false;
                                    }

                                    // 無線設定待ち画面
                                    DispImageScreen12();

                                    // 無線設定待ち画面を表示する
                                    this.pnlEasy12.Visible = true;
                                    // DispImageScreen12 runs before the panel is shown, so
                                    // pnlEasy12 appears with its image already set.
                                    this.pnlEasy6.Visible = false;

                                    // PCをリンクさせるような操作を訂正
                                    this.Activate();

                                    StateFlg = State.Mobile_Set;
                                    break;
                            }
                        }
                    }

                }
                // 表示する接続先がないとき
                else
                {
                    // （ログ情報）
                    Utility.writeTraceLog("EasySetForm", "[Sc06] Next-Other");

                    // ボタンイベントをセットする
                    this.AcceptButton = null;
                    // A DBNull in cell 2 marks a row with nothing to connect to. It opens manual
                    // entry on pnlEasy8 instead of calling SetWifiSetting.
                    this.AcceptButton = this.btn_pnl8_Next;
                    this.CancelButton = this.btn_pnl8_Cancel;

                    // EAP-TLS
                    if (Utility.IsNewScanVersion("8021X"))
                    {
                        // The client certificate combo is filled only for 8021X-capable scanners;
                        // otherwise it keeps whatever items it already has.
                        GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
                    }

                    helpId = "WST_DSP_70107";
                    // 接続先設定画面を表示する
                    this.pnlEasy8.Visible = true;
                    this.pnlEasy6.Visible = false;
                    // Focus goes to the SSID box, the first field the Next handler on pnlEasy8
                    // checks.
                    this.txt_pnl8_SSID.Select();
                }
            }
            // WPSを選択した場合
            else if (this.rdo_pnl6_Wps.Checked)
            {
                // （ログ情報）
                Utility.writeTraceLog("EasySetForm", "[Sc06] WPS");

                // ボタンイベントをセットする
                this.AcceptButton = null;
                // The WPS choice opens pnlEasy3. Focus goes to the PIN radio if it is checked,
                // otherwise to push button. If neither top-level radio is checked, only
                // ipSetEnable changes.
                this.AcceptButton = this.btn_pnl3_Next;
                this.CancelButton = this.btn_pnl3_Cancel;

                // ラジオボタンのチェック状態を判定する
                if (this.rdo_pnl3_PinCode.Checked)
                {
                    // フォーカスを設定する。
                    rdo_pnl3_PinCode.Select();
                }
                else
                {
                    // フォーカスを設定する。
                    rdo_pnl3_PushButton.Select();
                }

                helpId = "WST_DSP_70103";
                // WPS接続方式選択画面を表示する
                this.pnlEasy3.Visible = true;
                this.pnlEasy6.Visible = false;
            }

        }

        //----------------------------------------------------------
        // 接続先選択画面：接続先一覧のセルダブルクリック
        //----------------------------------------------------------
        private void grdNetwork_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc06] DoubleClick");

            // （行インデックスが有効な場合）
            if (e.RowIndex >= 0)
            {
                // ラジオボタンをオンにする
                this.rdo_pnl6_Network.Checked = true;

                // 接続先選択画面：次へボタン処理を行う
                com_pnl6_Next(sender, e);
                // RowIndex is -1 for the header row, so header double-clicks are ignored.
                // com_pnl6_Next reads grdNetwork.CurrentRow, not e.RowIndex. Checking the network
                // radio first makes it take the list branch instead of WPS. DoEvents then
                // processes pending messages after the handler's dialogs and screen changes.
                Application.DoEvents();
            }
        }

        //----------------------------------------------------------
        // スキャンリスト：接続先一覧の並び替え
        //----------------------------------------------------------
        private void grdNetwork_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // （行数-1取得）
            int iRowCnt = Common.ApTable.Rows.Count;
            // The last index comes from Common.ApTable, not from the grid's own row count; for
            // example, 5 rows give index 4. With an empty table the index is -1, which matches no
            // row, so nothing is handled.
            iRowCnt--;

            if ((iRowCnt == e.RowIndex1) || (iRowCnt == e.RowIndex2))
            {
                // Handled is set only when either compared row is that last row, with no
                // SortResult assigned. Every other pair keeps Handled false and is compared by the
                // grid.
                e.Handled = true;
            }
        }

        //----------------------------------------------------------
        // スキャンリスト：画像セルの空値(DBNull)は画像なしで表示する
        // (Mono converts DBNull to Image and throws on paint, and draws a null image as a cross;
        // .NET shows the NullValue, nothing)
        //----------------------------------------------------------
        private static readonly Image NO_IMAGE = new Bitmap(1, 1);

        /// <summary>
        /// One shared 1x1 bitmap is created once for the class and stands in for every empty image
        /// cell.
        /// </summary>
        private void grdNetwork_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only image columns are affected; DBNull values in text columns go through normal
            // formatting.
            if (e.Value == DBNull.Value && grdNetwork.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = NO_IMAGE;
                // FormattingApplied tells the grid that e.Value is already the final display
                // value, so it does no further conversion.
                e.FormattingApplied = true;
            }
        }

        //----------------------------------------------------------
        // 接続先選択画面：前へボタン処理
        //----------------------------------------------------------
        private void btn_pnl6_Prev_Click(object sender, EventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc06] Prev");

            // Stays 0 unless a scanner call sets it. That lets the profile query below run when
            // there was no connection error.
            int iRet = 0;			//	変数初期化

            // 新しいスキャナの場合
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                // 実行中メッセージを保持しておく
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
                // The wait message and cancel flag are stored before TrdStart, so they are set
                // before the worker starts.
                Common.UnderExecCancel = false;

                // 終了フラグをリセットする
                lock (NorbeBex.NorbeBexMain.syncObject)
                {
                    // EndFlg is cleared under syncObject before the worker starts. Every path that
                    // stops a worker in this file sets it to true under the same lock before
                    // TrdWait.
                    NorbeBex.NorbeBexMain.EndFlg = false;
                }

                // スレッド開始
                Thread thread = TrdStart();
                // 接続エラーが発生した場合
                if (Common.ConnectErr)
                {
                    // MACアドレス情報を待避する(再起動対応、遷移関係含む）
                    iRet = ScannerAccess.Scn_Possession_ConfigFile();
                    // After a connection error the stored config file is read first. Its failure
                    // code skips the profile query and goes straight to the error message below.
                    if (iRet == 0)
                    {
                        //  （接続エラーがあったフラグオン）
                        Common.ReConExec = true;
                        // ReConExec stays true only when the MAC address differs from
                        // Common.MacAddrBk; with equal addresses it is cleared right away.
                        Common.ConnectErr = false;

                        // プロファイル情報取得不要の為、取得処理省略
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            // スリープ状態とリセット状態の処理に違いが無い場合は再接続フラグを解除（再起動にも対応できるようにMSS実行は継続）
                            Common.ReConExec = false;
                        }
                        // プロファイル情報を取得する。
                        else
                        {
                            // 終了フラグを設定する
                            lock (NorbeBex.NorbeBexMain.syncObject)
                            {
                                // With a different MAC, the worker is stopped here and
                                // CheckChangeScanner runs before the profile query, which can end
                                // the handler early.
                                NorbeBex.NorbeBexMain.EndFlg = true;
                            }
                            // スレッド終了を待つ
                            TrdWait(thread);
                            thread = null;

                            // （スキャンを行う場合、処理しない）
                            if (CheckChangeScanner(pnlEasy6))
                            {
                                return;
                            }
                        }
                    }
                }

                // 入力情報エラー以外の場合、プロファイル情報を取得する。
                if (iRet == 0)
                {
                    // Runs when there was no connection error or when the config file was read;
                    // SetReconnection is called straight after it.
                    iRet = ScannerAccess.Scn_Profile_Info();
                    Utility.SetReconnection();							// （再接続用のプロファイルを削除する）
                }

                // 終了フラグを設定する
                lock (NorbeBex.NorbeBexMain.syncObject)
                {
                    NorbeBex.NorbeBexMain.EndFlg = true;
                }
                // スレッド終了を待つ
                TrdWait(thread);
                thread = null;

                // プロファイル情報取得の結果、USB電源オフ、もしくはエラーの場合
                if (iRet != 0)
                {
                    // Failure keeps pnlEasy6 visible. Codes 90 and 20 also re-arm ConnectErr, so
                    // the next Prev press repeats the config-file step.
                    Utility.DispMessage(this, iRet);
                    // USB未接続の場合
                    if ((iRet == 90) || (iRet == 20))
                    {
                        Common.ConnectErr = true;
                    }
                    return;
                }
                else
                {
                    Common.ConnectErr = false;
                }

                // （スキャン情報を取得するかどうかチェックする）
                if (CheckChangeScanner(pnlEasy6))
                {
                    return;
                }

                // ボタンイベントをセットする
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl37_Next;
                this.CancelButton = null;

                // フォーカスを設定する。
                btn_pnl37_Next.Select();

                helpId = "";
                // PROFILE scanners go back to pnlEasy37 with no Cancel binding and an empty help
                // id.
                this.pnlEasy37.Visible = true;
                this.pnlEasy6.Visible = false;
            }
            // 旧スキャナの場合
            else
            {
                // 実行中メッセージを保持しておく
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                // On older scanners, a connection error leads only to Scn_Possession_ConfigFile
                // and never to Scn_Device_Info. A config result of 0 therefore reaches pnlEasy1
                // without device information.
                Common.UnderExecCancel = false;

                // 終了フラグをリセットする
                lock (NorbeBex.NorbeBexMain.syncObject)
                {
                    NorbeBex.NorbeBexMain.EndFlg = false;
                }

                // スレッド開始
                Thread thread = TrdStart();

                // 接続エラーが発生した場合
                if (Common.ConnectErr)
                {
                    // MACアドレス情報を取得する。(リセット時も同様について)
                    iRet = ScannerAccess.Scn_Possession_ConfigFile();

                    // 取込み時の正常処理（MAC有り）は略
                    if (iRet == 0)
                    {
                        // （接続エラーがあったフラグオン）
                        Common.ReConExec = true;
                        Common.ConnectErr = false;

                        // プロファイル情報取得不要の為、取得処理省略
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            // スリープ状態とリセット状態の処理に違いが無い場合は再接続フラグを解除（再起動にも対応できるようにMSS実行は継続）
                            Common.ReConExec = false;
                        }
                    }

                    // 終了フラグを設定する
                    lock (NorbeBex.NorbeBexMain.syncObject)
                    {
                        // The worker is stopped inside the connection-error branch, and again
                        // after the if/else for both paths.
                        NorbeBex.NorbeBexMain.EndFlg = true;
                    }
                    // スレッド終了を待つ
                    TrdWait(thread);
                    thread = null;

                    // （スキャン情報を取得するかどうかチェックする）
                    if (CheckChangeScanner(pnlEasy6))
                    {
                        return;
                    }
                }
                // 設定情報エラー以外の場合、機種情報を取得する。
                else
                {
                    // Runs only when there was no connection error; it fills iRet for the shared
                    // error check below.
                    iRet = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();							// （再接続用のプロファイルを削除する）
                }

                // 終了フラグを設定する
                lock (NorbeBex.NorbeBexMain.syncObject)
                {
                    NorbeBex.NorbeBexMain.EndFlg = true;
                }
                // スレッド終了を待つ
                TrdWait(thread);
                thread = null;

                // 機種情報取得の結果、USB電源オフ、もしくはエラーの場合
                if (iRet != 0)
                {
                    // As in the PROFILE branch, errors keep pnlEasy6 visible, and codes 90 and 20
                    // set ConnectErr.
                    Utility.DispMessage(this, iRet);
                    // USB未接続の場合
                    if ((iRet == 90) || (iRet == 20))
                    {
                        Common.ConnectErr = true;
                    }
                    return;
                }
                else
                {
                    Common.ConnectErr = false;
                }

                // （スキャン情報を取得するかどうかチェックする）
                if (CheckChangeScanner(pnlEasy6))
                {
                    // DispItemInit runs only after this check, so the pnlEasy1 items are set up
                    // just when the screen is about to appear.
                    return;
                }

                // 接続先選択項目を設定する
                DispItemInit();

                // ボタンイベントをセットする
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl1_Next;
                this.CancelButton = this.btn_pnl1_Cancel;

                // フォーカスを設定する。
                btn_pnl1_Next.Select();

                // Older scanners return to pnlEasy1 with both Accept and Cancel bound, unlike the
                // PROFILE path to pnlEasy37.
                helpId = "WST_DSP_70101";
                // スキャン操作画面を表示する
                this.pnlEasy1.Visible = true;
                this.pnlEasy6.Visible = false;
            }

        }

        //----------------------------------------------------------
        // 接続先選択画面：キャンセルボタン処理
        //----------------------------------------------------------
        private void btn_pnl6_Cancel_Click(object sender, EventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc06] Cancel");

            // キャンセルボタンのボタン押下処理を呼ぶ
            pnlName = this.pnlEasy6;
            // This handler does no cancel work itself; it records the panel in pnlName and sets
            // cancelBtn for whatever code reads those fields.
            cancelBtn = true;
        }

        //----------------------------------------------------------
        // 接続先選択画面：MACアドレス項目リンククリック
        //----------------------------------------------------------
        private void lnk_pnl6_MacAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc06] MacAddress");
            // （メッセージ：スキャナの設定を確認してください）
            string strMessage = Properties.Resources.IDS_MSG_NML_04;

            // メッセージ表示項目を設定する
            using (Message2Form Form = new Message2Form(SystemIcons.Information, strMessage, false, "WST_DSP_70115"))
            {
                Form.lblData = Properties.Resources.IDS_MACADDRESS + Properties.Resources.IDS_COLON;
                // Shows Common.MacAddr as labelled read-only data in the message form; the address
                // is not changed here.
                Form.txtData = Common.MacAddr;
                // The form is modal, so focus moves to the Next button only after it closes.
                Form.ShowDialog(this);
            }

            // 次へボタンにフォーカスをあてる
            btn_pnl6_Next.Select();
        }

        //----------------------------------------------------------
        // スキャンリスト：ヘルプクリック
        //----------------------------------------------------------
        private void pic_pnl6_Help_Click(object sender, EventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc06] HelpIcon");

            // オンラインヘルプ（ヘルプが表示されていない場合はオンラインヘルプ起動）
            Utility.DispHelp(helpId);
        }

        //----------------------------------------------------------
        //ヘルプテキストリンククリック
        //----------------------------------------------------------
        private void lbl_pnl6_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc06] Help");

            // オンラインヘルプ（ヘルプが表示されていない場合はオンラインヘルプ起動）
            Utility.DispHelp(helpId);
        }

        //----------------------------------------------------------
        // 接続先選択画面状態1
        //----------------------------------------------------------
        private void lnk_pnl6_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc06] St1Click");

            // The same sequence as the older-scanner branch of btn_pnl6_Prev_Click. It runs only
            // when DispReset(State.Not_Set) returns OK, and it does not check IsNewScanVersion.
            int iRet = 0;		//	変数初期化

            // （設定のリセット確認画面を表示する）
            DialogResult ret = DispReset(State.Not_Set);	// （状態：再取込，注意メッセージ)

            // （「OK」ボタンが押下された場合）
            if (ret == DialogResult.OK)
            {
                // 実行中メッセージを保持しておく
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;

                // 終了フラグをリセットする
                lock (NorbeBex.NorbeBexMain.syncObject)
                {
                    // With any result other than OK nothing below runs, so EndFlg and the worker
                    // are left untouched.
                    NorbeBex.NorbeBexMain.EndFlg = false;
                }

                // スレッド開始
                Thread thread = TrdStart();

                // 接続エラーが発生した場合
                if (Common.ConnectErr)
                {
                    // MACアドレス情報を取得する。(リセット時も同様について)
                    iRet = ScannerAccess.Scn_Possession_ConfigFile();

                    // 取込み時の正常処理（MAC有り）は略
                    if (iRet == 0)
                    {
                        // （接続エラーがあったフラグオン）
                        Common.ReConExec = true;
                        Common.ConnectErr = false;

                        // プロファイル情報取得不要の為、取得処理省略
                        if (Common.MacAddr == Common.MacAddrBk)
                        {
                            // スリープ状態とリセット状態の処理に違いが無い場合は再接続フラグを解除（再起動にも対応できるようにMSS実行は継続）
                            Common.ReConExec = false;
                        }
                    }

                    // 終了フラグを設定する
                    lock (NorbeBex.NorbeBexMain.syncObject)
                    {
                        NorbeBex.NorbeBexMain.EndFlg = true;
                    }
                    // スレッド終了を待つ
                    TrdWait(thread);
                    thread = null;

                    // （スキャン情報を取得するかどうかチェックする）
                    if (CheckChangeScanner(pnlEasy6))
                    {
                        return;
                    }
                }
                // 設定情報エラー以外の場合、機種情報を取得する。
                else
                {
                    // On success both this path and the reconnection path end on pnlEasy1. On
                    // failure the user stays on pnlEasy6.
                    iRet = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();							// （再接続用のプロファイルを削除する）
                }

                // 終了フラグを設定する
                lock (NorbeBex.NorbeBexMain.syncObject)
                {
                    NorbeBex.NorbeBexMain.EndFlg = true;
                }
                // スレッド終了を待つ
                TrdWait(thread);
                thread = null;

                // 機種情報取得の結果、USB電源オフ、もしくはエラーの場合
                if (iRet != 0)
                {
                    Utility.DispMessage(this, iRet);
                    // USB未接続の場合
                    if ((iRet == 90) || (iRet == 20))
                    {
                        Common.ConnectErr = true;
                    }
                    return;
                }
                else
                {
                    Common.ConnectErr = false;
                }

                // （スキャン情報を取得するかどうかチェックする）
                if (CheckChangeScanner(pnlEasy6))
                {
                    return;
                }

                // 接続先選択項目を設定する
                DispItemInit();

                // ボタンイベントをセットする
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl1_Next;
                this.CancelButton = this.btn_pnl1_Cancel;

                // フォーカスを設定する。
                btn_pnl1_Next.Select();

                helpId = "WST_DSP_70101";
                // スキャン操作画面を表示する
                this.pnlEasy1.Visible = true;
                this.pnlEasy6.Visible = false;
            }
        }





        //--------------------------------------------------------------------------------------
        //
        // 接続先設定画面
        //
        //--------------------------------------------------------------------------------------

        //----------------------------------------------------------
        // 接続先設定画面：次へボタン処理
        //----------------------------------------------------------
        private void btn_pnl8_Next_Click(object sender, EventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc08] Next");

            // iRet holds the SetWifiSetting result; 4097 is handled differently from other nonzero
            // codes further down.
            int iRet = 0;
            bool bRet = true;

            // （入力チェック情報）
            String strSsId = String.Empty;			//	SSID情報を保持する変数
            // The encryption value is read before any validation; both the key checks and
            // SetWifiSetting use it.
            String strEncryption = cmb_pnl8_Encryption.SelectedValue.ToString();	//	暗号化方式を保持する変数

            String strAuthType = String.Empty;		//	認証方式を保持する変数
            String strSecurityKey = String.Empty;	//	ネットワークキーを保持する変数
            String strUserId = String.Empty;		//	ユーザー名を保持する変数
            String strPassword = String.Empty;		//	パスワードを保持する変数
            String strExtId = String.Empty;			//	拡張IDを保持する変数
            // 0 when the server-certificate box is checked and 1 when it is not. It stays 0 when
            // no EAP subpanel is visible, when the pnlSub2 box is hidden, and for pnlSub4.
            Int32 SvrCertFlg = 0;					//	サーバー証明書検証フラグ

            // ＳＳＩＤチェック
            if (Utility.IsNewVersion("0E00"))
            {
                // When IsNewVersion("0E00") is true, only the 32-byte length limit is checked;
                // otherwise Utility.IsSsid decides. Both failures show E0307 and return.
                if (Utility.IsByteOver(txt_pnl8_SSID.Text, 32))
                {
                    // メッセージ表示する
                    Utility.DispMessage(this, "E0307");
                    txt_pnl8_SSID.Select();
                    return;
                }
            }
            else if (!Utility.IsSsid(txt_pnl8_SSID.Text))
            {
                // メッセージ表示する 
                Utility.DispMessage(this, "E0307");
                txt_pnl8_SSID.Select();		// フォーカスをあてる
                return;
            }

            // The SSID is taken only after it passes its check.
            strSsId = txt_pnl8_SSID.Text;

            // 暗号化方式ごとで入力判定処理を実行  
            // セキュリティキー設定画面の場合
            if (pnlSub1.Visible == true)
            {
                // 暗号化方式ごとで入力判定処理を実行
                int iRetSqKey = Utility.IsSequrityKeyStr(strEncryption, txt_pnl8_SecurityKey.Text);
                // The subpanels are tested in order, pnlSub1 to pnlSub4, and the first visible one
                // decides which fields are read. IsSequrityKeyStr returns 1 for E0300 and 2 for
                // E0308; any other value accepts the key.
                if (iRetSqKey == 1)
                {
                    // メッセージ表示する
                    Utility.DispMessage(this, "E0300");
                    txt_pnl8_SecurityKey.SelectAll();
                    txt_pnl8_SecurityKey.Focus();
                    // SelectAll comes before Focus, so the rejected key is highlighted for
                    // retyping.
                    return;
                }
                else if (iRetSqKey == 2)
                {
                    // メッセージ表示する
                    Utility.DispMessage(this, "E0308");
                    txt_pnl8_SecurityKey.SelectAll();
                    txt_pnl8_SecurityKey.Focus();
                    return;
                }

                strSecurityKey = txt_pnl8_SecurityKey.Text;
            }

            else if (pnlSub2.Visible == true)
            {
                // 認証方式情報を設定する
                strAuthType = cmb_pnl8_AuthType1.SelectedValue.ToString();

                // ユーザー名チェック
                if (!Utility.IsUserName(txt_pnl8_User.Text))
                {
                    // メッセージ表示する 
                    Utility.DispMessage(this, "E0309");
                    txt_pnl8_User.Select();
                    return;
                }
                // Each field is stored only after its check passes, so a rejected field never
                // reaches SetWifiSetting.
                strUserId = txt_pnl8_User.Text;

                // パスワードチェック
                if (!Utility.IsPassword8021X(txt_pnl8_Password.Text))
                {
                    // メッセージ表示する 
                    Utility.DispMessage(this, "E0310");
                    txt_pnl8_Password.Select();
                    return;
                }
                strPassword = txt_pnl8_Password.Text;

                // 拡張IDエリアが表示されている場合
                if (txt_pnl8_ExtId.Visible == true)
                {
                    // 拡張IDチェック
                    if (!Utility.IsExId(txt_pnl8_ExtId.Text))
                    {
                        // メッセージ表示する 
                        Utility.DispMessage(this, "E0311");
                        txt_pnl8_ExtId.Select();
                        return;
                    }
                    // The extension ID is checked and sent only when its box is visible; otherwise
                    // strExtId stays empty.
                    strExtId = txt_pnl8_ExtId.Text;
                }

                // サーバ認証情報を取得する。
                if (chk_pnl8_SvCert1.Visible == true)
                {
                    // In pnlSub2 the certificate flag is read only when the checkbox is visible.
                    if (chk_pnl8_SvCert1.Checked == true)
                    {
                        SvrCertFlg = 0;
                    }
                    else
                    {
                        SvrCertFlg = 1;
                    }
                }
            }

            else if (pnlSub3.Visible == true)
            {
                // 認証方式情報を設定する
                strAuthType = cmb_pnl8_AuthType2.SelectedValue.ToString();

                // クライアント証明書情報入力チェック
                if ((cmb_pnl8_Cert.SelectedValue == null) || (cmb_pnl8_Cert.SelectedValue.ToString() == String.Empty))
                {
                    // メッセージ表示する 
                    Utility.DispMessage(this, "E0317");
                    // A missing or empty certificate selection sends focus to the register button
                    // rather than the combo box.
                    btn_pnl8_Regist.Select();
                    return;
                }

                // 拡張IDエリアが表示されている場合
                if (txt_pnl8_ExtId2.Visible == true)
                {
                    // 拡張IDチェック
                    if (!Utility.IsExId(txt_pnl8_ExtId2.Text))
                    {
                        // メッセージ表示する 
                        Utility.DispMessage(this, "E0311");
                        txt_pnl8_ExtId2.Select();
                        return;
                    }
                    strExtId = txt_pnl8_ExtId2.Text;
                }
                // サーバ認証情報を取得する。
                if (chk_pnl8_SvCert2.Checked == true)
                {
                    // pnlSub3 reads chk_pnl8_SvCert2 without checking whether it is visible.
                    SvrCertFlg = 0;
                }
                else
                {
                    SvrCertFlg = 1;
                }
            }

            else if (pnlSub4.Visible == true)
            {
                // 認証方式情報を設定する
                strAuthType = cmb_pnl8_AuthType3.SelectedValue.ToString();

                // 暗号化方式ごとで入力判定処理を実行
                int iRetSqKey = Utility.IsSequrityKeyStr(strEncryption, txt_pnl8_SecurityKey2.Text);
                if (iRetSqKey == 1)
                {
                    // メッセージ表示する
                    Utility.DispMessage(this, "E0300");
                    txt_pnl8_SecurityKey2.SelectAll();
                    txt_pnl8_SecurityKey2.Focus();
                    return;
                }
                else if (iRetSqKey == 2)
                {
                    // メッセージ表示する
                    Utility.DispMessage(this, "E0308");
                    txt_pnl8_SecurityKey2.SelectAll();
                    txt_pnl8_SecurityKey2.Focus();
                    return;
                }
                // pnlSub4 reads both a key and user credentials but no extension ID, so strExtId
                // stays empty.
                strSecurityKey = txt_pnl8_SecurityKey2.Text;

                // ユーザー名チェック
                if (!Utility.IsUserName(txt_pnl8_User2.Text))
                {
                    // メッセージ表示する 
                    Utility.DispMessage(this, "E0309");
                    txt_pnl8_User2.Select();
                    return;
                }
                strUserId = txt_pnl8_User2.Text;

                // パスワードチェック
                if (!Utility.IsPassword8021X(txt_pnl8_Password2.Text))
                {
                    // メッセージ表示する 
                    Utility.DispMessage(this, "E0310");
                    txt_pnl8_Password2.Select();
                    return;
                }
                // If no subpanel is visible, only the SSID and encryption are filled, and all
                // credential strings stay empty.
                strPassword = txt_pnl8_Password2.Text;
            }

            // PFUソリューション対応によりクライアント証明書に選択された項目を使用し、アップロードを行う
            GetClientCertificateFile(cmb_pnl8_Cert);

            // （無線設定を行う）
            iRet = SetWifiSetting(strSsId, cmb_pnl8_Security.SelectedValue.ToString(), strEncryption, strAuthType, strSecurityKey, strUserId, strPassword, strExtId, SvrCertFlg);

            // エラーが発生した場合
            if (iRet != 0)
            {
                // プロファイルが登録されている場合は、プロファイルの情報を取り込まないが
                // ボタンが押せるように、リターンしない

                if (iRet == 4097)
                {
                    // Code 4097 never returns here. Older scanners show C0121, PROFILE scanners
                    // show nothing, and both go on to the import flow.
                    if (!Utility.IsNewScanVersion("PROFILE"))
                    {
                        // メッセージ表示する
                        Utility.DispMessage(this, "C0121");
                        this.Refresh();
                    }
                }
                else
                {
                    // メッセージ表示する
                    Utility.DispMessage(this, iRet);
                    this.Refresh();

                    // Codes 90 and 20 return with ConnectErr set; unlike pnlEasy6, this screen
                    // does no rescan.
                    if ((iRet == 90) ||
                        (iRet == 20))
                    {
                        Common.ConnectErr = true;
                        return;
                    }

                    // MACアドレスフィルタリングチェック
                    if (iRet == 138)
                    {
                        // 取込情報をクリアする
                        this.AcceptButton = null;

                        // 設定ボタンにフォーカスをあてる
                        this.AcceptButton = this.btn_pnl38_Next;

                        // キャンセルボタンは無効にする
                        this.CancelButton = null;

                        // 利用可能状態表示はしない。
                        this.lnk_pnl38_Status2.Enabled = false;
                        this.lnk_pnl38_Status3.Enabled = false;

                        // チェック
                        this.pic_pnl38_Done2.Visible = false;
                        this.pic_pnl38_Done3.Visible = false;

                        // フレーム線
                        this.lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;

                        // フォーカスを設定する。
                        btn_pnl38_Next.Select();

                        helpId = "";
                        pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;
                        pnlEasy38.Visible = true;
                        // Code 138 shows pnlEasy38 with the status links disabled. Every other
                        // error returns with pnlEasy8 still showing its entered values.
                        this.pnlEasy8.Visible = false;
                    }

                    return;
                }
            }
            // 正常にプロファイルが取込まれた場合
            else
            {
                Common.ConnectErr = false;
            }

            // ---------- 無線取込 ---------- //

            // （スキャン情報を取得するかどうかチェックする）
            if (CheckChangeScanner(pnlEasy8))
            {
                // This check runs after SetWifiSetting and before any confirmation dialog, as on
                // pnlEasy6.
                return;                                 // （スキャンを行う場合、処理しない）
            }

            //	無線取込時に注意メッセージを表示
            DialogResult ret;
            //注意のダイアログ表示
            if ((Utility.IsNewScanVersion("PROFILE")) && (iRet == 4097))
            {
                using (Message3Form	Form = new Message3Form(SystemIcons.Warning, Properties.Resources.IDS_MSG_C0140, "WST_DSP_70140"))
                {
                    Common.SsId = strSsId;
                    // The stored security and encryption come straight from the combos; there is
                    // no WifiAllience step on this screen.
                    Common.SeqType = cmb_pnl8_Security.SelectedValue.ToString();
                    Common.EncType = strEncryption;

                    ret = Form.ShowDialog(this);					// （因為問うダイアログを表示する）
                }
            }
            else
            {
                if (iRet != 4097)
                {
                    using (Message3Form Form = new Message3Form("WST_DSP_70108"))
                    {
                        ret = Form.ShowDialog(this);					// （因為問うダイアログを表示する）
                    }
                }
                else
                {
                    // Example: an older scanner returns 4097, C0121 was shown above, ret becomes
                    // OK with no dialog, and the handler goes straight to the IP wait.
                    ret = DialogResult.OK;
                }
            }
            this.Refresh();

            // 再試行を押下えされた場合
            if (ret == DialogResult.Retry)
            {
                // Retry here returns to the network list pnlEasy6 after the optional
                // backup-profile reload and a rescan. It does not stay on pnlEasy8.
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    // バックアッププロファイル情報を取得
                    iRet = SetBackupProfileList();

                    // （スキャン情報を取得するかどうかチェックする）
                    if (CheckChangeScanner(pnlEasy8))
                    {
                        return;                                 // （スキャンを行う場合、処理しない）
                    }

                    if (iRet != 0)
                    {
                        return;
                    }
                }

                // スキャン情報を取得する
                if (!SetAccessPointList(1))
                {
                    return;
                }

                // （スキャン情報を取得するかどうかチェックする）
                if (CheckChangeScanner(pnlEasy8))
                {
                    return;                                 // （スキャンを行う場合、処理しない）
                }

                // ボタンイベントをセットする
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl6_Next;
                this.CancelButton = this.btn_pnl6_Cancel;

                // フォーカスを設定する。
                btn_pnl6_Next.Select();
                helpId = "WST_DSP_70102";
                // 接続先選択画面を表示する
                this.pnlEasy6.Visible = true;
                this.pnlEasy8.Visible = false;
                // This return keeps the IP wait below from running after a Retry.
                return;
            }

            // IP取得待ち
            lanSetFlg = true;
            // lanSetFlg is raised before the wait, and SetWifiConnectConfig runs after it whatever
            // the result, as on pnlEasy6.
            bRet = WaitIpSetTime(Properties.Resources.IDS_LBLWAIT05);

            // （スキャン情報を取得するかどうかチェックする）
            if (CheckChangeScanner(pnlEasy8))
            {
                return;                                 // （スキャンを行う場合、処理しない）
            }

            // 無線設定完了情報出力
            SetWifiConnectConfig();

            // IP取得成功の場合
            if (bRet)
            {
                // ネットワーク情報表示処理
                DispIpAddress();

                // ボタンイベントをセットする
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl9_Next;
                this.CancelButton = this.btn_pnl9_Cancel;

                // ラジオボタン
                if (this.rdo_pnl9_Manual.Checked)
                {
                    // フォーカスを設定する。
                    rdo_pnl9_Manual.Select();
                }
                else
                {
                    // フォーカスを設定する。
                    rdo_pnl9_DHCP.Select();
                }

                helpId = "WST_DSP_70109";
                // ネットワーク情報画面を表示する
                this.pnlEasy9.Visible = true;
                this.pnlEasy8.Visible = false;
                // Wifi_Set marks success; every failure branch below sets Mobile_Set.
                StateFlg = State.Wifi_Set;
                return;
            }
            else
            {
                // The IP wait failed. On PROFILE scanners pnlEasy38 is shown with the status links
                // enabled, unlike the code 138 path.
                if (Utility.IsNewScanVersion("PROFILE"))
                {
                    // 取込情報をクリアする
                    this.AcceptButton = null;

                    // 設定ボタンにフォーカスをあてる
                    this.AcceptButton = this.btn_pnl38_Next;

                    // キャンセルボタンは無効にする
                    this.CancelButton = null;

                    // インジケータ表示
                    this.lnk_pnl38_Status2.Enabled = true;
                    this.lnk_pnl38_Status3.Enabled = true;

                    // 利用可能状態をチェック表示する
                    this.pic_pnl38_Done2.Visible = true;
                    this.pic_pnl38_Done3.Visible = true;

                    // フレーム線
                    this.lbl_pnl38_Guide3.Text = Properties.Resources.IDS_MSG_NML_39;

                    // フォーカスを設定する。
                    btn_pnl38_Next.Select();

                    // ヘルプID設定
                    // ヘルプIDはスキャンからが取得できない場合ヘルプ表示なし（モバイル未接続）
                    helpId = "";

                    pic_pnl38_Guide1.Image = Properties.Resources.guide05_APC_2;

                    // 利用可能状態画面を表示する
                    this.pnlEasy38.Visible = true;
                    this.pnlEasy8.Visible = false;

                    // PCをリンクさせるような操作を訂正
                    this.Activate();

                    StateFlg = State.Mobile_Set;
                    return;
                }
                else
                {
                    // The same mapping as on pnlEasy6, with pnlEasy8 passed as the panel being
                    // left. Values other than 0 to 3 leave pnlEasy8 visible.
                    switch (GetWifiConnectPC())
                    {
                        // 【正常】IP取得成功
                        case 0:
                        // 【異常】SSID不一致
                        case 1:
                        // 【異常】暗号化方式不一致
                        case 2:
                            StateFlg = State.Mobile_Set;
                            ToScreen26(pnlEasy8);
                            break;

                        // 【異常】上記以外
                        case 3:
                            // ボタンイベントをセットする
                            this.AcceptButton = null;
                            this.AcceptButton = this.btn_pnl12_Next;
                            this.CancelButton = null;

                            // フォーカスを設定する。
                            btn_pnl12_Next.Select();

                            helpId = "";

                            // In the Japanese UI the info picture is hidden before pnlEasy12 is
                            // drawn.
                            if (Utility.IsJapanese())
                            {
                                // ロゴマーク表示
                                this.pic_pnl12_Info.Visible = false;
                            }

                            // 無線設定待ち画面
                            DispImageScreen12();

                            // 無線設定待ち画面を表示する
                            this.pnlEasy12.Visible = true;
                            this.pnlEasy8.Visible = false;

                            // PCをリンクさせるような操作を訂正
                            this.Activate();


                            StateFlg = State.Mobile_Set;
                            break;
                    }
                }

            }
        }

        //----------------------------------------------------------
        // 接続先設定画面：前へボタン処理
        //----------------------------------------------------------
        private void btn_pnl8_Prev_Click(object sender, EventArgs e)
        {
            // フォーカス移動中はパラメータ以外抜ける
            if (IsBtnClk())
            {
                // Returns at once when IsBtnClk reports true, before any logging or rescanning.
                return;
            }

            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc08] Prev");

            // （スキャン情報を取得する）
            if (!SetAccessPointList(1))
            {
                // If the rescan fails, the user stays on pnlEasy8 with the entered values kept.
                return;
            }

            // （スキャン情報を取得するかどうかチェックする）
            if (CheckChangeScanner(pnlEasy8))
            {
                return;                                 // （スキャンを行う場合、処理しない）
            }

            // ボタンイベントをセットする
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl6_Next;
            this.CancelButton = this.btn_pnl6_Cancel;

            // フォーカスを設定する。
            btn_pnl6_Next.Select();

            helpId = "WST_DSP_70102";
            // Pending messages are processed before the panels are swapped.
            DoEvents();
            // 接続先選択画面を表示する
            this.pnlEasy6.Visible = true;
            this.pnlEasy8.Visible = false;
        }

        //----------------------------------------------------------
        // 接続先設定画面：キャンセルボタン処理
        //----------------------------------------------------------
        private void btn_pnl8_Cancel_Click(object sender, EventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc08] Cancel");

            // キャンセルボタンのボタン押下処理を呼ぶ
            pnlName = this.pnlEasy8;
            // As with pnlEasy6, only the panel and the cancelBtn flag are recorded; no dialog or
            // scanner call happens here.
            cancelBtn = true;
        }

        //----------------------------------------------------------
        // スキャンリスト：ヘルプクリック
        //----------------------------------------------------------
        private void pic_pnl8_Help_Click(object sender, EventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc08] HelpIcon");

            // オンラインヘルプ（ヘルプが表示されていない場合はオンラインヘルプ起動）
            Utility.DispHelp(helpId);
        }

        //----------------------------------------------------------
        //ヘルプテキストリンククリック
        //----------------------------------------------------------
        private void lbl_pnl8_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // （ログ情報）
            Utility.writeTraceLog("EasySetForm", "[Sc08] Help");

            // オンラインヘルプ（ヘルプが表示されていない場合はオンラインヘルプ起動）
            Utility.DispHelp(helpId);
        }
    }
}
