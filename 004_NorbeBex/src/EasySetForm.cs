#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
#endregion


namespace NorbeBex
{
    /// <summary>
    /// かんたん設定画面フォーム
    /// </summary>
    public partial class EasySetForm : CommonForm
    {
        #region Define
        /// <summary>
        /// The values are implicit and follow declaration order, with Uninitiallized fixed at 0.
        /// Reordering or inserting members changes the numbers of every member after that point.
        /// Wizard26 is deliberately left as declared before Wizard25_1.
        /// </summary>
        private enum State
        {
            Uninitiallized = 0,
            Wizard4,
            Wizard6,
            Wizard8,
            Wizard9,
            Wizard10,
            Wizard13,
            Wizard14,
            Wizard15,
            Wizard16,
            Wizard18_1,
            Wizard18_2,
            Wizard19,
            Wizard21,
            Wizard22,
            Wizard23,
            Wizard26,
            Wizard25_1,
            Wizard25_2,
            Wizard28_1,
            Wizard28_2,
            Wizard29,
            Wizard36,
            Wizard38,
        };

        private const string MSG = "Display message";
        #endregion


        #region Fields
        /// <summary>
        /// The wizard starts at Uninitiallized, the enum's zero value, until a step is entered.
        /// </summary>
        private State StateFlg = State.Uninitiallized;
        private System.Windows.Forms.Control pnlName = null;
        private bool cancelBtn;
        private int guideMode;
        private bool lanSetFlg;
        /// <summary>
        /// This constant is the separator between the four parts of an address such as 192.168.0.1.
        /// </summary>
        private const char PERIOD = '.';
        private const string ZERO = "0";
        /// <summary>
        /// 0x0053 is WM_HELP, the message Windows sends when help is requested, for example with
        /// F1.
        /// </summary>
        private const int WM_HELP = 0x0053;
        /// <summary>
        /// 0x0002 is WM_DESTROY, which is sent while the window is being destroyed.
        /// </summary>
        private const int WM_DESTROY = 0x0002;
        /// <summary>
        /// This flag becomes true only in WndProc, when WM_DESTROY arrives.
        /// </summary>
        private bool wmClose;

        #endregion


        #region Controls
        private IContainer components;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel7;
        private ComboBox comboBox1;
        private Label label37;
        private ComboBox comboBox2;
        private Panel outerpanel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel pnlEasy1;
        private TableLayoutPanel pnlStatus1;
        private PictureBox pic_pnl1_Done1;
        private Label lbl_pnl1_Status2;
        private Label lbl_pnl1_Status1;
        private Label lbl_pnl1_Status4;
        private Panel pnlWizard1;
        private TableLayoutPanel tblpnl_pnl1;
        private Label lbl_pnl1_Guide2;
        private Label lbl_pnl1_Guide3;
        private Label lbl_pnl1_Guide4;
        private PictureBox pic_pnl1_Guide2;
        private Panel pnl_pnl1_Control;
        private Button btn_pnl1_Next;
        private Button btn_pnl1_Cancel;
        private TabPage tabPage3;
        private Panel pnlEasy3;
        private Panel pnlWizard3;
        private TableLayoutPanel tblpnl_pnl3;
        private PictureBox pic_pnl3_Guide2;
        private Label lbl_pnl3_Guide2;
        private Label lbl_pnl3_Guide1;
        private RadioButton rdo_pnl3_PushButton;
        private RadioButton rdo_pnl3_PinCode;
        private Label lbl_pnl3_Guide3;
        private PictureBox pic_pnl3_Guide1;
        private Panel pnl_pnl3_Control;
        private Button btn_pnl3_Prev;
        private Button btn_pnl3_Next;
        private Button btn_pnl3_Cancel;
        private TabPage tabPage4;
        private Panel pnlEasy4;
        private Panel pnlWizard4;
        private TableLayoutPanel tblpnl_pnl4;
        private Label lbl_pnl4_Guide1;
        private Label lbl_pnl4_Guide2;
        private Label lbl_pnl4_Guide3;
        private Label lbl_pnl4_Info;
        private PictureBox pic_pnl4_Info;
        private PictureBox pic_pnl4_Guide1;
        private Button btn_pnl4_WPSStart;
        private Panel pnl_pnl4_Control;
        private Button btn_pnl4_Prev;
        private Button btn_pnl4_Cancel;
        private TabPage tabPage5;
        private Panel pnlEasy5;
        private Panel pnlWizard5;
        private TableLayoutPanel tblpnl_pnl5;
        private Label lbl_pnl5_Guide1;
        private Button btn_pnl5_WPSStart;
        private Label lbl_pnl5_Guide4;
        private Label lbl_pnl5_Info;
        private PictureBox pic_pnl5_Info;
        private Panel pnl_pnl5_Control;
        private Button btn_pnl5_Prev;
        private Button btn_pnl5_Cancel;
        private TabPage tabPage6;
        private Panel pnlEasy6;
        private Panel pnlWizard6;
        private TableLayoutPanel tblpnl_pnl6;
        private Label lbl_pnl6_Guide1;
        private Label lbl_pnl6_Guide2;
        private DataGridView grdNetwork;
        private Button btn_pnl6_Update;
        private Panel pnl_pnl6_Control;
        private Button btn_pnl6_Prev;
        private Button btn_pnl6_Next;
        private Button btn_pnl6_Cancel;
        private TabPage tabPage8;
        private Panel pnlEasy8;
        private Panel pnlWizard8;
        private TableLayoutPanel tblpnl_pnl8;
        private ComboBox cmb_pnl8_Encryption;
        private Label lbl_pnl8_SecurityKeyTitle;
        private ComboBox cmb_pnl8_Security;
        private TextBox txt_pnl8_SSID;
        private Label lbl_pnl8_Guide1;
        private Label lbl_pnl8_SSIDTitle;
        private Label lbl_pnl8_EncryptionTitle;
        private Label lbl_pnl8_SecurityTitle;
        private CheckBox chk_pnl8_Decode;
        private Panel pnl_pnl8_Control;
        private Button btn_pnl8_Prev;
        private Button btn_pnl8_Next;
        private Button btn_pnl8_Cancel;
        private TabPage tabPage9;
        private Panel pnlEasy9;
        private Panel pnlWizard9;
        private TableLayoutPanel tblpnl_pnl9;
        private Label lbl_pnl9_Guide1;
        private RadioButton rdo_pnl9_DHCP;
        private RadioButton rdo_pnl9_Manual;
        private Label lbl_pnl9_IPTitle;
        private Label lbl_pnl9_SubnetTitle;
        private Label lbl_pnl9_GWTitle;
        private Panel pnl_pnl9_Control;
        private Button btn_pnl9_Next;
        private Button btn_pnl9_Cancel;
        private TabPage tabPage10;
        private Panel pnlEasy10;
        private Panel pnlWizard10;
        private TableLayoutPanel tblpnl_pnl10;
        private Label lbl_pnl10_Guide1;
        private Label lbl_pnl10_ScannarTitle;
        private TextBox txt_pnl10_Scannar;
        private GroupBox grp_pnl10_ConnectPassword;
        private Label lbl_pnl10_RePasswordTitle;
        private Label lbl_pnl10_PasswordTitle;
        private Panel pnl_pnl10_Control;
        private Button btn_pnl10_Next;
        private Button btn_pnl10_Cancel;
        private TabPage tabPage11;
        private Panel pnlEasy11;
        private Panel pnlWizard11;
        private Panel pnl_pnl11_Control;
        private Button btn_pnl11_Next;
        private TabPage tabPage13;
        private Panel pnlEasy13;
        private Panel pnlWizard13;
        private TableLayoutPanel tblpnl_pnl13;
        private Label lbl_pnl13_Guide1;
        private Label lbl_pnl13_Guide2;
        private Label lbl_pnl13_Guide3;
        private Label lbl_pnl13_Guide4;
        private PictureBox pic_pnl13_Guide3;
        private Panel pnl_pnl13_Control;
        private Button btn_pnl13_Next;
        private Button btn_pnl13_Cancel;
        private TabPage tabPage14;
        private Panel pnlEasy14;
        private Panel pnlWizard14;
        private TableLayoutPanel tblpnl_pnl14;
        private RadioButton rdo_pnl14_No;
        private Label lbl_pnl14_Guide1;
        private Label lbl_pnl14_Guide2;
        private Label lbl_pnl14_Guide3;
        private Label lbl_pnl14_Scannar;
        private Label lbl_pnl14_ScannarTitle;
        private RadioButton rdo_pnl14_Yes;
        private Panel pnl_pnl14_Control;
        private Button btn_pnl14_Prev;
        private Button btn_pnl14_Next;
        private Button btn_pnl14_Cancel;
        private TabPage tabPage15;
        private Panel pnlEasy15;
        private Panel pnlWizard15;
        private TableLayoutPanel tblpnl_pnl15;
        private Label lbl_pnl15_Guide1;
        private PictureBox pic_pnl15_Guide1;
        private Panel pnl_pnl15_Control;
        private Button btn_pnl15_Next;
        private Label lbl_pnl1_Status5;
        private TableLayoutPanel pnlStatus11;
        private TableLayoutPanel pnlStatus13;
        private PictureBox pic_pnl13_Done4;
        private PictureBox pic_pnl13_Done3;
        private PictureBox pic_pnl13_Done2;
        private PictureBox pic_pnl13_Done1;
        private Label lbl_pnl13_Status4;
        private Label lbl_pnl13_Status5;
        private TableLayoutPanel pnlStatus3;
        private PictureBox pic_pnl3_Done2;
        private PictureBox pic_pnl3_Done1;
        private Label lbl_pnl3_Status2;
        private Label lbl_pnl3_Status3;
        private Label lbl_pnl3_Status4;
        private Label lbl_pnl3_Status5;
        private TableLayoutPanel pnlStatus4;
        private PictureBox pic_pnl4_Done2;
        private PictureBox pic_pnl4_Done1;
        private Label lbl_pnl4_Status2;
        private Label lbl_pnl4_Status3;
        private Label lbl_pnl4_Status4;
        private Label lbl_pnl4_Status5;
        private TableLayoutPanel pnlStatus5;
        private PictureBox pic_pnl5_Done2;
        private PictureBox pic_pnl5_Done1;
        private Label lbl_pnl5_Status2;
        private Label lbl_pnl5_Status3;
        private Label lbl_pnl5_Status4;
        private Label lbl_pnl5_Status5;
        private TableLayoutPanel pnlStatus6;
        private PictureBox pic_pnl6_Done2;
        private PictureBox pic_pnl6_Done1;
        private Label lbl_pnl6_Status2;
        private Label lbl_pnl6_Status3;
        private Label lbl_pnl6_Status4;
        private Label lbl_pnl6_Status5;
        private TableLayoutPanel pnlStatus14;
        private PictureBox pic_pnl14_Done4;
        private PictureBox pic_pnl14_Done3;
        private PictureBox pic_pnl14_Done2;
        private PictureBox pic_pnl14_Done1;
        private Label lbl_pnl14_Status4;
        private Label lbl_pnl14_Status5;
        private TableLayoutPanel pnlStatus15;
        private PictureBox pic_pnl15_Done5;
        private PictureBox pic_pnl15_Done4;
        private PictureBox pic_pnl15_Done3;
        private PictureBox pic_pnl15_Done2;
        private PictureBox pic_pnl15_Done1;
        private Label lbl_pnl15_Status2;
        private Label lbl_pnl15_Status3;
        private Label lbl_pnl15_Status1;
        private Label lbl_pnl15_Status4;
        private Label lbl_pnl15_Status5;
        private TableLayoutPanel pnlStatus8;
        private PictureBox pic_pnl8_Done2;
        private PictureBox pic_pnl8_Done1;
        private Label lbl_pnl8_Status2;
        private Label lbl_pnl8_Status3;
        private Label lbl_pnl8_Status4;
        private Label lbl_pnl8_Status5;
        private TableLayoutPanel pnlStatus9;
        private PictureBox pic_pnl9_Done3;
        private PictureBox pic_pnl9_Done2;
        private PictureBox pic_pnl9_Done1;
        private Label lbl_pnl9_Status3;
        private Label lbl_pnl9_Status4;
        private Label lbl_pnl9_Status5;
        private TableLayoutPanel pnlStatus10;
        private Label lbl_pnl10_Status4;
        private Label lbl_pnl5_PincodeTitle;
        private Label lbl_pnl5_Guide2;
        private PictureBox pic_pnl5_Guide1;
        private Label lbl_pnl1_No1;
        private Label lbl_pnl1_No2;
        private Label lbl_pnl4_No1;
        private Label lbl_pnl_No2;
        private Label lbl_pnl5_No1;
        private Label lbl_pnl5_No2;
        private Panel pnl_pnl9_IP;
        private TextBox txt_pnl9_IP4;
        private Label lbl_pnl9_IP3;
        private TextBox txt_pnl9_IP3;
        private Label lbl_pnl9_IP2;
        private TextBox txt_pnl9_IP2;
        private Label lbl_pnl9_IP1;
        private TextBox txt_pnl9_IP1;
        private Panel pnl_pnl9_SN;
        private TextBox txt_pnl9_SN4;
        private Label lbl_pnl9_SN3;
        private TextBox txt_pnl9_SN3;
        private Label lbl_pnl9_SN2;
        private TextBox txt_pnl9_SN2;
        private Label lbl_pnl9_SN1;
        private TextBox txt_pnl9_SN1;
        private Panel pnl_pnl9_GW;
        private TextBox txt_pnl9_GW4;
        private Label lbl_pnl9_GW3;
        private TextBox txt_pnl9_GW3;
        private Label lbl_pnl9_GW2;
        private TextBox txt_pnl9_GW2;
        private Label lbl_pnl9_GW1;
        private TextBox txt_pnl9_GW1;
        private Label lbl_pnl10_Info;
        private PictureBox pic_pnl10_Info;
        private PictureBox pic_pnl14_Img2;
        private PictureBox pic_pnl14_Img1;
        private TableLayoutPanel tblpnl_pnl11;
        private Label lbl_pnl11_TerminalInfoTitle;
        private DataGridView grd_pnl11_TerminalInfo;
        private Label lbl_pnl11_Guide1;
        private Label lbl_pnl11_SettingInfoTitle;
        private Button btn_pnl11_Update;
        private DataGridView grd_pnl11_SettingInfo;
        private TabPage tabPage16;
        private Panel pnlEasy16;
        private Panel pnlWizard16;
        private TableLayoutPanel tblpnl_pnl16;
        private Label lbl_pnl16_Guide1;
        private PictureBox pic_pnl16_Guide1;
        private Panel pnl_pnl16_Control;
        private Button btn_pnl16_Next;
        private Button btn_pnl16_Skip;
        private TextBox txt_pnl5_Pincode;
        private Label lbl_pnl11_MobileTitle;
        private DataGridView grd_pnl11_MobileInfo;
        private LinkLabel lnk_pnl14_Status2;
        private LinkLabel lnk_pnl14_Status1;
        private LinkLabel lnk_pnl14_Status3;
        private LinkLabel lnk_pnl3_Status1;
        private LinkLabel lnk_pnl4_Status1;
        private LinkLabel lnk_pnl5_Status1;
        private LinkLabel lnk_pnl6_Status1;
        private LinkLabel lnk_pnl8_Status1;
        private LinkLabel lnk_pnl9_Status2;
        private LinkLabel lnk_pnl9_Status1;
        private LinkLabel lnk_pnl13_Status3;
        private LinkLabel lnk_pnl13_Status2;
        private LinkLabel lnk_pnl13_Status1;
        private Label lbl_pnl1_No3;
        private PictureBox pic_pnl1_Guide1;
        private Label lbl_pnl1_Guide1;
        private System.Windows.Forms.Timer tmr_pnl1_Connect;
        private TableLayoutPanel pnlHelp1;
        private PictureBox pic_pnl1_Help;
        private LinkLabel lbl_pnl1_Help;
        private TableLayoutPanel pnlHelp3;
        private PictureBox pic_pnl3_Help;
        private LinkLabel lbl_pnl3_Help;
        private TableLayoutPanel pnlHelp4;
        private PictureBox pic_pnl4_Help;
        private LinkLabel lbl_pnl4_Help;
        private TableLayoutPanel pnlHelp5;
        private PictureBox pic_pnl5_Help;
        private LinkLabel lbl_pnl5_Help;
        private TableLayoutPanel pnlHelp6;
        private PictureBox pic_pnl6_Help;
        private LinkLabel lbl_pnl6_Help;
        private TableLayoutPanel pnlHelp8;
        private PictureBox pic_pnl8_Help;
        private LinkLabel lbl_pnl8_Help;
        private TableLayoutPanel pnlHelp9;
        private PictureBox pic_pnl9_Help;
        private LinkLabel lbl_pnl9_Help;
        private TableLayoutPanel pnlHelp10;
        private PictureBox pic_pnl10_Help;
        private LinkLabel lbl_pnl10_Help;
        private TableLayoutPanel pnlHelp11;
        private PictureBox pic_pnl11_Help;
        private LinkLabel lbl_pnl11_Help;
        private TableLayoutPanel pnlHelp13;
        private PictureBox pic_pnl13_Help;
        private LinkLabel lbl_pnl13_Help;
        private TableLayoutPanel pnlHel14;
        private PictureBox pic_pnl14_Help;
        private LinkLabel lbl_pnl14_Help;
        private TableLayoutPanel pnlHelp16;
        private PictureBox pic_pnl16_Help;
        private LinkLabel lbl_pnl16_Help;
        private TextBox txt_pnl8_SecurityKey;
        private TextBox txt_pnl10_RePassword;
        private TextBox txt_pnl10_Password;
        private Label lbl_Ap;
        private PictureBox pic_Wps_Logo;
        private Label lbl_pnl11_Status5;
        private DataGridViewTextBoxColumn Item;
        private DataGridViewImageColumn Strength;
        private DataGridViewTextBoxColumn Info;
        private Label lbl_pnl8_Info;
        private PictureBox pic_pnl8_Info;
        private TableLayoutPanel tblpnl_pnl16_Info;
        private Label lbl_pnl16_Info;
        private TableLayoutPanel tblpnl_pn13_Menu;
        private Label lbl_pnl3_Menu;
        private TableLayoutPanel tbl_pnl4_Menu;
        private Label lbl_pnl4_Menu;
        private TableLayoutPanel tblpnl_pnl5_Menu;
        private Label lbl_pnl5_Menu;
        private TableLayoutPanel tblpnl_pnl6_Menu;
        private Label lbl_pnl6_Menu;
        private TableLayoutPanel tblpnl_pnl8_Menu;
        private Label lbl_pnl8_Menu;
        private TableLayoutPanel tblpnl_pnl9_Menu;
        private Label lbl_pnl9_Menu;
        private TableLayoutPanel tblpnl_pnl13_Menu;
        private Label lbl_pnl13_Menu;
        private TableLayoutPanel tblpnl_pnl14_Menu;
        private Label lbl_pnl14_Menu;
        private RadioButton rdo_pnl13_No;
        private RadioButton rdo_pnl13_Yes;
        private Label lbl_pnl14_PasswordTitle;
        private Label lbl_pnl14_Password;
        private Label lbl_pnl14_Guide4;
        private LinkLabel lnk_pnl14_Mobile;
        private Label lbl_pnl14_Guide5;
        private LinkLabel lnk_pnl14_Setting;
        private LinkLabel lnk_pnl6_MacAddress;
        private PictureBox pic_pnl6_MacAddress;
        private Label lbl_pnl1_Status3;
        private CheckBox chk_pnl10_Password;
        private DataGridViewTextBoxColumn Item_Ip;
        private DataGridViewTextBoxColumn Info_Ip;
        private DataGridViewTextBoxColumn Item_Mobile;
        private DataGridViewTextBoxColumn Info_Mobile;
        private Label lbl_pnl13_No1;
        private Label lbl_pnl14_No4;
        private Label lbl_pnl14_No3;
        private Label lbl_pnl14_No2;
        private PictureBox pic_pnl1_Info;
        private Label lbl_pnl1_Info;
        private RadioButton rdo_pnl6_Wps;
        private RadioButton rdo_pnl6_Network;
        private Label lbl_pnl6_Title;
        private PictureBox pic_pnl3_Info;
        private Label lbl_pnl3_Info;
        private PictureBox pic_pnl3_Logo;
        private Panel pnl_pnl14_Info;
        private TableLayoutPanel tblpnl_pnl14_TermInfo;
        private TableLayoutPanel tblpnl_pnl15_Info;
        private Label lbl_pnl15_Info;
        private PictureBox pic_pnl15_Info;
        private TabPage tabPage17;
        private Panel pnlEasy17;
        private TableLayoutPanel pnlStatus17;
        private PictureBox pic_pnl17_Done5;
        private PictureBox pic_pnl17_Done4;
        private PictureBox pic_pnl17_Done3;
        private PictureBox pic_pnl17_Done2;
        private PictureBox pic_pnl17_Done1;
        private Label lbl_pnl17_Status2;
        private Label lbl_pnl17_Status3;
        private Label lbl_pnl17_Status1;
        private Label lbl_pnl17_Status4;
        private Label lbl_pnl17_Status5;
        private Panel pnlWizard17;
        private Panel pnl_pnl17_Control;
        private Button btn_pnl17_Next;
        private TabPage tabPage18;
        private TableLayoutPanel tblpnl_pnl17;
        private Label lbl_pnl17_No1;
        private Label lbl_pnl17_Guide1;
        private Label lbl_pnl17_Guide2;
        private Label lbl_pnl17_Guide3;
        private PictureBox pic_pnl17_Guide1;
        private PictureBox pic_pnl17_Info;
        private Label lbl_pnl17_No2;
        private Label lbl_pnl17_Guide5;
        private Label lbl_pnl17_Guide4;
        private Label lbl_pnl17_Info;
        private Panel pnlEasy18;
        private TableLayoutPanel pnlStatus18;
        private PictureBox pic_pnl18_Done5;
        private PictureBox pic_pnl18_Done4;
        private PictureBox pic_pnl18_Done3;
        private PictureBox pic_pnl18_Done2;
        private PictureBox pic_pnl18_Done1;
        private Label lbl_pnl18_Status2;
        private Label lbl_pnl18_Status3;
        private Label lbl_pnl18_Status1;
        private Label lbl_pnl18_Status4;
        private Label lbl_pnl18_Status5;
        private Panel pnlWizard18;
        private TableLayoutPanel tblpnl_pnl18;
        private Label lbl_pnl18_Guide5;
        private Label lbl_pnl18_Guide4;
        private Label lbl_pnl18_No2;
        private Label lbl_pnl18_No1;
        private Label lbl_pnl18_Guide1;
        private Label lbl_pnl18_Guide2;
        private Label lbl_pnl18_Guide3;
        private PictureBox pic_pnl18_Guide1;
        private Panel pnl_pnl18_Control;
        private Button btn_pnl18_Next;
        private Button btn_pnl18_Prev;
        private Label lbl_pnl18_Info;
        private PictureBox pic_pnl18_Info;
        private Panel pnlSubBase;
        private TabControl tabControl2;
        private TabPage tabPage21;
        private TabPage tabPage22;
        private TabPage tabPage23;
        private Panel pnlSub1;
        private TableLayoutPanel tblpnl_Sub1;
        private Panel pnlSub2;
        private Panel pnlSub3;
        private TableLayoutPanel tblpnl_Sub2;
        private TableLayoutPanel tblpnl_Sub3;
        private Label lbl_pnl8_Auth1Title;
        private Label lbl_pnl8_UserTitle;
        private Label lbl_pnl8_PasswordTitle;
        private Label lbl_pnl8_ExtIdTitle;
        private ComboBox cmb_pnl8_AuthType1;
        private TextBox txt_pnl8_User;
        private TextBox txt_pnl8_Password;
        private TextBox txt_pnl8_ExtId;
        private Label lbl_pnl8_Auth2Title;
        private Label lbl_pnl8_CertTitle;
        private ComboBox cmb_pnl8_AuthType2;
        private Button btn_pnl8_Regist;
        private Label lbl_pnl1_Status6;
        private Label lbl_pnl3_Status6;
        private Label lbl_pnl4_Status6;
        private Label lbl_pnl5_Status6;
        private Label lbl_pnl6_Status6;
        private Label lbl_pnl8_Status6;
        private Label lbl_pnl9_Status6;
        private LinkLabel lnk_pnl13_Status6;
        private PictureBox pic_pnl13_Done6;
        private LinkLabel lnk_pnl14_Status6;
        private PictureBox pic_pnl14_Done6;
        private PictureBox pic_pnl15_Done6;
        private Label lbl_pnl15_Status6;
        private Label lbl_pnl17_Status6;
        private PictureBox pic_pnl17_Done6;
        private PictureBox pic_pnl18_Done6;
        private Label lbl_pnl18_Status6;
        private TabPage tabPage19;
        private Panel pnlEasy19;
        private TableLayoutPanel pnlStatus19;
        private Panel pnlWizard19;
        private TableLayoutPanel pnlHelp19;
        private PictureBox pic_pnl19_Help;
        private LinkLabel lbl_pnl19_Help;
        private TableLayoutPanel tblpnl_pnl19;
        private Label lbl_pnl19_Info;
        private Label lbl_pnl19_Guide1;
        private Label lbl_pnl19_ScannarTitle;
        private TextBox txt_pnl19_Scannar;
        private GroupBox grp_pnl19_ConnectPassword;
        private CheckBox chk_pnl19_Password;
        private TextBox txt_pnl19_RePassword;
        private TextBox txt_pnl19_Password;
        private Label lbl_pnl19_RePasswordTitle;
        private Label lbl_pnl19_PasswordTitle;
        private PictureBox pic_pnl19_Info;
        private Panel pnl_pnl19_Control;
        private Button btn_pnl19_Next;
        private Button btn_pnl19_Cancel;
        private LinkLabel lnk_pnl19_Status2;
        private PictureBox pic_pnl19_Done2;
        private LinkLabel lnk_pnl19_Status1;
        private PictureBox pic_pnl19_Done1;
        private Label lbl_pnl19_Status4;
        private Label lbl_pnl19_Status6;
        private PictureBox pic_pnl19_Done6;
        private PictureBox pic_pnl19_Done3;
        private LinkLabel lnk_pnl19_Status3;
        private Label lbl_pnl19_Status5;
        private TableLayoutPanel tblpnl_pnl19_Menu;
        private Label lbl_pnl19_Menu;
        private TextBox txt_pnl8_ExtId2;
        private Label lbl_pnl8_ExtId2Title;
        private Label lbl_pnl10_PortTitle;
        private TextBox txt_pnl10_Port;
        private Label lbl_pnl19_PortTitle;
        private TextBox txt_pnl19_Port;
        private Label lbl_pnl1_Status7;
        private Label lbl_pnl3_Status7;
        private Label lbl_pnl4_Status7;
        private Label lbl_pnl5_Status7;
        private Label lbl_pnl6_Status7;
        private Label lbl_pnl8_Status7;
        private Label lbl_pnl9_Status7;
        private LinkLabel lnk_pnl13_Status7;
        private PictureBox pic_pnl13_Done7;
        private LinkLabel lnk_pnl14_Status7;
        private PictureBox pic_pnl14_Done7;
        private PictureBox pic_pnl15_Done7;
        private Label lbl_pnl15_Status7;
        private PictureBox pic_pnl17_Done7;
        private Label lbl_pnl17_Status7;
        private PictureBox pic_pnl18_Done7;
        private Label lbl_pnl18_Status7;
        private Label lbl_pnl19_Status7;
        private TabPage tabPage20;
        private Panel pnlEasy20;
        private TableLayoutPanel pnlStatus20;
        private Panel pnlWizard20;
        private TableLayoutPanel pnlHelp20;
        private PictureBox pic_pnl20_Help;
        private LinkLabel lbl_pnl20_Help;
        private TableLayoutPanel tblpnl_pnl20;
        private DataGridView grd_pnl20_MobileInfo;
        private Label lbl_pnl20_MobileTitle;
        private DataGridView grd_pnl20_SettingInfo;
        private Label lbl_pnl20_TerminalInfoTitle;
        private DataGridView grd_pnl20_TerminalInfo;
        private Label lbl_pnl20_Guide1;
        private Label lbl_pnl20_SettingInfoTitle;
        private Button btn_pnl20_Update;
        private Panel pnl_pnl20_Control;
        private Button btn_pnl20_Next;
        private Button btn_pnl20_Cancel;
        private TableLayoutPanel tblpnl_pnl20_Menu;
        private Label lbl_pnl20_Menu;
        private PictureBox pic_pnl20_Done1;
        private LinkLabel lnk_pnl20_Status3;
        private LinkLabel lnk_pnl20_Status2;
        private LinkLabel lnk_pnl20_Status1;
        private PictureBox pic_pnl19_Done7;
        private PictureBox pic_pnl20_Done6;
        private PictureBox pic_pnl20_Done3;
        private PictureBox pic_pnl20_Done2;
        private Label lbl_pnl20_Status5;
        private Label lbl_pnl20_Status4;
        private Label lbl_pnl20_Status7;
        private LinkLabel lnk_pnl20_Status6;
        private DataGridViewTextBoxColumn Item_Mobile2;
        private DataGridViewTextBoxColumn Info_Mobile2;
        private DataGridViewTextBoxColumn Item_Ip2;
        private DataGridViewTextBoxColumn Info_Ip2;
        private DataGridViewTextBoxColumn Item2;
        private DataGridViewImageColumn Strength2;
        private DataGridViewTextBoxColumn Info2;
        private TabPage tabPage24;
        private Panel pnlSub4;
        private TableLayoutPanel tblpnl_Sub4;
        private Label lbl_pnl8_Auth3Title;
        private Label lbl_pnl8_SecurityKey2Title;
        private CheckBox chk_pnl8_Decode2;
        private ComboBox cmb_pnl8_AuthType3;
        private TextBox txt_pnl8_SecurityKey2;
        private TextBox txt_pnl8_Password2;
        private TextBox txt_pnl8_User2;
        private Label lbl_pnl8_Password2Title;
        private Label lbl_pnl8_User2Title;
        private CheckBox chk_pnl8_SvCert1;
        private Button btn_pnl8_Cert1;
        private Button btn_pnl8_Cert2;
        private CheckBox chk_pnl8_SvCert2;
        private Label lbl_pnl16_Comment;
        private Label lbl_pnl16_Ap2;
        private TabPage tabPage12;
        private Panel pnlEasy12;
        private TabPage tabPage25;
        private TabPage tabPage26;
        private Panel pnlEasy25;
        private Panel pnlEasy26;
        private TableLayoutPanel pnlStatus12;
        private Label lbl_pnl12_Status1;
        private Panel pnlWizard12;
        private TableLayoutPanel tblpnl_pnl12;
        private Label lbl_pnl12_Guide3;
        private Label lbl_pnl12_Guide1;
        private Label lbl_pnl12_Guide2;
        private PictureBox pic_pnl12_Guide1;
        private Panel pnlWizard26;
        private TableLayoutPanel tblpnl_pnl26;
        private Label lbl_pnl26_Guide4;
        private Label lbl_pnl26_Guide1;
        private Label lbl_pnl26_Guide2;
        private Label lbl_pnl26_Guide5;
        private PictureBox pic_pnl26_Guide1;
        private Panel pnl_pnl12_Control;
        private Button btn_pnl12_Next;
        private Button btn_pnl12_Cancel;
        private TableLayoutPanel pnlHelp12;
        private Panel pnl_pnl26_Control;
        private Button btn_pnl26_Cancel;
        private Button btn_pnl26_Next;
        private TableLayoutPanel pnlHelp26;
        private Panel pnlWizard25;
        private TableLayoutPanel pnlHelp25;
        private TableLayoutPanel tblpnl_pnl25;
        private Label lbl_pnl25_Guide2;
        private Label lbl_pnl25_Guide1;
        private Panel pnl_pnl25_Control;
        private Button btn_pnl25_Next;
        private Button btn_pnl25_Cancel;
        private Label lbl_pnl25_Guide3;
        private Label lbl_pnl25_Guide5;
        private Label lbl_pnl25_Guide6;
        private PictureBox pic_pnl25_Guide1;
        private TableLayoutPanel tblpnl_pnl13_2;
        private Label lbl_pnl13_Info;
        private Label lbl_pnl13_Sec2;
        private Label lbl_pnl13_Sec1;
        private Label lbl_pnl13_Guide5;
        private TabPage tabPage27;
        private Panel pnlEasy27;
        private Panel pnlWizard27;
        private TableLayoutPanel pnlHelp27;
        private TableLayoutPanel tblpnl_pnl27;
        private PictureBox pic_pnl27_Guide1;
        private Label lbl_pnl27_Guide6;
        private Label lbl_pnl27_Guide3;
        private Label lbl_pnl27_Guide5;
        private Label lbl_pnl27_Guide2;
        private Label lbl_pnl27_Guide1;
        private Panel pnl_pnl27_Control;
        private Button btn_pnl27_Next;
        private PictureBox pic_pnl27_Guide2;
        private TabPage tabPage28;
        private Panel pnlEasy28;
        private Panel pnlWizard28;
        private Panel pnl_pnl28_Control;
        private Button btn_pnl28_Next;
        private TableLayoutPanel pnlHelp28;
        private TableLayoutPanel tblpnl_pnl28;
        private Label lbl_pnl28_Guide4;
        private Label lbl_pnl28_Guide1;
        private Label lbl_pnl28_Guide2;
        private Label lbl_pnl28_Guide5;
        private PictureBox pic_pnl28_Guide1;
        private PictureBox pic_pnl28_Guide2;
        private Label lbl_pnl25_Guide7;
        private PictureBox pic_pnl25_Info;
        private Label lbl_pnl26_Guide6;
        private PictureBox pic_pnl26_Info;
        private PictureBox pic_pnl12_Info;
        private PictureBox pic_pnl26_Info2;
        private Label lbl_pnl26_Guide7;
        private LinkLabel lnk_pnl26_Support;
        private PictureBox pic_pnl25_Info2;
        private Label lbl_pnl25_Guide8;
        private LinkLabel lnk_pnl25_Support;
        private DataGridViewImageColumn Set;
        private DataGridViewTextBoxColumn SSID;
        private DataGridViewImageColumn StrImg;
        private DataGridViewImageColumn SecImg;
        private DataGridViewTextBoxColumn SeqType;
        private DataGridViewTextBoxColumn EncType;
        private ComboBox cmb_pnl8_Cert;
        private TabPage tabPage29;
        private Panel pnlEasy29;
        private Panel pnlWizard29;
        private Panel pnl_pnl29_Control;
        private Button btn_pnl29_Cancel;
        private Button btn_pnl29_Next;
        private TableLayoutPanel pnlHelp29;
        private TableLayoutPanel tblpnl_pnl29;
        private Label lbl_pnl29_SecurityTitle;
        private Label lbl_pnl29_Guide1;
        private Label lbl_pnl29_SSIDTitle;
        private PictureBox pic_pnl29_Guide1;
        private Label lbl_pnl29_Guide2;
        private Label lbl_pnl29_EncryptionTitle;
        private Label lbl_pnl29_SSID;
        private Label lbl_pnl29_Security;
        private Label lbl_pnl29_Encryption;
        private LinkLabel lbl_pnl29_Help;
        private PictureBox pic_pnl29_Help;
        private TabPage tabPage35;
        private Panel pnlEasy35;
        private Panel pnlWizard35;
        private TableLayoutPanel pnlHelp35;
        private PictureBox pic_pnl35_Help;
        private LinkLabel lbl_pnl35_Help;
        private Panel pnl_pnl35_Control;
        private Button btn_pnl35_Next;
        private Button btn_pnl35_Skip;
        private TableLayoutPanel tblpnl_pnl35;
        private PictureBox pic_pnl35_Info1;
        private Label lbl_pnl35_Guide3;
        private Label lbl_pnl35_Guide2;
        private Label lbl_pnl35_Guide1;
        private PictureBox pic_pnl35_wifimode1;
        private TabPage tabPage36;
        private Panel pnlEasy36;
        private Panel pnlWizard36;
        private TableLayoutPanel pnlHelp36;
        private PictureBox pic_pnl36_Help;
        private LinkLabel lbl_pnl36_Help;
        private Panel pnl_pnl36_Control;
        private Button btn_pnl36_Prev;
        private Button btn_pnl36_Next;
        private Button btn_pnl36_Skip;
        private TableLayoutPanel tblpnl_pnl36;
        private Label lbl_pnl36_Guide1;
        private GroupBox grpbox_pnl36_Guide1;
        private TableLayoutPanel tbl_pnl36_guide1;
        private Label lbl_pnl36_Guide2;
        private PictureBox pic_pnl36_guide1;
        private PictureBox pic_pnl36_Apc;
        private GroupBox grpbox_pnl36_Guide2;
        private TableLayoutPanel tbl_pnl36_guide2;
        private PictureBox pic_pnl36_Drc;
        private PictureBox pic_pnl36_guide2;
        private Label lbl_pnl36_Guide3;
        private TabPage tabPage37;
        private Panel pnlEasy37;
        private TableLayoutPanel pnlStatus37;
        private Label lbl_pnl37_Status6;
        private LinkLabel lnk_pnl37_Status1;
        private PictureBox pic_pnl37_Done2;
        private PictureBox pic_pnl37_Done1;
        private Label lbl_pnl37_Status2;
        private Label lbl_pnl37_Status3;
        private Panel pnlWizard37;
        private Panel pnl_pnl37_Control;
        private Button btn_pnl37_Cancel;
        private Button btn_pnl37_Next;
        private TableLayoutPanel pnlHelp37;
        private LinkLabel lbl_pnl37_Help;
        private PictureBox pic_pnl37_Help;
        private TableLayoutPanel tblpnl_pnl37;
        private Label lbl_pnl37_Guide1;
        private PictureBox pic_pnl37_Guide2;
        private Label lbl_pnl37_Guide2;
        private PictureBox pic_pnl37_Guide1;
        private TabPage tabPage38;
        private Panel pnlEasy38;
        private TableLayoutPanel pnlStatus38;
        private PictureBox pic_pnl38_Done4;
        private LinkLabel lnk_pnl38_Status3;
        private LinkLabel lnk_pnl38_Status2;
        private PictureBox pic_pnl38_Done3;
        private PictureBox pic_pnl38_Done2;
        private PictureBox pic_pnl38_Done1;
        private Label lbl_pnl38_Status6;
        private LinkLabel lnk_pnl38_Status1;
        private Panel pnlWizard38;
        private Panel pnl_pnl38_Control;
        private Button btn_pnl38_Cancel;
        private Button btn_pnl38_Next;
        private TableLayoutPanel pnlHelp38;
        private LinkLabel lbl_pnl38_Help;
        private PictureBox pic_pnl38_Help;
        private TableLayoutPanel tblpnl_pnl38;
        private Label lbl_pnl38_Guide3;
        private Label lbl_pnl38_Guide2;
        private Label lbl_pnl38_Guide1;
        private PictureBox pic_pnl38_Guide1;
        private TableLayoutPanel pnlStatus29;
        private Label lbl_pnl29_Status6;
        private LinkLabel lnk_pnl29_Status1;
        private PictureBox pic_pnl29_Done2;
        private PictureBox pic_pnl29_Done1;
        private Label lbl_pnl29_Status2;
        private Label lbl_pnl29_Status3;
        private TableLayoutPanel pnlStatus26;
        private LinkLabel lnk_pnl26_Status3;
        private LinkLabel lnk_pnl26_Status2;
        private PictureBox pic_pnl26_Done4;
        private PictureBox pic_pnl26_Done3;
        private PictureBox pic_pnl26_Done2;
        private PictureBox pic_pnl26_Done1;
        private Label lbl_pnl26_Status4;
        private LinkLabel lnk_pnl26_Status1;
        private TableLayoutPanel pnlStatus28;
        private LinkLabel lnk_pnl28_Status3;
        private LinkLabel lnk_pnl28_Status2;
        private PictureBox pic_pnl28_Done4;
        private PictureBox pic_pnl28_Done3;
        private PictureBox pic_pnl28_Done2;
        private PictureBox pic_pnl28_Done1;
        private Label lbl_pnl28_Status4;
        private LinkLabel lnk_pnl28_Status1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbl_pnl29_Status_4;
        private LinkLabel lnk_pnl29_Status_1;
        private PictureBox pic_pnl29_Done_2;
        private PictureBox pic_pnl29_Done_1;
        private Label lbl_pnl29_Status_2;
        private Label lbl_pnl29_Status_3;
        private Label lbl_pnl36_Apc;
        private Label lbl_pnl36_Drc;
        private PictureBox pic_pnl1_Guide3;
        private TableLayoutPanel tblpnl_pnl26_Menu;
        private Label lbl_pnl26_Menu;
        private TableLayoutPanel tblpnl_pnl28_Menu;
        private Label lbl_pnl28_Menu;
        private TableLayoutPanel tblpnl_pnl29_Menu;
        private Label lbl_pnl29_Menu;
        private TableLayoutPanel tblpnl_pnl37_Menu;
        private Label lbl_pnl37_Menu;
        private TableLayoutPanel tblpnl_pnl38_Menu;
        private Label lbl_pnl38_Menu;
        private Label lbl_pnl38_Guide4;
        private Label lbl_pnl28_Status1;
        private Label lbl_pnl26_Status1;
        private Label lbl_pnl36_Guide4;
        private Label lbl_pnl37_Guide3;
        private Button btn_pnl27_Cancel;
        private Button btn_pnl28_Cancel;
        #endregion


        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EasySetForm()
        {
            // InitializeComponent must run before anything else touches the controls. Until it
            // runs, every control field is still null.
            OperationLog.Log("call. EasySetForm()");
            InitializeComponent();
            // Disabling this button also controls WndProc, which forwards help requests only while
            // the button is enabled.
            btn_pnl1_Cancel.Enabled = false;

            // ハッシュテーブルを初期化
            this.InitializeHashStatus();
        }
        #endregion


        #region Private Method
        /// <summary>
        /// 画面遷移時のステータスのハッシュテーブルを初期化する。
        /// </summary>
        /// <returns>成功したら「true」、失敗したら「false」を返します。</returns>
        private bool InitializeHashStatus() {
            // ハッシュテーブルにパネルとステータスラベルを設定
            this.HashStatusLabel.Add(pnlStatus1, lbl_pnl1_Status1);
            // Each status panel maps to its own label, and the panels are used as keys, so each
            // panel can be added only once per instance. pnlStatus11 maps to its Status5 label.
            // Panels 13, 14, 19, 20, 26, 28, 29, 37 and 38 map to LinkLabels rather than plain
            // Labels.
            this.HashStatusLabel.Add(pnlStatus3, lbl_pnl3_Status1);
            this.HashStatusLabel.Add(pnlStatus4, lbl_pnl4_Status1);
            this.HashStatusLabel.Add(pnlStatus5, lbl_pnl5_Status1);
            this.HashStatusLabel.Add(pnlStatus6, lbl_pnl6_Status1);
            this.HashStatusLabel.Add(pnlStatus8, lbl_pnl8_Status1);
            this.HashStatusLabel.Add(pnlStatus9, lbl_pnl9_Status1);
            this.HashStatusLabel.Add(pnlStatus10, lbl_pnl10_Status1);
            this.HashStatusLabel.Add(pnlStatus11, lbl_pnl11_Status5);
            this.HashStatusLabel.Add(pnlStatus13, lnk_pnl13_Status1);
            this.HashStatusLabel.Add(pnlStatus14, lnk_pnl14_Status1);
            this.HashStatusLabel.Add(pnlStatus15, lbl_pnl15_Status1);
            this.HashStatusLabel.Add(pnlStatus17, lbl_pnl17_Status1);
            this.HashStatusLabel.Add(pnlStatus18, lbl_pnl18_Status1);
            this.HashStatusLabel.Add(pnlStatus19, lnk_pnl19_Status1);
            this.HashStatusLabel.Add(pnlStatus20, lnk_pnl20_Status1);
            this.HashStatusLabel.Add(pnlStatus26, lnk_pnl26_Status1);
            this.HashStatusLabel.Add(pnlStatus29, lnk_pnl29_Status1);
            this.HashStatusLabel.Add(pnlStatus28, lnk_pnl28_Status1);
            this.HashStatusLabel.Add(pnlStatus12, lbl_pnl12_Status1);       
            this.HashStatusLabel.Add(pnlStatus37, lnk_pnl37_Status1);
            this.HashStatusLabel.Add(pnlStatus38, lnk_pnl38_Status1);

            // This method has no failure path of its own, so it always returns true once every Add
            // has completed.
            return true;
        }

        #endregion


        #region Override Method
        /// <summary>
        /// ウィンドウプロシージャ
        /// </summary>
        /// <param name="m">ウィンドウメッセージ</param>
        protected override void WndProc(ref Message m)
        {
            // Windows messages are routed here before normal handling, so a message that is not
            // passed to base.WndProc is dropped completely.
            switch (m.Msg)
            {
                // WM_HELP is forwarded only while the first panel's Cancel button is enabled. The
                // constructor disables that button, so help requests are swallowed until something
                // enables it again.
                case WM_HELP:
                    if (this.btn_pnl1_Cancel.Enabled)
                    {
                        base.WndProc(ref m);
                    }
                    break;
                // WM_DESTROY sets wmClose first, so any code that runs while the browser is
                // closing can already see that the window is going away.
                case WM_DESTROY:
                    this.wmClose = true;
                    // ウェブブラウザ終了
                    WebBrowserHelper.closeWebBrowser();
                    // base.WndProc runs after the browser has been closed. This keeps the default
                    // destroy handling last.
                    base.WndProc(ref m);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
        #endregion

        #region コンボボックス

        /// <summary>
        ///  パネル10 回線選択 セレクトチェンジ
        /// </summary>
        /// <param name="sender">Parameter1</param>
        /// <param name="e">Parameter2</param>
        private void cmb_pnl8_Security_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only logs the selection and switches the sub-tabs below. Nothing is
            // saved here.
            this.Log.Info("[EasySeqForm], GWファーム方式(公衆無線LAN)セレクトチェンジ : " + this.cmb_pnl8_Security.SelectedIndex.ToString());
            this.Log.Info("[EasySeqForm], GWファーム方式(公衆無線LAN) : " + this.cmb_pnl8_Security.SelectedItem.ToString());
            // Only indices 0 and 1 change the sub-tabs. Any other index leaves tabControl2 as it
            // is.
            if (this.cmb_pnl8_Security.SelectedIndex == 0)
            {
                // The guarded Adds below append a page only if it is missing, so switching back
                // and forth never duplicates a page. Add always places the page at the end, so the
                // final tab order depends on which pages were already there. For example, with
                // [21, 22] shown, choosing index 0 removes 21 and leaves [22]. Adding 23 and 24
                // then gives [22, 23, 24].
                this.tabControl2.TabPages.Remove(this.tabPage21);

                if (!this.tabControl2.TabPages.Contains(this.tabPage23))
                {
                    this.tabControl2.TabPages.Add(this.tabPage23);
                }
                if (!this.tabControl2.TabPages.Contains(this.tabPage24))
                {
                    this.tabControl2.TabPages.Add(this.tabPage24);
                }
                if (!this.tabControl2.TabPages.Contains(this.tabPage22))
                {
                    this.tabControl2.TabPages.Add(this.tabPage22);
                }
            }
            else if (this.cmb_pnl8_Security.SelectedIndex == 1)
            {
                // Going back to index 1 from [22, 23, 24] removes 23 and 24, leaving [22]. Adding
                // 21 then gives [22, 21], so tabPage21 is not necessarily first.
                this.tabControl2.TabPages.Remove(this.tabPage23);
                this.tabControl2.TabPages.Remove(this.tabPage24);

                if (!this.tabControl2.TabPages.Contains(this.tabPage21))
                {
                    this.tabControl2.TabPages.Add(this.tabPage21);
                }
                // tabPage22 is kept in both branches, so it stays visible whichever of the two
                // choices is made.
                if (!this.tabControl2.TabPages.Contains(this.tabPage22))
                {
                    this.tabControl2.TabPages.Add(this.tabPage22);
                }
            }
        }

        /// <summary>
        /// パネル08 接続キーエンコードチェンジ
        /// </summary>
        /// <param name="sender">Parameter1</param>
        /// <param name="e">Parameter2</param>
        private void cmb_pnl8_Encryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only logs the encryption choice and changes no other state.
            this.Log.Info("[EasySeqForm], 暗号化方式セレクトチェンジ : " + this.cmb_pnl8_Encryption.SelectedIndex.ToString());
            this.Log.Info("[EasySeqForm], 暗号化方式 : " + this.cmb_pnl8_Encryption.SelectedItem.ToString());           
        }

        /// <summary>
        /// セキュリティAuthタイプ1 セレクトチェンジ
        /// </summary>
        /// <param name="sender">Parameter1</param>
        /// <param name="e">Parameter2</param>
        private void cmb_pnl8_AuthType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only logs the first authentication type and changes no other state.
            this.Log.Info("[EasySeqForm], 認証方式1セレクトチェンジ : " + this.cmb_pnl8_AuthType1.SelectedIndex.ToString());
            this.Log.Info("[EasySeqForm], 認証方式1 : " + this.cmb_pnl8_AuthType1.SelectedItem.ToString());
        }

        /// <summary>
        /// セキュリティAuthタイプ2 セレクトチェンジ
        /// </summary>
        /// <param name="sender">Parameter1</param>
        /// <param name="e">Parameter2</param>
        private void cmb_pnl8_AuthType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only logs the second authentication type and changes no other state.
            this.Log.Info("[EasySeqForm], 認証方式2セレクトチェンジ : " + this.cmb_pnl8_AuthType2.SelectedIndex.ToString());
            this.Log.Info("[EasySeqForm], 認証方式2 : " + this.cmb_pnl8_AuthType2.SelectedItem.ToString());
        }

        /// <summary>
        /// セキュリティAuthタイプ3 セレクトチェンジ
        /// </summary>
        /// <param name="sender">Parameter1</param>
        /// <param name="e">Parameter2</param>
        private void cmb_pnl8_AuthType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler only logs the third authentication type and changes no other state.
            this.Log.Info("[EasySeqForm], 認証方式3セレクトチェンジ : " + this.cmb_pnl8_AuthType3.SelectedIndex.ToString());
            this.Log.Info("[EasySeqForm], 認証方式3 : " + this.cmb_pnl8_AuthType3.SelectedItem.ToString());

        }

        /// <summary>
        /// This handler only logs the server certificate choice and changes no other state.
        /// </summary>
        private void cmb_pnl8_Cert_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Log.Info("[EasySeqForm], LAN側サーバ証明書チェンジ : " + this.cmb_pnl8_Cert.SelectedIndex.ToString());
            this.Log.Info("[EasySeqForm], LAN側サーバ証明書セレクトチェンジ : " + this.cmb_pnl8_Cert.SelectedItem.ToString());
        }

        #endregion
    }
}
