/*
 * Builds the profile list screen's row icons and detail panel, and writes, restores and diagnoses
 * Wi-Fi profiles on the scanner from the rows of grdProfile. Three icon picture boxes per row are
 * laid over the grid for five rows, and DispIconButtonRow shows only the set for the selected row.
 * The write and diagnosis methods share one sequence: set Common.UnderExecMsg, clear
 * NorbeBexMain.EndFlg under lock, start a thread with TrdStart, call ScannerAccess, then set
 * EndFlg under lock and wait with TrdWait. When Common.ConnectErr is set, each of them first calls
 * Scn_Possession_ConfigFile and compares Common.MacAddr with Common.MacAddrBk before writing. A
 * return code of 90 or 20 sets Common.ConnectErr again, so the next call takes that reconnect
 * branch first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NorbeBex {
    /// <summary>
    /// stWifiプロファイル設定画面
    /// </summary>
    public partial class WifiSetForm : CommonForm {

        #region private メソッド / 画面
        /// <summary>
        /// アイコンボタンの初期化
        /// </summary>
        private void DispIconButtonInit() {

            // プロファイルリストの左上の座標（基開座標 左上）
            int fx = this.grdProfile.Location.X;
            int fy = this.grdProfile.Location.Y;

            // 外枠+内枠
            int mlp = this.grdProfile.Margin.Left;
            // The grid margin is added to the grid's location, and the sum is part of every icon
            // position below.
            int mtp = this.grdProfile.Margin.Top;

            // ボタンアイコンの左上座標（基開座標 左上）
            int bx = this.grdProfile.Columns["Detail"].Width / 2;
            // bx and by are the centre of a cell, measured from its top-left corner. The Detail
            // column's width is used for all three icon columns, so the Diag and Delete icons are
            // centred only when those columns are as wide as Detail.
            int by = this.grdProfile.RowTemplate.Height / 2;

            // ボタンアイコンの中心座標へ
            int ibx = pic_pnl10_Detail1.Width / 2;
            // Half the icon size is subtracted so that the icon's centre, not its corner, lands on
            // the cell centre. For example, Detail width 40, row height 30 and a 20x20 icon give
            // offsets of 20-10=10 across and 15-10=5 down.
            int iby = pic_pnl10_Detail1.Height / 2;

            // ボタンアイコンの左上座標
            int fbx = fx + mlp + bx - ibx;
            int fby = fy + mtp + by - iby;

            // 詳細列をスタートにする
            int defcol = this.grdProfile.Columns["Pf_Set"].Width + this.grdProfile.Columns["Pf_Ssid"].Width;

            // 診断列をスタートにする
            int diagcol = defcol + this.grdProfile.Columns["Detail"].Width;

            // 削除列をスタートにする
            int delcol = diagcol + this.grdProfile.Columns["Diag"].Width;

            // Row tops come from the header height plus whole multiples of RowTemplate.Height, not
            // from real row positions. With a header of 25 and rows of 30, the five rows start at
            // 25, 55, 85, 115 and 145.
            int startline = this.grdProfile.ColumnHeadersHeight;
            int startline2 = startline + this.grdProfile.RowTemplate.Height;
            int startline3 = startline2 + this.grdProfile.RowTemplate.Height;
            int startline4 = startline3 + this.grdProfile.RowTemplate.Height;
            int startline5 = startline4 + this.grdProfile.RowTemplate.Height;

            // Only five grid rows have icon controls. Each row gets Detail, Diag and Delete icons,
            // offset by the summed widths of the columns to their left.
            pic_pnl10_Detail1.Location = new System.Drawing.Point(defcol + fbx, startline + fby);
            pic_pnl10_Diag1.Location = new System.Drawing.Point(diagcol + fbx, startline + fby);
            pic_pnl10_Delete1.Location = new System.Drawing.Point(delcol + fbx, startline + fby);

            pic_pnl10_Detail2.Location = new System.Drawing.Point(defcol + fbx, startline2 + fby);
            pic_pnl10_Diag2.Location = new System.Drawing.Point(diagcol + fbx, startline2 + fby);
            pic_pnl10_Delete2.Location = new System.Drawing.Point(delcol + fbx, startline2 + fby);

            pic_pnl10_Detail3.Location = new System.Drawing.Point(defcol + fbx, startline3 + fby);
            pic_pnl10_Diag3.Location = new System.Drawing.Point(diagcol + fbx, startline3 + fby);
            pic_pnl10_Delete3.Location = new System.Drawing.Point(delcol + fbx, startline3 + fby);

            pic_pnl10_Detail4.Location = new System.Drawing.Point(defcol + fbx, startline4 + fby);
            pic_pnl10_Diag4.Location = new System.Drawing.Point(diagcol + fbx, startline4 + fby);
            pic_pnl10_Delete4.Location = new System.Drawing.Point(delcol + fbx, startline4 + fby);

            pic_pnl10_Detail5.Location = new System.Drawing.Point(defcol + fbx, startline5 + fby);
            pic_pnl10_Diag5.Location = new System.Drawing.Point(diagcol + fbx, startline5 + fby);
            pic_pnl10_Delete5.Location = new System.Drawing.Point(delcol + fbx, startline5 + fby);

            // ボタンのヒント文字列
            tip_pnl10.SetToolTip(pic_pnl10_Diag1, global::NorbeBex.Properties.Resources.IDS_DIAGNOSIS);
            // One ToolTip component, tip_pnl10, holds the hint text for all fifteen icons.
            tip_pnl10.SetToolTip(pic_pnl10_Diag2, global::NorbeBex.Properties.Resources.IDS_DIAGNOSIS);
            tip_pnl10.SetToolTip(pic_pnl10_Diag3, global::NorbeBex.Properties.Resources.IDS_DIAGNOSIS);
            tip_pnl10.SetToolTip(pic_pnl10_Diag4, global::NorbeBex.Properties.Resources.IDS_DIAGNOSIS);
            tip_pnl10.SetToolTip(pic_pnl10_Diag5, global::NorbeBex.Properties.Resources.IDS_DIAGNOSIS);
            tip_pnl10.SetToolTip(pic_pnl10_Detail1, global::NorbeBex.Properties.Resources.IDS_DETAIL);
            tip_pnl10.SetToolTip(pic_pnl10_Detail2, global::NorbeBex.Properties.Resources.IDS_DETAIL);
            tip_pnl10.SetToolTip(pic_pnl10_Detail3, global::NorbeBex.Properties.Resources.IDS_DETAIL);
            tip_pnl10.SetToolTip(pic_pnl10_Detail4, global::NorbeBex.Properties.Resources.IDS_DETAIL);
            tip_pnl10.SetToolTip(pic_pnl10_Detail5, global::NorbeBex.Properties.Resources.IDS_DETAIL);
            tip_pnl10.SetToolTip(pic_pnl10_Delete1, global::NorbeBex.Properties.Resources.IDS_DELETE);
            tip_pnl10.SetToolTip(pic_pnl10_Delete2, global::NorbeBex.Properties.Resources.IDS_DELETE);
            tip_pnl10.SetToolTip(pic_pnl10_Delete3, global::NorbeBex.Properties.Resources.IDS_DELETE);
            tip_pnl10.SetToolTip(pic_pnl10_Delete4, global::NorbeBex.Properties.Resources.IDS_DELETE);
            tip_pnl10.SetToolTip(pic_pnl10_Delete5, global::NorbeBex.Properties.Resources.IDS_DELETE);

        }

        /// <summary>
        /// アイコンボタンの座標を指定した行の位置にする。pic_pnl10_x の x は行番号。
        /// </summary>
        /// <param name="row">設定する行</param>
        private void DispIconButtonRow(int row) {

            // Every icon starts hidden, and at most one row's set is switched on below.
            bool[] disp = new bool[5] { false, false, false, false, false };

            // No icons are shown when Common.PfNum is 0 or when row is negative, for example -1
            // when nothing is selected. A row of 5 or more is outside disp and throws
            // IndexOutOfRangeException.
            if (Common.PfNum > 0) {
                if (row >= 0) {
                    disp[row] = true;
                }
            }

            // Diag, Detail and Delete for a row always share that row's single visibility flag.
            pic_pnl10_Diag1.Visible = disp[0];
            pic_pnl10_Detail1.Visible = disp[0];
            pic_pnl10_Delete1.Visible = disp[0];

            pic_pnl10_Diag2.Visible = disp[1];
            pic_pnl10_Detail2.Visible = disp[1];
            pic_pnl10_Delete2.Visible = disp[1];

            pic_pnl10_Diag3.Visible = disp[2];
            pic_pnl10_Detail3.Visible = disp[2];
            pic_pnl10_Delete3.Visible = disp[2];

            pic_pnl10_Diag4.Visible = disp[3];
            pic_pnl10_Detail4.Visible = disp[3];
            pic_pnl10_Delete4.Visible = disp[3];

            pic_pnl10_Diag5.Visible = disp[4];
            pic_pnl10_Detail5.Visible = disp[4];
            pic_pnl10_Delete5.Visible = disp[4];
        }

        /// <summary>
        /// 詳細リストのネットワーク情報の修正
        /// （情報が取れない場合にデフォルト値を表示させるのを防ぐ）
        /// </summary>
        /// <param name="index">行位置</param>
        private void SetProfileDetailNetwork(int index, int Dhcp, string IpAddr, string NetMask, string Gateway) {
            // The rows are copied to an array only so they can be indexed. index must be below
            // grdProfile.Rows.Count.
            DataGridViewRow[] rows = new DataGridViewRow[this.grdProfile.Rows.Count];
            this.grdProfile.Rows.CopyTo(rows, 0);
            DataGridViewRow row = rows[index];

            // These values overwrite the grid cells that DispProfileDetail and SetProfileList
            // later read. Dhcp is stored as its decimal string, and each address goes through
            // Utility.GetZeroSuppress before it is stored.
            row.Cells["Pf_IpType"].Value = Dhcp.ToString();
            row.Cells["Pf_IpAddr"].Value = Utility.GetZeroSuppress(IpAddr);
            row.Cells["Pf_SubNm"].Value = Utility.GetZeroSuppress(NetMask);
            row.Cells["Pf_DefGw"].Value = Utility.GetZeroSuppress(Gateway);
        }

        /// <summary>
        /// プロファイルリストの詳細画面を設定する
        /// </summary>
        /// <param name="index">行位置</param>
        private void DispProfileDetail(int index) {

            // ssid is also passed to Utility.strIpType below, as well as being shown on the first
            // line.
            string ssid = string.Empty;

            // ローカルにプロファイル情報を取得
            DataGridViewRow[] rows = new DataGridViewRow[this.grdProfile.Rows.Count];
            this.grdProfile.Rows.CopyTo(rows, 0);
            // index must point to an existing row. Each Pf_ cell read below calls
            // Value.ToString(), so a null cell value throws NullReferenceException.
            DataGridViewRow row = rows[index];

            // 現在表示されているパネルの高さを取得
            int h = (int)this.tblpnl_pnl11.RowStyles[1].Height;
            // The float row height is cast to int and compared with 79. Any other value resets
            // both detail grids' template row heights. RowTemplate affects only rows added later,
            // so this has to happen before the Rows.Add calls below.
            if (h != 79) {
                // 行の高さを調整する
                this.grd_pnl11_TerminalInfo.RowTemplate.Height = 25;
                this.grd_pnl11_SettingInfo.RowTemplate.Height = 24;
            }

            /////////////////////////
            // 端末情報 画面を初期化
            /////////////////////////
            grd_pnl11_TerminalInfo.Rows.Clear();

            // ネットワーク名
            ssid = row.Cells["Pf_Ssid"].Value.ToString();
            // Each Add creates one label/value row, and the Utility.str* helpers turn the raw cell
            // codes into display text.
            grd_pnl11_TerminalInfo.Rows.Add(Properties.Resources.IDS_NETWORKNAME2, ssid);

            // セキュリティ種別
            grd_pnl11_TerminalInfo.Rows.Add(Properties.Resources.IDS_SECTYPE,
                Utility.strSeqType(row.Cells["Pf_SecType"].Value.ToString()));

            // 暗号化方式
            grd_pnl11_TerminalInfo.Rows.Add(Properties.Resources.IDS_CODETYPE,
                Utility.strEncType(row.Cells["Pf_EncType"].Value.ToString()));

            // 認証方式
            grd_pnl11_TerminalInfo.Rows.Add(Properties.Resources.IDS_AUTHTYPE,
                Utility.strAuthType(row.Cells["Pf_AuthType"].Value.ToString(), row.Cells["Pf_InAuthType"].Value.ToString()));

            // クライアント証明書
            grd_pnl11_TerminalInfo.Rows.Add(Properties.Resources.IDS_CERTCL,
                Utility.strClCert(row.Cells["Pf_ClCert"].Value.ToString()));

            /////////////////////////
            // 設定情報 画面を初期化
            /////////////////////////
            grd_pnl11_SettingInfo.Rows.Clear();

            // IPアドレスタイプ
            grd_pnl11_SettingInfo.Rows.Add(Properties.Resources.IDS_IPGETTYPE,
                Utility.strIpType(row.Cells["Pf_IpType"].Value.ToString(), ssid));
            // IPアドレス
            grd_pnl11_SettingInfo.Rows.Add(Properties.Resources.IDS_IPADDRESS,
                Utility.strAddress(row.Cells["Pf_IpAddr"].Value.ToString()));

            // サブネットマスク
            grd_pnl11_SettingInfo.Rows.Add(Properties.Resources.IDS_SUBNETMASK,
                Utility.strAddress(row.Cells["Pf_SubNm"].Value.ToString()));

            // デフォルトゲートウェイ
            grd_pnl11_SettingInfo.Rows.Add(Properties.Resources.IDS_DEFGATEWAY,
                Utility.strAddress(row.Cells["Pf_DefGw"].Value.ToString()));
        }

        /// <summary>
        /// pnl11 net端末情報リストの色指定
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void grd_pnl11_TerminalInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {

            DataGridView d = (DataGridView)sender;

            Rectangle r = e.CellBounds;
            // The cell's back colour is filled and its formatted text drawn left-aligned and
            // vertically centred, with no border or selection highlight. NoPrefix makes '&' print
            // as itself instead of as a mnemonic marker. Setting e.Handled stops the grid's
            // default painting, which would otherwise draw over this.
            e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);

            TextRenderer.DrawText(
                e.Graphics,
                e.FormattedValue.ToString(),
                e.CellStyle.Font,
                r,
                e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);

            e.Handled = true;
        }

        /// <summary>
        /// pnl11 net設定情報リストの色指定
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void grd_pnl11_SettingInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {

            DataGridView d = (DataGridView)sender;

            Rectangle r = e.CellBounds;
            // This painting is identical to the terminal info grid's handler, so a change of look
            // has to be made in both.
            e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);

            TextRenderer.DrawText(
                e.Graphics,
                e.FormattedValue.ToString(),
                e.CellStyle.Font,
                r,
                e.CellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);

            e.Handled = true;
        }

        /// <summary>
        /// pnl11　net設定情報リストの色指定処理
        /// </summary>
        /// <param name="sender">イベント発生したオブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void grd_pnl11_SettingInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {

            // Only the value column, index 1, is checked. The IP type row's text is saved in the
            // field pnl11_IpType, "0" for manual and "1" for automatic, and that row is left with
            // its normal colour. An address cell equal to BADIP turns gray only while pnl11_IpType
            // holds "1", so the result depends on whichever type row was formatted last.
            if (e.ColumnIndex == 1) {

                if (e.Value.ToString() == Properties.Resources.IDS_IPGETTYPE02) {
                    // IPアドレスタイプ 手動 格納
                    pnl11_IpType = "0";
                    return;
                } else if (e.Value.ToString() == Properties.Resources.IDS_IPGETTYPE01) {
                    // IPアドレスタイプ 自動 格納
                    pnl11_IpType = "1";
                    return;
                } else if (e.Value.ToString() == BADIP && pnl11_IpType == "1") {
                    // IPアドレス or サブネットマスク or デフォルトゲートウェイ 取得不可表示
                    e.CellStyle.ForeColor = Color.Gray;
                }
            }
        }
        #endregion

        #region private メソッド / プロファイル・外部アプリ
        /// <summary>
        /// プロファイルリストの作成と機器への設定
        /// </summary>
        /// <param name="index">作成行指定（0のみ指定）</param>
        /// <returns>エラー番号</returns>
        private int SetProfileList(int index) {

            // Zero means success, and any other value is an error number passed to
            // Utility.DispMessage.
            int ret = 0;
            ProfileData[] profile;
            int cnt = this.grdProfile.Rows.Count;

            // && binds tighter than ||, so profile is null when the grid is empty or when its only
            // row is the one being removed (cnt 1, index 0).
            if ((cnt == 0) || (cnt == 1) && (index == 0)) {
                // プロファイル数が0件
                profile = null;

            } else {

                // 作成するプロファイル数を求める
                if (index != -1 && index != cnt) {
                    // When index names an existing row, that row is left out and the array is one
                    // shorter. For example, 4 rows with index 2 give 3 profiles built from rows 0,
                    // 1 and 3. With index -1 or index equal to cnt, every row is kept, because the
                    // loop's i never equals index.
                    cnt--;
                }
                profile = new ProfileData[cnt];

                // プロファイルリスト
                cnt = this.grdProfile.Rows.Count;
                // cnt is read again here because it may have been decremented above for the array
                // size.
                DataGridViewRow[] rows = new DataGridViewRow[cnt];
                this.grdProfile.Rows.CopyTo(rows, 0);
                int cntj = 0;
                for (int i = 0; i < cnt; i++) {

                    if (i != index) {
                        // 設定する行以外
                        profile[cntj] = new ProfileData();

                        // The grid columns map onto ProfileData fields under different names:
                        // Pf_AuthType becomes EapType, Pf_InAuthType becomes Phase2, Pf_ExId
                        // becomes Anonymous, Pf_AuthChk becomes CaCheck and Pf_IpType becomes
                        // Dhcp.
                        profile[cntj].SsId = rows[i].Cells["Pf_Ssid"].Value.ToString();
                        profile[cntj].SecType = rows[i].Cells["Pf_SecType"].Value.ToString();
                        profile[cntj].EncType = rows[i].Cells["Pf_EncType"].Value.ToString();
                        profile[cntj].EapType = rows[i].Cells["Pf_AuthType"].Value.ToString();
                        profile[cntj].CaCheck = rows[i].Cells["Pf_AuthChk"].Value.ToString();
                        profile[cntj].Phase2 = rows[i].Cells["Pf_InAuthType"].Value.ToString();
                        profile[cntj].UserId = rows[i].Cells["Pf_UsrId"].Value.ToString();
                        profile[cntj].Password = rows[i].Cells["Pf_Pwd"].Value.ToString();
                        profile[cntj].Anonymous = rows[i].Cells["Pf_ExId"].Value.ToString();
                        profile[cntj].Seckey = rows[i].Cells["Pf_SecKey"].Value.ToString();
                        profile[cntj].ClCert = rows[i].Cells["Pf_ClCert"].Value.ToString();
                        profile[cntj].Dhcp = rows[i].Cells["Pf_IpType"].Value.ToString();
                        profile[cntj].IpAddr = rows[i].Cells["Pf_IpAddr"].Value.ToString();
                        profile[cntj].NetMask = rows[i].Cells["Pf_SubNm"].Value.ToString();
                        profile[cntj].GateWay = rows[i].Cells["Pf_DefGw"].Value.ToString();

                        cntj++;
                    }
                }
            }

            // The wait message and cancel flag are set before the thread starts, so they are in
            // place for it.
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT04;
            Common.UnderExecCancel = false;

            // EndFlg is cleared under the shared lock before TrdStart, and it is set back to true
            // under the same lock before every TrdWait below.
            lock (NorbeBexMain.syncObject) {
                NorbeBexMain.EndFlg = false;
            }

            // スレッド　動作開始
            Thread thr = TrdStart();

            // 接続が必要
            if (Common.ConnectErr == true) {

                // プロファイル書き込み 開始メッセージ
                ret = ScannerAccess.Scn_Possession_ConfigFile();

                // When the config-file call succeeds, the method reconnects and clears the retry
                // state. If the MAC address is unchanged, ReConExec is cleared again and the write
                // goes ahead. If it differs, the thread is stopped and 0 is returned without
                // writing anything.
                if (ret == 0) {
                    // 再接続
                    Common.ReConExec = true;

                    // リトライ状態を解除
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk) {
                        Common.ReConExec = false;
                    } else {
                        // スレッド終了
                        lock (NorbeBexMain.syncObject) {
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(thr);
                        thr = null;
                        return ret;
                    }
                }
            }

            // The profile write is skipped when Scn_Possession_ConfigFile failed, and ret then
            // carries that error.
            if (ret == 0) {

                // プロファイルを設定する
                ret = ScannerAccess.Scn_Profile_Setting(profile);

                // 再接続要求の設定
                Utility.SetReconnection();

                // The profile info is read back only when the write succeeded and ReConExec is
                // false after Utility.SetReconnection.
                if ((Common.ReConExec == false) && (ret == 0)) {
                    // プロファイル機器情報を再取得
                    ret = ScannerAccess.Scn_Profile_Info();
                }
            }

            // スレッド終了
            lock (NorbeBexMain.syncObject) {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thr);
            thr = null;

            if (ret != 0) {
                // 書込みエラーメッセージ
                Utility.DispMessage(this, ret);
                // Codes 90 and 20 set ConnectErr, so the next write first goes through the
                // Scn_Possession_ConfigFile branch.
                if ((ret == 90) || (ret == 20)) {
                    Common.ConnectErr = true;
                }
                return ret;
            }
            // Any success clears the reconnect requirement.
            Common.ConnectErr = false;

            return ret;
        }

        /// <summary>
        /// プロファイル全書き込み
        /// </summary>
        /// <returns>異常有無</returns>
        private bool SetAllProfileList() {

            int ret = 0;
            ProfileData[] profile;
            // Unlike SetProfileList, this always sends every row of the grid, and sends null only
            // when the grid is empty.
            int cnt = this.grdProfile.Rows.Count;

            if (cnt == 0) {
                // プロファイル数が0件
                profile = null;

            } else {

                // 作成するプロファイル数
                profile = new ProfileData[cnt];

                // プロファイルリスト
                DataGridViewRow[] rows = new DataGridViewRow[cnt];
                this.grdProfile.Rows.CopyTo(rows, 0);
                for (int i = 0; i < cnt; i++) {

                    // 設定プロファイル
                    profile[i] = new ProfileData();
                    profile[i].SsId = rows[i].Cells["Pf_Ssid"].Value.ToString();
                    profile[i].SecType = rows[i].Cells["Pf_SecType"].Value.ToString();
                    profile[i].EncType = rows[i].Cells["Pf_EncType"].Value.ToString();
                    profile[i].EapType = rows[i].Cells["Pf_AuthType"].Value.ToString();
                    profile[i].CaCheck = rows[i].Cells["Pf_AuthChk"].Value.ToString();
                    profile[i].Phase2 = rows[i].Cells["Pf_InAuthType"].Value.ToString();
                    profile[i].UserId = rows[i].Cells["Pf_UsrId"].Value.ToString();
                    profile[i].Password = rows[i].Cells["Pf_Pwd"].Value.ToString();
                    profile[i].Anonymous = rows[i].Cells["Pf_ExId"].Value.ToString();
                    profile[i].Seckey = rows[i].Cells["Pf_SecKey"].Value.ToString();
                    profile[i].ClCert = rows[i].Cells["Pf_ClCert"].Value.ToString();
                    profile[i].Dhcp = rows[i].Cells["Pf_IpType"].Value.ToString();
                    profile[i].IpAddr = rows[i].Cells["Pf_IpAddr"].Value.ToString();
                    profile[i].NetMask = rows[i].Cells["Pf_SubNm"].Value.ToString();
                    profile[i].GateWay = rows[i].Cells["Pf_DefGw"].Value.ToString();
                }
            }

            // This differs from SetProfileList in its wait message and in returning bool. It
            // returns false only when the write or read-back fails.
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;

            lock (NorbeBexMain.syncObject) {
                NorbeBexMain.EndFlg = false;
            }

            // スレッド動作開始
            Thread thr = TrdStart();

            // 接続が必要
            if (Common.ConnectErr == true) {

                // プロファイル書き込み 開始メッセージ
                ret = ScannerAccess.Scn_Possession_ConfigFile();

                if (ret == 0) {
                    // 再接続
                    Common.ReConExec = true;

                    // リトライ状態を解除
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk) {
                        Common.ReConExec = false;
                    } else {
                        // スレッド終了
                        lock (NorbeBexMain.syncObject) {
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(thr);
                        thr = null;
                        // When the scanner has changed, true is returned without writing.
                        // Otherwise the method goes on to the write with ReConExec still true, so
                        // Scn_Profile_Info is skipped and the grid is not rebuilt.
                        if (CheckChangeScanner(null, false) == true) {
                            // スキャナ変更あり
                            return true;
                        }
                    }
                }
            }

            if (ret == 0) {

                // プロファイルを設定する
                ret = ScannerAccess.Scn_Profile_Setting(profile);

                // 再接続要求の設定
                Utility.SetReconnection();

                if ((Common.ReConExec == false) && (ret == 0)) {
                    // プロファイル機器情報を再取得
                    ret = ScannerAccess.Scn_Profile_Info();
                }
            }

            // スレッド終了
            lock (NorbeBexMain.syncObject) {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thr);
            thr = null;

            if (ret != 0) {
                // 書込みエラーメッセージ
                Utility.DispMessage(this, ret);
                // The form is repainted after the error dialog closes, so the area the dialog
                // covered is not left blank.
                this.Refresh();
                if ((ret == 90) || (ret == 20)) {
                    Common.ConnectErr = true;
                }
                return false;
            }
            Common.ConnectErr = false;

            // After a reconnect the grid is not rebuilt from the scanner, yet the method still
            // reports success.
            if (Common.ReConExec == true) {
                // プロファイル書き込みにおける再接続後
                return true;
            }

            // プロファイルのリスト一覧
            SetGridProfileList();

            // This return follows SetGridProfileList, which rebuilds the list from the freshly
            // read profile info.
            return true;
        }


        /// <summary>
        /// Wi-Fi復旧操作時の共通画面を起動
        /// </summary>
        /// <param name="cancel">キャンセル状態</param>
        /// <returns>0(正常) or 0以上(エラー番号)</returns>
        private int ReflectProfileList(out bool cancel) {

            // reflectRet and reflectCancel are reset here and read only after TrdReflectWait, and
            // the method's result and cancel state are taken from them.
            int ret = 0;
            cancel = false;
            reflectRet = 0;
            reflectCancel = false;

            // On a USB link the wait dialog gets a cancel button, extended mode 2 with its
            // message, and its own cancel text and confirmation text. Any other link gets only the
            // plain wait message with no cancel.
            if (Common.LinkType == (int)Common.LinkMode.Usb) {
                // Wi-Fi復旧操作（機器専用USBケーブル）
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT09;
                Common.UnderExecCancel = true;                              // Wi-Fi復旧操作中止ボタンの有効化
                Common.UnderExtendMode = 2;                                 // 拡張表示機能有効
                Common.UnderExtendMsg = Properties.Resources.IDS_MSG_C0147;
                Common.UnderExecCancelText = Properties.Resources.IDS_DISCONTINUE;    // 中断ボタン文字列
                Common.UnderExecCancelMsg = Properties.Resources.IDS_LBLWAIT10;       // 中断確認メッセージ
            } else {
                // スキャナ設定
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
            }

            // EndFlg and CancelFlg are cleared together under the lock before the reflect thread
            // starts.
            lock (NorbeBexMain.syncObject) {
                NorbeBexMain.EndFlg = false;
                NorbeBexMain.CancelFlg = false;
            }

            // スレッド動作開始（ケーブル抜待ち or スキャナ近接待ち）
            Thread thr = TrdReflectStart();

            // 通信実行中
            using (UnderExecForm p = new UnderExecForm()) {
                // ShowDialog blocks until UnderExecForm closes, so the thread is waited on only
                // after that. The using block disposes the form.
                p.StartPosition = FormStartPosition.CenterParent;
                p.ShowDialog(this);
            }
            this.Refresh();

            // スレッド終了待ち
            TrdReflectWait(thr);
            thr = null;

            // The USB-only extended fields are cleared, so the next use of these Common fields
            // does not inherit them.
            if (Common.LinkType == (int)Common.LinkMode.Usb) {
                // Wi-Fi復旧操作（機器専用USBケーブル）
                Common.UnderExtendMode = 0;                         // 拡張表示機能無効
                Common.UnderExtendMsg = string.Empty;
                Common.UnderExecCancelText = string.Empty;          // 中断ボタン文字列
                Common.UnderExecCancelMsg = string.Empty;           // 中断確認メッセージ
            }

            cancel = reflectCancel;
            ret = reflectRet;

            // On cancel the method returns 0 with cancel set to true, so callers must check the
            // out parameter to tell cancel apart from success.
            if (reflectCancel == true) {
                // 中止ボタン
                return 0;
            }

            // A LAN link returns 0 whatever reflectRet holds, shows no message and leaves
            // ConnectErr unchanged.
            if (Common.LinkType == (int)Common.LinkMode.Lan) {
                return 0;
            }

            if (ret != 0) {

                // Code 4097 is shown with message ID "E0326", and every other code is shown by its
                // number.
                if (ret == 4097) {
                    Utility.DispMessage(this, "E0326");
                } else {
                    Utility.DispMessage(this, ret);
                }
                if ((ret == 90) || (ret == 20)) {
                    Common.ConnectErr = true;
                }
                return ret;
            }
            Common.ConnectErr = false;

            return ret;
        }
        #endregion

        #region private メソッド（診断）
        /// <summary>
        /// 無線LAN診断（指定プロファイルを診断）
        /// </summary>
        /// <param name="PfNo">プロファイル№</param>
        /// <returns>チェック結果</returns>
        private bool WifiDiagnosis_Profile(int PfNo) {

            // ret1 keeps the device info result apart, so it replaces ret only when it is nonzero.
            int ret = 0;
            int ret1 = 0;

            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT07;
            Common.UnderExecCancel = false;

            lock (NorbeBexMain.syncObject) {
                NorbeBexMain.EndFlg = false;
            }

            // スレッド動作開始
            Thread thr = TrdStart();

            // 接続が必要
            if (Common.ConnectErr == true) {

                // プロファイル書き込み 開始メッセージ
                ret = ScannerAccess.Scn_Possession_ConfigFile();

                if (ret == 0) {
                    // 再接続
                    Common.ReConExec = true;

                    // リトライ状態を解除
                    Common.ConnectErr = false;

                    if (Common.MacAddr == Common.MacAddrBk) {
                        Common.ReConExec = false;
                    } else {
                        // スレッド停止
                        lock (NorbeBexMain.syncObject) {
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(thr);
                        thr = null;
                        // When the scanner has changed, true is returned and no diagnosis runs.
                        if (CheckChangeScanner(null, false) == true) {
                            // スキャナ変更あり
                            return true;
                        }
                    }
                }
            }

            if (ret == 0) {
                // 診断用プロファイルを設定する
                ret = ScannerAccess.Scn_Profile_Check_No(PfNo);

                // 再接続要求の設定
                Utility.SetReconnection();

                // Scn_Device_Info runs whether or not the check succeeded, and its error, if any,
                // takes the place of the check's result.
                if (Common.ReConExec == false) {
                    // MACアドレス・機器名を再取得
                    ret1 = ScannerAccess.Scn_Device_Info();
                    if (ret1 != 0) {
                        // 診断は行うため、エラー番号だけ保持
                        ret = ret1;
                    }
                }
            }

            // スレッド終了
            lock (NorbeBexMain.syncObject) {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thr);
            thr = null;

            // After a reconnect no diagnosis dialog is shown, but true is still returned.
            if (Common.ReConExec == true) {
                // プロファイル書き込みにおける再接続後（診断を行わない）
                return true;
            }

            // These codes count as hard errors: a message is shown and false is returned. Every
            // other code, including 0 and 11 to 13, goes on to DiagnosticForm. For example, 90
            // shows a message, sets ConnectErr and returns false, while 11 reaches the dialog.
            if ((ret == 90) || (ret == 20) || (ret == 30) || (ret == 40) || (ret == 50) || (ret == 128) || (ret == 9) || (ret == 1)
                || (ret == 7) || (ret == 91) || (ret == 92) || (ret == 93) || (ret == 94) || (ret == 95) || (ret == 21)
                || (ret == 130) || (ret == 131) || (ret == 132) || (ret == 256)) {
                Utility.DispMessage(this, ret);
                if ((ret == 90) || (ret == 20)) {
                    Common.ConnectErr = true;
                }
                this.Refresh();
                return false;
            }

            // Codes 11 to 13 get a second look when the IP type is automatic and the address is
            // BADIP. The method waits EasySetForm.IPWAIT, reads device info again and sets ret to
            // -1 if Common.ApConn is still "1" with an automatic IP type and a BADIP address. The
            // return of that second Scn_Device_Info is not checked; only the Common fields are
            // tested afterwards.
            if ((ret == 11) || (ret == 12) || (ret == 13)) {
                // 表示だけのエラー状態
                if (Common.IpType == "1" && Common.IpAddr == BADIP) {
                    // ※診断結果表示前に再取得を行う

                    Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                    Common.UnderExecCancel = false;

                    lock (NorbeBexMain.syncObject) {
                        NorbeBexMain.EndFlg = false;
                    }

                    // スレッド動作開始
                    thr = TrdStart();

                    // ローカルリンク取得を手助け
                    System.Threading.Thread.Sleep(EasySetForm.IPWAIT);

                    // MACアドレス・機器名を取得
                    ScannerAccess.Scn_Device_Info();

                    // スレッド終了
                    lock (NorbeBexMain.syncObject) {
                        NorbeBexMain.EndFlg = true;
                    }
                    TrdWait(thr);
                    thr = null;

                    if ((Common.ApConn == "1") && (Common.IpType == "1") && (Common.IpAddr == BADIP)) {
                        // アドレス取得不可
                        ret = -1;
                    }
                }
            }


            // The final code, which can be 0, 11 to 13, -1 or any code not listed above, goes to
            // the dialog through diag.result. The method returns true whenever the dialog has been
            // shown.
            using (DiagnosticForm diag = new DiagnosticForm()) {
                diag.result = ret;
                diag.ShowDialog(this);
            }
            this.Refresh();

            return true;
        }
        #endregion

        #region private メソッド（プロファイル）
        /// <summary>
        /// プロファイルの再設定
        /// </summary>
        /// <param name="pfNo">プロファイルNo</param>
        /// <returns>0(正常) or 1(異常)</returns>
        private int SetWifiReSetting(int pfNo) {
            // ret stays 0 when no row's Pf_No matches pfNo, so "no such profile" looks the same as
            // success. Besides the arguments, the matching row's Pf_ClCert is passed through the
            // shared field Common.CertFil.
            int ret = 0;
            string ssid = string.Empty;
            string sectype = string.Empty;
            string enctype = string.Empty;
            string authtype = string.Empty;
            string seckey = string.Empty;
            string userid = string.Empty;
            string password = string.Empty;
            string anonymous = string.Empty;
            int authchk = 0;
            int no = 0;

            // プロファイルのリストから取得する
            for (int i = 0; i < this.grdProfile.Rows.Count; i++) {
                // Pf_No is parsed with int.Parse, so a non-numeric cell throws FormatException, as
                // does Pf_AuthChk below.
                no = int.Parse(this.grdProfile.Rows[i].Cells["Pf_No"].Value.ToString());
                if (no == pfNo) {
                    // ネットワーク名 存在チェク用
                    ssid = this.grdProfile.Rows[i].Cells["Pf_Ssid"].Value.ToString();

                    // セキュリティ種別
                    sectype = this.grdProfile.Rows[i].Cells["Pf_SecType"].Value.ToString();

                    // 暗号化方式
                    enctype = this.grdProfile.Rows[i].Cells["Pf_EncType"].Value.ToString();

                    // 認証方式
                    authtype = Utility.strAuthType(
                        this.grdProfile.Rows[i].Cells["Pf_AuthType"].Value.ToString(),
                        this.grdProfile.Rows[i].Cells["Pf_InAuthType"].Value.ToString());
                    // Authentication is passed as the display text from Utility.strAuthType, with
                    // "-" replaced by an empty string.
                    if (authtype == "-") {
                        authtype = string.Empty;
                    }

                    // 共通鍵
                    seckey = this.grdProfile.Rows[i].Cells["Pf_SecKey"].Value.ToString();

                    // ユーザーID
                    userid = this.grdProfile.Rows[i].Cells["Pf_UsrId"].Value.ToString();

                    // パスワード
                    password = this.grdProfile.Rows[i].Cells["Pf_Pwd"].Value.ToString();

                    // 匿名ID
                    anonymous = this.grdProfile.Rows[i].Cells["Pf_ExId"].Value.ToString();

                    // 識別子認証
                    authchk = int.Parse(this.grdProfile.Rows[i].Cells["Pf_AuthChk"].Value.ToString());

                    // In認証（クライアント証明書不要）
                    Common.CertFil = this.grdProfile.Rows[i].Cells["Pf_ClCert"].Value.ToString();

                    // プロファイル設定
                    ret = SetWifiSetting(ssid, sectype, enctype, authtype, seckey, userid, password, anonymous, authchk);
                    // Only the first row whose number matches is used.
                    break;
                }
            }
            // This is the value from SetWifiSetting for the matched row, or 0 if none matched.
            return ret;
        } // SetWifiReSetting
        #endregion
    }
}
