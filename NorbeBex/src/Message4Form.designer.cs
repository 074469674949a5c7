namespace NorbeBex
{
    partial class Message4Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.PictureBox pic_Icon;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Timer tmrWait;
        private System.Windows.Forms.TableLayoutPanel pnl_Help;
        private System.Windows.Forms.PictureBox pic_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Message4Form));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Icon = new System.Windows.Forms.PictureBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.AccessibleDescription = null;
            this.pnl_Message.AccessibleName = null;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Message.BackgroundImage = null;
            this.pnl_Message.Controls.Add(this.pic_Icon, 0, 0);
            this.pnl_Message.Controls.Add(this.lbl_Message, 1, 0);
            this.pnl_Message.Font = null;
            this.pnl_Message.Name = "pnl_Message";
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
            this.pnl_Message.SetColumnSpan(this.lbl_Message, 2);
            this.lbl_Message.Font = null;
            this.lbl_Message.Name = "lbl_Message";
            // 
            // pnl_Control
            // 
            this.pnl_Control.AccessibleDescription = null;
            this.pnl_Control.AccessibleName = null;
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Control.BackgroundImage = null;
            this.pnl_Control.Controls.Add(this.btn_Cancel);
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
            // tmrWait
            // 
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // pnl_Help
            // 
            this.pnl_Help.AccessibleDescription = null;
            this.pnl_Help.AccessibleName = null;
            resources.ApplyResources(this.pnl_Help, "pnl_Help");
            this.pnl_Help.BackgroundImage = null;
            this.pnl_Help.Controls.Add(this.pic_Help, 0, 0);
            this.pnl_Help.Controls.Add(this.lbl_Help, 1, 0);
            this.pnl_Help.Font = null;
            this.pnl_Help.Name = "pnl_Help";
            // 
            // pic_Help
            // 
            this.pic_Help.AccessibleDescription = null;
            this.pic_Help.AccessibleName = null;
            resources.ApplyResources(this.pic_Help, "pic_Help");
            this.pic_Help.BackgroundImage = null;
            this.pic_Help.Font = null;
            this.pic_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_Help.ImageLocation = null;
            this.pic_Help.Name = "pic_Help";
            this.pic_Help.TabStop = false;
            this.pic_Help.Click += new System.EventHandler(this.pic_Help_Click);
            // 
            // lbl_Help
            // 
            this.lbl_Help.AccessibleDescription = null;
            this.lbl_Help.AccessibleName = null;
            resources.ApplyResources(this.lbl_Help, "lbl_Help");
            this.lbl_Help.Font = null;
            this.lbl_Help.Name = "lbl_Help";
            this.lbl_Help.TabStop = true;
            this.lbl_Help.Click += new System.EventHandler(this.lbl_Help_Click);
            // 
            // Message4Form
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.CancelButton = this.btn_Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Help);
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Message4Form";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Message4Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Message4Form_FormClosing);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
