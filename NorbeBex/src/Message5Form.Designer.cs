namespace NorbeBex
{
    partial class Message5Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorbeBex.Message5Form));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.lbl_SSIDTitle = new System.Windows.Forms.Label();
            this.lbl_SecurityTitle = new System.Windows.Forms.Label();
            this.lbl_EncryptionTitle = new System.Windows.Forms.Label();
            this.lbl_SSID = new System.Windows.Forms.Label();
            this.lbl_Security = new System.Windows.Forms.Label();
            this.lbl_Encryption = new System.Windows.Forms.Label();
            this.pic_Message = new System.Windows.Forms.PictureBox();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_No = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Message)).BeginInit();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.Controls.Add(this.lbl_Message, 1, 0);
            this.pnl_Message.Controls.Add(this.lbl_SSIDTitle, 2, 1);
            this.pnl_Message.Controls.Add(this.lbl_SecurityTitle, 2, 2);
            this.pnl_Message.Controls.Add(this.lbl_EncryptionTitle, 2, 3);
            this.pnl_Message.Controls.Add(this.lbl_SSID, 3, 1);
            this.pnl_Message.Controls.Add(this.lbl_Security, 3, 2);
            this.pnl_Message.Controls.Add(this.lbl_Encryption, 3, 3);
            this.pnl_Message.Controls.Add(this.pic_Message, 0, 0);
            this.pnl_Message.Name = "pnl_Message";
            // 
            // lbl_Message
            // 
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.pnl_Message.SetColumnSpan(this.lbl_Message, 3);
            this.lbl_Message.Name = "lbl_Message";
            // 
            // lbl_SSIDTitle
            // 
            resources.ApplyResources(this.lbl_SSIDTitle, "lbl_SSIDTitle");
            this.lbl_SSIDTitle.Name = "lbl_SSIDTitle";
            // 
            // lbl_SecurityTitle
            // 
            resources.ApplyResources(this.lbl_SecurityTitle, "lbl_SecurityTitle");
            this.lbl_SecurityTitle.Name = "lbl_SecurityTitle";
            // 
            // lbl_EncryptionTitle
            // 
            resources.ApplyResources(this.lbl_EncryptionTitle, "lbl_EncryptionTitle");
            this.lbl_EncryptionTitle.Name = "lbl_EncryptionTitle";
            // 
            // lbl_SSID
            // 
            resources.ApplyResources(this.lbl_SSID, "lbl_SSID");
            this.lbl_SSID.Name = "lbl_SSID";
            this.lbl_SSID.UseMnemonic = false;
            // 
            // lbl_Security
            // 
            resources.ApplyResources(this.lbl_Security, "lbl_Security");
            this.lbl_Security.Name = "lbl_Security";
            // 
            // lbl_Encryption
            // 
            resources.ApplyResources(this.lbl_Encryption, "lbl_Encryption");
            this.lbl_Encryption.Name = "lbl_Encryption";
            // 
            // pic_Message
            // 
            resources.ApplyResources(this.pic_Message, "pic_Message");
            this.pic_Message.InitialImage = null;
            this.pic_Message.Name = "pic_Message";
            this.pic_Message.TabStop = false;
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
            this.pnl_Control.Controls.Add(this.btn_No);
            this.pnl_Control.Controls.Add(this.btn_Ok);
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_No
            // 
            this.btn_No.BackColor = System.Drawing.Color.White;
            this.btn_No.DialogResult = System.Windows.Forms.DialogResult.No;
            resources.ApplyResources(this.btn_No, "btn_No");
            this.btn_No.Name = "btn_No";
            this.btn_No.UseVisualStyleBackColor = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            // 
            // Message5Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Help);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Message5Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Message5Form_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Message)).EndInit();
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Label lbl_SSIDTitle;
        private System.Windows.Forms.Label lbl_SecurityTitle;
        private System.Windows.Forms.Label lbl_EncryptionTitle;
        private System.Windows.Forms.Label lbl_SSID;
        private System.Windows.Forms.Label lbl_Security;
        private System.Windows.Forms.Label lbl_Encryption;
        private System.Windows.Forms.PictureBox pic_Message;
        private System.Windows.Forms.TableLayoutPanel pnl_Help;
        private System.Windows.Forms.PictureBox pic_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_No;
        private System.Windows.Forms.Button btn_Ok;
    }
}
