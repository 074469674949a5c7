/*
 * The closing page of the connection wizard for when the remaining steps are skipped. It shows a
 * title, a picture of the manager's notification-area icon and two help links, and asks the main
 * form for a Finish button. Construction follows a set order: build the controls, set the paint
 * styles, choose the buttons, settle the tab stop, then fill the texts. Each link creates a new
 * SsMonHelpManager, resolves one manager help file for the local language, and opens a named
 * topic. A link is marked visited only when the path resolves.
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
	/// Page of "End Skip": the last page when the remaining steps were skipped; where to find help to connect later.
	/// </summary>
	public class PageEndWizard_Skip : PageBase
	{
		#region Declaration of Variable

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label_HWT_Title;

		private System.Windows.Forms.PictureBox picBox;

		private System.Windows.Forms.LinkLabel linkLabel_Help;

		private System.Windows.Forms.LinkLabel linkLabel_Trouble;

		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public PageEndWizard_Skip()
		{
			// Must precede SetLiteralAndImage, which assigns to the controls created here.
			InitializeComponent();
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// Set flag for existing of finish button.
			this.MainFormBtnStyle = MainFormDefaultBtnsStyle.Finish;

			//Page Tabstop OFF when case of that this page is prohibit.
			if (!CheckPageTabStop(this))
			{
				this.TabStop = false;
			}

			//Setting of Literal & Image.
			SetLiteralAndImage();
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
			this.picBox = new System.Windows.Forms.PictureBox();
			this.linkLabel_Help = new System.Windows.Forms.LinkLabel();
			this.linkLabel_Trouble = new System.Windows.Forms.LinkLabel();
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
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(30, 70);
			this.picBox.Size = new System.Drawing.Size(300, 200);
			this.picBox.Name = "picBox";
			this.picBox.TabIndex = 1;
			this.picBox.BackColor = System.Drawing.Color.Transparent;
			this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picBox.TabStop = false;
			// 
			// linkLabel_Help
			// 
			this.linkLabel_Help.Location = new System.Drawing.Point(30, 290);
			this.linkLabel_Help.Size = new System.Drawing.Size(510, 30);
			this.linkLabel_Help.Name = "linkLabel_Help";
			this.linkLabel_Help.TabIndex = 2;
			this.linkLabel_Help.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel_Help.TabStop = true;
			this.linkLabel_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Help_LinkClicked);
			// 
			// linkLabel_Trouble
			// 
			this.linkLabel_Trouble.Location = new System.Drawing.Point(30, 325);
			this.linkLabel_Trouble.Size = new System.Drawing.Size(510, 30);
			this.linkLabel_Trouble.Name = "linkLabel_Trouble";
			this.linkLabel_Trouble.TabIndex = 3;
			this.linkLabel_Trouble.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel_Trouble.TabStop = true;
			this.linkLabel_Trouble.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Trouble_LinkClicked);
			// 
			// PageEndWizard_Skip
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label_HWT_Title);
			this.Controls.Add(this.picBox);
			this.Controls.Add(this.linkLabel_Help);
			this.Controls.Add(this.linkLabel_Trouble);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageEndWizard_Skip";
			this.Size = new System.Drawing.Size(560, 400);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setting of Literal & Image.
		/// </summary>
		private void SetLiteralAndImage()
		{
			FontManager.SetAllFont(this);
			// Runs after SetAllFont, so any font this call sets on the title is applied last.
			FontManager.SetLiteralAndFont(this.label_HWT_Title, Resources.Str_HelpLinkTitle_001, true, false);

			// The manager's icon in the notification area, from which the scanner can be connected later.
			this.picBox.Image = Resources.Img_taskbar;
			// No LinkArea is set, so each label's whole text is the clickable link.
			this.linkLabel_Help.Text = Resources.Str_HelpLink_002;
			this.linkLabel_Trouble.Text = Resources.Str_HelpLink_003;
		}

		#endregion

		#region	Event Method

		/// <summary>
		/// Called when "linkLabel_Help" was clicked: the manager help on connecting.
		/// </summary>
		private void linkLabel_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			SsMonHelpManager HelpManager = new SsMonHelpManager();
			// Uses the general manager help file. If the path cannot be resolved, nothing opens
			// and the link stays unvisited.
			if (HelpManager.SetHelpPath(Resources.Str_LocalID, Resources.StrCommon_Help_SSMonHelp, SsMonHelpManager.TargetApp.SSManager))
			{
				// Opens the topic on connecting, inside the resolved help file.
				Help.ShowHelp(this, HelpManager.HelpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPath_SSMonHelp_OpeConnect);
				this.linkLabel_Help.LinkVisited = true;
			}
		}

		/// <summary>
		/// Called when "linkLabel_Trouble" was clicked: the trouble help for the manager icon.
		/// </summary>
		private void linkLabel_Trouble_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			SsMonHelpManager HelpManager = new SsMonHelpManager();
			// Same target app as the other link but a different help file, the trouble help, so
			// the two links can resolve or fail separately.
			if (HelpManager.SetHelpPath(Resources.Str_LocalID, Resources.StrCommon_Help_SSMonTrouble, SsMonHelpManager.TargetApp.SSManager))
			{
				// Opens the topic on the manager icon, inside the trouble help file.
				Help.ShowHelp(this, HelpManager.HelpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPath_SSMonTrouble_ConnectSsicon);
				this.linkLabel_Trouble.LinkVisited = true;
			}
		}

		#endregion
	}
}
