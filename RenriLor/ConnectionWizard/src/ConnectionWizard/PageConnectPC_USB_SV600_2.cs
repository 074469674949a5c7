using System;
using System.Windows.Forms;
using RenriLor.Utility;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
    /// PageConnectPC_USB_SV600_2
    /// </summary>
    public partial class PageConnectPC_USB_SV600_2 : Page.PageBase
    {
        #region Private const
        /// <summary>
        /// Wait time [msec]
        /// </summary>
        private const Int32 DefalutWaitTime = 2 * 60 * 1000;
        #endregion Private const

        #region Private reado only Members
        /// <summary>
        /// This is kept so that EndPage can pass the scanner type to the manager and Wi-Fi check.
        /// </summary>
        private readonly SSType TargetSsType;
        #endregion Private reado only Members
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ssType"></param>
        public PageConnectPC_USB_SV600_2(SSType ssType)
        {
            // The designer sets the SV600 power-on picture. SetLiteralAndImage changes only the
            // texts, whatever ssType is.
            this.InitializeComponent();

            //Set optimized double buffer and resize redraw control styles.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            //Set SSType
            this.TargetSsType = ssType;

            // Set flag for existing of next and finish button.
            this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;

            //Test for TabStop Property of each controls
            if (!CheckPageTabStop(this))
            {
                this.TabStop = false;
            }

            SetLiteralAndImage(ssType);
        }

        /// <summary>
        /// linkLabel1_LinkClicked Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, LogManager.KindLogLevel.TRACE, string.Empty);

            SsMonHelpManager helpManager = new SsMonHelpManager();

            // The help path is built for the manager's troubleshooting help, not for this tool.
            // The topic opens only when that path resolves.
            if (helpManager.SetHelpPath(
                Properties.Resources.Str_LocalID,
                Properties.Resources.StrCommon_Help_SSMonTrouble,
                 SsMonHelpManager.TargetApp.SSManager))
            {
                Help.ShowHelp(this, helpManager.HelpPath, HelpNavigator.Topic, Properties.Resources.StrCommon_HelpPath_SSMonTrouble_PowerOn);
                // The link is marked as visited only after the help has been shown.
                this.linkLabel.LinkVisited = true;
            }
        }

        /// <summary>
        /// Set Images and letters.
        /// </summary>
        /// <param name="ssType"></param>
        private void SetLiteralAndImage(SSType ssType)
        {
            FontManager.SetAllFont(this);

            this.linkLabel.Text = Properties.Resources.IDS_LINK_01;

            label_HWT5.Text = Properties.Resources.IDS_HWT_05;

            label_HWT4.Text = Properties.Resources.IDS_HWT_04_SV600;

        }

        #region Override Methods
        /// <summary>
        /// Show Next Page
        /// </summary>
        /// <returns></returns>
        public override MainForm.KindShowPage EndPage()
        {
            LogManager.WriteLog(
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                string.Empty);
            // PreEndPage runs first. Then, only if CheckedStartManager returns true, the check is
            // run with the prepare message, TargetSsType and DefalutWaitTime (2 × 60 × 1000 =
            // 120000 ms, two minutes).
            this.PreEndPage();

            //Start SSMon as pre-processing of the next page.
            if (ControlRenriLorMon.CheckedStartManager())
            {
                //Check SSManager and wifi modlue
                CheckedSSManagerWiFiIcon(
                    Properties.Resources.Str_Message_Prepare,
                    DefalutWaitTime,
                    TargetSsType);
            }
            // The page moves on whether or not the manager started and whatever the check found.
            return MainForm.KindShowPage.NextPage;
        }
        #endregion
    }
}
