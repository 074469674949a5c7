/*
 * Displays a read-only dialog that lists certificate fields, taken from the static values on
 * Common, in a two-column grid. Load sets the fonts and the TopMost state from NorbeBexMain, fills
 * the grid through DispCertificate, then focuses OK and sets the help topic. The help icon, the
 * help link and the WM_HELP message all pass helpId to Utility.DispHelp. The constructor also
 * attaches static handlers to the application-wide exception events, and they only write to the
 * error log.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NorbeBex.Properties;

namespace NorbeBex
{
    public partial class CertificateDetailForm : Form
    {
        /// <summary>
        /// Windows posts WM_HELP when the user asks for help, typically by pressing F1; WndProc
        /// intercepts it.
        /// </summary>
        private const int WM_HELP = 0x0053;
        /// <summary>
        /// Topic id shared by all three help paths. It is assigned only at the end of Load.
        /// </summary>
        private string helpId = String.Empty;

        public CertificateDetailForm()
        {
            InitializeComponent();
            // Set after InitializeComponent so that it wins over any start position applied from
            // resources.
            this.StartPosition = FormStartPosition.CenterParent;

            // The handlers are static and subscribe to application-wide events, so they log
            // exceptions raised anywhere, not only in this dialog.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(CertificateDetailForm.Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(CertificateDetailForm.CertificateDetailForm_UnhandledException);
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CertificateDetailForm_Load(object sender, EventArgs e)
        {
            //フォント設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // Set after the form font because the label's Font is null in the designer and would
            // otherwise inherit the form font.
            lbl_Title.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            // Wizard, Install and Update modes all take TopMost from NorbeBexMain.topmost. Any
            // other mode keeps the dialog off top.
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                this.TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install)
            {
                this.TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
            {
                this.TopMost = NorbeBexMain.topmost;
            }
            else
            {
                this.TopMost = false;
            }

            // 証明書情報取得し、画面に設定
            DispCertificate();
            // Processes pending messages so the filled grid paints before the dialog is activated.
            Application.DoEvents();

            this.Activate();
            btn_Ok.Select();

            // ヘルプ
            this.helpId = "WST_DSP_70117";
        }

        /// <summary>
        /// 証明書情報取得し、画面に設定
        /// </summary>
        private void DispCertificate()
        {
            // The resource-defined height of layout row 1 selects the sizing variant. At 202 the
            // designer column widths stay and rows are 22 px high. Any other value gives 27 px
            // rows and fixed widths of 230 and 536.
            int infotextheight = (int)this.pnl_Message.RowStyles[1].Height;
            Utility.writeTraceLog("CertificateDetailForm_Load", String.Format("height={0}", infotextheight));
            if (infotextheight == 202)
            {
                this.grd_DetailInfo.RowTemplate.Height = 22;
            }
            else
            {
                this.grd_DetailInfo.RowTemplate.Height = 27;
                this.grd_DetailInfo.Columns["Item_Certificate"].Width = 230;
                this.grd_DetailInfo.Columns["Info_Certificate"].Width = 536;
                this.grd_DetailInfo.Columns["Info_Certificate"].MinimumWidth = 536;
            }

            // 表示するグリッドをクリアする
            this.grd_DetailInfo.Rows.Clear();

            // 表示データを設定する
            this.grd_DetailInfo.Rows.Add(new object[] { Resources.IDS_CERTVER, Utility.strCertificateVer(Common.CertVer) });
            // Each row pairs a resource label with a value. Only the version and the two dates
            // pass through Utility converters.
            this.grd_DetailInfo.Rows.Add(new object[] { Resources.IDS_CERTSER, Common.CertSer});
            this.grd_DetailInfo.Rows.Add(new object[] { Resources.IDS_CERTSIG, Common.CertSig});
            this.grd_DetailInfo.Rows.Add(new object[] { Resources.IDS_CERTISS, Common.CertIss});
            this.grd_DetailInfo.Rows.Add(new object[] { Resources.IDS_CERTSTR, Utility.ConvDateTime(Common.CertStr)});
            this.grd_DetailInfo.Rows.Add(new object[] { Resources.IDS_CERTEND, Utility.ConvDateTime(Common.CertEnd)});
            this.grd_DetailInfo.Rows.Add(new object[] { Resources.IDS_CERTSUB, Common.CertSub});
            this.grd_DetailInfo.Rows.Add(new object[] { Resources.IDS_CERTKEY, Common.CertKey});

            // スクロールの有無でグリッドの表示の高さを調整する
            int col_Info_MinWidth = this.grd_DetailInfo.Columns["Info_Certificate"].MinimumWidth;
            int col_Info_Width = this.grd_DetailInfo.Columns["Info_Certificate"].Width;
            // In the non-202 variant both values are set to 536, so 536 >= 536 holds and the
            // height becomes 216. If autosizing widened the info column past its minimum, the
            // height from the resources is kept.
            if (col_Info_MinWidth >= col_Info_Width)
            {
                if (infotextheight == 202)
                {
                    this.grd_DetailInfo.Height = 178;
                }
                else
                {
                    this.grd_DetailInfo.Height = 216;
                }
            }
        }

        /// <summary>
        /// The icon and the link log different tags but open the same topic.
        /// </summary>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog(MethodBase.GetCurrentMethod().ReflectedType.Name, "HelpIcon");
            Utility.DispHelp(helpId);
        }

        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(MethodBase.GetCurrentMethod().ReflectedType.Name, "Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// WndProc
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // WM_HELP is consumed here and not passed to base.WndProc, so the default help
            // handling does not run.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Logs the full exception text, including the stack trace. Because a handler is
            // attached, WinForms shows no default error dialog, and the application continues
            // after the exception.
            String strMsg = e.GetType().FullName + ":" + e.Exception.ToString();

            Utility.writeErrorLog(MethodBase.GetCurrentMethod().ReflectedType.Name, strMsg);
        }

        private static void CertificateDetailForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception. In that case only a fixed text is logged;
            // otherwise the log gets the type name and Message, without a stack trace.
            Exception exceptionObj = e.ExceptionObject as Exception;

            if (exceptionObj != null)
            {
                String strMsg = exceptionObj.GetType().FullName + ":" + exceptionObj.Message;

                Utility.writeErrorLog(MethodBase.GetCurrentMethod().ReflectedType.Name, strMsg);
            }
            else
            {
                Utility.writeErrorLog(MethodBase.GetCurrentMethod().ReflectedType.Name, "UnhandledException");
            }
        }
    }
}
