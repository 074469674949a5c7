namespace RenriLor.FirmwareUpdate
{
    partial class PageUpdating
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageUpdating));
            this.labelCaution = new System.Windows.Forms.Label();
            this.picBox_Caution = new System.Windows.Forms.PictureBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.label_Attention = new System.Windows.Forms.Label();
            this.label_HWT_Title = new System.Windows.Forms.Label();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.labelRemainingTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout( );
            // 
            // labelCaution
            // 
            resources.ApplyResources( this.labelCaution , "labelCaution" );
            this.labelCaution.ForeColor = System.Drawing.Color.Red;
            this.labelCaution.Name = "labelCaution";
            // 
            // picBox_Caution
            // 
            this.picBox_Caution.Image = global::RenriLor.Properties.Resources.Img_Warning;
            resources.ApplyResources( this.picBox_Caution , "picBox_Caution" );
            this.picBox_Caution.Name = "picBox_Caution";
            this.picBox_Caution.TabStop = false;
            // 
            // progressBar
            // 
            resources.ApplyResources( this.progressBar , "progressBar" );
            this.progressBar.Name = "progressBar";
            // 
            // label_Attention
            // 
            this.label_Attention.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources( this.label_Attention , "label_Attention" );
            this.label_Attention.ForeColor = System.Drawing.Color.Red;
            this.label_Attention.Name = "label_Attention";
            // 
            // label_HWT_Title
            // 
            resources.ApplyResources( this.label_HWT_Title , "label_HWT_Title" );
            this.label_HWT_Title.ForeColor = System.Drawing.Color.Black;
            this.label_HWT_Title.Name = "label_HWT_Title";
            // 
            // picBox
            // 
            this.picBox.BackColor = System.Drawing.Color.Transparent;
            this.picBox.Image = global::RenriLor.Properties.Resources.Img_iX500_Updating;
            resources.ApplyResources( this.picBox , "picBox" );
            this.picBox.Name = "picBox";
            this.picBox.TabStop = false;
            // 
            // labelRemainingTime
            // 
            resources.ApplyResources( this.labelRemainingTime , "labelRemainingTime" );
            this.labelRemainingTime.Name = "labelRemainingTime";
            // 
            // PageUpdating
            // 
            resources.ApplyResources( this , "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add( this.labelRemainingTime );
            this.Controls.Add( this.labelCaution );
            this.Controls.Add( this.picBox_Caution );
            this.Controls.Add( this.progressBar );
            this.Controls.Add( this.label_Attention );
            this.Controls.Add( this.label_HWT_Title );
            this.Controls.Add( this.picBox );
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageUpdating";
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout( );

        }

        #endregion
        
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.Label label_HWT_Title;
        private System.Windows.Forms.Label label_Attention;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.PictureBox picBox_Caution;
        private System.Windows.Forms.Label labelCaution;
        private System.Windows.Forms.Label labelRemainingTime;
    }
}
