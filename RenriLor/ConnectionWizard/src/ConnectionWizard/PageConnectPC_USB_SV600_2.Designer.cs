using System.Windows.Forms;
namespace RenriLor.ConnectionWizard
{
    partial class PageConnectPC_USB_SV600_2
    {

        #region Designer Section

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenriLor.ConnectionWizard.PageConnectPC_USB_SV600_2));
          this.picBox = new System.Windows.Forms.PictureBox();
          this.linkLabel = new System.Windows.Forms.LinkLabel();
          this.label_HWT5 = new System.Windows.Forms.Label();
          this.label5 = new System.Windows.Forms.Label();
          this.label_HWT4 = new System.Windows.Forms.Label();
          this.label4 = new System.Windows.Forms.Label();
          ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
          this.SuspendLayout();
          // 
          // picBox
          // 
          resources.ApplyResources(this.picBox, "picBox");
          this.picBox.BackColor = System.Drawing.Color.Transparent;
          this.picBox.Image = global::RenriLor.Properties.Resources.Img_TurnOnScanner_SV600;
          this.picBox.Name = "picBox";
          this.picBox.TabStop = false;
          // 
          // linkLabel
          // 
          resources.ApplyResources(this.linkLabel, "linkLabel");
          this.linkLabel.BackColor = System.Drawing.Color.Transparent;
          this.linkLabel.Name = "linkLabel";
          this.linkLabel.TabStop = true;
          this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
          // 
          // label_HWT5
          // 
          resources.ApplyResources(this.label_HWT5, "label_HWT5");
          this.label_HWT5.ForeColor = System.Drawing.Color.Black;
          this.label_HWT5.Name = "label_HWT5";
          // 
          // label5
          // 
          resources.ApplyResources(this.label5, "label5");
          this.label5.ForeColor = System.Drawing.Color.Black;
          this.label5.Name = "label5";
          // 
          // label_HWT4
          // 
          resources.ApplyResources(this.label_HWT4, "label_HWT4");
          this.label_HWT4.ForeColor = System.Drawing.Color.Black;
          this.label_HWT4.Name = "label_HWT4";
          // 
          // label4
          // 
          resources.ApplyResources(this.label4, "label4");
          this.label4.BackColor = System.Drawing.Color.Transparent;
          this.label4.ForeColor = System.Drawing.Color.Black;
          this.label4.Name = "label4";
          // 
          // PageConnectPC_USB_SV600_2
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.BackColor = System.Drawing.Color.Transparent;
          this.Controls.Add(this.linkLabel);
          this.Controls.Add(this.label_HWT5);
          this.Controls.Add(this.label5);
          this.Controls.Add(this.label_HWT4);
          this.Controls.Add(this.label4);
          this.Controls.Add(this.picBox);
          this.ForeColor = System.Drawing.Color.Black;
          this.Name = "PageConnectPC_USB_SV600_2";
          ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
          this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Private Members

        private PictureBox picBox;

        private LinkLabel linkLabel;
        private Label label_HWT5;
        private Label label5;
        private Label label_HWT4;
        private Label label4;

        #endregion
    }
}
