namespace RenriLor.FirmwareUpdate
{
    partial class PageReadyToUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageReadyToUpdate));
            this.labelCaution = new System.Windows.Forms.Label();
            this.picBox_Caution = new System.Windows.Forms.PictureBox();
            this.btn_Run = new System.Windows.Forms.Button();
            this.label_Attention = new System.Windows.Forms.Label();
            this.label_HWT_Title = new System.Windows.Forms.Label();
            this.picBox_iX500 = new System.Windows.Forms.PictureBox();
            this.picBox_SV600 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_iX500)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_SV600)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCaution
            // 
            resources.ApplyResources(this.labelCaution, "labelCaution");
            this.labelCaution.ForeColor = System.Drawing.Color.Red;
            this.labelCaution.Name = "labelCaution";
            // 
            // picBox_Caution
            // 
            this.picBox_Caution.Image = Properties.Resources.Img_Warning;
            resources.ApplyResources(this.picBox_Caution, "picBox_Caution");
            this.picBox_Caution.Name = "picBox_Caution";
            this.picBox_Caution.TabStop = false;
            // 
            // btn_Run
            // 
            resources.ApplyResources(this.btn_Run, "btn_Run");
            this.btn_Run.BackColor = System.Drawing.Color.White;
            this.btn_Run.Name = "btn_Run";
            this.btn_Run.UseVisualStyleBackColor = false;
            this.btn_Run.Click += new System.EventHandler(this.btn_Run_Click);
            // 
            // label_Attention
            // 
            this.label_Attention.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Attention, "label_Attention");
            this.label_Attention.ForeColor = System.Drawing.Color.Red;
            this.label_Attention.Name = "label_Attention";
            // 
            // label_HWT_Title
            // 
            resources.ApplyResources(this.label_HWT_Title, "label_HWT_Title");
            this.label_HWT_Title.ForeColor = System.Drawing.Color.Black;
            this.label_HWT_Title.Name = "label_HWT_Title";
            // 
            // picBox_iX500
            // 
            this.picBox_iX500.BackColor = System.Drawing.Color.Transparent;
            this.picBox_iX500.Image = Properties.Resources.Img_iX500_Connected;
            resources.ApplyResources(this.picBox_iX500, "picBox_iX500");
            this.picBox_iX500.Name = "picBox_iX500";
            this.picBox_iX500.TabStop = false;
            // 
            // picBox_SV600
            // 
            this.picBox_SV600.BackColor = System.Drawing.Color.Transparent;
            this.picBox_SV600.Image = Properties.Resources.Img_SV600_Connected;
            resources.ApplyResources(this.picBox_SV600, "picBox_SV600");
            this.picBox_SV600.Name = "picBox_SV600";
            this.picBox_SV600.TabStop = false;
            // 
            // PageReadyToUpdate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelCaution);
            this.Controls.Add(this.picBox_Caution);
            this.Controls.Add(this.btn_Run);
            this.Controls.Add(this.label_Attention);
            this.Controls.Add(this.label_HWT_Title);
            this.Controls.Add(this.picBox_iX500);
            this.Controls.Add(this.picBox_SV600);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageReadyToUpdate";
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_SV600)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_iX500)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picBox_iX500;
        private System.Windows.Forms.Label label_HWT_Title;
        private System.Windows.Forms.Label label_Attention;
        private System.Windows.Forms.Button btn_Run;
        private System.Windows.Forms.PictureBox picBox_Caution;
        private System.Windows.Forms.Label labelCaution;
        private System.Windows.Forms.PictureBox picBox_SV600;
        }
}
