namespace NorbeBex
{
    partial class IpSetForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpSetForm));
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
            this.lbl_pnl9_Guide1 = new System.Windows.Forms.Label();
            this.rdo_pnl9_DHCP = new System.Windows.Forms.RadioButton();
            this.rdo_pnl9_Manual = new System.Windows.Forms.RadioButton();
            this.lbl_pnl9_IPTitle = new System.Windows.Forms.Label();
            this.lbl_pnl9_SubnetTitle = new System.Windows.Forms.Label();
            this.lbl_pnl9_GWTitle = new System.Windows.Forms.Label();
            this.pnl_pnl9_IP = new System.Windows.Forms.Panel();
            this.txt_pnl9_IP4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP3 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP2 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP1 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP1 = new System.Windows.Forms.TextBox();
            this.pnl_pnl9_Control = new System.Windows.Forms.Panel();
            this.btn_pnl9_Next = new System.Windows.Forms.Button();
            this.btn_pnl9_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus9 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl9_Status1 = new System.Windows.Forms.Label();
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
            this.pnlWizard9.SuspendLayout();
            this.pnlHelp9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl9_Help)).BeginInit();
            this.tblpnl_pnl9.SuspendLayout();
            this.pnl_pnl9_GW.SuspendLayout();
            this.pnl_pnl9_SN.SuspendLayout();
            this.pnl_pnl9_IP.SuspendLayout();
            this.pnl_pnl9_Control.SuspendLayout();
            this.pnlStatus9.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWizard9
            // 
            resources.ApplyResources(this.pnlWizard9, "pnlWizard9");
            this.pnlWizard9.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard9.Controls.Add(this.pnlHelp9);
            this.pnlWizard9.Controls.Add(this.tblpnl_pnl9);
            this.pnlWizard9.Controls.Add(this.pnl_pnl9_Control);
            this.pnlWizard9.Name = "pnlWizard9";
            // 
            // pnlHelp9
            // 
            resources.ApplyResources(this.pnlHelp9, "pnlHelp9");
            this.pnlHelp9.BackColor = System.Drawing.Color.Transparent;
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
            resources.ApplyResources(this.tblpnl_pnl9, "tblpnl_pnl9");
            this.tblpnl_pnl9.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_GW, 2, 5);
            this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_SN, 2, 4);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_Guide1, 0, 0);
            this.tblpnl_pnl9.Controls.Add(this.rdo_pnl9_DHCP, 0, 1);
            this.tblpnl_pnl9.Controls.Add(this.rdo_pnl9_Manual, 0, 2);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_IPTitle, 1, 3);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_SubnetTitle, 1, 4);
            this.tblpnl_pnl9.Controls.Add(this.lbl_pnl9_GWTitle, 1, 5);
            this.tblpnl_pnl9.Controls.Add(this.pnl_pnl9_IP, 2, 3);
            this.tblpnl_pnl9.Name = "tblpnl_pnl9";
            // 
            // pnl_pnl9_GW
            // 
            resources.ApplyResources(this.pnl_pnl9_GW, "pnl_pnl9_GW");
            this.pnl_pnl9_GW.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW4);
            this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW3);
            this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW3);
            this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW2);
            this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW2);
            this.pnl_pnl9_GW.Controls.Add(this.lbl_pnl9_GW1);
            this.pnl_pnl9_GW.Controls.Add(this.txt_pnl9_GW1);
            this.pnl_pnl9_GW.Name = "pnl_pnl9_GW";
            // 
            // txt_pnl9_GW4
            // 
            resources.ApplyResources(this.txt_pnl9_GW4, "txt_pnl9_GW4");
            this.txt_pnl9_GW4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_GW4.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_GW3, "txt_pnl9_GW3");
            this.txt_pnl9_GW3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_GW3.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_GW2, "txt_pnl9_GW2");
            this.txt_pnl9_GW2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_GW2.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_GW1, "txt_pnl9_GW1");
            this.txt_pnl9_GW1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_GW1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_pnl9_GW1.Name = "txt_pnl9_GW1";
            this.txt_pnl9_GW1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_GW1_KeyPress);
            // 
            // pnl_pnl9_SN
            // 
            resources.ApplyResources(this.pnl_pnl9_SN, "pnl_pnl9_SN");
            this.pnl_pnl9_SN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN4);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN3);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN3);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN2);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN2);
            this.pnl_pnl9_SN.Controls.Add(this.lbl_pnl9_SN1);
            this.pnl_pnl9_SN.Controls.Add(this.txt_pnl9_SN1);
            this.pnl_pnl9_SN.Name = "pnl_pnl9_SN";
            // 
            // txt_pnl9_SN4
            // 
            resources.ApplyResources(this.txt_pnl9_SN4, "txt_pnl9_SN4");
            this.txt_pnl9_SN4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN4.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_SN3, "txt_pnl9_SN3");
            this.txt_pnl9_SN3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN3.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_SN2, "txt_pnl9_SN2");
            this.txt_pnl9_SN2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN2.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_SN1, "txt_pnl9_SN1");
            this.txt_pnl9_SN1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_SN1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_pnl9_SN1.Name = "txt_pnl9_SN1";
            this.txt_pnl9_SN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_SN1_KeyPress);
            // 
            // lbl_pnl9_Guide1
            // 
            resources.ApplyResources(this.lbl_pnl9_Guide1, "lbl_pnl9_Guide1");
            this.lbl_pnl9_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl9.SetColumnSpan(this.lbl_pnl9_Guide1, 4);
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
            // pnl_pnl9_IP
            // 
            resources.ApplyResources(this.pnl_pnl9_IP, "pnl_pnl9_IP");
            this.pnl_pnl9_IP.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl9_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP4);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP3);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP3);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP2);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP2);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP1);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP1);
            this.pnl_pnl9_IP.Name = "pnl_pnl9_IP";
            // 
            // txt_pnl9_IP4
            // 
            resources.ApplyResources(this.txt_pnl9_IP4, "txt_pnl9_IP4");
            this.txt_pnl9_IP4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP4.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_IP3, "txt_pnl9_IP3");
            this.txt_pnl9_IP3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_IP2, "txt_pnl9_IP2");
            this.txt_pnl9_IP2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            resources.ApplyResources(this.txt_pnl9_IP1, "txt_pnl9_IP1");
            this.txt_pnl9_IP1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_pnl9_IP1.Name = "txt_pnl9_IP1";
            this.txt_pnl9_IP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP1_KeyPress);
            // 
            // pnl_pnl9_Control
            // 
            resources.ApplyResources(this.pnl_pnl9_Control, "pnl_pnl9_Control");
            this.pnl_pnl9_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl9_Control.Controls.Add(this.btn_pnl9_Next);
            this.pnl_pnl9_Control.Controls.Add(this.btn_pnl9_Cancel);
            this.pnl_pnl9_Control.Name = "pnl_pnl9_Control";
            // 
            // btn_pnl9_Next
            // 
            resources.ApplyResources(this.btn_pnl9_Next, "btn_pnl9_Next");
            this.btn_pnl9_Next.BackColor = System.Drawing.Color.White;
            this.btn_pnl9_Next.Name = "btn_pnl9_Next";
            this.btn_pnl9_Next.UseVisualStyleBackColor = false;
            this.btn_pnl9_Next.Click += new System.EventHandler(this.btn_pnl9_Next_Click);
            // 
            // btn_pnl9_Cancel
            // 
            resources.ApplyResources(this.btn_pnl9_Cancel, "btn_pnl9_Cancel");
            this.btn_pnl9_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_pnl9_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_pnl9_Cancel.Name = "btn_pnl9_Cancel";
            this.btn_pnl9_Cancel.UseVisualStyleBackColor = false;
            this.btn_pnl9_Cancel.Click += new System.EventHandler(this.btn_pnl9_Cancel_Click);
            // 
            // pnlStatus9
            // 
            resources.ApplyResources(this.pnlStatus9, "pnlStatus9");
            this.pnlStatus9.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus9.Controls.Add(this.lbl_pnl9_Status1, 0, 0);
            this.pnlStatus9.Name = "pnlStatus9";
            // 
            // lbl_pnl9_Status1
            // 
            resources.ApplyResources(this.lbl_pnl9_Status1, "lbl_pnl9_Status1");
            this.lbl_pnl9_Status1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pnl9_Status1.ForeColor = System.Drawing.Color.White;
            this.lbl_pnl9_Status1.Name = "lbl_pnl9_Status1";
            // 
            // IpSetForm
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btn_pnl9_Next;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_pnl9_Cancel;
            this.Controls.Add(this.pnlStatus9);
            this.Controls.Add(this.pnlWizard9);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "IpSetForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.IpSetForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IpSetForm_FormClosing);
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlWizard9;
        private System.Windows.Forms.TableLayoutPanel tblpnl_pnl9;
        private System.Windows.Forms.Label lbl_pnl9_Guide1;
        private System.Windows.Forms.RadioButton rdo_pnl9_DHCP;
        private System.Windows.Forms.RadioButton rdo_pnl9_Manual;
        private System.Windows.Forms.Label lbl_pnl9_IPTitle;
        private System.Windows.Forms.Label lbl_pnl9_SubnetTitle;
        private System.Windows.Forms.Label lbl_pnl9_GWTitle;
        private System.Windows.Forms.Panel pnl_pnl9_Control;
        private System.Windows.Forms.Button btn_pnl9_Next;
        private System.Windows.Forms.Button btn_pnl9_Cancel;
        private System.Windows.Forms.TableLayoutPanel pnlStatus9;
        private System.Windows.Forms.Label lbl_pnl9_Status1;
        private System.Windows.Forms.Panel pnl_pnl9_IP;
        private System.Windows.Forms.Label lbl_pnl9_IP1;
        private System.Windows.Forms.TextBox txt_pnl9_IP1;
        private System.Windows.Forms.Label lbl_pnl9_IP2;
        private System.Windows.Forms.TextBox txt_pnl9_IP2;
        private System.Windows.Forms.TextBox txt_pnl9_IP4;
        private System.Windows.Forms.Label lbl_pnl9_IP3;
        private System.Windows.Forms.TextBox txt_pnl9_IP3;
        private System.Windows.Forms.Panel pnl_pnl9_SN;
        private System.Windows.Forms.TextBox txt_pnl9_SN4;
        private System.Windows.Forms.Label lbl_pnl9_SN3;
        private System.Windows.Forms.TextBox txt_pnl9_SN3;
        private System.Windows.Forms.Label lbl_pnl9_SN2;
        private System.Windows.Forms.TextBox txt_pnl9_SN2;
        private System.Windows.Forms.Label lbl_pnl9_SN1;
        private System.Windows.Forms.TextBox txt_pnl9_SN1;
        private System.Windows.Forms.Panel pnl_pnl9_GW;
        private System.Windows.Forms.TextBox txt_pnl9_GW4;
        private System.Windows.Forms.Label lbl_pnl9_GW3;
        private System.Windows.Forms.TextBox txt_pnl9_GW3;
        private System.Windows.Forms.Label lbl_pnl9_GW2;
        private System.Windows.Forms.TextBox txt_pnl9_GW2;
        private System.Windows.Forms.Label lbl_pnl9_GW1;
        private System.Windows.Forms.TextBox txt_pnl9_GW1;
        private System.Windows.Forms.TableLayoutPanel pnlHelp9;
        private System.Windows.Forms.PictureBox pic_pnl9_Help;
        private System.Windows.Forms.LinkLabel lbl_pnl9_Help;
    }
}
