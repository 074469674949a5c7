namespace NorbeBex
{
    partial class DirectWpsSetForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectWpsSetForm));
            this.outerpanel = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlEasy3 = new System.Windows.Forms.Panel();
            this.pnlWizard3 = new System.Windows.Forms.Panel();
            this.pnlHelp3 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl3_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl3_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl3 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl3_Guide2 = new System.Windows.Forms.PictureBox();
            this.lbl_pnl3_Guide2 = new System.Windows.Forms.Label();
            this.lbl_pnl3_Guide1 = new System.Windows.Forms.Label();
            this.rdo_pnl3_PushButton = new System.Windows.Forms.RadioButton();
            this.rdo_pnl3_PinCode = new System.Windows.Forms.RadioButton();
            this.lbl_pnl3_Guide3 = new System.Windows.Forms.Label();
            this.pic_pnl3_Guide1 = new System.Windows.Forms.PictureBox();
            this.pnl_pnl3_Info = new System.Windows.Forms.Panel();
            this.tblpnl_pnl3_WpsStatus = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl3_WpsStatus = new System.Windows.Forms.Label();
            this.lbl_pnl3_Config = new System.Windows.Forms.Label();
            this.btn_pnl3_WpsStatus = new System.Windows.Forms.Button();
            this.pnl_pnl3_Control = new System.Windows.Forms.Panel();
            this.btn_pnl3_Next = new System.Windows.Forms.Button();
            this.btn_pnl3_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl3_Status1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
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
            this.tabPage3 = new System.Windows.Forms.TabPage();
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
            this.tabPage1.SuspendLayout();
            this.pnlEasy3.SuspendLayout();
            this.pnlWizard3.SuspendLayout();
            this.pnlHelp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Help)).BeginInit();
            this.tblpnl_pnl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide1)).BeginInit();
            this.pnl_pnl3_Info.SuspendLayout();
            this.tblpnl_pnl3_WpsStatus.SuspendLayout();
            this.pnl_pnl3_Control.SuspendLayout();
            this.pnlStatus3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlEasy4.SuspendLayout();
            this.pnlWizard4.SuspendLayout();
            this.pnlHelp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Help)).BeginInit();
            this.tblpnl_pnl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl4_Guide1)).BeginInit();
            this.pnl_pnl4_Control.SuspendLayout();
            this.pnlStatus4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlEasy5.SuspendLayout();
            this.pnlWizard5.SuspendLayout();
            this.pnlHelp5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Help)).BeginInit();
            this.tblpnl_pnl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl5_Guide1)).BeginInit();
            this.pnl_pnl5_Control.SuspendLayout();
            this.pnlStatus5.SuspendLayout();
            this.SuspendLayout();
            // 
            // outerpanel
            // 
            resources.ApplyResources(this.outerpanel, "outerpanel");
            this.outerpanel.Controls.Add(this.tabControl1);
            this.outerpanel.Name = "outerpanel";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.pnlEasy3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.tblpnl_pnl3.Controls.Add(this.pic_pnl3_Guide2, 3, 3);
            this.tblpnl_pnl3.Controls.Add(this.lbl_pnl3_Guide2, 1, 2);
            this.tblpnl_pnl3.Controls.Add(this.lbl_pnl3_Guide1, 0, 0);
            this.tblpnl_pnl3.Controls.Add(this.rdo_pnl3_PushButton, 0, 1);
            this.tblpnl_pnl3.Controls.Add(this.rdo_pnl3_PinCode, 0, 3);
            this.tblpnl_pnl3.Controls.Add(this.lbl_pnl3_Guide3, 1, 4);
            this.tblpnl_pnl3.Controls.Add(this.pic_pnl3_Guide1, 3, 1);
            this.tblpnl_pnl3.Controls.Add(this.pnl_pnl3_Info, 0, 7);
            this.tblpnl_pnl3.Name = "tblpnl_pnl3";
            // 
            // pic_pnl3_Guide2
            // 
            this.pic_pnl3_Guide2.BackColor = System.Drawing.Color.Transparent;
            this.pic_pnl3_Guide2.Image = global::NorbeBex.Properties.Resources.guide22_D_100;
            resources.ApplyResources(this.pic_pnl3_Guide2, "pic_pnl3_Guide2");
            this.pic_pnl3_Guide2.Name = "pic_pnl3_Guide2";
            this.tblpnl_pnl3.SetRowSpan(this.pic_pnl3_Guide2, 2);
            this.pic_pnl3_Guide2.TabStop = false;
            // 
            // lbl_pnl3_Guide2
            // 
            this.lbl_pnl3_Guide2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl3_Guide2, "lbl_pnl3_Guide2");
            this.tblpnl_pnl3.SetColumnSpan(this.lbl_pnl3_Guide2, 2);
            this.lbl_pnl3_Guide2.Name = "lbl_pnl3_Guide2";
            // 
            // lbl_pnl3_Guide1
            // 
            this.lbl_pnl3_Guide1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl3_Guide1, "lbl_pnl3_Guide1");
            this.tblpnl_pnl3.SetColumnSpan(this.lbl_pnl3_Guide1, 4);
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
            resources.ApplyResources(this.lbl_pnl3_Guide3, "lbl_pnl3_Guide3");
            this.tblpnl_pnl3.SetColumnSpan(this.lbl_pnl3_Guide3, 2);
            this.lbl_pnl3_Guide3.Name = "lbl_pnl3_Guide3";
            // 
            // pic_pnl3_Guide1
            // 
            this.pic_pnl3_Guide1.Image = global::NorbeBex.Properties.Resources.guide21_D_100;
            resources.ApplyResources(this.pic_pnl3_Guide1, "pic_pnl3_Guide1");
            this.pic_pnl3_Guide1.Name = "pic_pnl3_Guide1";
            this.tblpnl_pnl3.SetRowSpan(this.pic_pnl3_Guide1, 2);
            this.pic_pnl3_Guide1.TabStop = false;
            // 
            // pnl_pnl3_Info
            // 
            this.pnl_pnl3_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pnl_pnl3_Info, "pnl_pnl3_Info");
            this.tblpnl_pnl3.SetColumnSpan(this.pnl_pnl3_Info, 4);
            this.pnl_pnl3_Info.Controls.Add(this.tblpnl_pnl3_WpsStatus);
            this.pnl_pnl3_Info.Name = "pnl_pnl3_Info";
            // 
            // tblpnl_pnl3_WpsStatus
            // 
            resources.ApplyResources(this.tblpnl_pnl3_WpsStatus, "tblpnl_pnl3_WpsStatus");
            this.tblpnl_pnl3_WpsStatus.Controls.Add(this.lbl_pnl3_WpsStatus, 0, 0);
            this.tblpnl_pnl3_WpsStatus.Controls.Add(this.lbl_pnl3_Config, 1, 0);
            this.tblpnl_pnl3_WpsStatus.Controls.Add(this.btn_pnl3_WpsStatus, 2, 0);
            this.tblpnl_pnl3_WpsStatus.Name = "tblpnl_pnl3_WpsStatus";
            // 
            // lbl_pnl3_WpsStatus
            // 
            resources.ApplyResources(this.lbl_pnl3_WpsStatus, "lbl_pnl3_WpsStatus");
            this.lbl_pnl3_WpsStatus.Name = "lbl_pnl3_WpsStatus";
            // 
            // lbl_pnl3_Config
            // 
            resources.ApplyResources(this.lbl_pnl3_Config, "lbl_pnl3_Config");
            this.lbl_pnl3_Config.Name = "lbl_pnl3_Config";
            // 
            // btn_pnl3_WpsStatus
            // 
            this.btn_pnl3_WpsStatus.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl3_WpsStatus, "btn_pnl3_WpsStatus");
            this.btn_pnl3_WpsStatus.Name = "btn_pnl3_WpsStatus";
            this.btn_pnl3_WpsStatus.UseVisualStyleBackColor = false;
            this.btn_pnl3_WpsStatus.Click += new System.EventHandler(this.btn_pnl3_WpsStatus_Click);
            // 
            // pnl_pnl3_Control
            // 
            this.pnl_pnl3_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl3_Control.Controls.Add(this.btn_pnl3_Next);
            this.pnl_pnl3_Control.Controls.Add(this.btn_pnl3_Cancel);
            resources.ApplyResources(this.pnl_pnl3_Control, "pnl_pnl3_Control");
            this.pnl_pnl3_Control.Name = "pnl_pnl3_Control";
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
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.pnlEasy4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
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
            resources.ApplyResources(this.lbl_pnl4_Info, "lbl_pnl4_Info");
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Info, 3);
            this.lbl_pnl4_Info.Name = "lbl_pnl4_Info";
            // 
            // lbl_pnl4_Guide1
            // 
            this.lbl_pnl4_Guide1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl4_Guide1, "lbl_pnl4_Guide1");
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide1, 5);
            this.lbl_pnl4_Guide1.Name = "lbl_pnl4_Guide1";
            // 
            // pic_pnl4_Info
            // 
            resources.ApplyResources(this.pic_pnl4_Info, "pic_pnl4_Info");
            this.pic_pnl4_Info.Name = "pic_pnl4_Info";
            this.pic_pnl4_Info.TabStop = false;
            // 
            // lbl_pnl4_Guide2
            // 
            this.lbl_pnl4_Guide2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl4_Guide2, "lbl_pnl4_Guide2");
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide2, 3);
            this.lbl_pnl4_Guide2.Name = "lbl_pnl4_Guide2";
            // 
            // lbl_pnl4_Guide3
            // 
            this.lbl_pnl4_Guide3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl4_Guide3, "lbl_pnl4_Guide3");
            this.tblpnl_pnl4.SetColumnSpan(this.lbl_pnl4_Guide3, 3);
            this.lbl_pnl4_Guide3.Name = "lbl_pnl4_Guide3";
            // 
            // pic_pnl4_Guide1
            // 
            this.pic_pnl4_Guide1.Image = global::NorbeBex.Properties.Resources.guide23_D_100;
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
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.pnlEasy5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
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
            resources.ApplyResources(this.lbl_pnl5_Info, "lbl_pnl5_Info");
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Info, 4);
            this.lbl_pnl5_Info.Name = "lbl_pnl5_Info";
            // 
            // txt_pnl5_Pincode
            // 
            this.txt_pnl5_Pincode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_pnl5_Pincode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txt_pnl5_Pincode, "txt_pnl5_Pincode");
            this.txt_pnl5_Pincode.Name = "txt_pnl5_Pincode";
            // 
            // pic_pnl5_Info
            // 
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
            resources.ApplyResources(this.lbl_pnl5_Guide1, "lbl_pnl5_Guide1");
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide1, 6);
            this.lbl_pnl5_Guide1.Name = "lbl_pnl5_Guide1";
            // 
            // lbl_pnl5_Guide2
            // 
            this.lbl_pnl5_Guide2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_pnl5_Guide2, "lbl_pnl5_Guide2");
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide2, 4);
            this.lbl_pnl5_Guide2.Name = "lbl_pnl5_Guide2";
            // 
            // pic_pnl5_Guide1
            // 
            this.pic_pnl5_Guide1.Image = global::NorbeBex.Properties.Resources.guide24_D_100;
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
            resources.ApplyResources(this.lbl_pnl5_Guide4, "lbl_pnl5_Guide4");
            this.tblpnl_pnl5.SetColumnSpan(this.lbl_pnl5_Guide4, 4);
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
            // DirectWpsSetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.outerpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DirectWpsSetForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DirectWpsSetForm_FormClosing);
            this.Load += new System.EventHandler(this.DirectWpsSetForm_Load);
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
            this.tabPage1.ResumeLayout(false);
            this.pnlEasy3.ResumeLayout(false);
            this.pnlWizard3.ResumeLayout(false);
            this.pnlHelp3.ResumeLayout(false);
            this.pnlHelp3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Help)).EndInit();
            this.tblpnl_pnl3.ResumeLayout(false);
            this.tblpnl_pnl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl3_Guide1)).EndInit();
            this.pnl_pnl3_Info.ResumeLayout(false);
            this.tblpnl_pnl3_WpsStatus.ResumeLayout(false);
            this.tblpnl_pnl3_WpsStatus.PerformLayout();
            this.pnl_pnl3_Control.ResumeLayout(false);
            this.pnlStatus3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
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
            this.tabPage3.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel outerpanel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlEasy3;
        private System.Windows.Forms.Panel pnlEasy4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel pnlEasy5;
        private System.Windows.Forms.TableLayoutPanel pnlStatus3;
        private System.Windows.Forms.Label lbl_pnl3_Status1;
        private System.Windows.Forms.Panel pnlWizard3;
        private System.Windows.Forms.TableLayoutPanel pnlHelp3;
        private System.Windows.Forms.PictureBox pic_pnl3_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl3_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl3;
        private System.Windows.Forms.PictureBox pic_pnl3_Guide2;
        private System.Windows.Forms.Label lbl_pnl3_Guide2;
        private System.Windows.Forms.Label lbl_pnl3_Guide1;
        private System.Windows.Forms.RadioButton rdo_pnl3_PushButton;
        private System.Windows.Forms.RadioButton rdo_pnl3_PinCode;
        private System.Windows.Forms.Label lbl_pnl3_Guide3;
        private System.Windows.Forms.PictureBox pic_pnl3_Guide1;
        private System.Windows.Forms.Panel pnl_pnl3_Control;
        private System.Windows.Forms.Button btn_pnl3_Next;
        private System.Windows.Forms.Button btn_pnl3_Cancel;
        private System.Windows.Forms.TableLayoutPanel pnlStatus4;
        private System.Windows.Forms.Label lbl_pnl4_Status1;
        private System.Windows.Forms.Panel pnlWizard4;
        private System.Windows.Forms.TableLayoutPanel pnlHelp4;
        private System.Windows.Forms.PictureBox pic_pnl4_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl4_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl4;
        private System.Windows.Forms.Label lbl_pnl4_Info;
        private System.Windows.Forms.Label lbl_pnl4_Guide1;
        private System.Windows.Forms.PictureBox pic_pnl4_Info;
        private System.Windows.Forms.Label lbl_pnl4_Guide2;
        private System.Windows.Forms.Label lbl_pnl4_Guide3;
        private System.Windows.Forms.PictureBox pic_pnl4_Guide1;
        private System.Windows.Forms.Button btn_pnl4_WPSStart;
        private System.Windows.Forms.Label lbl_pnl4_No1;
        private System.Windows.Forms.Label lbl_pnl_No2;
        private System.Windows.Forms.Panel pnl_pnl4_Control;
        private System.Windows.Forms.Button btn_pnl4_Prev;
        private System.Windows.Forms.Button btn_pnl4_Cancel;
        private System.Windows.Forms.TableLayoutPanel pnlStatus5;
        private System.Windows.Forms.Label lbl_pnl5_Status1;
        private System.Windows.Forms.Panel pnlWizard5;
        private System.Windows.Forms.TableLayoutPanel pnlHelp5;
        private System.Windows.Forms.PictureBox pic_pnl5_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl5_Help;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl5;
        private System.Windows.Forms.Label lbl_pnl5_Info;
        private System.Windows.Forms.TextBox txt_pnl5_Pincode;
        private System.Windows.Forms.PictureBox pic_pnl5_Info;
        private System.Windows.Forms.Label lbl_pnl5_PincodeTitle;
        private System.Windows.Forms.Label lbl_pnl5_Guide1;
        private System.Windows.Forms.Label lbl_pnl5_Guide2;
        private System.Windows.Forms.PictureBox pic_pnl5_Guide1;
        private System.Windows.Forms.Button btn_pnl5_WPSStart;
        private System.Windows.Forms.Label lbl_pnl5_Guide4;
        private System.Windows.Forms.Label lbl_pnl5_No1;
        private System.Windows.Forms.Label lbl_pnl5_No2;
        private System.Windows.Forms.Panel pnl_pnl5_Control;
        private System.Windows.Forms.Button btn_pnl5_Prev;
        private System.Windows.Forms.Button btn_pnl5_Cancel;
        private System.Windows.Forms.Panel pnl_pnl3_Info;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl3_WpsStatus;
        private System.Windows.Forms.Label lbl_pnl3_WpsStatus;
        private System.Windows.Forms.Label lbl_pnl3_Config;
        private System.Windows.Forms.Button btn_pnl3_WpsStatus;

    }
}
