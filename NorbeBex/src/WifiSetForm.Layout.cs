using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace NorbeBex
{
    /// <summary>
    /// WifiSetForm クラス
    /// </summary>
    public partial class WifiSetForm : CommonForm
    {
        
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WifiSetForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.outerpanel = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlEasy3 = new System.Windows.Forms.Panel();
            this.pnlWizard3 = new System.Windows.Forms.Panel();
            this.pnlHelp3 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl3_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl3_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl3 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl3_Logo = new System.Windows.Forms.PictureBox();
            this.lbl_pnl3_Info = new System.Windows.Forms.Label();
            this.pic_pnl3_Info = new System.Windows.Forms.PictureBox();
            this.pic_pnl3_Guide2 = new System.Windows.Forms.PictureBox();
            this.lbl_pnl3_Guide2 = new System.Windows.Forms.Label();
            this.lbl_pnl3_Guide1 = new System.Windows.Forms.Label();
            this.rdo_pnl3_PushButton = new System.Windows.Forms.RadioButton();
            this.rdo_pnl3_PinCode = new System.Windows.Forms.RadioButton();
            this.lbl_pnl3_Guide3 = new System.Windows.Forms.Label();
            this.pic_pnl3_Guide1 = new System.Windows.Forms.PictureBox();
            this.pnl_pnl3_Control = new System.Windows.Forms.Panel();
            this.btn_pnl3_Prev = new System.Windows.Forms.Button();
            this.btn_pnl3_Next = new System.Windows.Forms.Button();
            this.btn_pnl3_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl3_Status1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pnlEasy4 = new System.Windows.Forms.Panel();
            this.pnlWizard4 = new System.Windows.Forms.Panel();
            this.pnlHelp4 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl4_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl4_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl4_Info = new System.Windows.Forms.Label();
            this.lbl_pnl4_Guide1 = new System.Windows.Forms.Label();
            this.pic_pnl4_Info = new System.Windows.Forms.PictureBox();
            this.lbl_pnl4_Guide2 = new System.Windows.Forms.Label();
            this.lbl_pnl4_Guide3 = new System.Windows.Forms.Label();
            this.pic_pnl4_Guide1 = new System.Windows.Forms.PictureBox();
            this.btn_pnl4_WPSStart = new System.Windows.Forms.Button();
            this.lbl_pnl4_No1 = new System.Windows.Forms.Label();
            this.lbl_pnl_No2 = new System.Windows.Forms.Label();
            this.pnl_pnl4_Control = new System.Windows.Forms.Panel();
            this.btn_pnl4_Prev = new System.Windows.Forms.Button();
            this.btn_pnl4_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl4_Status1 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pnlEasy5 = new System.Windows.Forms.Panel();
            this.pnlWizard5 = new System.Windows.Forms.Panel();
            this.pnlHelp5 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl5_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl5_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl5_Info = new System.Windows.Forms.Label();
            this.txt_pnl5_Pincode = new System.Windows.Forms.TextBox();
            this.pic_pnl5_Info = new System.Windows.Forms.PictureBox();
            this.lbl_pnl5_PincodeTitle = new System.Windows.Forms.Label();
            this.lbl_pnl5_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl5_Guide2 = new System.Windows.Forms.Label();
            this.pic_pnl5_Guide1 = new System.Windows.Forms.PictureBox();
            this.btn_pnl5_WPSStart = new System.Windows.Forms.Button();
            this.lbl_pnl5_Guide4 = new System.Windows.Forms.Label();
            this.lbl_pnl5_No1 = new System.Windows.Forms.Label();
            this.lbl_pnl5_No2 = new System.Windows.Forms.Label();
            this.pnl_pnl5_Control = new System.Windows.Forms.Panel();
            this.btn_pnl5_Prev = new System.Windows.Forms.Button();
            this.btn_pnl5_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl5_Status1 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.pnlEasy6 = new System.Windows.Forms.Panel();
            this.pnlWizard6 = new System.Windows.Forms.Panel();
            this.pnlHelp6 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl6_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl6_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl6 = new System.Windows.Forms.TableLayoutPanel();
            this.rdo_pnl6_Wps = new System.Windows.Forms.RadioButton();
            this.rdo_pnl6_Network = new System.Windows.Forms.RadioButton();
            this.lbl_pnl6_Title = new System.Windows.Forms.Label();
            this.lnk_pnl6_MacAddress = new System.Windows.Forms.LinkLabel();
            this.pic_pnl6_MacAddress = new System.Windows.Forms.PictureBox();
            this.pic_Wps_Logo = new System.Windows.Forms.PictureBox();
            this.lbl_pnl6_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl6_Guide2 = new System.Windows.Forms.Label();
            this.grdNetwork = new System.Windows.Forms.DataGridView();
            this.Set = new System.Windows.Forms.DataGridViewImageColumn();
            this.SSID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StrImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.SecImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.SeqType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EncType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_pnl6_Update = new System.Windows.Forms.Button();
            this.pnl_pnl6_Control = new System.Windows.Forms.Panel();
            this.btn_pnl6_Next = new System.Windows.Forms.Button();
            this.btn_pnl6_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus6 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl6_Status1 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.pnlEasy8 = new System.Windows.Forms.Panel();
            this.pnlWizard8 = new System.Windows.Forms.Panel();
            this.pnlSubBase = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.pnlSub1 = new System.Windows.Forms.Panel();
            this.tblpnl_Sub1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl8_SecurityKeyTitle = new System.Windows.Forms.Label();
            this.txt_pnl8_SecurityKey = new System.Windows.Forms.TextBox();
            this.pic_pnl8_Info = new System.Windows.Forms.PictureBox();
            this.chk_pnl8_Decode = new System.Windows.Forms.CheckBox();
            this.lbl_pnl8_Info = new System.Windows.Forms.Label();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.pnlSub2 = new System.Windows.Forms.Panel();
            this.tblpnl_Sub2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_pnl8_Cert1 = new System.Windows.Forms.Button();
            this.chk_pnl8_SvCert1 = new System.Windows.Forms.CheckBox();
            this.lbl_pnl8_Auth1Title = new System.Windows.Forms.Label();
            this.lbl_pnl8_UserTitle = new System.Windows.Forms.Label();
            this.lbl_pnl8_PasswordTitle = new System.Windows.Forms.Label();
            this.lbl_pnl8_ExtIdTitle = new System.Windows.Forms.Label();
            this.cmb_pnl8_AuthType1 = new System.Windows.Forms.ComboBox();
            this.txt_pnl8_User = new System.Windows.Forms.TextBox();
            this.txt_pnl8_Password = new System.Windows.Forms.TextBox();
            this.txt_pnl8_ExtId = new System.Windows.Forms.TextBox();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.pnlSub3 = new System.Windows.Forms.Panel();
            this.tblpnl_Sub3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmb_pnl8_Cert = new System.Windows.Forms.ComboBox();
            this.btn_pnl8_Cert2 = new System.Windows.Forms.Button();
            this.chk_pnl8_SvCert2 = new System.Windows.Forms.CheckBox();
            this.txt_pnl8_ExtId2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl8_ExtId2Title = new System.Windows.Forms.Label();
            this.lbl_pnl8_Auth2Title = new System.Windows.Forms.Label();
            this.lbl_pnl8_CertTitle = new System.Windows.Forms.Label();
            this.cmb_pnl8_AuthType2 = new System.Windows.Forms.ComboBox();
            this.btn_pnl8_Regist = new System.Windows.Forms.Button();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.pnlSub4 = new System.Windows.Forms.Panel();
            this.tblpnl_Sub4 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_pnl8_Password2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl8_Password2Title = new System.Windows.Forms.Label();
            this.txt_pnl8_User2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl8_User2Title = new System.Windows.Forms.Label();
            this.chk_pnl8_Decode2 = new System.Windows.Forms.CheckBox();
            this.txt_pnl8_SecurityKey2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl8_SecurityKey2Title = new System.Windows.Forms.Label();
            this.cmb_pnl8_AuthType3 = new System.Windows.Forms.ComboBox();
            this.lbl_pnl8_Auth3Title = new System.Windows.Forms.Label();
            this.pnlHelp8 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl8_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl8_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl8 = new System.Windows.Forms.TableLayoutPanel();
            this.cmb_pnl8_Encryption = new System.Windows.Forms.ComboBox();
            this.cmb_pnl8_Security = new System.Windows.Forms.ComboBox();
            this.txt_pnl8_SSID = new System.Windows.Forms.TextBox();
            this.lbl_pnl8_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl8_SSIDTitle = new System.Windows.Forms.Label();
            this.lbl_pnl8_EncryptionTitle = new System.Windows.Forms.Label();
            this.lbl_pnl8_SecurityTitle = new System.Windows.Forms.Label();
            this.pnl_pnl8_Control = new System.Windows.Forms.Panel();
            this.btn_pnl8_Prev = new System.Windows.Forms.Button();
            this.btn_pnl8_Next = new System.Windows.Forms.Button();
            this.btn_pnl8_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus8 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl8_Status1 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.pnlEasy9 = new System.Windows.Forms.Panel();
            this.pnlWizard9 = new System.Windows.Forms.Panel();
            this.pnlHelp9 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl9_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl9_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl9 = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_pnl9_GW = new System.Windows.Forms.Panel();
            this.txt_pnl9_GW4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_GW3 = new System.Windows.Forms.Label();
            this.txt_pnl9_GW3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_GW2 = new System.Windows.Forms.Label();
            this.txt_pnl9_GW2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_GW1 = new System.Windows.Forms.Label();
            this.txt_pnl9_GW1 = new System.Windows.Forms.TextBox();
            this.pnl_pnl9_SN = new System.Windows.Forms.Panel();
            this.txt_pnl9_SN4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_SN3 = new System.Windows.Forms.Label();
            this.txt_pnl9_SN3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_SN2 = new System.Windows.Forms.Label();
            this.txt_pnl9_SN2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_SN1 = new System.Windows.Forms.Label();
            this.txt_pnl9_SN1 = new System.Windows.Forms.TextBox();
            this.pnl_pnl9_IP = new System.Windows.Forms.Panel();
            this.txt_pnl9_IP4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP3 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP2 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP1 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP1 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_Guide1 = new System.Windows.Forms.Label();
            this.rdo_pnl9_DHCP = new System.Windows.Forms.RadioButton();
            this.rdo_pnl9_Manual = new System.Windows.Forms.RadioButton();
            this.lbl_pnl9_IPTitle = new System.Windows.Forms.Label();
            this.lbl_pnl9_SubnetTitle = new System.Windows.Forms.Label();
            this.lbl_pnl9_GWTitle = new System.Windows.Forms.Label();
            this.pnl_pnl9_Control = new System.Windows.Forms.Panel();
            this.btn_pnl9_Cancel = new System.Windows.Forms.Button();
            this.btn_pnl9_Next = new System.Windows.Forms.Button();
            this.pnlStatus9 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl9_Status1 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.pnlEasy10 = new System.Windows.Forms.Panel();
            this.pnlWizard10 = new System.Windows.Forms.Panel();
            this.pic_pnl10_Delete5 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Delete4 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Delete3 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Delete2 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Detail5 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Detail4 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Detail3 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Detail2 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Diag5 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Diag4 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Diag3 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Diag2 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Delete1 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Detail1 = new System.Windows.Forms.PictureBox();
            this.pic_pnl10_Diag1 = new System.Windows.Forms.PictureBox();
            this.pnlHelp10 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl10_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl10_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl10 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_pnl10_Up = new System.Windows.Forms.Button();
            this.btn_pnl10_Add = new System.Windows.Forms.Button();
            this.lbl_pnl10_Info = new System.Windows.Forms.Label();
            this.pic_pnl10_Info = new System.Windows.Forms.PictureBox();
            this.lbl_pnl10_Guide1 = new System.Windows.Forms.Label();
            this.btn_pnl10_Down = new System.Windows.Forms.Button();
            this.grdProfile = new System.Windows.Forms.DataGridView();
            this.Pf_Set = new System.Windows.Forms.DataGridViewImageColumn();
            this.Pf_Ssid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Detail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Diag = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Pf_SecType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_EncType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_AuthType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_AuthChk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_InAuthType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_UsrId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_Pwd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_ExId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_SecKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_ClCert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_IpType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_IpAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_SubNm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_DefGw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pf_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_pnl10_Control = new System.Windows.Forms.Panel();
            this.btn_pnl10_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus10 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl10_Status1 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.pnlEasy11 = new System.Windows.Forms.Panel();
            this.pnlWizard11 = new System.Windows.Forms.Panel();
            this.pnlHelp11 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl11_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl11_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl11 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_pnl11_Change2 = new System.Windows.Forms.Button();
            this.btn_pnl11_Change1 = new System.Windows.Forms.Button();
            this.grd_pnl11_SettingInfo = new System.Windows.Forms.DataGridView();
            this.Item_Ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info_Ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_pnl11_TerminalInfoTitle = new System.Windows.Forms.Label();
            this.grd_pnl11_TerminalInfo = new System.Windows.Forms.DataGridView();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_pnl11_Guide1 = new System.Windows.Forms.Label();
            this.lbl_pnl11_SettingInfoTitle = new System.Windows.Forms.Label();
            this.pnl_pnl11_Control = new System.Windows.Forms.Panel();
            this.btn_pnl11_Ok = new System.Windows.Forms.Button();
            this.pnlStatus11 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl11_Status1 = new System.Windows.Forms.Label();
            this.tip_pnl10 = new System.Windows.Forms.ToolTip(this.components);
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
            this.outerpanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlEasy3.SuspendLayout();
            this.pnlWizard3.SuspendLayout();
            this.pnlHelp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Help)).BeginInit();
            this.tblpnl_pnl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide1)).BeginInit();
            this.pnl_pnl3_Control.SuspendLayout();
            this.pnlStatus3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlEasy4.SuspendLayout();
            this.pnlWizard4.SuspendLayout();
            this.pnlHelp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Help)).BeginInit();
            this.tblpnl_pnl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Guide1)).BeginInit();
            this.pnl_pnl4_Control.SuspendLayout();
            this.pnlStatus4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.pnlEasy5.SuspendLayout();
            this.pnlWizard5.SuspendLayout();
            this.pnlHelp5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Help)).BeginInit();
            this.tblpnl_pnl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Guide1)).BeginInit();
            this.pnl_pnl5_Control.SuspendLayout();
            this.pnlStatus5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.pnlEasy6.SuspendLayout();
            this.pnlWizard6.SuspendLayout();
            this.pnlHelp6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_Help)).BeginInit();
            this.tblpnl_pnl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_MacAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wps_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNetwork)).BeginInit();
            this.pnl_pnl6_Control.SuspendLayout();
            this.pnlStatus6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.pnlEasy8.SuspendLayout();
            this.pnlWizard8.SuspendLayout();
            this.pnlSubBase.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.pnlSub1.SuspendLayout();
            this.tblpnl_Sub1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Info)).BeginInit();
            this.tabPage22.SuspendLayout();
            this.pnlSub2.SuspendLayout();
            this.tblpnl_Sub2.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.pnlSub3.SuspendLayout();
            this.tblpnl_Sub3.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.pnlSub4.SuspendLayout();
            this.tblpnl_Sub4.SuspendLayout();
            this.pnlHelp8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Help)).BeginInit();
            this.tblpnl_pnl8.SuspendLayout();
            this.pnl_pnl8_Control.SuspendLayout();
            this.pnlStatus8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.pnlEasy9.SuspendLayout();
            this.pnlWizard9.SuspendLayout();
            this.pnlHelp9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Help)).BeginInit();
            this.tblpnl_pnl9.SuspendLayout();
            this.pnl_pnl9_GW.SuspendLayout();
            this.pnl_pnl9_SN.SuspendLayout();
            this.pnl_pnl9_IP.SuspendLayout();
            this.pnl_pnl9_Control.SuspendLayout();
            this.pnlStatus9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.pnlEasy10.SuspendLayout();
            this.pnlWizard10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag1)).BeginInit();
            this.pnlHelp10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Help)).BeginInit();
            this.tblpnl_pnl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProfile)).BeginInit();
            this.pnl_pnl10_Control.SuspendLayout();
            this.pnlStatus10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.pnlEasy11.SuspendLayout();
            this.pnlWizard11.SuspendLayout();
            this.pnlHelp11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl11_Help)).BeginInit();
            this.tblpnl_pnl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_SettingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_TerminalInfo)).BeginInit();
            this.pnl_pnl11_Control.SuspendLayout();
            this.pnlStatus11.SuspendLayout();
            this.SuspendLayout();
            // 
            // outerpanel
            // 
            this.outerpanel.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.outerpanel, "outerpanel");
            this.outerpanel.Name = "outerpanel";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlEasy3);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlEasy3
            // 
            this.pnlEasy3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy3, "pnlEasy3");
            this.pnlEasy3.Controls.Add(this.pnlWizard3);
            this.pnlEasy3.Controls.Add(this.pnlStatus3);
            this.pnlEasy3.Name = "pnlEasy3";
            // 
            // pnlWizard3
            // 
            this.pnlWizard3.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard3.Controls.Add(this.pnlHelp3);
            this.pnlWizard3.Controls.Add(this.tblpnl_pnl3);
            this.pnlWizard3.Controls.Add(this.pnl_pnl3_Control);
            resources.ApplyResources(this.pnlWizard3, "pnlWizard3");
            this.pnlWizard3.Name = "pnlWizard3";
            // 
            // pnlHelp3
            // 
            this.pnlHelp3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp3, "pnlHelp3");
            this.pnlHelp3.Controls.Add(this.pic_pnl3_Help, 0, 0);
            this.pnlHelp3.Controls.Add(this.lbl_pnl3_Help, 1, 0);
            this.pnlHelp3.Name = "pnlHelp3";
            // 
            // pic_pnl3_Help
            // 
            resources.ApplyResources(this.pic_pnl3_Help, "pic_pnl3_Help");
            this.pic_pnl3_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl3_Help.Name = "pic_pnl3_Help";
            this.pic_pnl3_Help.TabStop = false;
            this.pic_pnl3_Help.Click += new System.EventHandler(this.pic_pnl3_Help_Click);
            // 
            // lbl_pnl3_Help
            // 
            resources.ApplyResources(this.lbl_pnl3_Help, "lbl_pnl3_Help");
            this.lbl_pnl3_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl3_Help.Name = "lbl_pnl3_Help";
            this.lbl_pnl3_Help.TabStop = true;
            this.lbl_pnl3_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl3_Help_LinkClicked);
            // 
            // tblpnl_pnl3
            // 
            this.tblpnl_pnl3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl3, "tblpnl_pnl3");
            this.tblpnl_pnl3.Controls.Add(this.pic_pnl3_Logo, 3, 5);
            this.tblpnl_pnl3.Controls.Add(this.lbl_pnl3_Info, 2, 5);
            this.tblpnl_pnl3.Controls.Add(this.pic_pnl3_Info, 1, 5);
            this.tblpnl_pnl3.Controls.Add(this.pic_pnl3_Guide2, 3, 3);
            this.tblpnl_pnl3.Controls.Add(this.lbl_pnl3_Guide2, 1, 2);
            this.tblpnl_pnl3.Controls.Add(this.lbl_pnl3_Guide1, 0, 0);
            this.tblpnl_pnl3.Controls.Add(this.rdo_pnl3_PushButton, 0, 1);
            this.tblpnl_pnl3.Controls.Add(this.rdo_pnl3_PinCode, 0, 3);
            this.tblpnl_pnl3.Controls.Add(this.lbl_pnl3_Guide3, 1, 4);
            this.tblpnl_pnl3.Controls.Add(this.pic_pnl3_Guide1, 3, 1);
            this.tblpnl_pnl3.Name = "tblpnl_pnl3";
            // 
            // pic_pnl3_Logo
            // 
            resources.ApplyResources(this.pic_pnl3_Logo, "pic_pnl3_Logo");
            this.pic_pnl3_Logo.Name = "pic_pnl3_Logo";
            this.pic_pnl3_Logo.TabStop = false;
            // 
            // lbl_pnl3_Info
            // 
            this.lbl_pnl3_Info.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl3_Info, "lbl_pnl3_Info");
            this.lbl_pnl3_Info.Name = "lbl_pnl3_Info";
            // 
            // pic_pnl3_Info
            // 
            this.pic_pnl3_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl3_Info, "pic_pnl3_Info");
            this.pic_pnl3_Info.Name = "pic_pnl3_Info";
            this.pic_pnl3_Info.TabStop = false;
            // 
            // pic_pnl3_Guide2
            // 
            this.pic_pnl3_Guide2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl3_Guide2, "pic_pnl3_Guide2");
            this.pic_pnl3_Guide2.Name = "pic_pnl3_Guide2";
            this.tblpnl_pnl3.SetRowSpan(this.pic_pnl3_Guide2, 2);
            this.pic_pnl3_Guide2.TabStop = false;
            // 
            // lbl_pnl3_Guide2
            // 
            this.lbl_pnl3_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl3.SetColumnSpan(this.lbl_pnl3_Guide2, 2);
            resources.ApplyResources(this.lbl_pnl3_Guide2, "lbl_pnl3_Guide2");
            this.lbl_pnl3_Guide2.Name = "lbl_pnl3_Guide2";
            // 
            // lbl_pnl3_Guide1
            // 
            this.lbl_pnl3_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl3.SetColumnSpan(this.lbl_pnl3_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl3_Guide1, "lbl_pnl3_Guide1");
            this.lbl_pnl3_Guide1.Name = "lbl_pnl3_Guide1";
            // 
            // rdo_pnl3_PushButton
            // 
            resources.ApplyResources(this.rdo_pnl3_PushButton, "rdo_pnl3_PushButton");
            this.rdo_pnl3_PushButton.Checked = true;
            this.tblpnl_pnl3.SetColumnSpan(this.rdo_pnl3_PushButton, 3);
            this.rdo_pnl3_PushButton.Name = "rdo_pnl3_PushButton";
            this.rdo_pnl3_PushButton.TabStop = true;
            this.rdo_pnl3_PushButton.UseVisualStyleBackColor = true;
            // 
            // rdo_pnl3_PinCode
            // 
            resources.ApplyResources(this.rdo_pnl3_PinCode, "rdo_pnl3_PinCode");
            this.tblpnl_pnl3.SetColumnSpan(this.rdo_pnl3_PinCode, 3);
            this.rdo_pnl3_PinCode.Name = "rdo_pnl3_PinCode";
            this.rdo_pnl3_PinCode.UseVisualStyleBackColor = true;
            // 
            // lbl_pnl3_Guide3
            // 
            this.lbl_pnl3_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl3.SetColumnSpan(this.lbl_pnl3_Guide3, 2);
            resources.ApplyResources(this.lbl_pnl3_Guide3, "lbl_pnl3_Guide3");
            this.lbl_pnl3_Guide3.Name = "lbl_pnl3_Guide3";
            // 
            // pic_pnl3_Guide1
            // 
            resources.ApplyResources(this.pic_pnl3_Guide1, "pic_pnl3_Guide1");
            this.pic_pnl3_Guide1.Name = "pic_pnl3_Guide1";
            this.tblpnl_pnl3.SetRowSpan(this.pic_pnl3_Guide1, 2);
            this.pic_pnl3_Guide1.TabStop = false;
            // 
            // pnl_pnl3_Control
            // 
            this.pnl_pnl3_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl3_Control.Controls.Add(this.btn_pnl3_Prev);
            this.pnl_pnl3_Control.Controls.Add(this.btn_pnl3_Next);
            this.pnl_pnl3_Control.Controls.Add(this.btn_pnl3_Cancel);
            resources.ApplyResources(this.pnl_pnl3_Control, "pnl_pnl3_Control");
            this.pnl_pnl3_Control.Name = "pnl_pnl3_Control";
            // 
            // btn_pnl3_Prev
            // 
            this.btn_pnl3_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl3_Prev, "btn_pnl3_Prev");
            this.btn_pnl3_Prev.Name = "btn_pnl3_Prev";
            this.btn_pnl3_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl3_Prev.Click += new System.EventHandler(this.btn_pnl3_Prev_Click);
            // 
            // btn_pnl3_Next
            // 
            this.btn_pnl3_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl3_Next, "btn_pnl3_Next");
            this.btn_pnl3_Next.Name = "btn_pnl3_Next";
            this.btn_pnl3_Next.UseVisualStyleBackColor = false;
            this.btn_pnl3_Next.Click += new System.EventHandler(this.btn_pnl3_Next_Click);
            // 
            // btn_pnl3_Cancel
            // 
            this.btn_pnl3_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl3_Cancel, "btn_pnl3_Cancel");
            this.btn_pnl3_Cancel.Name = "btn_pnl3_Cancel";
            this.btn_pnl3_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl3_Cancel.Click += new System.EventHandler(this.btn_pnl3_Cancel_Click);
            // 
            // pnlStatus3
            // 
            this.pnlStatus3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus3, "pnlStatus3");
            this.pnlStatus3.Controls.Add(this.lbl_pnl3_Status1, 0, 0);
            this.pnlStatus3.Name = "pnlStatus3";
            // 
            // lbl_pnl3_Status1
            // 
            this.lbl_pnl3_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl3_Status1, "lbl_pnl3_Status1");
            this.lbl_pnl3_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl3_Status1.Name = "lbl_pnl3_Status1";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.pnlEasy4);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // pnlEasy4
            // 
            this.pnlEasy4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy4, "pnlEasy4");
            this.pnlEasy4.Controls.Add(this.pnlWizard4);
            this.pnlEasy4.Controls.Add(this.pnlStatus4);
            this.pnlEasy4.Name = "pnlEasy4";
            // 
            // pnlWizard4
            // 
            this.pnlWizard4.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard4.Controls.Add(this.pnlHelp4);
            this.pnlWizard4.Controls.Add(this.tblpnl_pnl4);
            this.pnlWizard4.Controls.Add(this.pnl_pnl4_Control);
            resources.ApplyResources(this.pnlWizard4, "pnlWizard4");
            this.pnlWizard4.Name = "pnlWizard4";
            // 
            // pnlHelp4
            // 
            this.pnlHelp4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp4, "pnlHelp4");
            this.pnlHelp4.Controls.Add(this.pic_pnl4_Help, 0, 0);
            this.pnlHelp4.Controls.Add(this.lbl_pnl4_Help, 1, 0);
            this.pnlHelp4.Name = "pnlHelp4";
            // 
            // pic_pnl4_Help
            // 
            resources.ApplyResources(this.pic_pnl4_Help, "pic_pnl4_Help");
            this.pic_pnl4_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl4_Help.Name = "pic_pnl4_Help";
            this.pic_pnl4_Help.TabStop = false;
            this.pic_pnl4_Help.Click += new System.EventHandler(this.pic_pnl4_Help_Click);
            // 
            // lbl_pnl4_Help
            // 
            resources.ApplyResources(this.lbl_pnl4_Help, "lbl_pnl4_Help");
            this.lbl_pnl4_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl4_Help.Name = "lbl_pnl4_Help";
            this.lbl_pnl4_Help.TabStop = true;
            this.lbl_pnl4_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl4_Help_LinkClicked);
            // 
            // tblpnl_pnl4
            // 
            this.tblpnl_pnl4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl4, "tblpnl_pnl4");
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_Info, 2, 3);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_Guide1, 0, 0);
            this.tblpnl_pnl4.Controls.Add(this.pic_pnl4_Info, 1, 3);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_Guide2, 1, 1);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_Guide3, 1, 4);
            this.tblpnl_pnl4.Controls.Add(this.pic_pnl4_Guide1, 4, 1);
            this.tblpnl_pnl4.Controls.Add(this.btn_pnl4_WPSStart, 3, 5);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl4_No1, 0, 1);
            this.tblpnl_pnl4.Controls.Add(this.lbl_pnl_No2, 0, 4);
            this.tblpnl_pnl4.Name = "tblpnl_pnl4";
            // 
            // lbl_pnl4_Info
            // 
            this.lbl_pnl4_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Info, 3);
            resources.ApplyResources(this.lbl_pnl4_Info, "lbl_pnl4_Info");
            this.lbl_pnl4_Info.Name = "lbl_pnl4_Info";
            // 
            // lbl_pnl4_Guide1
            // 
            this.lbl_pnl4_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl4_Guide1, "lbl_pnl4_Guide1");
            this.lbl_pnl4_Guide1.Name = "lbl_pnl4_Guide1";
            // 
            // pic_pnl4_Info
            // 
            this.pic_pnl4_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl4_Info, "pic_pnl4_Info");
            this.pic_pnl4_Info.Name = "pic_pnl4_Info";
            this.pic_pnl4_Info.TabStop = false;
            // 
            // lbl_pnl4_Guide2
            // 
            this.lbl_pnl4_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl4_Guide2, "lbl_pnl4_Guide2");
            this.lbl_pnl4_Guide2.Name = "lbl_pnl4_Guide2";
            // 
            // lbl_pnl4_Guide3
            // 
            this.lbl_pnl4_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide3, 3);
            resources.ApplyResources(this.lbl_pnl4_Guide3, "lbl_pnl4_Guide3");
            this.lbl_pnl4_Guide3.Name = "lbl_pnl4_Guide3";
            // 
            // pic_pnl4_Guide1
            // 
            resources.ApplyResources(this.pic_pnl4_Guide1, "pic_pnl4_Guide1");
            this.pic_pnl4_Guide1.Name = "pic_pnl4_Guide1";
            this.tblpnl_pnl4.SetRowSpan(this.pic_pnl4_Guide1, 2);
            this.pic_pnl4_Guide1.TabStop = false;
            // 
            // btn_pnl4_WPSStart
            // 
            this.btn_pnl4_WPSStart.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl4_WPSStart, "btn_pnl4_WPSStart");
            this.btn_pnl4_WPSStart.Image = global::NorbeBex.Properties.Resources.ico_wps;
            this.btn_pnl4_WPSStart.Name = "btn_pnl4_WPSStart";
            this.btn_pnl4_WPSStart.UseVisualStyleBackColor = false;
            this.btn_pnl4_WPSStart.Click += new System.EventHandler(this.btn_pnl4_WPSStart_Click);
            // 
            // lbl_pnl4_No1
            // 
            resources.ApplyResources(this.lbl_pnl4_No1, "lbl_pnl4_No1");
            this.lbl_pnl4_No1.Name = "lbl_pnl4_No1";
            // 
            // lbl_pnl_No2
            // 
            resources.ApplyResources(this.lbl_pnl_No2, "lbl_pnl_No2");
            this.lbl_pnl_No2.Name = "lbl_pnl_No2";
            // 
            // pnl_pnl4_Control
            // 
            this.pnl_pnl4_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl4_Control.Controls.Add(this.btn_pnl4_Prev);
            this.pnl_pnl4_Control.Controls.Add(this.btn_pnl4_Cancel);
            resources.ApplyResources(this.pnl_pnl4_Control, "pnl_pnl4_Control");
            this.pnl_pnl4_Control.Name = "pnl_pnl4_Control";
            // 
            // btn_pnl4_Prev
            // 
            this.btn_pnl4_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl4_Prev, "btn_pnl4_Prev");
            this.btn_pnl4_Prev.Name = "btn_pnl4_Prev";
            this.btn_pnl4_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl4_Prev.Click += new System.EventHandler(this.btn_pnl4_Prev_Click);
            // 
            // btn_pnl4_Cancel
            // 
            this.btn_pnl4_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl4_Cancel, "btn_pnl4_Cancel");
            this.btn_pnl4_Cancel.Name = "btn_pnl4_Cancel";
            this.btn_pnl4_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl4_Cancel.Click += new System.EventHandler(this.btn_pnl4_Cancel_Click);
            // 
            // pnlStatus4
            // 
            this.pnlStatus4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus4, "pnlStatus4");
            this.pnlStatus4.Controls.Add(this.lbl_pnl4_Status1, 0, 0);
            this.pnlStatus4.Name = "pnlStatus4";
            // 
            // lbl_pnl4_Status1
            // 
            this.lbl_pnl4_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl4_Status1, "lbl_pnl4_Status1");
            this.lbl_pnl4_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl4_Status1.Name = "lbl_pnl4_Status1";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pnlEasy5);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pnlEasy5
            // 
            this.pnlEasy5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy5, "pnlEasy5");
            this.pnlEasy5.Controls.Add(this.pnlWizard5);
            this.pnlEasy5.Controls.Add(this.pnlStatus5);
            this.pnlEasy5.Name = "pnlEasy5";
            // 
            // pnlWizard5
            // 
            this.pnlWizard5.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard5.Controls.Add(this.pnlHelp5);
            this.pnlWizard5.Controls.Add(this.tblpnl_pnl5);
            this.pnlWizard5.Controls.Add(this.pnl_pnl5_Control);
            resources.ApplyResources(this.pnlWizard5, "pnlWizard5");
            this.pnlWizard5.Name = "pnlWizard5";
            // 
            // pnlHelp5
            // 
            this.pnlHelp5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp5, "pnlHelp5");
            this.pnlHelp5.Controls.Add(this.pic_pnl5_Help, 0, 0);
            this.pnlHelp5.Controls.Add(this.lbl_pnl5_Help, 1, 0);
            this.pnlHelp5.Name = "pnlHelp5";
            // 
            // pic_pnl5_Help
            // 
            resources.ApplyResources(this.pic_pnl5_Help, "pic_pnl5_Help");
            this.pic_pnl5_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl5_Help.Name = "pic_pnl5_Help";
            this.pic_pnl5_Help.TabStop = false;
            this.pic_pnl5_Help.Click += new System.EventHandler(this.pic_pnl5_Help_Click);
            // 
            // lbl_pnl5_Help
            // 
            resources.ApplyResources(this.lbl_pnl5_Help, "lbl_pnl5_Help");
            this.lbl_pnl5_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl5_Help.Name = "lbl_pnl5_Help";
            this.lbl_pnl5_Help.TabStop = true;
            this.lbl_pnl5_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl5_Help_LinkClicked);
            // 
            // tblpnl_pnl5
            // 
            this.tblpnl_pnl5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl5, "tblpnl_pnl5");
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_Info, 2, 3);
            this.tblpnl_pnl5.Controls.Add(this.txt_pnl5_Pincode, 4, 2);
            this.tblpnl_pnl5.Controls.Add(this.pic_pnl5_Info, 1, 3);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_PincodeTitle, 3, 2);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_Guide1, 0, 0);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_Guide2, 1, 1);
            this.tblpnl_pnl5.Controls.Add(this.pic_pnl5_Guide1, 5, 1);
            this.tblpnl_pnl5.Controls.Add(this.btn_pnl5_WPSStart, 4, 5);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_Guide4, 1, 4);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_No1, 0, 1);
            this.tblpnl_pnl5.Controls.Add(this.lbl_pnl5_No2, 0, 4);
            this.tblpnl_pnl5.Name = "tblpnl_pnl5";
            // 
            // lbl_pnl5_Info
            // 
            this.lbl_pnl5_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Info, 4);
            resources.ApplyResources(this.lbl_pnl5_Info, "lbl_pnl5_Info");
            this.lbl_pnl5_Info.Name = "lbl_pnl5_Info";
            // 
            // txt_pnl5_Pincode
            // 
            this.txt_pnl5_Pincode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_pnl5_Pincode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txt_pnl5_Pincode, "txt_pnl5_Pincode");
            this.txt_pnl5_Pincode.Name = "txt_pnl5_Pincode";
            this.txt_pnl5_Pincode.ReadOnly = true;
            // 
            // pic_pnl5_Info
            // 
            this.pic_pnl5_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl5_Info, "pic_pnl5_Info");
            this.pic_pnl5_Info.Name = "pic_pnl5_Info";
            this.pic_pnl5_Info.TabStop = false;
            // 
            // lbl_pnl5_PincodeTitle
            // 
            resources.ApplyResources(this.lbl_pnl5_PincodeTitle, "lbl_pnl5_PincodeTitle");
            this.lbl_pnl5_PincodeTitle.Name = "lbl_pnl5_PincodeTitle";
            // 
            // lbl_pnl5_Guide1
            // 
            this.lbl_pnl5_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl5_Guide1, "lbl_pnl5_Guide1");
            this.lbl_pnl5_Guide1.Name = "lbl_pnl5_Guide1";
            // 
            // lbl_pnl5_Guide2
            // 
            this.lbl_pnl5_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide2, 4);
            resources.ApplyResources(this.lbl_pnl5_Guide2, "lbl_pnl5_Guide2");
            this.lbl_pnl5_Guide2.Name = "lbl_pnl5_Guide2";
            // 
            // pic_pnl5_Guide1
            // 
            resources.ApplyResources(this.pic_pnl5_Guide1, "pic_pnl5_Guide1");
            this.pic_pnl5_Guide1.Name = "pic_pnl5_Guide1";
            this.tblpnl_pnl5.SetRowSpan(this.pic_pnl5_Guide1, 2);
            this.pic_pnl5_Guide1.TabStop = false;
            // 
            // btn_pnl5_WPSStart
            // 
            this.btn_pnl5_WPSStart.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl5_WPSStart, "btn_pnl5_WPSStart");
            this.btn_pnl5_WPSStart.Image = global::NorbeBex.Properties.Resources.ico_wps;
            this.btn_pnl5_WPSStart.Name = "btn_pnl5_WPSStart";
            this.btn_pnl5_WPSStart.UseVisualStyleBackColor = false;
            this.btn_pnl5_WPSStart.Click += new System.EventHandler(this.btn_pnl5_WPSStart_Click);
            // 
            // lbl_pnl5_Guide4
            // 
            this.lbl_pnl5_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide4, 4);
            resources.ApplyResources(this.lbl_pnl5_Guide4, "lbl_pnl5_Guide4");
            this.lbl_pnl5_Guide4.Name = "lbl_pnl5_Guide4";
            // 
            // lbl_pnl5_No1
            // 
            resources.ApplyResources(this.lbl_pnl5_No1, "lbl_pnl5_No1");
            this.lbl_pnl5_No1.Name = "lbl_pnl5_No1";
            // 
            // lbl_pnl5_No2
            // 
            resources.ApplyResources(this.lbl_pnl5_No2, "lbl_pnl5_No2");
            this.lbl_pnl5_No2.Name = "lbl_pnl5_No2";
            // 
            // pnl_pnl5_Control
            // 
            this.pnl_pnl5_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl5_Control.Controls.Add(this.btn_pnl5_Prev);
            this.pnl_pnl5_Control.Controls.Add(this.btn_pnl5_Cancel);
            resources.ApplyResources(this.pnl_pnl5_Control, "pnl_pnl5_Control");
            this.pnl_pnl5_Control.Name = "pnl_pnl5_Control";
            // 
            // btn_pnl5_Prev
            // 
            this.btn_pnl5_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl5_Prev, "btn_pnl5_Prev");
            this.btn_pnl5_Prev.Name = "btn_pnl5_Prev";
            this.btn_pnl5_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl5_Prev.Click += new System.EventHandler(this.btn_pnl5_Prev_Click);
            // 
            // btn_pnl5_Cancel
            // 
            this.btn_pnl5_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl5_Cancel, "btn_pnl5_Cancel");
            this.btn_pnl5_Cancel.Name = "btn_pnl5_Cancel";
            this.btn_pnl5_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl5_Cancel.Click += new System.EventHandler(this.btn_pnl5_Cancel_Click);
            // 
            // pnlStatus5
            // 
            this.pnlStatus5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus5, "pnlStatus5");
            this.pnlStatus5.Controls.Add(this.lbl_pnl5_Status1, 0, 0);
            this.pnlStatus5.Name = "pnlStatus5";
            // 
            // lbl_pnl5_Status1
            // 
            this.lbl_pnl5_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl5_Status1, "lbl_pnl5_Status1");
            this.lbl_pnl5_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl5_Status1.Name = "lbl_pnl5_Status1";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.pnlEasy6);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // pnlEasy6
            // 
            this.pnlEasy6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy6, "pnlEasy6");
            this.pnlEasy6.Controls.Add(this.pnlWizard6);
            this.pnlEasy6.Controls.Add(this.pnlStatus6);
            this.pnlEasy6.Name = "pnlEasy6";
            // 
            // pnlWizard6
            // 
            this.pnlWizard6.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard6.Controls.Add(this.pnlHelp6);
            this.pnlWizard6.Controls.Add(this.tblpnl_pnl6);
            this.pnlWizard6.Controls.Add(this.pnl_pnl6_Control);
            resources.ApplyResources(this.pnlWizard6, "pnlWizard6");
            this.pnlWizard6.Name = "pnlWizard6";
            // 
            // pnlHelp6
            // 
            this.pnlHelp6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp6, "pnlHelp6");
            this.pnlHelp6.Controls.Add(this.pic_pnl6_Help, 0, 0);
            this.pnlHelp6.Controls.Add(this.lbl_pnl6_Help, 1, 0);
            this.pnlHelp6.Name = "pnlHelp6";
            // 
            // pic_pnl6_Help
            // 
            resources.ApplyResources(this.pic_pnl6_Help, "pic_pnl6_Help");
            this.pic_pnl6_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl6_Help.Name = "pic_pnl6_Help";
            this.pic_pnl6_Help.TabStop = false;
            this.pic_pnl6_Help.Click += new System.EventHandler(this.pic_pnl6_Help_Click);
            // 
            // lbl_pnl6_Help
            // 
            resources.ApplyResources(this.lbl_pnl6_Help, "lbl_pnl6_Help");
            this.lbl_pnl6_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl6_Help.Name = "lbl_pnl6_Help";
            this.lbl_pnl6_Help.TabStop = true;
            this.lbl_pnl6_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl6_Help_LinkClicked);
            // 
            // tblpnl_pnl6
            // 
            this.tblpnl_pnl6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl6, "tblpnl_pnl6");
            this.tblpnl_pnl6.Controls.Add(this.rdo_pnl6_Wps, 3, 4);
            this.tblpnl_pnl6.Controls.Add(this.rdo_pnl6_Network, 0, 4);
            this.tblpnl_pnl6.Controls.Add(this.lbl_pnl6_Title, 0, 0);
            this.tblpnl_pnl6.Controls.Add(this.lnk_pnl6_MacAddress, 1, 6);
            this.tblpnl_pnl6.Controls.Add(this.pic_pnl6_MacAddress, 0, 6);
            this.tblpnl_pnl6.Controls.Add(this.pic_Wps_Logo, 4, 5);
            this.tblpnl_pnl6.Controls.Add(this.lbl_pnl6_Guide1, 1, 2);
            this.tblpnl_pnl6.Controls.Add(this.lbl_pnl6_Guide2, 1, 5);
            this.tblpnl_pnl6.Controls.Add(this.grdNetwork, 1, 3);
            this.tblpnl_pnl6.Controls.Add(this.btn_pnl6_Update, 3, 2);
            this.tblpnl_pnl6.Name = "tblpnl_pnl6";
            // 
            // rdo_pnl6_Wps
            // 
            resources.ApplyResources(this.rdo_pnl6_Wps, "rdo_pnl6_Wps");
            this.tblpnl_pnl6.SetColumnSpan(this.rdo_pnl6_Wps, 3);
            this.rdo_pnl6_Wps.Name = "rdo_pnl6_Wps";
            this.rdo_pnl6_Wps.UseVisualStyleBackColor = true;
            // 
            // rdo_pnl6_Network
            // 
            resources.ApplyResources(this.rdo_pnl6_Network, "rdo_pnl6_Network");
            this.rdo_pnl6_Network.Checked = true;
            this.tblpnl_pnl6.SetColumnSpan(this.rdo_pnl6_Network, 3);
            this.rdo_pnl6_Network.Name = "rdo_pnl6_Network";
            this.rdo_pnl6_Network.TabStop = true;
            this.rdo_pnl6_Network.UseVisualStyleBackColor = true;
            // 
            // lbl_pnl6_Title
            // 
            this.lbl_pnl6_Title.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl6.SetColumnSpan(this.lbl_pnl6_Title, 5);
            resources.ApplyResources(this.lbl_pnl6_Title, "lbl_pnl6_Title");
            this.lbl_pnl6_Title.Name = "lbl_pnl6_Title";
            // 
            // lnk_pnl6_MacAddress
            // 
            resources.ApplyResources(this.lnk_pnl6_MacAddress, "lnk_pnl6_MacAddress");
            this.tblpnl_pnl6.SetColumnSpan(this.lnk_pnl6_MacAddress, 2);
            this.lnk_pnl6_MacAddress.Name = "lnk_pnl6_MacAddress";
            this.lnk_pnl6_MacAddress.TabStop = true;
            this.lnk_pnl6_MacAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl6_MacAddress_LinkClicked);
            // 
            // pic_pnl6_MacAddress
            // 
            resources.ApplyResources(this.pic_pnl6_MacAddress, "pic_pnl6_MacAddress");
            this.pic_pnl6_MacAddress.Image = global::NorbeBex.Properties.Resources.ico_macadr1;
            this.pic_pnl6_MacAddress.Name = "pic_pnl6_MacAddress";
            this.pic_pnl6_MacAddress.TabStop = false;
            // 
            // pic_Wps_Logo
            // 
            resources.ApplyResources(this.pic_Wps_Logo, "pic_Wps_Logo");
            this.pic_Wps_Logo.Name = "pic_Wps_Logo";
            this.pic_Wps_Logo.TabStop = false;
            // 
            // lbl_pnl6_Guide1
            // 
            this.lbl_pnl6_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl6.SetColumnSpan(this.lbl_pnl6_Guide1, 2);
            resources.ApplyResources(this.lbl_pnl6_Guide1, "lbl_pnl6_Guide1");
            this.lbl_pnl6_Guide1.Name = "lbl_pnl6_Guide1";
            // 
            // lbl_pnl6_Guide2
            // 
            this.lbl_pnl6_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl6.SetColumnSpan(this.lbl_pnl6_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl6_Guide2, "lbl_pnl6_Guide2");
            this.lbl_pnl6_Guide2.Name = "lbl_pnl6_Guide2";
            // 
            // grdNetwork
            // 
            this.grdNetwork.AllowUserToAddRows = false;
            this.grdNetwork.AllowUserToDeleteRows = false;
            this.grdNetwork.AllowUserToResizeRows = false;
            this.grdNetwork.BackgroundColor = System.Drawing.Color.White;
            this.grdNetwork.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            resources.ApplyResources(this.grdNetwork, "grdNetwork");
            this.grdNetwork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNetwork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Set,
            this.SSID,
            this.StrImg,
            this.SecImg,
            this.SeqType,
            this.EncType});
            this.tblpnl_pnl6.SetColumnSpan(this.grdNetwork, 4);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.NullValue = "null";
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNetwork.DefaultCellStyle = dataGridViewCellStyle17;
            this.grdNetwork.MultiSelect = false;
            this.grdNetwork.Name = "grdNetwork";
            this.grdNetwork.ReadOnly = true;
            this.grdNetwork.RowHeadersVisible = false;
            this.grdNetwork.RowTemplate.Height = 30;
            this.grdNetwork.RowTemplate.ReadOnly = true;
            this.grdNetwork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNetwork.StandardTab = true;
            this.grdNetwork.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdNetwork_CellDoubleClick);
            this.grdNetwork.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.grdNetwork_SortCompare);
            // 
            // Set
            // 
            this.Set.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Set.FillWeight = 6F;
            resources.ApplyResources(this.Set, "Set");
            this.Set.Name = "Set";
            this.Set.ReadOnly = true;
            this.Set.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SSID
            // 
            this.SSID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SSID.FillWeight = 64F;
            resources.ApplyResources(this.SSID, "SSID");
            this.SSID.Name = "SSID";
            this.SSID.ReadOnly = true;
            this.SSID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // StrImg
            // 
            this.StrImg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StrImg.FillWeight = 15F;
            resources.ApplyResources(this.StrImg, "StrImg");
            this.StrImg.Name = "StrImg";
            this.StrImg.ReadOnly = true;
            this.StrImg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SecImg
            // 
            this.SecImg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SecImg.FillWeight = 15F;
            resources.ApplyResources(this.SecImg, "SecImg");
            this.SecImg.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.SecImg.Name = "SecImg";
            this.SecImg.ReadOnly = true;
            this.SecImg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SeqType
            // 
            resources.ApplyResources(this.SeqType, "SeqType");
            this.SeqType.Name = "SeqType";
            this.SeqType.ReadOnly = true;
            // 
            // EncType
            // 
            resources.ApplyResources(this.EncType, "EncType");
            this.EncType.Name = "EncType";
            this.EncType.ReadOnly = true;
            // 
            // btn_pnl6_Update
            // 
            this.btn_pnl6_Update.BackColor = System.Drawing.Color.White;
            this.tblpnl_pnl6.SetColumnSpan(this.btn_pnl6_Update, 2);
            resources.ApplyResources(this.btn_pnl6_Update, "btn_pnl6_Update");
            this.btn_pnl6_Update.Name = "btn_pnl6_Update";
            this.btn_pnl6_Update.UseVisualStyleBackColor = false;
            this.btn_pnl6_Update.Click += new System.EventHandler(this.btn_pnl6_Update_Click);
            // 
            // pnl_pnl6_Control
            // 
            this.pnl_pnl6_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl6_Control.Controls.Add(this.btn_pnl6_Next);
            this.pnl_pnl6_Control.Controls.Add(this.btn_pnl6_Cancel);
            resources.ApplyResources(this.pnl_pnl6_Control, "pnl_pnl6_Control");
            this.pnl_pnl6_Control.Name = "pnl_pnl6_Control";
            // 
            // btn_pnl6_Next
            // 
            this.btn_pnl6_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl6_Next, "btn_pnl6_Next");
            this.btn_pnl6_Next.Name = "btn_pnl6_Next";
            this.btn_pnl6_Next.UseVisualStyleBackColor = false;
            this.btn_pnl6_Next.Click += new System.EventHandler(this.btn_pnl6_Next_Click);
            // 
            // btn_pnl6_Cancel
            // 
            this.btn_pnl6_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl6_Cancel, "btn_pnl6_Cancel");
            this.btn_pnl6_Cancel.Name = "btn_pnl6_Cancel";
            this.btn_pnl6_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl6_Cancel.Click += new System.EventHandler(this.btn_pnl6_Cancel_Click);
            // 
            // pnlStatus6
            // 
            this.pnlStatus6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus6, "pnlStatus6");
            this.pnlStatus6.Controls.Add(this.lbl_pnl6_Status1, 0, 0);
            this.pnlStatus6.Name = "pnlStatus6";
            // 
            // lbl_pnl6_Status1
            // 
            this.lbl_pnl6_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl6_Status1, "lbl_pnl6_Status1");
            this.lbl_pnl6_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl6_Status1.Name = "lbl_pnl6_Status1";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.pnlEasy8);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // pnlEasy8
            // 
            this.pnlEasy8.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy8, "pnlEasy8");
            this.pnlEasy8.Controls.Add(this.pnlWizard8);
            this.pnlEasy8.Controls.Add(this.pnlStatus8);
            this.pnlEasy8.Name = "pnlEasy8";
            // 
            // pnlWizard8
            // 
            this.pnlWizard8.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard8.Controls.Add(this.pnlSubBase);
            this.pnlWizard8.Controls.Add(this.pnlHelp8);
            this.pnlWizard8.Controls.Add(this.tblpnl_pnl8);
            this.pnlWizard8.Controls.Add(this.pnl_pnl8_Control);
            resources.ApplyResources(this.pnlWizard8, "pnlWizard8");
            this.pnlWizard8.Name = "pnlWizard8";
            // 
            // pnlSubBase
            // 
            this.pnlSubBase.Controls.Add(this.tabControl2);
            resources.ApplyResources(this.pnlSubBase, "pnlSubBase");
            this.pnlSubBase.Name = "pnlSubBase";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage21);
            this.tabControl2.Controls.Add(this.tabPage22);
            this.tabControl2.Controls.Add(this.tabPage23);
            this.tabControl2.Controls.Add(this.tabPage24);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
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
            resources.ApplyResources(this.tblpnl_Sub1, "tblpnl_Sub1");
            this.tblpnl_Sub1.Controls.Add(this.lbl_pnl8_SecurityKeyTitle, 0, 0);
            this.tblpnl_Sub1.Controls.Add(this.txt_pnl8_SecurityKey, 3, 0);
            this.tblpnl_Sub1.Controls.Add(this.pic_pnl8_Info, 1, 2);
            this.tblpnl_Sub1.Controls.Add(this.chk_pnl8_Decode, 0, 1);
            this.tblpnl_Sub1.Controls.Add(this.lbl_pnl8_Info, 2, 2);
            this.tblpnl_Sub1.Name = "tblpnl_Sub1";
            // 
            // lbl_pnl8_SecurityKeyTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_SecurityKeyTitle, "lbl_pnl8_SecurityKeyTitle");
            this.tblpnl_Sub1.SetColumnSpan(this.lbl_pnl8_SecurityKeyTitle, 3);
            this.lbl_pnl8_SecurityKeyTitle.Name = "lbl_pnl8_SecurityKeyTitle";
            // 
            // txt_pnl8_SecurityKey
            // 
            this.tblpnl_Sub1.SetColumnSpan(this.txt_pnl8_SecurityKey, 2);
            resources.ApplyResources(this.txt_pnl8_SecurityKey, "txt_pnl8_SecurityKey");
            this.txt_pnl8_SecurityKey.Name = "txt_pnl8_SecurityKey";
            // 
            // pic_pnl8_Info
            // 
            this.pic_pnl8_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl8_Info, "pic_pnl8_Info");
            this.pic_pnl8_Info.Name = "pic_pnl8_Info";
            this.pic_pnl8_Info.TabStop = false;
            // 
            // chk_pnl8_Decode
            // 
            resources.ApplyResources(this.chk_pnl8_Decode, "chk_pnl8_Decode");
            this.chk_pnl8_Decode.Checked = true;
            this.chk_pnl8_Decode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tblpnl_Sub1.SetColumnSpan(this.chk_pnl8_Decode, 5);
            this.chk_pnl8_Decode.Name = "chk_pnl8_Decode";
            this.chk_pnl8_Decode.UseVisualStyleBackColor = true;
            this.chk_pnl8_Decode.CheckedChanged += new System.EventHandler(this.chk_pnl8_Decode_CheckedChanged);
            // 
            // lbl_pnl8_Info
            // 
            this.lbl_pnl8_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_Sub1.SetColumnSpan(this.lbl_pnl8_Info, 3);
            resources.ApplyResources(this.lbl_pnl8_Info, "lbl_pnl8_Info");
            this.lbl_pnl8_Info.Name = "lbl_pnl8_Info";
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
            this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_Auth1Title, 0, 0);
            this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_UserTitle, 0, 1);
            this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_PasswordTitle, 0, 2);
            this.tblpnl_Sub2.Controls.Add(this.lbl_pnl8_ExtIdTitle, 0, 3);
            this.tblpnl_Sub2.Controls.Add(this.cmb_pnl8_AuthType1, 3, 0);
            this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_User, 3, 1);
            this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_Password, 3, 2);
            this.tblpnl_Sub2.Controls.Add(this.txt_pnl8_ExtId, 3, 3);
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
            // lbl_pnl8_Auth1Title
            // 
            resources.ApplyResources(this.lbl_pnl8_Auth1Title, "lbl_pnl8_Auth1Title");
            this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_Auth1Title, 3);
            this.lbl_pnl8_Auth1Title.Name = "lbl_pnl8_Auth1Title";
            // 
            // lbl_pnl8_UserTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_UserTitle, "lbl_pnl8_UserTitle");
            this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_UserTitle, 3);
            this.lbl_pnl8_UserTitle.Name = "lbl_pnl8_UserTitle";
            // 
            // lbl_pnl8_PasswordTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_PasswordTitle, "lbl_pnl8_PasswordTitle");
            this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_PasswordTitle, 3);
            this.lbl_pnl8_PasswordTitle.Name = "lbl_pnl8_PasswordTitle";
            // 
            // lbl_pnl8_ExtIdTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_ExtIdTitle, "lbl_pnl8_ExtIdTitle");
            this.tblpnl_Sub2.SetColumnSpan(this.lbl_pnl8_ExtIdTitle, 3);
            this.lbl_pnl8_ExtIdTitle.Name = "lbl_pnl8_ExtIdTitle";
            // 
            // cmb_pnl8_AuthType1
            // 
            this.tblpnl_Sub2.SetColumnSpan(this.cmb_pnl8_AuthType1, 2);
            resources.ApplyResources(this.cmb_pnl8_AuthType1, "cmb_pnl8_AuthType1");
            this.cmb_pnl8_AuthType1.FormattingEnabled = true;
            this.cmb_pnl8_AuthType1.Name = "cmb_pnl8_AuthType1";
            this.cmb_pnl8_AuthType1.SelectedIndexChanged += new System.EventHandler(this.cmb_pnl8_AuthType1_SelectedIndexChanged);
            // 
            // txt_pnl8_User
            // 
            this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_User, 2);
            resources.ApplyResources(this.txt_pnl8_User, "txt_pnl8_User");
            this.txt_pnl8_User.Name = "txt_pnl8_User";
            // 
            // txt_pnl8_Password
            // 
            this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_Password, 2);
            resources.ApplyResources(this.txt_pnl8_Password, "txt_pnl8_Password");
            this.txt_pnl8_Password.Name = "txt_pnl8_Password";
            this.txt_pnl8_Password.UseSystemPasswordChar = true;
            this.txt_pnl8_Password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pnl8_Password_KeyDown);
            this.txt_pnl8_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl8_Password_KeyPress);
            // 
            // txt_pnl8_ExtId
            // 
            this.tblpnl_Sub2.SetColumnSpan(this.txt_pnl8_ExtId, 2);
            resources.ApplyResources(this.txt_pnl8_ExtId, "txt_pnl8_ExtId");
            this.txt_pnl8_ExtId.Name = "txt_pnl8_ExtId";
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
            this.tblpnl_Sub3.Controls.Add(this.lbl_pnl8_Auth2Title, 0, 0);
            this.tblpnl_Sub3.Controls.Add(this.lbl_pnl8_CertTitle, 0, 1);
            this.tblpnl_Sub3.Controls.Add(this.cmb_pnl8_AuthType2, 3, 0);
            this.tblpnl_Sub3.Controls.Add(this.btn_pnl8_Regist, 4, 2);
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
            // lbl_pnl8_Auth2Title
            // 
            resources.ApplyResources(this.lbl_pnl8_Auth2Title, "lbl_pnl8_Auth2Title");
            this.tblpnl_Sub3.SetColumnSpan(this.lbl_pnl8_Auth2Title, 3);
            this.lbl_pnl8_Auth2Title.Name = "lbl_pnl8_Auth2Title";
            // 
            // lbl_pnl8_CertTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_CertTitle, "lbl_pnl8_CertTitle");
            this.tblpnl_Sub3.SetColumnSpan(this.lbl_pnl8_CertTitle, 3);
            this.lbl_pnl8_CertTitle.Name = "lbl_pnl8_CertTitle";
            // 
            // cmb_pnl8_AuthType2
            // 
            this.tblpnl_Sub3.SetColumnSpan(this.cmb_pnl8_AuthType2, 2);
            resources.ApplyResources(this.cmb_pnl8_AuthType2, "cmb_pnl8_AuthType2");
            this.cmb_pnl8_AuthType2.FormattingEnabled = true;
            this.cmb_pnl8_AuthType2.Name = "cmb_pnl8_AuthType2";
            this.cmb_pnl8_AuthType2.SelectedIndexChanged += new System.EventHandler(this.cmb_pnl8_AuthType2_SelectedIndexChanged);
            // 
            // btn_pnl8_Regist
            // 
            resources.ApplyResources(this.btn_pnl8_Regist, "btn_pnl8_Regist");
            this.btn_pnl8_Regist.Name = "btn_pnl8_Regist";
            this.btn_pnl8_Regist.UseVisualStyleBackColor = true;
            this.btn_pnl8_Regist.Click += new System.EventHandler(this.btn_pnl8_Regist_Click);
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
            this.tblpnl_Sub4.Controls.Add(this.chk_pnl8_Decode2, 0, 2);
            this.tblpnl_Sub4.Controls.Add(this.txt_pnl8_SecurityKey2, 3, 1);
            this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_SecurityKey2Title, 0, 1);
            this.tblpnl_Sub4.Controls.Add(this.cmb_pnl8_AuthType3, 3, 0);
            this.tblpnl_Sub4.Controls.Add(this.lbl_pnl8_Auth3Title, 0, 0);
            this.tblpnl_Sub4.Name = "tblpnl_Sub4";
            // 
            // txt_pnl8_Password2
            // 
            resources.ApplyResources(this.txt_pnl8_Password2, "txt_pnl8_Password2");
            this.txt_pnl8_Password2.Name = "txt_pnl8_Password2";
            this.txt_pnl8_Password2.UseSystemPasswordChar = true;
            this.txt_pnl8_Password2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pnl8_Password2_KeyDown);
            this.txt_pnl8_Password2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl8_Password2_KeyPress);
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
            // chk_pnl8_Decode2
            // 
            resources.ApplyResources(this.chk_pnl8_Decode2, "chk_pnl8_Decode2");
            this.chk_pnl8_Decode2.Checked = true;
            this.chk_pnl8_Decode2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tblpnl_Sub4.SetColumnSpan(this.chk_pnl8_Decode2, 5);
            this.chk_pnl8_Decode2.Name = "chk_pnl8_Decode2";
            this.chk_pnl8_Decode2.UseVisualStyleBackColor = true;
            this.chk_pnl8_Decode2.CheckedChanged += new System.EventHandler(this.chk_pnl8_Decode2_CheckedChanged);
            // 
            // txt_pnl8_SecurityKey2
            // 
            this.tblpnl_Sub4.SetColumnSpan(this.txt_pnl8_SecurityKey2, 2);
            resources.ApplyResources(this.txt_pnl8_SecurityKey2, "txt_pnl8_SecurityKey2");
            this.txt_pnl8_SecurityKey2.Name = "txt_pnl8_SecurityKey2";
            // 
            // lbl_pnl8_SecurityKey2Title
            // 
            resources.ApplyResources(this.lbl_pnl8_SecurityKey2Title, "lbl_pnl8_SecurityKey2Title");
            this.tblpnl_Sub4.SetColumnSpan(this.lbl_pnl8_SecurityKey2Title, 3);
            this.lbl_pnl8_SecurityKey2Title.Name = "lbl_pnl8_SecurityKey2Title";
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
            // pnlHelp8
            // 
            this.pnlHelp8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp8, "pnlHelp8");
            this.pnlHelp8.Controls.Add(this.pic_pnl8_Help, 0, 0);
            this.pnlHelp8.Controls.Add(this.lbl_pnl8_Help, 1, 0);
            this.pnlHelp8.Name = "pnlHelp8";
            // 
            // pic_pnl8_Help
            // 
            resources.ApplyResources(this.pic_pnl8_Help, "pic_pnl8_Help");
            this.pic_pnl8_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl8_Help.Name = "pic_pnl8_Help";
            this.pic_pnl8_Help.TabStop = false;
            this.pic_pnl8_Help.Click += new System.EventHandler(this.pic_pnl8_Help_Click);
            // 
            // lbl_pnl8_Help
            // 
            resources.ApplyResources(this.lbl_pnl8_Help, "lbl_pnl8_Help");
            this.lbl_pnl8_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl8_Help.Name = "lbl_pnl8_Help";
            this.lbl_pnl8_Help.TabStop = true;
            this.lbl_pnl8_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl8_Help_LinkClicked);
            // 
            // tblpnl_pnl8
            // 
            this.tblpnl_pnl8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl8, "tblpnl_pnl8");
            this.tblpnl_pnl8.Controls.Add(this.cmb_pnl8_Encryption, 3, 3);
            this.tblpnl_pnl8.Controls.Add(this.cmb_pnl8_Security, 3, 2);
            this.tblpnl_pnl8.Controls.Add(this.txt_pnl8_SSID, 3, 1);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_Guide1, 0, 0);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_SSIDTitle, 0, 1);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_EncryptionTitle, 0, 3);
            this.tblpnl_pnl8.Controls.Add(this.lbl_pnl8_SecurityTitle, 0, 2);
            this.tblpnl_pnl8.Name = "tblpnl_pnl8";
            // 
            // cmb_pnl8_Encryption
            // 
            resources.ApplyResources(this.cmb_pnl8_Encryption, "cmb_pnl8_Encryption");
            this.cmb_pnl8_Encryption.FormattingEnabled = true;
            this.cmb_pnl8_Encryption.Name = "cmb_pnl8_Encryption";
            this.cmb_pnl8_Encryption.SelectedValueChanged += new System.EventHandler(this.cmb_pnl8_Encryption_SelectedValueChanged);
            // 
            // cmb_pnl8_Security
            // 
            resources.ApplyResources(this.cmb_pnl8_Security, "cmb_pnl8_Security");
            this.cmb_pnl8_Security.FormattingEnabled = true;
            this.cmb_pnl8_Security.Name = "cmb_pnl8_Security";
            this.cmb_pnl8_Security.SelectedIndexChanged += new System.EventHandler(this.cmb_pnl8_Security_SelectedIndexChanged);
            // 
            // txt_pnl8_SSID
            // 
            this.txt_pnl8_SSID.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txt_pnl8_SSID, "txt_pnl8_SSID");
            this.txt_pnl8_SSID.Name = "txt_pnl8_SSID";
            // 
            // lbl_pnl8_Guide1
            // 
            this.lbl_pnl8_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_Guide1, 5);
            resources.ApplyResources(this.lbl_pnl8_Guide1, "lbl_pnl8_Guide1");
            this.lbl_pnl8_Guide1.Name = "lbl_pnl8_Guide1";
            // 
            // lbl_pnl8_SSIDTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_SSIDTitle, "lbl_pnl8_SSIDTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_SSIDTitle, 3);
            this.lbl_pnl8_SSIDTitle.Name = "lbl_pnl8_SSIDTitle";
            // 
            // lbl_pnl8_EncryptionTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_EncryptionTitle, "lbl_pnl8_EncryptionTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_EncryptionTitle, 3);
            this.lbl_pnl8_EncryptionTitle.Name = "lbl_pnl8_EncryptionTitle";
            // 
            // lbl_pnl8_SecurityTitle
            // 
            resources.ApplyResources(this.lbl_pnl8_SecurityTitle, "lbl_pnl8_SecurityTitle");
            this.tblpnl_pnl8.SetColumnSpan(this.lbl_pnl8_SecurityTitle, 3);
            this.lbl_pnl8_SecurityTitle.Name = "lbl_pnl8_SecurityTitle";
            // 
            // pnl_pnl8_Control
            // 
            this.pnl_pnl8_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl8_Control.Controls.Add(this.btn_pnl8_Prev);
            this.pnl_pnl8_Control.Controls.Add(this.btn_pnl8_Next);
            this.pnl_pnl8_Control.Controls.Add(this.btn_pnl8_Cancel);
            resources.ApplyResources(this.pnl_pnl8_Control, "pnl_pnl8_Control");
            this.pnl_pnl8_Control.Name = "pnl_pnl8_Control";
            // 
            // btn_pnl8_Prev
            // 
            this.btn_pnl8_Prev.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl8_Prev, "btn_pnl8_Prev");
            this.btn_pnl8_Prev.Name = "btn_pnl8_Prev";
            this.btn_pnl8_Prev.UseVisualStyleBackColor = false;
            this.btn_pnl8_Prev.Click += new System.EventHandler(this.btn_pnl8_Prev_Click);
            // 
            // btn_pnl8_Next
            // 
            this.btn_pnl8_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl8_Next, "btn_pnl8_Next");
            this.btn_pnl8_Next.Name = "btn_pnl8_Next";
            this.btn_pnl8_Next.UseVisualStyleBackColor = false;
            this.btn_pnl8_Next.Click += new System.EventHandler(this.btn_pnl8_Next_Click);
            // 
            // btn_pnl8_Cancel
            // 
            this.btn_pnl8_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl8_Cancel, "btn_pnl8_Cancel");
            this.btn_pnl8_Cancel.Name = "btn_pnl8_Cancel";
            this.btn_pnl8_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl8_Cancel.Click += new System.EventHandler(this.btn_pnl8_Cancel_Click);
            // 
            // pnlStatus8
            // 
            this.pnlStatus8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus8, "pnlStatus8");
            this.pnlStatus8.Controls.Add(this.lbl_pnl8_Status1, 0, 0);
            this.pnlStatus8.Name = "pnlStatus8";
            // 
            // lbl_pnl8_Status1
            // 
            this.lbl_pnl8_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl8_Status1, "lbl_pnl8_Status1");
            this.lbl_pnl8_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl8_Status1.Name = "lbl_pnl8_Status1";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.pnlEasy9);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // pnlEasy9
            // 
            this.pnlEasy9.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy9, "pnlEasy9");
            this.pnlEasy9.Controls.Add(this.pnlWizard9);
            this.pnlEasy9.Controls.Add(this.pnlStatus9);
            this.pnlEasy9.Name = "pnlEasy9";
            // 
            // pnlWizard9
            // 
            this.pnlWizard9.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard9.Controls.Add(this.pnlHelp9);
            this.pnlWizard9.Controls.Add(this.tblpnl_pnl9);
            this.pnlWizard9.Controls.Add(this.pnl_pnl9_Control);
            resources.ApplyResources(this.pnlWizard9, "pnlWizard9");
            this.pnlWizard9.Name = "pnlWizard9";
            // 
            // pnlHelp9
            // 
            this.pnlHelp9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp9, "pnlHelp9");
            this.pnlHelp9.Controls.Add(this.pic_pnl9_Help, 0, 0);
            this.pnlHelp9.Controls.Add(this.lbl_pnl9_Help, 1, 0);
            this.pnlHelp9.Name = "pnlHelp9";
            // 
            // pic_pnl9_Help
            // 
            resources.ApplyResources(this.pic_pnl9_Help, "pic_pnl9_Help");
            this.pic_pnl9_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl9_Help.Name = "pic_pnl9_Help";
            this.pic_pnl9_Help.TabStop = false;
            this.pic_pnl9_Help.Click += new System.EventHandler(this.pic_pnl9_Help_Click);
            // 
            // lbl_pnl9_Help
            // 
            resources.ApplyResources(this.lbl_pnl9_Help, "lbl_pnl9_Help");
            this.lbl_pnl9_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl9_Help.Name = "lbl_pnl9_Help";
            this.lbl_pnl9_Help.TabStop = true;
            this.lbl_pnl9_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl9_Help_LinkClicked);
            // 
            // tblpnl_pnl9
            // 
            this.tblpnl_pnl9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl9, "tblpnl_pnl9");
            this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_GW, 2, 5);
            this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_SN, 2, 4);
            this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_IP, 2, 3);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_Guide1, 0, 0);
            this.tblpnl_pnl9.Controls.Add(this.rdo_pnl9_DHCP, 0, 1);
            this.tblpnl_pnl9.Controls.Add(this.rdo_pnl9_Manual, 0, 2);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_IPTitle, 1, 3);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_SubnetTitle, 1, 4);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_GWTitle, 1, 5);
            this.tblpnl_pnl9.Name = "tblpnl_pnl9";
            // 
            // pnl_pnl9_GW
            // 
            this.pnl_pnl9_GW.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW4);
            this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW3);
            this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW3);
            this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW2);
            this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW2);
            this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW1);
            this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW1);
            resources.ApplyResources(this.pnl_pnl9_GW, "pnl_pnl9_GW");
            this.pnl_pnl9_GW.Name = "pnl_pnl9_GW";
            // 
            // txt_pnl9_GW4
            // 
            this.txt_pnl9_GW4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_GW4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_GW4, "txt_pnl9_GW4");
            this.txt_pnl9_GW4.Name = "txt_pnl9_GW4";
            this.txt_pnl9_GW4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW4_KeyPress);
            // 
            // lbl_pnl9_GW3
            // 
            resources.ApplyResources(this.lbl_pnl9_GW3, "lbl_pnl9_GW3");
            this.lbl_pnl9_GW3.Name = "lbl_pnl9_GW3";
            // 
            // txt_pnl9_GW3
            // 
            this.txt_pnl9_GW3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_GW3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_GW3, "txt_pnl9_GW3");
            this.txt_pnl9_GW3.Name = "txt_pnl9_GW3";
            this.txt_pnl9_GW3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW3_KeyPress);
            // 
            // lbl_pnl9_GW2
            // 
            resources.ApplyResources(this.lbl_pnl9_GW2, "lbl_pnl9_GW2");
            this.lbl_pnl9_GW2.Name = "lbl_pnl9_GW2";
            // 
            // txt_pnl9_GW2
            // 
            this.txt_pnl9_GW2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_GW2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_GW2, "txt_pnl9_GW2");
            this.txt_pnl9_GW2.Name = "txt_pnl9_GW2";
            this.txt_pnl9_GW2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW2_KeyPress);
            // 
            // lbl_pnl9_GW1
            // 
            resources.ApplyResources(this.lbl_pnl9_GW1, "lbl_pnl9_GW1");
            this.lbl_pnl9_GW1.Name = "lbl_pnl9_GW1";
            // 
            // txt_pnl9_GW1
            // 
            this.txt_pnl9_GW1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_GW1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_GW1, "txt_pnl9_GW1");
            this.txt_pnl9_GW1.Name = "txt_pnl9_GW1";
            this.txt_pnl9_GW1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW1_KeyPress);
            // 
            // pnl_pnl9_SN
            // 
            this.pnl_pnl9_SN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN4);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN3);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN3);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN2);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN2);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN1);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN1);
            resources.ApplyResources(this.pnl_pnl9_SN, "pnl_pnl9_SN");
            this.pnl_pnl9_SN.Name = "pnl_pnl9_SN";
            // 
            // txt_pnl9_SN4
            // 
            this.txt_pnl9_SN4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_SN4, "txt_pnl9_SN4");
            this.txt_pnl9_SN4.Name = "txt_pnl9_SN4";
            this.txt_pnl9_SN4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN4_KeyPress);
            // 
            // lbl_pnl9_SN3
            // 
            resources.ApplyResources(this.lbl_pnl9_SN3, "lbl_pnl9_SN3");
            this.lbl_pnl9_SN3.Name = "lbl_pnl9_SN3";
            // 
            // txt_pnl9_SN3
            // 
            this.txt_pnl9_SN3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_SN3, "txt_pnl9_SN3");
            this.txt_pnl9_SN3.Name = "txt_pnl9_SN3";
            this.txt_pnl9_SN3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN3_KeyPress);
            // 
            // lbl_pnl9_SN2
            // 
            resources.ApplyResources(this.lbl_pnl9_SN2, "lbl_pnl9_SN2");
            this.lbl_pnl9_SN2.Name = "lbl_pnl9_SN2";
            // 
            // txt_pnl9_SN2
            // 
            this.txt_pnl9_SN2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_SN2, "txt_pnl9_SN2");
            this.txt_pnl9_SN2.Name = "txt_pnl9_SN2";
            this.txt_pnl9_SN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN2_KeyPress);
            // 
            // lbl_pnl9_SN1
            // 
            resources.ApplyResources(this.lbl_pnl9_SN1, "lbl_pnl9_SN1");
            this.lbl_pnl9_SN1.Name = "lbl_pnl9_SN1";
            // 
            // txt_pnl9_SN1
            // 
            this.txt_pnl9_SN1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_SN1, "txt_pnl9_SN1");
            this.txt_pnl9_SN1.Name = "txt_pnl9_SN1";
            this.txt_pnl9_SN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN1_KeyPress);
            // 
            // pnl_pnl9_IP
            // 
            this.pnl_pnl9_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP4);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP3);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP3);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP2);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP2);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP1);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP1);
            resources.ApplyResources(this.pnl_pnl9_IP, "pnl_pnl9_IP");
            this.pnl_pnl9_IP.Name = "pnl_pnl9_IP";
            // 
            // txt_pnl9_IP4
            // 
            this.txt_pnl9_IP4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP4, "txt_pnl9_IP4");
            this.txt_pnl9_IP4.Name = "txt_pnl9_IP4";
            this.txt_pnl9_IP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP4_KeyPress);
            // 
            // lbl_pnl9_IP3
            // 
            resources.ApplyResources(this.lbl_pnl9_IP3, "lbl_pnl9_IP3");
            this.lbl_pnl9_IP3.Name = "lbl_pnl9_IP3";
            // 
            // txt_pnl9_IP3
            // 
            this.txt_pnl9_IP3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP3, "txt_pnl9_IP3");
            this.txt_pnl9_IP3.Name = "txt_pnl9_IP3";
            this.txt_pnl9_IP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP3_KeyPress);
            // 
            // lbl_pnl9_IP2
            // 
            resources.ApplyResources(this.lbl_pnl9_IP2, "lbl_pnl9_IP2");
            this.lbl_pnl9_IP2.Name = "lbl_pnl9_IP2";
            // 
            // txt_pnl9_IP2
            // 
            this.txt_pnl9_IP2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP2, "txt_pnl9_IP2");
            this.txt_pnl9_IP2.Name = "txt_pnl9_IP2";
            this.txt_pnl9_IP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP2_KeyPress);
            // 
            // lbl_pnl9_IP1
            // 
            resources.ApplyResources(this.lbl_pnl9_IP1, "lbl_pnl9_IP1");
            this.lbl_pnl9_IP1.Name = "lbl_pnl9_IP1";
            // 
            // txt_pnl9_IP1
            // 
            this.txt_pnl9_IP1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP1, "txt_pnl9_IP1");
            this.txt_pnl9_IP1.Name = "txt_pnl9_IP1";
            this.txt_pnl9_IP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP1_KeyPress);
            // 
            // lbl_pnl9_Guide1
            // 
            this.lbl_pnl9_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl9.SetColumnSpan(this.lbl_pnl9_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl9_Guide1, "lbl_pnl9_Guide1");
            this.lbl_pnl9_Guide1.Name = "lbl_pnl9_Guide1";
            // 
            // rdo_pnl9_DHCP
            // 
            resources.ApplyResources(this.rdo_pnl9_DHCP, "rdo_pnl9_DHCP");
            this.rdo_pnl9_DHCP.Checked = true;
            this.tblpnl_pnl9.SetColumnSpan(this.rdo_pnl9_DHCP, 4);
            this.rdo_pnl9_DHCP.Name = "rdo_pnl9_DHCP";
            this.rdo_pnl9_DHCP.TabStop = true;
            this.rdo_pnl9_DHCP.UseVisualStyleBackColor = true;
            this.rdo_pnl9_DHCP.CheckedChanged += new System.EventHandler(this.rdo_pnl9_DHCP_CheckedChanged);
            // 
            // rdo_pnl9_Manual
            // 
            resources.ApplyResources(this.rdo_pnl9_Manual, "rdo_pnl9_Manual");
            this.tblpnl_pnl9.SetColumnSpan(this.rdo_pnl9_Manual, 4);
            this.rdo_pnl9_Manual.Name = "rdo_pnl9_Manual";
            this.rdo_pnl9_Manual.UseVisualStyleBackColor = true;
            this.rdo_pnl9_Manual.CheckedChanged += new System.EventHandler(this.rdo_pnl9_Manual_CheckedChanged);
            // 
            // lbl_pnl9_IPTitle
            // 
            resources.ApplyResources(this.lbl_pnl9_IPTitle, "lbl_pnl9_IPTitle");
            this.lbl_pnl9_IPTitle.Name = "lbl_pnl9_IPTitle";
            // 
            // lbl_pnl9_SubnetTitle
            // 
            resources.ApplyResources(this.lbl_pnl9_SubnetTitle, "lbl_pnl9_SubnetTitle");
            this.lbl_pnl9_SubnetTitle.Name = "lbl_pnl9_SubnetTitle";
            // 
            // lbl_pnl9_GWTitle
            // 
            resources.ApplyResources(this.lbl_pnl9_GWTitle, "lbl_pnl9_GWTitle");
            this.lbl_pnl9_GWTitle.Name = "lbl_pnl9_GWTitle";
            // 
            // pnl_pnl9_Control
            // 
            this.pnl_pnl9_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl9_Control.Controls.Add(this.btn_pnl9_Cancel);
            this.pnl_pnl9_Control.Controls.Add(this.btn_pnl9_Next);
            resources.ApplyResources(this.pnl_pnl9_Control, "pnl_pnl9_Control");
            this.pnl_pnl9_Control.Name = "pnl_pnl9_Control";
            // 
            // btn_pnl9_Cancel
            // 
            this.btn_pnl9_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl9_Cancel, "btn_pnl9_Cancel");
            this.btn_pnl9_Cancel.Name = "btn_pnl9_Cancel";
            this.btn_pnl9_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl9_Cancel.Click += new System.EventHandler(this.btn_pnl9_Prev_Click);
            // 
            // btn_pnl9_Next
            // 
            this.btn_pnl9_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl9_Next, "btn_pnl9_Next");
            this.btn_pnl9_Next.Name = "btn_pnl9_Next";
            this.btn_pnl9_Next.UseVisualStyleBackColor = false;
            this.btn_pnl9_Next.Click += new System.EventHandler(this.btn_pnl9_Next_Click);
            // 
            // pnlStatus9
            // 
            this.pnlStatus9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus9, "pnlStatus9");
            this.pnlStatus9.Controls.Add(this.lbl_pnl9_Status1, 0, 0);
            this.pnlStatus9.Name = "pnlStatus9";
            // 
            // lbl_pnl9_Status1
            // 
            this.lbl_pnl9_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl9_Status1, "lbl_pnl9_Status1");
            this.lbl_pnl9_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl9_Status1.Name = "lbl_pnl9_Status1";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.pnlEasy10);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // pnlEasy10
            // 
            this.pnlEasy10.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy10, "pnlEasy10");
            this.pnlEasy10.Controls.Add(this.pnlWizard10);
            this.pnlEasy10.Controls.Add(this.pnlStatus10);
            this.pnlEasy10.Name = "pnlEasy10";
            // 
            // pnlWizard10
            // 
            this.pnlWizard10.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Delete5);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Delete4);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Delete3);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Delete2);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Detail5);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Detail4);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Detail3);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Detail2);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Diag5);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Diag4);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Diag3);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Diag2);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Delete1);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Detail1);
            this.pnlWizard10.Controls.Add(this.pic_pnl10_Diag1);
            this.pnlWizard10.Controls.Add(this.pnlHelp10);
            this.pnlWizard10.Controls.Add(this.tblpnl_pnl10);
            this.pnlWizard10.Controls.Add(this.pnl_pnl10_Control);
            resources.ApplyResources(this.pnlWizard10, "pnlWizard10");
            this.pnlWizard10.Name = "pnlWizard10";
            // 
            // pic_pnl10_Delete5
            // 
            this.pic_pnl10_Delete5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Delete5.Image = global::NorbeBex.Properties.Resources.btn_delete;
            resources.ApplyResources(this.pic_pnl10_Delete5, "pic_pnl10_Delete5");
            this.pic_pnl10_Delete5.Name = "pic_pnl10_Delete5";
            this.pic_pnl10_Delete5.TabStop = false;
            this.pic_pnl10_Delete5.Click += new System.EventHandler(this.pic_pnl10_Delete5_Click);
            this.pic_pnl10_Delete5.MouseLeave += new System.EventHandler(this.pic_pnl10_Delete5_MouseLeave);
            // 
            // pic_pnl10_Delete4
            // 
            this.pic_pnl10_Delete4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Delete4.Image = global::NorbeBex.Properties.Resources.btn_delete;
            resources.ApplyResources(this.pic_pnl10_Delete4, "pic_pnl10_Delete4");
            this.pic_pnl10_Delete4.Name = "pic_pnl10_Delete4";
            this.pic_pnl10_Delete4.TabStop = false;
            this.pic_pnl10_Delete4.Click += new System.EventHandler(this.pic_pnl10_Delete4_Click);
            this.pic_pnl10_Delete4.MouseLeave += new System.EventHandler(this.pic_pnl10_Delete4_MouseLeave);
            // 
            // pic_pnl10_Delete3
            // 
            this.pic_pnl10_Delete3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Delete3.Image = global::NorbeBex.Properties.Resources.btn_delete;
            resources.ApplyResources(this.pic_pnl10_Delete3, "pic_pnl10_Delete3");
            this.pic_pnl10_Delete3.Name = "pic_pnl10_Delete3";
            this.pic_pnl10_Delete3.TabStop = false;
            this.pic_pnl10_Delete3.Click += new System.EventHandler(this.pic_pnl10_Delete3_Click);
            this.pic_pnl10_Delete3.MouseLeave += new System.EventHandler(this.pic_pnl10_Delete3_MouseLeave);
            // 
            // pic_pnl10_Delete2
            // 
            this.pic_pnl10_Delete2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Delete2.Image = global::NorbeBex.Properties.Resources.btn_delete;
            resources.ApplyResources(this.pic_pnl10_Delete2, "pic_pnl10_Delete2");
            this.pic_pnl10_Delete2.Name = "pic_pnl10_Delete2";
            this.pic_pnl10_Delete2.TabStop = false;
            this.pic_pnl10_Delete2.Click += new System.EventHandler(this.pic_pnl10_Delete2_Click);
            this.pic_pnl10_Delete2.MouseLeave += new System.EventHandler(this.pic_pnl10_Delete2_MouseLeave);
            // 
            // pic_pnl10_Detail5
            // 
            this.pic_pnl10_Detail5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Detail5.Image = global::NorbeBex.Properties.Resources.btn_detail;
            resources.ApplyResources(this.pic_pnl10_Detail5, "pic_pnl10_Detail5");
            this.pic_pnl10_Detail5.Name = "pic_pnl10_Detail5";
            this.pic_pnl10_Detail5.TabStop = false;
            this.pic_pnl10_Detail5.Click += new System.EventHandler(this.pic_pnl10_Detail5_Click);
            this.pic_pnl10_Detail5.MouseLeave += new System.EventHandler(this.pic_pnl10_Detail5_MouseLeave);
            // 
            // pic_pnl10_Detail4
            // 
            this.pic_pnl10_Detail4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Detail4.Image = global::NorbeBex.Properties.Resources.btn_detail;
            resources.ApplyResources(this.pic_pnl10_Detail4, "pic_pnl10_Detail4");
            this.pic_pnl10_Detail4.Name = "pic_pnl10_Detail4";
            this.pic_pnl10_Detail4.TabStop = false;
            this.pic_pnl10_Detail4.Click += new System.EventHandler(this.pic_pnl10_Detail4_Click);
            this.pic_pnl10_Detail4.MouseLeave += new System.EventHandler(this.pic_pnl10_Detail4_MouseLeave);
            // 
            // pic_pnl10_Detail3
            // 
            this.pic_pnl10_Detail3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Detail3.Image = global::NorbeBex.Properties.Resources.btn_detail;
            resources.ApplyResources(this.pic_pnl10_Detail3, "pic_pnl10_Detail3");
            this.pic_pnl10_Detail3.Name = "pic_pnl10_Detail3";
            this.pic_pnl10_Detail3.TabStop = false;
            this.pic_pnl10_Detail3.Click += new System.EventHandler(this.pic_pnl10_Detail3_Click);
            this.pic_pnl10_Detail3.MouseLeave += new System.EventHandler(this.pic_pnl10_Detail3_MouseLeave);
            // 
            // pic_pnl10_Detail2
            // 
            this.pic_pnl10_Detail2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Detail2.Image = global::NorbeBex.Properties.Resources.btn_detail;
            resources.ApplyResources(this.pic_pnl10_Detail2, "pic_pnl10_Detail2");
            this.pic_pnl10_Detail2.Name = "pic_pnl10_Detail2";
            this.pic_pnl10_Detail2.TabStop = false;
            this.pic_pnl10_Detail2.Click += new System.EventHandler(this.pic_pnl10_Detail2_Click);
            this.pic_pnl10_Detail2.MouseLeave += new System.EventHandler(this.pic_pnl10_Detail2_MouseLeave);
            // 
            // pic_pnl10_Diag5
            // 
            this.pic_pnl10_Diag5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Diag5.Image = global::NorbeBex.Properties.Resources.btn_diag;
            resources.ApplyResources(this.pic_pnl10_Diag5, "pic_pnl10_Diag5");
            this.pic_pnl10_Diag5.Name = "pic_pnl10_Diag5";
            this.pic_pnl10_Diag5.TabStop = false;
            this.pic_pnl10_Diag5.Click += new System.EventHandler(this.pic_pnl10_Diag5_Click);
            this.pic_pnl10_Diag5.MouseLeave += new System.EventHandler(this.pic_pnl10_Diag5_MouseLeave);
            // 
            // pic_pnl10_Diag4
            // 
            this.pic_pnl10_Diag4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Diag4.Image = global::NorbeBex.Properties.Resources.btn_diag;
            resources.ApplyResources(this.pic_pnl10_Diag4, "pic_pnl10_Diag4");
            this.pic_pnl10_Diag4.Name = "pic_pnl10_Diag4";
            this.pic_pnl10_Diag4.TabStop = false;
            this.pic_pnl10_Diag4.Click += new System.EventHandler(this.pic_pnl10_Diag4_Click);
            this.pic_pnl10_Diag4.MouseLeave += new System.EventHandler(this.pic_pnl10_Diag4_MouseLeave);
            // 
            // pic_pnl10_Diag3
            // 
            this.pic_pnl10_Diag3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Diag3.Image = global::NorbeBex.Properties.Resources.btn_diag;
            resources.ApplyResources(this.pic_pnl10_Diag3, "pic_pnl10_Diag3");
            this.pic_pnl10_Diag3.Name = "pic_pnl10_Diag3";
            this.pic_pnl10_Diag3.TabStop = false;
            this.pic_pnl10_Diag3.Click += new System.EventHandler(this.pic_pnl10_Diag3_Click);
            this.pic_pnl10_Diag3.MouseLeave += new System.EventHandler(this.pic_pnl10_Diag3_MouseLeave);
            // 
            // pic_pnl10_Diag2
            // 
            this.pic_pnl10_Diag2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Diag2.Image = global::NorbeBex.Properties.Resources.btn_diag;
            resources.ApplyResources(this.pic_pnl10_Diag2, "pic_pnl10_Diag2");
            this.pic_pnl10_Diag2.Name = "pic_pnl10_Diag2";
            this.pic_pnl10_Diag2.TabStop = false;
            this.pic_pnl10_Diag2.Click += new System.EventHandler(this.pic_pnl10_Diag2_Click);
            this.pic_pnl10_Diag2.MouseLeave += new System.EventHandler(this.pic_pnl10_Diag2_MouseLeave);
            // 
            // pic_pnl10_Delete1
            // 
            this.pic_pnl10_Delete1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Delete1.Image = global::NorbeBex.Properties.Resources.btn_delete;
            resources.ApplyResources(this.pic_pnl10_Delete1, "pic_pnl10_Delete1");
            this.pic_pnl10_Delete1.Name = "pic_pnl10_Delete1";
            this.pic_pnl10_Delete1.TabStop = false;
            this.pic_pnl10_Delete1.Click += new System.EventHandler(this.pic_pnl10_Delete1_Click);
            this.pic_pnl10_Delete1.MouseLeave += new System.EventHandler(this.pic_pnl10_Delete1_MouseLeave);
            // 
            // pic_pnl10_Detail1
            // 
            this.pic_pnl10_Detail1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Detail1.Image = global::NorbeBex.Properties.Resources.btn_detail;
            resources.ApplyResources(this.pic_pnl10_Detail1, "pic_pnl10_Detail1");
            this.pic_pnl10_Detail1.Name = "pic_pnl10_Detail1";
            this.pic_pnl10_Detail1.TabStop = false;
            this.pic_pnl10_Detail1.Click += new System.EventHandler(this.pic_pnl10_Detail1_Click);
            this.pic_pnl10_Detail1.MouseLeave += new System.EventHandler(this.pic_pnl10_Detail1_MouseLeave);
            // 
            // pic_pnl10_Diag1
            // 
            this.pic_pnl10_Diag1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pic_pnl10_Diag1.Image = global::NorbeBex.Properties.Resources.btn_diag;
            resources.ApplyResources(this.pic_pnl10_Diag1, "pic_pnl10_Diag1");
            this.pic_pnl10_Diag1.Name = "pic_pnl10_Diag1";
            this.pic_pnl10_Diag1.TabStop = false;
            this.pic_pnl10_Diag1.Click += new System.EventHandler(this.pic_pnl10_Diag1_Click);
            this.pic_pnl10_Diag1.MouseLeave += new System.EventHandler(this.pic_pnl10_Diag1_MouseLeave);
            // 
            // pnlHelp10
            // 
            this.pnlHelp10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp10, "pnlHelp10");
            this.pnlHelp10.Controls.Add(this.pic_pnl10_Help, 0, 0);
            this.pnlHelp10.Controls.Add(this.lbl_pnl10_Help, 1, 0);
            this.pnlHelp10.Name = "pnlHelp10";
            // 
            // pic_pnl10_Help
            // 
            resources.ApplyResources(this.pic_pnl10_Help, "pic_pnl10_Help");
            this.pic_pnl10_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl10_Help.Name = "pic_pnl10_Help";
            this.pic_pnl10_Help.TabStop = false;
            this.pic_pnl10_Help.Click += new System.EventHandler(this.pic_pnl10_Help_Click);
            // 
            // lbl_pnl10_Help
            // 
            resources.ApplyResources(this.lbl_pnl10_Help, "lbl_pnl10_Help");
            this.lbl_pnl10_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl10_Help.Name = "lbl_pnl10_Help";
            this.lbl_pnl10_Help.TabStop = true;
            this.lbl_pnl10_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl10_Help_LinkClicked);
            // 
            // tblpnl_pnl10
            // 
            this.tblpnl_pnl10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl10, "tblpnl_pnl10");
            this.tblpnl_pnl10.Controls.Add(this.btn_pnl10_Up, 3, 2);
            this.tblpnl_pnl10.Controls.Add(this.btn_pnl10_Add, 3, 1);
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_Info, 2, 5);
            this.tblpnl_pnl10.Controls.Add(this.pic_pnl10_Info, 1, 5);
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_Guide1, 0, 0);
            this.tblpnl_pnl10.Controls.Add(this.btn_pnl10_Down, 3, 3);
            this.tblpnl_pnl10.Controls.Add(this.grdProfile, 1, 1);
            this.tblpnl_pnl10.Name = "tblpnl_pnl10";
            // 
            // btn_pnl10_Up
            // 
            this.btn_pnl10_Up.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl10_Up, "btn_pnl10_Up");
            this.btn_pnl10_Up.Name = "btn_pnl10_Up";
            this.btn_pnl10_Up.UseVisualStyleBackColor = false;
            this.btn_pnl10_Up.Click += new System.EventHandler(this.btn_pnl10_Up_Click);
            // 
            // btn_pnl10_Add
            // 
            this.btn_pnl10_Add.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl10_Add, "btn_pnl10_Add");
            this.btn_pnl10_Add.Name = "btn_pnl10_Add";
            this.btn_pnl10_Add.UseVisualStyleBackColor = false;
            this.btn_pnl10_Add.Click += new System.EventHandler(this.btn_pnl10_Add_Click);
            // 
            // lbl_pnl10_Info
            // 
            this.lbl_pnl10_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_Info, 2);
            resources.ApplyResources(this.lbl_pnl10_Info, "lbl_pnl10_Info");
            this.lbl_pnl10_Info.Name = "lbl_pnl10_Info";
            // 
            // pic_pnl10_Info
            // 
            this.pic_pnl10_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl10_Info, "pic_pnl10_Info");
            this.pic_pnl10_Info.Name = "pic_pnl10_Info";
            this.pic_pnl10_Info.TabStop = false;
            // 
            // lbl_pnl10_Guide1
            // 
            this.lbl_pnl10_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl10_Guide1, "lbl_pnl10_Guide1");
            this.lbl_pnl10_Guide1.Name = "lbl_pnl10_Guide1";
            // 
            // btn_pnl10_Down
            // 
            this.btn_pnl10_Down.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl10_Down, "btn_pnl10_Down");
            this.btn_pnl10_Down.Name = "btn_pnl10_Down";
            this.btn_pnl10_Down.UseVisualStyleBackColor = false;
            this.btn_pnl10_Down.Click += new System.EventHandler(this.btn_pnl10_Down_Click);
            // 
            // grdProfile
            // 
            this.grdProfile.AllowUserToAddRows = false;
            this.grdProfile.AllowUserToDeleteRows = false;
            this.grdProfile.AllowUserToResizeRows = false;
            this.grdProfile.BackgroundColor = System.Drawing.Color.White;
            this.grdProfile.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            resources.ApplyResources(this.grdProfile, "grdProfile");
            this.grdProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pf_Set,
            this.Pf_Ssid,
            this.Detail,
            this.Diag,
            this.Delete,
            this.Pf_SecType,
            this.Pf_EncType,
            this.Pf_AuthType,
            this.Pf_AuthChk,
            this.Pf_InAuthType,
            this.Pf_UsrId,
            this.Pf_Pwd,
            this.Pf_ExId,
            this.Pf_SecKey,
            this.Pf_ClCert,
            this.Pf_IpType,
            this.Pf_IpAddr,
            this.Pf_SubNm,
            this.Pf_DefGw,
            this.Pf_No});
            this.tblpnl_pnl10.SetColumnSpan(this.grdProfile, 2);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.NullValue = "null";
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProfile.DefaultCellStyle = dataGridViewCellStyle22;
            this.grdProfile.MultiSelect = false;
            this.grdProfile.Name = "grdProfile";
            this.grdProfile.ReadOnly = true;
            this.grdProfile.RowHeadersVisible = false;
            this.tblpnl_pnl10.SetRowSpan(this.grdProfile, 4);
            this.grdProfile.RowTemplate.Height = 40;
            this.grdProfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProfile.StandardTab = true;
            this.grdProfile.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProfile_CellContentClick);
            this.grdProfile.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProfile_CellLeave);
            this.grdProfile.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdProfile_CellPainting);
            this.grdProfile.SelectionChanged += new System.EventHandler(this.grdProfile_SelectionChanged);
            this.grdProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProfile_KeyDown);
            // 
            // Pf_Set
            // 
            this.Pf_Set.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pf_Set.FillWeight = 10F;
            resources.ApplyResources(this.Pf_Set, "Pf_Set");
            this.Pf_Set.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Pf_Set.Name = "Pf_Set";
            this.Pf_Set.ReadOnly = true;
            this.Pf_Set.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Pf_Ssid
            // 
            this.Pf_Ssid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pf_Ssid.FillWeight = 60F;
            resources.ApplyResources(this.Pf_Ssid, "Pf_Ssid");
            this.Pf_Ssid.Name = "Pf_Ssid";
            this.Pf_Ssid.ReadOnly = true;
            this.Pf_Ssid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pf_Ssid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Detail
            // 
            this.Detail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Detail.DefaultCellStyle = dataGridViewCellStyle13;
            this.Detail.FillWeight = 10F;
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.ReadOnly = true;
            this.Detail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Diag
            // 
            this.Diag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Diag.DefaultCellStyle = dataGridViewCellStyle14;
            this.Diag.FillWeight = 10F;
            resources.ApplyResources(this.Diag, "Diag");
            this.Diag.Name = "Diag";
            this.Diag.ReadOnly = true;
            this.Diag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Delete
            // 
            this.Delete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.Delete.DefaultCellStyle = dataGridViewCellStyle15;
            this.Delete.FillWeight = 10F;
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Pf_SecType
            // 
            resources.ApplyResources(this.Pf_SecType, "Pf_SecType");
            this.Pf_SecType.Name = "Pf_SecType";
            this.Pf_SecType.ReadOnly = true;
            this.Pf_SecType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_EncType
            // 
            resources.ApplyResources(this.Pf_EncType, "Pf_EncType");
            this.Pf_EncType.Name = "Pf_EncType";
            this.Pf_EncType.ReadOnly = true;
            this.Pf_EncType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_AuthType
            // 
            resources.ApplyResources(this.Pf_AuthType, "Pf_AuthType");
            this.Pf_AuthType.Name = "Pf_AuthType";
            this.Pf_AuthType.ReadOnly = true;
            this.Pf_AuthType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_AuthChk
            // 
            resources.ApplyResources(this.Pf_AuthChk, "Pf_AuthChk");
            this.Pf_AuthChk.Name = "Pf_AuthChk";
            this.Pf_AuthChk.ReadOnly = true;
            this.Pf_AuthChk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_InAuthType
            // 
            resources.ApplyResources(this.Pf_InAuthType, "Pf_InAuthType");
            this.Pf_InAuthType.Name = "Pf_InAuthType";
            this.Pf_InAuthType.ReadOnly = true;
            this.Pf_InAuthType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_UsrId
            // 
            resources.ApplyResources(this.Pf_UsrId, "Pf_UsrId");
            this.Pf_UsrId.Name = "Pf_UsrId";
            this.Pf_UsrId.ReadOnly = true;
            this.Pf_UsrId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_Pwd
            // 
            resources.ApplyResources(this.Pf_Pwd, "Pf_Pwd");
            this.Pf_Pwd.Name = "Pf_Pwd";
            this.Pf_Pwd.ReadOnly = true;
            this.Pf_Pwd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_ExId
            // 
            resources.ApplyResources(this.Pf_ExId, "Pf_ExId");
            this.Pf_ExId.Name = "Pf_ExId";
            this.Pf_ExId.ReadOnly = true;
            this.Pf_ExId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_SecKey
            // 
            resources.ApplyResources(this.Pf_SecKey, "Pf_SecKey");
            this.Pf_SecKey.Name = "Pf_SecKey";
            this.Pf_SecKey.ReadOnly = true;
            this.Pf_SecKey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_ClCert
            // 
            resources.ApplyResources(this.Pf_ClCert, "Pf_ClCert");
            this.Pf_ClCert.Name = "Pf_ClCert";
            this.Pf_ClCert.ReadOnly = true;
            this.Pf_ClCert.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_IpType
            // 
            resources.ApplyResources(this.Pf_IpType, "Pf_IpType");
            this.Pf_IpType.Name = "Pf_IpType";
            this.Pf_IpType.ReadOnly = true;
            this.Pf_IpType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_IpAddr
            // 
            resources.ApplyResources(this.Pf_IpAddr, "Pf_IpAddr");
            this.Pf_IpAddr.Name = "Pf_IpAddr";
            this.Pf_IpAddr.ReadOnly = true;
            this.Pf_IpAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_SubNm
            // 
            resources.ApplyResources(this.Pf_SubNm, "Pf_SubNm");
            this.Pf_SubNm.Name = "Pf_SubNm";
            this.Pf_SubNm.ReadOnly = true;
            this.Pf_SubNm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_DefGw
            // 
            resources.ApplyResources(this.Pf_DefGw, "Pf_DefGw");
            this.Pf_DefGw.Name = "Pf_DefGw";
            this.Pf_DefGw.ReadOnly = true;
            this.Pf_DefGw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pf_No
            // 
            resources.ApplyResources(this.Pf_No, "Pf_No");
            this.Pf_No.Name = "Pf_No";
            this.Pf_No.ReadOnly = true;
            this.Pf_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnl_pnl10_Control
            // 
            this.pnl_pnl10_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl10_Control.Controls.Add(this.btn_pnl10_Cancel);
            resources.ApplyResources(this.pnl_pnl10_Control, "pnl_pnl10_Control");
            this.pnl_pnl10_Control.Name = "pnl_pnl10_Control";
            // 
            // btn_pnl10_Cancel
            // 
            this.btn_pnl10_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl10_Cancel, "btn_pnl10_Cancel");
            this.btn_pnl10_Cancel.Name = "btn_pnl10_Cancel";
            this.btn_pnl10_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl10_Cancel.Click += new System.EventHandler(this.btn_pnl10_Cancel_Click);
            // 
            // pnlStatus10
            // 
            this.pnlStatus10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus10, "pnlStatus10");
            this.pnlStatus10.Controls.Add(this.lbl_pnl10_Status1, 0, 0);
            this.pnlStatus10.Name = "pnlStatus10";
            // 
            // lbl_pnl10_Status1
            // 
            this.lbl_pnl10_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl10_Status1, "lbl_pnl10_Status1");
            this.lbl_pnl10_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl10_Status1.Name = "lbl_pnl10_Status1";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.pnlEasy11);
            resources.ApplyResources(this.tabPage11, "tabPage11");
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // pnlEasy11
            // 
            this.pnlEasy11.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy11, "pnlEasy11");
            this.pnlEasy11.Controls.Add(this.pnlWizard11);
            this.pnlEasy11.Controls.Add(this.pnlStatus11);
            this.pnlEasy11.Name = "pnlEasy11";
            // 
            // pnlWizard11
            // 
            this.pnlWizard11.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard11.Controls.Add(this.pnlHelp11);
            this.pnlWizard11.Controls.Add(this.tblpnl_pnl11);
            this.pnlWizard11.Controls.Add(this.pnl_pnl11_Control);
            resources.ApplyResources(this.pnlWizard11, "pnlWizard11");
            this.pnlWizard11.Name = "pnlWizard11";
            // 
            // pnlHelp11
            // 
            this.pnlHelp11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp11, "pnlHelp11");
            this.pnlHelp11.Controls.Add(this.pic_pnl11_Help, 0, 0);
            this.pnlHelp11.Controls.Add(this.lbl_pnl11_Help, 1, 0);
            this.pnlHelp11.Name = "pnlHelp11";
            // 
            // pic_pnl11_Help
            // 
            resources.ApplyResources(this.pic_pnl11_Help, "pic_pnl11_Help");
            this.pic_pnl11_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl11_Help.Name = "pic_pnl11_Help";
            this.pic_pnl11_Help.TabStop = false;
            this.pic_pnl11_Help.Click += new System.EventHandler(this.pic_pnl11_Help_Click);
            // 
            // lbl_pnl11_Help
            // 
            resources.ApplyResources(this.lbl_pnl11_Help, "lbl_pnl11_Help");
            this.lbl_pnl11_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl11_Help.Name = "lbl_pnl11_Help";
            this.lbl_pnl11_Help.TabStop = true;
            this.lbl_pnl11_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl11_Help_LinkClicked);
            // 
            // tblpnl_pnl11
            // 
            this.tblpnl_pnl11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl11, "tblpnl_pnl11");
            this.tblpnl_pnl11.Controls.Add(this.btn_pnl11_Change2, 0, 5);
            this.tblpnl_pnl11.Controls.Add(this.btn_pnl11_Change1, 0, 2);
            this.tblpnl_pnl11.Controls.Add(this.grd_pnl11_SettingInfo, 1, 4);
            this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_TerminalInfoTitle, 0, 1);
            this.tblpnl_pnl11.Controls.Add(this.grd_pnl11_TerminalInfo, 1, 1);
            this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_Guide1, 0, 0);
            this.tblpnl_pnl11.Controls.Add(this.lbl_pnl11_SettingInfoTitle, 0, 4);
            this.tblpnl_pnl11.Name = "tblpnl_pnl11";
            // 
            // btn_pnl11_Change2
            // 
            this.btn_pnl11_Change2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl11_Change2, "btn_pnl11_Change2");
            this.btn_pnl11_Change2.Name = "btn_pnl11_Change2";
            this.btn_pnl11_Change2.UseVisualStyleBackColor = false;
            this.btn_pnl11_Change2.Click += new System.EventHandler(this.btn_pnl11_Change2_Click);
            // 
            // btn_pnl11_Change1
            // 
            this.btn_pnl11_Change1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl11_Change1, "btn_pnl11_Change1");
            this.btn_pnl11_Change1.Name = "btn_pnl11_Change1";
            this.btn_pnl11_Change1.UseVisualStyleBackColor = false;
            this.btn_pnl11_Change1.Click += new System.EventHandler(this.btn_pnl11_Change1_Click);
            // 
            // grd_pnl11_SettingInfo
            // 
            this.grd_pnl11_SettingInfo.AllowUserToAddRows = false;
            this.grd_pnl11_SettingInfo.AllowUserToDeleteRows = false;
            this.grd_pnl11_SettingInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_pnl11_SettingInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.grd_pnl11_SettingInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_pnl11_SettingInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_pnl11_SettingInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_pnl11_SettingInfo.ColumnHeadersVisible = false;
            this.grd_pnl11_SettingInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item_Ip,
            this.Info_Ip});
            this.tblpnl_pnl11.SetColumnSpan(this.grd_pnl11_SettingInfo, 3);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_SettingInfo.DefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.grd_pnl11_SettingInfo, "grd_pnl11_SettingInfo");
            this.grd_pnl11_SettingInfo.MultiSelect = false;
            this.grd_pnl11_SettingInfo.Name = "grd_pnl11_SettingInfo";
            this.grd_pnl11_SettingInfo.ReadOnly = true;
            this.grd_pnl11_SettingInfo.RowHeadersVisible = false;
            this.tblpnl_pnl11.SetRowSpan(this.grd_pnl11_SettingInfo, 2);
            this.grd_pnl11_SettingInfo.RowTemplate.Height = 21;
            this.grd_pnl11_SettingInfo.RowTemplate.ReadOnly = true;
            this.grd_pnl11_SettingInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_SettingInfo.ShowCellErrors = false;
            this.grd_pnl11_SettingInfo.TabStop = false;
            this.grd_pnl11_SettingInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grd_pnl11_SettingInfo_CellFormatting);
            this.grd_pnl11_SettingInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_pnl11_SettingInfo_CellPainting);
            // 
            // Item_Ip
            // 
            this.Item_Ip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.Item_Ip.DefaultCellStyle = dataGridViewCellStyle21;
            this.Item_Ip.FillWeight = 50F;
            resources.ApplyResources(this.Item_Ip, "Item_Ip");
            this.Item_Ip.Name = "Item_Ip";
            this.Item_Ip.ReadOnly = true;
            this.Item_Ip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Item_Ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Info_Ip
            // 
            this.Info_Ip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Info_Ip.FillWeight = 50F;
            resources.ApplyResources(this.Info_Ip, "Info_Ip");
            this.Info_Ip.Name = "Info_Ip";
            this.Info_Ip.ReadOnly = true;
            this.Info_Ip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Info_Ip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_pnl11_TerminalInfoTitle
            // 
            resources.ApplyResources(this.lbl_pnl11_TerminalInfoTitle, "lbl_pnl11_TerminalInfoTitle");
            this.lbl_pnl11_TerminalInfoTitle.Name = "lbl_pnl11_TerminalInfoTitle";
            // 
            // grd_pnl11_TerminalInfo
            // 
            this.grd_pnl11_TerminalInfo.AllowUserToAddRows = false;
            this.grd_pnl11_TerminalInfo.AllowUserToDeleteRows = false;
            this.grd_pnl11_TerminalInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.LightGray;
            this.grd_pnl11_TerminalInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.grd_pnl11_TerminalInfo.BackgroundColor = System.Drawing.Color.White;
            this.grd_pnl11_TerminalInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grd_pnl11_TerminalInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_pnl11_TerminalInfo.ColumnHeadersVisible = false;
            this.grd_pnl11_TerminalInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.Info});
            this.tblpnl_pnl11.SetColumnSpan(this.grd_pnl11_TerminalInfo, 3);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_TerminalInfo.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.grd_pnl11_TerminalInfo, "grd_pnl11_TerminalInfo");
            this.grd_pnl11_TerminalInfo.MultiSelect = false;
            this.grd_pnl11_TerminalInfo.Name = "grd_pnl11_TerminalInfo";
            this.grd_pnl11_TerminalInfo.RowHeadersVisible = false;
            this.tblpnl_pnl11.SetRowSpan(this.grd_pnl11_TerminalInfo, 2);
            this.grd_pnl11_TerminalInfo.RowTemplate.Height = 21;
            this.grd_pnl11_TerminalInfo.RowTemplate.ReadOnly = true;
            this.grd_pnl11_TerminalInfo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_pnl11_TerminalInfo.StandardTab = true;
            this.grd_pnl11_TerminalInfo.TabStop = false;
            this.grd_pnl11_TerminalInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_pnl11_TerminalInfo_CellPainting);
            // 
            // Item
            // 
            this.Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.Item.DefaultCellStyle = dataGridViewCellStyle19;
            this.Item.FillWeight = 50F;
            resources.ApplyResources(this.Item, "Item");
            this.Item.Name = "Item";
            this.Item.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Info
            // 
            this.Info.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Info.FillWeight = 50F;
            resources.ApplyResources(this.Info, "Info");
            this.Info.Name = "Info";
            this.Info.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Info.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_pnl11_Guide1
            // 
            this.lbl_pnl11_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl11.SetColumnSpan(this.lbl_pnl11_Guide1, 4);
            resources.ApplyResources(this.lbl_pnl11_Guide1, "lbl_pnl11_Guide1");
            this.lbl_pnl11_Guide1.Name = "lbl_pnl11_Guide1";
            // 
            // lbl_pnl11_SettingInfoTitle
            // 
            resources.ApplyResources(this.lbl_pnl11_SettingInfoTitle, "lbl_pnl11_SettingInfoTitle");
            this.lbl_pnl11_SettingInfoTitle.Name = "lbl_pnl11_SettingInfoTitle";
            // 
            // pnl_pnl11_Control
            // 
            this.pnl_pnl11_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl11_Control.Controls.Add(this.btn_pnl11_Ok);
            resources.ApplyResources(this.pnl_pnl11_Control, "pnl_pnl11_Control");
            this.pnl_pnl11_Control.Name = "pnl_pnl11_Control";
            // 
            // btn_pnl11_Ok
            // 
            this.btn_pnl11_Ok.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl11_Ok, "btn_pnl11_Ok");
            this.btn_pnl11_Ok.Name = "btn_pnl11_Ok";
            this.btn_pnl11_Ok.UseVisualStyleBackColor = false;
            this.btn_pnl11_Ok.Click += new System.EventHandler(this.btn_pnl11_Ok_Click);
            // 
            // pnlStatus11
            // 
            this.pnlStatus11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus11, "pnlStatus11");
            this.pnlStatus11.Controls.Add(this.lbl_pnl11_Status1, 0, 0);
            this.pnlStatus11.Name = "pnlStatus11";
            // 
            // lbl_pnl11_Status1
            // 
            this.lbl_pnl11_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl11_Status1, "lbl_pnl11_Status1");
            this.lbl_pnl11_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl11_Status1.Name = "lbl_pnl11_Status1";
            // 
            // tip_pnl10
            // 
            this.tip_pnl10.AutoPopDelay = 5000;
            this.tip_pnl10.InitialDelay = 100;
            this.tip_pnl10.ReshowDelay = 100;
            // 
            // WifiSetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.outerpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WifiSetForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WifiSetForm_FormClosing);
            this.Load += new System.EventHandler(this.WifiSetForm_Load);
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
            this.outerpanel.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.pnlEasy3.ResumeLayout(false);
            this.pnlWizard3.ResumeLayout(false);
            this.pnlHelp3.ResumeLayout(false);
            this.pnlHelp3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Help)).EndInit();
            this.tblpnl_pnl3.ResumeLayout(false);
            this.tblpnl_pnl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide1)).EndInit();
            this.pnl_pnl3_Control.ResumeLayout(false);
            this.pnlStatus3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.pnlEasy4.ResumeLayout(false);
            this.pnlWizard4.ResumeLayout(false);
            this.pnlHelp4.ResumeLayout(false);
            this.pnlHelp4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Help)).EndInit();
            this.tblpnl_pnl4.ResumeLayout(false);
            this.tblpnl_pnl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Guide1)).EndInit();
            this.pnl_pnl4_Control.ResumeLayout(false);
            this.pnlStatus4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.pnlEasy5.ResumeLayout(false);
            this.pnlWizard5.ResumeLayout(false);
            this.pnlHelp5.ResumeLayout(false);
            this.pnlHelp5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Help)).EndInit();
            this.tblpnl_pnl5.ResumeLayout(false);
            this.tblpnl_pnl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Guide1)).EndInit();
            this.pnl_pnl5_Control.ResumeLayout(false);
            this.pnlStatus5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.pnlEasy6.ResumeLayout(false);
            this.pnlWizard6.ResumeLayout(false);
            this.pnlHelp6.ResumeLayout(false);
            this.pnlHelp6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_Help)).EndInit();
            this.tblpnl_pnl6.ResumeLayout(false);
            this.tblpnl_pnl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_MacAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wps_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNetwork)).EndInit();
            this.pnl_pnl6_Control.ResumeLayout(false);
            this.pnlStatus6.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.pnlEasy8.ResumeLayout(false);
            this.pnlWizard8.ResumeLayout(false);
            this.pnlSubBase.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage21.ResumeLayout(false);
            this.pnlSub1.ResumeLayout(false);
            this.tblpnl_Sub1.ResumeLayout(false);
            this.tblpnl_Sub1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Info)).EndInit();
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
            this.pnlHelp8.ResumeLayout(false);
            this.pnlHelp8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Help)).EndInit();
            this.tblpnl_pnl8.ResumeLayout(false);
            this.tblpnl_pnl8.PerformLayout();
            this.pnl_pnl8_Control.ResumeLayout(false);
            this.pnlStatus8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.pnlEasy9.ResumeLayout(false);
            this.pnlWizard9.ResumeLayout(false);
            this.pnlHelp9.ResumeLayout(false);
            this.pnlHelp9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Help)).EndInit();
            this.tblpnl_pnl9.ResumeLayout(false);
            this.tblpnl_pnl9.PerformLayout();
            this.pnl_pnl9_GW.ResumeLayout(false);
            this.pnl_pnl9_GW.PerformLayout();
            this.pnl_pnl9_SN.ResumeLayout(false);
            this.pnl_pnl9_SN.PerformLayout();
            this.pnl_pnl9_IP.ResumeLayout(false);
            this.pnl_pnl9_IP.PerformLayout();
            this.pnl_pnl9_Control.ResumeLayout(false);
            this.pnlStatus9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.pnlEasy10.ResumeLayout(false);
            this.pnlWizard10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Delete1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Detail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Diag1)).EndInit();
            this.pnlHelp10.ResumeLayout(false);
            this.pnlHelp10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Help)).EndInit();
            this.tblpnl_pnl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProfile)).EndInit();
            this.pnl_pnl10_Control.ResumeLayout(false);
            this.pnlStatus10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.pnlEasy11.ResumeLayout(false);
            this.pnlWizard11.ResumeLayout(false);
            this.pnlHelp11.ResumeLayout(false);
            this.pnlHelp11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl11_Help)).EndInit();
            this.tblpnl_pnl11.ResumeLayout(false);
            this.tblpnl_pnl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_SettingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_TerminalInfo)).EndInit();
            this.pnl_pnl11_Control.ResumeLayout(false);
            this.pnlStatus11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
