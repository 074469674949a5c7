/*
 * Shows the network name and security key of the access point the scanner is to join, next to a
 * picture and a link to the Wi-Fi tool's help. The constructor hands the model and the network to
 * SetLiteralAndImage, which fills the labels once after the page-wide font is applied.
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
	/// Page of "Connection PC_WiFi DRC_iX100 #1": the access point (network name and security key) to connect the scanner to.
	/// </summary>
	public class PageConnectPC_WiFiDRC_iX100_1 : PageBase
	{
		#region Declaration of Variable

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label_HWT_Title;

		private System.Windows.Forms.Label label_HWT1;

		private System.Windows.Forms.Label label_SSID;

		private System.Windows.Forms.Label label_SSIDValue;

		private System.Windows.Forms.Label label_SecurityKey;

		private System.Windows.Forms.Label label_SecurityKeyValue;

		private System.Windows.Forms.PictureBox picBox;

		private System.Windows.Forms.LinkLabel linkLabel;

		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ssType">スキャナの種類</param>
		/// <param name="network">接続先の無線LAN（ネットワーク名・セキュリティキー）</param>
		public PageConnectPC_WiFiDRC_iX100_1(SSType ssType, NetworkManager.Network network)
		{
			InitializeComponent();
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

						// Setting the visibily and enability of the MainForm control. This is the first page of
			// its section, so there is no page to go back to.
			this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
			this.BackBtnState = MainFormBtnState.Invisibled;

			//Page Tabstop OFF when case of that this page is prohibit.
			if (!CheckPageTabStop(this))
			{
				this.TabStop = false;
			}

			//Setting of Literal & Image.
			SetLiteralAndImage(ssType, network);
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

		/// <summary>
		/// Each caption sits at x = 30 with its value at x = 160 on the same row, SSID at y = 140
		/// and the security key at y = 170. The picture takes the right side from x = 350.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_HWT_Title = new System.Windows.Forms.Label();
			this.label_HWT1 = new System.Windows.Forms.Label();
			this.label_SSID = new System.Windows.Forms.Label();
			this.label_SSIDValue = new System.Windows.Forms.Label();
			this.label_SecurityKey = new System.Windows.Forms.Label();
			this.label_SecurityKeyValue = new System.Windows.Forms.Label();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.linkLabel = new System.Windows.Forms.LinkLabel();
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
			this.label_HWT1.Size = new System.Drawing.Size(310, 60);
			this.label_HWT1.Name = "label_HWT1";
			this.label_HWT1.TabIndex = 1;
			this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT1.ForeColor = System.Drawing.Color.Black;
			// 
			// label_SSID
			// 
			this.label_SSID.Location = new System.Drawing.Point(30, 140);
			this.label_SSID.Size = new System.Drawing.Size(130, 25);
			this.label_SSID.Name = "label_SSID";
			this.label_SSID.TabIndex = 2;
			this.label_SSID.BackColor = System.Drawing.Color.Transparent;
			this.label_SSID.ForeColor = System.Drawing.Color.Black;
			// 
			// label_SSIDValue
			// 
			this.label_SSIDValue.Location = new System.Drawing.Point(160, 140);
			this.label_SSIDValue.Size = new System.Drawing.Size(180, 25);
			this.label_SSIDValue.Name = "label_SSIDValue";
			this.label_SSIDValue.TabIndex = 3;
			this.label_SSIDValue.BackColor = System.Drawing.Color.Transparent;
			this.label_SSIDValue.ForeColor = System.Drawing.Color.Black;
			// 
			// label_SecurityKey
			// 
			this.label_SecurityKey.Location = new System.Drawing.Point(30, 170);
			this.label_SecurityKey.Size = new System.Drawing.Size(130, 25);
			this.label_SecurityKey.Name = "label_SecurityKey";
			this.label_SecurityKey.TabIndex = 4;
			this.label_SecurityKey.BackColor = System.Drawing.Color.Transparent;
			this.label_SecurityKey.ForeColor = System.Drawing.Color.Black;
			// 
			// label_SecurityKeyValue
			// 
			this.label_SecurityKeyValue.Location = new System.Drawing.Point(160, 170);
			this.label_SecurityKeyValue.Size = new System.Drawing.Size(180, 25);
			this.label_SecurityKeyValue.Name = "label_SecurityKeyValue";
			this.label_SecurityKeyValue.TabIndex = 5;
			this.label_SecurityKeyValue.BackColor = System.Drawing.Color.Transparent;
			this.label_SecurityKeyValue.ForeColor = System.Drawing.Color.Black;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(350, 70);
			this.picBox.Size = new System.Drawing.Size(190, 190);
			this.picBox.Name = "picBox";
			this.picBox.TabIndex = 6;
			this.picBox.BackColor = System.Drawing.Color.Transparent;
			this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox.TabStop = false;
			// 
			// linkLabel
			// 
			this.linkLabel.Location = new System.Drawing.Point(30, 320);
			this.linkLabel.Size = new System.Drawing.Size(510, 30);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.TabIndex = 7;
			this.linkLabel.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel.TabStop = true;
			this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
			// 
			// PageConnectPC_WiFiDRC_iX100_1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label_HWT_Title);
			this.Controls.Add(this.label_HWT1);
			this.Controls.Add(this.label_SSID);
			this.Controls.Add(this.label_SSIDValue);
			this.Controls.Add(this.label_SecurityKey);
			this.Controls.Add(this.label_SecurityKeyValue);
			this.Controls.Add(this.picBox);
			this.Controls.Add(this.linkLabel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageConnectPC_WiFiDRC_iX100_1";
			this.Size = new System.Drawing.Size(560, 400);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setting of Literal & Image.
		/// </summary>
		private void SetLiteralAndImage(SSType ssType, NetworkManager.Network network)
		{
			FontManager.SetAllFont(this);
			// Uses the same title resource as the access point connection page.
			FontManager.SetLiteralAndFont(this.label_HWT_Title, Resources.Str_WizardHowToWiFi_Title, true, false);

			this.label_HWT1.Text = Resources.Str_WizardHowToWiFi_006;
			this.label_SSID.Text = Resources.Str_WizardHowToWiFi_SSID;
			this.label_SecurityKey.Text = Resources.Str_WizardHowToWiFi_SecurityKey;
			// The network name and the decoded security key the tool's ini handed over.
			this.label_SSIDValue.Text = network.SSID;
			// Both values are copied into the labels once at construction, so a later change to
			// network does not update the page.
			this.label_SecurityKeyValue.Text = network.SecurityKey;
			this.linkLabel.Text = Resources.Str_Message_ShowHelp_DRC;

			// The same picture is used for every model passed in.
			this.picBox.Image = Resources.Img_DRC_ConnectPC_iX100;
		}

		#endregion

		#region	Event Method

		/// <summary>
		/// Called when "linkLabel" was clicked: the Wi-Fi tool help on changing the security key.
		/// </summary>
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Trace log keyed by the class and method name, read through reflection.
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			SsMonHelpManager HelpManager = new SsMonHelpManager();
			// Unlike the other connection pages, this link uses Str_LocalID_String and the Wi-Fi
			// tool help target. Help opens, and the link is marked visited, only when SetHelpPath
			// returns true.
			if (HelpManager.SetHelpPath(Resources.Str_LocalID_String, Resources.StrCommon_Help_SSWiFiToolHelp, SsMonHelpManager.TargetApp.SSWiFiTool))
			{
				Help.ShowHelp(this, HelpManager.HelpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPath_SSWiFiToolHelp_ChangSecuritykey);
				this.linkLabel.LinkVisited = true;
			}
		}

		#endregion
	}
}
