/*
 * Builds the final wizard page for the iX100, S1100 and S1100i. The constructor creates the
 * designer controls, sets the paint styles and a Finish-only button style, then calls
 * SetLiteralAndImage. That method fills in the texts, picks the scanner image from the SSType, and
 * shows or hides the info block depending on MainProgram.InstallLocation. The link in that block
 * opens a help topic through linkLabel_LinkClicked, which the designer wires to LinkClicked.
 */
using System.Drawing;
using System.Windows.Forms;
using RenriLor.Utility;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
    /// PageEnd (iX100/S1100/S1100i)
    /// </summary>
    public partial class PageEndWizard_USB_iX100 : Page.PageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ssType"></param>
        public PageEndWizard_USB_iX100(SSType ssType)
        {          
            // Must run first, because every field used below, and the default iX100 image in
            // picBox, is created here.
            this.InitializeComponent();

            //Set optimized double buffer and resize redraw control styles.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Set flag for existing of next and finish button.
            MainFormBtnStyle = MainFormDefaultBtnsStyle.Finish;

            //Test for TabStop Property of each controls
            if (!CheckPageTabStop(this))
            {
                this.TabStop = false;
            }

            SetLiteralAndImage(ssType);
        }

        /// <summary>
        /// Set Images and letters.
        /// </summary>
        /// <param name="ssType"></param>
        private void SetLiteralAndImage(SSType ssType)
        {
            FontManager.SetAllFont(this);

            FontManager.SetLiteralAndFont(this.label1, Properties.Resources.IDS_HWT_End_All);

            label_HWT1.Text = Properties.Resources.Str_WizardHowToEnd_001;

            // Change for Specifications (2014.9.8)
            this.label_info.Text = Properties.Resources.Str_WizardHowToEnd_INFO;
            this.linkLabel.Text = Properties.Resources.Str_WizardHowToEnd_LINK1;

            // Who is target SS?
            switch (ssType)
            {
                // Any other SSType matches no case, so picBox keeps the iX100 image the designer
                // assigned.
                case SSType.iX100:
                    this.picBox.Image = Properties.Resources.Img_ConnectEnd_HowToScan_iX100;
                    break;

                case SSType.S1100:
                case SSType.S1100i:
                    this.picBox.Image = Properties.Resources.Img_ConnectEnd_HowToScan_S1100i;
                    break;
            }

            // Set visibility for installer variation
            if (MainProgram.InstallLocation == Define.KindOfForeseeSales.BellaRo)
            {
                // picBox2 is not touched in this branch, so the info icon keeps the visibility the
                // designer resources gave it.
                this.label1.Visible = true;
                this.label_info.Visible = true;
                this.linkLabel.Visible = true;
            }
            else
            {
                // Other install locations hide the whole info block, icon included. label_HWT1 is
                // then set again through FontManager with the same text it was given above.
                this.label1.Visible = false;
                this.label_info.Visible = false;
                this.linkLabel.Visible = false;
                this.picBox2.Visible = false;

                FontManager.SetLiteralAndFont(this.label_HWT1, Properties.Resources.Str_WizardHowToEnd_001);
            }
        }

        /// <summary>
        /// linkLabel_LinkClicked Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);

            SsMonHelpManager helpManager = new SsMonHelpManager();

            // Help opens only when SetHelpPath returns true; otherwise the click leaves just the
            // trace log entry. This call passes Str_LocalID_String as the locale key and targets
            // the SSWiFiTool help.
            if (helpManager.SetHelpPath(
                Properties.Resources.Str_LocalID_String,
                Properties.Resources.StrCommon_Help_SSWiFiToolHelp,
                SsMonHelpManager.TargetApp.SSWiFiTool))
            {
                Help.ShowHelp(this, helpManager.HelpPath, HelpNavigator.Topic, Properties.Resources.StrCommon_HelpPath_SSWIFIToolHelp_HowToStart);
                // The link is marked visited only after a help path was found and ShowHelp was
                // called.
                this.linkLabel.LinkVisited = true;
            }
        }
    }
}
