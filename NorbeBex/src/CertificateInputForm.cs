/*
 * Asks for a certificate file and its password and hands both back to the caller. The constructor
 * records which certificate kind is wanted (0 client, 1 root CA), and Load sets the font, the
 * heading, topmost state and empty inputs. Browse fills the path from a file dialog, and OK checks
 * the path and the password through Utility. When both checks pass, OK copies them into the public
 * certFile and password fields and closes with DialogResult.OK, so the caller reads those fields
 * only after that result. Help opens from the icon, the link or the WM_HELP message, and thread
 * and domain exceptions are logged.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using NorbeBex.Properties;

namespace NorbeBex
{
    /// <summary>
    /// 証明書ファイル入力画面(登録する証明書ファイルとパスワードを指定する)
    /// </summary>
    public partial class CertificateInputForm : Form
    {
        #region 変数
        // HELP
        private const int WM_HELP = 0x53;

        /// <summary> 証明書の種類(0：クライアント証明書、1：ルートCA証明書) </summary>
        private int nowPage = 0;

        /// <summary> 証明書ファイル(フルパス) </summary>
        public string certFile = string.Empty;

        /// <summary> 証明書のパスワード </summary>
        public string password = string.Empty;

        // ヘルプ
        private string helpId = string.Empty;
        #endregion

        #region 初期化
        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="page">0：クライアント証明書、1：ルートCA証明書(CertificateListFormのページ)</param>
        public CertificateInputForm(int page)
        {
            InitializeComponent();

            this.nowPage = page;

            //フォーム起動位置
            this.StartPosition = FormStartPosition.CenterParent;

            // 例外ハンドラ設定
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // Both handlers are static and attached to application-wide events, so they log
            // exceptions from any code, not only from this form.
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(CertificateInputForm_UnhandledException);
        }

        /// <summary>
        /// 証明書ファイル入力画面Loadイベント
        /// </summary>
        private void CertificateInputForm_Load(object sender, EventArgs e)
        {
            //フォント設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            // Wizard, Install and Update modes follow NorbeBexMain.topmost, and every other mode
            // keeps the form below other windows.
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

            // 証明書の種類ごとの見出し
            if (nowPage == 0)
            {
                this.lbl_Message.Text = Resources.IDS_CERTFILE01;
            }
            else
            {
                // Any page value other than 0 gets the root CA heading, not only 1.
                this.lbl_Message.Text = Resources.IDS_CERTFILE02;
            }

            this.txt_File.Text = string.Empty;
            this.txt_Password.Text = string.Empty;
            this.txt_File.Select();

            // Enter runs btn_Ok_Click; the dialog closes only after the input check passes.
            this.AcceptButton = this.btn_Ok;

            // Activate brings the dialog to the front so the focus set above on the file box takes
            // effect.
            this.Activate();

            //ヘルプID設定
            this.helpId = "WST_DSP_70116";
        }
        #endregion

        #region ボタンイベント
        /// <summary>
        /// 参照ボタン押下
        /// </summary>
        private void btn_Browse_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateInputForm", "Browse");

            // Clearing FileName opens the dialog without the previous name, and cancelling it
            // leaves the typed path as it was.
            this.dlg_File.FileName = string.Empty;
            if (this.dlg_File.ShowDialog(this) == DialogResult.OK)
            {
                this.txt_File.Text = this.dlg_File.FileName;
            }
            this.txt_File.Select();
        }

        /// <summary>
        /// OKボタン押下
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateInputForm", "OK");

            //入力チェック ファイル(1：未入力、2：拡張子、3：ファイルなし、4：サイズ)
            int ret = Utility.IsCertificateFile(nowPage, this.txt_File.Text);
            // A nonzero result picks its message by adding one, so 1 (empty) shows E0312 and 4
            // (size) shows E0315. E0310 stays free for the password check below.
            if (ret != 0)
            {
                Utility.DispMessage(this, "E031" + (ret + 1).ToString());
                this.txt_File.Select();
                return;
            }

            //入力チェック パスワード
            if (!Utility.IsPasswordCert(this.txt_Password.Text))
            {
                Utility.DispMessage(this, "E0310");
                this.txt_Password.Select();
                return;
            }

            // The fields change only after both checks pass, so a cancelled dialog leaves them at
            // their earlier values.
            this.certFile = this.txt_File.Text;
            this.password = this.txt_Password.Text;
            // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of Cancel closes the dialog.
            Utility.writeTraceLog("CertificateInputForm", "Cancel");
        }

        /// <summary>
        /// ヘルプアイコンクリック
        /// </summary>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateInputForm", "HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプリンククリック
        /// </summary>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("CertificateInputForm", "Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// Event The WndProc method of Form 
        /// </summary>
        /// <param name="m">Message</param>
        protected override void WndProc(ref Message m)
        {
            // ヘルプメッセージが飛んできたら、ヘルプを表示する
            if (m.Msg == WM_HELP)
            {
                // WM_HELP is consumed here and never passed to base.WndProc, so the default help
                // handling does not run.
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #endregion

        #region その他関数
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The exception's ToString text, stack trace included, is logged, and nothing is
            // rethrown.
            string message = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("CertificateInputForm", message);
        }

        private static void CertificateInputForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so a fixed text is logged when the cast
            // yields null.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string message = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("CertificateInputForm", message);
            }
            else
            {
                Utility.writeErrorLog("CertificateInputForm", "UnhandledException");
            }
        }
        #endregion
    }
}
