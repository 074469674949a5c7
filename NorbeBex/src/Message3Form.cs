/*
 * Shows a fixed-size modal dialog with an icon, a message and the Wi-Fi settings held in the
 * shared Common state: SSID, security type and encryption type, plus the security key in AP mode.
 * The constructors choose the button labels, message text, icon and help id. The Load handler then
 * sets fonts and TopMost from NorbeBexMain and fills the setting labels; outside AP mode it also
 * collapses the key row and resizes the form. Help requests from the icon, the link or WM_HELP all
 * go to Utility.DispHelp with the stored help id. Every constructor also hooks static handlers
 * that write UI-thread and unhandled exceptions to the error log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    /// <summary>
    /// メッセージダイアログ(3行時)
    /// </summary>
    public partial class Message3Form : Form
    {
        /////////////////////////////////////////////////////////////////////////////
        #region 警告ダイアログのボタン種別の定義

        /// <summary>
        /// 警告ダイアログのボタン種別の定義
        /// </summary>
        public enum BtnType
        {
            Ok,
            OkCancel,
            /// <summary>
            /// OkRetry keeps the designer's texts for both buttons; btn_Ok returns DialogResult.OK
            /// and btn_retry returns DialogResult.Retry.
            /// </summary>
            OkRetry
        }

        #endregion
        /////////////////////////////////////////////////////////////////////////////

        #region インスタンス変数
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
        /// <param name="help_Id">ヘルプID</param>
        public Message3Form(string help_Id)
        {
            // ヘルプの初期化
            InitializeComponent();

            // A null id is not equal to string.Empty, so it is stored as the help id and the help
            // panel stays visible; only an exactly empty id hides the panel.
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
            // default error dialog for UI-thread exceptions; Application_ThreadException only logs
            // them and the application carries on.
            Thread.GetDomain().UnhandledException
                += new UnhandledExceptionEventHandler(Message3Form_UnhandledException);
            ///////////////////////////////////////////////////////
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="btnType">表示するボタン</param>
        /// <param name="help_Id">ヘルプID</param>
        public Message3Form(Message3Form.BtnType btnType, string help_Id)
        {
            // ヘルプの初期化
            InitializeComponent();

            //ボタンを設定
            if (btnType == Message3Form.BtnType.OkCancel)
            {
                // In OkCancel the second button is only relabelled: it still returns
                // DialogResult.Retry, and as the form's CancelButton it is also what Esc triggers.
                this.btn_Ok.Text = Properties.Resources.IDS_OK;
                this.btn_retry.Text = Properties.Resources.IDS_CANCEL;
            }
            else if (btnType == Message3Form.BtnType.OkRetry)
            {
            }
            else
            {
                // Ok, or any value not matched above, leaves a single OK button by hiding
                // btn_retry.
                this.btn_Ok.Text = Properties.Resources.IDS_OK;
                this.btn_retry.Visible = false;
            }

            // Same help-id rule as the first constructor: only an empty id hides the help panel.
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
                += new UnhandledExceptionEventHandler(Message3Form_UnhandledException);
            ///////////////////////////////////////////////////////
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="strMsg">表示するメッセージ</param>
        /// <param name="help_Id">ヘルプID</param>
        public Message3Form(String strMsg, string help_Id)
        {
            // ヘルプの初期化
            InitializeComponent();

            // strMsg replaces the resource text only when Utility.IsNewScanVersion("PROFILE") is
            // true; otherwise it is ignored and the designer's message stays.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                lbl_Message.Text = strMsg;
            }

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
                += new UnhandledExceptionEventHandler(Message3Form_UnhandledException);
            ///////////////////////////////////////////////////////
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="icon">表示するアイコン</param>
        /// <param name="strMsg">表示するメッセージ</param>
        /// <param name="help_Id">ヘルプID</param>
        public Message3Form(Icon icon, String strMsg, string help_Id)
        {
            // ヘルプの初期化
            InitializeComponent();

            // アイコン設定
            pic_Message.Image = icon.ToBitmap();

            // icon must be non-null, because ToBitmap was called on it above; the message then
            // follows the same PROFILE rule as the message-only constructor.
            if (Utility.IsNewScanVersion("PROFILE"))
            {
                lbl_Message.Text = strMsg;
            }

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
                += new UnhandledExceptionEventHandler(Message3Form_UnhandledException);
            ///////////////////////////////////////////////////////
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// ロード処理
        /// </summary>
        private void Message3Form_Load(object sender, EventArgs e)
        {
            // ロケールごとのFont設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // Set after the form font so that the message label gets its own locale font, built
            // with the extra arguments 10 and true, instead of inheriting this.Font.
            this.lbl_Message.Font = Utility.GetFormFont(NorbeBexMain.locale, 10, true);
            // Wizard, Install and Update take TopMost from NorbeBexMain.topmost; every other mode
            // forces false, overriding the designer's TopMost = true.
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

            // SSIDを表示
            // セキュリティを表示
            // 暗号化方式を表示

            string strSsId;
            string strSeqType;
            string strEncType;
            string strSecKey;
            //for ANPI//ANPIの場合
            if (Utility.IsNewScanVersion("DIRECT") && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {
                // AP branch: the values come from the Ap_ fields, and the security-key row is
                // shown and filled; the table keeps its designed row heights and the form keeps
                // its size.
                strSsId = Common.Ap_SsId;
                strSeqType = Utility.strSeqType(Common.Ap_SeqType);
                strEncType = Utility.strEncType(Common.Ap_EncType);
                this.lbl_SecurityKeyTitle.Visible = true;
                this.lbl_SecurityKey.Visible = true;
                strSecKey = Utility.strSecKey(Common.Ap_SeqKey);
                this.lbl_SSID.Text = strSsId;
                this.lbl_Security.Text = strSeqType;
                this.lbl_Encryption.Text = strEncType;
                this.lbl_SecurityKey.Text = strSecKey;
            }
            else
            {  //for ANPI//それ以外の場合
                // Non-AP branch: the regular Common fields are used, the key row is hidden, and
                // below it is collapsed and the form shrunk.
                strSsId = Common.SsId;
                strSeqType = Utility.strSeqType(Common.SeqType);
                strEncType = Utility.strEncType(Common.EncType);
                this.lbl_SSID.Text = strSsId;
                this.lbl_Security.Text = strSeqType;
                this.lbl_Encryption.Text = strEncType;
                this.lbl_SecurityKeyTitle.Visible = false;
                this.lbl_SecurityKey.Visible = false;
                //RowStyleの列数を１つ減らすことでテーブルのエラー表示がなくなる
                this.pnl_Message.RowStyles[4] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F);
                // Row 4 has just been set to an absolute height of 0, so the settings area is the
                // sum of the Height values of rows 0 to 3, truncated to int.
                int nTotalHeight = (int)(pnl_Message.RowStyles[0].Height + pnl_Message.RowStyles[1].Height + pnl_Message.RowStyles[2].Height + pnl_Message.RowStyles[3].Height);
                // The measured sum is traced so the layout chosen below can be checked in the log.
                Utility.writeTraceLog("Message3Form_Load", string.Format("height={0}", nTotalHeight));
                //nTotalHeightが旧仕様の初期値・・適用できない旧バージョンなどの場合
                if (nTotalHeight == 135)
                {
                    // A sum of exactly 135 selects the smaller layout: form height 236 with both
                    // bottom panels at top 162. Any other sum, for example 150, gives height 279
                    // and top 197.
                    this.Height = 236;           ////高さを修正
                    // Help panel and button panel always get the same top, so the help link and
                    // the buttons stay on one line.
                    this.pnl_Help.Top = 162;    //136 + 26
                    this.pnl_Control.Top = 162; //136 + 26
                }
                else
                {
                    this.Height = 279;           ////標準の高さ
                    this.pnl_Help.Top = 197;    //136 + 26 + 35
                    this.pnl_Control.Top = 197; //136 + 26 + 35
                }
            }
            // Logs the final label texts; the security key is not part of this line.
            Utility.writeTraceLog("Message3Form", string.Format("Load Msg={0} SSID={1} SecType={2} EncType={3}", this.lbl_Message.Text, this.lbl_SSID.Text, this.lbl_Security.Text, this.lbl_Encryption.Text));

            // OKボタンにフォーカスセットし、アクティブにする
            this.btn_Ok.Select();
            // Focus starts on OK, and Activate then brings the dialog to the foreground.
            this.Activate();
        }

        /// <summary>
        /// The help icon and the help link both log their source and open the same help id; neither
        /// can be clicked when the id was empty, because their panel is hidden.
        /// </summary>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message3Form", "HelpIcon");
            // ヘルプファイルを表示する
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// The link logs "Help" rather than "HelpIcon", which separates the two entry points in the
        /// trace.
        /// </summary>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("Message3Form", "Help");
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
            // WM_HELP is consumed here and never passed to base.WndProc, so the form's
            // HelpRequested event is not raised; DispHelp is called even when helpId is empty,
            // since F1 does not depend on the hidden panel.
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
            // Logs the type name of the event-args object followed by the exception's full
            // ToString text, which includes the stack trace.
            Utility.writeErrorLog("Message3Form", strMsg);
        }

        /// <summary>
        /// Runs for exceptions that nothing caught on any thread of the domain; only the exception
        /// type and Message are logged, without a stack trace.
        /// </summary>
        private static void Message3Form_UnhandledException(object sender,
            UnhandledExceptionEventArgs e)
        {
            // handle unhandled exception here.
            // because exception object is specified argument,cast to Exception.
            Exception exception = e.ExceptionObject as Exception;

            // ExceptionObject need not be an Exception, so any other object falls through to the
            // generic "UnhandledException" entry.
            if (exception != null)
            {
                string strMsg = exception.GetType().FullName + ":"
                    + exception.Message;
                Utility.writeErrorLog("Message3Form", strMsg);
            }
            else
            {
                Utility.writeErrorLog("Message3Form", "UnhandledException");
            }
        }
        ///////////////////////////////////////////////////////
    }
}
