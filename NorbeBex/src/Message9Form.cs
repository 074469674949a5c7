/*
 * Shows a modal warning that asks the user to pick one of two options; the caller sets select1Text
 * before showing it and reads route afterwards. Load fills in the first option's text, checks the
 * second option and resets route to 0, and route is updated only when OK is clicked. Help opens a
 * fixed topic in trouble.chm, either from the link or from F1 through WndProc.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace NorbeBex
{
    /// <summary>
    /// vVfALG[{bNX ʉ
    /// ʩF2014/06/11 NwΉ
    /// </summary>
    public partial class Message9Form : Form
    {

        /// <summary>
        /// Win32 message sent to the window when F1 is pressed.
        /// </summary>
        private const int WM_HELP = 0x0053;

        /// <summary>
        /// 0 for the first radio button and 1 for the second; it is set only by btn_Ok_Click.
        /// </summary>
        public int route = 0;

        /// <summary>
        /// Text for the first option, copied to rdo_Select1 in Load, so it must be set before the
        /// form loads.
        /// </summary>
        public string select1Text = string.Empty;

        private string helpPath = string.Empty;
        private string helpTopic = @"topics/trouble/topic/trouble_connect_wifi_ping.html";

        public Message9Form()
        {
            //fU C form
            InitializeComponent();

            //郖bZ[Wbvp摜ݒ
            pic_Message.Image = System.Drawing.SystemIcons.Warning.ToBitmap();

            // fUC StartPositiont H[ݒ
            StartPosition = FormStartPosition.CenterParent;

            // Resolved once per instance, and both help paths use it with helpTopic.
            this.helpPath = Utility.getManagerHtmlHelpPath("trouble.chm");

            // A[Ov
            Application.ThreadException +=
                new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            // UI
            System.Threading.Thread.GetDomain().UnhandledException +=
                new UnhandledExceptionEventHandler(Message9Form_UnhandledException);

        }

        /// <summary>
        /// `[h
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Message9Form_Load(object sender, EventArgs e)
        {
            //tHg̐ݒ
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install)
            {
                TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
            {
                TopMost = NorbeBexMain.topmost;
            }
            else
            {
                // WizardE[hłȂꍇ͕s\B
                TopMost = false;
            }

            // route reflects the radio buttons only after OK; before that it holds 0 even though
            // the second option is checked.
            rdo_Select1.Text = select1Text;
            rdo_Select2.Checked = true;
            this.route = 0;

            // A`[uꏊփtH[̃^CeBԂ܂B
            Activate();

        }

        /// <summary>
        /// OKN
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message9Form", "OK_btn");

            // If neither button is checked, route keeps its previous value. The designer's
            // DialogResult.OK on btn_Ok closes the dialog after this handler, and because btn_Ok
            // is the AcceptButton, Enter also triggers it.
            if (rdo_Select1.Checked)
            {
                route = 0;
            }
            else if (rdo_Select2.Checked)
            {
                route = 1;
            }
            Utility.writeTraceLog("Message9Form", string.Format("Select={0}", route.ToString()));

            // DialogResult̓fUCONILbgɉB


        }


        /// <summary>
        /// wv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("Message9Form", "Help");

            Utility.DispManagerHelp(this.helpPath, this.helpTopic);
        }

        /// <summary>
        /// wb_[WbZ[WN
        /// FniԍNŏ韍ꍇŁj
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // man 
            if (m.Msg == WM_HELP)
            {
                // WM_HELP is handled here and not passed to base.WndProc, so the default help
                // processing does not also run.
                Utility.DispManagerHelp(this.helpPath, this.helpTopic);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// O
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Logs the type name of the event args and the full exception text, including the
            // stack trace.
            string errMessage = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("Message9Form", errMessage);
        }

        /// <summary>
        /// O
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Message9Form_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, and in that case only a fixed text is
            // logged.
            if ((e.ExceptionObject is Exception))
            {
                Exception ex = (Exception)e.ExceptionObject;
                string errMessage = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("Message9Form", errMessage);
            }
            else
            {
                Utility.writeErrorLog("Message9Form", "UnhandledException");
            }
        }

    }
}
