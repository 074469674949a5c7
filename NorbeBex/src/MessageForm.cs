/*
 * Shows a custom message box. The constructor fills in the text and icon, relabels the two buttons
 * for the chosen BtnType, hides the help panel when no help ID is given, and picks the Enter-key
 * button. On load it sets the locale font and keeps TopMost only in wizard, install and update
 * modes. The help icon, the help link and the WM_HELP window message all call Utility.DispHelp
 * with the stored ID. Each construction also adds static handlers that write unhandled exceptions
 * to the error log.
 */
using System;
using System.Windows.Forms;

using System.Threading;

namespace NorbeBex
{
    public partial class MessageForm : Form
    {
        #region 列挙型定義
        /// <summary>
        /// Only the button captions change with this value. The designer fixes btn_Ok to
        /// DialogResult.OK and btn_Cancel to DialogResult.Cancel, so Yes returns OK and No returns
        /// Cancel.
        /// </summary>
        public enum BtnType
        {
            Ok,
            OkCancel,
            Yes,
            YesNo
        }
        #endregion

        //WM_HELPメッセージ処理用定数
        //GUIのドキュメントにそれらしいマクロがなかったので直接定義
        private const int WM_HELP = 0x0053;

        //ヘルプ表示用ID
        private string helpId = String.Empty;

        #region メッセージボックス作成　Constructor
        /// <summary>
        /// icon must not be null, because ToBitmap is called on it. A null help_Id is not equal to
        /// string.Empty, so it is stored and the help panel stays visible.
        /// </summary>
        public MessageForm(System.Drawing.Icon icon, string strMsg, MessageForm.BtnType btnType, string help_Id, FormStartPosition pos)
        {
            InitializeComponent();

            //複数行だったら、全行表示されるがボタン等の位置だけそれに対応しないので作成して使う
            lbl_Message.Text = strMsg;

            //アイコン設定
            pic_Icon.Image = icon.ToBitmap();

            //ボタン設置
            switch (btnType)
            {
                case NorbeBex.MessageForm.BtnType.Ok:
                    btn_Ok.Text = Properties.Resources.IDS_OK;
                    btn_Cancel.Visible = false;
                    break;

                case NorbeBex.MessageForm.BtnType.OkCancel:
                    btn_Ok.Text = Properties.Resources.IDS_OK;
                    btn_Cancel.Text = Properties.Resources.IDS_CANCEL;
                    break;

                case NorbeBex.MessageForm.BtnType.Yes:
                    btn_Ok.Text = Properties.Resources.IDS_YES;
                    btn_Cancel.Visible = false;
                    break;

                case NorbeBex.MessageForm.BtnType.YesNo:
                    btn_Ok.Text = Properties.Resources.IDS_YES;
                    btn_Cancel.Text = Properties.Resources.IDS_NO;
                    break;

                // Catches a value cast from an integer outside the four members, and treats it
                // like Ok.
                default:
                    btn_Ok.Text = Properties.Resources.IDS_OK;
                    btn_Cancel.Visible = false;
                    break;
            }

            //ヘルプの設定
            if (help_Id != string.Empty)
            {
                this.helpId = help_Id;
            }
            else
            {
                this.pnl_Help.Visible = false;
            }

            //Enterキー押下で押されるボタンを設定（初期はOK）
            if (strMsg == Properties.Resources.IDS_MSG_NML_02)
            {
                // When the message is exactly the IDS_MSG_NML_02 resource string, Enter presses
                // Cancel/No. OK is also not given focus in this case.
                this.AcceptButton = this.btn_Cancel;
            }
            else
            {
                this.AcceptButton = this.btn_Ok;
                // Gives OK the first focus, so Enter and Space both act on it.
                this.btn_Ok.Select();
            }

            //表示位置の設定
            this.StartPosition = pos;

            //未ハンドルエラー対応を追加
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(MessageForm_UnhandledException);
        }
        #endregion

        #region Form_Load内の処理
        /// <summary>
        /// Runs after the constructor. The font and TopMost value set here replace the designer's
        /// values.
        /// </summary>
        private void MessageForm_Load(object sender, EventArgs e)
        {
            //フォント設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            //topmost属性
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                //ウィザードモードの時
                this.TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install)
            {
                //インストールモードの時
                this.TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
            {
                //アップデートモードの時
                this.TopMost = NorbeBexMain.topmost;
            }
            else
            {
                // Other modes turn off the TopMost that the designer sets to true.
                this.TopMost = false;
            }

            Activate();
        }
        #endregion

        #region ヘルプ関連
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("MessageForm", "HelpIcon");
            Utility.DispHelp(helpId);
        }

        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("MessageForm", "Help");
            Utility.DispHelp(helpId);
        }

        protected override void WndProc(ref Message m)
        {
            // WM_HELP is handled here and not passed to base.WndProc, so the default help handling
            // for it never runs.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #endregion

        #region 未ハンドルエラー対応
        //メインスレッドで未ハンドルエラーが発生した場合の処理
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string exceptionType = e.Exception.GetType().FullName;

            // Uses ToString, so the log includes the stack trace as well as the message.
            string data = exceptionType + ":" + e.Exception.ToString();

            Utility.writeErrorLog("MessageForm", data);
        }

        //UI以外のスレッドで未ハンドルエラーが発生した場合の処理
        private static void MessageForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so that case falls back to a fixed log
            // text.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string exceptionType = ex.GetType().FullName;

                // Unlike the UI-thread handler, only Message is logged, without the stack trace.
                string message = exceptionType + ":" + ex.Message;

                Utility.writeErrorLog("MessageForm", message);
            }
            else
            {
                Utility.writeErrorLog("MessageForm", "UnhandledException");
            }
        }
        #endregion
    }
}
