namespace NorbeBex
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class EasySetForm : CommonForm
    {
        #region Initialize

        /// <summary>
        /// difined extra component
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetForm));
            this.pnl_pnl38_Control = new System.Windows.Forms.Panel();
            this.btn_pnl38_Cancel = new System.Windows.Forms.Button();
            this.btn_pnl38_Next = new System.Windows.Forms.Button();
            this.pnlHelp38 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl38_Help = new System.Windows.Forms.LinkLabel();
            this.pic_pnl38_Help = new System.Windows.Forms.PictureBox();
            this.tblpnl_pnl38 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl38_Guide4 = new System.Windows.Forms.Label();
            this.lbl_pnl38_Guide3 = new System.Windows.Forms.Label();
            this.lbl_pnl38_Guide2 = new System.Windows.Forms.Label();
            this.lbl_pnl38_Guide1 = new System.Windows.Forms.Label();
            this.pic_pnl38_Guide1 = new System.Windows.Forms.PictureBox();
            this.tmr_pnl1_Connect = new System.Windows.Forms.Timer(this.components);
            this.pnlStatus29 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl29_Status6 = new System.Windows.Forms.Label();
            this.lnk_pnl29_Status1 = new System.Windows.Forms.LinkLabel();
            this.pic_pnl29_Done2 = new System.Windows.Forms.PictureBox();
            this.pic_pnl29_Done1 = new System.Windows.Forms.PictureBox();
            this.lbl_pnl29_Status2 = new System.Windows.Forms.Label();
            this.lbl_pnl29_Status3 = new System.Windows.Forms.Label();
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
            this.tableLayoutPanel7.SuspendLayout();
            this.outerpanel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlEasy1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Guide3)).BeginInit();
            this.pnlStatus1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Done1)).BeginInit();
            this.pnlWizard1.SuspendLayout();
            this.pnlHelp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Help)).BeginInit();
            this.tblpnl_pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Guide1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl1_Guide2)).BeginInit();
            this.pnl_pnl1_Control.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlEasy3.SuspendLayout();
            this.tblpnl_pn13_Menu.SuspendLayout();
            this.pnlStatus3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Done1)).BeginInit();
            this.pnlWizard3.SuspendLayout();
            this.pnlHelp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Help)).BeginInit();
            this.tblpnl_pnl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide1)).BeginInit();
            this.pnl_pnl3_Control.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnlEasy4.SuspendLayout();
            this.tbl_pnl4_Menu.SuspendLayout();
            this.pnlStatus4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Done1)).BeginInit();
            this.pnlWizard4.SuspendLayout();
            this.pnlHelp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Help)).BeginInit();
            this.tblpnl_pnl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Guide1)).BeginInit();
            this.pnl_pnl4_Control.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.pnlEasy5.SuspendLayout();
            this.tblpnl_pnl5_Menu.SuspendLayout();
            this.pnlStatus5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Done1)).BeginInit();
            this.pnlWizard5.SuspendLayout();
            this.pnlHelp5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Help)).BeginInit();
            this.tblpnl_pnl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Guide1)).BeginInit();
            this.pnl_pnl5_Control.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.pnlEasy6.SuspendLayout();
            this.tblpnl_pnl6_Menu.SuspendLayout();
            this.pnlStatus6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_Done1)).BeginInit();
            this.pnlWizard6.SuspendLayout();
            this.pnlHelp6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_Help)).BeginInit();
            this.tblpnl_pnl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl6_MacAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wps_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNetwork)).BeginInit();
            this.pnl_pnl6_Control.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.pnlEasy8.SuspendLayout();
            this.tblpnl_pnl8_Menu.SuspendLayout();
            this.pnlStatus8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl8_Done1)).BeginInit();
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
            this.tabPage9.SuspendLayout();
            this.pnlEasy9.SuspendLayout();
            this.tblpnl_pnl9_Menu.SuspendLayout();
            this.pnlStatus9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Done1)).BeginInit();
            this.pnlWizard9.SuspendLayout();
            this.pnlHelp9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Help)).BeginInit();
            this.tblpnl_pnl9.SuspendLayout();
            this.pnl_pnl9_GW.SuspendLayout();
            this.pnl_pnl9_SN.SuspendLayout();
            this.pnl_pnl9_IP.SuspendLayout();
            this.pnl_pnl9_Control.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.pnlEasy10.SuspendLayout();
            this.pnlStatus10.SuspendLayout();
            this.pnlWizard10.SuspendLayout();
            this.pnlHelp10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Help)).BeginInit();
            this.tblpnl_pnl10.SuspendLayout();
            this.grp_pnl10_ConnectPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Info)).BeginInit();
            this.pnl_pnl10_Control.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.pnlEasy11.SuspendLayout();
            this.pnlStatus11.SuspendLayout();
            this.pnlWizard11.SuspendLayout();
            this.pnlHelp11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl11_Help)).BeginInit();
            this.tblpnl_pnl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_MobileInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_SettingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl11_TerminalInfo)).BeginInit();
            this.pnl_pnl11_Control.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.pnlEasy12.SuspendLayout();
            this.pnlWizard12.SuspendLayout();
            this.pnl_pnl12_Control.SuspendLayout();
            this.tblpnl_pnl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl12_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl12_Guide1)).BeginInit();
            this.pnlStatus12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.pnlEasy13.SuspendLayout();
            this.tblpnl_pnl13_Menu.SuspendLayout();
            this.pnlStatus13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Done1)).BeginInit();
            this.pnlWizard13.SuspendLayout();
            this.tblpnl_pnl13.SuspendLayout();
            this.pnlHelp13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl13_Guide3)).BeginInit();
            this.pnl_pnl13_Control.SuspendLayout();
            this.tblpnl_pnl13_2.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.pnlEasy14.SuspendLayout();
            this.tblpnl_pnl14_Menu.SuspendLayout();
            this.pnlStatus14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Done1)).BeginInit();
            this.pnlWizard14.SuspendLayout();
            this.pnlHel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Help)).BeginInit();
            this.tblpnl_pnl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Img1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl14_Img2)).BeginInit();
            this.pnl_pnl14_Info.SuspendLayout();
            this.tblpnl_pnl14_TermInfo.SuspendLayout();
            this.pnl_pnl14_Control.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.pnlEasy15.SuspendLayout();
            this.pnlStatus15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Done1)).BeginInit();
            this.pnlWizard15.SuspendLayout();
            this.tblpnl_pnl15_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Info)).BeginInit();
            this.tblpnl_pnl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl15_Guide1)).BeginInit();
            this.pnl_pnl15_Control.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.pnlEasy16.SuspendLayout();
            this.pnlWizard16.SuspendLayout();
            this.pnlHelp16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl16_Help)).BeginInit();
            this.tblpnl_pnl16_Info.SuspendLayout();
            this.tblpnl_pnl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl16_Guide1)).BeginInit();
            this.pnl_pnl16_Control.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.pnlEasy17.SuspendLayout();
            this.pnlStatus17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Done1)).BeginInit();
            this.pnlWizard17.SuspendLayout();
            this.tblpnl_pnl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl17_Guide1)).BeginInit();
            this.pnl_pnl17_Control.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.pnlEasy18.SuspendLayout();
            this.pnlStatus18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Done1)).BeginInit();
            this.pnlWizard18.SuspendLayout();
            this.tblpnl_pnl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl18_Guide1)).BeginInit();
            this.pnl_pnl18_Control.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.pnlEasy19.SuspendLayout();
            this.tblpnl_pnl19_Menu.SuspendLayout();
            this.pnlStatus19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done1)).BeginInit();
            this.pnlWizard19.SuspendLayout();
            this.pnlHelp19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Help)).BeginInit();
            this.tblpnl_pnl19.SuspendLayout();
            this.grp_pnl19_ConnectPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Info)).BeginInit();
            this.pnl_pnl19_Control.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.pnlEasy20.SuspendLayout();
            this.tblpnl_pnl20_Menu.SuspendLayout();
            this.pnlStatus20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl19_Done7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Done6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Done1)).BeginInit();
            this.pnlWizard20.SuspendLayout();
            this.pnlHelp20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl20_Help)).BeginInit();
            this.tblpnl_pnl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl20_MobileInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl20_SettingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_pnl20_TerminalInfo)).BeginInit();
            this.pnl_pnl20_Control.SuspendLayout();
            this.tabPage25.SuspendLayout();
            this.pnlEasy25.SuspendLayout();
            this.pnlWizard25.SuspendLayout();
            this.tblpnl_pnl25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl25_Info2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl25_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl25_Guide1)).BeginInit();
            this.pnl_pnl25_Control.SuspendLayout();
            this.tabPage26.SuspendLayout();
            this.pnlEasy26.SuspendLayout();
            this.tblpnl_pnl26_Menu.SuspendLayout();
            this.pnlStatus26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Done4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Done1)).BeginInit();
            this.pnlWizard26.SuspendLayout();
            this.pnl_pnl26_Control.SuspendLayout();
            this.tblpnl_pnl26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Info2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl26_Guide1)).BeginInit();
            this.tabPage27.SuspendLayout();
            this.pnlEasy27.SuspendLayout();
            this.pnlWizard27.SuspendLayout();
            this.tblpnl_pnl27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl27_Guide1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl27_Guide2)).BeginInit();
            this.pnl_pnl27_Control.SuspendLayout();
            this.tabPage28.SuspendLayout();
            this.pnlEasy28.SuspendLayout();
            this.tblpnl_pnl28_Menu.SuspendLayout();
            this.pnlStatus28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Done4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Done1)).BeginInit();
            this.pnlWizard28.SuspendLayout();
            this.pnl_pnl28_Control.SuspendLayout();
            this.tblpnl_pnl28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Guide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl28_Guide1)).BeginInit();
            this.tabPage29.SuspendLayout();
            this.pnlEasy29.SuspendLayout();
            this.tblpnl_pnl29_Menu.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Done_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Done_1)).BeginInit();
            this.pnlWizard29.SuspendLayout();
            this.pnl_pnl29_Control.SuspendLayout();
            this.pnlHelp29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Help)).BeginInit();
            this.tblpnl_pnl29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Guide1)).BeginInit();
            this.tabPage35.SuspendLayout();
            this.pnlEasy35.SuspendLayout();
            this.pnlWizard35.SuspendLayout();
            this.tblpnl_pnl35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl35_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl35_wifimode1)).BeginInit();
            this.pnlHelp35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl35_Help)).BeginInit();
            this.pnl_pnl35_Control.SuspendLayout();
            this.tabPage36.SuspendLayout();
            this.pnlEasy36.SuspendLayout();
            this.pnlWizard36.SuspendLayout();
            this.pnlHelp36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_Help)).BeginInit();
            this.pnl_pnl36_Control.SuspendLayout();
            this.tblpnl_pnl36.SuspendLayout();
            this.grpbox_pnl36_Guide1.SuspendLayout();
            this.tbl_pnl36_guide1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_guide1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_Apc)).BeginInit();
            this.grpbox_pnl36_Guide2.SuspendLayout();
            this.tbl_pnl36_guide2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_Drc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl36_guide2)).BeginInit();
            this.tabPage37.SuspendLayout();
            this.pnlEasy37.SuspendLayout();
            this.tblpnl_pnl37_Menu.SuspendLayout();
            this.pnlStatus37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Done1)).BeginInit();
            this.pnlWizard37.SuspendLayout();
            this.pnl_pnl37_Control.SuspendLayout();
            this.pnlHelp37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Help)).BeginInit();
            this.tblpnl_pnl37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Guide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl37_Guide1)).BeginInit();
            this.tabPage38.SuspendLayout();
            this.pnlEasy38.SuspendLayout();
            this.tblpnl_pnl38_Menu.SuspendLayout();
            this.pnlStatus38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Done1)).BeginInit();
            this.pnlWizard38.SuspendLayout();
            this.pnl_pnl38_Control.SuspendLayout();
            this.pnlHelp38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Help)).BeginInit();
            this.tblpnl_pnl38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl38_Guide1)).BeginInit();
            this.pnlStatus29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Done2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl29_Done1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.comboBox1, 2, 3);
            this.tableLayoutPanel7.Controls.Add(this.label37, 0, 4);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.tableLayoutPanel7.SetColumnSpan(this.label37, 2);
            this.label37.Name = "label37";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            // 
            // outerpanel
            // 
            this.outerpanel.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.outerpanel, "outerpanel");
            this.outerpanel.Name = "outerpanel";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.tabPage17);
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Controls.Add(this.tabPage19);
            this.tabControl1.Controls.Add(this.tabPage20);
            this.tabControl1.Controls.Add(this.tabPage25);
            this.tabControl1.Controls.Add(this.tabPage26);
            this.tabControl1.Controls.Add(this.tabPage27);
            this.tabControl1.Controls.Add(this.tabPage28);
            this.tabControl1.Controls.Add(this.tabPage29);
            this.tabControl1.Controls.Add(this.tabPage35);
            this.tabControl1.Controls.Add(this.tabPage36);
            this.tabControl1.Controls.Add(this.tabPage37);
            this.tabControl1.Controls.Add(this.tabPage38);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlEasy1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlEasy1
            // 
            this.pnlEasy1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlEasy1, "pnlEasy1");
            this.pnlEasy1.Controls.Add(this.pic_pnl1_Guide3);
            this.pnlEasy1.Controls.Add(this.pnlStatus1);
            this.pnlEasy1.Controls.Add(this.pnlWizard1);
            this.pnlEasy1.Name = "pnlEasy1";
            // 
            // pic_pnl1_Guide3
            // 
            this.pic_pnl1_Guide3.Image = global::NorbeBex.Properties.Resources.guide12_100;
            resources.ApplyResources(this.pic_pnl1_Guide3, "pic_pnl1_Guide3");
            this.pic_pnl1_Guide3.Name = "pic_pnl1_Guide3";
            this.pic_pnl1_Guide3.TabStop = false;
            // 
            // pnlStatus1
            // 
            this.pnlStatus1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus1, "pnlStatus1");
            this.pnlStatus1.Controls.Add(this.lbl_pnl1_Status7, 1, 4);
            this.pnlStatus1.Controls.Add(this.pic_pnl1_Done1, 0, 0);
            this.pnlStatus1.Controls.Add(this.lbl_pnl1_Status2, 1, 1);
            this.pnlStatus1.Controls.Add(this.lbl_pnl1_Status3, 1, 2);
            this.pnlStatus1.Controls.Add(this.lbl_pnl1_Status1, 1, 0);
            this.pnlStatus1.Controls.Add(this.lbl_pnl1_Status4, 1, 5);
            this.pnlStatus1.Controls.Add(this.lbl_pnl1_Status5, 1, 6);
            this.pnlStatus1.Controls.Add(this.lbl_pnl1_Status6, 1, 3);
            this.pnlStatus1.Name = "pnlStatus1";
            // 
            // lbl_pnl1_Status7
            // 
            resources.ApplyResources(this.lbl_pnl1_Status7, "lbl_pnl1_Status7");
            this.lbl_pnl1_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl1_Status7.Name = "lbl_pnl1_Status7";
            // 
            // pic_pnl1_Done1
            // 
            this.pic_pnl1_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl1_Done1, "pic_pnl1_Done1");
            this.pic_pnl1_Done1.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl1_Done1.Name = "pic_pnl1_Done1";
            this.pic_pnl1_Done1.TabStop = false;
            // 
            // lbl_pnl1_Status2
            // 
            this.lbl_pnl1_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl1_Status2, "lbl_pnl1_Status2");
            this.lbl_pnl1_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl1_Status2.Name = "lbl_pnl1_Status2";
            // 
            // lbl_pnl1_Status3
            // 
            this.lbl_pnl1_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl1_Status3, "lbl_pnl1_Status3");
            this.lbl_pnl1_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl1_Status3.Name = "lbl_pnl1_Status3";
            // 
            // lbl_pnl1_Status1
            // 
            this.lbl_pnl1_Status1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl1_Status1, "lbl_pnl1_Status1");
            this.lbl_pnl1_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl1_Status1.Name = "lbl_pnl1_Status1";
            // 
            // lbl_pnl1_Status4
            // 
            this.lbl_pnl1_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl1_Status4, "lbl_pnl1_Status4");
            this.lbl_pnl1_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl1_Status4.Name = "lbl_pnl1_Status4";
            // 
            // lbl_pnl1_Status5
            // 
            resources.ApplyResources(this.lbl_pnl1_Status5, "lbl_pnl1_Status5");
            this.lbl_pnl1_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl1_Status5.Name = "lbl_pnl1_Status5";
            // 
            // lbl_pnl1_Status6
            // 
            resources.ApplyResources(this.lbl_pnl1_Status6, "lbl_pnl1_Status6");
            this.lbl_pnl1_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl1_Status6.Name = "lbl_pnl1_Status6";
            // 
            // pnlWizard1
            // 
            this.pnlWizard1.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard1.Controls.Add(this.pnlHelp1);
            this.pnlWizard1.Controls.Add(this.tblpnl_pnl1);
            this.pnlWizard1.Controls.Add(this.pnl_pnl1_Control);
            resources.ApplyResources(this.pnlWizard1, "pnlWizard1");
            this.pnlWizard1.Name = "pnlWizard1";
            // 
            // pnlHelp1
            // 
            this.pnlHelp1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlHelp1, "pnlHelp1");
            this.pnlHelp1.Controls.Add(this.pic_pnl1_Help, 0, 0);
            this.pnlHelp1.Controls.Add(this.lbl_pnl1_Help, 1, 0);
            this.pnlHelp1.Name = "pnlHelp1";
            // 
            // pic_pnl1_Help
            // 
            resources.ApplyResources(this.pic_pnl1_Help, "pic_pnl1_Help");
            this.pic_pnl1_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_pnl1_Help.Name = "pic_pnl1_Help";
            this.pic_pnl1_Help.TabStop = false;
            this.pic_pnl1_Help.Click += new System.EventHandler(this.pic_pnl1_Help_Click);
            // 
            // lbl_pnl1_Help
            // 
            resources.ApplyResources(this.lbl_pnl1_Help, "lbl_pnl1_Help");
            this.lbl_pnl1_Help.LinkColor = System.Drawing.Color.Blue;
            this.lbl_pnl1_Help.Name = "lbl_pnl1_Help";
            this.lbl_pnl1_Help.TabStop = true;
            this.lbl_pnl1_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_pnl1_Help_LinkClicked);
            // 
            // tblpnl_pnl1
            // 
            this.tblpnl_pnl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pnl1, "tblpnl_pnl1");
            this.tblpnl_pnl1.Controls.Add(this.lbl_pnl1_Info, 2, 3);
            this.tblpnl_pnl1.Controls.Add(this.pic_pnl1_Info, 1, 3);
            this.tblpnl_pnl1.Controls.Add(this.lbl_pnl1_No3, 0, 4);
            this.tblpnl_pnl1.Controls.Add(this.pic_pnl1_Guide1, 4, 1);
            this.tblpnl_pnl1.Controls.Add(this.lbl_pnl1_Guide1, 1, 1);
            this.tblpnl_pnl1.Controls.Add(this.lbl_pnl1_Guide2, 1, 2);
            this.tblpnl_pnl1.Controls.Add(this.lbl_pnl1_Guide3, 1, 4);
            this.tblpnl_pnl1.Controls.Add(this.lbl_pnl1_Guide4, 0, 0);
            this.tblpnl_pnl1.Controls.Add(this.pic_pnl1_Guide2, 4, 2);
            this.tblpnl_pnl1.Controls.Add(this.lbl_pnl1_No1, 0, 1);
            this.tblpnl_pnl1.Controls.Add(this.lbl_pnl1_No2, 0, 2);
            this.tblpnl_pnl1.Name = "tblpnl_pnl1";
            // 
            // lbl_pnl1_Info
            // 
            this.lbl_pnl1_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl1.SetColumnSpan(this.lbl_pnl1_Info, 2);
            resources.ApplyResources(this.lbl_pnl1_Info, "lbl_pnl1_Info");
            this.lbl_pnl1_Info.Name = "lbl_pnl1_Info";
            // 
            // pic_pnl1_Info
            // 
            this.pic_pnl1_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl1_Info, "pic_pnl1_Info");
            this.pic_pnl1_Info.Name = "pic_pnl1_Info";
            this.pic_pnl1_Info.TabStop = false;
            // 
            // lbl_pnl1_No3
            // 
            resources.ApplyResources(this.lbl_pnl1_No3, "lbl_pnl1_No3");
            this.lbl_pnl1_No3.Name = "lbl_pnl1_No3";
            // 
            // pic_pnl1_Guide1
            // 
            resources.ApplyResources(this.pic_pnl1_Guide1, "pic_pnl1_Guide1");
            this.pic_pnl1_Guide1.Image = global::NorbeBex.Properties.Resources.guide11;
            this.pic_pnl1_Guide1.Name = "pic_pnl1_Guide1";
            this.pic_pnl1_Guide1.TabStop = false;
            // 
            // lbl_pnl1_Guide1
            // 
            this.lbl_pnl1_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl1.SetColumnSpan(this.lbl_pnl1_Guide1, 3);
            resources.ApplyResources(this.lbl_pnl1_Guide1, "lbl_pnl1_Guide1");
            this.lbl_pnl1_Guide1.Name = "lbl_pnl1_Guide1";
            // 
            // lbl_pnl1_Guide2
            // 
            this.lbl_pnl1_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl1.SetColumnSpan(this.lbl_pnl1_Guide2, 3);
            resources.ApplyResources(this.lbl_pnl1_Guide2, "lbl_pnl1_Guide2");
            this.lbl_pnl1_Guide2.Name = "lbl_pnl1_Guide2";
            // 
            // lbl_pnl1_Guide3
            // 
            this.lbl_pnl1_Guide3.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl1.SetColumnSpan(this.lbl_pnl1_Guide3, 4);
            resources.ApplyResources(this.lbl_pnl1_Guide3, "lbl_pnl1_Guide3");
            this.lbl_pnl1_Guide3.Name = "lbl_pnl1_Guide3";
            // 
            // lbl_pnl1_Guide4
            // 
            this.lbl_pnl1_Guide4.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl1.SetColumnSpan(this.lbl_pnl1_Guide4, 5);
            resources.ApplyResources(this.lbl_pnl1_Guide4, "lbl_pnl1_Guide4");
            this.lbl_pnl1_Guide4.Name = "lbl_pnl1_Guide4";
            // 
            // pic_pnl1_Guide2
            // 
            resources.ApplyResources(this.pic_pnl1_Guide2, "pic_pnl1_Guide2");
            this.pic_pnl1_Guide2.Image = global::NorbeBex.Properties.Resources.guide12;
            this.pic_pnl1_Guide2.Name = "pic_pnl1_Guide2";
            this.tblpnl_pnl1.SetRowSpan(this.pic_pnl1_Guide2, 2);
            this.pic_pnl1_Guide2.TabStop = false;
            // 
            // lbl_pnl1_No1
            // 
            resources.ApplyResources(this.lbl_pnl1_No1, "lbl_pnl1_No1");
            this.lbl_pnl1_No1.Name = "lbl_pnl1_No1";
            // 
            // lbl_pnl1_No2
            // 
            resources.ApplyResources(this.lbl_pnl1_No2, "lbl_pnl1_No2");
            this.lbl_pnl1_No2.Name = "lbl_pnl1_No2";
            // 
            // pnl_pnl1_Control
            // 
            this.pnl_pnl1_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl1_Control.Controls.Add(this.btn_pnl1_Next);
            this.pnl_pnl1_Control.Controls.Add(this.btn_pnl1_Cancel);
            resources.ApplyResources(this.pnl_pnl1_Control, "pnl_pnl1_Control");
            this.pnl_pnl1_Control.Name = "pnl_pnl1_Control";
            // 
            // btn_pnl1_Next
            // 
            this.btn_pnl1_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl1_Next, "btn_pnl1_Next");
            this.btn_pnl1_Next.Name = "btn_pnl1_Next";
            this.btn_pnl1_Next.UseVisualStyleBackColor = false;
            this.btn_pnl1_Next.Click += new System.EventHandler(this.btn_pnl1_Next_Click);
            // 
            // btn_pnl1_Cancel
            // 
            this.btn_pnl1_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl1_Cancel, "btn_pnl1_Cancel");
            this.btn_pnl1_Cancel.Name = "btn_pnl1_Cancel";
            this.btn_pnl1_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl1_Cancel.Click += new System.EventHandler(this.btn_pnl1_Cancel_Click);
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
            this.pnlEasy3.Controls.Add(this.tblpnl_pn13_Menu);
            this.pnlEasy3.Controls.Add(this.pnlStatus3);
            this.pnlEasy3.Controls.Add(this.pnlWizard3);
            this.pnlEasy3.Name = "pnlEasy3";
            // 
            // tblpnl_pn13_Menu
            // 
            this.tblpnl_pn13_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblpnl_pn13_Menu, "tblpnl_pn13_Menu");
            this.tblpnl_pn13_Menu.Controls.Add(this.lbl_pnl3_Menu, 0, 0);
            this.tblpnl_pn13_Menu.Name = "tblpnl_pn13_Menu";
            // 
            // lbl_pnl3_Menu
            // 
            this.lbl_pnl3_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl3_Menu, "lbl_pnl3_Menu");
            this.lbl_pnl3_Menu.Name = "lbl_pnl3_Menu";
            // 
            // pnlStatus3
            // 
            this.pnlStatus3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus3, "pnlStatus3");
            this.pnlStatus3.Controls.Add(this.lbl_pnl3_Status7, 1, 4);
            this.pnlStatus3.Controls.Add(this.lbl_pnl3_Status6, 1, 3);
            this.pnlStatus3.Controls.Add(this.pic_pnl3_Done2, 0, 1);
            this.pnlStatus3.Controls.Add(this.pic_pnl3_Done1, 0, 0);
            this.pnlStatus3.Controls.Add(this.lbl_pnl3_Status2, 1, 1);
            this.pnlStatus3.Controls.Add(this.lbl_pnl3_Status3, 1, 2);
            this.pnlStatus3.Controls.Add(this.lbl_pnl3_Status4, 1, 5);
            this.pnlStatus3.Controls.Add(this.lbl_pnl3_Status5, 1, 6);
            this.pnlStatus3.Controls.Add(this.lnk_pnl3_Status1, 1, 0);
            this.pnlStatus3.Name = "pnlStatus3";
            // 
            // lbl_pnl3_Status7
            // 
            resources.ApplyResources(this.lbl_pnl3_Status7, "lbl_pnl3_Status7");
            this.lbl_pnl3_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl3_Status7.Name = "lbl_pnl3_Status7";
            // 
            // lbl_pnl3_Status6
            // 
            resources.ApplyResources(this.lbl_pnl3_Status6, "lbl_pnl3_Status6");
            this.lbl_pnl3_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl3_Status6.Name = "lbl_pnl3_Status6";
            // 
            // pic_pnl3_Done2
            // 
            resources.ApplyResources(this.pic_pnl3_Done2, "pic_pnl3_Done2");
            this.pic_pnl3_Done2.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl3_Done2.Name = "pic_pnl3_Done2";
            this.pic_pnl3_Done2.TabStop = false;
            // 
            // pic_pnl3_Done1
            // 
            this.pic_pnl3_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl3_Done1, "pic_pnl3_Done1");
            this.pic_pnl3_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl3_Done1.Name = "pic_pnl3_Done1";
            this.pic_pnl3_Done1.TabStop = false;
            // 
            // lbl_pnl3_Status2
            // 
            this.lbl_pnl3_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl3_Status2, "lbl_pnl3_Status2");
            this.lbl_pnl3_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl3_Status2.Name = "lbl_pnl3_Status2";
            // 
            // lbl_pnl3_Status3
            // 
            this.lbl_pnl3_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl3_Status3, "lbl_pnl3_Status3");
            this.lbl_pnl3_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl3_Status3.Name = "lbl_pnl3_Status3";
            // 
            // lbl_pnl3_Status4
            // 
            this.lbl_pnl3_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl3_Status4, "lbl_pnl3_Status4");
            this.lbl_pnl3_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl3_Status4.Name = "lbl_pnl3_Status4";
            // 
            // lbl_pnl3_Status5
            // 
            resources.ApplyResources(this.lbl_pnl3_Status5, "lbl_pnl3_Status5");
            this.lbl_pnl3_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl3_Status5.Name = "lbl_pnl3_Status5";
            // 
            // lnk_pnl3_Status1
            // 
            resources.ApplyResources(this.lnk_pnl3_Status1, "lnk_pnl3_Status1");
            this.lnk_pnl3_Status1.Name = "lnk_pnl3_Status1";
            this.lnk_pnl3_Status1.TabStop = true;
            this.lnk_pnl3_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl3_Status1_LinkClicked);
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
            this.pnlEasy4.Controls.Add(this.tbl_pnl4_Menu);
            this.pnlEasy4.Controls.Add(this.pnlStatus4);
            this.pnlEasy4.Controls.Add(this.pnlWizard4);
            this.pnlEasy4.Name = "pnlEasy4";
            // 
            // tbl_pnl4_Menu
            // 
            this.tbl_pnl4_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbl_pnl4_Menu, "tbl_pnl4_Menu");
            this.tbl_pnl4_Menu.Controls.Add(this.lbl_pnl4_Menu, 0, 0);
            this.tbl_pnl4_Menu.Name = "tbl_pnl4_Menu";
            // 
            // lbl_pnl4_Menu
            // 
            this.lbl_pnl4_Menu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl4_Menu, "lbl_pnl4_Menu");
            this.lbl_pnl4_Menu.Name = "lbl_pnl4_Menu";
            // 
            // pnlStatus4
            // 
            this.pnlStatus4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlStatus4, "pnlStatus4");
            this.pnlStatus4.Controls.Add(this.lbl_pnl4_Status7, 1, 4);
            this.pnlStatus4.Controls.Add(this.lbl_pnl4_Status6, 1, 3);
            this.pnlStatus4.Controls.Add(this.lnk_pnl4_Status1, 1, 0);
            this.pnlStatus4.Controls.Add(this.pic_pnl4_Done2, 0, 1);
            this.pnlStatus4.Controls.Add(this.pic_pnl4_Done1, 0, 0);
            this.pnlStatus4.Controls.Add(this.lbl_pnl4_Status2, 1, 1);
            this.pnlStatus4.Controls.Add(this.lbl_pnl4_Status3, 1, 2);
            this.pnlStatus4.Controls.Add(this.lbl_pnl4_Status4, 1, 5);
            this.pnlStatus4.Controls.Add(this.lbl_pnl4_Status5, 1, 6);
            this.pnlStatus4.Name = "pnlStatus4";
            // 
            // lbl_pnl4_Status7
            // 
            resources.ApplyResources(this.lbl_pnl4_Status7, "lbl_pnl4_Status7");
            this.lbl_pnl4_Status7.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl4_Status7.Name = "lbl_pnl4_Status7";
            // 
            // lbl_pnl4_Status6
            // 
            resources.ApplyResources(this.lbl_pnl4_Status6, "lbl_pnl4_Status6");
            this.lbl_pnl4_Status6.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl4_Status6.Name = "lbl_pnl4_Status6";
            // 
            // lnk_pnl4_Status1
            // 
            resources.ApplyResources(this.lnk_pnl4_Status1, "lnk_pnl4_Status1");
            this.lnk_pnl4_Status1.Name = "lnk_pnl4_Status1";
            this.lnk_pnl4_Status1.TabStop = true;
            this.lnk_pnl4_Status1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_pnl4_Status1_LinkClicked);
            // 
            // pic_pnl4_Done2
            // 
            resources.ApplyResources(this.pic_pnl4_Done2, "pic_pnl4_Done2");
            this.pic_pnl4_Done2.Image = global::NorbeBex.Properties.Resources.ico_arrow;
            this.pic_pnl4_Done2.Name = "pic_pnl4_Done2";
            this.pic_pnl4_Done2.TabStop = false;
            // 
            // pic_pnl4_Done1
            // 
            this.pic_pnl4_Done1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pic_pnl4_Done1, "pic_pnl4_Done1");
            this.pic_pnl4_Done1.Image = global::NorbeBex.Properties.Resources.ico_done;
            this.pic_pnl4_Done1.Name = "pic_pnl4_Done1";
            this.pic_pnl4_Done1.TabStop = false;
            // 
            // lbl_pnl4_Status2
            // 
            this.lbl_pnl4_Status2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl4_Status2, "lbl_pnl4_Status2");
            this.lbl_pnl4_Status2.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl4_Status2.Name = "lbl_pnl4_Status2";
            // 
            // lbl_pnl4_Status3
            // 
            this.lbl_pnl4_Status3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl4_Status3, "lbl_pnl4_Status3");
            this.lbl_pnl4_Status3.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl4_Status3.Name = "lbl_pnl4_Status3";
            // 
            // lbl_pnl4_Status4
            // 
            this.lbl_pnl4_Status4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl4_Status4, "lbl_pnl4_Status4");
            this.lbl_pnl4_Status4.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl4_Status4.Name = "lbl_pnl4_Status4";
            // 
            // lbl_pnl4_Status5
            // 
            resources.ApplyResources(this.lbl_pnl4_Status5, "lbl_pnl4_Status5");
            this.lbl_pnl4_Status5.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl4_Status5.Name = "lbl_pnl4_Status5";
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
        }

        #endregion
    }
}
