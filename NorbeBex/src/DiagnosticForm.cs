/*
 * Shows a modal-style result dialog for a numeric status code. The caller assigns `result` after
 * construction, and the Load handler maps it to message text, a status icon and a help ID, then
 * sets TopMost by the current mode. The help icon, the help link and F1 (via WndProc) all open
 * help for the help ID that Load chose, so help only works as intended once Load has run. The
 * constructor also registers two static handlers that log unhandled exceptions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeBex
{
    /// <summary>
    /// 診断結果表示フォーム
    /// </summary>
    public partial class DiagnosticForm : Form
    {
        //ヘルプID
        private string helpId = string.Empty;

        //ヘルプ用メッセージ
        private const int WM_HELP = 0x0053;

        /// <summary>
        /// Status code read only in DiagnosticForm_Load, so it must be set before the form is
        /// shown; any value without a case falls to default, leaving the message empty and the help
        /// ID empty.
        /// </summary>
        public int result;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DiagnosticForm()
        {
            // Must run first: it creates the controls used below and wires the Load, Click and
            // LinkClicked handlers.
            InitializeComponent();

            //フォームの表示位置
            StartPosition = FormStartPosition.CenterParent;

            // いきなり落ちるとわけわからんので例外キャッチする
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Hooks the current AppDomain's UnhandledException. Both handlers are static and only
            // write to the error log, so they do not depend on this form instance.
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(DiagnosticForm_UnhandledException);
        }

        /// <summary>
        /// フォームロード時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DiagnosticForm_Load(object sender, EventArgs e)
        {
            //起動時の言語に合わせてフォント変更
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            //状態アイコン
            Image okImage;
            // Each case below picks one of these three icons; codes 0 and default assign none, so
            // pic_Diagnostic keeps whatever image the designer resources gave it.
            Image ngImage;
            Image warningImage;
            // Mtype 2 selects the images with the _100 suffix; every other value uses the plain
            // set.
            if (NorbeBexMain.Mtype == 2)
            {
                okImage = Properties.Resources.guide_DiagOK_100;
                ngImage = Properties.Resources.guide_DiagNG_100;
                warningImage = Properties.Resources.guide_DiagWarn_100;
            }
            else
            {
                okImage = Properties.Resources.guide_DiagOK;
                ngImage = Properties.Resources.guide_DiagNG;
                warningImage = Properties.Resources.guide_DiagWarn;
            }

            // 診断結果に応じた表示
            switch (result)
            {
                // Success shows no text and clears helpId, but pnl_Help stays visible, unlike
                // codes 11 and 12.
                case 0://正常終了
                    lbl_Message.Text = string.Empty;
                    helpId = "";
                    break;
                #region 設定モード
                case 128:
                    // Codes 128 and 130 produce the same message, icon and help ID.
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0102;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0102";
                    break;
                case 130:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0102;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0102";
                    break;
                case 131:
                    // Code 131 shares the E0104 message and help ID with code 1 further down.
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0104;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0104";
                    break;
                #endregion
                #region 設定一覧モード
                case -1://認証設定未完了エラー
                    // The only code in this group that shows the warning icon rather than the NG
                    // icon.
                    lbl_Message.Text = Properties.Resources.IDS_MSG_C0126;
                    pic_Diagnostic.Image = warningImage;
                    helpId = "WST_MSG_C0126";
                    break;
                case 7://ネットワーク設定と逆のカードが挿されている等でカードが認識されていないので、設定してはいけない
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0207;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0207";
                    break;

                #region メンテナンス
                // Codes 4096 to 4100 map one-to-one onto messages E0122 to E0126 and their
                // matching help IDs.
                case 4096:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0122;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0122";
                    break;
                case 4097:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0123;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0123";
                    break;
                case 4098:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0124;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0124";
                    break;
                case 4099:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0125;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0125";
                    break;
                case 4100:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0126;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0126";
                    break;
                #endregion
                #endregion

                #region 診断
                case 11:
                case 12:
                    // Codes 11 and 12 are the only success results with an icon. They hide the
                    // help panel and leave helpId at its field value, so F1 still calls DispHelp
                    // with whatever helpId already holds.
                    lbl_Message.Text = Properties.Resources.IDS_MSG_D0100;
                    pic_Diagnostic.Image = okImage;
                    pnl_Help.Visible = false;
                    break;
                case 13:
                    // Code 13 uses the warning icon; codes 14 and 15 use the NG icon.
                    lbl_Message.Text = Properties.Resources.IDS_MSG_D0102;
                    pic_Diagnostic.Image = warningImage;
                    helpId = "WST_MSG_D0102";
                    break;
                case 14:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_D0103;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_D0103";
                    break;
                case 15:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_D0104;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_D0104";
                    break;
                #endregion

                #region ドライバー validator

                case 9: //validator IDv4SanityCheck DriverServiceFile エラー
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0100;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0100";
                    break;

                case 1: //validator ドライバー取得エラー
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0104;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0104";
                    break;
                case 90: //validator カードが刺さっていない 
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0101;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0101";
                    break;

                #endregion

                #region ドライバーインストール

                // Codes 4101 to 4103 map onto messages E0149 to E0151 with matching help IDs.
                case 4101:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0149;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0149";
                    break;

                case 4102:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0150;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0150";
                    break;

                case 4103:
                    lbl_Message.Text = Properties.Resources.IDS_MSG_E0151;
                    pic_Diagnostic.Image = ngImage;
                    helpId = "WST_MSG_E0151";
                    break;

                #endregion
                default:
                    lbl_Message.Text = string.Empty;
                    helpId = "";
                    break; ;
            }

            // Wizard, Install and Update follow NorbeBexMain.topmost. Every other mode forces
            // TopMost off.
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
                TopMost = false;
            }
            // Brings the dialog to the front after TopMost has been settled for the mode.
            this.Activate();
        }

        /// <summary>
        /// ヘルプアイコンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            // Logs the click, then opens help for the ID chosen in Load. The link handler below
            // does the same with a different trace text.
            Utility.writeTraceLog(nameof(DiagnosticForm), "HelpIcon");

            //ヘルプ起動
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプリンククリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog(nameof(DiagnosticForm), "Help");

            //ヘルプ起動
            Utility.DispHelp(helpId);
        }

        #region フォームキーイベント・フォームヘルプイベント

        /// <summary>
        /// ウィンドウメッセージ捕捉
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            //ヘルプ起動
            if (m.Msg == WM_HELP)
            {
                // Windows sends WM_HELP when F1 is pressed. Handling it here without calling base
                // skips the form's default help processing, so only DispHelp runs.
                Utility.DispHelp(helpId);
            }
            else
            {
                // All other messages go through normal form processing.
                base.WndProc(ref m);
            } // if

        } // WndProc

        #endregion

        #region イベントハンドラ・未処理例外
        /// <summary>
        /// WinAppごとの未処理例外
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Logs the event-args type name followed by the full exception text, including the
            // stack trace. Nothing is rethrown.
            string errorMsg = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog(nameof(DiagnosticForm), errorMsg);
        } // Application_ThreadException

        /// <summary>
        /// アプリケーション全体の未処理例外
        /// </summary>
        static void DiagnosticForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object and need not be an Exception, so the cast can
            // give null.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                // Only the exception's type and message are logged here, not the full ToString
                // text used by the thread handler.
                string errorMsg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog(nameof(DiagnosticForm), errorMsg);
            }
            else
            {
                // Non-Exception objects are logged with a fixed text, because there is no message
                // to read.
                Utility.writeErrorLog(nameof(DiagnosticForm), "UnhandledException");
            } // if
        } // DiagnosticForm_UnhandledException

        #endregion
    }
}
