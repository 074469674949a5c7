/*
 * Shows a modal dialog with an information icon, an OK button and a Cancel button, and reports the
 * choice through DialogResult. Load applies the locale fonts and resets closeFlg. Each button
 * handler sets closeFlg before setting its result. FormClosing then uses that flag to turn any
 * other code-driven close into DialogResult.No. The two exception handlers only write to the error
 * log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeBex
{
    public partial class FirmUpdateForm : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance; Load resets it to false and both
        /// button handlers set it to true.
        /// </summary>
        private static bool  closeFlg;

        private void FirmUpdateForm_Load(object sender, EventArgs e)
        {
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            // アイコン
            pic_Icon.Image = SystemIcons.Information.ToBitmap();

            // エラーメッセージフォント
            lbl_Message.Font = Utility.GetFormFont(NorbeBexMain.locale, 10, true);

            closeFlg = false;

            Activate();
        }

        // 終了
        private void FirmUpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Utility.writeTraceLog("FirmUpdateForm", "Close");
            // A close caused by setting DialogResult reports CloseReason.None, so button closes
            // also arrive in this case, and closeFlg keeps their OK or Cancel. Every other reason
            // leaves DialogResult unchanged.
            switch (e.CloseReason)
            {
                case CloseReason.None:
                    // ボタン操作以外で閉じられた場合はNoを返す
                    if (!closeFlg)
                    {
                        this.DialogResult = DialogResult.No;
                    }
                    break;

                default:
                    break;
            }
        }

        // UIスレッドの例外ハンドラ
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Joins the type name of e with e.Exception.ToString(), which includes the stack
            // trace.
            string txtLog = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("FirmUpdateForm", txtLog);
        }

        // 非UIスレッドの例外ハンドラ
        private static void FirmUpdateForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Only the type and message are logged here; an ExceptionObject that is not an
            // Exception yields a fixed text.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string txtLog = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("FirmUpdateForm", txtLog);
            }
            else
            {
                Utility.writeErrorLog("FirmUpdateForm", "UnhandledException");
            }
        }

        // コンストラクタ
        public FirmUpdateForm()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;

            // イベント設定
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Both subscriptions are to application-wide events, so they fire for exceptions
            // raised anywhere, not only in this form.
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(FirmUpdateForm_UnhandledException);
        }

        // Click
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("FirmUpdateForm", "FirmUpdate Click");
            // FormClosing reads this flag to keep the result set next instead of replacing it with
            // No.
            closeFlg = true;
            this.DialogResult = DialogResult.OK;
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("FirmUpdateForm", "Skip Click");
            closeFlg = true;
            this.DialogResult = DialogResult.Cancel;
        }

    }
}
