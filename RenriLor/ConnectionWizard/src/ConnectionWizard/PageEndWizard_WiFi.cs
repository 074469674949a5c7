/*
 * Shows the closing page of the Wi-Fi connection wizard, with a title, a label naming the
 * connection method just completed, and an image. The constructor builds the controls, turns on
 * double-buffered user painting, hides the Back button and then fills in the text and image.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RenriLor.Properties;
using RenriLor.Utility;
using RenriLor.Page;

namespace RenriLor.ConnectionWizard
{
	/// <summary>
	/// Page of "End WiFi": the scanner is connected to the computer by Wi-Fi (end of section 1).
	/// </summary>
	public class PageEndWizard_WiFi : PageBase
	{
		#region Declaration of Variable

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label_HWT_Title;

		private System.Windows.Forms.Label label_HWT1;

		private System.Windows.Forms.PictureBox picBox;

		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ssType">スキャナの種類</param>
		/// <param name="connectType">接続方法（APC/DRC）</param>
		public PageEndWizard_WiFi(SSType ssType, ConnectMode connectType)
		{
			// Must run before SetLiteralAndImage, which writes into the labels and picture box
			// created here.
			InitializeComponent();
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// The connection is done; the section ends here, so there is no going back.
			this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
			this.BackBtnState = MainFormBtnState.Invisibled;

			//Page Tabstop OFF when case of that this page is prohibit.
			if (!CheckPageTabStop(this))
			{
				// When CheckPageTabStop returns false, the page itself leaves the tab order.
				this.TabStop = false;
			}

			//Setting of Literal & Image.
			SetLiteralAndImage(ssType, connectType);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it can be null here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region	private Method

		/// <summary>
		/// Controls sit at fixed pixel positions on a 560x400 page, and AutoScaleMode.Dpi scales
		/// them; Zoom keeps the image's aspect ratio.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_HWT_Title = new System.Windows.Forms.Label();
			this.label_HWT1 = new System.Windows.Forms.Label();
			this.picBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label_HWT_Title
			// 
			this.label_HWT_Title.Location = new System.Drawing.Point(27, 20);
			this.label_HWT_Title.Size = new System.Drawing.Size(510, 40);
			this.label_HWT_Title.Name = "label_HWT_Title";
			this.label_HWT_Title.TabIndex = 0;
			this.label_HWT_Title.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT_Title.ForeColor = System.Drawing.Color.Black;
			this.label_HWT_Title.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label_HWT1
			// 
			this.label_HWT1.Location = new System.Drawing.Point(30, 70);
			this.label_HWT1.Size = new System.Drawing.Size(510, 40);
			this.label_HWT1.Name = "label_HWT1";
			this.label_HWT1.TabIndex = 1;
			this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT1.ForeColor = System.Drawing.Color.Black;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(30, 120);
			this.picBox.Size = new System.Drawing.Size(510, 230);
			this.picBox.Name = "picBox";
			this.picBox.TabIndex = 2;
			this.picBox.BackColor = System.Drawing.Color.Transparent;
			this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox.TabStop = false;
			// 
			// PageEndWizard_WiFi
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label_HWT_Title);
			this.Controls.Add(this.label_HWT1);
			this.Controls.Add(this.picBox);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageEndWizard_WiFi";
			this.Size = new System.Drawing.Size(560, 400);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setting of Literal & Image.
		/// </summary>
		private void SetLiteralAndImage(SSType ssType, ConnectMode connectType)
		{
			FontManager.SetAllFont(this);
			FontManager.SetLiteralAndFont(this.label_HWT_Title, Resources.Str_WizardHowToEnd_Title, true, false);

			// The connection method just completed.
			this.label_HWT1.Text = (connectType == ConnectMode.WiFi_DRC) ? Resources.Str_Mode_DRC : Resources.Str_Mode_APC;
			// The image is the same for every model and mode. For the label above, any mode other
			// than WiFi_DRC shows the APC text.
			this.picBox.Image = Resources.Img_END_iX100;
		}

		#endregion
	}
}
