namespace RenriLor.ConnectionWizard
{
    partial class PageEndWizard_USB_iX100
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenriLor.ConnectionWizard.PageEndWizard_USB_iX100));
          this.label1 = new System.Windows.Forms.Label();
          this.picBox = new System.Windows.Forms.PictureBox();
          this.label_HWT1 = new System.Windows.Forms.Label();
          this.label_info = new System.Windows.Forms.Label();
          this.picBox2 = new System.Windows.Forms.PictureBox();
          this.linkLabel = new System.Windows.Forms.LinkLabel();
          ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.picBox2)).BeginInit();
          this.SuspendLayout();
          // 
          // label1
          // 
          resources.ApplyResources(this.label1, "label1");
          this.label1.BackColor = System.Drawing.Color.Transparent;
          this.label1.Name = "label1";
          // 
          // picBox
          // 
          resources.ApplyResources(this.picBox, "picBox");
          this.picBox.BackColor = System.Drawing.Color.Transparent;
          this.picBox.Image = global::RenriLor.Properties.Resources.Img_ConnectEnd_HowToScan_iX100;
          this.picBox.Name = "picBox";
          this.picBox.TabStop = false;
          // 
          // label_HWT1
          // 
          resources.ApplyResources(this.label_HWT1, "label_HWT1");
          this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
          this.label_HWT1.ForeColor = System.Drawing.Color.Black;
          this.label_HWT1.Name = "label_HWT1";
          // 
          // label_info
          // 
          resources.ApplyResources(this.label_info, "label_info");
          this.label_info.BackColor = System.Drawing.Color.Transparent;
          this.label_info.ForeColor = System.Drawing.Color.Black;
          this.label_info.Name = "label_info";
          // 
          // picBox2
          // 
          resources.ApplyResources(this.picBox2, "picBox2");
          this.picBox2.BackColor = System.Drawing.Color.Transparent;
          this.picBox2.Image = global::RenriLor.Properties.Resources.Img_ico_info;
          this.picBox2.Name = "picBox2";
          this.picBox2.TabStop = false;
          // 
          // linkLabel
          // 
          resources.ApplyResources(this.linkLabel, "linkLabel");
          this.linkLabel.Name = "linkLabel";
          this.linkLabel.TabStop = true;
          this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
          // 
          // PageEndWizard_USB_iX100
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.BackColor = System.Drawing.Color.Transparent;
          this.Controls.Add(this.linkLabel);
          this.Controls.Add(this.label_info);
          this.Controls.Add(this.picBox2);
          this.Controls.Add(this.label_HWT1);
          this.Controls.Add(this.label1);
          this.Controls.Add(this.picBox);
          this.ForeColor = System.Drawing.Color.Black;
          this.Name = "PageEndWizard_USB_iX100";
          ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.picBox2)).EndInit();
          this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_HWT1;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.PictureBox picBox2;
        private System.Windows.Forms.LinkLabel linkLabel;
    }
}
