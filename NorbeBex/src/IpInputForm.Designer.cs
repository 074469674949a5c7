namespace NorbeBex
{
    partial class IpInputForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpInputForm));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_pnl9_IP = new System.Windows.Forms.Panel();
            this.txt_pnl9_IP4 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP3 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP3 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP2 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP2 = new System.Windows.Forms.TextBox();
            this.lbl_pnl9_IP1 = new System.Windows.Forms.Label();
            this.txt_pnl9_IP1 = new System.Windows.Forms.TextBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.lbl_IPTitle = new System.Windows.Forms.Label();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.pnl_Message.SuspendLayout();
            this.pnl_pnl9_IP.SuspendLayout();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.Controls.Add(this.pnl_pnl9_IP, 2, 1);
            this.pnl_Message.Controls.Add(this.btn_Ok, 3, 1);
            this.pnl_Message.Controls.Add(this.lbl_IPTitle, 1, 1);
            this.pnl_Message.Controls.Add(this.lbl_Message, 0, 0);
            this.pnl_Message.Name = "pnl_Message";
            // 
            // pnl_pnl9_IP
            // 
            this.pnl_pnl9_IP.BackColor = System.Drawing.Color.Transparent;
            this.pnl_pnl9_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP4);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP3);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP3);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP2);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP2);
            this.pnl_pnl9_IP.Controls.Add(this.lbl_pnl9_IP1);
            this.pnl_pnl9_IP.Controls.Add(this.txt_pnl9_IP1);
            resources.ApplyResources(this.pnl_pnl9_IP, "pnl_pnl9_IP");
            this.pnl_pnl9_IP.Name = "pnl_pnl9_IP";
            // 
            // txt_pnl9_IP4
            // 
            this.txt_pnl9_IP4.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP4, "txt_pnl9_IP4");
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
            this.txt_pnl9_IP3.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP3, "txt_pnl9_IP3");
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
            this.txt_pnl9_IP2.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP2, "txt_pnl9_IP2");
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
            this.txt_pnl9_IP1.BackColor = System.Drawing.Color.White;
            this.txt_pnl9_IP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_pnl9_IP1, "txt_pnl9_IP1");
            this.txt_pnl9_IP1.Name = "txt_pnl9_IP1";
            this.txt_pnl9_IP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pnl9_IP1_KeyPress);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lbl_IPTitle
            // 
            resources.ApplyResources(this.lbl_IPTitle, "lbl_IPTitle");
            this.lbl_IPTitle.Name = "lbl_IPTitle";
            // 
            // lbl_Message
            // 
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.pnl_Message.SetColumnSpan(this.lbl_Message, 4);
            this.lbl_Message.Name = "lbl_Message";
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
            // tmrWait
            // 
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // IpInputForm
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
            this.Name = "IpInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.IpInputForm_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            this.pnl_pnl9_IP.ResumeLayout(false);
            this.pnl_pnl9_IP.PerformLayout();
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel pnl_Message;
        private System.Windows.Forms.Label lbl_Message;
        private System.Windows.Forms.Label lbl_IPTitle;
        private System.Windows.Forms.Panel pnl_pnl9_IP;
        private System.Windows.Forms.TextBox txt_pnl9_IP4;
        private System.Windows.Forms.Label lbl_pnl9_IP3;
        private System.Windows.Forms.TextBox txt_pnl9_IP3;
        private System.Windows.Forms.Label lbl_pnl9_IP2;
        private System.Windows.Forms.TextBox txt_pnl9_IP2;
        private System.Windows.Forms.Label lbl_pnl9_IP1;
        private System.Windows.Forms.TextBox txt_pnl9_IP1;
        private System.Windows.Forms.TableLayoutPanel pnl_Help;
        private System.Windows.Forms.PictureBox pic_Help;
        private System.Windows.Forms.LinkLabel lbl_Help;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Timer tmrWait;
    }
}
