/*
 * Handles the buttons and links of several EasySetForm wizard screens (pnlEasy28, 29, 35, 36, 37
 * and 38). Each handler moves to another screen by hiding its own panel and showing the next,
 * after setting AcceptButton, CancelButton, focus and helpId for that screen. Scanner calls are
 * bracketed by clearing NorbeBexMain.EndFlg under NorbeBexMain.syncObject before TrdStart and
 * setting it again under the same lock before TrdWait. The shared Common.ConnectErr flag chooses
 * between re-reading the config file and a plain device query, and it is set again when a call
 * returns 90 or 20. A true CheckChangeScanner after a scanner exchange stops the handler, and the
 * final screens set StateFlg, the wifi tool status and the form's DialogResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NorbeBex.Properties;

namespace NorbeBex
{
	public partial class EasySetForm : CommonForm
	{
		/// <summary>
		/// Link on panel 28 that, only when DispReset(Wifi_Set) returns OK, refreshes the
		/// connection if needed, optionally backs up profiles, loads the access point list in mode
		/// 1 and opens screen 6; any other dialog result leaves the screen as it is.
		/// </summary>
		private void lnk_pnl28_Status2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc28] St2Click");
			int ret = 0;
			DialogResult dialogResult = this.DispReset(EasySetForm.State.Wifi_Set);
			if (dialogResult == DialogResult.OK)
			{
				// The config file is re-read only after a previous connection error. Its return
				// code only decides the flags below; the handler continues to the access point
				// list whether it is 0 or not.
				if (Common.ConnectErr)
				{
					Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
					Common.UnderExecCancel = false;
					object obj;
					// EndFlg is cleared under syncObject before TrdStart and set again under the
					// same lock before TrdWait, with the scanner call in between. UnderExecMsg and
					// UnderExecCancel are assigned first, so they already hold their values when
					// the thread starts.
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
						// A successful read marks a reconnection and clears the error, but
						// ReConExec is dropped again when MacAddr still equals MacAddrBk, so it
						// stays true only when the two values differ.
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
					// A true result from CheckChangeScanner ends the handler before any screen
					// switch here; the same check follows each later step.
					if (this.CheckChangeScanner(this.pnlEasy28))
					{
						return;
					}
				}
				// Profile backup runs only on scanners passing IsNewScanVersion("PROFILE") and
				// only once lanSetFlg is set, which the screen 29 Yes handler does before its IP
				// wait; a nonzero result stops the handler.
				if (Utility.IsNewScanVersion("PROFILE") && this.lanSetFlg)
				{
					ret = this.SetBackupProfileList();
					if (ret != 0)
					{
						return;
					}
					if (this.CheckChangeScanner(this.pnlEasy28))
					{
						return;
					}
				}
				// A false result from SetAccessPointList keeps screen 28. The argument is 1 here,
				// while the screen 29 handlers pass 0.
				if (!this.SetAccessPointList(1))
				{
					return;
				}
				if (this.CheckChangeScanner(this.pnlEasy28))
				{
					return;
				}
				base.AcceptButton = null;
				base.AcceptButton = this.btn_pnl6_Next;
				base.CancelButton = this.btn_pnl6_Cancel;
				this.btn_pnl6_Next.Select();
				this.helpId = "WST_DSP_70102";
				this.pnlEasy6.Visible = true;
				this.pnlEasy28.Visible = false;
			}
		}

		/// <summary>
		/// Link on panel 28 that, after DispReset(Ip_Set) returns OK, refreshes the scanner
		/// connection and opens the IP settings screen 9. The busy thread is started before the
		/// branch, so it covers both the config-file read and the device-info query.
		/// </summary>
		private void lnk_pnl28_Status3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc28] St3Click");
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
				// With a connection error the config file is re-read and the thread is stopped
				// inside the branch. Otherwise Scn_Device_Info is queried, SetReconnection is
				// called, and the thread is stopped after the branch.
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
					if (this.CheckChangeScanner(this.pnlEasy28))
					{
						return;
					}
				}
				else
				{
					ret = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}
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
				// A nonzero code is shown and the handler stays on screen 28. Codes 90 and 20 also
				// set ConnectErr, so the next attempt takes the config-file path. Example: ret 20
				// shows the message, sets ConnectErr true and returns.
				if (ret != 0)
				{
					Utility.DispMessage(this, ret);
					if (ret == 90 || ret == 20)
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;
				if (this.CheckChangeScanner(this.pnlEasy28))
				{
					return;
				}
				// DispIpAddress fills screen 9 before it is shown, and focus goes to whichever of
				// the Manual or DHCP radio buttons is already checked.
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
				this.pnlEasy28.Visible = false;
			}
		}

		/// <summary>
		/// Yes on screen 29 applies the Wi-Fi settings held in the PC_ fields to the scanner. It
		/// then either waits for an IP address and moves to screen 9 or 38, or falls back to the
		/// access point list on screen 6.
		/// </summary>
		private void btn_pnl29_Next_Click(object sender, EventArgs e)
		{
			// When IsBtnClk returns true the handler ends before logging or any work.
			if (this.IsBtnClk())
			{
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc29] Yes");
			int ret = 0;
			int keyRet = 0;
			DialogResult dialogResult = DialogResult.OK;
			bool ipflg = true;
			// securityKey starts as the stored PC_pass. It is replaced by the decrypted key only
			// when PC_protect is the string "true" and DecryptKey succeeds.
			string securityKey = this.PC_pass;
			bool keyOk = true;
			if (this.PC_protect == "true")
			{
				string altkey;
				keyOk = Utility.DecryptKey(this.PC_pass, this.PC_enctype, out altkey);
				if (keyOk)
				{
					securityKey = altkey;
					// A decrypted key that IsSequrityKeyStr rejects for PC_enctype is treated like
					// a decryption failure: E0212 is shown and keyOk becomes false. That skips the
					// settings write and leads straight to the access point list at the end of the
					// method.
					keyRet = Utility.IsSequrityKeyStr(this.PC_enctype, securityKey);
					if (keyRet != 0)
					{
						Utility.DispMessage(this, "E0212");
						base.Refresh();
						keyOk = false;
					}
				}
				else
				{
					Utility.DispMessage(this, "E0212");
					base.Refresh();
				}
			}
			if (keyOk)
			{
				// WifiAllience may rewrite PC_seqtype and PC_enctype through ref before they are
				// sent, and these updated fields are the ones copied to Common on the 4097 path.
				this.WifiAllience(ref this.PC_seqtype, ref this.PC_enctype);
				ret = this.SetWifiSetting(this.PC_ssid, this.PC_seqtype, this.PC_enctype, string.Empty, securityKey, string.Empty, string.Empty, string.Empty, 0);
				if (ret != 0)
				{
					// Return 4097 does not end the handler. On PROFILE-capable scanners the SSID
					// and types are copied to Common and a C0140 warning form is shown, whose
					// result decides the next step. Otherwise C0121 is shown and dialogResult
					// keeps its initial OK. Example: 4097 on an older scanner shows C0121, and
					// with dialogResult still OK the IP wait below runs.
					if (ret == 4097)
					{
						if (Utility.IsNewScanVersion("PROFILE"))
						{
							using (Message3Form message3Form = new Message3Form(SystemIcons.Warning, NorbeBex.Properties.Resources.IDS_MSG_C0140, "WST_DSP_70140"))
							{
								Common.SsId = this.PC_ssid;
								Common.SeqType = this.PC_seqtype;
								Common.EncType = this.PC_enctype;
								dialogResult = message3Form.ShowDialog(this);
							}
						}
						else
						{
							Utility.DispMessage(this, "C0121");
						}
						base.Refresh();
					}
					else
					{
						// Any other nonzero result is shown and ends the handler on screen 29; 90
						// and 20 also set ConnectErr.
						Utility.DispMessage(this, ret);
						base.Refresh();
						if (ret == 90 || ret == 20)
						{
							Common.ConnectErr = true;
						}
						base.DoEvents();
						return;
					}
				}
				else
				{
					// A successful write clears ConnectErr and, if the scanner is unchanged, shows
					// the WST_DSP_70108 Message3Form whose result is tested below.
					Common.ConnectErr = false;
					base.Refresh();
					if (this.CheckChangeScanner(this.pnlEasy29))
					{
						return;
					}
					using (Message3Form message3Form2 = new Message3Form("WST_DSP_70108"))
					{
						dialogResult = message3Form2.ShowDialog(this);
					}
				}
				base.Refresh();
				// Every result except Retry continues to the IP wait and then returns. Retry falls
				// through to the profile backup and the access point list on screen 6.
				if (dialogResult != DialogResult.Retry)
				{
					// lanSetFlg is set before the wait; the screen 28 Wi-Fi link reads it before
					// backing up profiles.
					this.lanSetFlg = true;
					ipflg = this.WaitIpSetTime(NorbeBex.Properties.Resources.IDS_LBLWAIT05);
					if (this.CheckChangeScanner(this.pnlEasy29))
					{
						return;
					}
					// SetWifiConnectConfig runs whatever WaitIpSetTime returned. ipflg only picks
					// the next screen: true opens screen 9 with StateFlg Wifi_Set, and false opens
					// screen 38 with both status links enabled and StateFlg Mobile_Set.
					this.SetWifiConnectConfig();
					if (ipflg)
					{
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
						this.pnlEasy29.Visible = false;
						this.StateFlg = EasySetForm.State.Wifi_Set;
					}
					else
					{
						base.AcceptButton = null;
						base.AcceptButton = this.btn_pnl38_Next;
						base.CancelButton = null;
						this.lnk_pnl38_Status2.Enabled = true;
						this.lnk_pnl38_Status3.Enabled = true;
						this.pic_pnl38_Done2.Visible = true;
						this.pic_pnl38_Done3.Visible = true;
						this.lbl_pnl38_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_39;
						this.btn_pnl38_Next.Select();
						this.helpId = "";
						this.pic_pnl38_Guide1.Image = NorbeBex.Properties.Resources.guide05_APC_2;
						this.pnlEasy38.Visible = true;
						this.pnlEasy29.Visible = false;
						base.Activate();
						this.StateFlg = EasySetForm.State.Mobile_Set;
					}
					base.DoEvents();
					return;
				}
				// On the Retry path the backup result is tested only after CheckChangeScanner, and
				// a nonzero result keeps screen 29.
				if (Utility.IsNewScanVersion("PROFILE"))
				{
					ret = this.SetBackupProfileList();
					if (this.CheckChangeScanner(this.pnlEasy29))
					{
						return;
					}
					if (ret != 0)
					{
						return;
					}
				}
			}
			// Reached after Retry or when the key could not be used; loads the list in mode 0 and
			// shows screen 6.
			if (!this.SetAccessPointList(0))
			{
				base.DoEvents();
				return;
			}
			if (this.CheckChangeScanner(this.pnlEasy29))
			{
				return;
			}
			base.AcceptButton = null;
			base.AcceptButton = this.btn_pnl6_Next;
			base.CancelButton = this.btn_pnl6_Cancel;
			this.btn_pnl6_Next.Select();
			this.helpId = "WST_DSP_70102";
			base.DoEvents();
			this.pnlEasy6.Visible = true;
			this.pnlEasy29.Visible = false;
		}

		/// <summary>
		/// No on screen 29 skips applying the PC_ settings and goes straight to the access point
		/// list on screen 6, using the same steps as the end of the Yes handler.
		/// </summary>
		private void btn_pnl29_Cancel_Click(object sender, EventArgs e)
		{
			if (this.IsBtnClk())
			{
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc29] No");
			if (!this.SetAccessPointList(0))
			{
				base.DoEvents();
				return;
			}
			if (this.CheckChangeScanner(this.pnlEasy29))
			{
				return;
			}
			base.AcceptButton = null;
			base.AcceptButton = this.btn_pnl6_Next;
			base.CancelButton = this.btn_pnl6_Cancel;
			this.btn_pnl6_Next.Select();
			this.helpId = "WST_DSP_70102";
			base.DoEvents();
			this.pnlEasy6.Visible = true;
			this.pnlEasy29.Visible = false;
		}

		/// <summary>
		/// Both help controls on screen 29 open the topic currently in helpId, which each screen
		/// switch assigns.
		/// </summary>
		private void pic_pnl29_Help_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc29] HelpIcon");
			Utility.DispHelp(this.helpId);
		}

		private void lbl_pnl29_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc29] Help");
			Utility.DispHelp(this.helpId);
		}

		/// <summary>
		/// Status link on panel 29 that, after DispReset(Not_Set) returns OK, refreshes the
		/// connection as the screen 28 IP link does. It then reinitialises screen 1 with
		/// DispItemInit and shows it.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc29] St1Click");
			int ret = 0;
			DialogResult dialogResult = this.DispReset(EasySetForm.State.Not_Set);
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
					if (this.CheckChangeScanner(this.pnlEasy29))
					{
						return;
					}
				}
				else
				{
					ret = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}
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
					if (ret == 90 || ret == 20)
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;
				if (this.CheckChangeScanner(this.pnlEasy29))
				{
					return;
				}
				this.DispItemInit();
				base.AcceptButton = null;
				base.AcceptButton = this.btn_pnl1_Next;
				base.CancelButton = this.btn_pnl1_Cancel;
				this.btn_pnl1_Next.Select();
				this.helpId = "WST_DSP_70101";
				this.pnlEasy1.Visible = true;
				this.pnlEasy29.Visible = false;
			}
		}

		/// <summary>
		/// Next on screen 35 moves to screen 36 without any scanner access. When SSMRegion is 1,
		/// lbl_pnl36_Guide4 is emptied.
		/// </summary>
		private void btn_pnl35_Next_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc35] Next");
			base.AcceptButton = null;
			base.AcceptButton = this.btn_pnl36_Next;
			base.CancelButton = this.btn_pnl36_Skip;
			this.btn_pnl36_Next.Select();
			this.helpId = "";
			if (NorbeBexMain.SSMRegion == 1)
			{
				this.lbl_pnl36_Guide4.Text = string.Empty;
			}
			this.pnlEasy36.Visible = true;
			this.pnlEasy35.Visible = false;
		}

		/// <summary>
		/// Skip on screen 35 ends the form. In Wizard mode the tool status is first recorded as
		/// Comp, pnlName and cancelBtn record where and how it ended, and setting DialogResult
		/// closes the form when it is shown modally.
		/// </summary>
		private void btn_pnl35_Skip_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc35] Skip");
			if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
			{
				Utility.setWifiToolStatus(Utility.CompMode.Comp);
			}
			this.pnlName = this.pnlEasy35;
			this.cancelBtn = true;
			base.DialogResult = DialogResult.OK;
		}

		private void pic_pnl35_Help_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc35] HelpIcon");
			Utility.DispHelp(this.helpId);
		}

		private void lbl_pnl35_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc35] Help");
			Utility.DispHelp(this.helpId);
		}

		/// <summary>
		/// Next on screen 36 first calls stopSSManager. A nonzero result ends the form with
		/// DialogResult OK; otherwise the scanner is queried and screen 1 is shown.
		/// </summary>
		private void btn_pnl36_Next_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc36] Next");
			int ret = 0;
			ret = Utility.stopSSManager(this);
			if (ret != 0)
			{
				base.DialogResult = DialogResult.OK;
			}
			else
			{
				// Without a connection error, a device-info query refreshes the connection. If
				// ReConExec is true afterwards, it is cleared and the screen 1 items are
				// reinitialised.
				if (!Common.ConnectErr)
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
					ret = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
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
					if (Common.ReConExec)
					{
						Common.ReConExec = false;
						this.DispItemInit();
					}
				}
				else
				{
					Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
					Common.UnderExecCancel = false;
					object obj3;
					Monitor.Enter(obj3 = NorbeBexMain.syncObject);
					try
					{
						NorbeBexMain.EndFlg = false;
					}
					finally
					{
						Monitor.Exit(obj3);
					}
					Thread thread2 = this.TrdStart();
					// With a connection error, GetScannerInfoAll is used instead. Codes 1, 91 to
					// 95 and 99 show a message and keep screen 36, while other nonzero codes fall
					// through.
					ret = this.GetScannerInfoAll();
					object obj4;
					Monitor.Enter(obj4 = NorbeBexMain.syncObject);
					try
					{
						NorbeBexMain.EndFlg = true;
					}
					finally
					{
						Monitor.Exit(obj4);
					}
					base.TrdWait(thread2);
					thread2 = null;
					switch (ret)
					{
					case 1:
					case 91:
					case 92:
					case 93:
					case 94:
					case 95:
					case 99:
						Utility.DispMessage(this, ret);
						return;
					}
				}
				base.AcceptButton = null;
				base.AcceptButton = this.btn_pnl1_Next;
				base.CancelButton = this.btn_pnl1_Cancel;
				this.btn_pnl1_Next.Select();
				this.helpId = "WST_DSP_70101";
				this.pnlEasy1.Visible = true;
				this.pnlEasy36.Visible = false;
				// Screen 1 is shown even when ret is nonzero. In that case its Next button is
				// disabled, ConFlg is cleared under syncConnect, tmr_pnl1_Connect is started and
				// ConnectErr is left unchanged. Example: GetScannerInfoAll returning 20 is not in
				// the switch list, so screen 1 opens with Next disabled and the timer running.
				// Only ret 0 clears ConnectErr.
				if (ret != 0)
				{
					this.btn_pnl1_Next.Enabled = false;
					object obj5;
					Monitor.Enter(obj5 = NorbeBexMain.syncConnect);
					try
					{
						NorbeBexMain.ConFlg = false;
					}
					finally
					{
						Monitor.Exit(obj5);
					}
					this.tmr_pnl1_Connect.Start();
					return;
				}
				Common.ConnectErr = false;
			}
		}

		/// <summary>
		/// Back on screen 36 returns to screen 35 and restores its buttons and help topic
		/// WST_DSP_70100.
		/// </summary>
		private void btn_pnl36_Prev_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc36] Back");
			base.AcceptButton = this.btn_pnl35_Next;
			base.CancelButton = this.btn_pnl35_Skip;
			this.btn_pnl35_Next.Select();
			this.helpId = "WST_DSP_70100";
			this.pnlEasy35.Visible = true;
			this.pnlEasy16.Visible = false;
			this.pnlEasy35.Visible = true;
			this.pnlEasy36.Visible = false;
		}

		/// <summary>
		/// Same ending as the screen 35 Skip, but recording pnlEasy36 as pnlName.
		/// </summary>
		private void btn_pnl36_Skip_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc36] Skip");
			if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
			{
				Utility.setWifiToolStatus(Utility.CompMode.Comp);
			}
			this.pnlName = this.pnlEasy36;
			this.cancelBtn = true;
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Yes on screen 37 reads the profile information and branches on Common.PfNum. A value of
		/// 5 shows E0322 and screen 38 with both status links disabled. Another positive count asks
		/// C0136, and No or Cancel opens screen 38 with only the Wi-Fi link enabled. Otherwise
		/// Pnl1Next continues from screen 37 with guideMode 0.
		/// </summary>
		private void btn_pnl37_Next_Click(object sender, EventArgs e)
		{
			if (this.IsBtnClk())
			{
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc37] Yes");
			int ret = this.GetProfileInfoOnly();
			if (this.CheckChangeScanner(this.pnlEasy37))
			{
				base.DoEvents();
				return;
			}
			if (ret != 0)
			{
				base.DoEvents();
				return;
			}
			if (Common.PfNum == 5)
			{
				Utility.DispMessage(this, "E0322");
				base.AcceptButton = null;
				base.AcceptButton = this.btn_pnl38_Next;
				base.CancelButton = null;
				this.lnk_pnl38_Status2.Enabled = false;
				this.lnk_pnl38_Status3.Enabled = false;
				this.pic_pnl38_Done2.Visible = false;
				this.pic_pnl38_Done3.Visible = false;
				this.lbl_pnl38_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_39;
				this.btn_pnl38_Next.Select();
				this.helpId = "";
				this.pic_pnl38_Guide1.Image = NorbeBex.Properties.Resources.guide05_APC_2;
				this.pnlEasy38.Visible = true;
				this.pnlEasy37.Visible = false;
				base.Activate();
				base.DoEvents();
				return;
			}
			// Answering Yes to C0136, or a count of 0 (which skips the question), both reach
			// Pnl1Next below.
			if (Common.PfNum > 0)
			{
				DialogResult dialogResult = Utility.DispMessage(SystemIcons.Information, NorbeBex.Properties.Resources.IDS_MSG_C0136, MessageForm.BtnType.YesNo, "", this);
				base.Refresh();
				if (dialogResult == DialogResult.No || dialogResult == DialogResult.Cancel)
				{
					// With ipSetEnable false, the IP link stays disabled and its done image hidden
					// on screen 38, and StateFlg becomes Mobile_Set.
					this.ipSetEnable = false;
					base.AcceptButton = null;
					base.AcceptButton = this.btn_pnl38_Next;
					base.CancelButton = null;
					this.lnk_pnl38_Status2.Enabled = true;
					this.lnk_pnl38_Status3.Enabled = this.ipSetEnable;
					this.pic_pnl38_Done2.Visible = true;
					this.pic_pnl38_Done3.Visible = this.ipSetEnable;
					this.lbl_pnl38_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_39;
					this.btn_pnl38_Next.Select();
					this.helpId = "";
					this.pic_pnl38_Guide1.Image = NorbeBex.Properties.Resources.guide05_APC_2;
					this.pnlEasy38.Visible = true;
					this.pnlEasy37.Visible = false;
					base.Activate();
					this.StateFlg = EasySetForm.State.Mobile_Set;
					base.DoEvents();
					return;
				}
			}
			this.guideMode = 0;
			this.Pnl1Next(this.pnlEasy37);
			base.DoEvents();
		}

		/// <summary>
		/// No on screen 37 sets guideMode 1, which the screen 38 handlers pass to both wizard steps
		/// and which skips their ping check. Screen 38 is shown with both status links disabled,
		/// NML_40 text and the guide05_DRC_2 image.
		/// </summary>
		private void btn_pnl37_Cancel_Click(object sender, EventArgs e)
		{
			if (this.IsBtnClk())
			{
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc37] No");
			this.guideMode = 1;
			this.ipSetEnable = false;
			base.AcceptButton = null;
			base.AcceptButton = this.btn_pnl38_Next;
			base.CancelButton = null;
			this.lnk_pnl38_Status2.Enabled = false;
			this.lnk_pnl38_Status3.Enabled = this.ipSetEnable;
			this.pic_pnl38_Done2.Visible = false;
			this.pic_pnl38_Done3.Visible = this.ipSetEnable;
			this.lbl_pnl38_Guide3.Text = NorbeBex.Properties.Resources.IDS_MSG_NML_40;
			this.btn_pnl38_Next.Select();
			this.helpId = "";
			this.pic_pnl38_Guide1.Image = NorbeBex.Properties.Resources.guide05_DRC_2;
			this.pnlEasy38.Visible = true;
			this.pnlEasy37.Visible = false;
			base.Activate();
			base.DoEvents();
		}

		/// <summary>
		/// Status link on panel 37; same flow as the panel 29 link, checking CheckChangeScanner
		/// against pnlEasy37 and ending on screen 1.
		/// </summary>
		private void lnk_pnl37_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("EasySetForm", "[Sc37] St1Click");
			int ret = 0;
			DialogResult dialogResult = this.DispReset(EasySetForm.State.Not_Set);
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
					if (this.CheckChangeScanner(this.pnlEasy37))
					{
						return;
					}
				}
				else
				{
					ret = ScannerAccess.Scn_Device_Info();
					Utility.SetReconnection();
				}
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
					if (ret == 90 || ret == 20)
					{
						Common.ConnectErr = true;
					}
					return;
				}
				Common.ConnectErr = false;
				if (this.CheckChangeScanner(this.pnlEasy37))
				{
					return;
				}
				this.DispItemInit();
				base.AcceptButton = null;
				base.AcceptButton = this.btn_pnl1_Next;
				base.CancelButton = this.btn_pnl1_Cancel;
				this.btn_pnl1_Next.Select();
				this.helpId = "WST_DSP_70101";
				this.pnlEasy1.Visible = true;
				this.pnlEasy37.Visible = false;
			}
		}

		/// <summary>
		/// Yes on screen 38 first reads GetWifiConnectPC. A value of 1 continues, 2 goes to screen
		/// 26, 0 continues only if SetWifiConnctPC returns true, and any other value stops. It then
		/// runs the two connection-wizard steps and completes the form if the result stays true.
		/// </summary>
		private void btn_pnl38_Next_Click(object sender, EventArgs e)
		{
			bool wizardRet = false;
			int skip_pc = 0;
			int kind = 0;
			if (this.IsBtnClk())
			{
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc38] Yes");
			int wifiConnectPC = this.GetWifiConnectPC();
			if (this.CheckChangeScanner(this.pnlEasy38))
			{
				return;
			}
			if (wifiConnectPC != 1)
			{
				if (wifiConnectPC == 2)
				{
					this.ToScreen26(this.pnlEasy38);
					base.DoEvents();
					return;
				}
				if (wifiConnectPC == 0)
				{
					if (!this.SetWifiConnctPC())
					{
						base.DoEvents();
						return;
					}
				}
				else
				{
					base.DoEvents();
					return;
				}
			}
			wizardRet = this.ExecConnectionWizard_1(this.guideMode, ref kind);
			if (this.CheckChangeScanner(this.pnlEasy38))
			{
				base.DoEvents();
				return;
			}
			// Sub-results 2 and 3 from the first connection step skip the ping check and second
			// step, yet a true wizardRet still completes the wizard.
			if (wizardRet && kind != 2 && kind != 3)
			{
				// The ping check runs only in guideMode 0, with true as its first argument. It
				// fills skip_pc, which is then passed to ExecConnectionWizard_2.
				if (this.guideMode == 0 && !this.CheckConnectPing(true, this.pnlEasy38, ref skip_pc))
				{
					base.DoEvents();
					return;
				}
				wizardRet = this.ExecConnectionWizard_2(this.guideMode, skip_pc, 0, 0);
			}
			if (wizardRet)
			{
				// Completion sets StateFlg to Complete and clears skipFlg. Only in Wizard, Install
				// or Update mode is the tool status recorded, as Comp or Cancel according to
				// compFlg, before DialogResult OK closes the modal form.
				this.StateFlg = EasySetForm.State.Complete;
				this.skipFlg = false;
				if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard || NorbeBexMain.mode == NorbeBexMain.FuncMode.Install || NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
				{
					if (this.compFlg)
					{
						Utility.setWifiToolStatus(Utility.CompMode.Comp);
					}
					else
					{
						Utility.setWifiToolStatus(Utility.CompMode.Cancel);
					}
				}
				base.DialogResult = DialogResult.OK;
			}
			base.DoEvents();
		}

		/// <summary>
		/// No on screen 38 runs the same wizard sequence without the GetWifiConnectPC check. The
		/// ping check is called with false, and ExecConnectionWizard_2 receives a fixed 1 as its
		/// second argument.
		/// </summary>
		private void btn_pnl38_Cancel_Click(object sender, EventArgs e)
		{
			if (this.IsBtnClk())
			{
				return;
			}
			Utility.writeTraceLog("EasySetForm", "[Sc38] No");
			int skip_pc = 0;
			int kind = 0;
			bool wizardRet = this.ExecConnectionWizard_1(this.guideMode, ref kind);
			if (this.CheckChangeScanner(this.pnlEasy38))
			{
				base.DoEvents();
				return;
			}
			if (wizardRet && kind != 2 && kind != 3)
			{
				if (this.guideMode == 0 && !this.CheckConnectPing(false, this.pnlEasy38, ref skip_pc))
				{
					base.DoEvents();
					return;
				}
				wizardRet = this.ExecConnectionWizard_2(this.guideMode, 1, 0, 0);
			}
			if (wizardRet)
			{
				this.StateFlg = EasySetForm.State.Complete;
				this.skipFlg = false;
				if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard || NorbeBexMain.mode == NorbeBexMain.FuncMode.Install || NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
				{
					if (this.compFlg)
					{
						Utility.setWifiToolStatus(Utility.CompMode.Comp);
					}
					else
					{
						Utility.setWifiToolStatus(Utility.CompMode.Cancel);
					}
				}
				base.DialogResult = DialogResult.OK;
			}
			base.DoEvents();
		}
	}
}
