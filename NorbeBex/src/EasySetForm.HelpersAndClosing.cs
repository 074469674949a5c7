/*
 * Holds the helper, closing and window-message code of the EasySetForm wizard. It fills the
 * network grid from Common.ApTable, asks the scanner for its access point list, re-sends the saved
 * profile list, shows the IP settings, paints the terminal grid cells itself, checks that the
 * scanner can be reached, and runs the end steps when the form closes. Each scanner exchange
 * follows one order: set Common.UnderExecMsg, clear NorbeBexMain.EndFlg under syncObject, call
 * TrdStart, make the ScannerAccess calls, set EndFlg under the same lock, then call TrdWait.
 * Common.ConnectErr is shared state: when it is set, the next exchange first calls
 * Scn_Possession_ConfigFile to reconnect. FormClosing either asks the user to confirm or ends at
 * once, then runs ExecEndProc or ExecEndProc2 according to NorbeBexMain.mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Threading;
using NorbeBex.Properties;


namespace NorbeBex
{
    public partial class EasySetForm : CommonForm
    {

        // APリスト表示初期処理

        private void DispAPListInit()
        {

            /***********************************
            ヘッダー行ヘッダ文字列の取得
            ***********************************/
            grdNetwork.Columns["Set"].HeaderText = string.Empty;
            grdNetwork.Columns["SSID"].HeaderText = Resources.IDS_NETWORKNAME2;				// SSID
            // The Set, StrImg and SecImg columns get empty headers. The casts below assume all
            // three are DataGridViewImageColumn. With NullValue set to null, a cell with no image
            // stays blank instead of showing the column's default missing-image picture.
            grdNetwork.Columns["StrImg"].HeaderText = string.Empty;
            grdNetwork.Columns["SecImg"].HeaderText = string.Empty;

            ((DataGridViewImageColumn)
            grdNetwork.Columns["Set"]).DefaultCellStyle.NullValue = null;

            ((DataGridViewImageColumn)
            grdNetwork.Columns["StrImg"]).DefaultCellStyle.NullValue = null;

            ((DataGridViewImageColumn)
            grdNetwork.Columns["SecImg"]).DefaultCellStyle.NullValue = null;
                        
            /***********************************
            掲示行の取得
            ***********************************/
            grdNetwork.Rows.Clear();
            // Copies each ApTable row into the grid in a fixed order: Set, SSID, StrImg, SecImg,
            // SeqType, EncType. The values are passed by position, so this order must match the
            // grid's column order. SSID, SeqType and EncType go through ToString, so a DBNull
            // value becomes an empty string.
            for (int i = 0; i < Common.ApTable.Rows.Count; i++)
            {
                grdNetwork.Rows.Add(Common.ApTable.Rows[i]["Set"],
                                    Common.ApTable.Rows[i]["SSID"].ToString(),
                                    Common.ApTable.Rows[i]["StrImg"],
                                    Common.ApTable.Rows[i]["SecImg"],
                                    Common.ApTable.Rows[i]["SeqType"].ToString(),
                                    Common.ApTable.Rows[i]["EncType"].ToString()
                    );
            }
        }

        // APリスト設定

        private bool SetAccessPointList(int mode)
        {
            // scn_ret starts at 0, so with no pending connection error the code goes straight to
            // the AP request below. The method returns false only when the scanner reports an
            // error code. It returns true when the list was drawn or when a reconnection cut the
            // work short.
            int scn_ret = 0;
            Common.UnderExecMsg = Resources.IDS_LBLWAIT06;									// 通信処理中
            Common.UnderExecCancel = false;
            // EndFlg is cleared under syncObject before TrdStart. Every exit path after TrdStart
            // sets it back to true under the same lock before calling TrdWait.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            Thread thread = TrdStart();

            /*****************************
            APリスト情報取得
            *****************************/
            if (Common.ConnectErr)
            {
                // After an earlier failure, possession is taken again before anything else. A
                // nonzero result skips the AP request and reaches the error path below with that
                // code.
                scn_ret = ScannerAccess.Scn_Possession_ConfigFile();			    // キャンセル含む
                if (scn_ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    // The reconnection flag is cleared only when CallForm is 1 and the MAC address
                    // equals the backup copy; the code then goes on to fetch the list. In any
                    // other case the thread is stopped and the method returns true at once, with
                    // ReConExec still set and the grid unchanged.
                    if ((NorbeBexMain.CallForm == 1) &&
						Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(thread);
                        thread = null;
                        return true;
                    }
                }
            }

            // Reached with 0 in two cases: there was no connection error, or the reconnection kept
            // the same MAC address with CallForm 1.
            if (scn_ret == 0)
            {
                scn_ret = ScannerAccess.Scn_AP_Info();
                Utility.SetReconnection();
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thread);
            thread = null;
            /*****************************
            異常終了？
            *****************************/
            if (Common.ReConExec)
            {
                // The reconnect branch above either cleared ReConExec or returned, so here it is
                // true only if it was already set on entry or was set by the scanner calls. In
                // that case the method returns true before checking scn_ret.
                return true;
            }
            if (scn_ret != 0)
            {
                Utility.DispMessage(this, scn_ret);
                // Only codes 90 and 20 set ConnectErr, so the next exchange reconnects first.
                // Every other nonzero code only shows its message.
                if (scn_ret == 90 || scn_ret == 20)
                {
                    Common.ConnectErr = true;
                }
                // Handles pending messages and reactivates the form after the message, so the user
                // returns to this window.
                DoEvents();
                Activate();
                return false;
            }
            /*****************************
            情報無し？
            *****************************/
            if ((mode == 0) && (Common.ApNum == 0))
            {
				// The no-network warning appears only when mode is 0. The grid below is still
				// cleared and refilled, and ends up empty when ApTable has no rows.
				Utility.DispMessage(SystemIcons.Warning, Resources.IDS_MSG_NML_11, MessageForm.BtnType.Ok, "", this);
            }
            Common.ConnectErr = false;
            /*****************************
            リスト表示
            *****************************/
            grdNetwork.Rows.Clear();
            // Same positional row copy as in DispAPListInit, so the column order must match here
            // too.
            for (int i = 0; i < Common.ApTable.Rows.Count; i++)
            {
                grdNetwork.Rows.Add(Common.ApTable.Rows[i]["Set"],
                                    Common.ApTable.Rows[i]["SSID"].ToString(),
                                    Common.ApTable.Rows[i]["StrImg"],
                                    Common.ApTable.Rows[i]["SecImg"],
                                    Common.ApTable.Rows[i]["SeqType"].ToString(),
                                    Common.ApTable.Rows[i]["EncType"].ToString()
                    );
            }

            int gridH = grdNetwork.Size.Height;
            int headerH = grdNetwork.ColumnHeadersHeight;
            int rowsH = grdNetwork.Rows.GetRowsHeight(DataGridViewElementStates.Visible);

            // Picks the grid width from whether the header plus all visible rows fit in its
            // height. Example: height 300, header 25 and ten rows of 22 (220) gives 300 >= 247, so
            // the width is 516. With twelve rows (264), 300 < 291, so the width is 534.
            if (gridH >= (headerH + rowsH + 2))
            {
                grdNetwork.Width = 516;
            }
            else
            {
                grdNetwork.Width = 534;
            }
            DoEvents();
            Activate();

            return true;
        }

        // IPアドレス表示

        private void DispIpAddress()
        {
            string IpType = string.Empty;
            string IpAddr = string.Empty;
            string SubNm = string.Empty;
            string DefGw = string.Empty;

            // Scanners that support "PROFILE" take their values from row ProfileNo of PfTable,
            // which must be a valid row index there. Other scanners use the single set of values
            // kept in Common.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                IpType = Common.PfTable.Rows[ProfileNo]["IpType"].ToString();
                IpAddr = Common.PfTable.Rows[ProfileNo]["IpAddr"].ToString();
                SubNm = Common.PfTable.Rows[ProfileNo]["SubNm"].ToString();
                DefGw = Common.PfTable.Rows[ProfileNo]["DefGw"].ToString();
            }
            else
            {
                IpType = Common.IpType;
                IpAddr = Common.IpAddr;
                SubNm = Common.SubNm;
                DefGw = Common.DefGw;
            }

            // Only the exact string "1" selects the DHCP radio button. Any other value, empty
            // included, shows the manual layout with the address boxes enabled.
            if (IpType == "1")
            {
                rdo_pnl9_DHCP.Checked = true;
                lbl_pnl9_IPTitle.Enabled = false;
                pnl_pnl9_IP.Enabled = false;
                lbl_pnl9_SubnetTitle.Enabled = false;
                pnl_pnl9_SN.Enabled = false;
                lbl_pnl9_GWTitle.Enabled = false;
                pnl_pnl9_GW.Enabled = false;
                /*********************************
                DHCPは固定値セットする
                *********************************/
                txt_pnl9_IP1.Text = "0";
                // In DHCP mode every octet box shows "0" and the boxes are disabled, so the stored
                // address values are not displayed.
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

                /*********************************
                IPアドレス取得
                *********************************/
                string[] IPARDD = splitString(IpAddr);
                // Assumes splitString returns at least four parts for each address. A shorter
                // array throws IndexOutOfRangeException here, before the later boxes are filled.
                txt_pnl9_IP1.Text = IPARDD[0];
                txt_pnl9_IP2.Text = IPARDD[1];
                txt_pnl9_IP3.Text = IPARDD[2];
                txt_pnl9_IP4.Text = IPARDD[3];
                string[] SNARDD = splitString(SubNm);
                txt_pnl9_SN1.Text = SNARDD[0];
                txt_pnl9_SN2.Text = SNARDD[1];
                txt_pnl9_SN3.Text = SNARDD[2];
                txt_pnl9_SN4.Text = SNARDD[3];

                string[] DefGwARDD = splitString(DefGw);
                txt_pnl9_GW1.Text = DefGwARDD[0];
                txt_pnl9_GW2.Text = DefGwARDD[1];
                txt_pnl9_GW3.Text = DefGwARDD[2];
                txt_pnl9_GW4.Text = DefGwARDD[3];
            }
        }

        // ターミナルウィンドウ表示

        private void DispTerminalInfo(object sender, DataGridViewCellPaintingEventArgs e,
                                                  DataGridView grd_TerminalInfo)
        {
            DataGridView thisGrid = (DataGridView)sender;
            // Any exception while painting, such as a null FormattedValue, is caught silently.
            // Each branch sets e.Handled only after drawing, so the grid then paints the cell the
            // normal way.
            try
            {
                Rectangle r;
                DataGridViewCell c;
                // In this mode every row is drawn as two cells. Column 0 is drawn left-aligned and
                // centred vertically. Column 1 is marked handled without being drawn. Column 2
                // draws across its own bounds and column 1's width, so one text fills both
                // columns.
                if (Utility.IsNewScanVersion("DIRECT") && (Common.Ap_WifiMode == (int)Common.WifiMode.AP))
                {
                    if (e.ColumnIndex == 0)
                    {
                        r = e.CellBounds;
                        e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);
                        TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(),
                                              e.CellStyle.Font, r, e.CellStyle.ForeColor,
                                              TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                        e.Handled = true;
                    }
                    else if (e.ColumnIndex == 1)
                    {
                        e.Handled = true;
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        r = e.CellBounds;
                        c = grd_pnl11_TerminalInfo[e.ColumnIndex - 1, e.RowIndex];
                        // Widens the rectangle leftward by the width of the column-1 cell.
                        // Example: column 2 at X=200 and width 120, with column 1 width 80, gives
                        // X=120 and width 200.
                        r.Width = r.Width + c.Size.Width;
                        r.X = r.X - c.Size.Width;

                        e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);
                        TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(),
                                              e.CellStyle.Font, r, e.CellStyle.ForeColor,
                                              TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                        e.Handled = true;
                    }
                }
                else
                {
                    // In the other modes, row 1 is the exception. Its column 1 is left to the
                    // grid's own painting, and its column-2 text is drawn centred within that cell
                    // alone. All other rows merge columns 1 and 2 as in the branch above.
                    if (e.ColumnIndex == 0)
                    {
                        r = e.CellBounds;
                        e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);
                        TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(),
                                              e.CellStyle.Font, r, e.CellStyle.ForeColor,
                                              TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                        e.Handled = true;
                    }
                    else if (e.ColumnIndex == 1)
                    {
                        // Row 1 keeps the default painting of column 1, because Handled stays
                        // false.
                        if (e.RowIndex != 1)
                        {
                            e.Handled = true;
                        }
                    }
                    else if (e.ColumnIndex == 2)
                    {
                        if (e.RowIndex != 1)
                        {
                            r = e.CellBounds;
                            c = grd_TerminalInfo[e.ColumnIndex - 1, e.RowIndex];
                            r.Width = r.Width + c.Size.Width;
                            r.X = r.X - c.Size.Width;

                            e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);
                            TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(),
                                                   e.CellStyle.Font, r, e.CellStyle.ForeColor,
                                                   TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                            e.Handled = true;
                        }
                        else
                        {
                            // For row 1 only, the text is centred horizontally within column 2's
                            // own bounds, with no merging.
                            r = e.CellBounds;
                            e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);
                            TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(),
                                                   e.CellStyle.Font, r, e.CellStyle.ForeColor,
                                                   TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix |
                                                   TextFormatFlags.VerticalCenter);
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        // セルPainting

        private void DispCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView thisGrid = (DataGridView)sender;

            /***********************************
            背景を塗りつぶす
            ***********************************/
            Rectangle r;

            // Fills the cell with CellStyle.BackColor and draws only its text, then marks the cell
            // handled. The grid therefore draws no border, image or selection colour for it.
            r = e.CellBounds;
            e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);

            /***********************************
            文字列表示
            ***********************************/
            TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(),
                                  e.CellStyle.Font, r, e.CellStyle.ForeColor,
                                  TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        // プロファイル設定

        private int SetBackupProfileList()
        {
            // Returns 0 on success, or the first nonzero scanner code. The caller learns of the
            // error from the code as well as from the message shown here.
            int scn_ret = 0;
            int mecrcv = 0;
            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;									// プロファイル情報送信中
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            Thread thread = TrdStart();

            /*****************************
            プロファイルリスト設定
            *****************************/
            if (Common.ConnectErr)
            {
                // Reconnects after an earlier failure. Unlike SetAccessPointList, only the MAC
                // comparison decides here; CallForm is not checked.
                scn_ret = ScannerAccess.Scn_Possession_ConfigFile();					// キャンセル含む
                if (scn_ret == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
					if (Common.MacAddr == Common.MacAddrBk)
					{
						Common.ReConExec = false;
					}
					else
					{
						lock (NorbeBexMain.syncObject)
						{
							NorbeBexMain.EndFlg = true;
						}
						TrdWait(thread);
						thread = null;
						// When the MAC address changed, the method returns 0 with ReConExec still
						// set. The profile list is not sent, and lanSetFlg and ProfileNo stay
						// unchanged.
						return scn_ret;
					}
				}
			}

			if (scn_ret == 0)
			{
				scn_ret = ScannerAccess.Scn_Profile_Setting(PfListBk);
				Utility.SetReconnection();
                // After a successful send with no reconnection, the profile list is read back and
                // then the device information. The first of these that fails replaces scn_ret, so
                // the returned code names the step that failed.
                if (!Common.ReConExec && scn_ret == 0)
                {
                    mecrcv = ScannerAccess.Scn_Profile_Info();
					if (mecrcv == 0)
                    {
                        mecrcv = ScannerAccess.Scn_Device_Info();
                    }
                    if (mecrcv != 0)
                    {
                        scn_ret = mecrcv;
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thread);
            thread = null;
            /*****************************
            異常終了？
            *****************************/
            if (scn_ret != 0)
            {
                Utility.DispMessage(this, scn_ret);
                if (scn_ret == 90 || scn_ret == 20)
                {
                    Common.ConnectErr = true;
                }
                return scn_ret;
            }
            // Only a full success clears the connection error and lanSetFlg and restores ProfileNo
            // from ProfileNoBk.
            Common.ConnectErr = false;
			lanSetFlg = false;
			ProfileNo = ProfileNoBk;
			return scn_ret;
        }

        // スキャナWi-Fi状態確認

        private bool CheckConnectPing(bool pflg, Control pnl, ref int skip_pc)
        {
            // Returns true when the wizard may go on. skip_pc is 1 if the user chose the second
            // route in the dialog. The method returns false after it has moved to another panel or
            // the profile send failed. With guideMode 1 nothing is checked: the result is true and
            // skip_pc is 0.
            int scn_ret = 0;
            bool ret = true;
            skip_pc = 0;

            if (guideMode != 1)
            {
                /*************************************
                スキャナPing送信
                *************************************/
                Common.UnderExecMsg = Resources.IDS_LBLWAIT05;							// プロファイル情報送信中
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                Thread thread = TrdStart();

                // Only station mode is checked. In any other Wi-Fi mode ret becomes false, so the
                // route dialog below always appears.
                if (Common.Ap_WifiMode == (int)Common.WifiMode.STA)
                {
                    // When DHCP is in use and the address still equals BADIP, the method waits
                    // IPWAIT and reads the device information again to get a new address. If
                    // CheckChangeScanner then reports a different scanner, it stops the thread and
                    // returns false.
                    if (Common.IpType == "1" && Common.IpAddr == BADIP)
                    {
                        Thread.Sleep(IPWAIT);
                        scn_ret = ScannerAccess.Scn_Device_Info();
                        Utility.SetReconnection();
                        if (CheckChangeScanner(pnl))
                        {
                            lock (NorbeBexMain.syncObject)
                            {
                                NorbeBexMain.EndFlg = true;
                            }
                            TrdWait(thread);
                            thread = null;
                            return false;
                        }
                    }
                    // With pflg false no ping is sent, and ret stays true in station mode.
                    if (pflg == true)
                    {
                        ret = Utility.CheckScannerPing(Common.IpAddr);
                    }
                }
                else
                {
                    ret = false;
                }

                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(thread);
                thread = null;

                /*************************************
                Ping送信失敗
                *************************************/
                if (ret == false)
                {
                    int route = 0;
                    // Message9Form's route decides what happens next. Route 0 goes back to panel
                    // 37; any other route sets skip_pc to 1 and returns true.
                    using (Message9Form msgFrm = new Message9Form())
                    {
                        msgFrm.select1Text = Resources.IDS_SEL_AP;
                        msgFrm.ShowDialog(this);
                        route = msgFrm.route;
                    }
                    if (route == 0)
                    {
                        // This reconnect keeps going even when the MAC address differs.
                        // CheckChangeScanner below then decides whether to leave.
                        if (Common.ConnectErr)
                        {
                            Common.UnderExecMsg = Resources.IDS_LBLWAIT05;					// プロファイル情報送信中
                            Common.UnderExecCancel = false;
                            lock (NorbeBexMain.syncObject)
                            {
                                NorbeBexMain.EndFlg = false;
                            }
                            thread = TrdStart();
                            scn_ret = ScannerAccess.Scn_Possession_ConfigFile();		// キャンセル含む
                            if (scn_ret == 0)
                            {
                                Common.ReConExec = true;
                                Common.ConnectErr = false;
								if (Common.MacAddr == Common.MacAddrBk)
								{
									Common.ReConExec = false;
								}
							}
                            lock (NorbeBexMain.syncObject)
                            {
                                NorbeBexMain.EndFlg = true;
                            }
                            TrdWait(thread);
                            thread = null;
                            if (CheckChangeScanner(pnl))
                            {
                                return false;
                            }
                        }
                        // The backed-up profile list is sent again only on "PROFILE" scanners when
                        // lanSetFlg is set. A nonzero result returns false, and
                        // SetBackupProfileList has already shown the message.
                        if (Utility.IsNewScanVersion("PROFILE") &&
                            lanSetFlg==true)
                        {
                            scn_ret = SetBackupProfileList();
                            if (scn_ret != 0)
                            {
                                return false;
                            }
                            if (CheckChangeScanner(pnl))
                            {
                                return false;
                            }
                        }
                        // AcceptButton is cleared before it is reassigned. CancelButton and helpId
                        // are cleared. Panel 37 is shown before the calling panel is hidden.
                        AcceptButton = null;
                        AcceptButton = btn_pnl37_Next;
                        CancelButton = null;
                        btn_pnl37_Next.Select();
                        helpId = "";
                        pnlEasy37.Visible = true;
                        pnl.Visible = false;

                        return false;
                    }
                    else
                    {
                        skip_pc = 1;
                    }
                }
            }
            return true;
        }

        // 終了時処理

        private void ExecEndProc()
        {
            int scn_ret = 0;
            // The end steps run only outside Normal mode. ExecEndProc2 covers Normal mode.
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Normal)
            {
                return;	// skip
            }
            // The form is hidden before the tool information is saved and the scanner is released.
            this.Hide();
            Utility.setWifiToolInfo();
            if (skipFlg)
            {
                Utility.SetConnectionWizardSkip();
            }
            // With a connection error pending, only the unlock is sent. Otherwise possession is
            // cancelled first, and scn_ret keeps only the unlock result. startSSManager is called
            // in both cases before any result is checked.
            if (Common.ConnectErr)
            {
                ScannerAccess.Scn_Unlock_Device();
                Utility.startSSManager();
            }
            else
            {
                scn_ret = ScannerAccess.Scn_Possession_Cancel();		// キャンセル含む
                scn_ret = ScannerAccess.Scn_Unlock_Device();
                Utility.startSSManager();
                if (scn_ret != 0)
                {
                    // Code 90 sets ConnectErr. Other nonzero codes leave it as it was, and 0
                    // clears it.
                    if (scn_ret == 90)
                    {
                        Common.ConnectErr = true;
                        return;
                    }
                }
                else
                {
                    Common.ConnectErr = false;
                }
            }

        }

        // 終了時処理2

        private void ExecEndProc2()
        {
            // Runs only in Normal mode, the reverse of ExecEndProc. Its only step is to record the
            // wizard skip.
            if (NorbeBexMain.mode != NorbeBexMain.FuncMode.Normal)
            {
                return;	// skip
            }
            if (skipFlg)
            {
                Utility.SetConnectionWizardSkip();
            }
        }

        // フォームクローズ時処理()

        private void EasySetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseReason reason = e.CloseReason;
            // Mono raises FormClosing (as UserClosing) inside the DialogResult setter, before the
            // Click handler of the button that set it has run; .NET closes after it, as None.
            // The close is put off until then (unless the handler closes first).
            if (Type.GetType("Mono.Runtime") != null && reason == CloseReason.UserClosing && DialogResult != DialogResult.None)
            {
                // On the first pass, DialogResult is saved, resultClose is set and the close is
                // cancelled. The saved value is posted back, and setting it raises FormClosing
                // again. On that second pass resultClose is cleared and the reason is treated as
                // None, as on .NET.
                if (!resultClose)
                {
                    DialogResult result = DialogResult;
                    resultClose = true;
                    e.Cancel = true;
                    // The delegate checks resultClose when it runs. If a second FormClosing has
                    // already cleared the flag, it does not assign DialogResult again.
                    BeginInvoke((MethodInvoker)delegate { if (resultClose) DialogResult = result; });
                    return;
                }
                resultClose = false;
                reason = CloseReason.None;
            }
            switch (reason)
            {
                // Closes started by the system, the owner form or Application.Exit pass through
                // with no confirmation and no end steps.
                case CloseReason.WindowsShutDown:
                case CloseReason.TaskManagerClosing:
                case CloseReason.FormOwnerClosing:
                case CloseReason.ApplicationExitCall:
                    break;

                case CloseReason.None:
                case CloseReason.UserClosing:
                    // No confirmation is asked in three cases: one of panels 15, 17 or 18 is
                    // visible, the form is closed by code without cancelBtn, or wmClose was set in
                    // WndProc. In those cases the end steps run directly, chosen by mode.
                    if (
                        pnlEasy15.Visible == true ||									// 設定ツールアプリ起動中
                        pnlEasy17.Visible == true ||									// 設定情報取得中
                        pnlEasy18.Visible == true ||									// 設定情報取得中
                        (reason == CloseReason.None && cancelBtn == false) ||	// キャンセルボタン以外
                        wmClose == true)
                    {
                        if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard ||
                            NorbeBexMain.mode == NorbeBexMain.FuncMode.Install ||
                            NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
                        {
                            ExecEndProc();
                        }
                        else
                        {
                            ExecEndProc2();
                        }
                    }
                    else
                    {
                        // Any other user close asks for confirmation. A Cancel result keeps the
                        // form open and clears cancelBtn.
                        DialogResult dr
                            = Utility.DispMessage(SystemIcons.Warning, Resources.IDS_MSG_NML_09, MessageForm.BtnType.YesNo, "", this);
                        if (dr == DialogResult.Cancel)
                        {												// キャンセル押下
                            e.Cancel = true;
                            cancelBtn = false;
                        }
                        else
                        {
                            // With cancelBtn set, the form stays open and DispCancelFinal handles
                            // the cancel for the current panel.
                            if (cancelBtn)
                            {											// 完了画面のキャンセル押下
                                e.Cancel = true;
                                DispCancelFinal(pnlName);
                            }
                            else										// はい押下
                            {
                                // The form is allowed to close. In wizard, install and update
                                // modes the Cancel status is recorded before ExecEndProc runs.
                                e.Cancel = false;
                                if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard ||
                                    NorbeBexMain.mode == NorbeBexMain.FuncMode.Install ||
                                    NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
                                {
                                    Utility.setWifiToolStatus(Utility.CompMode.Cancel);
                                    ExecEndProc();
                                }
                                else
                                {
                                    ExecEndProc2();
                                }
                            }
                        }
                    }
                    break;
            }
        }

        // タイマー時間経過()

        private void tmr_pnl1_Connect_Tick(object sender, EventArgs e)
        {
            int ret;
            // ConFlg is tested and set under syncConnect. While one pass holds it, another tick
            // only logs and returns. Every return path below clears it again.
            lock (NorbeBexMain.syncConnect)
            {
                if (NorbeBexMain.ConFlg == true)						// 重複起動防止
                {
                    Utility.writeTraceLog("EasySetForm", "Timer Skip");
                    return;
                }
                NorbeBexMain.ConFlg = true;
            }
            ret = ScannerAccess.Scn_Possession_ConfigFile();  				// 確認後、排他を解除する
            Utility.SetReconnection();
            // If a different scanner is detected, the timer stops and no result code is handled.
            if (CheckChangeScanner(pnlEasy1))
            {
                tmr_pnl1_Connect.Stop();
                lock (NorbeBexMain.syncConnect)
                {
                    NorbeBexMain.ConFlg = false;
                }
                return;
            }
            // The listed codes stop the timer and show their message. Any other nonzero code shows
            // nothing and leaves the timer running, so the next tick tries again.
            switch (ret)
            {
                case 1:
                case 91:
                case 92:
                case 93:
                case 94:
                case 95:
                case 99:
                    /*******************************************
                    該当以外のエラー
                    *******************************************/
                    tmr_pnl1_Connect.Stop();
                    Utility.DispMessage(this, ret);
                    lock (NorbeBexMain.syncConnect)
                    {
                        NorbeBexMain.ConFlg = false;
                    }
                    return;
                default:
                    // Success stops the timer, loads the scanner information, enables Next and
                    // resets the displayed items.
                    if (ret == 0)
                    {
                        tmr_pnl1_Connect.Stop();

                        /*******************************************
                        情報取得
                        *******************************************/
                        ret = GetScannerInfoEx();

                        btn_pnl1_Next.Enabled = true;					// 「次へ」ボタンを有効にする

                        DispItemInit();									// 初期化
                        /**************************************
                        排他制御開始
                        **************************************/
                        Common.ConnectErr = false;
                    }

                    lock (NorbeBexMain.syncConnect)
                    {
                        NorbeBexMain.ConFlg = false;
                    }
                    break;
            }
        }

        // 'WM_HELP'受信時の処理()

        protected override void WndProc(ref Message m)
        {
            // WM_HELP shows the help topic for the current helpId and is not passed to
            // base.WndProc.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
                return;
            }
            // Message 0x02 sets wmClose. FormClosing then skips the confirmation and runs the end
            // steps directly.
            if (m.Msg == 0x02)
            {
                wmClose = true;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Writes the text built below to the error log under "EasySetForm". e.Exception.ToString
        /// includes the stack trace.
        /// </summary>
        private static void Application_ThreadException(Object sender,
                                                         System.Threading.ThreadExceptionEventArgs e)
        {
            string exceptionText =
                e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("EasySetForm", exceptionText);
        }

        private static void EasySetForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so a fixed text is logged when the cast
            // gives null. Otherwise only the type name and Message are written.
            Exception excep = e.ExceptionObject as Exception;
            if (excep != null)
            {
                string exceptionText =
                    excep.GetType().FullName + ":" + excep.Message;
                Utility.writeErrorLog("EasySetForm", exceptionText);
            }
            else
            {
                Utility.writeErrorLog("EasySetForm", "UnhandledException");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when called with disposing true. base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
