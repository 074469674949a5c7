/*
 * Shows a start-mode prompt and records its outcome with Utility.setWifiToolStatus when
 * NorbeBexMain.mode is Install or Update. Load sets the font, front-most state and icon, and hides
 * the web link; in those two modes it marks the status NotComp. The Cancel button then marks it
 * Comp, and a close by the user marks it Cancel. The help link and the F1 help message both show
 * the help topic held in helpId, which Load fills in. The constructor also routes unhandled
 * exceptions from any thread to the error log.
 */
namespace NorbeBex {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// ウィザード起動時の起動モード選択画面
    /// </summary>
    public partial class WifiSetSelectForm : Form {
        /// <summary>
        /// ヘルプメッセージ
        /// </summary>
        private const int WM_HELP = 0x0053;

        /// <summary>
        /// ヘルプコンテキストID
        /// </summary>
        private string helpId = string.Empty;

        #region メソッド

        #region IDisposable メンバ

        /// <summary>
        /// アンマネージドリソースの解放とオプションでマネージリソースを解放
        /// </summary>
        /// <param name="disposing">アンマネージ・Dispose()呼び出し時はtrue、デストラクタによる呼び出し時はfalse</param>
        protected override void Dispose(bool disposing) {
            // components is the designer's container, so it is only disposed on an explicit
            // Dispose, not from the finalizer path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 画面生成関連

        /// <summary>
        /// 画面初期化
        /// </summary>
        public WifiSetSelectForm() {
            // Must run first, because Load and the lines below use the controls it creates.
            InitializeComponent();

            // Set after InitializeComponent so it wins over any start position applied from
            // resources.
            StartPosition = FormStartPosition.CenterScreen;

            //ハンドルしていない例外の発生
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            //UI スレッド以外で発生した例外の時に発生
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(WifiSetSelectForm_UnhandledException);
        }

        /// <summary>
        /// 画面がロードされる時に発生するイベント
        /// </summary>
        /// <param name="sender">[i]イベント送信元</param>
        /// <param name="e">[i]EventArgs</param>
        private void WifiSetSelectForm_Load(object sender, EventArgs e) {
            Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            //ウィザード起動時、システムコンポーネント導入時は前面表示
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard) {
                // Install, Update and Wizard take the shared setting; any other mode clears
                // TopMost, overriding the designer's TopMost = true.
                TopMost = NorbeBexMain.topmost;
            } else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install) {
                TopMost = NorbeBexMain.topmost;
            } else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update) {
                TopMost = NorbeBexMain.topmost;
            } else {
                TopMost = false;
            }

            // アイコンセット
            pic_Icon.Image = SystemIcons.Information.ToBitmap();

            lbl_Message.Font = Utility.GetFormFont(NorbeBexMain.locale, 10, true);

            // お知らせ選択画面表示時はセットアップツールの起動を止める
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install || NorbeBexMain.mode == NorbeBexMain.FuncMode.Update) {
                // Marks the status NotComp on load; btn_Cancel_Click later replaces it with Comp,
                // or FormClosing replaces it with Cancel.
                Utility.setWifiToolStatus(Utility.CompMode.NotComp);
            }

            //リンク非表示
            this.lnk_web.Visible = false;

            // キャンセルボタンにフォーカス
            btn_Cancel.Select();

            // Until this runs, helpId is empty and WndProc passes WM_HELP on to the base form.
            helpId = "OPR_START";

        }
        
        #endregion

        #region ActionEventHandler

        /// <summary>
        /// ヘルプリンクラベルのリンクボタンが押された際の処理
        /// </summary>
        /// <param name="sender">[i]イベント送信元</param>
        /// <param name="e">[i]LinkLabelLinkClickedEventArgs</param>
        private void lnk_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Logs the click before the help topic for the current helpId is shown.
            Utility.writeTraceLog("WifiSetSelectForm", "Help");

            // ヘルプを表示
            Utility.DispHelp(helpId);
        }
        
        /// <summary>
        /// リンクをクリックした際の処理
        /// </summary>
        /// <param name="sender">[i]イベント送信元</param>
        /// <param name="e">[i]LinkLabelLinkClickedEventArgs</param>
        private void lnk_web_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Utility.writeTraceLog("WifiSetSelectForm", "Web");

            //ハイパーリンクを訪問済みスタイルに変更（青色から紫色へ変更）
            lnk_web.LinkVisited = true;

            // リンク先のページを開く
            string url = Utility.GetDispURL(NorbeBexMain.locale);
            // The URL comes from the current locale; Process.Start hands it to the shell, which
            // opens it in the default handler.
            System.Diagnostics.Process.Start(url);
        }
        
        /// <summary>
        /// キャンセルボタンが押された際の処理
        /// </summary>
        /// <param name="sender">[i]イベント送信元</param>
        /// <param name="e">[i]EventArgs</param>
        private void btn_Cancel_Click(object sender, EventArgs e) {
            // The designer makes this button both AcceptButton and CancelButton, so Enter and
            // Escape run this handler too.
            Utility.writeTraceLog("WifiSetSelectForm", "After");

            // In Install or Update mode, this overwrites the NotComp set in Load with Comp; in
            // other modes the status is untouched.
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install || NorbeBexMain.mode == NorbeBexMain.FuncMode.Update) {
                Utility.setWifiToolStatus(Utility.CompMode.Comp);
            }
        }

        /// <summary>
        /// 画面メッセージの処理
        /// </summary>
        /// <param name="m">[i]ウィンドウメッセージ</param>
        protected override void WndProc(ref Message m) {
            // WM_HELP is sent when F1 is pressed; it is consumed only once helpId is set,
            // otherwise the base form handles it as usual.
            if (m.Msg == WM_HELP) {
                if (helpId != string.Empty) {
                    Utility.DispHelp(helpId);
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 処理されていない例外を受け取るハンドラ
        /// </summary>
        /// <param name="sender">[i]イベントの発生元</param>
        /// <param name="e">[i]イベントデータの ThreadExceptionEventArgs</param>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) {
            string type = e.GetType().FullName;
            // Logs Exception.ToString(), which includes the stack trace, while the non-UI handler
            // logs only the message.
            string message = type + ":" + e.Exception.ToString();

            Utility.writeErrorLog("WifiSetSelectForm", message);
        }

        /// <summary>
        /// UI スレッド以外で発生した処理されていない例外を受け取るハンドラ
        /// </summary>
        /// <param name="sender">[i]イベントの発生元</param>
        /// <param name="e">[i]ExceptionObject プロパティ</param>
        private static void WifiSetSelectForm_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
            // ExceptionObject is typed as object and need not be an Exception, so the cast can
            // yield null and a fixed text is logged instead.
            Exception ex = e.ExceptionObject as Exception;

            if (ex != null) {
                string type = ex.GetType().FullName;
                string message = type + ":" + ex.Message;
                Utility.writeErrorLog("WifiSetSelectForm", message);
            } else {
                Utility.writeErrorLog("WifiSetSelectForm", "UnhandledException");
            }
        }

        /// <summary>
        /// 画面クローズ時の制御
        /// </summary>
        /// <param name="sender">[i]イベント送信元</param>
        /// <param name="e">[i]FormClosingEventArgs</param>
        private void WifiSetSelectForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Any reason other than the user's own close returns early, leaving the status set by
            // Load or the Cancel button.
            CloseReason reason = e.CloseReason;

            //アプリケーションを終了させず、処理の継続を選択
            // Only the user's own close records Cancel; a button's DialogResult close (UserClosing
            // under Mono, as in EasySetForm) keeps the status Load or the Cancel button recorded.
            if (reason != CloseReason.UserClosing || (Type.GetType("Mono.Runtime") != null && DialogResult != DialogResult.None)) {
                return;
            }
            // Records Cancel for a user close that passed the check above, in every mode, not only
            // Install and Update.
            Utility.setWifiToolStatus(Utility.CompMode.Cancel);
        }

        #endregion

        #endregion
    }
}
