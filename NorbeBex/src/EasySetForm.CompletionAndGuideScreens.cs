/*
 * Handles the clicks on the easy-setup completion screen (panel 14) and on the guide screens
 * (panels 15 to 18) of a form made of stacked panels. Switching screens means showing one panel,
 * hiding the other, and resetting AcceptButton, CancelButton, focus and helpId. Most panel-14
 * links reconnect to the scanner while a wait thread started by TrdStart runs, then stop it by
 * setting NorbeBexMain.EndFlg under syncObject before TrdWait joins it. Static fields of Common
 * (ConnectErr, ReConExec, MacAddr, MacAddrBk) carry state between handlers, so a failure in one
 * handler changes the path the next one takes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace NorbeBex
{
	public partial class EasySetForm : NorbeBex.CommonForm
	{
		#region イベント処理
		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void pic_pnl14_Help_Click(object sender, EventArgs e)
		{
			// Opens help for the helpId the visible screen last stored; every screen switch below
			// updates helpId so the icon and the link follow the current panel.
			Utility.writeTraceLog(ClassName, "[Sc14] HelpIcon");
			Utility.DispHelp(helpId);
		}


		private void lbl_pnl14_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The link label and the help icon do the same thing, so either control shows the same
			// help page.
			Utility.writeTraceLog(ClassName, "[Sc14] Help");
			Utility.DispHelp(helpId);
		}

		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void lnk_pnl14_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// 20122T_WifiTool対応 新規機能 ここから
			Utility.writeTraceLog(ClassName, "[Sc14] St1Click");

			int iRetCd = 0;
			// DispReset is given the state this link resets to. Only an OK answer goes on; any
			// other answer leaves the completion screen as it is.
			DialogResult inqireRet = DispReset(State.Not_Set);
			if (inqireRet == DialogResult.OK)
			{
				// Starts as null because this handler starts the wait thread only inside the
				// branches below, and one path may join it early.
				Thread trdUnderExec = null;
				// ConnectErr is left true by an earlier failure with code 90 or 20. In that case
				// the connection is rebuilt through Scn_Possession_ConfigFile instead of a fresh
				// Scn_Possession.
				if (Common.ConnectErr)
				{
					Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
					Common.UnderExecCancel = false;
					// EndFlg is cleared under syncObject before the wait thread starts and set
					// true under the same lock before TrdWait; every handler in this file repeats
					// this pairing.
					lock (NorbeBexMain.syncObject)
					{
						NorbeBexMain.EndFlg = false;
					}
					trdUnderExec = TrdStart();
					// Only a 0 result clears ConnectErr here. ReConExec stays true only when the
					// current MAC address differs from the one saved before the last connection.
					iRetCd = ScannerAccess.Scn_Possession_ConfigFile();
					if (iRetCd == 0)
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;
						// With equal addresses ReConExec is cleared again. Otherwise the wait
						// thread is stopped and joined before CheckChangeScanner runs, and a true
						// result ends the handler.
						if(Common.MacAddr == Common.MacAddrBk)
						{
							Common.ReConExec = false;
						}
						else
						{
							lock (NorbeBexMain.syncObject)
							{
								NorbeBexMain.EndFlg = true;
							}
							TrdWait(trdUnderExec);
							trdUnderExec = null;
							if (CheckChangeScanner(pnlEasy14))
							{
								return;
							}
						}
					}
					// Reached when the config-file call failed or the MAC addresses matched.
					// trdUnderExec is null only if the mismatch branch already joined the thread,
					// so the thread is joined at most once.
					if (trdUnderExec != null)
					{
						lock (NorbeBexMain.syncObject)
						{
							NorbeBexMain.EndFlg = true;
						}
						TrdWait(trdUnderExec);
						trdUnderExec = null;
					}
				}
				else
				{
					Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
					Common.UnderExecCancel = false;
					lock (NorbeBexMain.syncObject)
					{
						NorbeBexMain.EndFlg = false;
					}
					trdUnderExec = TrdStart();
					
					// The current MAC address is saved before connecting so it can be compared
					// after the device-info read below.
					Common.MacAddrBk = Common.MacAddr;
					iRetCd = ScannerAccess.Scn_Possession();
					// SetReconnection runs whatever Scn_Possession returned, before that result is
					// checked.
					Utility.SetReconnection();
					
					if (iRetCd == 0)
					{
						// The result of Scn_FunctionalVersion is not kept; only the code from
						// Scn_Device_Info decides success on this path.
						ScannerAccess.Scn_FunctionalVersion();
						Utility.SetModelTypeUsb();
						iRetCd = ScannerAccess.Scn_Device_Info();
						if(Common.MacAddr == Common.MacAddrBk)
						{
							Common.ReConExec = false;
						}
					}
					
					// 終了フラグをオン
					lock (NorbeBexMain.syncObject)
					{
						NorbeBexMain.EndFlg = true;
					}
					
					// Joined on every path before DispMessage or the screen switch below can run.
					TrdWait(trdUnderExec);
					trdUnderExec = null;
				}
				// Any code other than RET_OK is shown to the user. Codes 90 and 20 also set
				// ConnectErr, which sends the next click on any of these links through the
				// config-file branch. Example: Scn_Possession returns 20, the message appears,
				// ConnectErr becomes true, and the next click on Status2 calls
				// Scn_Possession_ConfigFile.
				if (iRetCd != (int)Return.RET_OK)
				{
					Utility.DispMessage(this, iRetCd);
					if (iRetCd == 90 || iRetCd == 20)
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;
				// 20102T_WifiTool_要望48785(1.1.3) 対応 ここから
				if (CheckChangeScanner(pnlEasy14))
				{
					return;
				}
				// 20102T_WifiTool_要望48785(1.1.3) 対応 ここまで
				//--050--（CR-00024-001）--------------start
				// 画面切り替え
				AcceptButton = null;
				// AcceptButton is cleared and then assigned, and Next gets focus, so Enter
				// triggers the new screen's Next button and Esc triggers its Cancel.
				AcceptButton = btn_pnl1_Next;
				CancelButton = btn_pnl1_Cancel;
				btn_pnl1_Next.Select();
				helpId = "WST_DSP_70101"; // ２５ページ_画像設定(ワイヤレス)
				// The target panel is shown before panel 14 is hidden; every screen switch in this
				// file follows this order.
				pnlEasy1.Visible = true;
				pnlEasy14.Visible = false;
				//--050--（CR-00024-001）--------------end
			}
			// 20122T_WifiTool対応 新規機能 ここまで
		}

		//051-------------
		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void lnk_pnl14_Status2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// 20122T_WifiTool対応 新規機能 ここから
			Utility.writeTraceLog(ClassName, "[Sc14] St2Click");

			int iRetCd = 0;
			// Same confirmation as Status1 but with State.Wifi_Set. Here the wait thread is
			// started once before the branch, for both connection paths.
			DialogResult inqireRet = DispReset(State.Wifi_Set);
			if (inqireRet == DialogResult.OK)
			{
				Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
				Common.UnderExecCancel = false;
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				Thread trdUnderExec = TrdStart();

				if (Common.ConnectErr)
				{
					iRetCd = ScannerAccess.Scn_Possession_ConfigFile();
					if (iRetCd == 0)
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;
						if(Common.MacAddr == Common.MacAddrBk)
						{
							Common.ReConExec = false;
						}
						else
						{
							lock (NorbeBexMain.syncObject)
							{
								NorbeBexMain.EndFlg = true;
							}
							TrdWait(trdUnderExec);
							trdUnderExec = null;
							if (CheckChangeScanner(pnlEasy14))
							{
								return;
							}
						}
					}
				}
				else
				{
					// Fresh-connection path, the same sequence as Status1: save the MAC address,
					// call Scn_Possession and SetReconnection, and read version and device info
					// only on 0.
					Common.MacAddrBk = Common.MacAddr;
					iRetCd = ScannerAccess.Scn_Possession();
					Utility.SetReconnection();
					if (iRetCd == 0)
					{
						ScannerAccess.Scn_FunctionalVersion();
						Utility.SetModelTypeUsb();
						iRetCd = ScannerAccess.Scn_Device_Info();
						if(Common.MacAddr == Common.MacAddrBk)
						{
							Common.ReConExec = false;
						}
					}
				}
				// 終了フラグをオン
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}
				TrdWait(trdUnderExec);
				trdUnderExec = null;

				// Same error handling as Status1: show the code, flag 90 and 20 as a broken
				// connection, and stay on panel 14.
				if (iRetCd != (int)Return.RET_OK)
				{
					Utility.DispMessage(this, iRetCd);
					if (iRetCd == 90 || iRetCd == 20)
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;
				if (CheckChangeScanner(pnlEasy14))
				{
					return;
				}

				//---20120618_G15回収案件 start
				if (!SetAccessPointList(1))
				{
					return;
				}

				// 画面切り替え
				AcceptButton = null;
				AcceptButton = btn_pnl6_Next;
				CancelButton = btn_pnl6_Cancel;
				btn_pnl6_Next.Select();
				helpId = "WST_DSP_70102"; // ２７ページ_Wi-fi(アクセスポイント)
				pnlEasy6.Visible = true;
				pnlEasy14.Visible = false;
				//---20120618_G15回収案件 end
			}
			// 20122T_WifiTool対応 新規機能 ここまで
		}
		//051

		//052-------------
		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void lnk_pnl14_Status3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// 20122T_WifiTool対応 新規機能 ここから
			Utility.writeTraceLog(ClassName, "[Sc14] St3Click");

			int iRetCd = 0;
			// Resets to State.Ip_Set; the connection and error steps below match Status2.
			DialogResult inqireRet = DispReset(State.Ip_Set);
			if (inqireRet == DialogResult.OK)
			{
				Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
				Common.UnderExecCancel = false;
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				Thread trdUnderExec = TrdStart();

				if (Common.ConnectErr)
				{
					iRetCd = ScannerAccess.Scn_Possession_ConfigFile();
					if (iRetCd == 0)
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;
						if(Common.MacAddr == Common.MacAddrBk)
						{
							Common.ReConExec = false;
						}
						else
						{
							lock (NorbeBexMain.syncObject)
							{
								NorbeBexMain.EndFlg = true;
							}
							TrdWait(trdUnderExec);
							trdUnderExec = null;
							if (CheckChangeScanner(pnlEasy14))
							{
								return;
							}
						}
					}
				}
				else
				{
					Common.MacAddrBk = Common.MacAddr;
					iRetCd = ScannerAccess.Scn_Possession();
					Utility.SetReconnection();
					if (iRetCd == 0)
					{
						ScannerAccess.Scn_FunctionalVersion();
						Utility.SetModelTypeUsb();
						iRetCd = ScannerAccess.Scn_Device_Info();
						if(Common.MacAddr == Common.MacAddrBk)
						{
							Common.ReConExec = false;
						}
					}
				}
				// 終了フラグをオン
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}
				TrdWait(trdUnderExec);
				trdUnderExec = null;

				if (iRetCd != (int)Return.RET_OK)
				{
					Utility.DispMessage(this, iRetCd);
					if (iRetCd == 90 || iRetCd == 20)
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;
				if (CheckChangeScanner(pnlEasy14))
				{
					return;
				}

				// DispIpAddress fills panel 9 before it is shown.
				DispIpAddress();
				// 画面切り替え
				AcceptButton = null;
				AcceptButton = btn_pnl9_Next;
				CancelButton = btn_pnl9_Cancel;
				// Focus goes to whichever of the Manual and DHCP radio buttons is checked, so the
				// current choice keeps focus.
				if (rdo_pnl9_Manual.Checked)
				{
					rdo_pnl9_Manual.Select();
				}
				else
				{
					rdo_pnl9_DHCP.Select();
				}
				helpId = "WST_DSP_70109"; // ３４ページ_IPアドレス
				pnlEasy9.Visible = true;
				pnlEasy14.Visible = false;
			}
			// 20122T_WifiTool対応 新規機能 ここまで
		}
		//052
		//053-------------
		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void lnk_pnl14_Status6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// 20122T_WifiTool対応 新規機能 ここから
			Utility.writeTraceLog(ClassName, "[Sc14] St6Click");

			int iRetCd = 0;
			// Resets to State.Mobile_Set and then runs the same connection steps as Status2 before
			// filling panel 19.
			DialogResult inqireRet = DispReset(State.Mobile_Set);
			if (inqireRet == DialogResult.OK)
			{
				Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
				Common.UnderExecCancel = false;
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				Thread trdUnderExec = TrdStart();

				if (Common.ConnectErr)
				{
					iRetCd = ScannerAccess.Scn_Possession_ConfigFile();
					if (iRetCd == 0)
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;
						if(Common.MacAddr == Common.MacAddrBk)
						{
							Common.ReConExec = false;
						}
						else
						{
							lock (NorbeBexMain.syncObject)
							{
								NorbeBexMain.EndFlg = true;
							}
							TrdWait(trdUnderExec);
							trdUnderExec = null;
							if (CheckChangeScanner(pnlEasy14))
							{
								return;
							}
						}
					}
				}
				else
				{
					Common.MacAddrBk = Common.MacAddr;
					iRetCd = ScannerAccess.Scn_Possession();
					Utility.SetReconnection();
					if (iRetCd == 0)
					{
						ScannerAccess.Scn_FunctionalVersion();
						Utility.SetModelTypeUsb();
						iRetCd = ScannerAccess.Scn_Device_Info();
						if(Common.MacAddr == Common.MacAddrBk)
						{
							Common.ReConExec = false;
						}
					}
				}
				// 終了フラグをオン
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}
				TrdWait(trdUnderExec);
				trdUnderExec = null;

				if (iRetCd != (int)Return.RET_OK)
				{
					Utility.DispMessage(this, iRetCd);
					if (iRetCd == 90 || iRetCd == 20)
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;
				if (CheckChangeScanner(pnlEasy14))
				{
					return;
				}

				//Mdf Start 2012.05.30
				txt_pnl19_Scannar.Text = Common.ScanName;

				// The password goes into both the entry box and the confirmation box so they match
				// at the start, and the confirmation box is disabled.
				txt_pnl19_Password.Text = Common.Password;
				txt_pnl19_RePassword.Text = Common.Password;

				txt_pnl19_RePassword.Enabled = false;

				// Only the exact string "1" in PwDisp checks the show-password box; any other
				// value, null included, leaves it unchecked.
				if (Common.PwDisp == "1")
				{
					chk_pnl19_Password.Checked = true;
				}
				else
				{
					chk_pnl19_Password.Checked = false;
				}
				//Mdf End 2012.05.30

				txt_pnl19_Port.Text = Common.IniPort;		//スキャナ情報表示文言変更
				DispFunctionVersion();
				// 画面切り替え
				AcceptButton = null;
				AcceptButton = btn_pnl19_Next;
				CancelButton = btn_pnl19_Cancel;
				helpId = "WST_DSP_70110"; // ３６ページ_かんたんモバイル(WEBサーバ有効化)
				pnlEasy19.Visible = true;
				pnlEasy14.Visible = false;
				// Focus is set only after panel 19 is visible, because Select has no effect on a
				// control inside a hidden panel.
				txt_pnl19_Scannar.Select();
			}
			// 20122T_WifiTool対応 新規機能 ここまで
		}

		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void lnk_pnl14_Status7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// ここから
			Utility.writeTraceLog(ClassName, "[Sc14] St7Click");

			// There is no DispReset prompt here: the handler reconnects right away and then shows
			// the settings-check screen (panel 20).
			int iRetCd = 0;
			Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
			Common.UnderExecCancel = false;
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = false;
			}
			Thread trdUnderExec = TrdStart();

			if (Common.ConnectErr)
			{
				iRetCd = ScannerAccess.Scn_Possession_ConfigFile();
				if (iRetCd == 0)
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;
					if(Common.MacAddr == Common.MacAddrBk)
					{
						Common.ReConExec = false;
					}
					else
					{
						lock (NorbeBexMain.syncObject)
						{
							NorbeBexMain.EndFlg = true;
						}
						TrdWait(trdUnderExec);
						trdUnderExec = null;
						if (CheckChangeScanner(pnlEasy14))
						{
							return;
						}
					}
				}
			}
			else
			{
				Common.MacAddrBk = Common.MacAddr;
				iRetCd = ScannerAccess.Scn_Possession();
				Utility.SetReconnection();
				if (iRetCd == 0)
				{
					ScannerAccess.Scn_FunctionalVersion();
					Utility.SetModelTypeUsb();
					iRetCd = ScannerAccess.Scn_Device_Info();
					if(Common.MacAddr == Common.MacAddrBk)
					{
						Common.ReConExec = false;
					}
				}
			}
			// 終了フラグをオン
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = true;
			}
			TrdWait(trdUnderExec);
			trdUnderExec = null;
			// 20102T_WifiTool_要望48785(1.1.3) 対応 ここから
			if (CheckChangeScanner(pnlEasy14))
			{
				// Here CheckChangeScanner comes before the return-code check, so it also runs when
				// iRetCd is not RET_OK.
				return;
			}
			// 20102T_WifiTool_要望48785(1.1.3) 対応 ここまで

			if (iRetCd != (int)Return.RET_OK)
			{
				Utility.DispMessage(this, iRetCd);
				if (iRetCd == 90 || iRetCd == 20)
				{
					Common.ConnectErr = true;
				}
				return;
			}
			Common.ConnectErr = false;

			// DispWifiSetting fills the panel-20 grids and table panel. The Setting link uses the
			// same routine for panel 11.
			DispWifiSetting(grd_pnl20_TerminalInfo, grd_pnl20_SettingInfo, grd_pnl20_MobileInfo, tblpnl_pnl20);
			// 画面切り替え
			AcceptButton = null;
			AcceptButton = btn_pnl20_Next;
			CancelButton = btn_pnl20_Cancel;
			btn_pnl20_Next.Select();
			helpId = "WST_DSP_70111"; // ３９ページ_かんたんモバイル(WEBサーバ確認)
			DoEvents();
			pnlEasy20.Visible = true;
			pnlEasy14.Visible = false;
			// ここまで
		}


		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void lnk_pnl14_Mobile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// 20122T_WifiTool対応 新規機能 ここから
			Utility.writeTraceLog(ClassName, "[Sc14] MobileClick");

			// Works like Status6 but without a DispReset prompt. It fills panel 10 instead of
			// panel 19.
			int iRetCd = 0;
			Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
			Common.UnderExecCancel = false;
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = false;
			}
			Thread trdUnderExec = TrdStart();

			if (Common.ConnectErr)
			{
				iRetCd = ScannerAccess.Scn_Possession_ConfigFile();
				if (iRetCd == 0)
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;
					if(Common.MacAddr == Common.MacAddrBk)
					{
						Common.ReConExec = false;
					}
					else
					{
						lock (NorbeBexMain.syncObject)
						{
							NorbeBexMain.EndFlg = true;
						}
						TrdWait(trdUnderExec);
						trdUnderExec = null;
						if (CheckChangeScanner(pnlEasy14))
						{
							return;
						}
					}
				}
			}
			else
			{
				Common.MacAddrBk = Common.MacAddr;
				iRetCd = ScannerAccess.Scn_Possession();
				Utility.SetReconnection();
				if (iRetCd == 0)
				{
					ScannerAccess.Scn_FunctionalVersion();
					Utility.SetModelTypeUsb();
					iRetCd = ScannerAccess.Scn_Device_Info();
					if(Common.MacAddr == Common.MacAddrBk)
					{
						Common.ReConExec = false;
					}
				}
			}
			// 終了フラグをオン
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = true;
			}
			TrdWait(trdUnderExec);
			trdUnderExec = null;

			if (iRetCd != (int)Return.RET_OK)
			{
				Utility.DispMessage(this, iRetCd);
				if (iRetCd == 90 || iRetCd == 20)
				{
					Common.ConnectErr = true;
				}
				return;
			}
			Common.ConnectErr = false;
			// 20102T_WifiTool_要望48785(1.1.3) 対応 ここから
			if (CheckChangeScanner(pnlEasy14))
			{
				return;
			}
			// 20102T_WifiTool_要望48785(1.1.3) 対応 ここまで

			//Mdf Start 2012.05.30
			txt_pnl10_Scannar.Text = Common.ScanName;
			
			txt_pnl10_Password.Text = Common.Password;
			txt_pnl10_RePassword.Text = Common.Password;

			txt_pnl10_RePassword.Enabled = false;

			if (Common.PwDisp == "1")
			{
				chk_pnl10_Password.Checked = true;
			}
			else
			{
				chk_pnl10_Password.Checked = false;
			}
			//Mdf End 2012.05.30
			
			txt_pnl10_Port.Text = Common.IniPort;		//スキャナ情報表示文言変更
			DispFunctionVersion();
			// 画面切り替え
			AcceptButton = null;
			// Only AcceptButton is reassigned for panel 10; CancelButton keeps the value it had on
			// panel 14.
			AcceptButton = btn_pnl10_Next;
			helpId = "WST_DSP_70110"; // ３６ページ_かんたんモバイル(WEBサーバ有効化)
			DoEvents();
			pnlEasy10.Visible = true;
			pnlEasy14.Visible = false;
			txt_pnl10_Scannar.Select();

			// 20122T_WifiTool対応 新規機能 ここまで
		}

		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void lnk_pnl14_Setting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// 20122T_WifiTool対応 新規機能 ここから
			Utility.writeTraceLog(ClassName, "[Sc14] SettingClick");

			int iRetCd = 0;
			Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
			Common.UnderExecCancel = false;
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = false;
			}
			Thread trdUnderExec = TrdStart();

			if (Common.ConnectErr)
			{
				iRetCd = ScannerAccess.Scn_Possession_ConfigFile();
				if (iRetCd == 0)
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;
					if(Common.MacAddr == Common.MacAddrBk)
					{
						Common.ReConExec = false;
					}
					else
					{
						lock (NorbeBexMain.syncObject)
						{
							NorbeBexMain.EndFlg = true;
						}
						TrdWait(trdUnderExec);
						trdUnderExec = null;
						if (CheckChangeScanner(pnlEasy14))
						{
							return;
						}
					}
				}
			}
			// This is not an else branch. It runs whenever iRetCd is still 0, which includes a
			// successful Scn_Possession_ConfigFile call, so that path also reconnects with
			// Scn_Possession. A nonzero config-file code goes straight to the error handling.
			if (iRetCd == 0)
			{
				Common.MacAddrBk = Common.MacAddr;
				iRetCd = ScannerAccess.Scn_Possession();
				Utility.SetReconnection();
				if (iRetCd == 0)
				{
					ScannerAccess.Scn_FunctionalVersion();
					Utility.SetModelTypeUsb();
					iRetCd = ScannerAccess.Scn_Device_Info();
					if(Common.MacAddr == Common.MacAddrBk)
					{
						Common.ReConExec = false;
					}
				}
			}
			// 終了フラグをオン
			lock (NorbeBexMain.syncObject)
			{
				NorbeBexMain.EndFlg = true;
			}
			TrdWait(trdUnderExec);
			trdUnderExec = null;

			if (iRetCd != (int)Return.RET_OK)
			{
				Utility.DispMessage(this, iRetCd);
				if (iRetCd == 90 || iRetCd == 20)
				{
					Common.ConnectErr = true;
				}
				return;
			}
			Common.ConnectErr = false;
			// 20102T_WifiTool_要望48785(1.1.3) 対応 ここから
			if (CheckChangeScanner(pnlEasy14))
			{
				return;
			}
			// 20102T_WifiTool_要望48785(1.1.3) 対応 ここまで

			DispWifiSetting(grd_pnl11_TerminalInfo, grd_pnl11_SettingInfo, grd_pnl11_MobileInfo, tblpnl_pnl11);
			// 画面切り替え
			AcceptButton = null;
			// As with the Mobile link, no CancelButton is assigned when switching to panel 11.
			AcceptButton = btn_pnl11_Next;
			btn_pnl11_Next.Select();
			helpId = "WST_DSP_70111"; // ３９ページ_かんたんモバイル(WEBサーバ確認)
			DoEvents();
			pnlEasy11.Visible = true;
			pnlEasy14.Visible = false;
			// 20122T_WifiTool対応 新規機能 ここまで
		}

		#endregion

		#region イベント処理(かんたん設定完了画面)
		/// <summary>
		/// 画面操作時のイベント(使い方ガイド終了画面)
		/// </summary>
		private void btn_pnl15_Next_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog(ClassName, "[Sc15] Next");
			// StateFlg is set to Complete before the dialog closes, whichever branch follows.
			StateFlg = State.Complete;
			
			// Completion status is written only in Wizard, Install and Update modes. compFlg
			// chooses Comp or Cancel, so a run where compFlg is false is recorded as Cancel.
			if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard
					|| NorbeBexMain.mode == NorbeBexMain.FuncMode.Install
					|| NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
			{
				if (compFlg)
				{
					Utility.setWifiToolStatus(Utility.CompMode.Comp);
				}
				else
				{
					Utility.setWifiToolStatus(Utility.CompMode.Cancel);
				}
			}
			// Setting DialogResult closes a form shown with ShowDialog. OK is returned for both
			// the Comp and the Cancel outcome.
			DialogResult = DialogResult.OK;
		}

		//--050--（CR-00024-001）--------------start
		/// <summary>
		/// 画面操作時のイベント(使い方ガイド終了画面)
		/// </summary>
		private void btn_pnl16_Next_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog(ClassName, "[Sc16] Next");
			int iRetCd = 0;
			// If stopSSManager does not return RET_OK, the dialog ends with OK at once and no
			// connection is attempted.
			iRetCd = Utility.stopSSManager(this);
			if(iRetCd != (int)Return.RET_OK)
			{
				DialogResult = DialogResult.OK;
				return;
			}
			
			// With ConnectErr set, GetScannerInfoAll is used. Codes 1, 91 to 95 and 99 show a
			// message and stay on panel 16. Any other nonzero code still switches to panel 1: for
			// example, 20 falls through the switch, panel 1 appears with Next disabled, and
			// tmr_pnl1_Connect starts.
			if (Common.ConnectErr)
			{
				Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
				Common.UnderExecCancel = false;
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				Thread trdUnderExec = TrdStart();
				iRetCd = GetScannerInfoAll();

				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}
				TrdWait(trdUnderExec);
				trdUnderExec = null;
				switch (iRetCd)
				{
					case 1:
					case 91:
					case 92:
					case 93:
					case 94:
					case 95:
					case 99:
						Utility.DispMessage(this, iRetCd);
						return;
				}
			}
			else
			{
				// Without ConnectErr only Scn_Device_Info is read, with no Scn_Possession call. A
				// pending ReConExec is cleared here and DispItemInit is called.
				Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
				Common.UnderExecCancel = false;
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = false;
				}
				Thread trdLaunchUnderExec = TrdStart();
				iRetCd = ScannerAccess.Scn_Device_Info();
				Utility.SetReconnection();
				lock (NorbeBexMain.syncObject)
				{
					NorbeBexMain.EndFlg = true;
				}
				TrdWait(trdLaunchUnderExec);
				trdLaunchUnderExec = null;

				if(Common.ReConExec)
				{
					Common.ReConExec = false;
					// 20102T_WifiTool_要望48785(1.1.3) 対応 ここから
					DispItemInit();
					// 20102T_WifiTool_要望48785(1.1.3) 対応 ここまで
				}
			}

			// 画面切り替え
			AcceptButton = null;
			AcceptButton = btn_pnl1_Next;
			CancelButton = btn_pnl1_Cancel;
			btn_pnl1_Next.Select();
			helpId = "WST_DSP_70101"; // (２５ページ_画像設定(ワイヤレス))
			pnlEasy1.Visible = true;
			pnlEasy16.Visible = false;
			// A nonzero code from either branch does not stop the switch to panel 1. Instead Next
			// is disabled, ConFlg is cleared under syncConnect and the connect timer is started,
			// and ConnectErr keeps its value. On success ConnectErr is cleared.
			if (iRetCd != (int)Return.RET_OK)
			{
				// 20102T_WifiTool_要望48785(1.1.3) 対応 ここから
				btn_pnl1_Next.Enabled = false;
				lock (NorbeBexMain.syncConnect)
				{
					NorbeBexMain.ConFlg = false;
				}
				tmr_pnl1_Connect.Start();
				// 20102T_WifiTool_要望48785(1.1.3) 対応 ここまで
			}
			else
			{
				Common.ConnectErr = false;
			}
		}
		//--050--（CR-00024-001）--------------end

		//--050--（CR-00024-001）--------------start
		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面 使い方ガイド実行スキップ)
		/// </summary>
		private void btn_pnl16_Skip_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog(ClassName, "[Sc16] Skip");
			
			// Only Wizard mode records status on skip, and always as Comp. Install and Update
			// modes write nothing here, unlike the Next buttons of panels 15 and 18.
			if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
			{
				Utility.setWifiToolStatus(Utility.CompMode.Comp);
			}
			// pnlName and cancelBtn are set before DialogResult, so they already hold panel 16 and
			// true when the dialog closes.
			pnlName = pnlEasy16;
			cancelBtn = true;
			DialogResult = DialogResult.OK;
		}
		//--050--（CR-00024-001）--------------end

		//--050--（CR-00024-001）--------------start
		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void pic_pnl16_Help_Click(object sender, EventArgs e)
		{
			// Same help routine as panel 14, using whatever helpId the last screen switch stored.
			Utility.writeTraceLog(ClassName, "[Sc16] HelpIcon");
			Utility.DispHelp(helpId);
		}
		//--050--（CR-00024-001）--------------end

		//--050--（CR-00024-001）--------------start
		/// <summary>
		/// 画面操作時のイベント(かんたん設定完了画面)
		/// </summary>
		private void lbl_pnl16_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog(ClassName, "[Sc16] Help");
			Utility.DispHelp(helpId);
		}
		//--050--（CR-00024-001）--------------end

		//--050--（CR-00024-001）--------------start
		/// <summary>
		/// 画面操作時のイベント(使い方ガイド説明ページ1)
		/// </summary>
		private void btn_pnl17_Next_Click(object sender, EventArgs e)
		{
			// When IsBtnClk returns true the click is ignored. The Back button of panel 18 uses
			// the same guard.
			if (IsBtnClk() == true)
			{
				return;
			}

			Utility.writeTraceLog(ClassName, "[Sc17] Next");

			// 画面切り替え
			AcceptButton = null;
			AcceptButton = btn_pnl18_Next;
			btn_pnl18_Next.Select();
			// Both guide-page switches set helpId to an empty string.
			helpId = "";

			// Only Default mode gets message 28 on the third line; every other mode gets 27.
			if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Default)
			{
				// メッセージ文言変更
				lbl_pnl18_Guide3.Text = Properties.Resources.IDS_MSG_NML_28;
			}
			else
			{
				// メッセージ文言変更
				lbl_pnl18_Guide3.Text = Properties.Resources.IDS_MSG_NML_27;
			}

			if (wifiPc != (int)WifiPc.ThisPc)
			{
				// メッセージ文言変更
				lbl_pnl18_Guide1.Text = Properties.Resources.IDS_MSG_NML_30;
				lbl_pnl18_Guide4.Text = Properties.Resources.IDS_MSG_NML_32;
				
				// スキャナ側設置LED順番切り替え、画像差し替え
				pic_pnl18_Guide1.Image = NorbeBex.Properties.Resources.guide62p;
			}
			else
			{
				// メッセージ文言変更
				lbl_pnl18_Guide1.Text = Properties.Resources.IDS_MSG_NML_29;
				lbl_pnl18_Guide4.Text = Properties.Resources.IDS_MSG_NML_31;
				
				// スキャナ側設置LED順番切り替え、画像差し替え
				pic_pnl18_Guide1.Image = NorbeBex.Properties.Resources.guide62g;
			}
			DoEvents();
			pnlEasy18.Visible = true;
			pnlEasy17.Visible = false;
		}
		//--050--（CR-00024-001）--------------end

		//--050--（CR-00024-001）--------------start
		/// <summary>
		/// 画面操作時のイベント(使い方ガイド説明ページ2)
		/// </summary>
		private void btn_pnl18_Next_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog(ClassName, "[Sc18] Next");
			// Same completion logic as the Next button of panel 15: Complete state, status written
			// only in Wizard, Install and Update modes, then OK.
			StateFlg = State.Complete;
			
			if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard
					|| NorbeBexMain.mode == NorbeBexMain.FuncMode.Install
					|| NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
			{
				if (compFlg)
				{
					Utility.setWifiToolStatus(Utility.CompMode.Comp);
				}
				else
				{
					Utility.setWifiToolStatus(Utility.CompMode.Cancel);
				}
			}
			DialogResult = DialogResult.OK;
		}
		//--050--（CR-00024-001）--------------end

		//--050--（CR-00024-001）--------------start
		/// <summary>
		/// 画面操作時のイベント(使い方ガイド説明ページ2)
		/// </summary>
		private void btn_pnl18_Prev_Click(object sender, EventArgs e)
		{
			// Going back resets only the third line of panel 17 from the mode; its other labels
			// and picture stay as they were.
			if (IsBtnClk() == true)
			{
				return;
			}
			
			Utility.writeTraceLog(ClassName, "[Sc18] Back");

			// 画面切り替え
			AcceptButton = null;
			AcceptButton = btn_pnl17_Next;
			btn_pnl17_Next.Select();
			helpId = "";

			if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Default)
			{
				// メッセージ文言変更
				lbl_pnl17_Guide3.Text = Properties.Resources.IDS_MSG_NML_28;
			}
			else
			{
				// メッセージ文言変更
				lbl_pnl17_Guide3.Text = Properties.Resources.IDS_MSG_NML_27;
			}

			DoEvents();
			pnlEasy17.Visible = true;
			pnlEasy18.Visible = false;
		}
		//--050--（CR-00024-001）--------------end
		#endregion
	}
}
