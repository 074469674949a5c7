namespace NorbeBex
{
    partial class CertificateInputForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateInputForm));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.lbl_FileTitle = new System.Windows.Forms.Label();
            this.txt_File = new System.Windows.Forms.TextBox();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.lbl_PasswordTitle = new System.Windows.Forms.Label();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.dlg_File = new System.Windows.Forms.OpenFileDialog();
            this.pnl_Message.SuspendLayout();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.Controls.Add(this.lbl_Message, 0, 0);
            this.pnl_Message.Controls.Add(this.lbl_FileTitle, 0, 1);
            this.pnl_Message.Controls.Add(this.txt_File, 1, 1);
            this.pnl_Message.Controls.Add(this.btn_Browse, 2, 1);
            this.pnl_Message.Controls.Add(this.lbl_PasswordTitle, 0, 2);
            this.pnl_Message.Controls.Add(this.txt_Password, 1, 2);
            this.pnl_Message.Name = "pnl_Message";
            // 
            // lbl_Message
            // 
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.pnl_Message.SetColumnSpan(this.lbl_Message, 3);
            this.lbl_Message.Name = "lbl_Message";
            // 
            // lbl_FileTitle
            // 
            resources.ApplyResources(this.lbl_FileTitle, "lbl_FileTitle");
            this.lbl_FileTitle.Name = "lbl_FileTitle";
            // 
            // txt_File
            // 
            resources.ApplyResources(this.txt_File, "txt_File");
            this.txt_File.Name = "txt_File";
            // 
            // btn_Browse
            // 
            this.btn_Browse.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Browse, "btn_Browse");
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.UseVisualStyleBackColor = false;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // lbl_PasswordTitle
            // 
            resources.ApplyResources(this.lbl_PasswordTitle, "lbl_PasswordTitle");
            this.lbl_PasswordTitle.Name = "lbl_PasswordTitle";
            // 
            // txt_Password
            // 
            resources.ApplyResources(this.txt_Password, "txt_Password");
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.UseSystemPasswordChar = true;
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
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // dlg_File
            // 
            resources.ApplyResources(this.dlg_File, "dlg_File");
            // 
            // CertificateInputForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Help);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertificateInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.CertificateInputForm_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Label lbl_FileTitle;
        private System.Windows.Forms.TextBox txt_File;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.Label lbl_PasswordTitle;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.TableLayoutPanel pnl_Help;
        private System.Windows.Forms.PictureBox pic_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.OpenFileDialog dlg_File;
    }
}
