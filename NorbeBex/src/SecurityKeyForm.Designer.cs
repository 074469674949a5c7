namespace NorbeBex
{
	partial class SecurityKeyForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityKeyForm));
			this.pnl_Control = new System.Windows.Forms.Panel();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_Title = new System.Windows.Forms.Label();
			this.lnk_802 = new System.Windows.Forms.LinkLabel();
			this.txt_SecurityKey = new System.Windows.Forms.TextBox();
			this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
			this.pic_Help = new System.Windows.Forms.PictureBox();
			this.lbl_Help = new System.Windows.Forms.LinkLabel();
			this.pnlSubBase = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage21 = new System.Windows.Forms.TabPage();
			this.pnlSub1 = new System.Windows.Forms.Panel();
			this.tblpnl_Sub1 = new System.Windows.Forms.TableLayoutPanel();
			this.chk_SecurityKey = new System.Windows.Forms.CheckBox();
			this.lbl_SecurityTitle = new System.Windows.Forms.Label();
			this.tabPage22 = new System.Windows.Forms.TabPage();
			this.pnlSub2 = new System.Windows.Forms.Panel();
			this.tblpnl_Sub2 = new System.Windows.Forms.TableLayoutPanel();
			this.btn_pnl8_Cert1 = new System.Windows.Forms.Button();
			this.chk_pnl8_SvCert1 = new System.Windows.Forms.CheckBox();
			this.lbl_pnl8_ExtIdTitle = new System.Windows.Forms.Label();
			this.lbl_pnl8_PasswordTitle = new System.Windows.Forms.Label();
			this.lbl_pnl8_UserTitle = new System.Windows.Forms.Label();
			this.lbl_pnl8_Auth1Title = new System.Windows.Forms.Label();
			this.txt_pnl8_ExtId = new System.Windows.Forms.TextBox();
			this.txt_pnl8_Password = new System.Windows.Forms.TextBox();
			this.txt_pnl8_User = new System.Windows.Forms.TextBox();
			this.cmb_pnl8_AuthType1 = new System.Windows.Forms.ComboBox();
			this.tabPage23 = new System.Windows.Forms.TabPage();
			this.pnlSub3 = new System.Windows.Forms.Panel();
			this.tblpnl_Sub3 = new System.Windows.Forms.TableLayoutPanel();
			this.cmb_pnl8_Cert = new System.Windows.Forms.ComboBox();
			this.btn_pnl8_Cert2 = new System.Windows.Forms.Button();
			this.chk_pnl8_SvCert2 = new System.Windows.Forms.CheckBox();
			this.txt_pnl8_ExtId2 = new System.Windows.Forms.TextBox();
			this.lbl_pnl8_ExtId2Title = new System.Windows.Forms.Label();
			this.btn_pnl8_Regist = new System.Windows.Forms.Button();
			this.lbl_pnl8_CertTitle = new System.Windows.Forms.Label();
			this.lbl_pnl8_Auth2Title = new System.Windows.Forms.Label();
			this.cmb_pnl8_AuthType2 = new System.Windows.Forms.ComboBox();
			this.tabPage24 = new System.Windows.Forms.TabPage();
			this.pnlSub4 = new System.Windows.Forms.Panel();
			this.tblpnl_Sub4 = new System.Windows.Forms.TableLayoutPanel();
			this.txt_pnl8_Password2 = new System.Windows.Forms.TextBox();
			this.lbl_pnl8_Password2Title = new System.Windows.Forms.Label();
			this.txt_pnl8_User2 = new System.Windows.Forms.TextBox();
			this.lbl_pnl8_User2Title = new System.Windows.Forms.Label();
			this.chk_SecurityKey2 = new System.Windows.Forms.CheckBox();
			this.txt_SecurityKey2 = new System.Windows.Forms.TextBox();
			this.lbl_Security2Title = new System.Windows.Forms.Label();
			this.cmb_pnl8_AuthType3 = new System.Windows.Forms.ComboBox();
			this.lbl_pnl8_Auth3Title = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.pnl_Change = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.SeqTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AuthTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AuthTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AuthTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChnlTable)).BeginInit();
			this.pnl_Control.SuspendLayout();
			this.pnl_Message.SuspendLayout();
			this.pnl_Help.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
			this.pnlSubBase.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage21.SuspendLayout();
			this.pnlSub1.SuspendLayout();
			this.tblpnl_Sub1.SuspendLayout();
			this.tabPage22.SuspendLayout();
			this.pnlSub2.SuspendLayout();
			this.tblpnl_Sub2.SuspendLayout();
			this.tabPage23.SuspendLayout();
			this.pnlSub3.SuspendLayout();
			this.tblpnl_Sub3.SuspendLayout();
			this.tabPage24.SuspendLayout();
			this.pnlSub4.SuspendLayout();
			this.tblpnl_Sub4.SuspendLayout();
			this.pnl_Change.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_Control
			// 
			this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
			this.pnl_Control.Controls.Add(this.btn_Cancel);
			this.pnl_Control.Controls.Add(this.btn_Ok);
			resources.ApplyResources(this.pnl_Control, "pnl_Control");
			this.pnl_Control.Name = "pnl_Control";
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.BackColor = System.Drawing.Color.White;
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = false;
			// 
			// btn_Ok
			// 
			this.btn_Ok.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.btn_Ok, "btn_Ok");
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.UseVisualStyleBackColor = false;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// pnl_Message
			// 
			this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pnl_Message, "pnl_Message");
			this.pnl_Message.Controls.Add(this.lbl_Title, 0, 0);
			this.pnl_Message.Name = "pnl_Message";
			// 
			// lbl_Title
			// 
			resources.ApplyResources(this.lbl_Title, "lbl_Title");
			this.pnl_Message.SetColumnSpan(this.lbl_Title, 2);
			this.lbl_Title.Name = "lbl_Title";
			// 
			// lnk_802
			// 
			resources.ApplyResources(this.lnk_802, "lnk_802");
			this.lnk_802.Name = "lnk_802";
			this.lnk_802.TabStop = true;
			this.lnk_802.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_802_LinkClicked);
			// 
			// txt_SecurityKey
			// 
			this.tblpnl_Sub1.SetColumnSpan(this.txt_SecurityKey, 2);
			resources.ApplyResources(this.txt_SecurityKey, "txt_SecurityKey");
			this.txt_SecurityKey.Name = "txt_SecurityKey";
			// 
			// pnl_Help
			// 
			resources.ApplyResources(this.pnl_Help, "pnl_Help");
			this.pnl_Help.Controls.Add(this.pic_Help, 0, 0);
			this.pnl_Help.Controls.Add(this.lbl_Help, 1, 0);
			this.pnl_Help.Name = "pnl_Help";
			// 
			// pic_Help
			// 
			resources.ApplyResources(this.pic_Help, "pic_Help");
			this.pic_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
			this.pic_Help.Name = "pic_Help";
			this.pic_Help.TabStop = false;
			this.pic_Help.Click += new System.EventHandler(this.pic_Help_Click);
			// 
			// lbl_Help
			// 
			resources.ApplyResources(this.lbl_Help, "lbl_Help");
			this.lbl_Help.Name = "lbl_Help";
			this.lbl_Help.TabStop = true;
			this.lbl_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Help_LinkClicked);
			// 
			// pnlSubBase
			// 
			this.pnlSubBase.Controls.Add(this.tabControl1);
			resources.ApplyResources(this.pnlSubBase, "pnlSubBase");
			this.pnlSubBase.Name = "pnlSubBase";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage21);
			this.tabControl1.Controls.Add(this.tabPage22);
			this.tabControl1.Controls.Add(this.tabPage23);
			this.tabControl1.Controls.Add(this.tabPage24);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage21
			// 
			this.tabPage21.Controls.Add(this.pnlSub1);
			resources.ApplyResources(this.tabPage21, "tabPage21");
			this.tabPage21.Name = "tabPage21";
			this.tabPage21.UseVisualStyleBackColor = true;
			// 
			// pnlSub1
			// 
			this.pnlSub1.Controls.Add(this.tblpnl_Sub1);
			resources.ApplyResources(this.pnlSub1, "pnlSub1");
			this.pnlSub1.Name = "pnlSub1";
			// 
			// tblpnl_Sub1
			// 
			this.tblpnl_Sub1.Controls.Add(this.txt_SecurityKey, 3, 0);
			this.tblpnl_Sub1.Controls.Add(this.chk_SecurityKey, 0, 1);
			this.tblpnl_Sub1.Controls.Add(this.lbl_SecurityTitle, 0, 0);
			resources.ApplyResources(this.tblpnl_Sub1, "tblpnl_Sub1");
			this.tblpnl_Sub1.Name = "tblpnl_Sub1";
			// 
			// chk_SecurityKey
			// 
			resources.ApplyResources(this.chk_SecurityKey, "chk_SecurityKey");
			this.tblpnl_Sub1.SetColumnSpan(this.chk_SecurityKey, 5);
			this.chk_SecurityKey.Name = "chk_SecurityKey";
			this.chk_SecurityKey.UseVisualStyleBackColor = true;
			this.chk_SecurityKey.CheckedChanged += new System.EventHandler(this.chk_SecurityKey_CheckedChanged);
			// 
			// lbl_SecurityTitle
			// 
			resources.ApplyResources(this.lbl_SecurityTitle, "lbl_SecurityTitle");
			this.tblpnl_Sub1.SetColumnSpan(this.lbl_SecurityTitle, 3);
			this.lbl_SecurityTitle.Name = "lbl_SecurityTitle";
			// 
			// tabPage22
			// 
			this.tabPage22.Controls.Add(this.pnlSub2);
			resources.ApplyResources(this.tabPage22, "tabPage22");
			this.tabPage22.Name = "tabPage22";
			this.tabPage22.UseVisualStyleBackColor = true;
			// 
			// pnlSub2
			// 
			this.pnlSub2.Controls.Add(this.tblpnl_Sub2);
			resources.ApplyResources(this.pnlSub2, "pnlSub2");
			this.pnlSub2.Name = "pnlSub2";
			// 
			// tblpnl_Sub2
			// 
			resources.ApplyResources(this.tblpnl_Sub2, "tblpnl_Sub2");
			this.tblpnl_Sub2.Controls.Add(this.btn_pnl8_Cert1, 4, 4);
			this.tblpnl_Sub2.Controls.Add(this.chk_pnl8_SvCert1, 0, 4);
			this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_ExtIdTitle, 0, 3);
			this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_PasswordTitle, 0, 2);
			this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_UserTitle, 0, 1);
			this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_Auth1Title, 0, 0);
			this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_ExtId, 3, 3);
			this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_Password, 3, 2);
			this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_User, 3, 1);
			this.tblpnl_Sub2.Controls.Add(this.cmb_pnl8_AuthType1, 3, 0);
			this.tblpnl_Sub2.Name = "tblpnl_Sub2";
			// 
			// btn_pnl8_Cert1
			// 
			resources.ApplyResources(this.btn_pnl8_Cert1, "btn_pnl8_Cert1");
			this.btn_pnl8_Cert1.Name = "btn_pnl8_Cert1";
			this.btn_pnl8_Cert1.UseVisualStyleBackColor = true;
			this.btn_pnl8_Cert1.Click += new System.EventHandler(this.btn_pnl8_Cert1_Click);
			// 
			// chk_pnl8_SvCert1
			// 
			resources.ApplyResources(this.chk_pnl8_SvCert1, "chk_pnl8_SvCert1");
			this.tblpnl_Sub2.SetColumnSpan(this.chk_pnl8_SvCert1, 4);
			this.chk_pnl8_SvCert1.Name = "chk_pnl8_SvCert1";
			this.chk_pnl8_SvCert1.UseVisualStyleBackColor = true;
			this.chk_pnl8_SvCert1.CheckedChanged += new System.EventHandler(this.chk_pnl8_SvCert1_CheckedChanged);
			// 
			// lbl_pnl8_ExtIdTitle
			// 
			resources.ApplyResources(this.lbl_pnl8_ExtIdTitle, "lbl_pnl8_ExtIdTitle");
			this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_ExtIdTitle, 3);
			this.lbl_pnl8_ExtIdTitle.Name = "lbl_pnl8_ExtIdTitle";
			// 
			// lbl_pnl8_PasswordTitle
			// 
			resources.ApplyResources(this.lbl_pnl8_PasswordTitle, "lbl_pnl8_PasswordTitle");
			this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_PasswordTitle, 3);
			this.lbl_pnl8_PasswordTitle.Name = "lbl_pnl8_PasswordTitle";
			// 
			// lbl_pnl8_UserTitle
			// 
			resources.ApplyResources(this.lbl_pnl8_UserTitle, "lbl_pnl8_UserTitle");
			this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_UserTitle, 3);
			this.lbl_pnl8_UserTitle.Name = "lbl_pnl8_UserTitle";
			// 
			// lbl_pnl8_Auth1Title
			// 
			resources.ApplyResources(this.lbl_pnl8_Auth1Title, "lbl_pnl8_Auth1Title");
			this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_Auth1Title, 3);
			this.lbl_pnl8_Auth1Title.Name = "lbl_pnl8_Auth1Title";
			// 
			// txt_pnl8_ExtId
			// 
			this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_ExtId, 2);
			resources.ApplyResources(this.txt_pnl8_ExtId, "txt_pnl8_ExtId");
			this.txt_pnl8_ExtId.Name = "txt_pnl8_ExtId";
			// 
			// txt_pnl8_Password
			// 
			this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_Password, 2);
			resources.ApplyResources(this.txt_pnl8_Password, "txt_pnl8_Password");
			this.txt_pnl8_Password.Name = "txt_pnl8_Password";
			this.txt_pnl8_Password.UseSystemPasswordChar = true;
			// 
			// txt_pnl8_User
			// 
			this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_User, 2);
			resources.ApplyResources(this.txt_pnl8_User, "txt_pnl8_User");
			this.txt_pnl8_User.Name = "txt_pnl8_User";
			// 
			// cmb_pnl8_AuthType1
			// 
			this.tblpnl_Sub2.SetColumnSpan(this.cmb_pnl8_AuthType1, 2);
			resources.ApplyResources(this.cmb_pnl8_AuthType1, "cmb_pnl8_AuthType1");
			this.cmb_pnl8_AuthType1.FormattingEnabled = true;
			this.cmb_pnl8_AuthType1.Name = "cmb_pnl8_AuthType1";
			this.cmb_pnl8_AuthType1.SelectedIndexChanged += new System.EventHandler(this.cmb_pnl8_AuthType1_SelectedIndexChanged);
			// 
			// tabPage23
			// 
			this.tabPage23.Controls.Add(this.pnlSub3);
			resources.ApplyResources(this.tabPage23, "tabPage23");
			this.tabPage23.Name = "tabPage23";
			this.tabPage23.UseVisualStyleBackColor = true;
			// 
			// pnlSub3
			// 
			this.pnlSub3.Controls.Add(this.tblpnl_Sub3);
			resources.ApplyResources(this.pnlSub3, "pnlSub3");
			this.pnlSub3.Name = "pnlSub3";
			// 
			// tblpnl_Sub3
			// 
			resources.ApplyResources(this.tblpnl_Sub3, "tblpnl_Sub3");
			this.tblpnl_Sub3.Controls.Add(this.cmb_pnl8_Cert, 3, 1);
			this.tblpnl_Sub3.Controls.Add(this.btn_pnl8_Cert2, 4, 4);
			this.tblpnl_Sub3.Controls.Add(this.chk_pnl8_SvCert2, 0, 4);
			this.tblpnl_Sub3.Controls.Add(this.txt_pnl8_ExtId2, 3, 3);
			this.tblpnl_Sub3.Controls.Add(this.lbl_pnl8_ExtId2Title, 0, 3);
			this.tblpnl_Sub3.Controls.Add(this.btn_pnl8_Regist, 4, 2);
			this.tblpnl_Sub3.Controls.Add(this.lbl_pnl8_CertTitle, 0, 1);
			this.tblpnl_Sub3.Controls.Add(this.lbl_pnl8_Auth2Title, 0, 0);
			this.tblpnl_Sub3.Controls.Add(this.cmb_pnl8_AuthType2, 3, 0);
			this.tblpnl_Sub3.Name = "tblpnl_Sub3";
			// 
			// cmb_pnl8_Cert
			// 
			this.tblpnl_Sub3.SetColumnSpan(this.cmb_pnl8_Cert, 2);
			resources.ApplyResources(this.cmb_pnl8_Cert, "cmb_pnl8_Cert");
			this.cmb_pnl8_Cert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_pnl8_Cert.FormattingEnabled = true;
			this.cmb_pnl8_Cert.Name = "cmb_pnl8_Cert";
			// 
			// btn_pnl8_Cert2
			// 
			resources.ApplyResources(this.btn_pnl8_Cert2, "btn_pnl8_Cert2");
			this.btn_pnl8_Cert2.Name = "btn_pnl8_Cert2";
			this.btn_pnl8_Cert2.UseVisualStyleBackColor = true;
			this.btn_pnl8_Cert2.Click += new System.EventHandler(this.btn_pnl8_Cert2_Click);
			// 
			// chk_pnl8_SvCert2
			// 
			resources.ApplyResources(this.chk_pnl8_SvCert2, "chk_pnl8_SvCert2");
			this.tblpnl_Sub3.SetColumnSpan(this.chk_pnl8_SvCert2, 4);
			this.chk_pnl8_SvCert2.Name = "chk_pnl8_SvCert2";
			this.chk_pnl8_SvCert2.UseVisualStyleBackColor = true;
			this.chk_pnl8_SvCert2.CheckedChanged += new System.EventHandler(this.chk_pnl8_SvCert2_CheckedChanged);
			// 
			// txt_pnl8_ExtId2
			// 
			this.tblpnl_Sub3.SetColumnSpan(this.txt_pnl8_ExtId2, 2);
			resources.ApplyResources(this.txt_pnl8_ExtId2, "txt_pnl8_ExtId2");
			this.txt_pnl8_ExtId2.Name = "txt_pnl8_ExtId2";
			// 
			// lbl_pnl8_ExtId2Title
			// 
			resources.ApplyResources(this.lbl_pnl8_ExtId2Title, "lbl_pnl8_ExtId2Title");
			this.tblpnl_Sub3.SetColumnSpan(this.lbl_pnl8_ExtId2Title, 3);
			this.lbl_pnl8_ExtId2Title.Name = "lbl_pnl8_ExtId2Title";
			// 
			// btn_pnl8_Regist
			// 
			resources.ApplyResources(this.btn_pnl8_Regist, "btn_pnl8_Regist");
			this.btn_pnl8_Regist.Name = "btn_pnl8_Regist";
			this.btn_pnl8_Regist.UseVisualStyleBackColor = true;
			this.btn_pnl8_Regist.Click += new System.EventHandler(this.btn_pnl8_Regist_Click);
			// 
			// lbl_pnl8_CertTitle
			// 
			resources.ApplyResources(this.lbl_pnl8_CertTitle, "lbl_pnl8_CertTitle");
			this.tblpnl_Sub3.SetColumnSpan(this.lbl_pnl8_CertTitle, 3);
			this.lbl_pnl8_CertTitle.Name = "lbl_pnl8_CertTitle";
			// 
			// lbl_pnl8_Auth2Title
			// 
			resources.ApplyResources(this.lbl_pnl8_Auth2Title, "lbl_pnl8_Auth2Title");
			this.tblpnl_Sub3.SetColumnSpan(this.lbl_pnl8_Auth2Title, 3);
			this.lbl_pnl8_Auth2Title.Name = "lbl_pnl8_Auth2Title";
			// 
			// cmb_pnl8_AuthType2
			// 
			this.tblpnl_Sub3.SetColumnSpan(this.cmb_pnl8_AuthType2, 2);
			resources.ApplyResources(this.cmb_pnl8_AuthType2, "cmb_pnl8_AuthType2");
			this.cmb_pnl8_AuthType2.FormattingEnabled = true;
			this.cmb_pnl8_AuthType2.Name = "cmb_pnl8_AuthType2";
			this.cmb_pnl8_AuthType2.SelectedIndexChanged += new System.EventHandler(this.cmb_pnl8_AuthType2_SelectedIndexChanged);
			// 
			// tabPage24
			// 
			this.tabPage24.Controls.Add(this.pnlSub4);
			resources.ApplyResources(this.tabPage24, "tabPage24");
			this.tabPage24.Name = "tabPage24";
			this.tabPage24.UseVisualStyleBackColor = true;
			// 
			// pnlSub4
			// 
			this.pnlSub4.Controls.Add(this.tblpnl_Sub4);
			resources.ApplyResources(this.pnlSub4, "pnlSub4");
			this.pnlSub4.Name = "pnlSub4";
			// 
			// tblpnl_Sub4
			// 
			resources.ApplyResources(this.tblpnl_Sub4, "tblpnl_Sub4");
			this.tblpnl_Sub4.Controls.Add(this.txt_pnl8_Password2, 3, 4);
			this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_Password2Title, 0, 4);
			this.tblpnl_Sub4.Controls.Add(this.txt_pnl8_User2, 3, 3);
			this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_User2Title, 0, 3);
			this.tblpnl_Sub4.Controls.Add(this.chk_SecurityKey2, 0, 2);
			this.tblpnl_Sub4.Controls.Add(this.txt_SecurityKey2, 3, 1);
			this.tblpnl_Sub4.Controls.Add(this.lbl_Security2Title, 0, 1);
			this.tblpnl_Sub4.Controls.Add(this.cmb_pnl8_AuthType3, 3, 0);
			this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_Auth3Title, 0, 0);
			this.tblpnl_Sub4.Name = "tblpnl_Sub4";
			// 
			// txt_pnl8_Password2
			// 
			resources.ApplyResources(this.txt_pnl8_Password2, "txt_pnl8_Password2");
			this.txt_pnl8_Password2.Name = "txt_pnl8_Password2";
			this.txt_pnl8_Password2.UseSystemPasswordChar = true;
			// 
			// lbl_pnl8_Password2Title
			// 
			resources.ApplyResources(this.lbl_pnl8_Password2Title, "lbl_pnl8_Password2Title");
			this.tblpnl_Sub4.SetColumnSpan(this.lbl_pnl8_Password2Title, 3);
			this.lbl_pnl8_Password2Title.Name = "lbl_pnl8_Password2Title";
			// 
			// txt_pnl8_User2
			// 
			resources.ApplyResources(this.txt_pnl8_User2, "txt_pnl8_User2");
			this.txt_pnl8_User2.Name = "txt_pnl8_User2";
			// 
			// lbl_pnl8_User2Title
			// 
			resources.ApplyResources(this.lbl_pnl8_User2Title, "lbl_pnl8_User2Title");
			this.tblpnl_Sub4.SetColumnSpan(this.lbl_pnl8_User2Title, 3);
			this.lbl_pnl8_User2Title.Name = "lbl_pnl8_User2Title";
			// 
			// chk_SecurityKey2
			// 
			resources.ApplyResources(this.chk_SecurityKey2, "chk_SecurityKey2");
			this.tblpnl_Sub4.SetColumnSpan(this.chk_SecurityKey2, 5);
			this.chk_SecurityKey2.Name = "chk_SecurityKey2";
			this.chk_SecurityKey2.UseVisualStyleBackColor = true;
			this.chk_SecurityKey2.CheckedChanged += new System.EventHandler(this.chk_SecurityKey2_CheckedChanged);
			// 
			// txt_SecurityKey2
			// 
			this.tblpnl_Sub4.SetColumnSpan(this.txt_SecurityKey2, 2);
			resources.ApplyResources(this.txt_SecurityKey2, "txt_SecurityKey2");
			this.txt_SecurityKey2.Name = "txt_SecurityKey2";
			// 
			// lbl_Security2Title
			// 
			resources.ApplyResources(this.lbl_Security2Title, "lbl_Security2Title");
			this.tblpnl_Sub4.SetColumnSpan(this.lbl_Security2Title, 3);
			this.lbl_Security2Title.Name = "lbl_Security2Title";
			// 
			// cmb_pnl8_AuthType3
			// 
			resources.ApplyResources(this.cmb_pnl8_AuthType3, "cmb_pnl8_AuthType3");
			this.cmb_pnl8_AuthType3.FormattingEnabled = true;
			this.cmb_pnl8_AuthType3.Name = "cmb_pnl8_AuthType3";
			// 
			// lbl_pnl8_Auth3Title
			// 
			resources.ApplyResources(this.lbl_pnl8_Auth3Title, "lbl_pnl8_Auth3Title");
			this.tblpnl_Sub4.SetColumnSpan(this.lbl_pnl8_Auth3Title, 3);
			this.lbl_pnl8_Auth3Title.Name = "lbl_pnl8_Auth3Title";
			// 
			// linkLabel1
			// 
			resources.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			// 
			// pnl_Change
			// 
			this.pnl_Change.Controls.Add(this.lnk_802);
			resources.ApplyResources(this.pnl_Change, "pnl_Change");
			this.pnl_Change.Name = "pnl_Change";
			// 
			// SecurityKeyForm
			// 
			this.AcceptButton = this.btn_Ok;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btn_Cancel;
			this.ControlBox = false;
			this.Controls.Add(this.pnl_Change);
			this.Controls.Add(this.pnl_Control);
			this.Controls.Add(this.pnl_Help);
			this.Controls.Add(this.pnlSubBase);
			this.Controls.Add(this.pnl_Message);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "SecurityKeyForm";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.SecurityKeyForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.SeqTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EncTable6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AuthTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AuthTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AuthTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChnlTable)).EndInit();
			this.pnl_Control.ResumeLayout(false);
			this.pnl_Message.ResumeLayout(false);
			this.pnl_Message.PerformLayout();
			this.pnl_Help.ResumeLayout(false);
			this.pnl_Help.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
			this.pnlSubBase.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage21.ResumeLayout(false);
			this.pnlSub1.ResumeLayout(false);
			this.tblpnl_Sub1.ResumeLayout(false);
			this.tblpnl_Sub1.PerformLayout();
			this.tabPage22.ResumeLayout(false);
			this.pnlSub2.ResumeLayout(false);
			this.tblpnl_Sub2.ResumeLayout(false);
			this.tblpnl_Sub2.PerformLayout();
			this.tabPage23.ResumeLayout(false);
			this.pnlSub3.ResumeLayout(false);
			this.tblpnl_Sub3.ResumeLayout(false);
			this.tblpnl_Sub3.PerformLayout();
			this.tabPage24.ResumeLayout(false);
			this.pnlSub4.ResumeLayout(false);
			this.tblpnl_Sub4.ResumeLayout(false);
			this.tblpnl_Sub4.PerformLayout();
			this.pnl_Change.ResumeLayout(false);
			this.pnl_Change.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnl_Control;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.TableLayoutPanel pnl_Message;
		private System.Windows.Forms.Label lbl_Title;
		private System.Windows.Forms.TextBox txt_SecurityKey;
		private System.Windows.Forms.TableLayoutPanel pnl_Help;
		private System.Windows.Forms.PictureBox pic_Help;
		private System.Windows.Forms.LinkLabel lbl_Help;
		private System.Windows.Forms.Panel pnlSubBase;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage21;
		private System.Windows.Forms.TabPage tabPage22;
		private System.Windows.Forms.TabPage tabPage23;
		private System.Windows.Forms.TableLayoutPanel tblpnl_Sub1;
		private System.Windows.Forms.Panel pnlSub1;
		private System.Windows.Forms.Panel pnlSub2;
		private System.Windows.Forms.Panel pnlSub3;
		private System.Windows.Forms.TableLayoutPanel tblpnl_Sub2;
		private System.Windows.Forms.TableLayoutPanel tblpnl_Sub3;
		private System.Windows.Forms.TextBox txt_pnl8_User;
		private System.Windows.Forms.TextBox txt_pnl8_Password;
		private System.Windows.Forms.TextBox txt_pnl8_ExtId;
		private System.Windows.Forms.ComboBox cmb_pnl8_AuthType1;
		private System.Windows.Forms.ComboBox cmb_pnl8_AuthType2;
		private System.Windows.Forms.Label lbl_pnl8_Auth1Title;
		private System.Windows.Forms.Label lbl_pnl8_UserTitle;
		private System.Windows.Forms.Label lbl_pnl8_PasswordTitle;
		private System.Windows.Forms.Label lbl_pnl8_ExtIdTitle;
		private System.Windows.Forms.Label lbl_pnl8_Auth2Title;
		private System.Windows.Forms.Label lbl_pnl8_CertTitle;
		private System.Windows.Forms.Button btn_pnl8_Regist;
		private System.Windows.Forms.CheckBox chk_SecurityKey;
		private System.Windows.Forms.Label lbl_SecurityTitle;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel lnk_802;
		private System.Windows.Forms.Panel pnl_Change;
		private System.Windows.Forms.TextBox txt_pnl8_ExtId2;
		private System.Windows.Forms.Label lbl_pnl8_ExtId2Title;
		private System.Windows.Forms.TabPage tabPage24;
		private System.Windows.Forms.Panel pnlSub4;
		private System.Windows.Forms.TableLayoutPanel tblpnl_Sub4;
		private System.Windows.Forms.Label lbl_Security2Title;
		private System.Windows.Forms.ComboBox cmb_pnl8_AuthType3;
		private System.Windows.Forms.Label lbl_pnl8_Auth3Title;
		private System.Windows.Forms.TextBox txt_pnl8_Password2;
		private System.Windows.Forms.Label lbl_pnl8_Password2Title;
		private System.Windows.Forms.TextBox txt_pnl8_User2;
		private System.Windows.Forms.Label lbl_pnl8_User2Title;
		private System.Windows.Forms.CheckBox chk_SecurityKey2;
		private System.Windows.Forms.TextBox txt_SecurityKey2;
		private System.Windows.Forms.CheckBox chk_pnl8_SvCert1;
		private System.Windows.Forms.Button btn_pnl8_Cert1;
		private System.Windows.Forms.CheckBox chk_pnl8_SvCert2;
		private System.Windows.Forms.Button btn_pnl8_Cert2;
		private System.Windows.Forms.ComboBox cmb_pnl8_Cert;
	}
}
