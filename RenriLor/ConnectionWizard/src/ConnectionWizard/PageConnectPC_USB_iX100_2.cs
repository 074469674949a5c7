/*
 * Builds a wizard page with step captions, a help link and a picture whose image depends on the
 * scanner type passed in. The constructor stores that type for later, requests Next and Back
 * buttons, may drop the page from tab order, and fills in the text and image. When the user moves
 * on, EndPage runs the shared end-of-page step. If CheckedStartManager reports true, it then waits
 * up to DefalutWaitTime on an icon check for the stored type, and it always returns NextPage.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenriLor.Properties;
using RenriLor.Utility;
using RenriLor.Page;
using System.Reflection;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
	/// Page of "Connection PC_USB_iX100 #2".
	/// </summary>
	public class PageConnectPC_USB_iX100_2 : PageBase
	{
		#region Declaration of Variable

		/// <summary>
		/// Wait limit passed to the icon check in EndPage.
		/// </summary>
		private const int DefalutWaitTime = 120000;

		/// <summary>
		/// Kept from the constructor because EndPage, which is called later without arguments,
		/// needs the same type for the icon check.
		/// </summary>
		private readonly SSType TargetSsType;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox picBox;

		private System.Windows.Forms.Label label_HWT2;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label_HWT1;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.LinkLabel linkLabel;
		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public PageConnectPC_USB_iX100_2(SSType ssType)
		{
			InitializeComponent();
			base.SetStyle(ControlStyles.ResizeRedraw, true);
			base.SetStyle(ControlStyles.DoubleBuffer, true);
			base.SetStyle(ControlStyles.UserPaint, true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			//Setting SS_Type
			this.TargetSsType = ssType;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageConnectPC_USB_iX100_2));
			this.label_HWT2 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label_HWT1 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.linkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label_HWT2
			// 
			resources.ApplyResources(this.label_HWT2, "label_HWT2");
			this.label_HWT2.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT2.ForeColor = System.Drawing.Color.Black;
			this.label_HWT2.Name = "label_HWT2";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Name = "label2";
			// 
			// label_HWT1
			// 
			resources.ApplyResources(this.label_HWT1, "label_HWT1");
			this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
			this.label_HWT1.ForeColor = System.Drawing.Color.Black;
			this.label_HWT1.Name = "label_HWT1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Name = "label1";
			// 
			// picBox
			// 
			resources.ApplyResources(this.picBox, "picBox");
			this.picBox.BackColor = System.Drawing.Color.Transparent;
			this.picBox.Image = RenriLor.Properties.Resources.Img_USB_iX100_2;
			this.picBox.Name = "picBox";
			this.picBox.TabStop = false;
			// 
			// linkLabel
			// 
			resources.ApplyResources(this.linkLabel, "linkLabel");
			this.linkLabel.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.TabStop = true;
			this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
			// 
			// PageConnectPC_USB_iX100_2
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.linkLabel);
			this.Controls.Add(this.label_HWT2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label_HWT1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.picBox);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageConnectPC_USB_iX100_2";
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Setting of Literal & Image.
		/// </summary>
		private void SetLiteralAndImage(SSType ssType)
		{
			FontManager.SetAllFont(this);

            this.label_HWT1.Text = Resources.IDS_HWT_04_iX100;
			this.label_HWT2.Text = Resources.IDS_HWT_05;
			this.linkLabel.Text = Resources.IDS_LINK_01;

            // S1100 and S1100i get their own picture; iX100 and any other type keep the iX100
            // picture that the designer code already set, so a new type falls back to it. The
            // captions above do not vary with the type.
            switch (ssType)
            {
                case SSType.S1100:
                case SSType.S1100i:
                    this.picBox.Image = Resources.Img_USB_S1100i_2;
                    break;
                case SSType.iX100:
                default:
                    this.picBox.Image = Resources.Img_USB_iX100_2;
                    break;
            }
		}

		#endregion

		#region public Method

		/// <summary>
		/// Called when finished this page.
		/// </summary>
		public override MainForm.KindShowPage EndPage()
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);

			// Setting the timing of the completion page.
			base.PreEndPage();

			// Wait for the SS-Manager icon.
			if (ControlRenriLorMon.CheckedStartManager())
			{
				this.CheckedSSManagerWiFiIcon(Resources.Str_Message_Prepare, DefalutWaitTime, TargetSsType);
			}

			return MainForm.KindShowPage.NextPage;
		}
		#endregion

		#region	Event Method

		/// <summary>
		/// Called when "LinkLabel" was clicked.
		/// </summary>
		private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);
			SsMonHelpManager HelpManager = new SsMonHelpManager();
			// Help opens only when SetHelpPath succeeds; otherwise nothing beyond the log line
			// happens.
			if (HelpManager.SetHelpPath(Resources.Str_LocalID, Resources.StrCommon_Help_SSMonTrouble, SsMonHelpManager.TargetApp.SSManager))
			{
				Help.ShowHelp(this, HelpManager.HelpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPath_SSMonTrouble_PowerOn);
				this.linkLabel.LinkVisited = true;
			}
		}

		#endregion
	}
}
