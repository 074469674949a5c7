/*
 * Shows a warning dialog while a background thread keeps calling
 * ScannerAccess.Scn_Possession_ConfigFile until it returns 0 or the user cancels. The UI thread
 * and the worker share state only through NorbeBexMain: CancelFlg and EndFlg are read and written
 * under NorbeBexMain.syncObject, and Msg4 and Msg4Help carry the latest failure text and help id.
 * The Load handler resets the flags, starts the worker and then starts tmrWait. Each tick either
 * closes the form once EndFlg is set or refreshes the label and help panel. On closing, the form
 * signals the worker, joins it, and returns the shared result as its DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Resources;


namespace NorbeBex
{
    public partial class Message4Form : Form
    {
        /// <summary>
        /// Windows sends WM_HELP when F1 is pressed; WndProc handles it itself instead of passing
        /// it to the base class.
        /// </summary>
        const int WM_HELP = 0x0053;

        /// <summary>
        /// Shared by the worker and the UI thread, and static, so one value serves every instance;
        /// Load resets it to Cancel, and FormClosing copies it into DialogResult.
        /// </summary>
        private static DialogResult result = DialogResult.Cancel;

        /// <summary>
        /// Worker thread started in Load; FormClosing joins it and sets it back to null.
        /// </summary>
        private static Thread tr = null;

        /// <summary>
        /// Help id passed to Utility.DispHelp by the help icon, the help link and F1; it stays
        /// empty when no help id was ever supplied.
        /// </summary>
        private string helpId = string.Empty;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Message4Form()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;

            // 未処理例外発生でメッセージを出さずに終了
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException +=
            new UnhandledExceptionEventHandler(Message4Form_UnhandledException);
        }

        /// <summary>
        /// フォームのロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Message4Form_Load(object sender, EventArgs e)
        {
            Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            //アップデートまたはインストール時
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                // Wizard
                TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install)
            {
                // Install
                TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
            {
                // Update
                TopMost = NorbeBexMain.topmost;
            }

            else
            {
                // Modes other than Wizard, Install and Update never keep the dialog above other
                // windows.
                TopMost = false;
            }
            pic_Icon.Image = SystemIcons.Warning.ToBitmap();
            lbl_Message.Text = NorbeBexMain.Msg4;
            if (NorbeBexMain.Msg4Help != string.Empty)
            {
                helpId = NorbeBexMain.Msg4Help;
            }
            else
            {
                // The help panel starts hidden when there is no help id, but a later tick can show
                // it if the worker supplies one.
                pnl_Help.Visible = false;
            }

            // スレッド起動
            lock (NorbeBexMain.syncObject)
            {
                // The flags are reset before the worker starts, so flags left over from an earlier
                // showing cannot make the first tick close the form.
                NorbeBexMain.EndFlg = false;
                NorbeBexMain.CancelFlg = false;
                result = DialogResult.Cancel;
            }
            tr = TrdStart();
            tmrWait.Start();

            Activate();
            btn_Cancel.Select();
        }

        /// <summary>
        /// タイマー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrWait_Tick(object sender, EventArgs e)
        {
            lock (NorbeBexMain.syncObject)
            {
                // The worker sets EndFlg on every exit from its loop, whether it succeeded or was
                // cancelled; this branch sets result to OK in both cases.
                if (NorbeBexMain.EndFlg == true)
                {
                    tmrWait.Stop();
                    result = DialogResult.OK;
                    this.Close();
                    return;
                }
            }

            // ラベル、ヘルプボタン書き換え
            lbl_Message.Text = NorbeBexMain.Msg4;
            // Msg4 and Msg4Help are rewritten by the worker after each failed attempt, so each
            // tick mirrors the most recent error.
            if (NorbeBexMain.Msg4Help != string.Empty)
            {
                helpId = NorbeBexMain.Msg4Help;
                pnl_Help.Visible = true;
            }
            else
            {
                pnl_Help.Visible = false;
            }
            return;
        }


        /// <summary>
        /// [キャンセル]ボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message4Form", "Cancel");

            // キャンセルボタンは2度押しできないようにする
            btn_Cancel.Enabled = false;

            // フラグを変更し、スレッドを終了させる
            lock (NorbeBexMain.syncObject)
            {
                // Cancelling only raises the flag; the worker stops at its next flag check, not
                // immediately.
                NorbeBexMain.CancelFlg = true;
            }
        }

        /// <summary>
        /// [ヘルプ]ボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message4Form", "HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// [ヘルプ]リンクのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message4Form", "Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// F1キー押下時のイベントハンドラ
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // For example, F1 while Msg4Help holds an id opens help for that id, and the message
            // never reaches base.WndProc.
            if (m.Msg == WM_HELP)
            {
                NorbeBex.Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        //---------------------------------------------------------------
        //接続準備スレッド
        //---------------------------------------------------------------
        /// <summary>
        /// スレッドの実行
        /// </summary>
        private static void TrdRun()
        {
            int rc = 0;
            string msgno;
            Icon icon;
            MessageForm.BtnType type;
            int i = 0;
            Utility.setUICulture(NorbeBexMain.locale);

            // Each pass checks CancelFlg, makes one config-file call, and checks CancelFlg again.
            // A return code of 0 ends the loop with result OK; any other code loads its message
            // text and waits 500 ms before retrying.
            while (true)
            {
                lock (NorbeBexMain.syncObject)
                {
                    if (NorbeBexMain.CancelFlg == true)
                    {
                        break;
                    }
                }

                // Because the flag is checked again right after this call, a cancel raised during
                // the call ends the loop before rc is examined, so a success is not recorded and
                // result keeps its value from Load.
                rc = ScannerAccess.Scn_Possession_ConfigFile();
                lock (NorbeBexMain.syncObject)
                {
                    if (NorbeBexMain.CancelFlg == true)
                    {
                        break;
                    }
                }

                // 終了コード＝0は成功
                if (rc == 0)
                {
                    // Only a return code of 0 clears Common.ConnectErr.
                    Common.ConnectErr = false;
                    result = DialogResult.OK;
                    break;
                }
                else
                {
                    // 終了コードに対応するメッセージ取得
                    msgno = Utility.ChgMessageNo(rc);
                    // The out arguments write the error text and help id straight into the
                    // NorbeBexMain fields that tmrWait_Tick reads.
                    Utility.GetMessage(msgno, rc, out icon, out NorbeBexMain.Msg4, out type, out NorbeBexMain.Msg4Help);
                    // The flag is not checked during this pause, so a cancel can wait up to 500 ms
                    // longer before it takes effect.
                    Thread.Sleep(500);
                }
                ++i;
            }
            lock (NorbeBexMain.syncObject)
            {
                // This is reached on every break, so the timer always gets a signal to close the
                // form.
                NorbeBexMain.EndFlg = true;
            }
        }

        /// <summary>
        /// スレッドの開始
        /// </summary>
        /// <returns></returns>
        private static Thread TrdStart()
        {
            Thread tr = new Thread(new ThreadStart(TrdRun));
            tr.Start();
            return tr;
        }

        /// <summary>
        /// スレッドの終了待ち
        /// </summary>
        /// <param name="trd"></param>
        private static void TrdWait(Thread trd)
        {
            // Blocks the caller, here the UI thread, until TrdRun returns.
            trd.Join();
        }

        /// <summary>
        /// 未処理例外スレッドの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string msg = e.GetType().FullName + ":" + e.Exception.ToString();
            NorbeBex.Utility.writeErrorLog("Message4Form", msg);
        }

        /// <summary>
        /// 未処理例外の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Message4Form_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object and need not be an Exception, so the as-cast
            // falls back to logging fixed text.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                NorbeBex.Utility.writeErrorLog("Message4Form", msg);
            }
            else
            {
                NorbeBex.Utility.writeErrorLog("Message4Form", "UnhandledException");
            }
        }
        //---------------------------------------------------------------


        /// <summary>
        /// フォームが閉じるときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Message4Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            //トレースログ出力
            NorbeBex.Utility.writeTraceLog("Message4Form", "Close");

            // フォームが閉じる直前の場合
            switch (e.CloseReason)
            {
                //キャンセル以外の場合
                case CloseReason.None:
                    break;

                //シャットダウン・ログオフの場合
                case CloseReason.WindowsShutDown:
                    // Shutdown, MDI closing, owner closing and the default case return here
                    // without stopping the worker or setting DialogResult.
                    return;

                //MDI子フォームをすべて閉じている場合
                case CloseReason.MdiFormClosing:
                    return;

                //[X]ボタンを押した場合
                case CloseReason.UserClosing:
                    break;

                //タスクマネージャでアプリケーションを強制終了した場合
                case CloseReason.TaskManagerClosing:
                    break;

                //フォームのOwner.Closeにより閉じられる場合
                case CloseReason.FormOwnerClosing:
                    return;

                //アプリケーションのExitメソッドが呼び出された場合
                case CloseReason.ApplicationExitCall:
                    break;

                default:
                    return;
            }

            // フラグを変更し、スレッドを終了させる
            lock (NorbeBexMain.syncObject)
            {
                //トレースログ出力
                NorbeBex.Utility.writeTraceLog("Message4Form", "Timer-STOP!");

                // The flag is raised before the join below; without it TrdRun would keep retrying
                // and Join would never return.
                NorbeBexMain.CancelFlg = true;
            }
            // Stopping the timer first keeps a tick from calling Close again while the form is
            // already closing.
            tmrWait.Stop();
            // The UI thread can block here for the rest of an in-progress config-file call plus up
            // to one 500 ms pause.
            TrdWait(tr);
            tr = null;
            // The result is read after the join, so any value the worker stored on success is
            // included.
            this.DialogResult = result;
        }
    }
}
