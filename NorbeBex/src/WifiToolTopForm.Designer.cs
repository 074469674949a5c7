using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeBex
{
    partial class WifiToolTopForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up all resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WifiToolTopForm));
            this.pnl_Top_Base = new System.Windows.Forms.Panel();
            this.pnl_TopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Basic1 = new System.Windows.Forms.Button();
            this.btn_Basic2 = new System.Windows.Forms.Button();
            this.btn_Basic3 = new System.Windows.Forms.Button();
            this.btn_Basic4 = new System.Windows.Forms.Button();
            this.lbl_Wizard_Title = new System.Windows.Forms.Label();
            this.lbl_Wizard_Guidance = new System.Windows.Forms.Label();
            this.lbl_Custom_Title = new System.Windows.Forms.Label();
            this.lbl_Custom_Guidance = new System.Windows.Forms.Label();
            this.lbl_Info_Title = new System.Windows.Forms.Label();
            this.lbl_Info_Guidance = new System.Windows.Forms.Label();
            this.lbl_Basic4_Title = new System.Windows.Forms.Label();
            this.lbl_Basic4_Guidance = new System.Windows.Forms.Label();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.lnk_Scanner = new System.Windows.Forms.LinkLabel();
            this.pic_Scanner = new System.Windows.Forms.PictureBox();
            this.btn_End = new System.Windows.Forms.Button();
            this.lbl_MainMenu = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.tab_Menu = new System.Windows.Forms.TabControl();
            this.Basic = new System.Windows.Forms.TabPage();
            this.Advanced = new System.Windows.Forms.TabPage();
            this.pnl_Custom_Base = new System.Windows.Forms.Panel();
            this.pnl_CustomMenu = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_MobileCheck = new System.Windows.Forms.Label();
            this.lbl_MobileCheck_Title = new System.Windows.Forms.Label();
            this.btn_Advan1 = new System.Windows.Forms.Button();
            this.btn_Advan2 = new System.Windows.Forms.Button();
            this.btn_Advan3 = new System.Windows.Forms.Button();
            this.lbl_Wifi_Title = new System.Windows.Forms.Label();
            this.lbl_Wifi_Guidance = new System.Windows.Forms.Label();
            this.lbl_IP_Title = new System.Windows.Forms.Label();
            this.lbl_IP_Guidance = new System.Windows.Forms.Label();
            this.lbl_Mobile_Title = new System.Windows.Forms.Label();
            this.lbl_Mobile_Guidance = new System.Windows.Forms.Label();
            this.btn_Advan4 = new System.Windows.Forms.Button();
            this.Maintenance = new System.Windows.Forms.TabPage();
            this.pnl_Mainte_Base = new System.Windows.Forms.Panel();
            this.pnl_MainteMenu = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Cert_Guidance = new System.Windows.Forms.Label();
            this.lbl_Cert_Title = new System.Windows.Forms.Label();
            this.btn_Mainte3 = new System.Windows.Forms.Button();
            this.pic_ID_Status_Info = new System.Windows.Forms.PictureBox();
            this.lbl_Init_Guidance = new System.Windows.Forms.Label();
            this.lbl_Init_Title = new System.Windows.Forms.Label();
            this.btn_Mainte1 = new System.Windows.Forms.Button();
            this.btn_Mainte2 = new System.Windows.Forms.Button();
            this.lbl_ID_Title = new System.Windows.Forms.Label();
            this.lbl_ID_Guidance = new System.Windows.Forms.Label();
            this.lbl_ID_Status = new System.Windows.Forms.Label();
            this.btn_Mainte4 = new System.Windows.Forms.Button();
            this.lbl_Diag_Title = new System.Windows.Forms.Label();
            this.lbl_Diag_Guidance = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tip_menu = new System.Windows.Forms.ToolTip(this.components);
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
            this.pnl_Top_Base.SuspendLayout();
            this.pnl_TopMenu.SuspendLayout();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Scanner)).BeginInit();
            this.tab_Menu.SuspendLayout();
            this.Basic.SuspendLayout();
            this.Advanced.SuspendLayout();
            this.pnl_Custom_Base.SuspendLayout();
            this.pnl_CustomMenu.SuspendLayout();
            this.Maintenance.SuspendLayout();
            this.pnl_Mainte_Base.SuspendLayout();
            this.pnl_MainteMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ID_Status_Info)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Top_Base
            // 
            this.pnl_Top_Base.BackColor = System.Drawing.Color.White;
            this.pnl_Top_Base.Controls.Add(this.pnl_TopMenu);
            resources.ApplyResources(this.pnl_Top_Base, "pnl_Top_Base");
            this.pnl_Top_Base.Name = "pnl_Top_Base";
            // 
            // pnl_TopMenu
            // 
            resources.ApplyResources(this.pnl_TopMenu, "pnl_TopMenu");
            this.pnl_TopMenu.Controls.Add(this.btn_Basic1, 0, 0);
            this.pnl_TopMenu.Controls.Add(this.btn_Basic2, 0, 3);
            this.pnl_TopMenu.Controls.Add(this.btn_Basic3, 0, 6);
            this.pnl_TopMenu.Controls.Add(this.btn_Basic4, 0, 9);
            this.pnl_TopMenu.Controls.Add(this.lbl_Wizard_Title, 2, 0);
            this.pnl_TopMenu.Controls.Add(this.lbl_Wizard_Guidance, 3, 1);
            this.pnl_TopMenu.Controls.Add(this.lbl_Custom_Title, 2, 3);
            this.pnl_TopMenu.Controls.Add(this.lbl_Custom_Guidance, 3, 4);
            this.pnl_TopMenu.Controls.Add(this.lbl_Info_Title, 2, 6);
            this.pnl_TopMenu.Controls.Add(this.lbl_Info_Guidance, 3, 7);
            this.pnl_TopMenu.Controls.Add(this.lbl_Basic4_Title, 2, 9);
            this.pnl_TopMenu.Controls.Add(this.lbl_Basic4_Guidance, 3, 10);
            this.pnl_TopMenu.Name = "pnl_TopMenu";
            // 
            // btn_Basic1
            // 
            resources.ApplyResources(this.btn_Basic1, "btn_Basic1");
            this.btn_Basic1.Image = global::NorbeBex.Properties.Resources.btn_wizard;
            this.btn_Basic1.Name = "btn_Basic1";
            this.pnl_TopMenu.SetRowSpan(this.btn_Basic1, 2);
            this.btn_Basic1.UseVisualStyleBackColor = false;
            this.btn_Basic1.Click += new System.EventHandler(this.btn_Basic1_Click);
            // 
            // btn_Basic2
            // 
            resources.ApplyResources(this.btn_Basic2, "btn_Basic2");
            this.btn_Basic2.Image = global::NorbeBex.Properties.Resources.btn_connect;
            this.btn_Basic2.Name = "btn_Basic2";
            this.pnl_TopMenu.SetRowSpan(this.btn_Basic2, 2);
            this.btn_Basic2.UseVisualStyleBackColor = false;
            this.btn_Basic2.Click += new System.EventHandler(this.btn_Basic2_Click);
            // 
            // btn_Basic3
            // 
            resources.ApplyResources(this.btn_Basic3, "btn_Basic3");
            this.btn_Basic3.Image = global::NorbeBex.Properties.Resources.btn_info;
            this.btn_Basic3.Name = "btn_Basic3";
            this.pnl_TopMenu.SetRowSpan(this.btn_Basic3, 2);
            this.btn_Basic3.UseVisualStyleBackColor = false;
            this.btn_Basic3.Click += new System.EventHandler(this.btn_Basic3_Click);
            // 
            // btn_Basic4
            // 
            resources.ApplyResources(this.btn_Basic4, "btn_Basic4");
            this.btn_Basic4.Name = "btn_Basic4";
            this.pnl_TopMenu.SetRowSpan(this.btn_Basic4, 2);
            this.btn_Basic4.UseVisualStyleBackColor = false;
            this.btn_Basic4.Click += new System.EventHandler(this.btn_Basic4_Click);
            // 
            // lbl_Wizard_Title
            // 
            resources.ApplyResources(this.lbl_Wizard_Title, "lbl_Wizard_Title");
            this.lbl_Wizard_Title.BackColor = System.Drawing.Color.White;
            this.pnl_TopMenu.SetColumnSpan(this.lbl_Wizard_Title, 2);
            this.lbl_Wizard_Title.Name = "lbl_Wizard_Title";
            // 
            // lbl_Wizard_Guidance
            // 
            resources.ApplyResources(this.lbl_Wizard_Guidance, "lbl_Wizard_Guidance");
            this.lbl_Wizard_Guidance.Name = "lbl_Wizard_Guidance";
            // 
            // lbl_Custom_Title
            // 
            resources.ApplyResources(this.lbl_Custom_Title, "lbl_Custom_Title");
            this.lbl_Custom_Title.BackColor = System.Drawing.Color.White;
            this.pnl_TopMenu.SetColumnSpan(this.lbl_Custom_Title, 2);
            this.lbl_Custom_Title.Name = "lbl_Custom_Title";
            // 
            // lbl_Custom_Guidance
            // 
            resources.ApplyResources(this.lbl_Custom_Guidance, "lbl_Custom_Guidance");
            this.lbl_Custom_Guidance.Name = "lbl_Custom_Guidance";
            // 
            // lbl_Info_Title
            // 
            resources.ApplyResources(this.lbl_Info_Title, "lbl_Info_Title");
            this.lbl_Info_Title.BackColor = System.Drawing.Color.White;
            this.pnl_TopMenu.SetColumnSpan(this.lbl_Info_Title, 2);
            this.lbl_Info_Title.Name = "lbl_Info_Title";
            // 
            // lbl_Info_Guidance
            // 
            resources.ApplyResources(this.lbl_Info_Guidance, "lbl_Info_Guidance");
            this.lbl_Info_Guidance.Name = "lbl_Info_Guidance";
            // 
            // lbl_Basic4_Title
            // 
            resources.ApplyResources(this.lbl_Basic4_Title, "lbl_Basic4_Title");
            this.lbl_Basic4_Title.BackColor = System.Drawing.Color.White;
            this.pnl_TopMenu.SetColumnSpan(this.lbl_Basic4_Title, 2);
            this.lbl_Basic4_Title.Name = "lbl_Basic4_Title";
            // 
            // lbl_Basic4_Guidance
            // 
            resources.ApplyResources(this.lbl_Basic4_Guidance, "lbl_Basic4_Guidance");
            this.lbl_Basic4_Guidance.Name = "lbl_Basic4_Guidance";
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
            // lnk_Scanner
            // 
            this.lnk_Scanner.AutoEllipsis = true;
            resources.ApplyResources(this.lnk_Scanner, "lnk_Scanner");
            this.lnk_Scanner.Name = "lnk_Scanner";
            this.lnk_Scanner.TabStop = true;
            this.lnk_Scanner.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_Scanner_LinkClicked);
            this.lnk_Scanner.MouseLeave += new System.EventHandler(this.lnk_Scanner_MouseLeave);
            // 
            // pic_Scanner
            // 
            resources.ApplyResources(this.pic_Scanner, "pic_Scanner");
            this.pic_Scanner.Image = global::NorbeBex.Properties.Resources.icon_connectUsb;
            this.pic_Scanner.Name = "pic_Scanner";
            this.pic_Scanner.TabStop = false;
            // 
            // btn_End
            // 
            this.btn_End.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_End, "btn_End");
            this.btn_End.Name = "btn_End";
            this.btn_End.UseVisualStyleBackColor = false;
            this.btn_End.Click += new System.EventHandler(this.btn_End_Click);
            // 
            // lbl_MainMenu
            // 
            resources.ApplyResources(this.lbl_MainMenu, "lbl_MainMenu");
            this.lbl_MainMenu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MainMenu.ForeColor = System.Drawing.Color.White;
            this.lbl_MainMenu.Name = "lbl_MainMenu";
            // 
            // lbl_Version
            // 
            resources.ApplyResources(this.lbl_Version, "lbl_Version");
            this.lbl_Version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Version.ForeColor = System.Drawing.Color.White;
            this.lbl_Version.Name = "lbl_Version";
            // 
            // tab_Menu
            // 
            this.tab_Menu.Controls.Add(this.Basic);
            this.tab_Menu.Controls.Add(this.Advanced);
            this.tab_Menu.Controls.Add(this.Maintenance);
            this.tab_Menu.HotTrack = true;
            resources.ApplyResources(this.tab_Menu, "tab_Menu");
            this.tab_Menu.Name = "tab_Menu";
            this.tab_Menu.SelectedIndex = 0;
            this.tab_Menu.SelectedIndexChanged += new System.EventHandler(this.tab_Menu_SelectedIndexChanged);
            this.tab_Menu.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tab_Menu_Selecting);
            // 
            // Basic
            // 
            this.Basic.BackColor = System.Drawing.Color.White;
            this.Basic.Controls.Add(this.pnl_Top_Base);
            resources.ApplyResources(this.Basic, "Basic");
            this.Basic.Name = "Basic";
            this.Basic.UseVisualStyleBackColor = true;
            // 
            // Advanced
            // 
            this.Advanced.BackColor = System.Drawing.Color.White;
            this.Advanced.Controls.Add(this.pnl_Custom_Base);
            resources.ApplyResources(this.Advanced, "Advanced");
            this.Advanced.Name = "Advanced";
            this.Advanced.UseVisualStyleBackColor = true;
            // 
            // pnl_Custom_Base
            // 
            this.pnl_Custom_Base.BackColor = System.Drawing.Color.White;
            this.pnl_Custom_Base.Controls.Add(this.pnl_CustomMenu);
            resources.ApplyResources(this.pnl_Custom_Base, "pnl_Custom_Base");
            this.pnl_Custom_Base.Name = "pnl_Custom_Base";
            // 
            // pnl_CustomMenu
            // 
            resources.ApplyResources(this.pnl_CustomMenu, "pnl_CustomMenu");
            this.pnl_CustomMenu.Controls.Add(this.lbl_MobileCheck, 3, 10);
            this.pnl_CustomMenu.Controls.Add(this.lbl_MobileCheck_Title, 2, 9);
            this.pnl_CustomMenu.Controls.Add(this.btn_Advan1, 0, 0);
            this.pnl_CustomMenu.Controls.Add(this.btn_Advan2, 0, 3);
            this.pnl_CustomMenu.Controls.Add(this.btn_Advan3, 0, 6);
            this.pnl_CustomMenu.Controls.Add(this.lbl_Wifi_Title, 2, 0);
            this.pnl_CustomMenu.Controls.Add(this.lbl_Wifi_Guidance, 3, 1);
            this.pnl_CustomMenu.Controls.Add(this.lbl_IP_Title, 2, 3);
            this.pnl_CustomMenu.Controls.Add(this.lbl_IP_Guidance, 3, 4);
            this.pnl_CustomMenu.Controls.Add(this.lbl_Mobile_Title, 2, 6);
            this.pnl_CustomMenu.Controls.Add(this.lbl_Mobile_Guidance, 3, 7);
            this.pnl_CustomMenu.Controls.Add(this.btn_Advan4, 0, 9);
            this.pnl_CustomMenu.Name = "pnl_CustomMenu";
            // 
            // lbl_MobileCheck
            // 
            resources.ApplyResources(this.lbl_MobileCheck, "lbl_MobileCheck");
            this.lbl_MobileCheck.Name = "lbl_MobileCheck";
            // 
            // lbl_MobileCheck_Title
            // 
            resources.ApplyResources(this.lbl_MobileCheck_Title, "lbl_MobileCheck_Title");
            this.lbl_MobileCheck_Title.BackColor = System.Drawing.Color.White;
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_MobileCheck_Title, 2);
            this.lbl_MobileCheck_Title.Name = "lbl_MobileCheck_Title";
            // 
            // btn_Advan1
            // 
            resources.ApplyResources(this.btn_Advan1, "btn_Advan1");
            this.btn_Advan1.Image = global::NorbeBex.Properties.Resources.btn_wifi;
            this.btn_Advan1.Name = "btn_Advan1";
            this.pnl_CustomMenu.SetRowSpan(this.btn_Advan1, 2);
            this.btn_Advan1.UseVisualStyleBackColor = false;
            this.btn_Advan1.Click += new System.EventHandler(this.btn_Advan1_Click);
            // 
            // btn_Advan2
            // 
            resources.ApplyResources(this.btn_Advan2, "btn_Advan2");
            this.btn_Advan2.Image = global::NorbeBex.Properties.Resources.btn_ipadress;
            this.btn_Advan2.Name = "btn_Advan2";
            this.pnl_CustomMenu.SetRowSpan(this.btn_Advan2, 2);
            this.btn_Advan2.UseVisualStyleBackColor = false;
            this.btn_Advan2.Click += new System.EventHandler(this.btn_Advan2_Click);
            // 
            // btn_Advan3
            // 
            resources.ApplyResources(this.btn_Advan3, "btn_Advan3");
            this.btn_Advan3.Image = global::NorbeBex.Properties.Resources.btn_mobile;
            this.btn_Advan3.Name = "btn_Advan3";
            this.pnl_CustomMenu.SetRowSpan(this.btn_Advan3, 2);
            this.btn_Advan3.UseVisualStyleBackColor = false;
            this.btn_Advan3.Click += new System.EventHandler(this.btn_Advan3_Click);
            // 
            // lbl_Wifi_Title
            // 
            resources.ApplyResources(this.lbl_Wifi_Title, "lbl_Wifi_Title");
            this.lbl_Wifi_Title.BackColor = System.Drawing.Color.White;
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_Wifi_Title, 2);
            this.lbl_Wifi_Title.Name = "lbl_Wifi_Title";
            // 
            // lbl_Wifi_Guidance
            // 
            resources.ApplyResources(this.lbl_Wifi_Guidance, "lbl_Wifi_Guidance");
            this.lbl_Wifi_Guidance.Name = "lbl_Wifi_Guidance";
            // 
            // lbl_IP_Title
            // 
            resources.ApplyResources(this.lbl_IP_Title, "lbl_IP_Title");
            this.lbl_IP_Title.BackColor = System.Drawing.Color.White;
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_IP_Title, 2);
            this.lbl_IP_Title.Name = "lbl_IP_Title";
            // 
            // lbl_IP_Guidance
            // 
            resources.ApplyResources(this.lbl_IP_Guidance, "lbl_IP_Guidance");
            this.lbl_IP_Guidance.Name = "lbl_IP_Guidance";
            // 
            // lbl_Mobile_Title
            // 
            resources.ApplyResources(this.lbl_Mobile_Title, "lbl_Mobile_Title");
            this.lbl_Mobile_Title.BackColor = System.Drawing.Color.White;
            this.pnl_CustomMenu.SetColumnSpan(this.lbl_Mobile_Title, 2);
            this.lbl_Mobile_Title.Name = "lbl_Mobile_Title";
            // 
            // lbl_Mobile_Guidance
            // 
            resources.ApplyResources(this.lbl_Mobile_Guidance, "lbl_Mobile_Guidance");
            this.lbl_Mobile_Guidance.Name = "lbl_Mobile_Guidance";
            // 
            // btn_Advan4
            // 
            resources.ApplyResources(this.btn_Advan4, "btn_Advan4");
            this.btn_Advan4.Name = "btn_Advan4";
            this.pnl_CustomMenu.SetRowSpan(this.btn_Advan4, 2);
            this.btn_Advan4.UseVisualStyleBackColor = false;
            this.btn_Advan4.Click += new System.EventHandler(this.btn_Advan4_Click);
            // 
            // Maintenance
            // 
            this.Maintenance.BackColor = System.Drawing.Color.White;
            this.Maintenance.Controls.Add(this.pnl_Mainte_Base);
            resources.ApplyResources(this.Maintenance, "Maintenance");
            this.Maintenance.Name = "Maintenance";
            this.Maintenance.UseVisualStyleBackColor = true;
            // 
            // pnl_Mainte_Base
            // 
            this.pnl_Mainte_Base.BackColor = System.Drawing.Color.White;
            this.pnl_Mainte_Base.Controls.Add(this.pnl_MainteMenu);
            resources.ApplyResources(this.pnl_Mainte_Base, "pnl_Mainte_Base");
            this.pnl_Mainte_Base.Name = "pnl_Mainte_Base";
            // 
            // pnl_MainteMenu
            // 
            resources.ApplyResources(this.pnl_MainteMenu, "pnl_MainteMenu");
            this.pnl_MainteMenu.Controls.Add(this.lbl_Cert_Guidance, 3, 8);
            this.pnl_MainteMenu.Controls.Add(this.lbl_Cert_Title, 2, 7);
            this.pnl_MainteMenu.Controls.Add(this.btn_Mainte3, 0, 7);
            this.pnl_MainteMenu.Controls.Add(this.pic_ID_Status_Info, 3, 5);
            this.pnl_MainteMenu.Controls.Add(this.lbl_Init_Guidance, 3, 1);
            this.pnl_MainteMenu.Controls.Add(this.lbl_Init_Title, 2, 0);
            this.pnl_MainteMenu.Controls.Add(this.btn_Mainte1, 0, 0);
            this.pnl_MainteMenu.Controls.Add(this.btn_Mainte2, 0, 3);
            this.pnl_MainteMenu.Controls.Add(this.lbl_ID_Title, 2, 3);
            this.pnl_MainteMenu.Controls.Add(this.lbl_ID_Guidance, 3, 4);
            this.pnl_MainteMenu.Controls.Add(this.lbl_ID_Status, 4, 5);
            this.pnl_MainteMenu.Controls.Add(this.btn_Mainte4, 0, 10);
            this.pnl_MainteMenu.Controls.Add(this.lbl_Diag_Title, 2, 10);
            this.pnl_MainteMenu.Controls.Add(this.lbl_Diag_Guidance, 3, 11);
            this.pnl_MainteMenu.Name = "pnl_MainteMenu";
            // 
            // lbl_Cert_Guidance
            // 
            resources.ApplyResources(this.lbl_Cert_Guidance, "lbl_Cert_Guidance");
            this.pnl_MainteMenu.SetColumnSpan(this.lbl_Cert_Guidance, 2);
            this.lbl_Cert_Guidance.Name = "lbl_Cert_Guidance";
            // 
            // lbl_Cert_Title
            // 
            resources.ApplyResources(this.lbl_Cert_Title, "lbl_Cert_Title");
            this.lbl_Cert_Title.BackColor = System.Drawing.Color.White;
            this.pnl_MainteMenu.SetColumnSpan(this.lbl_Cert_Title, 3);
            this.lbl_Cert_Title.Name = "lbl_Cert_Title";
            // 
            // btn_Mainte3
            // 
            resources.ApplyResources(this.btn_Mainte3, "btn_Mainte3");
            this.btn_Mainte3.Image = global::NorbeBex.Properties.Resources.ico_certificate;
            this.btn_Mainte3.Name = "btn_Mainte3";
            this.pnl_MainteMenu.SetRowSpan(this.btn_Mainte3, 2);
            this.btn_Mainte3.UseVisualStyleBackColor = false;
            this.btn_Mainte3.Click += new System.EventHandler(this.btn_Mainte3_Click);
            // 
            // pic_ID_Status_Info
            // 
            resources.ApplyResources(this.pic_ID_Status_Info, "pic_ID_Status_Info");
            this.pic_ID_Status_Info.Name = "pic_ID_Status_Info";
            this.pic_ID_Status_Info.TabStop = false;
            // 
            // lbl_Init_Guidance
            // 
            resources.ApplyResources(this.lbl_Init_Guidance, "lbl_Init_Guidance");
            this.pnl_MainteMenu.SetColumnSpan(this.lbl_Init_Guidance, 2);
            this.lbl_Init_Guidance.Name = "lbl_Init_Guidance";
            // 
            // lbl_Init_Title
            // 
            resources.ApplyResources(this.lbl_Init_Title, "lbl_Init_Title");
            this.lbl_Init_Title.BackColor = System.Drawing.Color.White;
            this.pnl_MainteMenu.SetColumnSpan(this.lbl_Init_Title, 3);
            this.lbl_Init_Title.Name = "lbl_Init_Title";
            // 
            // btn_Mainte1
            // 
            resources.ApplyResources(this.btn_Mainte1, "btn_Mainte1");
            this.btn_Mainte1.Image = global::NorbeBex.Properties.Resources.btn_restore;
            this.btn_Mainte1.Name = "btn_Mainte1";
            this.pnl_MainteMenu.SetRowSpan(this.btn_Mainte1, 2);
            this.btn_Mainte1.UseVisualStyleBackColor = false;
            this.btn_Mainte1.Click += new System.EventHandler(this.btn_Mainte1_Click);
            // 
            // btn_Mainte2
            // 
            resources.ApplyResources(this.btn_Mainte2, "btn_Mainte2");
            this.btn_Mainte2.Image = global::NorbeBex.Properties.Resources.ico_change;
            this.btn_Mainte2.Name = "btn_Mainte2";
            this.pnl_MainteMenu.SetRowSpan(this.btn_Mainte2, 3);
            this.btn_Mainte2.UseVisualStyleBackColor = false;
            this.btn_Mainte2.Click += new System.EventHandler(this.btn_Mainte2_Click);
            // 
            // lbl_ID_Title
            // 
            resources.ApplyResources(this.lbl_ID_Title, "lbl_ID_Title");
            this.lbl_ID_Title.BackColor = System.Drawing.Color.White;
            this.pnl_MainteMenu.SetColumnSpan(this.lbl_ID_Title, 3);
            this.lbl_ID_Title.Name = "lbl_ID_Title";
            // 
            // lbl_ID_Guidance
            // 
            resources.ApplyResources(this.lbl_ID_Guidance, "lbl_ID_Guidance");
            this.pnl_MainteMenu.SetColumnSpan(this.lbl_ID_Guidance, 2);
            this.lbl_ID_Guidance.Name = "lbl_ID_Guidance";
            // 
            // lbl_ID_Status
            // 
            resources.ApplyResources(this.lbl_ID_Status, "lbl_ID_Status");
            this.lbl_ID_Status.ForeColor = System.Drawing.Color.Green;
            this.lbl_ID_Status.Name = "lbl_ID_Status";
            // 
            // btn_Mainte4
            // 
            resources.ApplyResources(this.btn_Mainte4, "btn_Mainte4");
            this.btn_Mainte4.Image = global::NorbeBex.Properties.Resources.btn_diagnosis;
            this.btn_Mainte4.Name = "btn_Mainte4";
            this.pnl_MainteMenu.SetRowSpan(this.btn_Mainte4, 2);
            this.btn_Mainte4.UseVisualStyleBackColor = false;
            this.btn_Mainte4.Click += new System.EventHandler(this.btn_Mainte4_Click);
            // 
            // lbl_Diag_Title
            // 
            resources.ApplyResources(this.lbl_Diag_Title, "lbl_Diag_Title");
            this.lbl_Diag_Title.BackColor = System.Drawing.Color.White;
            this.pnl_MainteMenu.SetColumnSpan(this.lbl_Diag_Title, 3);
            this.lbl_Diag_Title.Name = "lbl_Diag_Title";
            // 
            // lbl_Diag_Guidance
            // 
            resources.ApplyResources(this.lbl_Diag_Guidance, "lbl_Diag_Guidance");
            this.pnl_MainteMenu.SetColumnSpan(this.lbl_Diag_Guidance, 2);
            this.lbl_Diag_Guidance.Name = "lbl_Diag_Guidance";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btn_End, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lnk_Scanner, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pic_Scanner, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tip_menu
            // 
            this.tip_menu.AutoPopDelay = 5000;
            this.tip_menu.InitialDelay = 100;
            this.tip_menu.ReshowDelay = 100;
            // 
            // WifiToolTopForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnl_Help);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_MainMenu);
            this.Controls.Add(this.tab_Menu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WifiToolTopForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WifiToolTopForm_FormClosing);
            this.Load += new System.EventHandler(this.WifiToolTopForm_Load);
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
            this.pnl_Top_Base.ResumeLayout(false);
            this.pnl_TopMenu.ResumeLayout(false);
            this.pnl_TopMenu.PerformLayout();
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Scanner)).EndInit();
            this.tab_Menu.ResumeLayout(false);
            this.Basic.ResumeLayout(false);
            this.Advanced.ResumeLayout(false);
            this.pnl_Custom_Base.ResumeLayout(false);
            this.pnl_CustomMenu.ResumeLayout(false);
            this.pnl_CustomMenu.PerformLayout();
            this.Maintenance.ResumeLayout(false);
            this.pnl_Mainte_Base.ResumeLayout(false);
            this.pnl_MainteMenu.ResumeLayout(false);
            this.pnl_MainteMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ID_Status_Info)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Panel pnl_Top_Base;
        private TableLayoutPanel pnl_TopMenu;
        private Button btn_Basic1;
        private Button btn_Basic2;
        private Button btn_Basic3;
        private Button btn_Basic4;
        private Label lbl_Wizard_Title;
        private Label lbl_Wizard_Guidance;
        private Label lbl_Custom_Title;
        private Label lbl_Custom_Guidance;
        private Label lbl_Info_Title;
        private Label lbl_Info_Guidance;
        private Label lbl_Basic4_Title;
        private Label lbl_Basic4_Guidance;
        private TableLayoutPanel pnl_Help;
        private PictureBox pic_Help;
        private LinkLabel lbl_Help;
        private Button btn_End;
        private Label lbl_MainMenu;
        private Label lbl_Version;
        private LinkLabel lnk_Scanner;
        private PictureBox pic_Scanner;
        private TabControl tab_Menu;
        private TabPage Basic;
        private TabPage Advanced;
        private TabPage Maintenance;
        private Panel pnl_Custom_Base;
        private TableLayoutPanel pnl_CustomMenu;
        private Label lbl_MobileCheck;
        private Label lbl_MobileCheck_Title;
        private Button btn_Advan1;
        private Button btn_Advan2;
        private Button btn_Advan3;
        private Label lbl_Wifi_Title;
        private Label lbl_Wifi_Guidance;
        private Label lbl_IP_Title;
        private Label lbl_IP_Guidance;
        private Label lbl_Mobile_Title;
        private Label lbl_Mobile_Guidance;
        private Button btn_Advan4;
        private Panel pnl_Mainte_Base;
        private TableLayoutPanel pnl_MainteMenu;
        private Label lbl_Cert_Guidance;
        private Label lbl_Cert_Title;
        private Button btn_Mainte3;
        private PictureBox pic_ID_Status_Info;
        private Label lbl_Init_Guidance;
        private Label lbl_Init_Title;
        private Button btn_Mainte1;
        private Button btn_Mainte2;
        private Label lbl_ID_Title;
        private Label lbl_ID_Guidance;
        private Label lbl_ID_Status;
        private Button btn_Mainte4;
        private Label lbl_Diag_Title;
        private Label lbl_Diag_Guidance;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolTip tip_menu;
    }
}
