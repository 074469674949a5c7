/*
 * Shows steps 4 and 5 of the USB connection for the iX500 and S1300i, with a red caution, a
 * picture chosen by model and a help link. On leaving the page, EndPage runs the scanner manager
 * icon wait only when the manager is started, passing the model kept from the constructor. It then
 * moves to the next page whatever that wait returned. The link opens the manager's trouble help on
 * powering the scanner on.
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
	/// Page of "Connection PC_USB_iX500 #2": turn the scanner on and wait for the manager (iX500/S1300i).
	/// </summary>
	public class PageConnectPC_USB_iX500_2 : PageBase
	{
		#region Declaration of Variable

		/// <summary>
		/// Wait limit handed to CheckedSSManagerWiFiIcon each time EndPage runs the icon wait.
		/// </summary>
		private const int DefalutWaitTime = 120000;

		/// <summary>
		/// Kept so that EndPage, which takes no arguments, can pass the model to the icon wait.
		/// </summary>
		private readonly SSType TargetSsType;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label_HWT1;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label_HWT2;

		private System.Windows.Forms.Label label_Caution;

		private System.Windows.Forms.PictureBox picBox;

		private System.Windows.Forms.LinkLabel linkLabel;

		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ssType">スキャナの種類</param>
		public PageConnectPC_USB_iX500_2(SSType ssType)
		{
			InitializeComponent();
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			//Setting SS_Type
			this.TargetSsType = ssType;

			// Setting the visibily and enability of the MainForm control.
			this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;

			//Page Tabstop OFF when case of that this page is prohibit.
			if (!CheckPageTabStop(this))
			{
				// A page that CheckPageTabStop rejects is kept out of the tab order; otherwise
				// TabStop keeps its value.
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
			this.label1 = new System.Windows.Forms.Label();
			this.label_HWT1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label_HWT2 = new System.Windows.Forms.Label();
			this.label_Caution = new System.Windows.Forms.Label();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.linkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(30, 30);
			this.label1.Size = new System.Drawing.Size(20, 40);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Text = "4.";
			// 
			// label_HWT1
			// 
			this.label_HWT1.Location = new System.Drawing.Point(50, 30);
			this.label_HWT1.Size = new System.Drawing.Size(270, 90);
			this.label_HWT1.Name = "label_HWT1";
			this.label_HWT1.TabIndex = 1;
			this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT1.ForeColor = System.Drawing.Color.Black;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(30, 130);
			this.label2.Size = new System.Drawing.Size(20, 40);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Text = "5.";
			// 
			// label_HWT2
			// 
			this.label_HWT2.Location = new System.Drawing.Point(50, 130);
			this.label_HWT2.Size = new System.Drawing.Size(270, 90);
			this.label_HWT2.Name = "label_HWT2";
			this.label_HWT2.TabIndex = 3;
			this.label_HWT2.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT2.ForeColor = System.Drawing.Color.Black;
			// 
			// label_Caution
			// 
			this.label_Caution.Location = new System.Drawing.Point(30, 230);
			this.label_Caution.Size = new System.Drawing.Size(290, 60);
			this.label_Caution.Name = "label_Caution";
			this.label_Caution.TabIndex = 4;
			this.label_Caution.BackColor = System.Drawing.Color.Transparent;
			this.label_Caution.ForeColor = System.Drawing.Color.Black;
			this.label_Caution.ForeColor = System.Drawing.Color.Red;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(330, 30);
			this.picBox.Size = new System.Drawing.Size(210, 210);
			this.picBox.Name = "picBox";
			this.picBox.TabIndex = 5;
			this.picBox.BackColor = System.Drawing.Color.Transparent;
			this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox.TabStop = false;
			// 
			// linkLabel
			// 
			this.linkLabel.Location = new System.Drawing.Point(30, 310);
			this.linkLabel.Size = new System.Drawing.Size(510, 30);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.TabIndex = 6;
			this.linkLabel.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel.TabStop = true;
			this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
			// 
			// PageConnectPC_USB_iX500_2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label_HWT1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label_HWT2);
			this.Controls.Add(this.label_Caution);
			this.Controls.Add(this.picBox);
			this.Controls.Add(this.linkLabel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageConnectPC_USB_iX500_2";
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
			this.label_HWT1.Text = Resources.IDS_HWT_04_iX500;
			this.label_HWT2.Text = Resources.IDS_HWT_05;
			// label_Caution shows this text in red because, in InitializeComponent, the Red
			// assignment comes after Black and wins.
			this.label_Caution.Text = Resources.IDS_HWT_06_Caution;
			this.linkLabel.Text = Resources.IDS_LINK_01;

			// S1300i gets its own picture. iX500 and any other type fall through to default, so a
			// model not listed still shows the iX500 picture rather than none.
			switch (ssType)
			{
				case SSType.S1300i:
					this.picBox.Image = Resources.Img_USB_S1300i_02;
					break;
				case SSType.iX500:
				default:
					this.picBox.Image = Resources.Img_TurnOnScanner_iX500;
					break;
			}
		}

		#endregion

		#region public Method

		/// <summary>
		/// Called when finished this page: waits for the manager's icon.
		/// </summary>
		public override MainForm.KindShowPage EndPage()
		{
			// Trace log keyed by the class and method name, read through reflection.
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);

			// Setting the timing of the completion page.
			base.PreEndPage();

			// Wait for the SS-Manager icon.
			if (ControlRenriLorMon.CheckedStartManager())
			{
				// The return value is not read, so the page goes on to NextPage below whatever
				// this returns.
				this.CheckedSSManagerWiFiIcon(Resources.Str_Message_Prepare, DefalutWaitTime, TargetSsType);
			}

			return MainForm.KindShowPage.NextPage;
		}
		#endregion

		#region	Event Method

		/// <summary>
		/// Called when "linkLabel" was clicked: the trouble help for a scanner that does not turn on.
		/// </summary>
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			SsMonHelpManager HelpManager = new SsMonHelpManager();
			// Help opens and the link is marked visited only when SetHelpPath returns true;
			// otherwise the click shows nothing.
			if (HelpManager.SetHelpPath(Resources.Str_LocalID, Resources.StrCommon_Help_SSMonTrouble, SsMonHelpManager.TargetApp.SSManager))
			{
				Help.ShowHelp(this, HelpManager.HelpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPath_SSMonTrouble_PowerOn);
				this.linkLabel.LinkVisited = true;
			}
		}

		#endregion
	}
}
