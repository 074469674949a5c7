/*
 * A wizard page that explains scanning through an access point, with text, two pictures and a help
 * link. The constructor builds the fixed 560x400 layout, switches painting to double-buffered user
 * painting, asks the main form for Next and Back buttons and leaves the tab order when
 * CheckPageTabStop returns false. It then fills every text and image from resources. The link
 * opens a help topic only after SsMonHelpManager resolves a help file.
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
	/// Page of "Educate WiFi DRC": how scanning through the access point (DRC mode) works.
	/// </summary>
	public class PageEducate_WiFiDRC : PageBase
	{
		#region Declaration of Variable

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label_HWT_Title;

		private System.Windows.Forms.Label label_HWT1;

		private System.Windows.Forms.PictureBox picBox1;

		private System.Windows.Forms.PictureBox picBox2;

		private System.Windows.Forms.LinkLabel linkLabel;

		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ssType">スキャナの種類</param>
		public PageEducate_WiFiDRC(SSType ssType)
		{
			// Must run first: SetLiteralAndImage writes into the controls created here, which are
			// null until then.
			InitializeComponent();
			// ResizeRedraw repaints the whole page on resize. DoubleBuffer with UserPaint and
			// AllPaintingInWmPaint paints off-screen in WM_PAINT only, which cuts flicker behind
			// the transparent labels.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// Setting the visibily and enability of the MainForm control.
			this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;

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
			// The null check lets disposal go on when no component container was created.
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
			this.label_HWT1 = new System.Windows.Forms.Label();
			this.picBox1 = new System.Windows.Forms.PictureBox();
			this.picBox2 = new System.Windows.Forms.PictureBox();
			this.linkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox2)).BeginInit();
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
			this.label_HWT1.Size = new System.Drawing.Size(300, 180);
			this.label_HWT1.Name = "label_HWT1";
			this.label_HWT1.TabIndex = 1;
			this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT1.ForeColor = System.Drawing.Color.Black;
			// 
			// picBox1
			// 
			this.picBox1.Location = new System.Drawing.Point(350, 70);
			this.picBox1.Size = new System.Drawing.Size(190, 120);
			this.picBox1.Name = "picBox1";
			this.picBox1.TabIndex = 2;
			this.picBox1.BackColor = System.Drawing.Color.Transparent;
			this.picBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox1.TabStop = false;
			// 
			// picBox2
			// 
			this.picBox2.Location = new System.Drawing.Point(350, 200);
			this.picBox2.Size = new System.Drawing.Size(190, 120);
			this.picBox2.Name = "picBox2";
			this.picBox2.TabIndex = 3;
			this.picBox2.BackColor = System.Drawing.Color.Transparent;
			this.picBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox2.TabStop = false;
			// 
			// linkLabel
			// 
			this.linkLabel.Location = new System.Drawing.Point(30, 320);
			this.linkLabel.Size = new System.Drawing.Size(510, 30);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.TabIndex = 4;
			this.linkLabel.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel.TabStop = true;
			this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
			// 
			// PageEducate_WiFiDRC
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label_HWT_Title);
			this.Controls.Add(this.label_HWT1);
			this.Controls.Add(this.picBox1);
			this.Controls.Add(this.picBox2);
			this.Controls.Add(this.linkLabel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageEducate_WiFiDRC";
			this.Size = new System.Drawing.Size(560, 400);
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox2)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setting of Literal & Image.
		/// </summary>
		private void SetLiteralAndImage(SSType ssType)
		{
			FontManager.SetAllFont(this);
			// The page-wide font pass runs before the title call, so any font the title call sets
			// is applied last.
			FontManager.SetLiteralAndFont(this.label_HWT_Title, Resources.Str_WizardHowToEducateDRC_Title_001, true, false);

			this.label_HWT1.Text = Resources.Str_WizardHowToEducateDRC_001;
			this.linkLabel.Text = Resources.Str_WizardHowToEducateDRC_HelpLink_001;

			// Both boxes use Zoom, so each image keeps its aspect ratio inside 190x120, stacked at
			// y 70 and y 200.
			this.picBox1.Image = Resources.Img_DRC;
			this.picBox2.Image = Resources.Img_DRC_iX100;
		}

		#endregion

		#region	Event Method

		/// <summary>
		/// Called when "linkLabel" was clicked: the Wi-Fi tool help on DRC mode.
		/// </summary>
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The class and method names for the trace entry come from reflection.
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			SsMonHelpManager HelpManager = new SsMonHelpManager();
			// If SetHelpPath returns false, the click shows nothing and the link is not marked
			// visited.
			if (HelpManager.SetHelpPath(Resources.Str_LocalID_String, Resources.StrCommon_Help_SSWiFiToolHelp, SsMonHelpManager.TargetApp.SSWiFiTool))
			{
				// Topic navigation opens the DRC-mode page inside the file at
				// HelpManager.HelpPath.
				Help.ShowHelp(this, HelpManager.HelpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPath_SSWiFiToolHelp_DRCmode);
				this.linkLabel.LinkVisited = true;
			}
		}

		#endregion
	}
}
