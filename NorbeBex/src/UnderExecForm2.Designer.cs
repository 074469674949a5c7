namespace NorbeBex
{
    partial class UnderExecForm2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnderExecForm2));
            this.pnl_Base = new System.Windows.Forms.Panel();
            this.pnl_Layout = new System.Windows.Forms.TableLayoutPanel();
            this.lblWait = new System.Windows.Forms.Label();
            this.pic_Wait = new System.Windows.Forms.PictureBox();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Extension = new System.Windows.Forms.Button();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.pnl_Base.SuspendLayout();
            this.pnl_Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wait)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Base
            // 
            resources.ApplyResources(this.pnl_Base, "pnl_Base");
            this.pnl_Base.BackColor = System.Drawing.Color.White;
            this.pnl_Base.Controls.Add(this.pnl_Layout);
            this.pnl_Base.Name = "pnl_Base";
            // 
            // pnl_Layout
            // 
            resources.ApplyResources(this.pnl_Layout, "pnl_Layout");
            this.pnl_Layout.Controls.Add(this.lblWait, 1, 0);
            this.pnl_Layout.Controls.Add(this.pic_Wait, 1, 1);
            this.pnl_Layout.Controls.Add(this.pnl_Control, 1, 3);
            this.pnl_Layout.Name = "pnl_Layout";
            // 
            // lblWait
            // 
            resources.ApplyResources(this.lblWait, "lblWait");
            this.lblWait.Name = "lblWait";
            // 
            // pic_Wait
            // 
            resources.ApplyResources(this.pic_Wait, "pic_Wait");
            this.pic_Wait.Image = global::NorbeBex.Properties.Resources.ico_wait;
            this.pic_Wait.Name = "pic_Wait";
            this.pic_Wait.TabStop = false;
            // 
            // pnl_Control
            // 
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Control.Controls.Add(this.btn_Cancel);
            this.pnl_Control.Controls.Add(this.btn_Extension);
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Extension
            // 
            resources.ApplyResources(this.btn_Extension, "btn_Extension");
            this.btn_Extension.BackColor = System.Drawing.Color.White;
            this.btn_Extension.Name = "btn_Extension";
            this.btn_Extension.UseVisualStyleBackColor = false;
            this.btn_Extension.Click += new System.EventHandler(this.btn_Extension_Click);
            // 
            // tmrWait
            // 
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // UnderExecForm2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Base);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnderExecForm2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UnderExecForm2_FormClosing);
            this.Load += new System.EventHandler(this.UnderExecForm2_Load);
            this.Shown += new System.EventHandler(this.UnderExecForm2_Shown);
            this.pnl_Base.ResumeLayout(false);
            this.pnl_Layout.ResumeLayout(false);
            this.pnl_Layout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Wait)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl_Base;
        private System.Windows.Forms.TableLayoutPanel pnl_Layout;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.PictureBox pic_Wait;
        private System.Windows.Forms.Panel pnl_Control;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Extension;
        private System.Windows.Forms.Timer tmrWait;
    }
}
