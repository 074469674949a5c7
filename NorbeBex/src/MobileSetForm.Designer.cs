using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Drawing.Printing;
using NorbeBex.Properties;

namespace NorbeBex
{
	/// <summary>
	/// 【之】移动设定窗口类
	/// </summary>
	public partial class MobileSetForm
	{
		#region Windows窗口体验设计器生成的代码
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tblpnl_pnl10;
        private PictureBox pic_pnl10_Info;
        private PictureBox pic_pnl10_Help;
        private LinkLabel lbl_pnl10_Help;
        private TableLayoutPanel pnlHelp10;
        private Label lbl_pnl10_Info;
        private Label lbl_pnl10_Status1;
        private Label lbl_pnl10_Guide1;
        private TableLayoutPanel pnlStatus10;
        private Label lbl_pnl10_ScannarTitle;
        private TextBox txt_pnl10_Scannar;
        private Label lbl_pnl10_PasswordTitle;
        private TextBox txt_pnl10_Password;
        private Label lbl_pnl10_RePasswordTitle;
        private TextBox txt_pnl10_RePassword;
        private CheckBox chk_pnl10_Password;
        private GroupBox grp_pnl10_ConnectPassword;
        private Label lbl_pnl10_PortTitle;
        private TextBox txt_pnl10_Port;
        private Panel pnl_pnl10_Control;
        private Button btn_pnl10_Next;
        private Button btn_pnl10_Cancel;
        private Panel pnlWizard10;

        /// <summary>
        /// 【之】清理所有正在使用的资源.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 【之】设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MobileSetForm));
            this.pnlWizard10 = new System.Windows.Forms.Panel();
            this.pnlHelp10 = new System.Windows.Forms.TableLayoutPanel();
            this.pic_pnl10_Help = new System.Windows.Forms.PictureBox();
            this.lbl_pnl10_Help = new System.Windows.Forms.LinkLabel();
            this.tblpnl_pnl10 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl10_Info = new System.Windows.Forms.Label();
            this.lbl_pnl10_Guide1 = new System.Windows.Forms.Label();
            this.pic_pnl10_Info = new System.Windows.Forms.PictureBox();
            this.lbl_pnl10_ScannarTitle = new System.Windows.Forms.Label();
            this.txt_pnl10_Scannar = new System.Windows.Forms.TextBox();
            this.grp_pnl10_ConnectPassword = new System.Windows.Forms.GroupBox();
            this.chk_pnl10_Password = new System.Windows.Forms.CheckBox();
            this.txt_pnl10_RePassword = new System.Windows.Forms.TextBox();
            this.txt_pnl10_Password = new System.Windows.Forms.TextBox();
            this.lbl_pnl10_RePasswordTitle = new System.Windows.Forms.Label();
            this.lbl_pnl10_PasswordTitle = new System.Windows.Forms.Label();
            this.lbl_pnl10_PortTitle = new System.Windows.Forms.Label();
            this.txt_pnl10_Port = new System.Windows.Forms.TextBox();
            this.pnl_pnl10_Control = new System.Windows.Forms.Panel();
            this.btn_pnl10_Next = new System.Windows.Forms.Button();
            this.btn_pnl10_Cancel = new System.Windows.Forms.Button();
            this.pnlStatus10 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_pnl10_Status1 = new System.Windows.Forms.Label();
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
            this.pnlWizard10.SuspendLayout();
            this.pnlHelp10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Help)).BeginInit();
            this.tblpnl_pnl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Info)).BeginInit();
            this.grp_pnl10_ConnectPassword.SuspendLayout();
            this.pnl_pnl10_Control.SuspendLayout();
            this.pnlStatus10.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWizard10
            // 
            this.pnlWizard10.BackColor = System.Drawing.Color.Transparent;
            this.pnlWizard10.Controls.Add(this.pnlHelp10);
            this.pnlWizard10.Controls.Add(this.tblpnl_pnl10);
            this.pnlWizard10.Controls.Add(this.pnl_pnl10_Control);
            resources.ApplyResources(this.pnlWizard10, "pnlWizard10");
            this.pnlWizard10.Name = "pnlWizard10";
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
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_Info, 2, 3);
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_Guide1, 0, 0);
            this.tblpnl_pnl10.Controls.Add(this.pic_pnl10_Info, 1, 3);
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_ScannarTitle, 0, 1);
            this.tblpnl_pnl10.Controls.Add(this.txt_pnl10_Scannar, 3, 1);
            this.tblpnl_pnl10.Controls.Add(this.grp_pnl10_ConnectPassword, 0, 2);
            this.tblpnl_pnl10.Controls.Add(this.lbl_pnl10_PortTitle, 1, 4);
            this.tblpnl_pnl10.Controls.Add(this.txt_pnl10_Port, 4, 4);
            this.tblpnl_pnl10.Name = "tblpnl_pnl10";
            // 
            // lbl_pnl10_Info
            // 
            this.lbl_pnl10_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_Info, 4);
            resources.ApplyResources(this.lbl_pnl10_Info, "lbl_pnl10_Info");
            this.lbl_pnl10_Info.Name = "lbl_pnl10_Info";
            // 
            // lbl_pnl10_Guide1
            // 
            this.lbl_pnl10_Guide1.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_Guide1, 6);
            resources.ApplyResources(this.lbl_pnl10_Guide1, "lbl_pnl10_Guide1");
            this.lbl_pnl10_Guide1.Name = "lbl_pnl10_Guide1";
            // 
            // pic_pnl10_Info
            // 
            this.pic_pnl10_Info.Image = global::NorbeBex.Properties.Resources.ico_info;
            resources.ApplyResources(this.pic_pnl10_Info, "pic_pnl10_Info");
            this.pic_pnl10_Info.Name = "pic_pnl10_Info";
            this.pic_pnl10_Info.TabStop = false;
            // 
            // lbl_pnl10_ScannarTitle
            // 
            resources.ApplyResources(this.lbl_pnl10_ScannarTitle, "lbl_pnl10_ScannarTitle");
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_ScannarTitle, 3);
            this.lbl_pnl10_ScannarTitle.Name = "lbl_pnl10_ScannarTitle";
            // 
            // txt_pnl10_Scannar
            // 
            this.tblpnl_pnl10.SetColumnSpan(this.txt_pnl10_Scannar, 3);
            resources.ApplyResources(this.txt_pnl10_Scannar, "txt_pnl10_Scannar");
            this.txt_pnl10_Scannar.Name = "txt_pnl10_Scannar";
            // 
            // grp_pnl10_ConnectPassword
            // 
            this.tblpnl_pnl10.SetColumnSpan(this.grp_pnl10_ConnectPassword, 6);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.chk_pnl10_Password);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.txt_pnl10_RePassword);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.txt_pnl10_Password);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.lbl_pnl10_RePasswordTitle);
            this.grp_pnl10_ConnectPassword.Controls.Add(this.lbl_pnl10_PasswordTitle);
            resources.ApplyResources(this.grp_pnl10_ConnectPassword, "grp_pnl10_ConnectPassword");
            this.grp_pnl10_ConnectPassword.Name = "grp_pnl10_ConnectPassword";
            this.grp_pnl10_ConnectPassword.TabStop = false;
            // 
            // chk_pnl10_Password
            // 
            resources.ApplyResources(this.chk_pnl10_Password, "chk_pnl10_Password");
            this.chk_pnl10_Password.Checked = true;
            this.chk_pnl10_Password.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_pnl10_Password.Name = "chk_pnl10_Password";
            this.chk_pnl10_Password.UseVisualStyleBackColor = true;
            this.chk_pnl10_Password.CheckedChanged += new System.EventHandler(this.chk_pnl10_Password_CheckedChanged);
            // 
            // txt_pnl10_RePassword
            // 
            resources.ApplyResources(this.txt_pnl10_RePassword, "txt_pnl10_RePassword");
            this.txt_pnl10_RePassword.Name = "txt_pnl10_RePassword";
            // 
            // txt_pnl10_Password
            // 
            resources.ApplyResources(this.txt_pnl10_Password, "txt_pnl10_Password");
            this.txt_pnl10_Password.Name = "txt_pnl10_Password";
            this.txt_pnl10_Password.TextChanged += new System.EventHandler(this.txt_pnl10_Password_TextChanged);
            // 
            // lbl_pnl10_RePasswordTitle
            // 
            resources.ApplyResources(this.lbl_pnl10_RePasswordTitle, "lbl_pnl10_RePasswordTitle");
            this.lbl_pnl10_RePasswordTitle.Name = "lbl_pnl10_RePasswordTitle";
            // 
            // lbl_pnl10_PasswordTitle
            // 
            resources.ApplyResources(this.lbl_pnl10_PasswordTitle, "lbl_pnl10_PasswordTitle");
            this.lbl_pnl10_PasswordTitle.Name = "lbl_pnl10_PasswordTitle";
            // 
            // lbl_pnl10_PortTitle
            // 
            this.tblpnl_pnl10.SetColumnSpan(this.lbl_pnl10_PortTitle, 3);
            resources.ApplyResources(this.lbl_pnl10_PortTitle, "lbl_pnl10_PortTitle");
            this.lbl_pnl10_PortTitle.Name = "lbl_pnl10_PortTitle";
            // 
            // txt_pnl10_Port
            // 
            resources.ApplyResources(this.txt_pnl10_Port, "txt_pnl10_Port");
            this.txt_pnl10_Port.Name = "txt_pnl10_Port";
            this.txt_pnl10_Port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl10_Port_KeyPress);
            // 
            // pnl_pnl10_Control
            // 
            this.pnl_pnl10_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl10_Control.Controls.Add(this.btn_pnl10_Next);
            this.pnl_pnl10_Control.Controls.Add(this.btn_pnl10_Cancel);
            resources.ApplyResources(this.pnl_pnl10_Control, "pnl_pnl10_Control");
            this.pnl_pnl10_Control.Name = "pnl_pnl10_Control";
            // 
            // btn_pnl10_Next
            // 
            this.btn_pnl10_Next.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl10_Next, "btn_pnl10_Next");
            this.btn_pnl10_Next.Name = "btn_pnl10_Next";
            this.btn_pnl10_Next.UseVisualStyleBackColor = false;
            this.btn_pnl10_Next.Click += new System.EventHandler(this.btn_pnl10_Next_Click);
            // 
            // btn_pnl10_Cancel
            // 
            this.btn_pnl10_Cancel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_pnl10_Cancel, "btn_pnl10_Cancel");
            this.btn_pnl10_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            // $this
            // 
            this.AcceptButton = this.btn_pnl10_Next;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_pnl10_Cancel;
            this.Controls.Add(this.pnlStatus10);
            this.Controls.Add(this.pnlWizard10);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MobileSetForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MobileSetForm_FormClosing);
            this.Load += new System.EventHandler(this.MobileSetForm_Load);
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
            this.pnlWizard10.ResumeLayout(false);
            this.pnlHelp10.ResumeLayout(false);
            this.pnlHelp10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Help)).EndInit();
            this.tblpnl_pnl10.ResumeLayout(false);
            this.tblpnl_pnl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_pnl10_Info)).EndInit();
            this.grp_pnl10_ConnectPassword.ResumeLayout(false);
            this.grp_pnl10_ConnectPassword.PerformLayout();
            this.pnl_pnl10_Control.ResumeLayout(false);
            this.pnlStatus10.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
