/*
 * Shows a modal message dialog with an icon, a message, a caption and a read-only text box whose
 * value the user can copy, plus OK and optional Cancel buttons that set the dialog result. The
 * caller constructs it, assigns lblData and txtData, then calls ShowDialog; Load copies those
 * fields into the controls. The help icon, the help link and the WM_HELP message all call
 * Utility.DispHelp with the stored help ID, and an empty ID hides the help panel. The constructor
 * also subscribes static handlers that write unhandled exceptions to the error log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    /// <summary>
    /// メッセージダイアログ(コピー可能な項目付き)
    /// </summary>
    public partial class Message2Form : Form
    {
        #region インスタンス変数
        /// <summary> 表示項目の見出し(例：MACアドレス：) </summary>
        public string lblData = string.Empty;
        /// <summary> 表示項目の値。読み取り専用のテキストボックスに表示するのでコピーできる </summary>
        public string txtData = string.Empty;

        /// <summary> ヘルプID </summary>
        private string helpId = string.Empty;
        #endregion

        #region WindowsAPIの定義
        /// <summary> [？]ボタンかF1キー入力によるヘルプ要求の通知 </summary>
        private const int WM_HELP = 0x53;
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="icon">表示するアイコン</param>
        /// <param name="strMsg">表示するメッセージ</param>
        /// <param name="dispCancel">true：OK/キャンセル、false：OKのみ</param>
        /// <param name="help_Id">ヘルプID</param>
        public Message2Form(Icon icon, string strMsg, bool dispCancel, string help_Id)
        {
            InitializeComponent();

            // メッセージ部分を表示
            lbl_Message.Text = strMsg;

            // アイコン設定
            pic_Icon.Image = icon.ToBitmap();

            // ボタン設定
            btn_Ok.Text = Properties.Resources.IDS_OK;
            if (dispCancel)
            {
                btn_Cancel.Text = Properties.Resources.IDS_CANCEL;
            }
            else
            {
                btn_Cancel.Visible = false;
            }

            // Only string.Empty hides the help panel; a null help_Id differs from string.Empty, so
            // it is stored and the panel stays visible.
            if (help_Id != string.Empty)
            {
                // ヘルプID保存
                this.helpId = help_Id;
            }
            else
            {
                // ＩＤが設定されない場合はヘルプアイコンを表示しない
                this.pnl_Help.Visible = false;
            }

            // 初期位置の設定
            this.StartPosition = FormStartPosition.CenterParent;

            // These subscriptions are on application-wide and domain-wide events, so the handlers
            // log exceptions raised anywhere in the process, not only in this dialog.
            Application.ThreadException
                += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException
                += new UnhandledExceptionEventHandler(Message2Form_UnhandledException);
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// ロード処理
        /// </summary>
        private void Message2Form_Load(object sender, EventArgs e)
        {
            // ロケールごとのFont設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            // Wizard, Install and Update modes follow NorbeBexMain.topmost; any other mode clears
            // the TopMost that the designer sets to true.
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

            // 表示項目を設定する(呼び出し元がShowDialogの前に設定する)
            this.lbl_Data.Text = this.lblData;
            // Assigned here rather than in the constructor because the caller sets these fields
            // after construction.
            this.txt_Data.Text = this.txtData;
            Utility.writeTraceLog("Message2Form", string.Format("Load Msg={0} Data={1}", this.lbl_Message.Text, this.txtData));

            // OKボタンにフォーカスセットし、アクティブにする
            this.AcceptButton = this.btn_Ok;
            // AcceptButton makes Enter return OK, and Select gives OK the focus instead of the
            // text box.
            this.btn_Ok.Select();
            this.Activate();
        }

        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message2Form", "HelpIcon");
            // ヘルプファイルを表示する
            Utility.DispHelp(helpId);
        }

        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("Message2Form", "Help");
            // ヘルプファイルを表示する
            Utility.DispHelp(helpId);
        }
        #endregion

        #region メッセージ処理
        /// <summary>
        /// プロシージャをオーバーライドします
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Returning without calling base.WndProc keeps the default help handling from also
            // running.
            if (m.Msg == WM_HELP) //[？]ボタンが押され、ダイアログ中のコントロールのどれかがクリックされた時
            {
                // ヘルプファイルを表示する
                Utility.DispHelp(helpId);
                //フックするので、制御にはbase.WndProc()を呼ばない
            }
            else
                base.WndProc(ref m);
        }
        #endregion

        private static void Application_ThreadException(object sender,
            ThreadExceptionEventArgs e)
        {
            // e.GetType() names the event-args type, not the exception type, and
            // e.Exception.ToString() includes the stack trace.
            string strMsg = e.GetType().FullName + ":"
                + e.Exception.ToString();
            Utility.writeErrorLog("Message2Form", strMsg);
        }

        private static void Message2Form_UnhandledException(object sender,
            UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so the cast can yield null, which takes
            // the generic branch; only the type name and Message are logged, with no stack trace.
            Exception exception = e.ExceptionObject as Exception;

            if (exception != null)
            {
                string strMsg = exception.GetType().FullName + ":"
                    + exception.Message;
                Utility.writeErrorLog("Message2Form", strMsg);
            }
            else
            {
                Utility.writeErrorLog("Message2Form", "UnhandledException");
            }
        }
    }
}
