/*
 * Handles the wizard's screen 19 (scanner name, password and port entry), screen 20 (Wi-Fi
 * settings check) and the Next step of screen 25 by checking input, talking to the scanner through
 * ScannerAccess, and switching which panel is visible. Each scanner exchange is bracketed the same
 * way: a wait message is set, NorbeBexMain.EndFlg is cleared under syncObject, TrdStart returns a
 * thread, the calls run, then EndFlg is set and TrdWait is given that thread. When
 * Common.ConnectErr is set, the config file is reloaded first, and a changed MAC address leads to
 * CheckChangeScanner. Failures show a message, and ERR01 or ERR02 sets ConnectErr for the next
 * attempt.
 */
using System;
using System.Windows.Forms;
using NorbeBex.Properties;

namespace NorbeBex
{
	public partial class EasySetForm : CommonForm
	{
		#region 19:シリアル番号入力画面
		/// <summary>
		/// Runs on screen 19's Next button. It checks the four inputs in order and stops at the
		/// first bad one, with a message and focus on that field. It then sends the mobile settings
		/// and, on success, shows screen 20 and sets StateFlg.
		/// </summary>
		private void btn_pnl19_Next_Click(object sender, System.EventArgs e)
		{
			// IsBtnClk decides whether this click is ignored; when it returns true nothing else
			// runs.
			if(IsBtnClk()){
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc19] Next");
			
			// rt holds the last ScannerAccess result. When ConnectErr is false no reload runs, so
			// the settings block below is gated by comparing this initial value with SUCCESS.
			int rt = 0;
			
			//-------- 検査処理 --------
			if (!Utility.IsScannerName(this.txt_pnl19_Scannar.Text)){
				Utility.DispMessage(this, "E0304");
				this.txt_pnl19_Scannar.Select();
				DoEvents();
				return;
			}
			
			if (!Utility.IsPassword(this.txt_pnl19_Password.Text)){
				Utility.DispMessage(this, "E0305");
				this.txt_pnl19_Password.Select();
				DoEvents();
				return;
			}
			// A mismatch puts focus on the first password box, not on the confirmation box.
			if (!Utility.IsRePassword(this.txt_pnl19_Password.Text, this.txt_pnl19_RePassword.Text)){
				Utility.DispMessage(this, "E0306");
				this.txt_pnl19_Password.Select();
				DoEvents();
				return;
			}
			
			int intPort;
			// IsPort also returns the parsed number through intPort, and that number, not the
			// text, is what is later sent to the scanner.
			if (!Utility.IsPort(this.txt_pnl19_Port.Text, out intPort)){
				Utility.DispMessage(this, "E0316");
				this.txt_pnl19_Port.Select();
				DoEvents();
				return;
			}
			
			//-------- 通信処理 --------
			Common.UnderExecMsg = Resources.IDS_LBLWAIT04;
			Common.UnderExecCancel = false;
			
			// EndFlg is cleared under the shared lock before TrdStart, so the new thread starts
			// with the flag false; it is set true again under the same lock before each TrdWait
			// call.
			lock(NorbeBexMain.syncObject) {
			NorbeBexMain.EndFlg = false  ;
			} // lock

			System.Threading.Thread thr = TrdStart();
			
			if (Common.ConnectErr)
			{
				// With a broken connection, the config file is reloaded first. ReConExec marks
				// that a reconnect happened and stays true only when MacAddr differs from the
				// backup in MacAddrBk.
				rt = ScannerAccess.Scn_Possession_ConfigFile();
				if (rt == ScannerAccess.SUCCESS )
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;
					if (Common.MacAddr == Common.MacAddrBk){
						Common.ReConExec = false;
					}else{
						// A different MAC address stops the thread before CheckChangeScanner runs,
						// and a true result from that check ends the handler.
						lock(NorbeBexMain.syncObject) {
						NorbeBexMain.EndFlg = true  ;
						} //lock

						TrdWait(thr);
						thr = null;
						if( CheckChangeScanner(pnlEasy19) ) return;
					}
				}
			}
			if (rt == ScannerAccess.SUCCESS )
			{
				// p_mode follows the show-password check box: 1 when checked, 0 when not. For
				// example, an unchecked box sends 0 along with the name, the password and the
				// parsed port.
				int p_mode = 1;                                           // 書面パスワード表示 
				if( chk_pnl19_Password.Checked == false ) p_mode = 0      ;
				
				rt = ScannerAccess.Scn_Mobile_Setting(
					this.txt_pnl19_Scannar.Text, 
					this.txt_pnl19_Password.Text,
					p_mode,
					intPort );
					
				// SetReconnection runs after the settings call whatever its result.
				Utility.SetReconnection();
				if (rt == ScannerAccess.SUCCESS ) {
					// Device info is read only when ReConExec is false. The reload above leaves
					// ReConExec true only for a changed MAC address, so only in that case is the
					// read skipped.
					if (!Common.ReConExec) {
						rt = ScannerAccess.Scn_Device_Info();
					}
				}
			}
			
			lock(NorbeBexMain.syncObject) {
			NorbeBexMain.EndFlg = true  ;
			} // lock

			TrdWait(thr);
			thr = null;
			
			// 設定に失敗した場合はEXITする
			if( rt != ScannerAccess.SUCCESS )	{
				Utility.DispMessage(this, rt );
				// Only ERR01 (90) and ERR02 (20) mark the connection as broken, which makes the next
				// action reload the config file first. Other errors leave ConnectErr as it was.
				if( rt == ScannerAccess.ERR01 || rt == ScannerAccess.ERR02 ){
					Common.ConnectErr = true;
				}
				DoEvents();
				return;
			} else {
				// A successful run clears ConnectErr, so the next action skips the config reload.
				Common.ConnectErr = false;
			}
			
			// The scanner-change check runs again once the thread has finished, because on the
			// no-reconnect path it has not run yet.
			if( CheckChangeScanner(pnlEasy19) ) return;
			
			// Screen 20's three grids and its table panel are filled before the panel is shown.
			DispWifiSetting(grd_pnl20_TerminalInfo, grd_pnl20_SettingInfo, grd_pnl20_MobileInfo, tblpnl_pnl20);
			
			//ボタン情報セット
			this.AcceptButton = null;
			// AcceptButton is cleared and then set again, so that Enter and Esc now go to screen
			// 20's Next and Cancel buttons.
			this.AcceptButton = this.btn_pnl20_Next;
			this.CancelButton = this.btn_pnl20_Cancel;
			this.btn_pnl20_Next.Select();
			this.helpId = "WST_DSP_70111";  //20(Wi-Fi設定確認)
			DoEvents();
			// The new panel is made visible before the old one is hidden, the same order every
			// screen change in this file uses.
			this.pnlEasy20.Visible = true;   //20(Wi-Fi設定確認)
			this.pnlEasy19.Visible = false;  //19(シリアル番号入力)
			
			// StateFlg changes only after the settings were sent and screen 20 is showing.
			StateFlg = State.Mobile_Set;
		}
		
		//シリアル番号入力画面
		private void btn_pnl19_Cancel_Click(object sender, System.EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc19] Cancel");
			// Cancel does no work itself: it stores the panel it came from in pnlName and raises
			// cancelBtn for code that reads them.
			this.pnlName = pnlEasy19;
			this.cancelBtn = true;
		}
		
		//シリアル番号入力画面
		private void txt_pnl19_Password_TextChanged(object sender, System.EventArgs e)
		{
			// Any edit to the password turns the confirmation box back on. Screen 20's St6 link
			// turns that box off after filling both boxes with the stored password.
			this.txt_pnl19_RePassword.Enabled = true;
		}
		
		private void chk_pnl19_Password_CheckedChanged(object sender, System.EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc19] PasswordChk");
			// When checked, both password boxes show plain text; the same check box also sets
			// p_mode when the settings are sent.
			if (this.chk_pnl19_Password.Checked){
				this.txt_pnl19_Password.UseSystemPasswordChar = false ;
				this.txt_pnl19_Password.Refresh();
				this.txt_pnl19_RePassword.UseSystemPasswordChar = false ;
				this.txt_pnl19_RePassword.Refresh();
			}else{
				this.txt_pnl19_Password.UseSystemPasswordChar = true ;
				this.txt_pnl19_Password.Refresh();
				this.txt_pnl19_RePassword.UseSystemPasswordChar = true ;
				this.txt_pnl19_RePassword.Refresh();
			}
		}
		
		/// <summary>
		/// The whole KeyPressEventArgs is passed, so the check works on the key being typed rather
		/// than on the box's current text.
		/// </summary>
		private void txt_pnl19_Port_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 半角数値チェック
			Utility.IsNumChar(e);
		}
		
		// ////////////////////////////////////////////////////////////////////
		//  　　シリアル番号入力  ヘルプ
		private void pic_pnl19_Help_Click(object sender, System.EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc19] HelpIcon");
			// Both the help icon and the help link open whatever helpId the current screen set
			// when it was shown.
			Utility.DispHelp(this.helpId);
		}
		private void lbl_pnl19_Help_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc19] Help");
			Utility.DispHelp(this.helpId);
		}

		/// <summary>
		/// Status link 1 asks through DispReset to go back to the Not_Set state. On OK it refreshes
		/// the scanner data and returns to screen 1; on any other dialog result nothing changes.
		/// </summary>
		private void lnk_pnl19_Status1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc19] St1Click");
			//-------- 初期化ダイアログ --------
			int rt = 0;

			System.Windows.Forms.DialogResult result = DispReset(State.Not_Set);

			if ( result == System.Windows.Forms.DialogResult.OK)
			{
				//-------- 通信処理 --------
				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;	// 情報取得中です
				Common.UnderExecCancel = false;
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = false  ;
				}

				System.Threading.Thread thr = TrdStart();
				
				// On this path the thread is always stopped after the reload, whatever its result,
				// and CheckChangeScanner always runs, whether or not the MAC address changed.
				// Device info is not read here.
				if (Common.ConnectErr)
				{
					rt = ScannerAccess.Scn_Possession_ConfigFile();
					if (rt == ScannerAccess.SUCCESS )
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;
						if (Common.MacAddr == Common.MacAddrBk){
							Common.ReConExec = false;
						}
					}
					
					lock(NorbeBexMain.syncObject) {
					NorbeBexMain.EndFlg = true  ;
					}

					TrdWait(thr);
					thr = null;
					if( CheckChangeScanner(pnlEasy19) ) return;
				}else{
					// Without a connection error, device info is read directly and SetReconnection
					// follows.
					rt = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = true  ;
				}

				TrdWait(thr);
				thr = null;
				
				// 設定に失敗した場合はEXITする
				if (rt == ScannerAccess.SUCCESS ) {
					Common.ConnectErr = false;
					if( CheckChangeScanner(pnlEasy19) ) return;
					// DispItemInit prepares screen 1 before it becomes visible.
					DispItemInit();
					//ボタン情報セット
					this.AcceptButton = null;
					this.AcceptButton = this.btn_pnl1_Next;
					this.CancelButton = this.btn_pnl1_Cancel;
					this.btn_pnl1_Next.Select();
					this.helpId = "WST_DSP_70101";  //1(WLAN設定)
					this.pnlEasy1.Visible = true;   //1(WLAN設定)
					this.pnlEasy19.Visible = false;  //19(シリアル番号入力)						
				} else {
					Utility.DispMessage(this, rt);
					if( rt == ScannerAccess.ERR01 || rt == ScannerAccess.ERR02 ){
						Common.ConnectErr = true;
					}
				}
			}
		}

		/// <summary>
		/// Status link 2 goes back to the Wifi_Set state. No wait thread is started here; only
		/// SetAccessPointList(1) runs, and a false result from it leaves screen 19 in place.
		/// </summary>
		private void lnk_pnl19_Status2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc19] St2Click");
			//-------- 初期化ダイアログ --------
			System.Windows.Forms.DialogResult result = DispReset(State.Wifi_Set);

			if ( result == System.Windows.Forms.DialogResult.OK)
			{
				//Wi-Fiアクセスポイント選択画面
				if(!SetAccessPointList(1)){	//ワイヤレスLAN設定(ｱｸｾｽﾎﾟｲﾝﾄ一覧)画面表示
					return;
				}
				if( CheckChangeScanner(pnlEasy19) ) return;
				
				//ボタン情報セット
				this.AcceptButton = null;
				this.AcceptButton = this.btn_pnl6_Next;
				this.CancelButton = this.btn_pnl6_Cancel;
				this.btn_pnl6_Next.Select();
				this.helpId = "WST_DSP_70102";  //6(ワイヤレスLAN設定(アクセスポイント一覧))
				this.pnlEasy6.Visible = true;   //6(ワイヤレスLAN設定(アクセスポイント一覧))
				this.pnlEasy19.Visible = false;  //19(シリアル番号入力)
			}
		}

		/// <summary>
		/// Status link 3 resets to Ip_Set and follows the same steps as link 1, but it ends on
		/// screen 9 (IP address).
		/// </summary>
		private void lnk_pnl19_Status3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc19] St3Click");
			//-------- 初期化ダイアログ --------
			int rt = 0;
			
			System.Windows.Forms.DialogResult result = DispReset(State.Ip_Set);
			
			if ( result == System.Windows.Forms.DialogResult.OK)
			{
				//-------- 通信処理 --------
				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;	// 情報取得中です
				Common.UnderExecCancel = false;
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = false  ;
				} // lock

				System.Threading.Thread thr = TrdStart();
				
				if (Common.ConnectErr)
				{
					rt = ScannerAccess.Scn_Possession_ConfigFile();
					if (rt == ScannerAccess.SUCCESS )
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;
						if (Common.MacAddr == Common.MacAddrBk){
							Common.ReConExec = false;
						}
					}
					
					lock(NorbeBexMain.syncObject) {
					NorbeBexMain.EndFlg = true  ;
				    } // lock

					TrdWait(thr);
					thr = null;
					if( CheckChangeScanner(pnlEasy19) ) return;
				}else{
					rt = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = true  ;
				} // lock

				TrdWait(thr);
				thr = null;
				
				// 設定に失敗した場合はEXITする
				if (rt == ScannerAccess.SUCCESS )	{
					Common.ConnectErr = false;
					if( CheckChangeScanner(pnlEasy19) ) return;
					DispIpAddress();
					
					//ボタン情報セット
					this.AcceptButton = null;
					this.AcceptButton = this.btn_pnl9_Next;
					this.CancelButton = this.btn_pnl9_Cancel;
				// Focus goes to whichever of the Manual and DHCP radio buttons applies; any state
				// other than Manual being checked falls to DHCP.
				if( this.rdo_pnl9_Manual.Checked == true ){
					this.rdo_pnl9_Manual.Select();		// 手動設定のラジオボタンが選択状態
				}else{
					this.rdo_pnl9_DHCP.Select();		// DHCP設定のラジオボタンが選択状態(上記以外の設定値（未設定）になる可能性は皆無）
				}
					this.helpId = "WST_DSP_70109";  //9(IPアドレス設定)					
					this.pnlEasy9.Visible = true;   //9(IPアドレス設定)
					this.pnlEasy19.Visible = false;  //19(シリアル番号入力)					
				} else {
					Utility.DispMessage(this, rt);
					if( rt == ScannerAccess.ERR01 || rt == ScannerAccess.ERR02 ){
						Common.ConnectErr = true;
					}
				}
			}
		}
		#endregion
		
		#region 20:Wi-Fi設定確認画面
		/// <summary>
		/// Screen 20's Update re-reads device info from the scanner and redraws the same screen
		/// without moving on.
		/// </summary>
		private void btn_pnl20_Update_Click(object sender, System.EventArgs e)
		{
			if(IsBtnClk()){
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc20] Update");
			int rt = 0;

			//-------- 通信処理 --------
			Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
			Common.UnderExecCancel = false;
			
			lock(NorbeBexMain.syncObject) {
			NorbeBexMain.EndFlg = false  ;
			} // lock

			System.Threading.Thread thr = TrdStart();
			// Same reconnection check as on screen 19. Here device info is read whenever rt is
			// still SUCCESS, because no settings are sent.
			if (Common.ConnectErr)
			{
				rt = ScannerAccess.Scn_Possession_ConfigFile();
				if (rt == ScannerAccess.SUCCESS )
				{
					Common.ReConExec = true;
					Common.ConnectErr = false;
					
					if (Common.MacAddr == Common.MacAddrBk){
						Common.ReConExec = false;
					}else{
						lock(NorbeBexMain.syncObject) {
						NorbeBexMain.EndFlg = true  ;
						} // lock

						TrdWait(thr);
						thr = null;
						if( CheckChangeScanner(pnlEasy20) ) return;
					}
				}
			}
			if (rt == ScannerAccess.SUCCESS ) {
				rt = ScannerAccess.Scn_Device_Info();
				Utility.SetReconnection();
			}
			
			lock(NorbeBexMain.syncObject) {
			NorbeBexMain.EndFlg = true  ;
			} // lock

			TrdWait(thr);
			thr = null;
			
			if( rt != ScannerAccess.SUCCESS )	{
				Utility.DispMessage(this, rt );
				if( rt == ScannerAccess.ERR01 || rt == ScannerAccess.ERR02 ){
					Common.ConnectErr = true;
				}
				DoEvents();
				return;
			} else {
				Common.ConnectErr = false;
			}
			if( CheckChangeScanner(pnlEasy20) ) return;
			
			DispWifiSetting(grd_pnl20_TerminalInfo, grd_pnl20_SettingInfo, grd_pnl20_MobileInfo, tblpnl_pnl20);
			DoEvents();
		}
		
		/// <summary>
		/// Screen 20's Next calls GetWifiConnectPC inside the wait-thread bracket and picks the
		/// next screen from its result.
		/// </summary>
		private void btn_pnl20_Next_Click(object sender, System.EventArgs e)
		{
			if(IsBtnClk()){
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc20] Next");
			Common.UnderExecMsg = Resources.IDS_LBLWAIT08;
			Common.UnderExecCancel = false;
			
			lock(NorbeBexMain.syncObject) {
			NorbeBexMain.EndFlg = false  ;
			} // lock

			System.Threading.Thread thr = TrdStart();
			
			int omt = GetWifiConnectPC();
			

			lock(NorbeBexMain.syncObject) {
			NorbeBexMain.EndFlg = true  ;
			} // lock

			TrdWait(thr);
			thr = null;
			
			if( CheckChangeScanner(pnlEasy20) ) return;
			
			// Results 0, 1 and 2 all go to screen 26 through ToScreen26, and 3 goes to screen 12.
			// Any other value leaves screen 20 showing with no message.
			if( omt == 0 || omt == 1 || omt == 2 ){
				ToScreen26(pnlEasy20) ;
			} else if( omt == 3 ){
				//ボタン情報セット
				AcceptButton = null;
				this.AcceptButton = this.btn_pnl12_Next;
				// Screen 12 gets no Cancel button and an empty helpId.
				this.CancelButton = null;
				this.btn_pnl12_Next.Select();
				this.helpId = "";  //12(WLAN情報送信完了)
				// The info icon is hidden only when Utility.IsJapanese is true.
				if( Utility.IsJapanese() ){
					this.pic_pnl12_Info.Visible = false;	// インフォメーションアイコンを非表示
				}
				DispImageScreen12();										// 12.WLAN情報送信完了
				this.pnlEasy12.Visible = true;   //12(WLAN情報送信完了)
				this.pnlEasy20.Visible = false;  //20(Wi-Fi設定確認)				
				// Activate brings the form forward after the panel switch.
				this.Activate();
			}
			DoEvents();
		}
		
		private void btn_pnl20_Cancel_Click(object sender, System.EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc20] Cancel");
			this.pnlName = pnlEasy20;
			this.cancelBtn = true;
		}

		private void pic_pnl20_Help_Click(object sender, System.EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc20] HelpIcon");
			Utility.DispHelp(this.helpId);
		}
		private void lbl_pnl20_Help_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc20] Help");
			Utility.DispHelp(this.helpId);
		}

		private void grd_pnl20_TerminalInfo_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			// The terminal info grid uses its own painter, which is also given the grid; the other
			// two grids share DispCellPainting.
			DispTerminalInfo(sender, e, grd_pnl20_TerminalInfo);
		}

		private void grd_pnl20_SettingInfo_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			DispCellPainting(sender, e);
		}
		
		private void grd_pnl20_MobileInfo_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			DispCellPainting(sender, e);
		}

		/// <summary>
		/// Same flow as screen 19's link 1, except that after a successful config reload the thread
		/// is stopped and CheckChangeScanner is called only when the MAC address changed.
		/// </summary>
		private void lnk_pnl20_Status1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc20] St1Click");
			//-------- 初期化ダイアログ --------
			int rt = 0;

			System.Windows.Forms.DialogResult result = DispReset(State.Not_Set);

			if ( result == System.Windows.Forms.DialogResult.OK)
			{
				//-------- 通信処理 --------
				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;	// 情報取得中です
				Common.UnderExecCancel = false;
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = false  ;
				} // lock

				System.Threading.Thread thr = TrdStart();
				
				if (Common.ConnectErr)
				{
					rt = ScannerAccess.Scn_Possession_ConfigFile();
					if (rt == ScannerAccess.SUCCESS ) {
						Common.ReConExec = true;
						Common.ConnectErr = false;
						if (Common.MacAddr == Common.MacAddrBk){
							Common.ReConExec = false;
						}else{
							lock(NorbeBexMain.syncObject) {
							NorbeBexMain.EndFlg = true  ;
							} // lock

							TrdWait(thr);
							thr = null;
							if( CheckChangeScanner(pnlEasy20) ) return;
						}
					}
				}else{
					rt = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = true  ;
				} // lock

				TrdWait(thr);
				thr = null;
				
				// 設定に失敗した場合はEXITする
				if (rt == ScannerAccess.SUCCESS )	{
					Common.ConnectErr = false;
					if( CheckChangeScanner(pnlEasy20) ) return;
					DispItemInit();
					//ボタン情報セット
					this.AcceptButton = null;
					this.AcceptButton = this.btn_pnl1_Next;
					this.CancelButton = this.btn_pnl1_Cancel;
					this.btn_pnl1_Next.Select();
					this.helpId = "WST_DSP_70101";  //1(WLAN設定)
					this.pnlEasy1.Visible = true;   //1(WLAN設定)
					this.pnlEasy20.Visible = false;  //20(Wi-Fi設定確認)
				} else {
					Utility.DispMessage(this, rt);
					if( rt == ScannerAccess.ERR01 || rt == ScannerAccess.ERR02 ){
						Common.ConnectErr = true;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as screen 19's link 2, but starting from screen 20.
		/// </summary>
		private void lnk_pnl20_Status2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc20] St2Click");
			//-------- 初期化ダイアログ --------
			System.Windows.Forms.DialogResult result = DispReset(State.Wifi_Set);

			if ( result == System.Windows.Forms.DialogResult.OK)
			{
				//Wi-Fiアクセスポイント選択画面
				if (!SetAccessPointList(1))
				{	//ワイヤレスLAN設定(ｱｸｾｽﾎﾟｲﾝﾄ一覧)画面表示
					return;
				}
				if( CheckChangeScanner(pnlEasy20) ) return;
				
				//ボタン情報セット
				this.AcceptButton = null;
				this.AcceptButton = this.btn_pnl6_Next;
				this.CancelButton = this.btn_pnl6_Cancel;
				this.btn_pnl6_Next.Select();
				this.helpId = "WST_DSP_70102";  //6(ワイヤレスLAN設定(アクセスポイント一覧))
				this.pnlEasy6.Visible = true;   //6(ワイヤレスLAN設定(アクセスポイント一覧))
				this.pnlEasy20.Visible = false;  //20(Wi-Fi設定確認)
			}
		}

		/// <summary>
		/// Same flow as link 1 on this screen, but it resets to Ip_Set and ends on screen 9.
		/// </summary>
		private void lnk_pnl20_Status3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc20] St3Click");
			//-------- 初期化ダイアログ --------
			int rt = 0;

			System.Windows.Forms.DialogResult result = DispReset(State.Ip_Set);

			if ( result == System.Windows.Forms.DialogResult.OK)
			{
				//-------- 通信処理 --------
				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;	// 情報取得中です
				Common.UnderExecCancel = false;
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = false  ;
				} // lock

				System.Threading.Thread thr = TrdStart();
				
				if (Common.ConnectErr)
				{
					rt = ScannerAccess.Scn_Possession_ConfigFile();
					if (rt == ScannerAccess.SUCCESS )
					{
						Common.ReConExec = true;
						Common.ConnectErr = false;
						
						if (Common.MacAddr == Common.MacAddrBk){
							Common.ReConExec = false;
						}else{
							lock(NorbeBexMain.syncObject) {
							NorbeBexMain.EndFlg = true  ;
							} // lock

							TrdWait(thr);
							thr = null;
							if( CheckChangeScanner(pnlEasy20) ) return;
						}
					}
				}else{
					rt = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = true  ;
				} // lock

				TrdWait(thr);
				thr = null;
				
				// 設定に失敗した場合はEXITする
				if (rt == ScannerAccess.SUCCESS )	{
					Common.ConnectErr = false;
					if( CheckChangeScanner(pnlEasy20) ) return;
					DispIpAddress();
					
					//ボタン情報セット
					this.AcceptButton = null;
					this.AcceptButton = this.btn_pnl9_Next;
					this.CancelButton = this.btn_pnl9_Cancel;
					if( this.rdo_pnl9_Manual.Checked == true ){
						this.rdo_pnl9_Manual.Select();		// 手動設定のラジオボタンが選択状態
					}else{
						this.rdo_pnl9_DHCP.Select();		// DHCP設定のラジオボタンが選択状態(上記以外の設定値（未設定）になる可能性は皆無）
					}
					this.helpId = "WST_DSP_70109";  //9(IPアドレス設定)
					this.pnlEasy9.Visible = true;   //9(IPアドレス設定)
					this.pnlEasy20.Visible = false;  //20(Wi-Fi設定確認)
				} else {
					Utility.DispMessage(this, rt);
					if( rt == ScannerAccess.ERR01 || rt == ScannerAccess.ERR02 ){
						Common.ConnectErr = true;
					}
				}
			}
		}

		/// <summary>
		/// Status link 6 resets to Mobile_Set and, on success, returns to screen 19 with its fields
		/// filled from Common.
		/// </summary>
		private void lnk_pnl20_Status6_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc20] St6Click");
			//-------- 初期化ダイアログ --------
			int rt = 0;

			System.Windows.Forms.DialogResult result = DispReset(State.Mobile_Set);

			if ( result == System.Windows.Forms.DialogResult.OK)
			{
				//-------- 通信処理 --------
				Common.UnderExecMsg = Resources.IDS_LBLWAIT05;	// 情報取得中です
				Common.UnderExecCancel = false;
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = false  ;
				} // lock

				System.Threading.Thread thr = TrdStart();
				
				if (Common.ConnectErr){
					rt = ScannerAccess.Scn_Possession_ConfigFile();
					if (rt == ScannerAccess.SUCCESS ){
						Common.ReConExec = true;
						Common.ConnectErr = false;
						if (Common.MacAddr == Common.MacAddrBk){
							Common.ReConExec = false;
						}else{
							lock(NorbeBexMain.syncObject) {
							NorbeBexMain.EndFlg = true  ;
							} // lock

							TrdWait(thr);
							thr = null;
							if( CheckChangeScanner(pnlEasy20) ) return;
						}
					}
				}else{
					rt = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}
				
				lock(NorbeBexMain.syncObject) {
				NorbeBexMain.EndFlg = true  ;
				} // lock

				TrdWait(thr);
				thr = null;
				
				// 設定に失敗した場合はEXITする
				if (rt == ScannerAccess.SUCCESS )	{
					Common.ConnectErr = false;
					if( CheckChangeScanner(pnlEasy20) ) return;
					// The name, password and port come from Common. The confirmation box gets the
					// same password and stays turned off until the password is edited.
					this.txt_pnl19_Scannar.Text = Common.ScanName;
					this.txt_pnl19_Password.Text = Common.Password;
					this.txt_pnl19_RePassword.Text = Common.Password;
					this.txt_pnl19_RePassword.Enabled = false;
					// Only a PwDisp of exactly "1" checks the show-password box. When the value
					// changes, setting Checked runs the CheckedChanged handler above, which sets
					// how both boxes show their text.
					if (Common.PwDisp == "1"){
						this.chk_pnl19_Password.Checked = true;
					}else{
						this.chk_pnl19_Password.Checked = false;
					}
					this.txt_pnl19_Port.Text = Common.IniPort;

					DispFunctionVersion();
					
					//ボタン情報セット
					this.AcceptButton = null;
					this.AcceptButton = this.btn_pnl19_Next;
					this.CancelButton = this.btn_pnl19_Cancel;
					this.helpId = "WST_DSP_70110";  //19(シリアル番号入力)
					this.pnlEasy19.Visible = true;   //19(シリアル番号入力)
					this.pnlEasy20.Visible = false;  //20(Wi-Fi設定確認)
					this.txt_pnl19_Scannar.Select();
				} else {
					Utility.DispMessage(this, rt);
					if( rt == ScannerAccess.ERR01 || rt == ScannerAccess.ERR02 ){
						Common.ConnectErr = true;
					}
				}
			}
		}
		#endregion
		
		#region 25:WLAN情報送信(PC)
		/// <summary>
		/// Screen 25's Next: for NotSet or OtherPc it sends the WLAN settings to a PC and shows
		/// screen 17; for other wifiPc values it skips sending and shows screen 18.
		/// </summary>
		private void btn_pnl25_Next_Click(object sender, System.EventArgs e)
		{
			if(IsBtnClk()){
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc25] Next");
			if(wifiPc == (int)WifiPc.NotSet || wifiPc == (int)WifiPc.OtherPc)	{
				// WLAN設定を実施
				if(!SetWifiConnctPC())	{
					DoEvents();
					return;
				}
				
				if( CheckChangeScanner(pnlEasy25) ) {
					DoEvents();
					return;
				}

				// The extra message dialog appears only when IsNewScanVersion reports the PCWIFI
				// feature; the using block disposes of it after ShowDialog returns.
				if( Utility.IsNewScanVersion("PCWIFI") ){
					using(Message6Form DialogForm = new Message6Form( Resources.IDS_MSG_NML_25, Resources.IDS_MSG_NML_26) ) {
						DialogForm.ShowDialog(this);
					}
					this.Refresh();									// リフレッシュメッセージボックスが閉じることによって画面が見えなくなった(Windows8.1注意)
				}

				//ボタン情報セット
				this.AcceptButton = null;
				this.AcceptButton = this.btn_pnl17_Next;
				this.btn_pnl17_Next.Select();
				this.helpId = "";  //17(WLAN情報送信完了)
				// Wizard mode and other modes get different third guide lines on screen 17; screen
				// 18 below makes the same choice.
				if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)	{
					this.lbl_pnl17_Guide3.Text = Resources.IDS_MSG_NML_28;
				}else{
					this.lbl_pnl17_Guide3.Text = Resources.IDS_MSG_NML_27;
				}
				DoEvents();				
				this.pnlEasy17.Visible = true;   //17(WLAN情報送信完了)
				this.pnlEasy25.Visible = false;  //25(WLAN情報送信(PC))
			} else {
				this.AcceptButton = null;
				this.AcceptButton = this.btn_pnl18_Next;
				this.btn_pnl18_Next.Select();
				// Screen 18's Prev button is hidden on this path.
				this.btn_pnl18_Prev.Visible = false;	
				this.helpId = "";  //18(WLAN情報送信完了(注意事項))
				if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard){
					this.lbl_pnl18_Guide3.Text = Resources.IDS_MSG_NML_28;
				}else{
					this.lbl_pnl18_Guide3.Text = Resources.IDS_MSG_NML_27;
				}
				// Any value other than ThisPc selects the first text set and the guide62p image;
				// ThisPc gets the second set and guide62g.
				if (wifiPc != (int)WifiPc.ThisPc){
					this.lbl_pnl18_Guide1.Text = Resources.IDS_MSG_NML_30;
					this.lbl_pnl18_Guide4.Text = Resources.IDS_MSG_NML_32;
					pic_pnl18_Guide1.Image=Resources.guide62p;
				}else{
					this.lbl_pnl18_Guide1.Text = Resources.IDS_MSG_NML_29;
					this.lbl_pnl18_Guide4.Text = Resources.IDS_MSG_NML_31;
					pic_pnl18_Guide1.Image=Resources.guide62g;
				}
				DoEvents();				
				this.pnlEasy18.Visible = true;   //18(WLAN情報送信完了(注意事項))
				this.pnlEasy25.Visible = false;  //25(WLAN情報送信(PC))
			}
			// Both screen changes reach this call, and the early returns above skip it.
			ScannerAccess.Scn_Possession_Cancel();  // 送信情報を破棄する
		}
		#endregion
	}
}
