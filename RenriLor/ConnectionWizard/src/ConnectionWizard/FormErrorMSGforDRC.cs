/*
 * Shows a fixed, always-on-top warning dialog with a message, a help link and two buttons, and
 * reports the user's choice through DialogResult. The constructor builds the controls, turns on
 * double-buffered custom painting, then fills all text from resources. The Next button closes the
 * dialog with OK and the other button with Cancel, so a caller that shows it modally branches on
 * that result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Security.Permissions;
using System.Windows.Forms;
using RenriLor;
using RenriLor.Properties;
using RenriLor.Utility;
using RenriLor.ConnectionWizard;

namespace RenriLor.ConnectionWizard
{
	public class FormErrorMSGforDRC : Form
	{
		private IContainer components;

		private Button Btn_Next;

		private Button Btn_Skip;

		private Label label1;

		private PictureBox pictureBox1;

		private LinkLabel linkLabel1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RenriLor.ConnectionWizard.FormErrorMSGforDRC));
			this.Btn_Next = new System.Windows.Forms.Button();
			this.Btn_Skip = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			this.SuspendLayout();
			componentResourceManager.ApplyResources(this.Btn_Next, "Btn_Next");
			this.Btn_Next.BackColor = System.Drawing.Color.White;
			this.Btn_Next.ForeColor = System.Drawing.Color.Black;
			this.Btn_Next.Name = "Btn_Next";
			this.Btn_Next.UseVisualStyleBackColor = false;
			this.Btn_Next.Click += new System.EventHandler(Btn_Next_Click);
			componentResourceManager.ApplyResources(this.Btn_Skip, "Btn_Skip");
			this.Btn_Skip.BackColor = System.Drawing.Color.White;
			this.Btn_Skip.ForeColor = System.Drawing.Color.Black;
			this.Btn_Skip.Name = "Btn_Skip";
			this.Btn_Skip.UseVisualStyleBackColor = false;
			this.Btn_Skip.Click += new System.EventHandler(Btn_Skip_Click);
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Name = "label1";
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = RenriLor.Properties.Resources.Img_ico_warning;
			componentResourceManager.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			componentResourceManager.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.ForeColor = System.Drawing.Color.Black;
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			base.ControlBox = false;
			base.Controls.Add(this.linkLabel1);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.Btn_Skip);
			base.Controls.Add(this.Btn_Next);
			this.ForeColor = System.Drawing.Color.Black;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Name = "FormErrorMSGforDRC";
			base.ShowInTaskbar = false;
			base.TopMost = true;
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			this.ResumeLayout(false);
		}

		public FormErrorMSGforDRC()
		{
			// Must run before SetLiteral, which writes text and fonts into the controls created
			// here.
			this.InitializeComponent();
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			base.SetStyle(ControlStyles.DoubleBuffer, true);
			base.SetStyle(ControlStyles.UserPaint, true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetLiteral();
		}

		private void SetLiteral()
		{
			FontManager.SetAllFont(this);
			base.Text = Resources.IDS_TITLE_MSG;
			this.Btn_Next.Text = Resources.IDS_BTN_Next_02;
			this.Btn_Skip.Text = Resources.IDS_BTN_Cansel;
			this.label1.Text = Resources.Str_Message_ErrorforDRC_001;
			this.linkLabel1.Text = Resources.Str_WizardHowToEnd_LINK1;
		}

		private void Btn_Next_Click(object sender, EventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			// Setting DialogResult before Close is what the caller receives back from a modal
			// ShowDialog call.
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void Btn_Skip_Click(object sender, EventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			SsMonHelpManager HelpManager = new SsMonHelpManager();
			// Help opens only when SetHelpPath succeeds; otherwise the click is logged, nothing
			// else happens and the link stays unvisited.
			if (HelpManager.SetHelpPath(Resources.Str_LocalID_String, Resources.StrCommon_Help_SSWiFiToolHelp, SsMonHelpManager.TargetApp.SSWiFiTool))
			{
				Help.ShowHelp(this, HelpManager.HelpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPath_SSWIFIToolHelp_HowToStart);
				this.linkLabel1.LinkVisited = true;
			}
		}
	}
}
