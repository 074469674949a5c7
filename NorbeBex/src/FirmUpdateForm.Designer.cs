namespace NorbeBex
{
    partial class FirmUpdateForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmUpdateForm));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Icon = new System.Windows.Forms.PictureBox();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.lbl_Message2 = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.Controls.Add(this.pic_Icon, 0, 0);
            this.pnl_Message.Controls.Add(this.lbl_Message, 1, 0);
            this.pnl_Message.Controls.Add(this.lbl_Message2, 1, 1);
            this.pnl_Message.Controls.Add(this.btn_Ok, 2, 3);
            this.pnl_Message.Name = "pnl_Message";
            // 
            // pic_Icon
            // 
            resources.ApplyResources(this.pic_Icon, "pic_Icon");
            this.pic_Icon.Name = "pic_Icon";
            this.pnl_Message.SetRowSpan(this.pic_Icon, 2);
            this.pic_Icon.TabStop = false;
            // 
            // lbl_Message
            // 
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.pnl_Message.SetColumnSpan(this.lbl_Message, 2);
            this.lbl_Message.Name = "lbl_Message";
            // 
            // lbl_Message2
            // 
            resources.ApplyResources(this.lbl_Message2, "lbl_Message2");
            this.pnl_Message.SetColumnSpan(this.lbl_Message2, 2);
            this.lbl_Message2.Name = "lbl_Message2";
            this.pnl_Message.SetRowSpan(this.lbl_Message2, 2);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // pnl_Control
            // 
            this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Control.Controls.Add(this.btn_Cancel);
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
            // FirmUpdateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmUpdateForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FirmUpdateForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmUpdateForm_FormClosing);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.PictureBox pic_Icon;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Label lbl_Message2;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
