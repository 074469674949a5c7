namespace NorbeBex {
    partial class WifiSetSelectForm {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.PictureBox pic_Icon;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.LinkLabel lnk_web;
        private System.Windows.Forms.Label lbl_Message2;
        private System.Windows.Forms.LinkLabel lnk_Help;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WifiSetSelectForm));
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.lnk_Help = new System.Windows.Forms.LinkLabel();
            this.pic_Icon = new System.Windows.Forms.PictureBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.lnk_web = new System.Windows.Forms.LinkLabel();
            this.lbl_Message2 = new System.Windows.Forms.Label();
            this.pnl_Control.SuspendLayout();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Control
            // 
            this.pnl_Control.AccessibleDescription = null;
            this.pnl_Control.AccessibleName = null;
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Control.BackgroundImage = null;
            this.pnl_Control.Controls.Add(this.btn_Cancel);
            this.pnl_Control.Controls.Add(this.btn_Ok);
            this.pnl_Control.Font = null;
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleDescription = null;
            this.btn_Cancel.AccessibleName = null;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_Cancel.BackgroundImage = null;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = null;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleDescription = null;
            this.btn_Ok.AccessibleName = null;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.BackgroundImage = null;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Font = null;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            // 
            // pnl_Message
            // 
            this.pnl_Message.AccessibleDescription = null;
            this.pnl_Message.AccessibleName = null;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Message.BackgroundImage = null;
            this.pnl_Message.Controls.Add(this.lnk_Help, 1, 2);
            this.pnl_Message.Controls.Add(this.pic_Icon, 0, 0);
            this.pnl_Message.Controls.Add(this.lbl_Message, 1, 0);
            this.pnl_Message.Controls.Add(this.lnk_web, 0, 3);
            this.pnl_Message.Controls.Add(this.lbl_Message2, 1, 1);
            this.pnl_Message.Font = null;
            this.pnl_Message.Name = "pnl_Message";
            // 
            // lnk_Help
            // 
            this.lnk_Help.AccessibleDescription = null;
            this.lnk_Help.AccessibleName = null;
            resources.ApplyResources(this.lnk_Help, "lnk_Help");
            this.lnk_Help.Font = null;
            this.lnk_Help.Name = "lnk_Help";
            this.lnk_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_Help_LinkClicked);
            // 
            // pic_Icon
            // 
            this.pic_Icon.AccessibleDescription = null;
            this.pic_Icon.AccessibleName = null;
            resources.ApplyResources(this.pic_Icon, "pic_Icon");
            this.pic_Icon.BackgroundImage = null;
            this.pic_Icon.Font = null;
            this.pic_Icon.ImageLocation = null;
            this.pic_Icon.Name = "pic_Icon";
            this.pic_Icon.TabStop = false;
            // 
            // lbl_Message
            // 
            this.lbl_Message.AccessibleDescription = null;
            this.lbl_Message.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.lbl_Message.Font = null;
            this.lbl_Message.Name = "lbl_Message";
            // 
            // lnk_web
            // 
            this.lnk_web.AccessibleDescription = null;
            this.lnk_web.AccessibleName = null;
            resources.ApplyResources(this.lnk_web, "lnk_web");
            this.pnl_Message.SetColumnSpan(this.lnk_web, 2);
            this.lnk_web.Font = null;
            this.lnk_web.Name = "lnk_web";
            this.lnk_web.TabStop = true;
            this.lnk_web.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_web_LinkClicked);
            // 
            // lbl_Message2
            // 
            this.lbl_Message2.AccessibleDescription = null;
            this.lbl_Message2.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message2, "lbl_Message2");
            this.lbl_Message2.Font = null;
            this.lbl_Message2.Name = "lbl_Message2";
            // 
            // WifiSetSelectForm
            // 
            this.AcceptButton = this.btn_Cancel;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.CancelButton = this.btn_Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Message);
            this.Controls.Add(this.pnl_Control);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WifiSetSelectForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WifiSetSelectForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WifiSetSelectForm_FormClosing);
            this.pnl_Control.ResumeLayout(false);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
