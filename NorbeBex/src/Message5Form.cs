/*
 * Shows a fixed-size modal dialog with an information icon, a caller-supplied message and one set
 * of Wi-Fi settings: SSID, security type and encryption type. These values come from the public
 * SsId, SeqType and EncType fields, which the caller must set after construction and before the
 * form loads, because Load copies them into the labels. The constructors set the message, the
 * buttons and the help id. Help requests from the icon, the link or WM_HELP go to
 * Utility.DispHelp, and static handlers write UI-thread and unhandled exceptions to the error log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    /// <summary>
    /// メッセージダイアログ(5行時)
    /// </summary>
    public partial class Message5Form : Form
    {
        /// <summary>
        /// 警告ダイアログのボタン種別の定義
        /// </summary>
        public enum BtnType
        {
            Ok,
            OkCancel,
            /// <summary>
            /// YesNo only relabels the buttons: btn_Ok still returns DialogResult.OK and btn_No
            /// returns DialogResult.No.
            /// </summary>
            YesNo,
        }

        #region インスタンス変数
        /// <summary> ＳＳＩＤ </summary>
        public string SsId = string.Empty;
        /// <summary> セキュリティタイプ </summary> 
        public string SeqType = string.Empty;
        /// <summary> 暗号化方式 </summary>
        public string EncType = string.Empty;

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
        /// <param name="strMsg">表示するメッセージ</param>
        /// <param name="help_Id">ヘルプID</param>
        public Message5Form(String strMsg, string help_Id)
        {
            // ヘルプの初期化
            InitializeComponent();

            // メッセージ部分を表示
            lbl_Message.Text = strMsg;

            // Infoアイコンを表示
            pic_Message.Image = SystemIcons.Information.ToBitmap();

            // Only an exactly empty help id hides the help panel; a null id is stored and leaves
            // the panel visible. This constructor keeps both buttons with their designer texts.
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

            ///////////////////////////////////////////////////////
            //(2011.12.08)Test,added
            Application.ThreadException
                += new ThreadExceptionEventHandler(Application_ThreadException);
            // While Application.ThreadException has a handler, Windows Forms does not show its
            // default error dialog; such exceptions are only logged.
            Thread.GetDomain().UnhandledException
                += new UnhandledExceptionEventHandler(Message5Form_UnhandledException);
            ///////////////////////////////////////////////////////
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strMsg">表示するメッセージ</param>
        /// <param name="btnType">表示するボタン</param>
        /// <param name="help_Id">ヘルプID</param>
        public Message5Form(String strMsg, Message5Form.BtnType btnType, string help_Id)
        {
            // ヘルプの初期化
            InitializeComponent();

            // メッセージ部分を表示
            lbl_Message.Text = strMsg;

            // Infoアイコンを表示
            pic_Message.Image = SystemIcons.Information.ToBitmap();

            //ボタンを設定
            if (btnType == Message5Form.BtnType.YesNo)
            {
                // Yes maps to DialogResult.OK, so callers test for OK, not Yes.
                this.btn_Ok.Text = Properties.Resources.IDS_YES;
                this.btn_No.Text = Properties.Resources.IDS_NO;
            }
            else if (btnType == Message5Form.BtnType.OkCancel)
            {
                // Cancel is btn_No, so a Cancel click returns DialogResult.No; no CancelButton is
                // assigned, so Esc is not bound to it.
                this.btn_Ok.Text = Properties.Resources.IDS_OK;
                this.btn_No.Text = Properties.Resources.IDS_CANCEL;
            }
            else
            {
                // Ok, or any value not matched above, leaves a single OK button by hiding btn_No.
                this.btn_Ok.Text = Properties.Resources.IDS_OK;
                this.btn_No.Visible = false;
            }

            // Same help-id rule as the first constructor.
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

            ///////////////////////////////////////////////////////
            //(2011.12.08)Test,added
            Application.ThreadException
                += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException
                += new UnhandledExceptionEventHandler(Message5Form_UnhandledException);
            ///////////////////////////////////////////////////////
        }
        #endregion

        #region イベント処理

        /// <summary>
        /// Reads the public fields at load time, so they must be set before the form is shown.
        /// </summary>
        private void Message5Form_Load(object sender, EventArgs e)
        {
            // ロケールごとのFont設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // Wizard, Install and Update follow NorbeBexMain.topmost; every other mode keeps the
            // dialog from staying on top.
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

            // メッセージ部分を表示
            this.lbl_Message.Font = Utility.GetFormFont(NorbeBexMain.locale, 10, true);

            // SSIDを表示
            // セキュリティを表示
            // 暗号化方式を表示
            this.lbl_SSID.Text = this.SsId;
            // Utility turns the raw SeqType and EncType strings into display text; SsId is shown
            // unchanged, and any field the caller never set is still an empty string.
            this.lbl_Security.Text = Utility.strSeqType(this.SeqType);
            this.lbl_Encryption.Text = Utility.strEncType(this.EncType);

            // OKボタンにフォーカスセットし、アクティブにする
            this.btn_Ok.Select();
            // Focus starts on OK and Activate brings the dialog to the foreground; with no
            // AcceptButton, Enter presses whichever button has focus.
            this.Activate();
        }

        /// <summary>
        /// Both help entry points log their source and open the help for the stored id; the panel
        /// holding them is hidden when the id was empty.
        /// </summary>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message5Form", "HelpIcon");
            // ヘルプファイルを表示する
            Utility.DispHelp(helpId);
        }

        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("Message5Form", "Help");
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
            // WM_HELP is handled here and not passed to base.WndProc, so HelpRequested is not
            // raised; DispHelp runs even when the help id is empty.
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

        ///////////////////////////////////////////////////////
        //(2011.12.08)Test,added
        private static void Application_ThreadException(object sender,
            ThreadExceptionEventArgs e)
        {
            // handle thread exception here.
            string strMsg = e.GetType().FullName + ":"
                + e.Exception.ToString();
            // Logs the type name of the event-args object plus the exception's full ToString text,
            // including the stack trace.
            Utility.writeErrorLog("Message5Form", strMsg);
        }

        private static void Message5Form_UnhandledException(object sender,
            UnhandledExceptionEventArgs e)
        {
            // handle unhandled exception here.
            // because exception object is specified argument,cast to Exception.
            Exception exception = e.ExceptionObject as Exception;

            // A non-Exception object cannot be cast, so it is logged only as "UnhandledException";
            // for real exceptions only the type and Message are kept.
            if (exception != null)
            {
                string strMsg = exception.GetType().FullName + ":"
                    + exception.Message;
                Utility.writeErrorLog("Message5Form", strMsg);
            }
            else
            {
                Utility.writeErrorLog("Message5Form", "UnhandledException");
            }
        }
        ///////////////////////////////////////////////////////
    }
}
