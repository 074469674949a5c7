/*
 * Shows the first USB connection step for the iX100, S1100 and S1100i: a title, three numbered
 * instructions and one picture. The constructor records whether the page opens select mode, builds
 * the controls, chooses the main form's buttons from that flag and then fills in the text and
 * image. The flag must be set before the button state is chosen.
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
	/// Page of "Connection PC_USB_iX100 #1": how to connect the USB cable (iX100/S1100/S1100i).
	/// </summary>
	public class PageConnectPC_USB_iX100_1 : PageBase
	{
		#region Declaration of Variable

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label_HWT_Title;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label_HWT1;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label_HWT2;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Label label_HWT3;

		private System.Windows.Forms.PictureBox picBox;

		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ssType">スキャナの種類</param>
		/// <param name="selectMode">選択モードか(true:選択モード)</param>
		public PageConnectPC_USB_iX100_1(SSType ssType, bool selectMode)
		{
			// Set before anything else because the Back button state below is chosen from this
			// flag.
			this.IsFirstPageOfSelectMode = selectMode;

			InitializeComponent();
			// Together these four styles double-buffer all painting in WM_PAINT and repaint on
			// resize, which cuts flicker over the transparent labels.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
			// Back is enabled only when this page opens select mode. Otherwise it is hidden.
			if (this.IsFirstPageOfSelectMode) this.BackBtnState = MainFormBtnState.Enabled;
			else BackBtnState = MainFormBtnState.Invisibled;

			//Page Tabstop OFF when case of that this page is prohibit.
			if (!CheckPageTabStop(this))
			{
				this.TabStop = false;
			}

			//Setting of Literal & Image.
			SetLiteralAndImage(ssType);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless something assigns it, and then only base.Dispose runs;
			// that also disposes the controls held in Controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region	private Method

		private void InitializeComponent()
		{
			this.label_HWT_Title = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label_HWT1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label_HWT2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label_HWT3 = new System.Windows.Forms.Label();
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
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(30, 80);
			this.label1.Size = new System.Drawing.Size(20, 40);
			this.label1.Name = "label1";
			this.label1.TabIndex = 1;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Text = "1.";
			// 
			// label_HWT1
			// 
			this.label_HWT1.Location = new System.Drawing.Point(50, 80);
			this.label_HWT1.Size = new System.Drawing.Size(270, 60);
			this.label_HWT1.Name = "label_HWT1";
			this.label_HWT1.TabIndex = 2;
			this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT1.ForeColor = System.Drawing.Color.Black;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(30, 150);
			this.label2.Size = new System.Drawing.Size(20, 40);
			this.label2.Name = "label2";
			this.label2.TabIndex = 3;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Text = "2.";
			// 
			// label_HWT2
			// 
			this.label_HWT2.Location = new System.Drawing.Point(50, 150);
			this.label_HWT2.Size = new System.Drawing.Size(270, 60);
			this.label_HWT2.Name = "label_HWT2";
			this.label_HWT2.TabIndex = 4;
			this.label_HWT2.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT2.ForeColor = System.Drawing.Color.Black;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(30, 220);
			this.label3.Size = new System.Drawing.Size(20, 40);
			this.label3.Name = "label3";
			this.label3.TabIndex = 5;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Text = "3.";
			// 
			// label_HWT3
			// 
			this.label_HWT3.Location = new System.Drawing.Point(50, 220);
			this.label_HWT3.Size = new System.Drawing.Size(270, 80);
			this.label_HWT3.Name = "label_HWT3";
			this.label_HWT3.TabIndex = 6;
			this.label_HWT3.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT3.ForeColor = System.Drawing.Color.Black;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(330, 80);
			this.picBox.Size = new System.Drawing.Size(210, 210);
			this.picBox.Name = "picBox";
			this.picBox.TabIndex = 7;
			this.picBox.BackColor = System.Drawing.Color.Transparent;
			this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox.TabStop = false;
			// 
			// PageConnectPC_USB_iX100_1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label_HWT_Title);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label_HWT1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label_HWT2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label_HWT3);
			this.Controls.Add(this.picBox);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageConnectPC_USB_iX100_1";
			this.Size = new System.Drawing.Size(560, 400);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setting of Literal & Image.
		/// </summary>
		private void SetLiteralAndImage(SSType ssType)
		{
			FontManager.SetAllFont(this);
			FontManager.SetLiteralAndFont(this.label_HWT_Title, Resources.IDS_HWT_Start, true, false);

			// Steps 1 and 2 are fixed text, and only step 3 depends on the model. SSType.iX100,
			// for example, formats as "iX100" there, since ToString on an enum gives the member
			// name.
			this.label_HWT1.Text = Resources.IDS_HWT_01;
			this.label_HWT2.Text = Resources.IDS_HWT_02;
			// IDS_HWT_03 takes the model name as {0}.
			this.label_HWT3.Text = String.Format(Resources.IDS_HWT_03, ssType.ToString());

			// iX100, S1100 and S1100i are connected the same way and share one picture.
			this.picBox.Image = Resources.Img_USB_iX100_01;
		}

		#endregion
	}
}
