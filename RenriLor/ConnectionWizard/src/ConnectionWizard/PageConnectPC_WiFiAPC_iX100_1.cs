/*
 * Shows three steps for connecting the computer to the scanner's access point, with small pictures
 * beside the first two steps, a model picture and a help link. On leaving, EndPage runs the Wi-Fi
 * icon wait only when the manager is started and passes the model kept from the constructor. Only
 * a tokubetu result from that wait stops the normal move to the next page.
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
	/// Page of "Connection PC_WiFi APC_iX100 #1": connect the computer to the scanner's access point.
	/// </summary>
	public class PageConnectPC_WiFiAPC_iX100_1 : PageBase
	{
		#region Declaration of Variable

		/// <summary>
		/// Wait limit handed to CheckedSSManagerWiFiIcon in EndPage.
		/// </summary>
		private const int DefalutWaitTime = 120000;

		/// <summary>
		/// Kept so that the parameterless EndPage can pass the model to the icon wait.
		/// </summary>
		private readonly SSType TargetSsType;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label_HWT_Title;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label_HWT1;

		private System.Windows.Forms.PictureBox picBox1;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label_HWT2;

		private System.Windows.Forms.PictureBox picBox2;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Label label_HWT3;

		private System.Windows.Forms.PictureBox picBox;

		private System.Windows.Forms.LinkLabel linkLabel;

		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ssType">スキャナの種類</param>
		public PageConnectPC_WiFiAPC_iX100_1(SSType ssType)
		{
			InitializeComponent();
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			//Setting SS_Type
			this.TargetSsType = ssType;

			// Setting the visibily and enability of the MainForm control. This is the first page of
			// its section, so there is no page to go back to.
			this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
			this.BackBtnState = MainFormBtnState.Invisibled;

			//Page Tabstop OFF when case of that this page is prohibit.
			if (!CheckPageTabStop(this))
			{
				// A page that CheckPageTabStop rejects is kept out of the tab order; otherwise
				// TabStop is left as is.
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

		/// <summary>
		/// The numbered steps run down the left at y = 70, 150 and 230. The 60x60 picBox1 and
		/// picBox2 sit beside steps 1 and 2 at x = 290, and the larger picBox takes the right side
		/// from x = 360.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_HWT_Title = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label_HWT1 = new System.Windows.Forms.Label();
			this.picBox1 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label_HWT2 = new System.Windows.Forms.Label();
			this.picBox2 = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label_HWT3 = new System.Windows.Forms.Label();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.linkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox2)).BeginInit();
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
			this.label1.Location = new System.Drawing.Point(30, 70);
			this.label1.Size = new System.Drawing.Size(20, 40);
			this.label1.Name = "label1";
			this.label1.TabIndex = 1;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Text = "1.";
			// 
			// label_HWT1
			// 
			this.label_HWT1.Location = new System.Drawing.Point(50, 70);
			this.label_HWT1.Size = new System.Drawing.Size(230, 70);
			this.label_HWT1.Name = "label_HWT1";
			this.label_HWT1.TabIndex = 2;
			this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT1.ForeColor = System.Drawing.Color.Black;
			// 
			// picBox1
			// 
			this.picBox1.Location = new System.Drawing.Point(290, 70);
			this.picBox1.Size = new System.Drawing.Size(60, 60);
			this.picBox1.Name = "picBox1";
			this.picBox1.TabIndex = 3;
			this.picBox1.BackColor = System.Drawing.Color.Transparent;
			this.picBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(30, 150);
			this.label2.Size = new System.Drawing.Size(20, 40);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Text = "2.";
			// 
			// label_HWT2
			// 
			this.label_HWT2.Location = new System.Drawing.Point(50, 150);
			this.label_HWT2.Size = new System.Drawing.Size(230, 70);
			this.label_HWT2.Name = "label_HWT2";
			this.label_HWT2.TabIndex = 5;
			this.label_HWT2.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT2.ForeColor = System.Drawing.Color.Black;
			// 
			// picBox2
			// 
			this.picBox2.Location = new System.Drawing.Point(290, 150);
			this.picBox2.Size = new System.Drawing.Size(60, 60);
			this.picBox2.Name = "picBox2";
			this.picBox2.TabIndex = 6;
			this.picBox2.BackColor = System.Drawing.Color.Transparent;
			this.picBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox2.TabStop = false;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(30, 230);
			this.label3.Size = new System.Drawing.Size(20, 40);
			this.label3.Name = "label3";
			this.label3.TabIndex = 7;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Text = "3.";
			// 
			// label_HWT3
			// 
			this.label_HWT3.Location = new System.Drawing.Point(50, 230);
			this.label_HWT3.Size = new System.Drawing.Size(300, 70);
			this.label_HWT3.Name = "label_HWT3";
			this.label_HWT3.TabIndex = 8;
			this.label_HWT3.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT3.ForeColor = System.Drawing.Color.Black;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(360, 70);
			this.picBox.Size = new System.Drawing.Size(180, 180);
			this.picBox.Name = "picBox";
			this.picBox.TabIndex = 9;
			this.picBox.BackColor = System.Drawing.Color.Transparent;
			this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox.TabStop = false;
			// 
			// linkLabel
			// 
			this.linkLabel.Location = new System.Drawing.Point(30, 320);
			this.linkLabel.Size = new System.Drawing.Size(510, 30);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.TabIndex = 10;
			this.linkLabel.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel.TabStop = true;
			this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
			// 
			// PageConnectPC_WiFiAPC_iX100_1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label_HWT_Title);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label_HWT1);
			this.Controls.Add(this.picBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label_HWT2);
			this.Controls.Add(this.picBox2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label_HWT3);
			this.Controls.Add(this.picBox);
			this.Controls.Add(this.linkLabel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageConnectPC_WiFiAPC_iX100_1";
			this.Size = new System.Drawing.Size(560, 400);
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setting of Literal & Image.
		/// </summary>
		private void SetLiteralAndImage(SSType ssType)
		{
			FontManager.SetAllFont(this);
			FontManager.SetLiteralAndFont(this.label_HWT_Title, Resources.Str_WizardHowToWiFi_Title, true, false);

			this.label_HWT1.Text = Resources.Str_WizardHowToWiFi_002;
			this.label_HWT2.Text = Resources.Str_WizardHowToWiFi_003;
			this.label_HWT3.Text = Resources.Str_WizardHowToWiFi_004;
			this.linkLabel.Text = Resources.Str_Message_ShowHelp_APC;

			this.picBox1.Image = Resources.Img_Airplane;
			this.picBox2.Image = Resources.Img_Icon_WiFi;
			// Only iX100 gets Img_APC_iX100. Every other type, such as iX500, gets the shared
			// Img_APC_Connect.
			this.picBox.Image = (ssType == SSType.iX100) ? Resources.Img_APC_iX100 : Resources.Img_APC_Connect;
		}

		#endregion

		#region public Method

		/// <summary>
		/// Called when finished this page: waits for the manager's icon (Wi-Fi).
		/// </summary>
		public override MainForm.KindShowPage EndPage()
		{
			// Trace log keyed by the class and method name, read through reflection.
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);

			// Setting the timing of the completion page.
			base.PreEndPage();

			// Wait for the SS-Manager's Wi-Fi icon. A user cancel of the wait gives tokubetu,
			// which MainForm confirms before moving on; otherwise the page moves on as the USB
			// pages do.
			if (ControlRenriLorMon.CheckedStartManager()
				&& this.CheckedSSManagerWiFiIcon(Resources.Str_Message_CheckConnect, DefalutWaitTime, TargetSsType) == MainForm.KindShowPage.tokubetu)
			{
				return MainForm.KindShowPage.tokubetu;
			}

			// Reached when the manager is not started, because the && then skips the wait, or when
			// the wait returned anything but tokubetu.
			return MainForm.KindShowPage.NextPage;
		}
		#endregion

		#region	Event Method

		/// <summary>
		/// Called when "linkLabel" was clicked: the trouble help for a Wi-Fi connection to the computer.
		/// </summary>
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			SsMonHelpManager HelpManager = new SsMonHelpManager();
			// This uses the manager's trouble help, not the Wi-Fi tool help, and nothing opens if
			// SetHelpPath returns false.
			if (HelpManager.SetHelpPath(Resources.Str_LocalID, Resources.StrCommon_Help_SSMonTrouble, SsMonHelpManager.TargetApp.SSManager))
			{
				Help.ShowHelp(this, HelpManager.HelpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPath_SSMonTrouble_ConnectPCWiFi);
				this.linkLabel.LinkVisited = true;
			}
		}

		#endregion
	}
}
