/*
 * Collects wireless security settings in a modal dialog, depending on the sequence and encryption
 * types the caller sets in SeqType and EncType before showing it. SecurityKeyForm_Load uses those
 * two fields to pick one of four panels: a plain security key (pnlSub1), user and password
 * (pnlSub2), a client certificate (pnlSub3), or key plus user and password (pnlSub4). The
 * combo-box handlers and the lnk_802 link switch between panels afterwards. btn_Ok_Click validates
 * only the visible panel and copies its values into the public fields. It may rewrite SeqType and
 * EncType, then sets DialogResult.OK, which the caller reads back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using NorbeBex.Properties;

namespace NorbeBex
{
	/// <summary>
	/// 設定選択画面クラス
	/// </summary>
	public partial class SecurityKeyForm : CommonForm
	{
		/// <summary>
		/// Windows sends this message when the user presses F1; WndProc catches it to open help
		/// instead of passing it on.
		/// </summary>
		private const int WM_HELP = 0x0053;

		/// <summary>
		/// Static, so it is shared by every instance. It is false while Load binds the combo boxes,
		/// and the SelectedIndexChanged handlers return early until it is true, so binding does not
		/// trigger their panel switching.
		/// </summary>
		private static bool loadFlg;

		/// <summary>シーケンスタイプ(WIZの取得結果を保持)</summary>
		public string SeqType = string.Empty;
		/// <summary>
		/// Set in btn_Ok_Click: true only when lnk_802 shows IDS_WEPSELECT01, which
		/// lnk_802_LinkClicked sets while one of the 802.1X panels is in view.
		/// </summary>
		public bool p802;
		/// <summary>セキュリティキー</summary>
		public string SecurityKey = string.Empty;
		/// <summary>暗号タイプ(WIZの取得結果を保持)</summary>
		public string EncType = string.Empty;
		/// <summary>認証タイプ</summary>
		public string AuthType = string.Empty;
		/// <summary>
		/// UserId, Password, ExId and CaCheck are written only by btn_Ok_Click from the visible
		/// panel; any field it skips keeps its earlier value.
		/// </summary>
		public string UserId = string.Empty;
		public string Password = string.Empty;
		public string ExId = string.Empty;
		/// <summary>
		/// 0 when the server-certificate check box is ticked, 1 when it is not; left unchanged on
		/// pnlSub2 when that check box is hidden for LEAP.
		/// </summary>
		public int CaCheck;


		/// <summary>ヘルプID</summary>
		private string helpId = string.Empty;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SecurityKeyForm()
		{
			// The designer builds pnlSub1-4 inside tab pages. Moving them onto pnlSubBase and
			// hiding tabControl1 means only one panel is shown at a time at runtime, chosen by its
			// Visible flag.
			InitializeComponent();

			
			pnlSub1.Parent = pnlSubBase;
			pnlSub2.Parent = pnlSubBase;
			pnlSub3.Parent = pnlSubBase;
			pnlSub4.Parent = pnlSubBase;
			
			tabControl1.Visible = false;
			pnlSub1.Visible = true;
			pnlSub2.Visible = false;
			pnlSub3.Visible = false;
			pnlSub4.Visible = false;		

			this.StartPosition = FormStartPosition.CenterParent;

			//システムスレッドの未処理例外
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
			//全スレッドの未処理例外
			System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(SecurityKeyForm_UnhandledException);
		}


		/// <summary>
		/// フォーム表示処理
		/// </summary>
		/// <param name="sender">本イベントを発生させたオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void SecurityKeyForm_Load(object sender, EventArgs e)
		{
			//フォント設定
			this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
			lbl_Title.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

			//常に最前面の設計
			if ((NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)) {
				// Wizard, Install and Update modes take the topmost setting from
				// NorbeBexMain.topmost; every other mode turns it off.
				this.TopMost = NorbeBexMain.topmost;
			} else if ((NorbeBexMain.mode == NorbeBexMain.FuncMode.Install)) {
				this.TopMost = NorbeBexMain.topmost;
			} else if ((NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)) {
				this.TopMost = NorbeBexMain.topmost;
			} else {
				this.TopMost = false;
			}

			// Cleared before the DataSource assignments below, which fire SelectedIndexChanged
			// during binding.
			loadFlg = false;

			// Runs before the three auth combos are bound to AuthTable1, AuthTable2 or AuthTable3
			// below.
			SetComboAuthType();

			// DisplayMember and ValueMember are set before DataSource, so SelectedValue returns
			// the TYPE column that the handlers compare with TLS, MD5, LEAP and the others.
			cmb_pnl8_AuthType1.DisplayMember = "NAME";
			cmb_pnl8_AuthType1.ValueMember = "TYPE";
			cmb_pnl8_AuthType1.DropDownStyle = ComboBoxStyle.DropDownList;
			cmb_pnl8_AuthType2.DisplayMember = "NAME";
			cmb_pnl8_AuthType2.ValueMember = "TYPE";
			cmb_pnl8_AuthType2.DropDownStyle = ComboBoxStyle.DropDownList;
			cmb_pnl8_AuthType3.DisplayMember = "NAME";
			cmb_pnl8_AuthType3.ValueMember = "TYPE";
			cmb_pnl8_AuthType3.DropDownStyle = ComboBoxStyle.DropDownList;
			

			// Open or shared sequences use the key panel. If the 802.1X link is offered, the user
			// can switch to the authentication panels bound to AuthTable3.
			if (this.SeqType.Equals(OPEN) || this.SeqType.Equals(SHARED)) {
				cmb_pnl8_AuthType1.DataSource = AuthTable3;
				cmb_pnl8_AuthType2.DataSource = AuthTable3;
				cmb_pnl8_AuthType3.DataSource = AuthTable3;
				pnlSub1.Visible = true;
				pnlSub2.Visible = false;
				pnlSub3.Visible = false;
				pnlSub4.Visible = false;

				
				// The link appears only when IsNewScanVersion("8021X") is true. The text
				// IDS_WEPSELECT02 marks the key panel as the current view.
				if (Utility.IsNewScanVersion("8021X")) {
					lnk_802.Text = Resources.IDS_WEPSELECT02;
				} else {
					lnk_802.Visible = false;
				}

				// Compact layout: height 268, help and button rows at 188, link at 166.
				// lnk_802_LinkClicked switches to 354/280/258 when an 802.1X panel is shown.
				this.Height = 268;
				pnl_Help.Top = 188;
				pnl_Control.Top = 188;
				pnl_Change.Top = 166;
				
			} else if (this.SeqType.Equals(WPA) || this.SeqType.Equals(WPA2) || this.SeqType.Equals(MIX)) {
				// PSK
				pnlSub1.Visible = true;
				// WPA, WPA2 and MIX keep only the key panel and never show the 802.1X link.
				pnlSub2.Visible = false;
				pnlSub3.Visible = false;
				pnlSub4.Visible = false;

				lnk_802.Visible = false;

				this.Height = 268;
				pnl_Help.Top = 188;
				pnl_Control.Top = 188;
			} else if (this.SeqType.Equals(WPAE) || this.SeqType.Equals(WPA2E) || this.SeqType.Equals(MIXE)) {
				cmb_pnl8_AuthType1.DataSource = AuthTable2;
				cmb_pnl8_AuthType2.DataSource = AuthTable2;
				cmb_pnl8_AuthType3.DataSource = AuthTable2;

				// Right after binding, SelectedValue is the first row of AuthTable2. TLS leads to
				// the certificate panel, and any other type leads to the user/password panel.
				if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS)) {
					pnlSub1.Visible = false;
					pnlSub2.Visible = false;
					pnlSub3.Visible = true;
					pnlSub4.Visible = false;
				} else {
					pnlSub1.Visible = false;
					pnlSub2.Visible = true;
					pnlSub3.Visible = false;
					pnlSub4.Visible = false;

					// LEAP hides the server-certificate check box and CA button. btn_Ok_Click then
					// leaves CaCheck unchanged.
					if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP)) {
						chk_pnl8_SvCert1.Visible = false;
						btn_pnl8_Cert1.Visible = false;
					} else {
						chk_pnl8_SvCert1.Visible = true;
						btn_pnl8_Cert1.Visible = true;
					}
				}

				lnk_802.Visible = false;

			} else if (this.SeqType.Equals(X8021)) {
				// With encryption NONE, pnlSub4 is shown with its security-key label, text box and
				// check box disabled.
				if (this.EncType.Equals(NONE)) {
					cmb_pnl8_AuthType1.DataSource = AuthTable1;
					cmb_pnl8_AuthType2.DataSource = AuthTable1;
					cmb_pnl8_AuthType3.DataSource = AuthTable1;

					pnlSub1.Visible = false;
					pnlSub2.Visible = false;
					pnlSub3.Visible = false;
					pnlSub4.Visible = true;

					lbl_Security2Title.Enabled = false;
					txt_SecurityKey2.Enabled = false;
					chk_SecurityKey2.Enabled = false;
					lnk_802.Visible = false;
				} else {
					// With any other encryption, it behaves like the open/shared branch: key panel
					// first, with an optional link to the 802.1X panels.
					cmb_pnl8_AuthType1.DataSource = AuthTable3;
					cmb_pnl8_AuthType2.DataSource = AuthTable3;
					cmb_pnl8_AuthType3.DataSource = AuthTable3;

					pnlSub1.Visible = true;
					pnlSub2.Visible = false;
					pnlSub3.Visible = false;
					pnlSub4.Visible = false;
					
					if (Utility.IsNewScanVersion("8021X")) {
						lnk_802.Text = Resources.IDS_WEPSELECT02;
					} else {
						lnk_802.Visible = false;
					}

					this.Height = 268;
					pnl_Help.Top = 188;
					pnl_Control.Top = 188;
					pnl_Change.Top = 166;
				}	
			}
			

			//Os毎の設定
			if (Utility.IsNewVersion("0E00")) {
				//ImeMode設定

				txt_SecurityKey.ImeMode = ImeMode.Off;
				// Both key boxes get ImeMode.Off only when Utility.IsNewVersion("0E00") is true.
				txt_SecurityKey2.ImeMode = ImeMode.Off;
			}
			// The check boxes start unchecked, so setting them here fires CheckedChanged. Those
			// handlers turn UseSystemPasswordChar off, and the keys start out visible.
			chk_SecurityKey.Checked = true;
			chk_SecurityKey2.Checked = true;

			//フォーカスの設計
			txt_SecurityKey.Focus();
			txt_SecurityKey.Select();

			if (Utility.IsNewScanVersion("8021X")) {
				// Fills the client-certificate list only when IsNewScanVersion("8021X") is true;
				// otherwise cmb_pnl8_Cert stays empty.
				GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);
			}

			// Shared by the help icon, the help link and F1 in WndProc.
			helpId = "WST_DSP_70106";

			// From here on, combo selection changes switch panels.
			loadFlg = true;
		}
		
		/// <summary>
		/// Reacts to the first auth combo. TLS copies the index to the second combo and shows the
		/// certificate panel. MD5 with WEP copies it to the third combo and shows pnlSub4 with its
		/// key fields enabled. MD5 without WEP, and LEAP, hide ExtId. PEAP, the TTLS types and FAST
		/// show ExtId.
		/// </summary>
		private void cmb_pnl8_AuthType1_SelectedIndexChanged(object sender, EventArgs e) {
			if (!loadFlg) return;

			if (cmb_pnl8_AuthType1.SelectedValue.Equals(TLS)) {
				// The index is copied only if the other combo has that many items. This works
				// because the combos are bound to the same table, so the same index is the same
				// row.
				if (cmb_pnl8_AuthType2.Items.Count > cmb_pnl8_AuthType1.SelectedIndex) {
					cmb_pnl8_AuthType2.SelectedIndex = cmb_pnl8_AuthType1.SelectedIndex;
				}

				lbl_pnl8_ExtId2Title.Visible = true;
				txt_pnl8_ExtId2.Visible = true;
				chk_SecurityKey2.Visible = true;

				pnlSub1.Visible = false;
				pnlSub2.Visible = false;
				pnlSub3.Visible = true;
				pnlSub4.Visible = false;

			} else if (cmb_pnl8_AuthType1.SelectedValue.Equals(MD5)) {
				if (this.EncType.Equals(WEP)) {
					if (cmb_pnl8_AuthType3.Items.Count > cmb_pnl8_AuthType1.SelectedIndex) {
						cmb_pnl8_AuthType3.SelectedIndex = cmb_pnl8_AuthType1.SelectedIndex;
					}

					pnlSub1.Visible = false;
					pnlSub2.Visible = false;
					pnlSub3.Visible = false;
					pnlSub4.Visible = true;

					lbl_Security2Title.Enabled = true;
					txt_SecurityKey2.Enabled = true;
					chk_SecurityKey2.Enabled = true;
				} else {
					lbl_pnl8_ExtIdTitle.Visible = false;
					txt_pnl8_ExtId.Visible = false;
				}
				
			} else if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP)) {
				lbl_pnl8_ExtIdTitle.Visible = false;
				txt_pnl8_ExtId.Visible = false;
			} else if (cmb_pnl8_AuthType1.SelectedValue.Equals(PEAP)	||
					   cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSPAP)	||
					   cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSCHAP)	||
					   cmb_pnl8_AuthType1.SelectedValue.Equals(TTLSMSCHAP) ||
					   cmb_pnl8_AuthType1.SelectedValue.Equals(FAST)) {
				lbl_pnl8_ExtIdTitle.Visible = true;
				txt_pnl8_ExtId.Visible = true;
			}
		}

		/// <summary>
		/// Reacts to the second auth combo when it leaves TLS. It copies the index back to the
		/// first combo, which runs that combo's handler, then shows pnlSub4 for MD5 with WEP or
		/// pnlSub2 otherwise, hiding the CA controls for LEAP.
		/// </summary>
		private void cmb_pnl8_AuthType2_SelectedIndexChanged(object sender, EventArgs e) {
			if (!loadFlg) return;

			if (!cmb_pnl8_AuthType2.SelectedValue.Equals(TLS)) {
				if (cmb_pnl8_AuthType1.Items.Count > cmb_pnl8_AuthType2.SelectedIndex) {
					cmb_pnl8_AuthType1.SelectedIndex = cmb_pnl8_AuthType2.SelectedIndex;
				}

				if (cmb_pnl8_AuthType2.SelectedValue.Equals(MD5) && this.EncType.Equals(WEP)) {
					pnlSub1.Visible = false;
					pnlSub2.Visible = false;
					pnlSub3.Visible = false;
					pnlSub4.Visible = true;
				} else {
					pnlSub1.Visible = false;
					pnlSub2.Visible = true;
					pnlSub3.Visible = false;
					pnlSub4.Visible = false;

					if (cmb_pnl8_AuthType2.SelectedValue.Equals(LEAP)) {
						chk_pnl8_SvCert1.Visible = false;
						btn_pnl8_Cert1.Visible = false;
					} else {
						chk_pnl8_SvCert1.Visible = true;
						btn_pnl8_Cert1.Visible = true;
					}
				}
			}
		}

		/// <summary>
		/// Gets an action code from GetCertificationList and opens the certificate list dialog only
		/// when it is 0, preselecting the current client certificate. It then reloads
		/// cmb_pnl8_Cert. CheckChangeScanner runs after each step, so a scanner reconnect closes
		/// this form with Cancel.
		/// </summary>
		private void btn_pnl8_Regist_Click(object sender, EventArgs e) {
			Utility.writeTraceLog("SecurityKeyForm", "Client Certificate");

			int actionCode = 0;

			using (CertificateListForm form = new CertificateListForm(0)) {

				actionCode = GetCertificationList();
				if (CheckChangeScanner()) return;
				//証明書チェックダイアログ処理
				if (actionCode == 0) {
					if (cmb_pnl8_Cert.SelectedValue != null) {

					    form.certName = cmb_pnl8_Cert.SelectedValue.ToString();

					}

					form.ShowDialog(this);

					GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);							

					if (CheckChangeScanner()) return;
				}
			}
		}

		/// <summary>
		/// Same flow as btn_pnl8_Regist_Click, except CertificateListForm is constructed with 1
		/// instead of 0.
		/// </summary>
		private void btn_pnl8_Cert1_Click(object sender, EventArgs e) {
			Utility.writeTraceLog("SecurityKeyForm", "CA Certificate1");

			int actionCode = 0;

			using (CertificateListForm form = new CertificateListForm(1)) {

				actionCode = GetCertificationList();
				if (CheckChangeScanner()) return;
				//証明書チェックダイアログ処理
				if (actionCode == 0) {
					if (cmb_pnl8_Cert.SelectedValue != null) {

						form.certName = cmb_pnl8_Cert.SelectedValue.ToString();

					}

					form.ShowDialog(this);

					GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);

					if (CheckChangeScanner()) return;
				}
			}
		}

		/// <summary>
		/// Same as btn_pnl8_Cert1_Click, for the button on the certificate panel.
		/// </summary>
		private void btn_pnl8_Cert2_Click(object sender, EventArgs e) {
			Utility.writeTraceLog("SecurityKeyForm", "CA Certificate2");

			int actionCode = 0;

			using (CertificateListForm form = new CertificateListForm(1)) {

				actionCode = GetCertificationList();
				if (CheckChangeScanner()) return;
				//証明書チェックダイアログ処理
				if (actionCode == 0) {
					if (cmb_pnl8_Cert.SelectedValue != null) {

						form.certName = cmb_pnl8_Cert.SelectedValue.ToString();

					}

					form.ShowDialog(this);

					GetClientCertificateList(cmb_pnl8_Cert, Common.CertClt);

					if (CheckChangeScanner()) return;
				}
			}
		}

		/// <summary>
		/// OKボタン押下処理
		/// </summary>
		/// <param name="sender">イベント発行元</param>
		/// <param name="e">イベント引数</param>
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// Each failed check shows a message, focuses the field and returns without setting
			// DialogResult, so the dialog stays open for correction.
			Utility.writeTraceLog("SecurityKeyForm", "OK");

			if (pnlSub1.Visible) {
				//セキュリティ入力処理
				int retcode = Utility.IsSequrityKeyStr(this.EncType, txt_SecurityKey.Text);
				// Utility.IsSequrityKeyStr returns 1 or 2 for two different rejections, shown as
				// E0300 and E0308; any other value accepts the key.
				if (retcode == 1) {
					Utility.DispMessage(this, "E0300");
					txt_SecurityKey.SelectAll();
					txt_SecurityKey.Focus();
					return;
				} else if (retcode == 2) {
					Utility.DispMessage(this, "E0308");
					txt_SecurityKey.SelectAll();
					txt_SecurityKey.Focus();
					return;
				} else {
					//入力チェック結果の保存
					this.SecurityKey = txt_SecurityKey.Text;
				}
			} else if (pnlSub2.Visible) {
				// 認証タイプ
				this.AuthType = cmb_pnl8_AuthType1.SelectedValue.ToString();

				// ユーザー
				if (!Utility.IsUserName(txt_pnl8_User.Text)) {
					Utility.DispMessage(this, "E0309");
					txt_pnl8_User.Select();
					return;
				}
				this.UserId = txt_pnl8_User.Text;

				// パスワード
				if (!Utility.IsPassword8021X(txt_pnl8_Password.Text)) {
					Utility.DispMessage(this, "E0310");
					txt_pnl8_Password.Select();
					return;
				}
				this.Password = txt_pnl8_Password.Text;

				// ExtId
				if(txt_pnl8_ExtId.Visible) {
					// ExtId is checked and stored only while its box is visible; MD5 and LEAP hide
					// it, so ExId keeps its earlier value.
					if (!Utility.IsExId(txt_pnl8_ExtId.Text)) {
						Utility.DispMessage(this, "E0311");
						txt_pnl8_ExtId.Select();
						return;
					}
					this.ExId = txt_pnl8_ExtId.Text;
				}

				// CAサーバー確認
				if (chk_pnl8_SvCert1.Visible) {
					if (chk_pnl8_SvCert1.Checked) {
						CaCheck = 0;
					} else {
						CaCheck = 1;
					}
				}
			} else if (pnlSub3.Visible) {
				// 認証タイプ
				this.AuthType = cmb_pnl8_AuthType2.SelectedValue.ToString();

				// クライアント証明書ファイル
				if (cmb_pnl8_Cert.SelectedValue == null || cmb_pnl8_Cert.SelectedValue.ToString() == string.Empty) {
					// A missing selection or an empty certificate value blocks OK and moves focus
					// to the register button.
					Utility.DispMessage(this, "E0317");
					btn_pnl8_Regist.Select();
					return;
				}

				// ExtId
				if(txt_pnl8_ExtId2.Visible) {
					if (!Utility.IsExId(txt_pnl8_ExtId2.Text)) {
						Utility.DispMessage(this, "E0311");
						txt_pnl8_ExtId2.Select();
						return;
					}
					this.ExId = txt_pnl8_ExtId2.Text;
				}

				// CAサーバー確認
				if (chk_pnl8_SvCert2.Checked) {
					// Unlike pnlSub2, this panel sets CaCheck without first checking visibility.
					CaCheck = 0;
				} else {
					CaCheck = 1;
				}

			} else if (pnlSub4.Visible) {
				// 認証タイプ
				this.AuthType = cmb_pnl8_AuthType3.SelectedValue.ToString();

				// セキュリティキー
				int retcode = Utility.IsSequrityKeyStr(this.EncType, txt_SecurityKey2.Text);
				// Same key check as pnlSub1, followed by the user and password checks used on
				// pnlSub2.
				if (retcode == 1) {
					Utility.DispMessage(this, "E0300");
					txt_SecurityKey2.SelectAll();
					txt_SecurityKey2.Focus();
					return;
				} else if (retcode == 2) {
					Utility.DispMessage(this, "E0308");
					txt_SecurityKey2.SelectAll();
					txt_SecurityKey2.Focus();
					return;
				} else {
					//入力チェック結果の保存
					this.SecurityKey = txt_SecurityKey2.Text;
				}

				// ユーザー
				if (!Utility.IsUserName(txt_pnl8_User2.Text)) {
					Utility.DispMessage(this, "E0309");
					txt_pnl8_User2.Select();
					return;
				}
				this.UserId = txt_pnl8_User2.Text;

				// パスワード
				if (!Utility.IsPassword8021X(txt_pnl8_Password2.Text)) {
					Utility.DispMessage(this, "E0310");
					txt_pnl8_Password2.Select();
					return;
				}
				this.Password = txt_pnl8_Password2.Text;
			}

			//対象スキャナの接続を取得して各クラスに格納
			if (!CheckLinkTypeWifiSet(0)) return;

			// The link text reflects the current view, so it gives the result: IDS_WEPSELECT01
			// means an 802.1X panel is showing. Any other text gives false.
			if (lnk_802.Text.Equals(Resources.IDS_WEPSELECT01)) {
				this.p802 = true;
			} else if (lnk_802.Text.Equals(Resources.IDS_WEPSELECT02)) {
				this.p802 = false;
			} else {
				this.p802 = false;
			}

			// クライアント証明書情報
			GetClientCertificateFile(cmb_pnl8_Cert);

			// When 8021X is supported, WPA is stored as MIX and WPAE as MIXE; within those two,
			// TKIP becomes AUTO. For example, WPA with TKIP leaves as MIX with AUTO, while WPA2 is
			// left unchanged.
			if (Utility.IsNewScanVersion("8021X")) {
				if (this.SeqType.Equals(WPA)) {
					this.SeqType = MIX;
					Utility.writeTraceLog("SecurityKeyForm", "WPA->MIX");

					if (this.EncType.Equals(TKIP)) {
						this.EncType = AUTO;
						Utility.writeTraceLog("SecurityKeyForm", "TKIP->AUTO");
					}
				} else if (this.SeqType.Equals(WPAE)) {
					this.SeqType = MIXE;
					Utility.writeTraceLog("SecurityKeyForm", "WPAE->MIXE");

					if (this.EncType.Equals(TKIP)) {
						this.EncType = AUTO;
						Utility.writeTraceLog("SecurityKeyForm", "TKIP->AUTO");
					}
				}	
			}
			
			// Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Checked shows the key in plain text and unchecked masks it; Refresh redraws the box
		/// right away.
		/// </summary>
		private void chk_SecurityKey_CheckedChanged(object sender, EventArgs e) {
			Utility.writeTraceLog("SecurityKeyForm", "SeqKeyChk");


			if (this.chk_SecurityKey.Checked) {
				this.txt_SecurityKey.UseSystemPasswordChar = false;
				this.txt_SecurityKey.Refresh();
			} else {
				this.txt_SecurityKey.UseSystemPasswordChar = true;
				this.txt_SecurityKey.Refresh();
			}
		}

		private void chk_SecurityKey2_CheckedChanged(object sender, EventArgs e) {
			Utility.writeTraceLog("SecurityKeyForm", "SeqKeyChk2");

			if (this.chk_SecurityKey2.Checked) {
				this.txt_SecurityKey2.UseSystemPasswordChar = false;
				this.txt_SecurityKey2.Refresh();
			} else {
				this.txt_SecurityKey2.UseSystemPasswordChar = true;
				this.txt_SecurityKey2.Refresh();
			}
		}

		private void lnk_802_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		    // Toggles the view. With IDS_WEPSELECT01 showing, it goes back to the key panel and
		    // the compact layout. Otherwise it opens the 802.1X panel that matches the first auth
		    // combo and enlarges the form.
		    if (lnk_802.Text.Equals(Resources.IDS_WEPSELECT01)) {
		        pnlSub1.Visible = true;
        		pnlSub2.Visible = false;
        		pnlSub3.Visible = false;
        		pnlSub4.Visible = false;

                lnk_802.Text = Resources.IDS_WEPSELECT02;

				this.Height = 268;
				pnl_Help.Top = 188;
				pnl_Control.Top = 188;
				pnl_Change.Top = 166;
				
		    } else {
				
				// TLS gives the certificate panel, MD5 gives pnlSub4, and every other type gives
				// the user/password panel.
				if (this.cmb_pnl8_AuthType1.SelectedValue.Equals(TLS)) {
					pnlSub1.Visible = false;
					pnlSub2.Visible = false;
					pnlSub3.Visible = true;
					pnlSub4.Visible = false;
				}  else if (this.cmb_pnl8_AuthType1.SelectedValue.Equals(MD5)) {
					pnlSub1.Visible = false;
					pnlSub2.Visible = false;
					pnlSub3.Visible = false;
					pnlSub4.Visible = true;
				} else {
					pnlSub1.Visible = false;
					pnlSub2.Visible = true;
					pnlSub3.Visible = false;
					pnlSub4.Visible = false;

					if (cmb_pnl8_AuthType1.SelectedValue.Equals(LEAP)) {
						chk_pnl8_SvCert1.Visible = false;
						btn_pnl8_Cert1.Visible = false;
					} else {
						chk_pnl8_SvCert1.Visible = true;
						btn_pnl8_Cert1.Visible = true;
					}
				}

                lnk_802.Text = Resources.IDS_WEPSELECT01;

				// Expanded layout: height 354, help and button rows at 280, link at 258.
				this.Height = 354;
				pnl_Help.Top = 280;
				pnl_Control.Top = 280;
				pnl_Change.Top = 258;
		    }
        }

		/// <summary>
		/// Keeps the two server-certificate check boxes in step. The mirrored handler sets the same
		/// value back, which raises no further CheckedChanged, so the pair does not loop.
		/// </summary>
		private void chk_pnl8_SvCert1_CheckedChanged(object sender, EventArgs e) {
			if (chk_pnl8_SvCert1.Checked) {
				chk_pnl8_SvCert2.Checked = true;
			} else {
				chk_pnl8_SvCert2.Checked = false;
			}
		}

		private void chk_pnl8_SvCert2_CheckedChanged(object sender, EventArgs e) {
			if (chk_pnl8_SvCert2.Checked) {
				chk_pnl8_SvCert1.Checked = true;
			} else {
				chk_pnl8_SvCert1.Checked = false;
			}
		}

		private void pic_Help_Click(object sender, EventArgs e)
		{
			Utility.writeTraceLog("SecurityKeyForm", "HelpIcon");

			//ヘルプの起動
			Utility.DispHelp(helpId);
		}

		private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utility.writeTraceLog("SecurityKeyForm", "Help");

			//ヘルプの起動
			Utility.DispHelp(helpId);
		}

		/// <summary>
		/// F1キー押下処理
		/// </summary>
		/// <param name="m">メッセージ処理</param>
		protected override void WndProc(ref Message m)
		{
			// Any other message goes to the base form for normal handling.
			if (m.Msg == WM_HELP) {
				//ヘルプの起動
				Utility.DispHelp(helpId);
			} else {
				base.WndProc(ref m);
			}
		}

		/// <summary>
		/// スキャナの再接続後でフォームを閉じる
		/// </summary>
		/// <returns>判定結果</returns>
		private bool CheckChangeScanner() {
			// When Common.ReConExec is set, the form is closed with Cancel and true is returned,
			// so the certificate handlers stop at once.
			if (Common.ReConExec) {
				DialogResult = DialogResult.Cancel;
				return true;
			}
			return false;
		}

		
		/// <summary>
		/// システムスレッドの未処理例外
		/// </summary>
		/// <param name="sender">イベント発行元</param>
		/// <param name="e">イベント引数</param>
		private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) {
			// Logs exceptions from UI threads that no handler caught.
			string str = e.GetType().FullName + ":" + e.Exception.ToString();
			Utility.writeErrorLog("SecurityKeyForm", str);
		}

		/// <summary>
		/// 全スレッドの未処理例外
		/// </summary>
		/// <param name="sender">イベント発行元</param>
		/// <param name="e">イベント引数</param>
		private static void SecurityKeyForm_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
			// ExceptionObject need not be an Exception, so a generic text is logged in that case.
			Exception ex = e.ExceptionObject as Exception;
			if (ex != null) {
				string str = ex.GetType().FullName + ":" + ex.Message;
				Utility.writeErrorLog("SecurityKeyForm", str);
			} else {
				Utility.writeErrorLog("SecurityKeyForm", "UnhandledException");
			}
		}
	}
}
