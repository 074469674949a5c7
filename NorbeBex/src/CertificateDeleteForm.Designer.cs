using System;
using System.Windows.Forms;
      
namespace NorbeBex
{
    public partial class CertificateDeleteForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel pnl_Message;
        private Label lbl_Message2;
        private Label lbl_Message1;
        private PictureBox pic_Message;
        private Label lbl_NetworkTitle;
        private Panel pnl_Control;
        private Button btn_Ok;
        private Button btn_Cancel;
        private Label lbl_Network5;
        private Label lbl_Network4;
        private Label lbl_Network3;
        private Label lbl_Network2;
        private Label lbl_Network1;

        #region このフォームで使用しているリソースを破棄
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースは破棄する場合 true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネント初期化
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateDeleteForm));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Network5 = new System.Windows.Forms.Label();
            this.lbl_Network4 = new System.Windows.Forms.Label();
            this.lbl_Network3 = new System.Windows.Forms.Label();
            this.lbl_Network2 = new System.Windows.Forms.Label();
            this.lbl_Message2 = new System.Windows.Forms.Label();
            this.lbl_Message1 = new System.Windows.Forms.Label();
            this.pic_Message = new System.Windows.Forms.PictureBox();
            this.lbl_NetworkTitle = new System.Windows.Forms.Label();
            this.lbl_Network1 = new System.Windows.Forms.Label();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Message)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.BackColor = System.Drawing.Color.White;
            this.pnl_Message.BackgroundImage = null;
            this.pnl_Message.Controls.Add(this.lbl_Network5, 2, 5);
            this.pnl_Message.Controls.Add(this.lbl_Network4, 2, 4);
            this.pnl_Message.Controls.Add(this.lbl_Network3, 2, 3);
            this.pnl_Message.Controls.Add(this.lbl_Network2, 2, 2);
            this.pnl_Message.Controls.Add(this.lbl_Message2, 1, 7);
            this.pnl_Message.Controls.Add(this.lbl_Message1, 1, 0);
            this.pnl_Message.Controls.Add(this.pic_Message, 0, 0);
            this.pnl_Message.Controls.Add(this.lbl_NetworkTitle, 1, 1);
            this.pnl_Message.Controls.Add(this.lbl_Network1, 2, 1);
            this.pnl_Message.Font = null;
            this.pnl_Message.Name = "pnl_Message";
            // 
            // lbl_Network5
            // 
            resources.ApplyResources(this.lbl_Network5, "lbl_Network5");
            this.lbl_Network5.Font = null;
            this.lbl_Network5.Name = "lbl_Network5";
            // 
            // lbl_Network4
            // 
            resources.ApplyResources(this.lbl_Network4, "lbl_Network4");
            this.lbl_Network4.Font = null;
            this.lbl_Network4.Name = "lbl_Network4";
            // 
            // lbl_Network3
            // 
            resources.ApplyResources(this.lbl_Network3, "lbl_Network3");
            this.lbl_Network3.Font = null;
            this.lbl_Network3.Name = "lbl_Network3";
            // 
            // lbl_Network2
            // 
            resources.ApplyResources(this.lbl_Network2, "lbl_Network2");
            this.lbl_Network2.Font = null;
            this.lbl_Network2.Name = "lbl_Network2";
            // 
            // lbl_Message2
            // 
            resources.ApplyResources(this.lbl_Message2, "lbl_Message2");
            this.pnl_Message.SetColumnSpan(this.lbl_Message2, 2);
            this.lbl_Message2.Font = null;
            this.lbl_Message2.Name = "lbl_Message2";
            // 
            // lbl_Message1
            // 
            resources.ApplyResources(this.lbl_Message1, "lbl_Message1");
            this.pnl_Message.SetColumnSpan(this.lbl_Message1, 2);
            this.lbl_Message1.Font = null;
            this.lbl_Message1.Name = "lbl_Message1";
            // 
            // pic_Message
            // 
            resources.ApplyResources(this.pic_Message, "pic_Message");
            this.pic_Message.BackgroundImage = null;
            this.pic_Message.Font = null;
            this.pic_Message.ImageLocation = null;
            this.pic_Message.InitialImage = null;
            this.pic_Message.Name = "pic_Message";
            this.pic_Message.TabStop = false;
            // 
            // lbl_NetworkTitle
            // 
            resources.ApplyResources(this.lbl_NetworkTitle, "lbl_NetworkTitle");
            this.lbl_NetworkTitle.Font = null;
            this.lbl_NetworkTitle.Name = "lbl_NetworkTitle";
            this.pnl_Message.SetRowSpan(this.lbl_NetworkTitle, 3);
            // 
            // lbl_Network1
            // 
            resources.ApplyResources(this.lbl_Network1, "lbl_Network1");
            this.lbl_Network1.Font = null;
            this.lbl_Network1.Name = "lbl_Network1";
            // 
            // pnl_Control
            // 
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
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.BackgroundImage = null;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Font = null;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // CertificateDeleteForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.CancelButton = this.btn_Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertificateDeleteForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.CertificateDeleteForm_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Message)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
