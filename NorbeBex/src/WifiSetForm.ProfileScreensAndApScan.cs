/*
 * Drives several screens of a panel-switching Wi-Fi setup form: it steers keystrokes through the
 * dotted IP boxes, runs the profile list (reordering, acting on a row, and the closing write-back)
 * and the completion screen's jumps to other panels, and loads access-point and profile lists from
 * the scanner. Handlers share form state. updateFlg records that something changed, so Cancel on
 * the profile screen re-reads and writes back. cellRow separates a first click on a row from a
 * second one, and ConnPfNo tracks which grid row holds the connected profile. CursolNo restores
 * the selection after a reload. Scanner reads leave results in Common tables and flags, and the
 * worker hands completion over through NorbeBexMain.EndFlg under NorbeBexMain.syncObject.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorbeBex.Properties;



namespace NorbeBex
{
    public partial class WifiSetForm : CommonForm
    {
        #region 9:ネットワーク設定画面

        /// ************************************************************************
        /// <summary>
        /// [イベント]サブネットマスク4　キー入力イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        /// 2010/11/29 Ver1.0.0 要件No.3、要件No.4に対応
        /// </history>
        private void txt_pnl9_SN4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 文字判定
            if (e.KeyChar == '.')
            {
                // Marking the dot handled keeps it out of the last subnet box, and focus jumps to
                // the first gateway box, so typing a dot works like moving to the next octet.
                e.Handled = true;
                txt_pnl9_GW1.Focus();
            }
            // IsNumChar receives the event on every key, including a dot that has already been
            // marked handled above.
            Utility.IsNumChar(e);
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]デフォルトゲートウェイ1　キー入力イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        /// 2010/11/29 Ver1.0.0 要件No.3、要件No.4に対応
        /// </history>
        private void txt_pnl9_GW1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 文字判定
            if (e.KeyChar == '.')
            {
                // A dot in the first gateway box is swallowed and moves the caret on to the second
                // box.
                e.Handled = true;
                txt_pnl9_GW2.Focus();
            }
            Utility.IsNumChar(e);
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]デフォルトゲートウェイ2　キー入力イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        /// 2010/11/29 Ver1.0.0 要件No.3、要件No.4に対応
        /// </history>
        private void txt_pnl9_GW2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 文字判定
            if (e.KeyChar == '.')
            {
                // Same pattern: the dot is consumed and the third gateway box receives focus.
                e.Handled = true;
                txt_pnl9_GW3.Focus();
            }
            Utility.IsNumChar(e);
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]デフォルトゲートウェイ3　キー入力イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        /// 2010/11/29 Ver1.0.0 要件No.3、要件No.4に対応
        /// </history>
        private void txt_pnl9_GW3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 文字判定
            if (e.KeyChar == '.')
            {
                // The dot moves focus on to the fourth and last gateway box.
                e.Handled = true;
                txt_pnl9_GW4.Focus();
            }
            Utility.IsNumChar(e);
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]デフォルトゲートウェイ4　キー入力イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <history>
        /// 2010/11/29 Ver1.0.0 要件No.3、要件No.4に対応
        /// </history>
        private void txt_pnl9_GW4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 文字判定
            if (e.KeyChar == '.')
            {
                // The fourth gateway box is the last field of the address, so a dot is only
                // swallowed and focus stays where it is.
                e.Handled = true;
            }
            Utility.IsNumChar(e);
        }

        #endregion

        #region 10:プロファイル設定画面

        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル追加　ボタンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/05 新規作成
        /// </history>
        private void btn_pnl10_Add_Click(object sender, EventArgs e)
        {
            // 二重実行防止
            if (this.IsBtnClk())
            {
                // IsBtnClk guards against a repeated click while an earlier handler is still
                // running; it is checked before anything is logged or changed.
                return;
            }

            Utility.writeTraceLog("WifiSetForm", "[Sc10] Add");

            // プロファイル数が上限に達している場合はエラー表示
            if (this.grdProfile.Rows.Count == 5)
            {
                // A grid that already holds exactly five profiles refuses the add with message
                // E0322 and leaves all state untouched, including updateFlg.
                Utility.DispMessage(this, "E0322");
                DoEvents();
                return;
            }

            // updateFlg is raised before any scanner call. Even if a later step fails and returns,
            // pressing Cancel on this screen will take the re-read and write-back path.
            updateFlg = true;

            // 現在行取得
            if (this.grdProfile.CurrentCell != null)
            {
                // CursolNo keeps the selected row so that SetGridProfileList can put the current
                // cell back on it after the grid is rebuilt; with no current cell it falls back to
                // the first row.
                CursolNo = this.grdProfile.CurrentCell.RowIndex;
            }
            else
            {
                CursolNo = 0;
            }

            // 現在プロファイル情報取得
            if (!SetAllProfileList())
            {
                // Each of the three steps below aborts the add on failure. Note the opposite sense
                // of CheckChangeScanner: a true result means stop.
                DoEvents();
                return;
            }

            // プロファイル情報取得処理
            if (CheckChangeScanner(null, false))
            {
                // CheckChangeScanner is called with no panel and false, and a true return ends the
                // add here.
                DoEvents();
                return;
            }

            // AP情報取得処理
            if (!SetAccessPointList())
            {
                // SetAccessPointList returns false after it has already shown its own error
                // message, so only the event pump remains to do.
                DoEvents();
                return;
            }

            // プロファイル番号退避
            ProfileNo = Common.PfNum;

            // ProfileNo has just been given Common.PfNum before the new-profile inputs are reset
            // by InitInputData1; the flow then continues in ToScreen06 with pnlEasy10.
            InitInputData1();
            ToScreen06(pnlEasy10);
            DoEvents();
        }

        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定　上ボタンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void btn_pnl10_Up_Click(object sender, EventArgs e)
        {
            // 二重実行防止
            if (this.IsBtnClk())
            {
                // Every exit from the try below, including the early returns, still reaches the
                // finally and pumps events.
                return;
            }

            Utility.writeTraceLog("WifiSetForm", "[Sc10] Up");

            try
            {
                // セルのロストフォーカスを待機する為
                if (this.grdProfile.CurrentCell == null)
                {
                    // With no current cell there is no row to move, so nothing changes.
                    return;
                }
                // Row and column are both kept so that the same column can be re-selected on the
                // moved row.
                int curPos = this.grdProfile.CurrentCell.RowIndex;      //セル行位置
                int curPosCol = this.grdProfile.CurrentCell.ColumnIndex;//セル列位置

                // 移動不可の場合終了
                if (curPos == 0)
                {
                    // Row 0 cannot go higher.
                    return;
                }

                // 接続プロファイル行変更(ソート前の情報)
                if (curPos == ConnPfNo)
                {
                    // 選択行:接続中行＝接続中行－１
                    ConnPfNo -= 1;
                }
                else if (curPos == ConnPfNo + 1)
                {
                    // 選択行－１：接続中行＝接続中行＋１
                    ConnPfNo += 1;
                }

                //移動前行データ退避
                DataGridViewRow[] rows = new DataGridViewRow[this.grdProfile.Rows.Count];
                // ConnPfNo has already been shifted to follow the swap. Example: with the
                // connected profile on row 2, moving row 2 up makes it 1, and moving row 3 up
                // pushes the connected row down to 3; any other row leaves it unchanged. The rows
                // are then copied out so the grid can be rebuilt in the new order.
                this.grdProfile.Rows.CopyTo(rows, 0);

                // 1行上に移動(上下を入れ替え)
                object tmp = rows[curPos];
                // Swapping the row objects carries every cell with them, including the hidden
                // profile fields after the icon columns. Clear followed by InsertRange then
                // re-adds the same objects in swapped order.
                rows[curPos] = rows[curPos - 1];
                rows[curPos - 1] = (DataGridViewRow)tmp;

                //データクリア
                this.grdProfile.Rows.Clear();
                //グリッド行追加
                this.grdProfile.Rows.InsertRange(0, rows);

                // カレント行の再設定
                this.grdProfile.CurrentCell = this.grdProfile.Rows[curPos - 1].Cells[curPosCol];

                // The current cell is put on the moved row, so the selection follows the profile,
                // and the index is read back from the grid.
                curPos = this.grdProfile.CurrentCell.RowIndex;

                // 先頭に移動していたら、「△」ボタンを無効にする
                if (curPos == 0)
                {
                    // Moving onto row 0 disables Up; any other position keeps it enabled.
                    btn_pnl10_Up.Enabled = false;
                }
                else
                {
                    btn_pnl10_Up.Enabled = true;
                }

                // 「▽」ボタンが無効の場合は有効に変更する
                if (btn_pnl10_Down.Enabled == false)
                {
                    // A row that has just moved up cannot be last, so Down is always enabled
                    // afterwards.
                    btn_pnl10_Down.Enabled = true;
                }
                // ロストフォーカス時の処理を止める
                cellRow = this.grdProfile.CurrentCell.RowIndex;
                // CellContentClick acts only when a click lands on the row stored in cellRow.
                // Storing the new row means the next click on the moved row counts as a second
                // click. updateFlg marks the new order for write-back on Cancel.
                updateFlg = true;
            }
            catch(Exception ex)
            {
                // エラーログ出力
                string errMsg = ex.GetType().FullName + ":" + ex.Message;

                // ログ出力
                Utility.writeErrorLog("btn_pnl9_Up_Click", errMsg);
            }
            finally
            {
                // Exceptions are logged with type and message and not rethrown, so the click ends
                // quietly.
                DoEvents();
            }
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定　下ボタンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void btn_pnl10_Down_Click(object sender, EventArgs e)
        {
            // 二重実行防止
            if (this.IsBtnClk())
            {
                // Mirror of the Up handler, with the last row as the boundary instead of row 0.
                return;
            }

            Utility.writeTraceLog("WifiSetForm", "[Sc10] Down");

            try
            {
                // セルのロストフォーカスを待機する為
                if (this.grdProfile.CurrentCell == null)
                {
                    // No current cell means nothing to move.
                    return;
                }

                // Row and column are kept so that the moved row can be re-selected in the same
                // column.
                int curPos = this.grdProfile.CurrentCell.RowIndex;        //セル行位置
                int curPosCol = this.grdProfile.CurrentCell.ColumnIndex;  //セル列位置

                // 移動不可の場合終了
                if (curPos == (this.grdProfile.Rows.Count - 1))
                {
                    // The last row cannot move further down.
                    return;
                }

                // 接続プロファイル行変更(ソート前の情報)
                if (curPos == ConnPfNo)
                {
                    // 選択行:接続中行＝接続中行＋１
                    ConnPfNo += 1;
                }
                else if (curPos == ConnPfNo - 1)
                {
                    // 選択行＋１：接続中行＝接続中行－１
                    ConnPfNo -= 1;
                }

                // 移動前行データを退避
                DataGridViewRow[] rows = new DataGridViewRow[this.grdProfile.Rows.Count];
                // ConnPfNo has been adjusted first. Example: connected on row 1; moving row 1 down
                // makes it 2, while moving row 0 down swaps with it and makes it 0. The rows are
                // then snapshotted for the rebuild.
                this.grdProfile.Rows.CopyTo(rows, 0);

                // 1行下に移動(上下を入れ替え)
                object tmp = rows[curPos];
                // The swap moves whole row objects, hidden profile columns included; the grid is
                // then cleared and refilled from the array.
                rows[curPos] = rows[curPos + 1];
                rows[curPos + 1] = (DataGridViewRow)tmp;

                // データをクリア
                this.grdProfile.Rows.Clear();
                // グリッド行追加
                this.grdProfile.Rows.InsertRange(0, rows);

                // カレント行の再設定
                this.grdProfile.CurrentCell = this.grdProfile.Rows[curPos + 1].Cells[curPosCol];

                // After the current cell moves to the relocated row, the index is read back to
                // decide the Down button state.
                curPos = this.grdProfile.CurrentCell.RowIndex;
                // 最後行に移動していたら、「▽」ボタンを無効にする
                if (curPos == (this.grdProfile.Rows.Count - 1))
                {
                    // Landing on the last row disables Down; otherwise it stays enabled.
                    btn_pnl10_Down.Enabled = false;
                }
                else
                {
                    btn_pnl10_Down.Enabled = true;
                }

                // 「△」ボタンが無効の場合は有効に変更する
                if (btn_pnl10_Up.Enabled == false)
                {
                    // A row that has just moved down cannot be row 0, so Up is always enabled
                    // afterwards.
                    btn_pnl10_Up.Enabled = true;
                }
                // ロストフォーカス時の処理を止める
                cellRow = this.grdProfile.CurrentCell.RowIndex;
                // cellRow is aligned with the moved row so that the next click on it acts straight
                // away, and updateFlg marks the new order for Cancel to save.
                updateFlg = true;
                // Events are pumped here on success and again in the finally block.
                DoEvents();
            }
            catch (Exception ex)
            {
                // エラーログ出力
                string errMsg = ex.GetType().FullName + ":" + ex.Message;

                // ログ出力
                Utility.writeErrorLog("btn_pnl9_Down_Click", errMsg);
            }
            finally
            {
                // Runs on every path, including the early returns and caught exceptions.
                DoEvents();
            }
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル情報　セルクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/15 新規作成
        /// </history>
        private void grdProfile_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 二重実行防止
            if (this.IsBtnClk())
            {
                // A click arriving while another handler is still running is dropped.
                return;
            }

            // 1回目クリック時は処理せず
            if (e.RowIndex != cellRow)
            {
                // A click on a row other than cellRow only records that row. Example: cellRow is 0
                // and row 2 is clicked, so cellRow becomes 2 and nothing runs; a second click on
                // row 2 then dispatches by column. Columns 2, 3 and 4 are the icon cells; clicks
                // on other columns do nothing.
                cellRow = e.RowIndex;
                DoEvents();
                return;
            }

            // セル内容取得
            if (e.ColumnIndex == 2)
            {
                // 詳細
                DetailProfile();
            }
            else if (e.ColumnIndex == 3)
            {
                // 診断
                DiagnosisProfile();
            }
            else if (e.ColumnIndex == 4)
            {
                // 削除
                DeleteProfile();
            }

            // Reached after a dispatch, or after a click on a non-icon column, which does nothing.
            DoEvents();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定　キャンセルボタンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/15 新規作成
        /// </history>
        private void btn_pnl10_Cancel_Click(object sender, EventArgs e)
        {
            // rebootFlg is filled by ReflectProfileList and read only when the write-back returns
            // 0.
            bool rebootFlg = false;

            // 二重実行防止
            if (this.IsBtnClk())
            {
                return;
            }

            // Only when something changed on this screen are the profiles re-read and written
            // back; otherwise the form just returns OK.
            if (updateFlg)
            {
                // This branch re-reads the scanner and writes the edited list back before the form
                // is allowed to return.
                Utility.writeTraceLog("WifiSetForm", "[Sc10] ReConnect");

                int ret = 0;

                // 現在プロファイル情報取得
                ret = SetProfileList(-1);
                // A nonzero result from SetProfileList(-1) keeps the user on this screen, with
                // DialogResult unchanged.
                if (ret != 0)
                {
                    DoEvents();
                    return;
                }

                // プロファイル情報取得
                if (CheckChangeScanner(null, false))
                {
                    // As elsewhere, a true result from CheckChangeScanner stops the flow.
                    DoEvents();
                    return;
                }

                // プロファイルの件数が0の場合
                if (this.grdProfile.Rows.Count == 0)
                {
                    // With every profile removed, the empty list is written back, its return code
                    // and reboot flag are ignored, and the form returns OK at once.
                    ReflectProfileList(out rebootFlg);

                    DoEvents();
                    DialogResult = DialogResult.OK;
                    return;
                }

                // 「リンクタイプ」の設定状況のチェック
                if (!CheckLinkTypeDrcSet(0))
                {
                    // A false result from CheckLinkTypeDrcSet(0) leaves the form open without
                    // writing anything.
                    DoEvents();
                    return;
                }

                // The write-back result picks the outcome: 0 may show a notice and then returns
                // OK, 4097 returns OK, and any other value leaves the form open.
                ret = ReflectProfileList(out rebootFlg);

                // プロファイル情報設定処理
                if (ret == 0)
                {
                    // Ver2.9.9 プロファイルを登録後、「OK」ボタン押下後再起動しないときの処理追加
                    if (rebootFlg == false)
                    {
                        // 「リンクタイプ」を確認
                        if (Common.LinkType == (int)Common.LinkMode.Usb)
                        {
                            // Only when no reboot followed and the link type is USB is a notice
                            // shown. An ApConn of "0" gives message E0326; any other value opens
                            // Message5Form with the current SSID, SeqType and EncType.
                            if (Common.ApConn == "0")
                            {
                                // E0326 = 他社アクセスポイントなので
                                // ネットワーク設定でIPアドレスを設定し、DNS設定も手動で設定してください
                                Utility.DispMessage(this, "E0326");
                            }
                            else
                            {
                              // M0035 = Wi-Fi設定

                                using (Message5Form frmMessage5 = new Message5Form(Resources.IDS_MSG_NML_35, Message5Form.BtnType.Ok, ""))
                              {
                                  // The three properties are set before ShowDialog so the dialog
                                  // can display them, and the using block disposes the dialog when
                                  // it closes.
                                  frmMessage5.SsId = Common.SsId;
                                  frmMessage5.SeqType = Common.SeqType;
                                  frmMessage5.EncType = Common.EncType;
                                  
                                  frmMessage5.ShowDialog(this);
                              }
                            }
                        }
                    }

                    // 診断を実行したい（確認画面で『OK』が選択され、スキャナ再起動も成功した）場合、
                    // もしくは、診断を実行しない（確認画面が表示されないor確認画面で『キャンセル』が選択された）場合
                    DialogResult = DialogResult.OK;

                }
                else if (ret == 4097)
                {
                    // プロファイル情報設定処理でのキャンセル時は前の画面に戻る
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // Nothing was changed, so no scanner call is made before returning OK. Setting
                // DialogResult on a form opened with ShowDialog closes it.
                Utility.writeTraceLog("WifiSetForm", "[Sc10] Cancel");
                // キャンセル押下時は変更画面に戻る
                DialogResult = DialogResult.OK;
            }

            // Runs after every branch that did not return early.
            DoEvents();

        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定のヘルプアイコンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/05 新規作成
        /// </history>
        private void pic_pnl10_Help_Click(object sender, System.EventArgs e)
        {
            // helpId holds the help ID of the screen now showing; the panel-switch handlers set
            // it, so the same call serves each screen.
            Utility.writeTraceLog("WifiSetForm", "[Sc10] HelpIcon");

            // ヘルプ呼出し
            Utility.DispHelp(helpId);
        }


        /// ************************************************************************
        /// <summary>
        /// [リンククリックイベント]
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/21 新規作成
        /// </history>
        private void lbl_pnl10_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the same helpId as the help icon, so the link and the icon always open the same
            // topic.
            Utility.writeTraceLog("WifiSetForm", "[Sc10] Help");

            //ヘルプの表示
            Utility.DispHelp(helpId);
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定選択セル変更時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/02 新規作成
        /// </history>
        private void grdProfile_SelectionChanged(object sender, EventArgs e)
        {
            // The grid can have no current cell while it is cleared, so nothing is done then.
            if (this.grdProfile.CurrentCell == null)
            {
                return;
            }
            // Up is enabled on every row except the first.
            int curPos = this.grdProfile.CurrentCell.RowIndex;      //セル行位置

            if (curPos == 0)
            {
                // Row 0 cannot move up.
                btn_pnl10_Up.Enabled = false;
            }
            else
            {
                btn_pnl10_Up.Enabled = true;
            }

            // Down is updated only while loadFlg is true; otherwise its state is left as it was.
            if (loadFlg)
            {
                if (curPos == (this.grdProfile.Rows.Count - 1))
                {
                    // The last row cannot move down.
                    btn_pnl10_Down.Enabled = false;
                }
                else
                {
                    btn_pnl10_Down.Enabled = true;
                }
            }
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル情報　セルのフォーカスを失った時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/15 新規作成
        /// </history>
        private void grdProfile_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The row being left is stored. A later click on another cell in that same row then
            // counts as a second click in CellContentClick, while a click on any other row does
            // not.
            cellRow = e.RowIndex;
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル情報　キー押下時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/09 新規作成
        /// </history>
        private void grdProfile_KeyDown(object sender, KeyEventArgs e)
        {
            // セルがない場合は処理終了
            if (this.grdProfile.CurrentCell == null)
            {
                // Without a current cell there is no row to record or act on.
                return;
            }

            // 矢印キー押下時、前回選択行を退避
            if (e.KeyCode == Keys.Up)
            {
                // カーソル行を退避
                if (this.grdProfile.CurrentCell.RowIndex != 0)
                {
                    // Before the default Up handling moves the selection, the row being left is
                    // stored, except on row 0, where Up does not move the selection.
                    cellRow = this.grdProfile.CurrentCell.RowIndex;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // カーソル行を退避
                if (this.grdProfile.CurrentCell.RowIndex != (this.grdProfile.Rows.Count - 1))
                {
                    // Same for Down, skipped on the last row, where the selection cannot move
                    // further.
                    cellRow = this.grdProfile.CurrentCell.RowIndex;
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // セル内容取得
                if (this.grdProfile.CurrentCell.ColumnIndex == 2)
                {
                    // 詳細
                    DetailProfile();
                }
                else if (this.grdProfile.CurrentCell.ColumnIndex == 3)
                {
                    // 診断
                    DiagnosisProfile();
                }
                else if (this.grdProfile.CurrentCell.ColumnIndex == 4)
                {
                    // 削除
                    DeleteProfile();
                }
                // Enter acts on the current cell's column just as a second click would. Handling
                // the key stops the grid from also moving to the next row.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Right)
            {
                //右に移動すると、セル内容取得させてしまうので処理飛ばし
                {
                    // Right arrow returns without any action of its own.
                    return;
                }
            }
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定診断アイコン１クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// 2009/07/08 Diag列修正（詳細と同じ処理を実施していた不具合修正）
        /// </history>
        private void pic_pnl10_Diag1_Click(object sender, EventArgs e)
        {
            // All five diagnosis icons call DiagnosisProfile with no argument, so which icon was
            // clicked does not reach it.
            DiagnosisProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定診断アイコン２クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Diag2_Click(object sender, EventArgs e)
        {
            // Same target as the other diagnosis icons.
            DiagnosisProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定診断アイコン３クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Diag3_Click(object sender, EventArgs e)
        {
            // Same target as the other diagnosis icons.
            DiagnosisProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定診断アイコン４クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Diag4_Click(object sender, EventArgs e)
        {
            // Same target as the other diagnosis icons.
            DiagnosisProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定診断アイコン５クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Diag5_Click(object sender, EventArgs e)
        {
            // Same target as the other diagnosis icons.
            DiagnosisProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定詳細アイコン１クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Detail1_Click(object sender, EventArgs e)
        {
            // All five detail icons route to DetailProfile without passing their number.
            DetailProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定詳細アイコン２クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Detail2_Click(object sender, EventArgs e)
        {
            // Same target as the other detail icons.
            DetailProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定詳細アイコン３クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Detail3_Click(object sender, EventArgs e)
        {
            // Same target as the other detail icons.
            DetailProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定詳細アイコン４クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Detail4_Click(object sender, EventArgs e)
        {
            // Same target as the other detail icons.
            DetailProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定詳細アイコン５クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Detail5_Click(object sender, EventArgs e)
        {
            // Same target as the other detail icons.
            DetailProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定削除アイコン１クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Delete1_Click(object sender, EventArgs e)
        {
            // All five delete icons route to DeleteProfile without passing their number.
            DeleteProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定削除アイコン２クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Delete2_Click(object sender, EventArgs e)
        {
            // Same target as the other delete icons.
            DeleteProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定削除アイコン３クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Delete3_Click(object sender, EventArgs e)
        {
            // Same target as the other delete icons.
            DeleteProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定削除アイコン４クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Delete4_Click(object sender, EventArgs e)
        {
            // Same target as the other delete icons.
            DeleteProfile();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]プロファイル設定削除アイコン５クリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/03/03 新規作成
        /// </history>
        private void pic_pnl10_Delete5_Click(object sender, EventArgs e)
        {
            // Same target as the other delete icons.
            DeleteProfile();
        }
        #endregion

        #region 11:運用設定変更完了画面

        /// ************************************************************************
        /// <summary>
        /// [イベント]完了画面の「OK」ボタンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/15 新規作成
        /// </history>
        private void btn_pnl11_Ok_Click(object sender, EventArgs e)
        {
            // 二重実行防止
            if (this.IsBtnClk())
            {
                // Duplicate clicks are dropped before any panel switch.
                return;
            }

            Utility.writeTraceLog("WifiSetForm", "[Sc11] OK");

            // エンターキー押下の初期化
            AcceptButton = null;
            // AcceptButton and CancelButton have both been cleared, so Enter and Esc trigger no
            // button on the profile screen.
            CancelButton = null;

            // 10:プロファイル設定画面へ
            helpId = "WST_DSP_70132";
            // helpId is switched before the panels so that help opened from the profile screen
            // shows its topic.
            pnlEasy10.Visible = true;
            pnlEasy11.Visible = false;

            // The grid takes focus, and SetUpDownEnable sets Up and Down from the current row. It
            // needs a current row whenever the grid has two or more rows.
            grdProfile.Select();
            SetUpDownEnable();
            DoEvents();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]完了画面の「Wi-Fi設定変更」ボタンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/15 新規作成
        /// </history>
        private void btn_pnl11_Change1_Click(object sender, EventArgs e)
        {
            // 二重実行防止
            if (this.IsBtnClk())
            {
                // Duplicate clicks are dropped before updateFlg or the scanner is touched.
                return;
            }

            Utility.writeTraceLog("WifiSetForm", "[Sc11] Wi-Fi Change");

            // updateFlg is raised so that a later Cancel on the profile screen re-reads and writes
            // back.
            updateFlg = true;

            // 現在プロファイル情報取得
            if (!SetAllProfileList())
            {
                DoEvents();
                return;
            }

            // スキャナ切換え確認画面表示要否確認
            if (CheckChangeScanner(pnlEasy11, false))
            {
                // Here CheckChangeScanner receives pnlEasy11, the panel now showing; a true result
                // keeps the user on the completion screen.
                DoEvents();
                return;
            }

            // Wi-Fi基本設定情報情報設定
            DispWifiSet(grdProfile.CurrentCell.RowIndex);

            // DispWifiSet has just been given the current row index, so a current cell must exist
            // or the dereference throws. bfPanel6 is then cleared.
            bfPanel6 = false;

            // エンターキー押下時のコントロールを登録
            AcceptButton = null;
            // In WinForms, Enter presses AcceptButton and Esc presses CancelButton, so here they
            // map to screen 8's Next and Cancel.
            AcceptButton = btn_pnl8_Next;
            CancelButton = btn_pnl8_Cancel;

            // ８：Wi-Fi基本設定画面へ
            btn_pnl8_Prev.Visible = false;
            // Back is hidden, so screen 8 opened from here cannot step to an earlier screen, and
            // its guide text is replaced.
            lbl_pnl8_Guide1.Text = Resources.IDS_PNL8_GUIDE_02;
            helpId = "WST_DSP_70107";

            // The target panel is shown before the completion panel is hidden.
            pnlEasy8.Visible = true;
            pnlEasy11.Visible = false;

            // 「次へ」ボタンにフォーカスを移動
            btn_pnl8_Next.Select();
            DoEvents();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]完了画面の「ネットワーク設定変更」ボタンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/15 新規作成
        /// </history>
        private void btn_pnl11_Change2_Click(object sender, EventArgs e)
        {
            // 二重実行防止
            if (this.IsBtnClk())
            {
                // Duplicate clicks are dropped.
                return;
            }

            Utility.writeTraceLog("WifiSetForm", "[Sc11] Network Change");

            // Marks a change for the same write-back on Cancel as the Wi-Fi path.
            updateFlg = true;

            // 現在プロファイル情報取得
            if (!SetAllProfileList())
            {
                DoEvents();
                return;
            }

            // スキャナ切換え確認画面表示要否確認
            if (CheckChangeScanner(pnlEasy11, false))
            {
                DoEvents();
                // pnlEasy11 is passed so that a true result stays on the completion screen.
                return;
            }

            // ネットワーク設定取得
            DispIpAddress(grdProfile.CurrentCell.RowIndex);

            // エンターキー押下時のコントロールを登録
            AcceptButton = null;
            // DispIpAddress has just filled screen 9 from the current row, which must exist. Enter
            // maps to Next and Esc to nothing.
            AcceptButton = btn_pnl9_Next;
            CancelButton = null;

            // フォーカス設定
            if (rdo_pnl9_Manual.Checked)
            {
                // Focus goes to whichever radio button DispIpAddress left checked, Manual or DHCP.
                rdo_pnl9_Manual.Select();
            }
            else
            {
                rdo_pnl9_DHCP.Select();
            }

            // ９：ネットワーク設定画面へ
            helpId = "WST_DSP_70109";

            // Screen 9's help ID is already set, so its help works as soon as the panel appears.
            pnlEasy9.Visible = true;
            pnlEasy11.Visible = false;
            DoEvents();
        }


        /// ************************************************************************
        /// <summary>
        /// [イベント]完了のヘルプアイコンクリック時
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/05 新規作成
        /// </history>
        private void pic_pnl11_Help_Click(object sender, System.EventArgs e)
        {
            // Uses whatever helpId the last panel switch left in place.
            Utility.writeTraceLog("WifiSetForm", "[Sc11] HelpIcon");

            // ヘルプ呼出し
            Utility.DispHelp(helpId);
        }


        /// ************************************************************************
        /// <summary>
        /// [リンククリックイベント]
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        /// <history>
        /// 2009/01/21 新規作成
        /// </history>
        private void lbl_pnl11_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same topic as the completion screen's help icon.
            Utility.writeTraceLog("WifiSetForm", "[Sc11] Help");

            //ヘルプの表示
            //対象項目に対するHelpID通知
            Utility.DispHelp(helpId);
        }

        #endregion

        #region 8:Wi-Fi基本設定画面

        #region AP検知処理
        /// <summary>
        /// Blanks the header text of the three image columns and sets the SSID header from
        /// resources. It sets NullValue to null on each image column so that a null image cell
        /// draws nothing instead of the grid's default missing-image icon. It then rebuilds
        /// grdNetwork from Common.ApTable in the column order Set, SSID, StrImg, SecImg, SeqType,
        /// EncType; the text columns go through ToString, so database nulls become empty strings.
        /// </summary>
        private void DispAPListInit()
        {
            // ヘッダ設定
            grdNetwork.Columns["Set"].HeaderText = string.Empty;
            grdNetwork.Columns["SSID"].HeaderText = Resources.IDS_NETWORKNAME2;
            grdNetwork.Columns["StrImg"].HeaderText = string.Empty;
            grdNetwork.Columns["SecImg"].HeaderText = string.Empty;

            DataGridViewImageColumn img = (DataGridViewImageColumn)grdNetwork.Columns["Set"];
            img.DefaultCellStyle.NullValue = null;

            DataGridViewImageColumn img2 = (DataGridViewImageColumn)grdNetwork.Columns["StrImg"];
            img2.DefaultCellStyle.NullValue = null;

            DataGridViewImageColumn img3 = (DataGridViewImageColumn)grdNetwork.Columns["SecImg"];
            img3.DefaultCellStyle.NullValue = null;

            // グリッドクリア
            grdNetwork.Rows.Clear();

            // AP情報設定
            for (int i = 0; i < Common.ApTable.Rows.Count; i = (i + 1))
            {
                grdNetwork.Rows.Add(new object[]
                {
                    Common.ApTable.Rows[i]["Set"],
                    Common.ApTable.Rows[i]["SSID"].ToString(),
                    Common.ApTable.Rows[i]["StrImg"],
                    Common.ApTable.Rows[i]["SecImg"],
                    Common.ApTable.Rows[i]["SeqType"].ToString(),
                    Common.ApTable.Rows[i]["EncType"].ToString()
                });
            }
        }

        /// <summary>
        /// Fetches access points on a worker thread while a modal wait dialog blocks the UI thread,
        /// then fills grdNetwork from Common.ApTable. It returns false only when the worker's
        /// return code is nonzero.
        /// </summary>
        private bool SetAccessPointList()
        {
            // ret holds the code aplistRet takes over from the worker after the join.
            int ret = 0;

            // MultiWiFi端末がモバイルルータ端末の場合は、ネットワーク名(SSID)情報取得処理の実行可否
            if (Common.LinkType == (int)Common.LinkMode.Lan && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {
                // When the link is LAN and the Wi-Fi mode is AP, no scan runs and the grid keeps
                // its previous content.
                return true;
            }

            // AP情報取得処理
            Common.UnderExecMsg = Resources.IDS_LBLWAIT06;
            // The wait dialog's text and cancel flag are reset before the worker starts.
            Common.UnderExecCancel = false;

            // 実行済みフォームの確保状態変更
            lock (NorbeBexMain.syncObject)
            {
                // EndFlg is cleared under the shared lock before the thread starts; the worker
                // sets it back to true under the same lock on each of its exit paths.
                NorbeBexMain.EndFlg = false;
            }

            // 生成したスレッド呼出し
            System.Threading.Thread trd = TrdApListStart();

            using (UnderExecForm formexec = new UnderExecForm())
            {
                formexec.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks here until the wait dialog closes, while the scan runs on the
                // worker.
                formexec.ShowDialog(this);
            }

            // Repaints the form once the dialog has gone, before the join.
            this.Refresh();

            // スレッド終了待ち
            TrdApListWait(trd);
            trd = null;
            // aplistRet is read only after Join, so it holds the worker's final code. When
            // TrdApListStart returned null no join happens, and aplistRet keeps its previous
            // value.
            ret = aplistRet;


            // リターンが0以外ならエラー画面
            if (ret != 0)
            {
                // The message comes from the return code. Codes 90 and 20 also set ConnectErr,
                // which makes the next worker run, or DispProfileList, try
                // Scn_Possession_ConfigFile first.
                Utility.DispMessage(this, ret);

                // 通信エラー
                if (ret == 90 ||
                    ret == 20)
                {
                    Common.ConnectErr = true;
                }

                DoEvents();
                return false;
            }

            // Success clears ConnectErr. If the worker set ReConExec because the address changed,
            // the method returns true without touching the grid.
            Common.ConnectErr = false;
            if (Common.ReConExec)
            {
                return true;
            }
            // Wi-Fi接続情報画面にSSIDを設定する
            grdNetwork.Rows.Clear();
            // Same rebuild as DispAPListInit, without the header and NullValue setup.
            for (int i = 0; i < Common.ApTable.Rows.Count; i = (i + 1))
            {
                grdNetwork.Rows.Add(new object[]
                {
                    Common.ApTable.Rows[i]["Set"],
                    Common.ApTable.Rows[i]["SSID"].ToString(),
                    Common.ApTable.Rows[i]["StrImg"],
                    Common.ApTable.Rows[i]["SecImg"],
                    Common.ApTable.Rows[i]["SeqType"].ToString(),
                    Common.ApTable.Rows[i]["EncType"].ToString()
                });
            }

            // 表示項目数によるグリッドのサイズ調整
            int NetHeight = grdNetwork.Size.Height;
            int HeadHeiht = grdNetwork.ColumnHeadersHeight;
            int RowsHeiht = grdNetwork.Rows.GetRowsHeight(DataGridViewElementStates.Visible);

            // The grid is narrowed when every visible row fits under the header with two pixels to
            // spare, and widened by 18 pixels otherwise. Example: height 300, header 30, five rows
            // of 50 give 280 plus 2, which is no more than 300, so 516; a sixth row gives 332, so
            // 534.
            if (NetHeight >= HeadHeiht + RowsHeiht + 2)
            {
                grdNetwork.Width = 516;
            }
            else
            {
                grdNetwork.Width = 534;
            }

            DoEvents();
            return true;
        }

        /// <summary>
        /// Worker body started by TrdApListStart. It writes its result to aplistRet and sets EndFlg
        /// true on both of its exit paths.
        /// </summary>
        private void TrdApListRun()
        {
            // 実行スレッドカルチャ設定
            Utility.setUICulture(NorbeBexMain.locale);

            // ret stays 0 unless the recovery call below fails, and only a 0 lets the access-point
            // scan run.
            int ret = 0;

            // スキャナ通信エラー時
            if (Common.ConnectErr)
            {
                // After a communication error the worker first calls Scn_Possession_ConfigFile. On
                // success it sets ReConExec and clears ConnectErr; an unchanged MacAddr compared
                // with MacAddrBk clears ReConExec again and continues to the scan.
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    // 再起動処理実行
                    Common.ReConExec = true;

                    // Ver1.0.0 追加 エラー状態解除
                    Common.ConnectErr = false;

                    // MACアドレスと比較して、変更されていない場合は
                    // 再読込を行わない
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        // Same address: no reconnection is needed, so ret stays 0 and the AP scan
                        // below runs.
                        Common.ReConExec = false;
                    }
                    else
                    {
                        // 再読み込み
                        Utility.SetReconnection();

                        // A changed address reconnects and returns 0 without scanning.
                        // SetAccessPointList then sees ReConExec and leaves the grid alone.
                        aplistRet = ret;
                        // 実行済みフォームの確保状態変更
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }

                        // EndFlg has been raised under the lock, so the early return still signals
                        // completion.
                        return;
                    }
                }
            }


            // A failed Scn_Possession_ConfigFile skips the scan, and its code becomes the result.
            if (ret == 0)
            {
                // AP情報取得処理
                ret = ScannerAccess.Scn_AP_Info();

                // 再読み込み
                Utility.SetReconnection();
            }

            // The result is stored before EndFlg is raised, so a reader that waits for the flag,
            // or joins the thread, sees the final code.
            aplistRet = ret;

            // 実行済みフォームの確保状態変更
            lock (NorbeBexMain.syncObject)
            {
                // The final completion signal, set under the shared lock.
                NorbeBexMain.EndFlg = true;
            }
        }

        /// ************************************************************************
        /// <summary>
        /// スレッド生成（AP情報取得要求）
        /// </summary>
        /// <history>
        /// 2008/12/09 新規作成
        /// </history>
        private System.Threading.Thread TrdApListStart()
        {
            // Returns the thread it created. If construction throws, the result is null. If Start
            // throws, an unstarted thread comes back, and Join on it throws ThreadStateException,
            // which TrdApListWait catches and logs.
            System.Threading.Thread trd = null;
            try
            {
                trd = new System.Threading.Thread(TrdApListRun);
                trd.Start();
            }
            catch (Exception ex)
            {
                //エラーログ出力
                string errMsg = ex.GetType().FullName + ":" + ex.Message;

                //ログ出力
                Utility.writeErrorLog("TrdApListStart", errMsg);
            }
            return trd;
        }

        /// ************************************************************************
        /// <summary>
        /// スレッド待ち受け
        /// </summary>
        /// <param name="trd"></param>
        /// <history>
        /// 2009/01/15 新規作成
        /// </history>
        private void TrdApListWait(System.Threading.Thread trd)
        {
            // Join has no timeout, so the UI thread waits for however long the scanner call takes.
            try
            {
                if (trd != null)
                {
                    trd.Join();
                }
            }
            catch (Exception ex)
            {
                // エラーログ出力
                string errMsg = ex.GetType().FullName + ":" + ex.Message;

                // ログ出力
                Utility.writeErrorLog("TrdApListWait", errMsg);
            }
        }
        #endregion
        #endregion

        #region 9:ネットワーク設定画面

        #endregion

        #region 10:プロファイル設定画面

        #region プロファイル情報
        /// <summary>
        /// Prepares grdProfile once: header texts, row height, the Pf_Set null image, the icon
        /// buttons, then the rows from Common.PfTable.
        /// </summary>
        private void DispProfileListInit()
        {
            // ヘッダ設定
            grdProfile.Columns["Pf_Set"].HeaderText = string.Empty;
            grdProfile.Columns["Pf_Ssid"].HeaderText = Resources.IDS_DISTINATION;
            grdProfile.Columns["Diag"].HeaderText = string.Empty;
            grdProfile.Columns["Detail"].HeaderText = string.Empty;
            grdProfile.Columns["Delete"].HeaderText = string.Empty;

            // アイコンボタン高さ設定
            int h = (int)tblpnl_pnl10.RowStyles[4].Height;
            // RowTemplate only affects rows added afterwards, so it is set before
            // SetGridProfileList fills the grid. Rows become 50 high whenever layout row 4 is not
            // 119 high.
            if (h != 119)
            {
                // 表示域の高さを調整する
                grdProfile.RowTemplate.Height = 50;
            }

            DataGridViewImageColumn img = (DataGridViewImageColumn)grdProfile.Columns["Pf_Set"];
            // A null image cell in Pf_Set draws nothing instead of the default missing-image icon.
            img.DefaultCellStyle.NullValue = null;

            // スキャナ名ヘッダーの折り返し禁止
            this.grdProfile.Columns["Pf_Ssid"].HeaderCell.Style.WrapMode = DataGridViewTriState.False;

            // アイコンボタン初期化
            DispIconButtonInit();

            // アイコンボタンボタン表示
            DispIconButtonRow(-1);

            // プロファイル情報表示
            SetGridProfileList();
        }

        /// <summary>
        /// Rebuilds grdProfile from Common.PfTable. Column 0 holds the connection icon and column 1
        /// the SSID. Columns 2 to 4 are empty icon cells painted by grdProfile_CellPainting, and
        /// the remaining columns carry every profile field, PfNo last, so that row swaps keep them
        /// together.
        /// </summary>
        private void SetGridProfileList()
        {
            // グリッドクリア
            grdProfile.Rows.Clear();

            // プロファイル情報取得
            for (int i = 0; i < Common.PfTable.Rows.Count; i = (i + 1))
            {
                // img is the connection icon chosen below for row i.
                Bitmap img;

                if (i == this.ConnPfNo)
                {
                    // Only the row whose index equals ConnPfNo gets the connected icon; a ConnPfNo
                    // outside the table's range marks no row.
                    img = Resources.ico_pf_con;
                }
                else
                {
                    img = Resources.ico_pf_discon;
                }

                grdProfile.Rows.Add(new object[]
                {
                    img,
                   Common.PfTable.Rows[i]["SSID"].ToString(),
                   string.Empty,
                   string.Empty,
                   string.Empty,
                   Common.PfTable.Rows[i]["SecType"].ToString(),
                   Common.PfTable.Rows[i]["EncType"].ToString(),
                   Common.PfTable.Rows[i]["AuthType"].ToString(),
                   Common.PfTable.Rows[i]["AuthChk"].ToString(),
                   Common.PfTable.Rows[i]["InAuthType"].ToString(),
                   Common.PfTable.Rows[i]["UsrId"].ToString(),
                   Common.PfTable.Rows[i]["Pwd"].ToString(),
                   Common.PfTable.Rows[i]["ExId"].ToString(),
                   Common.PfTable.Rows[i]["SecKey"].ToString(),
                   Common.PfTable.Rows[i]["ClCert"].ToString(),
                   Common.PfTable.Rows[i]["IpType"].ToString(),
                   Common.PfTable.Rows[i]["IpAddr"].ToString(),
                   Common.PfTable.Rows[i]["SubNm"].ToString(),
                   Common.PfTable.Rows[i]["DefGw"].ToString(),
                   Common.PfTable.Rows[i]["PfNo"].ToString()
                });
            }

            // プロファイル情報が2件以上ある場合(デフォルト行設定)
            if ((Common.PfTable.Rows.Count >= 2) && (Common.PfTable.Rows.Count > this.CursolNo))
            {
                // The saved row is restored only with two or more profiles and CursolNo in range.
                // Example: three rows and CursolNo 2 select row 2, column 0; CursolNo 5 or a
                // single row leaves the grid's default selection.
                grdProfile.CurrentCell = grdProfile[0, this.CursolNo];
            }

        }

        /// <summary>
        /// Reads the profile list from the scanner and refills the grid, returning false after
        /// showing an error. Unlike the AP path, the scanner calls here run on the calling thread,
        /// while the thread from TrdStart runs alongside until EndFlg is raised and TrdWait
        /// returns.
        /// </summary>
        private bool DispProfileList()
        {
            int ret = 0;

            // プロファイル情報一覧取取得処理
            Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
            // The wait text and cancel flag are reset before the thread is started.
            Common.UnderExecCancel = false;

            // 実行済みフォームの確保状態変更
            lock (NorbeBexMain.syncObject)
            {
                // Cleared before TrdStart, and raised again below once the scanner calls here have
                // finished.
                NorbeBexMain.EndFlg = false;
            }

            // 生成したスレッド呼出し
            System.Threading.Thread trd = TrdStart();

            // スキャナ通信エラー時
            if (Common.ConnectErr)
            {
                // Same recovery as in TrdApListRun: Scn_Possession_ConfigFile runs first when a
                // communication error is pending.
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == 0)
                {
                    // 再起動処理実行
                    Common.ReConExec = true;

                    // Ver1.0.0 追加 エラー状態解除
                    Common.ConnectErr = false;

                    // MACアドレスと比較して、変更されていない場合は
                    // 再読込を行わない
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        // An unchanged address cancels the reconnection, so only the normal
                        // profile read below follows.
                        Common.ReConExec = false;
                    }
                    else
                    {
                        // 実行済みフォームの確保状態変更
                        lock (NorbeBexMain.syncObject)
                        {
                            // A changed address ends the waiting thread first, then asks
                            // CheckChangeScanner. A true result returns true at once, with no
                            // profile read and with the grid unchanged.
                            NorbeBexMain.EndFlg = true;
                        }

                        // スレッド終了待ち
                        TrdWait(trd);
                        // trd is cleared, so a fall-through passes null to the second TrdWait
                        // below.
                        trd = null;

                        // スキャナ切換え確認画面表示要否確認
                        if (CheckChangeScanner(null, false))
                        {
                            return true;
                        }
                    }
                }
            }

            // A failed recovery call skips the profile read, and its code is reported below.
            if (ret == 0)
            {
                // プロファイル情報取得処理
                ret = ScannerAccess.Scn_Profile_Info();

                // 再読み込み
                Utility.SetReconnection();
            }

            // 実行済みフォームの確保状態変更
            lock (NorbeBexMain.syncObject)
            {
                // Raised under the shared lock once the scanner work on this thread has finished.
                NorbeBexMain.EndFlg = true;
            }

            // スレッド終了待ち
            TrdWait(trd);
            // trd is cleared after the wait.
            trd = null;

            // リターンが0以外ならエラー画面
            if (ret != 0)
            {
                // Same handling as SetAccessPointList: show the code, and set ConnectErr for 90 or
                // 20 so that the next read tries recovery first.
                Utility.DispMessage(this, ret);

                // 通信エラー
                if (ret == 90 ||
                    ret == 20)
                {
                    Common.ConnectErr = true;
                }

                DoEvents();
                return false;
            }

            Common.ConnectErr = false;
            // The grid is refilled only when no reconnection is pending.
            if (!Common.ReConExec)
            {
                // プロファイル情報設定
                SetGridProfileList();
            }

            return true;
        }
        #endregion
        #endregion

        /// <summary>
        /// Paints the three icon columns. On rows other than the current one it draws only the
        /// background and the bottom grid line, and marks the paint handled so that no cell content
        /// appears there. On the current row the grid paints normally. Each call also places the
        /// icon buttons for the current row.
        /// </summary>
        private void grdProfile_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // rect is the cell area filled below, taken from the cell bounds on non-current rows.
            Rectangle rect = new Rectangle();

            int curpos = 0;

            // Only columns 2, 3 and 4, the icon cells, are custom-painted.
            if ((e.ColumnIndex == 2) || (e.ColumnIndex == 3) || (e.ColumnIndex == 4))
            {
                // ヘッダ下の満たしが発生しているのを防止
                if (e.RowIndex == -1)
                {
                    // RowIndex -1 is the header row, which keeps its default painting.
                    return;
                }

                // 現在の行
                curpos = this.grdProfile.CurrentCellAddress.Y;

                // 現在の行[e.RowIndex:CurPos]ではない場合
                if (e.RowIndex != curpos)
                {
                    // 境界線がセルの下にあるためズレないよう調整
                    rect = e.CellBounds;
                    // The rectangle is one pixel shorter, so the fill leaves the bottom pixel row
                    // for the grid line drawn next.
                    rect.Height -= 1;

                    // セルの背景色を反映
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);

                    // 下線
                    using (Brush drawBrush = new SolidBrush(grdProfile.GridColor))
                    using (Pen drawPen = new Pen(drawBrush))
                    {
                        e.Graphics.DrawLine(drawPen,
                                            e.CellBounds.Left,
                                            e.CellBounds.Bottom - 1,
                                            e.CellBounds.Right - 1,
                                            e.CellBounds.Bottom - 1);
                    }
                    // Handled stops the default paint for this cell, so non-current rows show no
                    // content in the icon columns.
                    e.Handled = true;
                }

                // アイコンボタン表示
                DispIconButtonRow(curpos);
            }
        }

        #region 11:運用設定変更完了画面

        /// ************************************************************************
        /// <summary>
        ///  親Panelの上下ボタンの使用可不可を設定
        /// </summary>
        /// <history>
        /// 2009/10/15 問題点ID32,34,35対応
        /// </history>
        private void SetUpDownEnable()
        {
            // Fewer than two rows leaves nothing to reorder, so both buttons are disabled.
            // Otherwise CurrentRow must be set. Example with three rows: row 0 gives Up off and
            // Down on, row 2 gives Up on and Down off, row 1 gives both on.
            if (this.grdProfile.Rows.Count == 0 ||
                this.grdProfile.Rows.Count == 1)
            {
                // 上下ボタン使用不可
                btn_pnl10_Up.Enabled = false;
                // Both stay disabled until the grid holds at least two rows.
                btn_pnl10_Down.Enabled = false;
            }
            else
            {
                if (this.grdProfile.CurrentRow.Index == 0)
                {
                    // 上ボタン使用不可
                    btn_pnl10_Up.Enabled = false;
                    // The first row can only move down.
                    btn_pnl10_Down.Enabled = true;
                }
                else if (this.grdProfile.CurrentRow.Index == this.grdProfile.Rows.Count - 1)
                {
                    // 下ボタン使用不可
                    btn_pnl10_Up.Enabled = true;
                    // The last row can only move up.
                    btn_pnl10_Down.Enabled = false;
                }
                else
                {
                    // 上下ボタン使用可
                    btn_pnl10_Up.Enabled = true;
                    // A middle row can move either way.
                    btn_pnl10_Down.Enabled = true;
                }
            }
        }


        #endregion
    }      
    
}
