/*
 * Builds one wizard page showing a heading and two framed steps, each a picture with a caption,
 * above a bar image. The constructor creates the controls and enables double-buffered custom
 * painting. It then asks the main form for Next and Back buttons, drops the page from tab order
 * when CheckPageTabStop returns false, and finally loads the text from resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenriLor.Page;
using RenriLor.Properties;
using RenriLor.Utility;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
    /// Page of "Mobile Connection#3".
    /// </summary>
    public class PageConnectMobile_3 : PageBase
    {
        #region Declaration of Variable

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox picBox1;

        private System.Windows.Forms.Label label_HWT_Title;

        private System.Windows.Forms.Label label_HWT1;

        private System.Windows.Forms.Label label_HWT2;

        private System.Windows.Forms.PictureBox picBox2;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.GroupBox groupBox2;

        private System.Windows.Forms.Panel panel2;
        #endregion

        #region Constructor / Desctructor

        /// <summary>
        /// Constructor.
        /// </summary>
		public PageConnectMobile_3(SSType ssType)
        {
            // Must precede SetLiteralAndImage, which writes into the controls created here.
            this.InitializeComponent();
            base.SetStyle(ControlStyles.ResizeRedraw, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            //Setting of the visibily and enability of the MainForm control.
            this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;

            //Page Tabstop 無効化
            if (!CheckPageTabStop(this))
            {
                this.TabStop = false;
            }
            //リテラル、画像の設定
			this.SetLiteralAndImage(ssType);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

		#region privatr Method

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageConnectMobile_3));
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.picBox2 = new System.Windows.Forms.PictureBox();
            this.label_HWT2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_HWT1 = new System.Windows.Forms.Label();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.label_HWT_Title = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = RenriLor.Properties.Resources.Img_UnderBar;
            this.panel2.Name = "panel2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.picBox2);
            this.groupBox2.Controls.Add(this.label_HWT2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // picBox2
            // 
            resources.ApplyResources(this.picBox2, "picBox2");
            this.picBox2.BackColor = System.Drawing.Color.Transparent;
            this.picBox2.Image = RenriLor.Properties.Resources.Img_TEST02;
            this.picBox2.Name = "picBox2";
            this.picBox2.TabStop = false;
            // 
            // label_HWT2
            // 
            resources.ApplyResources(this.label_HWT2, "label_HWT2");
            this.label_HWT2.BackColor = System.Drawing.Color.Transparent;
            this.label_HWT2.ForeColor = System.Drawing.Color.Black;
            this.label_HWT2.Name = "label_HWT2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_HWT1);
            this.groupBox1.Controls.Add(this.picBox1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label_HWT1
            // 
            resources.ApplyResources(this.label_HWT1, "label_HWT1");
            this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
            this.label_HWT1.ForeColor = System.Drawing.Color.Black;
            this.label_HWT1.Name = "label_HWT1";
            // 
            // picBox1
            // 
            resources.ApplyResources(this.picBox1, "picBox1");
            this.picBox1.BackColor = System.Drawing.Color.Transparent;
            this.picBox1.Image = RenriLor.Properties.Resources.Img_TEST01;
            this.picBox1.Name = "picBox1";
            this.picBox1.TabStop = false;
            // 
            // label_HWT_Title
            // 
            resources.ApplyResources(this.label_HWT_Title, "label_HWT_Title");
            this.label_HWT_Title.ForeColor = System.Drawing.Color.Black;
            this.label_HWT_Title.Name = "label_HWT_Title";
            // 
            // PageConnectMobile_3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_HWT_Title);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageConnectMobile_3_FB";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.ResumeLayout(false);
        }

		/// <summary>
		/// Setting of Literal & Image.
		/// </summary>
		private void SetLiteralAndImage(SSType ssType)
		{
			// Group boxes are not Panels, so SetAllFont sets the font of each group box but does
			// not visit the labels and pictures inside them.
			RenriLor.Utility.FontManager.SetAllFont(this);

			// Runs after SetAllFont so the heading keeps its enlarged size; label_HWT_Title is a
			// direct child, so calling SetAllFont afterwards would reset it to the main font.
			FontManager.SetLiteralAndFont(this.label_HWT_Title, Resources.Str_WizardHowToMobile_Title_003, true, false);
			this.groupBox1.Text = Resources.Str_WizardHowToMobile_013;
			this.label_HWT1.Text = Resources.Str_WizardHowToMobile_015;
			this.groupBox2.Text = Resources.Str_WizardHowToMobile_014;
			this.label_HWT2.Text = Resources.Str_WizardHowToMobile_016;
		}
		#endregion
	}
}
