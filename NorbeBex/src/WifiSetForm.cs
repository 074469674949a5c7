/*
 * A multi-step Windows Forms wizard for wireless settings that shows one full-size panel at a
 * time. The constructor moves each step panel off its tab page onto one shared host panel, and
 * Load picks the starting step from the Utility.IsNewScanVersion("PROFILE") check. Each step
 * handler moves forward by making the next panel visible and hiding the current one. It also
 * reassigns AcceptButton, CancelButton, focus and helpId, so Enter, Esc and the help links follow
 * the step on screen. Data shared between steps goes through static members of Common, such as
 * ConnType, PinCode, PfTable and ConnPfNo.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Threading;
using System.Data;

namespace NorbeBex
{
    /// <summary>
    /// 画面定義(WIFI情報設定ツール)
    /// </summary>
    public partial class WifiSetForm : CommonForm
    {
        private const string ZERO = "0";
        private const Char PERIOD = '.';
        /// <summary>
        /// パスワードマスク文字列
        /// </summary>
        private const string dmy_Pwd = "**********";
        /// <summary>
        /// Win32 window message identifiers: 83 is WM_HELP (0x0053) and 2 is WM_DESTROY.
        /// </summary>
        private const int WM_HELP = 83;
        private const int WM_DESTROY = 2;

        /// <summary>
        /// パネル区切り
        /// </summary>
        private int cellRow;
        /// <summary>
        /// 変更前のEthernet通信仕様
        /// </summary>
        private int bk_IpType;
        /// <summary>
        /// 変更前のIPアドレス
        /// </summary>
        private string bk_IpAddr = String.Empty;
        /// <summary>
        /// 変更前のサブネットマスク
        /// </summary>
        private string bk_SubNm = String.Empty;
        /// <summary>
        /// 変更前のデフォルトゲートウェイ
        /// </summary>
        private string bk_DefGw = String.Empty;
        /// <summary>
        /// 画像の読み込み位置を保持する
        /// </summary>
        int CursolNo = 0;
        /// <summary>
        /// ピンコード受信時の接続先AP情報保持
        /// </summary>
        private int ConnPfNo = -1;
        /// <summary>
        /// 暗号化キーが変更されたかどうかの判定
        /// </summary>
        private bool upd_Pwd = false;
        /// <summary>
        /// 変更前の暗号化キー
        /// </summary>
        private string bk_Pwd = String.Empty;
        /// <summary>
        /// Reflectスレッド制御
        /// </summary>
        private int reflectRet = 0;
        /// <summary>
        /// Reflectスレッド終了フラグ
        /// </summary>
        private bool reflectCancel = false;
        /// <summary>
        /// APリスト取得制御
        /// </summary>
        private int aplistRet = 0;
        /// <summary>
        /// CancelBtn制御
        /// </summary>
        private bool cancelBtn = false;
        /// <summary>
        /// WINDOWCLOSEmsg受信
        /// </summary>
        private bool wmClose = false;
        /// <summary>
        /// The separator between the octets of a dotted address.
        /// </summary>
        private string CHA_PERIOD = ".";
        private string pnl11_IpType = "0";
        /// <summary>
        /// Help topic key passed to Utility.DispHelp by the help icon and help link. Load and every
        /// panel switch shown here reassign it, so help opens the topic for the panel currently on
        /// screen.
        /// </summary>
        private string helpId = String.Empty;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Common host for the step panels; the constructor reparents every pnlEasyN onto it, and
        /// the step shown is picked by toggling Visible.
        /// </summary>
        private Panel outerpanel;
        /// <summary>
        /// Holds the step panels at design time only; the constructor hides it after taking the
        /// panels out, so its tab selection never decides what is shown.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage8;
        private Panel pnlEasy3;
        private TableLayoutPanel pnlStatus3;
        private Label lbl_pnl3_Status1;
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
        private Panel pnlEasy4;
        private TableLayoutPanel pnlStatus4;
        private Label lbl_pnl4_Status1;
        private Panel pnlWizard4;
        private TableLayoutPanel tblpnl_pnl4;
        private Label lbl_pnl4_Guide1;
        private Label lbl_pnl4_Guide2;
        private Label lbl_pnl4_Guide3;
        private Label lbl_pnl4_Info;
        private PictureBox pic_pnl4_Info;
        private PictureBox pic_pnl4_Guide1;
        private Button btn_pnl4_WPSStart;
        private Label lbl_pnl4_No1;
        private Label lbl_pnl_No2;
        private Panel pnl_pnl4_Control;
        private Button btn_pnl4_Prev;
        private Button btn_pnl4_Cancel;
        private Panel pnlEasy5;
        private TableLayoutPanel pnlStatus5;
        private Label lbl_pnl5_Status1;
        private Panel pnlWizard5;
        private TableLayoutPanel tblpnl_pnl5;
        private Label lbl_pnl5_Guide1;
        private Label lbl_pnl5_Guide2;
        private PictureBox pic_pnl5_Guide1;
        private Button btn_pnl5_WPSStart;
        private Label lbl_pnl5_Guide4;
        private Label lbl_pnl5_Info;
        private PictureBox pic_pnl5_Info;
        private Label lbl_pnl5_No1;
        private Label lbl_pnl5_No2;
        private Panel pnl_pnl5_Control;
        private Button btn_pnl5_Prev;
        private Button btn_pnl5_Cancel;
        private Panel pnlEasy6;
        private TableLayoutPanel pnlStatus6;
        private Label lbl_pnl6_Status1;
        private Panel pnlWizard6;
        private TableLayoutPanel tblpnl_pnl6;
        private Label lbl_pnl6_Guide1;
        private Label lbl_pnl6_Guide2;
        /// <summary>
        /// Access-point list; the constructor gives it a CellFormatting handler for DBNull images,
        /// and Load sets its width from whether its rows fit its height.
        /// </summary>
        private DataGridView grdNetwork;
        private Button btn_pnl6_Update;
        private Panel pnl_pnl6_Control;
        private Button btn_pnl6_Next;
        private Button btn_pnl6_Cancel;
        private Panel pnlEasy8;
        private TableLayoutPanel pnlStatus8;
        private Label lbl_pnl8_Status1;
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
        private Label lbl_pnl5_PincodeTitle;
        private TextBox txt_pnl5_Pincode;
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
        private TextBox txt_pnl8_SecurityKey;
        private PictureBox pic_Wps_Logo;
        private Label lbl_pnl8_Info;
        private PictureBox pic_pnl8_Info;
        private PictureBox pic_pnl6_MacAddress;
        private LinkLabel lnk_pnl6_MacAddress;
        private Label lbl_pnl6_Title;
        private RadioButton rdo_pnl6_Network;
        private RadioButton rdo_pnl6_Wps;
        private PictureBox pic_pnl3_Logo;
        private Label lbl_pnl3_Info;
        private PictureBox pic_pnl3_Info;
        /// <summary>
        /// Host for the four authentication sub-panels of step 8, filled the same way outerpanel is
        /// filled from tabControl2.
        /// </summary>
        private Panel pnlSubBase;
        private TabControl tabControl2;
        private TabPage tabPage21;
        private Panel pnlSub1;
        private TabPage tabPage22;
        private Panel pnlSub2;
        private TabPage tabPage23;
        private Panel pnlSub3;
        private TableLayoutPanel tblpnl_Sub1;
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
        private TextBox txt_pnl8_ExtId2;
        private Label lbl_pnl8_ExtId2Title;
        private TabPage tabPage24;
        private Panel pnlSub4;
        private TableLayoutPanel tblpnl_Sub4;
        private ComboBox cmb_pnl8_AuthType3;
        private Label lbl_pnl8_Auth3Title;
        private TextBox txt_pnl8_SecurityKey2;
        private Label lbl_pnl8_SecurityKey2Title;
        private CheckBox chk_pnl8_Decode2;
        private TextBox txt_pnl8_Password2;
        private Label lbl_pnl8_Password2Title;
        private TextBox txt_pnl8_User2;
        private Label lbl_pnl8_User2Title;
        private CheckBox chk_pnl8_SvCert1;
        private Button btn_pnl8_Cert1;
        private CheckBox chk_pnl8_SvCert2;
        private Button btn_pnl8_Cert2;
        /// <summary>
        /// Image columns such as this one can hold DBNull, which the constructor's CellFormatting
        /// handler swaps for a 1×1 bitmap.
        /// </summary>
        private DataGridViewImageColumn Set;
        private DataGridViewTextBoxColumn SSID;
        private DataGridViewImageColumn StrImg;
        private DataGridViewImageColumn SecImg;
        private DataGridViewTextBoxColumn SeqType;
        private DataGridViewTextBoxColumn EncType;
        private TabPage tabPage10;
        private Panel pnlEasy10;
        private Panel pnlWizard10;
        private TableLayoutPanel pnlHelp10;
        private PictureBox pic_pnl10_Help;
        private LinkLabel lbl_pnl10_Help;
        private TableLayoutPanel tblpnl_pnl10;
        private Label lbl_pnl10_Info;
        private PictureBox pic_pnl10_Info;
        private Label lbl_pnl10_Guide1;
        private Panel pnl_pnl10_Control;
        private Button btn_pnl10_Add;
        private Button btn_pnl10_Up;
        private Button btn_pnl10_Cancel;
        private TableLayoutPanel pnlStatus10;
        private Label lbl_pnl10_Status1;
        private Button btn_pnl10_Down;
        /// <summary>
        /// Profile list shown first when the PROFILE version check passes; Load gives it focus and
        /// calls SetUpDownEnable.
        /// </summary>
        private DataGridView grdProfile;
        private TabPage tabPage11;
        private Panel pnlEasy11;
        private TableLayoutPanel pnlStatus11;
        private Label lbl_pnl11_Status1;
        private Panel pnlWizard11;
        private TableLayoutPanel pnlHelp11;
        private PictureBox pic_pnl11_Help;
        private LinkLabel lbl_pnl11_Help;
        private TableLayoutPanel tblpnl_pnl11;
        private DataGridView grd_pnl11_SettingInfo;
        private DataGridViewTextBoxColumn Item_Ip;
        private DataGridViewTextBoxColumn Info_Ip;
        private Label lbl_pnl11_TerminalInfoTitle;
        private DataGridView grd_pnl11_TerminalInfo;
        private Label lbl_pnl11_Guide1;
        private Label lbl_pnl11_SettingInfoTitle;
        private Panel pnl_pnl11_Control;
        private Button btn_pnl11_Ok;
        private DataGridViewTextBoxColumn Item;
        private DataGridViewTextBoxColumn Info;
        private Button btn_pnl11_Change1;
        private Button btn_pnl11_Change2;
        private TabPage tabPage9;
        private Panel pnlEasy9;
        private TableLayoutPanel pnlStatus9;
        private Label lbl_pnl9_Status1;
        private Panel pnlWizard9;
        private TableLayoutPanel pnlHelp9;
        private PictureBox pic_pnl9_Help;
        private LinkLabel lbl_pnl9_Help;
        private TableLayoutPanel tblpnl_pnl9;
        private Panel pnl_pnl9_GW;
        private TextBox txt_pnl9_GW4;
        private Label lbl_pnl9_GW3;
        private TextBox txt_pnl9_GW3;
        private Label lbl_pnl9_GW2;
        private TextBox txt_pnl9_GW2;
        private Label lbl_pnl9_GW1;
        private TextBox txt_pnl9_GW1;
        private Panel pnl_pnl9_SN;
        private TextBox txt_pnl9_SN4;
        private Label lbl_pnl9_SN3;
        private TextBox txt_pnl9_SN3;
        private Label lbl_pnl9_SN2;
        private TextBox txt_pnl9_SN2;
        private Label lbl_pnl9_SN1;
        private TextBox txt_pnl9_SN1;
        private Panel pnl_pnl9_IP;
        private TextBox txt_pnl9_IP4;
        private Label lbl_pnl9_IP3;
        private TextBox txt_pnl9_IP3;
        private Label lbl_pnl9_IP2;
        private TextBox txt_pnl9_IP2;
        private Label lbl_pnl9_IP1;
        private TextBox txt_pnl9_IP1;
        private Label lbl_pnl9_Guide1;
        private RadioButton rdo_pnl9_DHCP;
        private RadioButton rdo_pnl9_Manual;
        private Label lbl_pnl9_IPTitle;
        private Label lbl_pnl9_SubnetTitle;
        private Label lbl_pnl9_GWTitle;
        private Panel pnl_pnl9_Control;
        private Button btn_pnl9_Next;
        private Button btn_pnl9_Cancel;
        private ComboBox cmb_pnl8_Cert;
        private PictureBox pic_pnl10_Detail1;
        private PictureBox pic_pnl10_Diag1;
        private PictureBox pic_pnl10_Delete1;
        private PictureBox pic_pnl10_Delete5;
        private PictureBox pic_pnl10_Delete4;
        private PictureBox pic_pnl10_Delete3;
        private PictureBox pic_pnl10_Delete2;
        private PictureBox pic_pnl10_Detail5;
        private PictureBox pic_pnl10_Detail4;
        private PictureBox pic_pnl10_Detail3;
        private PictureBox pic_pnl10_Detail2;
        private PictureBox pic_pnl10_Diag5;
        private PictureBox pic_pnl10_Diag4;
        private PictureBox pic_pnl10_Diag3;
        private PictureBox pic_pnl10_Diag2;
        private ToolTip tip_pnl10;
        private DataGridViewImageColumn Pf_Set;
        private DataGridViewTextBoxColumn Pf_Ssid;
        private DataGridViewButtonColumn Detail;
        private DataGridViewButtonColumn Diag;
        private DataGridViewButtonColumn Delete;
        private DataGridViewTextBoxColumn Pf_SecType;
        private DataGridViewTextBoxColumn Pf_EncType;
        private DataGridViewTextBoxColumn Pf_AuthType;
        private DataGridViewTextBoxColumn Pf_AuthChk;
        private DataGridViewTextBoxColumn Pf_InAuthType;
        private DataGridViewTextBoxColumn Pf_UsrId;
        private DataGridViewTextBoxColumn Pf_Pwd;
        private DataGridViewTextBoxColumn Pf_ExId;
        private DataGridViewTextBoxColumn Pf_SecKey;
        private DataGridViewTextBoxColumn Pf_ClCert;
        private DataGridViewTextBoxColumn Pf_IpType;
        private DataGridViewTextBoxColumn Pf_IpAddr;
        private DataGridViewTextBoxColumn Pf_SubNm;
        private DataGridViewTextBoxColumn Pf_DefGw;
        private DataGridViewTextBoxColumn Pf_No;

        public WifiSetForm()
        {
            // InitializeComponent has to run first, because it creates every control the lines
            // below reparent and hide.
            InitializeComponent();
            //パネルを配置
            this.pnlEasy3.Parent = this.outerpanel;
            this.pnlEasy4.Parent = this.outerpanel;
            this.pnlEasy5.Parent = this.outerpanel;
            this.pnlEasy6.Parent = this.outerpanel;
            this.pnlEasy8.Parent = this.outerpanel;
            this.pnlEasy9.Parent = this.outerpanel;
            this.pnlEasy10.Parent = this.outerpanel;
            this.pnlEasy11.Parent = this.outerpanel;
            // The tab control is hidden once its pages are emptied, leaving outerpanel as the only
            // visible container for the steps.
            this.tabControl1.Visible = false;
            // The step 8 authentication sub-panels get the same treatment on pnlSubBase; only
            // pnlSub1 starts visible and the other three start hidden.
            this.pnlSub1.Parent = this.pnlSubBase;
            this.pnlSub2.Parent = this.pnlSubBase;
            this.pnlSub3.Parent = this.pnlSubBase;
            this.pnlSub4.Parent = this.pnlSubBase;
            this.tabControl2.Visible = false;
            this.pnlSub1.Visible = true;
            this.pnlSub2.Visible = false;
            this.pnlSub3.Visible = false;
            this.pnlSub4.Visible = false;
            // CenterParent centres the form over its owner when it is shown modally.
            this.StartPosition = FormStartPosition.CenterParent;
            // The "other network" row and rows without a mark hold DBNull images; Mono cannot format them and draws a
            // missing-image cross for a null one, so they get an empty picture and show empty as on Windows.
            System.Drawing.Bitmap noImage = new System.Drawing.Bitmap(1, 1);
            // A single 1×1 bitmap is shared by every formatted cell. Setting FormattingApplied
            // tells the grid the value is final, so it does not attempt its own conversion of
            // DBNull.
            this.grdNetwork.CellFormatting += delegate(object s, DataGridViewCellFormattingEventArgs ev) { if (ev.Value == DBNull.Value) { ev.Value = noImage; ev.FormattingApplied = true; } };
            //未処理例外処理
            Application.ThreadException +=
                new ThreadExceptionEventHandler(Application_ThreadException);
            // Application.ThreadException catches exceptions raised on the UI message loop, and
            // the AppDomain UnhandledException event reports those from other threads. Both are
            // attached each time a form is constructed.
            System.Threading.Thread.GetDomain().UnhandledException +=
 new UnhandledExceptionEventHandler(WifiSetForm_UnhandledException);
        }

        /// <summary>
        /// Runs when the form first loads. It chooses the opening step, applies locale fonts, fills
        /// the lists and combo boxes, and wires default buttons. loadFlg is false for the whole
        /// setup and becomes true only at the very end, so code that reads it can tell setup apart
        /// from later user activity.
        /// </summary>
        private void WifiSetForm_Load(object sender, EventArgs e)
        {
            //WPSAOSSパネルを表示
            if (Utility.IsNewScanVersion("PROFILE") != false)
            {
                // When the PROFILE check passes, the profile list (step 10) is the only visible
                // panel; otherwise the branch below shows only the access-point list (step 6).
                this.pnlEasy3.Visible = false;
                this.pnlEasy4.Visible = false;
                this.pnlEasy5.Visible = false;
                this.pnlEasy6.Visible = false;
                this.pnlEasy8.Visible = false;
                this.pnlEasy9.Visible = false;
                this.pnlEasy10.Visible = true;
                this.pnlEasy11.Visible = false;
            }
            else
            {
                this.pnlEasy3.Visible = false;
                this.pnlEasy4.Visible = false;
                this.pnlEasy5.Visible = false;
                this.pnlEasy6.Visible = true;
                this.pnlEasy8.Visible = false;
                this.pnlEasy9.Visible = false;
                this.pnlEasy10.Visible = false;
                this.pnlEasy11.Visible = false;

            }
            // The second GetFormFont argument differs per control: 0 for the form itself, 12 for
            // the guide labels and 10 for the step 6 title, always with the same
            // NorbeBexMain.locale.
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            //パネル３
            this.lbl_pnl3_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            //パネル４
            this.lbl_pnl4_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            //パネル５
            this.lbl_pnl5_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            //パネル６
            this.lbl_pnl6_Title.Font = Utility.GetFormFont(NorbeBexMain.locale, 10);

            //パネル８
            this.lbl_pnl8_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            //パネル９
            this.lbl_pnl9_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            //パネル１０
            this.lbl_pnl10_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            //パネル１１
            this.lbl_pnl11_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            //Form
            this.Icon = NorbeBex.Properties.Resources.wifi_programicon;

            // This overrides the size-12 font given to lbl_pnl8_Guide1 above in one case only:
            // locale "0407" with pnlWizard8 not exactly 456 pixels high gets size 11. For example,
            // height 470 with locale "0407" gives 11; height 456, or any other locale, gives 12.
            int height = pnlWizard8.Height;
            if (height != 456 && NorbeBexMain.locale == "0407")
            {
                this.lbl_pnl8_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 11);
            }
            else
            {
                this.lbl_pnl8_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);
            }

            // BtnClk is reached through the class name, so it is static and shared; clearing it
            // here keeps a value set before this form opened from carrying in.
            CommonForm.BtnClk = false;

            // Per-open state is reset before anything else is filled in. loadFlg in particular
            // stays false until the last line of this method.
            loadFlg = false;
            updateFlg = false;
            bfPanel6 = true;
            wmClose = false;

            // The access-point list is set up before the connected profile index is worked out.
            DispAPListInit();
            // The connected profile index is copied from Common only when profiles exist;
            // otherwise it keeps its current value, -1 on a new form.
            if (Common.PfTable.Rows.Count > 0)
            {
                ConnPfNo = Common.ConnPfNo;
            }

            // This check runs after the copy, so ApConn "0" always wins. For example, PfTable with
            // 3 rows and Common.ConnPfNo 1 still ends as ConnPfNo -1 when ApConn is "0".
            if (Common.ApConn == "0")
            {
                ConnPfNo = -1;
            }

            // The profile list is built only once ConnPfNo has its final value for this load.
            DispProfileListInit();

            //WPS-PINデータ生成
            Common.PinCode = Utility.crt_wps_pin();

            //認証方式プルダウン初期設定
            SetComboSeqType();
            // SetComboSeqType has to fill SeqTable before binding. The combo shows the NAME column
            // and returns TYPE as SelectedValue, and DropDownList forbids free text. Setting
            // SelectedIndex to 0 throws ArgumentOutOfRangeException if the table has no rows.
            this.cmb_pnl8_Security.DataSource = SeqTable;
            this.cmb_pnl8_Security.DisplayMember = "NAME";
            this.cmb_pnl8_Security.ValueMember = "TYPE";
            this.cmb_pnl8_Security.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_pnl8_Security.SelectedIndex = 0;
            //暗号化方式プルダウン初期設定
            SetComboEncType();
            // The encryption choices depend on the "8021X" version check: EncTable6 when it
            // passes, EncTable3 otherwise. Both are bound the same way as the security combo.
            if (Utility.IsNewScanVersion("8021X"))
            {
                this.cmb_pnl8_Encryption.DataSource = EncTable6;
            }
            else
            {
                this.cmb_pnl8_Encryption.DataSource = EncTable3;
            }
            this.cmb_pnl8_Encryption.DisplayMember = "NAME";
            this.cmb_pnl8_Encryption.ValueMember = "TYPE";
            this.cmb_pnl8_Encryption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_pnl8_Encryption.SelectedIndex = 0;
            // The three authentication combos get only display member, value member and style
            // here; no DataSource is assigned to them in this method.
            SetComboAuthType();
            this.cmb_pnl8_AuthType1.DisplayMember = "NAME";
            this.cmb_pnl8_AuthType1.ValueMember = "TYPE";
            this.cmb_pnl8_AuthType1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_pnl8_AuthType2.DisplayMember = "NAME";
            this.cmb_pnl8_AuthType2.ValueMember = "TYPE";
            this.cmb_pnl8_AuthType2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_pnl8_AuthType3.DisplayMember = "NAME";
            this.cmb_pnl8_AuthType3.ValueMember = "TYPE";
            this.cmb_pnl8_AuthType3.DropDownStyle = ComboBoxStyle.DropDownList;

            //アクセスポイント一覧のデータグリッドの入力幅制御
            int h_dgv = this.grdNetwork.Size.Height;
            // The width depends on whether all visible rows fit. If grid height ≥ header height +
            // total visible row height + 2, the width is 516; otherwise it is 534, leaving 18 more
            // pixels for a vertical scroll bar. Example: height 200, header 25 and five 30-pixel
            // rows give 200 ≥ 177, so the width is 516.
            int h_dgvCHeader = this.grdNetwork.ColumnHeadersHeight;
            int h_dgvRows = this.grdNetwork.Rows.GetRowsHeight(DataGridViewElementStates.Visible);

            if(h_dgv >= h_dgvCHeader + h_dgvRows + 2)
            {
                this.grdNetwork.Width = 516;
            }
            else
            {
                this.grdNetwork.Width = 534;
            }
            // When the "0E00" version check passes, the input method editor is turned off for the
            // SSID and both security key boxes, so keystrokes go in directly instead of through
            // composition.
            if (Utility.IsNewVersion("0E00"))
            {
                txt_pnl8_SSID.ImeMode = ImeMode.Off;
                txt_pnl8_SecurityKey.ImeMode = ImeMode.Off;
                txt_pnl8_SecurityKey2.ImeMode = ImeMode.Off;
            }
            // In profile mode Enter and Esc are bound to no button, and focus goes to the profile
            // grid. SetUpDownEnable sets up the up/down buttons from the list just built.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                this.AcceptButton = null;
                this.CancelButton = null;
                this.grdProfile.Select();
                SetUpDownEnable();
                this.helpId = "WST_DSP_70132";
            }
            else
            {
                // AcceptButton is cleared and then set again; every panel switch in this form
                // repeats the same pattern before assigning the new default buttons.
                this.AcceptButton = null;
                this.AcceptButton = this.btn_pnl6_Next;
                this.CancelButton = this.btn_pnl6_Cancel;
                this.btn_pnl6_Next.Select();
                this.helpId = "WST_DSP_70102";
            }

            // Activate brings this form to the foreground, and the static NorbeBexMain.CallForm is
            // set to 2 for this form.
            Activate();
            NorbeBexMain.CallForm = 2;
            //起動中の読み込み制御をOFFにする
            loadFlg = true;
        }

        #region 画面3メソッド
        /// <summary>
        /// Leaves step 3 for one of two WPS steps. ConnType is set from a resource string for the
        /// chosen method. The matching step's default buttons, focus and help topic are installed,
        /// then that step is shown and step 3 is hidden last.
        /// </summary>
        private void btn_pnl3_Next_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc3] Next");
            // Only the push-button radio is tested, so every other state takes the PIN branch,
            // including the case where neither radio is checked.
            if (rdo_pnl3_PushButton.Checked)
            {
                // WPS(プッシュボタン方式)選択時
                Common.ConnType = NorbeBex.Properties.Resources.IDS_LANSETTYPE01;
                this.AcceptButton = null;
                this.AcceptButton = btn_pnl4_WPSStart;
                this.CancelButton = btn_pnl4_Cancel;
                this.btn_pnl4_WPSStart.Select();
                this.helpId = "WST_DSP_70104";
                this.pnlEasy4.Visible = true;
            }
            else
            {
                // WPS(PINコード方式)選択時
                Common.ConnType = NorbeBex.Properties.Resources.IDS_LANSETTYPE02;
                // The PIN comes from Common.PinCode, made once per Load by Utility.crt_wps_pin.
                // Going back to step 3 and forward again shows the same code until the form loads
                // again.
                this.txt_pnl5_Pincode.Text = Common.PinCode;
                this.AcceptButton = null;
                this.AcceptButton = btn_pnl5_WPSStart;
                this.CancelButton = btn_pnl5_Cancel;
                this.txt_pnl5_Pincode.Select();
                this.helpId = "WST_DSP_70105";
                this.pnlEasy5.Visible = true;
            }

            pnlEasy3.Visible = false;
        }

        /// <summary>
        /// Goes back from step 3 to the access-point list. The list is refreshed first, and a false
        /// result from SetAccessPointList leaves step 3 on screen. CheckChangeScanner returning
        /// true also returns before any switch. Only when both pass are step 6's buttons restored
        /// and step 6 shown.
        /// </summary>
        private void btn_pnl3_Prev_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc3] Prev");
            // AP一覧更新(change)
            if (!SetAccessPointList())
            {
                return;
            }

            //スキャナーの抜き差し確認
            if (CheckChangeScanner(pnlEasy3, false))
            {
                return;
            }

            // Same default-button, focus and help setup as Load's non-profile branch, so step 6
            // behaves the same whether it is reached at start-up or from here.
            this.AcceptButton = null;
            this.AcceptButton = this.btn_pnl6_Next;
            this.CancelButton = this.btn_pnl6_Cancel;
            this.btn_pnl6_Next.Select();
            this.helpId = "WST_DSP_70102";
            pnlEasy6.Visible = true;
            pnlEasy3.Visible = false;
        }

        /// <summary>
        /// Only records the request in cancelBtn; this handler neither closes the form nor changes
        /// the visible panel.
        /// </summary>
        private void btn_pnl3_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc3] Cancel");
            // cancelボタン押下
            cancelBtn = true;
        }

        /// <summary>
        /// The help icon and the help link open the same topic: whichever helpId the last panel
        /// switch stored.
        /// </summary>
        private void pic_pnl3_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc3] HelpIcon");
            Utility.DispHelp(this.helpId);
        }

        private void lbl_pnl3_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("WifiSetForm", "[Sc3] Help");
            Utility.DispHelp(this.helpId);
        }
        #endregion

    }
}
