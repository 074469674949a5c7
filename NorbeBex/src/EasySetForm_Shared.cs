/*
 * Event handlers for screens 11 to 14 of a panel-based setup wizard. Each handler swaps which
 * pnlEasy panel is visible, picks the Accept and Cancel buttons and sets helpId, the topic the
 * help icon and link handlers open later. Handlers that talk to the scanner follow one pattern:
 * set the progress message, clear NorbeBexMain.EndFlg under syncObject, start the dialog with
 * TrdStart, call ScannerAccess, then set EndFlg under the lock and call TrdWait before touching
 * the UI again. Common.ConnectErr carries state between handlers: a result of 90 or 20 sets it,
 * and the next handler then reconnects with Scn_Possession_ConfigFile instead of making its usual
 * call.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using NorbeBex.Properties;


namespace NorbeBex
{
    public partial class EasySetForm : CommonForm
    {
		//==================================================================
		//ファイル名     ： EasySetForm_Shared.cs
		//処理名称       ： 画面表示処理のイベントプログラム（共有処理処理）
		//機   能        ： 情報ウィンドウ
		//備   考        ：
		//==================================================================

        //==================================================================
        // [Sc11] 設定情報の更新ボタンクリック処理
        //==================================================================
        private void btn_pnl11_Update_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                // A true from IsBtnClk ends the handler before any logging or scanner traffic, so
                // a repeated click does nothing.
                return;
            }
            // Refreshes the screen 11 grids from the scanner. wRet starts at 0, so when ConnectErr
            // is clear the reconnection block is skipped and Scn_Device_Info runs directly. After
            // a successful reconnection with the same MAC address, device info is still fetched
            // below, because that step tests wRet rather than sitting in an else branch.
            Utility.writeTraceLog("EasySetForm", "[Sc11] Update");
			int	wRet = 0;
			Thread	trdDlg;

			// The message and the no-cancel flag are set and EndFlg is cleared under syncObject
			// before TrdStart, so the progress dialog is prepared before it starts; every
			// scanner-calling handler here keeps this order.
			Common.UnderExecMsg = Resources.IDS_LBLWAIT08;		// 設定情報取得中です。
			Common.UnderExecCancel = false;						// キャンセルボタン無しでプログレスダイアログを表示する場合
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = false;
			}
			trdDlg = TrdStart();				// プログレスダイアログ起動

			// Webサーバー管理画面からMACP再接続
			if (Common.ConnectErr)
			{
				// Runs only when an earlier handler set ConnectErr after a 90 or 20 result; this
				// reconnection comes before the device query for this attempt.
				wRet = ScannerAccess.Scn_Possession_ConfigFile();
				// 再接続成功時に使用する変数の再取得のため
				if (wRet == 0)
				{
					// ReConExec is raised on every successful reconnection and lowered again when
					// MacAddr still equals MacAddrBk, so it stays true only when the MAC address
					// differs from the saved one.
					Common.ReConExec = true;
					Common.ConnectErr = false;

					// MACアドレスが変更された場合は情報を取得する
					if (Common.MacAddr == Common.MacAddrBk)
					{
			            Common.ReConExec = false;
					}
					else
					{
						// With a different MAC address the progress dialog is ended and waited for
						// here, before CheckChangeScanner, which receives pnlEasy11 as the panel
						// the user is on; a true result ends the handler without refreshing the
						// grids.
						lock (NorbeBexMain.syncObject)
						{
							NorbeBexMain.EndFlg = true;
						}

						TrdWait(trdDlg);					// プログレスダイアログ終了待ち
						trdDlg = null;

						if(CheckChangeScanner(this.pnlEasy11))
						{
							return;
						}
					}
				}
			}

			// Reached with wRet 0 either when no reconnection was needed or when it succeeded; a
			// failed Scn_Possession_ConfigFile skips the device query and goes straight to the
			// error report.
			if (wRet == 0)
			{
				// 最新のデバイス情報を取得する
				wRet = ScannerAccess.Scn_Device_Info();
				Utility.SetReconnection();
			}

			// The dialog is ended before DispMessage or any grid update, so messages and screen
			// changes run only after TrdWait has returned.
			lock(NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = true;
			}

			TrdWait(trdDlg);					// プログレスダイアログ終了待ち
			trdDlg = null;

			// Any nonzero result is shown to the user. 90 and 20 also set ConnectErr, so the next
			// handler that checks it reconnects first; other codes leave ConnectErr as it was, and
			// screen 11 stays in view.
			if (wRet != 0)
			{
				Utility.DispMessage( this, wRet);
				if ((wRet == 90) || (wRet == 20))
				{
					Common.ConnectErr = true;
				}
				DoEvents();
				return;
			}

			// Reached only with wRet 0, so a success clears the reconnect flag before the scanner
			// change check and the grid redraw.
			Common.ConnectErr = false;

			if(CheckChangeScanner(this.pnlEasy11))
			{
				return;
			}

			// スキャナ情報画面表示
			this.DispWifiSetting(grd_pnl11_TerminalInfo, grd_pnl11_SettingInfo, grd_pnl11_MobileInfo, tblpnl_pnl11);
			DoEvents();
        }


        //==================================================================
        // [Sc11] 次へボタンクリック処理
        //==================================================================
        private void btn_pnl11_Next_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                return;
            }
            // Leaves screen 11 for screen 14. The progress dialog is started only when ConnectErr
            // requires a reconnection; otherwise the handler goes straight to releasing the
            // scanner.
            Utility.writeTraceLog("EasySetForm", "[Sc11] Next");

			int	wRet = 0;
			Thread	trdDlg;

			// Webサーバー管理画面からMACP再接続
			if (Common.ConnectErr)
			{
				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;		// 情報を読み込んでいます。
				Common.UnderExecCancel = false;						// キャンセルボタン無しでプログレスダイアログを表示する場合
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				trdDlg = TrdStart();				// プログレスダイアログ起動

				// Unlike the Update handler, a changed MAC address does not end the dialog early
				// here. The dialog is always closed below, and CheckChangeScanner is then called
				// whether or not the reconnection succeeded.
				wRet = ScannerAccess.Scn_Possession_ConfigFile();
				// 再接続成功時に使用する変数の再取得のため
				if (wRet == 0)
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;

					// MACアドレスが変更された場合は情報を取得する
					if (Common.MacAddr == Common.MacAddrBk)
					{
			            Common.ReConExec = false;
					}
				}

				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}

				TrdWait(trdDlg);					// プログレスダイアログ終了待ち
				trdDlg = null;

				if(CheckChangeScanner(this.pnlEasy11))
				{
					return;
				}

			}

			// Runs when no reconnection was needed or when it returned 0. On scanners that
			// IsNewScanVersion reports for DIRECT, Scn_Reset_invalidation(1) is sent first; its
			// return value is replaced by the Scn_Possession_Cancel result, so only the cancel
			// result reaches the switch.
			if(wRet == 0)
			{
				//IPv4ではScannerを保有クリア前にDirect通信保有解除コマンドを送信する。
				if (Utility.IsNewScanVersion("DIRECT"))
                {
					wRet = ScannerAccess.Scn_Reset_invalidation(1);
                }

				// スキャナ通信保有を解除する
				wRet = ScannerAccess.Scn_Possession_Cancel();
			}

			// Maps the result onto ConnectErr only: 0 clears it, 90 and 20 set it, and any other
			// code leaves it unchanged. No message is shown, and the move to screen 14 below takes
			// place whatever the result.
			switch( wRet )
			{
				case 0:			// 通信完了
					Common.ConnectErr = false;
					break;

				case 90:		// 付随情報なしエラー
				case 20:		// パラメータ異常エラー
                    Common.ConnectErr = true;
                    break;

				default :		// その他エラー
                    break;
			}

			AcceptButton = null;
			AcceptButton = btn_pnl14_Next;
			CancelButton = null;
            // Next is disabled after the radios are cleared. Unchecking a radio that was set fires
            // its CheckedChanged handler, which enables Next, so the reverse order could leave
            // Next enabled with no choice made.
            rdo_pnl14_Yes.Checked = false;
            rdo_pnl14_No.Checked = false;
            this.btn_pnl14_Next.Enabled = false;
			// helpId switches the help icon and link to the screen 14 topic.
			helpId = "WST_DSP_70114";
			DoEvents();

			pnlEasy14.Visible = true;
			pnlEasy11.Visible = false;
        }

        //==================================================================
        // [Sc11] ヘルプアイコンクリック処理
        //==================================================================
        private void pic_pnl11_Help_Click(object sender, EventArgs e)
        {
            // helpId holds the topic set by the last screen change, so the icon and the link below
            // open whichever screen's topic is current.
            Utility.writeTraceLog("EasySetForm", "[Sc11] HelpIcon");
			Utility.DispHelp(helpId);
        }

        //==================================================================
        // [Sc11] ヘルプリンククリック処理
        //==================================================================
        private void lbl_pnl11_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc11] Help");
			Utility.DispHelp(helpId);
        }

        //==================================================================
        // [Sc11] グリッドビューのセルペイント発生処理
        //==================================================================
        private void grd_pnl11_TerminalInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The terminal grid is drawn by DispTerminalInfo, which also receives the grid itself;
            // the settings and mobile grids share DispCellPainting.
            DispTerminalInfo(sender, e, grd_pnl11_TerminalInfo);
        }

        //==================================================================
        // [Sc11] グリッドビューのセルペイント発生処理
        //==================================================================
        private void grd_pnl11_SettingInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DispCellPainting(sender, e);
        }

        //==================================================================
        // [Sc11] グリッドビューのセルペイント発生処理
        //==================================================================
        private void grd_pnl11_MobileInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DispCellPainting(sender, e);
        }

        //==================================================================
        // [Sc12] 次へボタンクリック処理
        //==================================================================
        private void btn_pnl12_Next_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                return;
            }
            // Moves from screen 12 to screen 13 without scanner traffic; screen 13 opens with no
            // radio selected and Next disabled until Yes is chosen.
            Utility.writeTraceLog("EasySetForm", "[Sc12] Next");

			AcceptButton = null;
			AcceptButton = btn_pnl13_Next;
			CancelButton = null;
            rdo_pnl13_Yes.Checked = false;
            rdo_pnl13_No.Checked = false;
            this.btn_pnl13_Next.Enabled = false;
			helpId = "WST_DSP_70113";
			DoEvents();
			pnlEasy13.Visible = true;
			pnlEasy12.Visible = false;
        }

        //==================================================================
        // [Sc12] キャンセルボタンクリック処理
        //==================================================================
        private void btn_pnl12_Cancel_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                return;
            }
            Utility.writeTraceLog("EasySetForm", "[Sc12] Cancel");

			// Releases scanner possession before leaving for screen 18, sending the DIRECT reset
			// first on scanners that support it. Both return values are ignored, so the screen
			// change happens even if the release fails.
			if (Utility.IsNewScanVersion("DIRECT"))
			{
				ScannerAccess.Scn_Reset_invalidation(1);
			}

			// スキャナ通信保有を解除する
			ScannerAccess.Scn_Possession_Cancel();

			// Screen 18 is entered with Next focused, its Prev button hidden and no help topic.
			AcceptButton = null;
			AcceptButton = btn_pnl18_Next;
			btn_pnl18_Next.Select();
			btn_pnl18_Prev.Visible = false;
			helpId = "";
            if (NorbeBexMain.mode == NorbeBexMain.MODE_PC)
            {
			    lbl_pnl18_Guide3.Text		= Resources.IDS_MSG_NML_28;		// ”管理者に変更して”
            }
            else
            {
			    lbl_pnl18_Guide3.Text		= Resources.IDS_MSG_NML_27;		// ”すべて設定後”
            }

            if (wifiPc != (int)WifiPc.ThisPc)
            {
			    lbl_pnl18_Guide1.Text		= Resources.IDS_MSG_NML_30;		// "上矢印ボタン"
                lbl_pnl18_Guide4.Text    	= Resources.IDS_MSG_NML_32;		// "上へ戻る"
			    pic_pnl18_Guide1.Image		= Resources.guide62p;
            }
            else
            {
			    lbl_pnl18_Guide1.Text		= Resources.IDS_MSG_NML_29;		// "緑色のボタン"
     	        lbl_pnl18_Guide4.Text    	= Resources.IDS_MSG_NML_31;		// "前に戻る"
			    pic_pnl18_Guide1.Image		= Resources.guide62g;
            }

			DoEvents();
			pnlEasy18.Visible = true;
			pnlEasy12.Visible = false;
        }

        //==================================================================
        // [Sc13] 次へボタンクリック処理
        //==================================================================
        private void btn_pnl13_Next_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                return;
            }
            // Leaves screen 13 for screen 14 and fills in the scanner name and password first. As
            // in Sc11 Next, the progress dialog exists only while a reconnection is under way.
            Utility.writeTraceLog("EasySetForm", "[Sc13] Next");

			int	wRet = 0;
			Thread trdDlg;

			// Webサーバー管理画面からMACP再接続
			if (Common.ConnectErr)
			{
                Common.UnderExecMsg = Resources.IDS_LBLWAIT05;		// 情報を読み込んでいます。
				Common.UnderExecCancel = false;						// キャンセルボタン無しでプログレスダイアログを表示する場合
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				trdDlg = TrdStart();				// プログレスダイアログ起動

				wRet = ScannerAccess.Scn_Possession_ConfigFile();
				// 再接続成功時に使用する変数の再取得のため
				if (wRet == 0)
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;

					// MACアドレスが変更された場合は情報を取得する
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

						TrdWait(trdDlg);					// プログレスダイアログ終了待ち
						trdDlg = null;

						if(CheckChangeScanner(this.pnlEasy13))
						{
							return;
						}

					}
				}

				// trdDlg is null here only when the changed-MAC branch has already ended and
				// waited for the dialog. For a same-MAC reconnection or a failed
				// Scn_Possession_ConfigFile it is still running and is closed here, so each
				// started dialog is waited for once.
				if (trdDlg != null)
				{
					lock (NorbeBexMain.syncObject)
					{
						NorbeBexMain.EndFlg = true;
					}

					TrdWait(trdDlg);					// プログレスダイアログ終了待ち
					trdDlg = null;
				}
			}

			// This is the same release sequence as in Sc11 Next: the Scn_Possession_Cancel result
			// overwrites the reset result and alone decides the switch below.
			if(wRet == 0)
			{
				//IPv4ではScannerを保有クリア前にDirect通信保有解除コマンドを送信する。
				if (Utility.IsNewScanVersion("DIRECT"))
				{
					wRet = ScannerAccess.Scn_Reset_invalidation(1);
				}

				wRet = ScannerAccess.Scn_Possession_Cancel();
			}

			// As in Sc11 Next, the result only updates ConnectErr; screen 14 is shown even after a
			// failure.
			switch( wRet )
			{
				case 0:			// 通信完了
					Common.ConnectErr = false;
					break;

				case 90:		// 付随情報なしエラー
				case 20:		// パラメータ異常エラー
                    Common.ConnectErr = true;
                    break;

				default :		// その他エラー
                    break;
			}

			// 画面ｸﾘｱ
			lbl_pnl14_Scannar.Text  = Common.ScanName;
            // The password is shown as typed only when PwDisp is exactly "1"; any other value,
            // including an empty string, shows the text returned by Utility.GetStrMask.
            if (Common.PwDisp == "1")
            {
                lbl_pnl14_Password.Text = Common.Password;
            }
            else
            {
                lbl_pnl14_Password.Text = Utility.GetStrMask(Common.Password);
            }
            // The step labels are reset to 2, 3 and 4 each time screen 14 is entered from here.
            lbl_pnl14_No2.Text = "2";
            lbl_pnl14_No3.Text = "3";
            lbl_pnl14_No4.Text = "4";

			AcceptButton = null;
			AcceptButton = btn_pnl14_Next;
			CancelButton = null;
            // The radios are cleared before Next is disabled, for the same reason as in Sc11 Next.
            rdo_pnl14_Yes.Checked = false;
            rdo_pnl14_No.Checked = false;
            this.btn_pnl14_Next.Enabled = false;
			helpId = "WST_DSP_70114";
			DoEvents();

			pnlEasy14.Visible = true;
			pnlEasy13.Visible = false;
        }

        //==================================================================
        // [Sc13] キャンセルボタンクリック処理
        //==================================================================
        private void btn_pnl13_Cancel_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                return;
            }
			Utility.writeTraceLog("EasySetForm", "[Sc13] Cancel");

			// The release and the screen 18 setup are the same as in the Sc12 Cancel handler, but
			// pnlEasy13 is hidden instead.
			if (Utility.IsNewScanVersion("DIRECT"))
			{
				ScannerAccess.Scn_Reset_invalidation(1);
			}

			// スキャナ通信保有を解除する
			ScannerAccess.Scn_Possession_Cancel();


			AcceptButton = null;
			AcceptButton = btn_pnl18_Next;
			btn_pnl18_Next.Select();
			btn_pnl18_Prev.Visible = false;
			helpId = "";
            if (NorbeBexMain.mode == NorbeBexMain.MODE_PC)
            {
			    lbl_pnl18_Guide3.Text		= Resources.IDS_MSG_NML_28;		// ”管理者に変更して”
            }
            else
            {
			    lbl_pnl18_Guide3.Text		= Resources.IDS_MSG_NML_27;		// ”すべて設定後”
            }

            if (wifiPc != (int)WifiPc.ThisPc)
            {
			    lbl_pnl18_Guide1.Text		= Resources.IDS_MSG_NML_30;		// "上矢印ボタン"
                lbl_pnl18_Guide4.Text    	= Resources.IDS_MSG_NML_32;		// "上へ戻る"
			    pic_pnl18_Guide1.Image		= Resources.guide62p;
            }
            else
            {
			    lbl_pnl18_Guide1.Text		= Resources.IDS_MSG_NML_29;		// "緑色のボタン"
     	        lbl_pnl18_Guide4.Text    	= Resources.IDS_MSG_NML_31;		// "前に戻る"
			    pic_pnl18_Guide1.Image		= Resources.guide62g;
            }

			DoEvents();
			pnlEasy18.Visible = true;
			pnlEasy13.Visible = false;
        }

        //==================================================================
        // [Sc13] ラジオボタン選択処理(はいを選択)
        //==================================================================
        private void rdo_pnl13_Yes_CheckedChanged(object sender, EventArgs e)
        {
            // Next is enabled only when Yes becomes checked. The event also fires when Yes is
            // unchecked; that case changes nothing here and leaves the No handler to disable Next.
            if (rdo_pnl13_Yes.Checked == true)
            {
                this.btn_pnl13_Next.Enabled = true;
            }
        }

        //==================================================================
        // [Sc13] ラジオボタン選択処理(いいえを選択)
        //==================================================================
        private void rdo_pnl13_No_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing No disables Next, so screen 13 can be left forward only with Yes selected.
            if (rdo_pnl13_No.Checked == true)
            {
                this.btn_pnl13_Next.Enabled = false;
            }
        }

        //==================================================================
        // [Sc13] ヘルプアイコンクリック処理
        //==================================================================
        private void pic_pnl13_Help_Click(object sender, EventArgs e)
        {
			Utility.writeTraceLog("EasySetForm", "[Sc13] HelpIcon");
			Utility.DispHelp(helpId);
        }

        //==================================================================
        // [Sc13] ヘルプリンククリック処理
        //==================================================================
        private void lbl_pnl13_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("EasySetForm", "[Sc13] Help");
			Utility.DispHelp(helpId);
        }

        //==================================================================
        // [Sc13] リンククリック処理
        //==================================================================
        private void lnk_pnl13_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Restarts setup from screen 1 after the user confirms DispReset with OK; any other
            // result leaves screen 13 as it is. The link handlers do not call IsBtnClk.
            Utility.writeTraceLog("EasySetForm", "[Sc13] St1Click");
			int					wRet = 0;

			DialogResult dRet = DispReset(State.Not_Set);

			if (dRet == DialogResult.OK) {

				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;		// 情報を読み込んでいます。
				Common.UnderExecCancel = false;						// キャンセルボタン無しでプログレスダイアログを表示する場合
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				Thread trdDlg = TrdStart();				// プログレスダイアログ起動

				// Webサーバー管理画面からMACP再接続
				if (Common.ConnectErr)
				{
					// Here the reconnection and the device query are alternatives: after a
					// successful reconnection with the same MAC address, Scn_Device_Info is not
					// called and wRet stays 0.
					wRet = ScannerAccess.Scn_Possession_ConfigFile();
					// 再接続成功時に使用する変数の再取得のため
					if (wRet == 0)
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;

						// MACアドレスが変更された場合は情報を取得する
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

							TrdWait(trdDlg);					// プログレスダイアログ終了待ち
							trdDlg = null;

							if(CheckChangeScanner(this.pnlEasy13))
							{
								return;
							}
						}
					}
				}
				else
				{
					// 最新のデバイス情報を取得する
					wRet = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}

				lock(NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}

				TrdWait(trdDlg);					// プログレスダイアログ終了待ち
				trdDlg = null;

				// On error the message is shown and screen 13 stays; 90 or 20 also set ConnectErr
				// for the next attempt.
				if (wRet != 0)
				{
					Utility.DispMessage( this, wRet);
					if ((wRet == 90) || (wRet == 20))
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;

				if(CheckChangeScanner(this.pnlEasy13))
				{
					return;
				}

				// DispItemInit runs only after a successful query and the scanner check, before
				// screen 1 is shown with its Next button focused.
				DispItemInit();	

				AcceptButton = null;
				AcceptButton = btn_pnl1_Next;
				CancelButton = btn_pnl1_Cancel;
				btn_pnl1_Next.Select();
				helpId = "WST_DSP_70101";
				pnlEasy1.Visible = true;
				pnlEasy13.Visible = false;
			}
		}

        //==================================================================
        // [Sc13] リンククリック処理
        //==================================================================
        private void lnk_pnl13_Status2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Restarts at screen 6 after DispReset returns OK. No progress dialog or reconnection
            // check is done here; SetAccessPointList(1) does the work, and a false result keeps
            // screen 13.
            Utility.writeTraceLog("EasySetForm", "[Sc13] St2Click");
			
			DialogResult dRet = DispReset(State.Wifi_Set);
			if (dRet == DialogResult.OK) {

				// アクセスポイントリストの設定
				// ユーザー設定
				if (SetAccessPointList(1) == false) {
					return;
				}

				// CheckChangeScanner still runs after the access point list succeeds and can stop
				// the move to screen 6.
				if (CheckChangeScanner(this.pnlEasy13))
				{
					return;
				}

    			AcceptButton = null;
				AcceptButton = btn_pnl6_Next;
				CancelButton = btn_pnl6_Cancel;
				btn_pnl6_Next.Select();
				helpId = "WST_DSP_70102";
				pnlEasy6.Visible = true;
				pnlEasy13.Visible = false;
			}
		}

        //==================================================================
        // [Sc13] リンククリック処理
        //==================================================================
        private void lnk_pnl13_Status3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs the same reconnect-or-query sequence as the Status1 link, but leads to the IP
            // settings on screen 9.
            Utility.writeTraceLog("EasySetForm", "[Sc13] St3Click");
			int					wRet = 0;

			DialogResult dRet = DispReset(State.Ip_Set);

			if (dRet == DialogResult.OK) {

				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;		// 情報を読み込んでいます。
				Common.UnderExecCancel = false;						// キャンセルボタン無しでプログレスダイアログを表示する場合
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				Thread trdDlg = TrdStart();				// プログレスダイアログ起動

				// Webサーバー管理画面からMACP再接続
				if (Common.ConnectErr)
				{
					wRet = ScannerAccess.Scn_Possession_ConfigFile();
					// 再接続成功時に使用する変数の再取得のため
					if (wRet == 0)
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;

						// MACアドレスが変更された場合は情報を取得する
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

							TrdWait(trdDlg);					// プログレスダイアログ終了待ち
							trdDlg = null;

							if(CheckChangeScanner(this.pnlEasy13))
							{
								return;
							}
						}
					}
				}
				else
				{
					// 最新のデバイス情報を取得する
					wRet = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}

				lock(NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}

				TrdWait(trdDlg);					// プログレスダイアログ終了待ち
				trdDlg = null;

				if (wRet != 0)
				{
					Utility.DispMessage( this, wRet);
					if ((wRet == 90) || (wRet == 20))
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;

				if(CheckChangeScanner(this.pnlEasy13))
				{
					return;
				}

				//IP
				DispIpAddress();	

				AcceptButton = null;
				AcceptButton = btn_pnl9_Next;
				CancelButton = btn_pnl9_Cancel;
				// Focus goes to whichever IP mode radio is checked after DispIpAddress: Manual if
				// checked, otherwise DHCP.
				if (rdo_pnl9_Manual.Checked)
				{
					rdo_pnl9_Manual.Select();
				}
				else
				{
					rdo_pnl9_DHCP.Select();
				}
				helpId = "WST_DSP_70109";
				pnlEasy9.Visible = true;
				pnlEasy13.Visible = false;
			}
		}

        //==================================================================
        // [Sc13] リンククリック処理
        //==================================================================
        private void lnk_pnl13_Status6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs the same reconnect-or-query sequence for the mobile settings and ends on screen
            // 19 with its fields filled from Common.
            Utility.writeTraceLog("EasySetForm", "[Sc13] St6Click");
			int					wRet = 0;

			DialogResult dRet = DispReset(State.Mobile_Set);

			if (dRet == DialogResult.OK) {

				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;		// 情報を読み込んでいます。
				Common.UnderExecCancel = false;						// キャンセルボタン無しでプログレスダイアログを表示する場合
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				Thread trdDlg = TrdStart();				// プログレスダイアログ起動

				// Webサーバー管理画面からMACP再接続
				if (Common.ConnectErr)
				{
					wRet = ScannerAccess.Scn_Possession_ConfigFile();
					// 再接続成功時に使用する変数の再取得のため
					if (wRet == 0)
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;

						// MACアドレスが変更された場合は情報を取得する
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

							TrdWait(trdDlg);					// プログレスダイアログ終了待ち
							trdDlg = null;

							if(CheckChangeScanner(this.pnlEasy13))
							{
								return;
							}
						}
					}
				}
				else
				{
					// 最新のデバイス情報を取得する
					wRet = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}

				lock(NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}

				TrdWait(trdDlg);					// プログレスダイアログ終了待ち
				trdDlg = null;

				if (wRet != 0)
				{
					Utility.DispMessage( this, wRet);
					if ((wRet == 90) || (wRet == 20))
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;

				if(CheckChangeScanner(this.pnlEasy13))
				{
					return;
				}

				// Both password boxes receive Common.Password and the confirmation box is
				// disabled, so the two start equal. chk_pnl19_Password mirrors PwDisp and is
				// checked only for "1".
				txt_pnl19_Scannar.Text				= Common.ScanName;
				txt_pnl19_Password.Text				= Common.Password;
				txt_pnl19_RePassword.Text			= Common.Password;
				txt_pnl19_RePassword.Enabled        = false;
                if (Common.PwDisp == "1")
                {
				    chk_pnl19_Password.Checked      = true;
                }
                else
                {
				    chk_pnl19_Password.Checked      = false;
                }
				// The port box is filled from Common.IniPort before DispFunctionVersion runs.
				txt_pnl19_Port.Text     			= Common.IniPort;

				DispFunctionVersion();

				AcceptButton = null;
				AcceptButton = btn_pnl19_Next;
				CancelButton = btn_pnl19_Cancel;
				helpId = "WST_DSP_70110";
				pnlEasy19.Visible = true;
				pnlEasy13.Visible = false;
		        // Focus is set after pnlEasy19 becomes visible, because a control on a hidden
		        // panel cannot take the selection.
		        txt_pnl19_Scannar.Select();
			}
		}

        //==================================================================
        // [Sc13] リンククリック処理(スキャナ本体)
        //==================================================================
        private void lnk_pnl13_Status7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the communication info on screen 20 with no DispReset confirmation and no
            // IsBtnClk check; the reconnect-or-query sequence matches the other Sc13 links.
            Utility.writeTraceLog("EasySetForm", "[Sc13] St7Click");
			int					wRet = 0;

			Common.UnderExecMsg = Resources.IDS_LBLWAIT05;		// 情報を読み込んでいます。
			Common.UnderExecCancel = false;						// キャンセルボタン無しでプログレスダイアログを表示する場合
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = false;
			}
			Thread trdDlg = TrdStart();				// プログレスダイアログ起動

			// Webサーバー管理画面からMACP再接続
			if (Common.ConnectErr)
			{
				wRet = ScannerAccess.Scn_Possession_ConfigFile();
				// 再接続成功時に使用する変数の再取得のため
				if (wRet == 0)
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;

					// MACアドレスが変更された場合は情報を取得する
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

						TrdWait(trdDlg);					// プログレスダイアログ終了待ち
						trdDlg = null;

						if(CheckChangeScanner(this.pnlEasy13))
						{
							return;
						}
					}
				}
			}
            else
            {
				// 最新のデバイス情報を取得する
				wRet = ScannerAccess.Scn_Device_Info();
				Utility.SetReconnection();
            }

			lock(NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = true;
			}

			TrdWait(trdDlg);					// プログレスダイアログ終了待ち
			trdDlg = null;

			if (wRet != 0)
			{
				Utility.DispMessage( this, wRet);
				if ((wRet == 90) || (wRet == 20))
				{
					Common.ConnectErr = true;
				}
				return;
			}

			Common.ConnectErr = false;

			if(CheckChangeScanner(this.pnlEasy13))
			{
				return;
			}

			// 通信情報画面表示
			DispWifiSetting(grd_pnl20_TerminalInfo, grd_pnl20_SettingInfo, grd_pnl20_MobileInfo, tblpnl_pnl20);

			AcceptButton = null;
			AcceptButton = btn_pnl20_Next;
			CancelButton = btn_pnl20_Cancel;
			btn_pnl20_Next.Select();
			helpId = "WST_DSP_70111";
			DoEvents();
			pnlEasy20.Visible = true;
			pnlEasy13.Visible = false;
        }

        //==================================================================
        // [Sc14] 次へボタンクリック処理
        //==================================================================
        private void btn_pnl14_Next_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                return;
            }
            // Yes leads to screen 17. In any other state, including No, help topic WST_TRB_80001
            // opens and screen 14 stays.
            Utility.writeTraceLog("EasySetForm", "[Sc14] Next");

			if (rdo_pnl14_Yes.Checked == true)
			{
				AcceptButton = null;
				AcceptButton = btn_pnl17_Next;
				btn_pnl17_Next.Select();
				helpId = "";
                if (NorbeBexMain.mode == NorbeBexMain.MODE_PC)
                {
					lbl_pnl17_Guide3.Text  = Resources.IDS_MSG_NML_28;			// ”管理者に変更して”
                }
                else
                {
					lbl_pnl17_Guide3.Text  = Resources.IDS_MSG_NML_27;			// ”すべて設定後”
                }
				DoEvents();
				pnlEasy17.Visible = true;
				pnlEasy14.Visible = false;
			}
			else
			{
				DoEvents();
				Utility.DispHelp("WST_TRB_80001");
			}
        }

        //==================================================================
        // [Sc14] 戻るボタンクリック処理
        //==================================================================
        private void btn_pnl14_Prev_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                return;
            }
            // Returns from screen 14 to screen 13. With ConnectErr set it reconnects; otherwise it
            // takes scanner possession again, which both Next handlers released, and refreshes the
            // version and device data.
            Utility.writeTraceLog("EasySetForm", "[Sc14] Prev");

			int	wRet = 0;
			Thread				trdDlg;

			Common.UnderExecMsg = Resources.IDS_LBLWAIT05;		// 情報を読み込んでいます。
			Common.UnderExecCancel = false;						// キャンセルボタン無しでプログレスダイアログを表示する場合
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = false;
			}
			trdDlg = TrdStart();				// プログレスダイアログ起動

			// Webサーバー管理画面からMACP再接続
			if (Common.ConnectErr)
			{
				wRet = ScannerAccess.Scn_Possession_ConfigFile();
				// 再接続成功時に使用する変数の再取得のため
				if (wRet == 0)
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;

					// MACアドレスが変更された場合は情報を取得する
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

						TrdWait(trdDlg);					// プログレスダイアログ終了待ち
						trdDlg = null;

						if(CheckChangeScanner(this.pnlEasy14))
						{
							return;
						}
					}
				}
			}
			else
			{
				// MacAddrBk takes the current MacAddr before the possession request and the device
				// query, so the comparison after Scn_Device_Info tests whether the value changed
				// across them. A match lowers ReConExec, which this path never raises.
				Common.MacAddrBk = Common.MacAddr;
				// スキャナ通信保有要求
				wRet = ScannerAccess.Scn_Possession();
				Utility.SetReconnection();

				// Version and model data are read only after possession succeeds. The
				// Scn_FunctionalVersion result is not kept, so wRet is decided by Scn_Device_Info.
				if (wRet == 0)
				{
					//各Ver情報を取得する
					ScannerAccess.Scn_FunctionalVersion();
					Utility.SetModelTypeUsb();
                   
					// 最新のデバイス情報を取得する
					wRet = ScannerAccess.Scn_Device_Info();

					if (Common.MacAddr == Common.MacAddrBk)
					{
		                Common.ReConExec = false;
					}
				}
			}

			lock(NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = true;
			}

			TrdWait(trdDlg);					// プログレスダイアログ終了待ち
			trdDlg = null;

			// The error rule is the same as elsewhere: a message is shown, 90 or 20 set
			// ConnectErr, and screen 14 stays.
			if (wRet != 0)
			{
				Utility.DispMessage( this, wRet);
				// 付随情報なしエラー、パラメータ異常エラー 再接続
				if ((wRet == 90) || (wRet == 20))
				{
					Common.ConnectErr = true;
				}

				DoEvents();
				return;
			}

	    	Common.ConnectErr = false;

			if(CheckChangeScanner(this.pnlEasy14))
			{
				return;
			}

			// Screen 13 is shown with its Next button focused, and its radios and Next enabled
			// state are left as they were.
			AcceptButton = null;
			AcceptButton = btn_pnl13_Next;
			CancelButton = null;
			btn_pnl13_Next.Select();
			helpId = "WST_DSP_70113";
			DoEvents();
			pnlEasy13.Visible = true;
			pnlEasy14.Visible = false;
        }

        //==================================================================
        // [Sc14] キャンセルボタンクリック処理
        //==================================================================
        private void btn_pnl14_Cancel_Click(object sender, EventArgs e)
        {
			// 二重ボタンクリック防止処理
            if (IsBtnClk())
            {
                return;
            }
			// Goes to screen 18 like the Sc12 and Sc13 cancel handlers, but sends no possession
			// release.
			Utility.writeTraceLog("EasySetForm", "[Sc14] Cancel");

			AcceptButton = null;
			AcceptButton = btn_pnl18_Next;
			btn_pnl18_Next.Select();
			btn_pnl18_Prev.Visible = false;
			helpId = "";
            if (NorbeBexMain.mode == NorbeBexMain.MODE_PC)
            {
			    lbl_pnl18_Guide3.Text		= Resources.IDS_MSG_NML_28;		// ”管理者に変更して”
            }
            else
            {
			    lbl_pnl18_Guide3.Text		= Resources.IDS_MSG_NML_27;		// ”すべて設定後”
            }

            if (wifiPc != (int)WifiPc.ThisPc)
            {
			    lbl_pnl18_Guide1.Text		= Resources.IDS_MSG_NML_30;		// "上矢印ボタン"
                lbl_pnl18_Guide4.Text    	= Resources.IDS_MSG_NML_32;		// "上へ戻る"
			    pic_pnl18_Guide1.Image		= Resources.guide62p;
            }
            else
            {
			    lbl_pnl18_Guide1.Text		= Resources.IDS_MSG_NML_29;		// "緑色のボタン"
     	        lbl_pnl18_Guide4.Text    	= Resources.IDS_MSG_NML_31;		// "前に戻る"
			    pic_pnl18_Guide1.Image		= Resources.guide62g;
            }

			DoEvents();
			pnlEasy18.Visible = true;
			pnlEasy14.Visible = false;
        }

        //==================================================================
        // [Sc14] ラジオボタン選択処理(はい)
        //==================================================================
        private void rdo_pnl14_Yes_CheckedChanged(object sender, EventArgs e)
        {
			// Any change on either radio, including being unchecked, enables Next;
			// btn_pnl14_Next_Click then decides by whether Yes is checked.
			this.btn_pnl14_Next.Enabled = true;
        }

        //==================================================================
        // [Sc14] ラジオボタン選択処理(いいえ)
        //==================================================================
        private void rdo_pnl14_No_CheckedChanged(object sender, EventArgs e)
        {
			this.btn_pnl14_Next.Enabled = true;
        }
    }
}
