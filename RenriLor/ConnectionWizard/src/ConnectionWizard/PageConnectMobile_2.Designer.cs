namespace RenriLor.ConnectionWizard
{
    partial class PageConnectMobile_2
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
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenriLor.ConnectionWizard.PageConnectMobile_2));
          this.label_HWT1 = new System.Windows.Forms.Label();
          this.label1 = new System.Windows.Forms.Label();
          this.panel2 = new System.Windows.Forms.Panel();
          this.label_HWT_Title = new System.Windows.Forms.Label();
          this.picBox = new System.Windows.Forms.PictureBox();
          this.label_FreeDownload = new System.Windows.Forms.Label();
          this.label2 = new System.Windows.Forms.Label();
          this.label3 = new System.Windows.Forms.Label();
          ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
          this.SuspendLayout();
          // 
          // label_HWT1
          // 
          resources.ApplyResources(this.label_HWT1, "label_HWT1");
          this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
          this.label_HWT1.ForeColor = System.Drawing.Color.Black;
          this.label_HWT1.Name = "label_HWT1";
          // 
          // label1
          // 
          resources.ApplyResources(this.label1, "label1");
          this.label1.BackColor = System.Drawing.Color.Transparent;
          this.label1.ForeColor = System.Drawing.Color.Black;
          this.label1.Name = "label1";
          // 
          // panel2
          // 
          resources.ApplyResources(this.panel2, "panel2");
          this.panel2.BackgroundImage = global::RenriLor.Properties.Resources.Img_UnderBar;
          this.panel2.Name = "panel2";
          // 
          // label_HWT_Title
          // 
          resources.ApplyResources(this.label_HWT_Title, "label_HWT_Title");
          this.label_HWT_Title.ForeColor = System.Drawing.Color.Black;
          this.label_HWT_Title.Name = "label_HWT_Title";
          // 
          // picBox
          // 
          resources.ApplyResources(this.picBox, "picBox");
          this.picBox.BackColor = System.Drawing.Color.Transparent;
          this.picBox.Image = global::RenriLor.Properties.Resources.Img_Mobile_01;
          this.picBox.Name = "picBox";
          this.picBox.TabStop = false;
          // 
          // label_FreeDownload
          // 
          resources.ApplyResources(this.label_FreeDownload, "label_FreeDownload");
          this.label_FreeDownload.Name = "label_FreeDownload";
          // 
          // label2
          // 
          resources.ApplyResources(this.label2, "label2");
          this.label2.BackColor = System.Drawing.Color.Transparent;
          this.label2.ForeColor = System.Drawing.Color.Black;
          this.label2.Name = "label2";
          // 
          // label3
          // 
          resources.ApplyResources(this.label3, "label3");
          this.label3.BackColor = System.Drawing.Color.Transparent;
          this.label3.ForeColor = System.Drawing.Color.Black;
          this.label3.Name = "label3";
          // 
          // PageConnectMobile_2
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.BackColor = System.Drawing.Color.Transparent;
          this.Controls.Add(this.label2);
          this.Controls.Add(this.label3);
          this.Controls.Add(this.label_FreeDownload);
          this.Controls.Add(this.label_HWT1);
          this.Controls.Add(this.label1);
          this.Controls.Add(this.panel2);
          this.Controls.Add(this.label_HWT_Title);
          this.Controls.Add(this.picBox);
          this.ForeColor = System.Drawing.Color.Black;
          this.Name = "PageConnectMobile_2";
          ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
          this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.Label label_HWT_Title;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_HWT1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_FreeDownload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

    }
}
