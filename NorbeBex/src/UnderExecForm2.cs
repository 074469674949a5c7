/*
 * Shows a wait dialog while work runs elsewhere, talking to that work only through NorbeBexMain
 * flags guarded by NorbeBexMain.syncObject. Load raises ExtFlg and starts tmrWait. Each tick
 * closes the form once EndFlg is set, and otherwise enables the visible buttons only while ExtFlg
 * and CancelFlg are both clear. The buttons and closing raise ExtFlg or CancelFlg. Focus taken in
 * Shown is released again on closing.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    /// <summary>
    /// <para>UnderExecForm2クラス</para>
    /// </summary>
    public partial class UnderExecForm2 : Form
    {
        /// <summary>
        /// Set on the first refused close, so a second close before EndFlg goes through.
        /// </summary>
        private bool escFlg = false;

        /// <summary>
        /// Filled by Utility.GetFocusForce and passed back to Utility.ReleaseFocusForce.
        /// </summary>
        private int pid;
        private int tid;
        /// <summary>
        /// True only when GetFocusForce succeeded; it guards both release calls.
        /// </summary>
        private bool focusret = false;

        /// <summary>
        /// UnderExecForm2
        /// </summary>
        public UnderExecForm2()
        {
            this.InitializeComponent();

            this.StartPosition = FormStartPosition.CenterParent;

            // Both handlers are static and only write the error log; this class never removes
            // them.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            System.Threading.Thread.GetDomain().UnhandledException
            += new System.UnhandledExceptionEventHandler(UnderExecForm2_UnhandledException);
        }

        /// <summary>
        /// UnderExecForm2_Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void UnderExecForm2_Load(object sender, System.EventArgs e)
        {
            // フォント設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            // 画面表示
            this.Text = Common.UnderExecTitle;
            this.lblWait.Text = Common.UnderExecMsg;

            this.btn_Cancel.Visible = Common.UnderExecCancel;
            this.btn_Extension.Visible = Common.UnderExecExtension;

            // Starts disabled; tmrWait_Tick enables it only after other code clears the ExtFlg
            // raised here.
            this.btn_Extension.Enabled = false;

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.ExtFlg = true;
            }

            if (!Common.UnderExecExtension)
            {
                this.pnl_Control.Margin = new Padding(27, 3, 3, 3);
            }

            // 親ウィンドウにセットされている最前面のフラグを設定する
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                // Wizard, Install and Update copy the parent's topmost setting; any other mode
                // keeps the form on top.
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
                TopMost = true;
            }
            
            // タイマー開始
            tmrWait.Start();
        }

        /// <summary>
        /// UnderExecForm2_Shown
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void UnderExecForm2_Shown(object sender, System.EventArgs e)
        {
            // Forces this window forward and focuses it, then returns the focus grant right away
            // if it was obtained.
            focusret = Utility.GetFocusForce(out pid, out tid);

            this.Focus();

            if (focusret == true)
            {
                Utility.ReleaseFocusForce(pid, tid);
            }
        }

        /// <summary>
        /// tmrWait_Tick
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void tmrWait_Tick(object sender, System.EventArgs e)
        {
            // The flags are read under the shared lock, so one tick sees a consistent set.
            lock (NorbeBexMain.syncObject)
            {
                // 処理終了の場合は、画面を閉じる
                if (NorbeBexMain.EndFlg)
                {
                    tmrWait.Stop();

                    // Setting DialogResult on a modal form closes it, so FormClosing runs with
                    // EndFlg already true and does not refuse.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // After a click both buttons stay disabled until other code clears the raised
                    // flag; hidden buttons are never enabled.
                    if ((!NorbeBexMain.ExtFlg) && (!NorbeBexMain.CancelFlg))
                    {
                        if (this.btn_Extension.Visible)
                        {
                            this.btn_Extension.Enabled = true;
                        }
                        if (this.btn_Cancel.Visible)
                        {
                            this.btn_Cancel.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// btn_Extension_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btn_Extension_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("UnderExecForm2", "Extension");

            // Both buttons are disabled so only one request is raised until the tick re-enables
            // them.
            this.btn_Extension.Enabled = false;
            this.btn_Cancel.Enabled = false;

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.ExtFlg = true;
            }
        }

        /// <summary>
        /// btn_Cancel_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("UnderExecForm2", "Cancel");

            // Same disabling as the Extension click, but the request raised is CancelFlg.
            this.btn_Extension.Enabled = false;
            this.btn_Cancel.Enabled = false;

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.CancelFlg = true;
            }
        }

        private void UnderExecForm2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Utility.writeTraceLog("UnderExecForm2", "FormClosing");

            // With Cancel shown, closing counts as a cancel request; the first attempt before
            // EndFlg is refused so the dialog stays up while the cancel is handled, and a second
            // attempt closes it.
            if (btn_Cancel.Visible)
            {
                this.btn_Cancel.Enabled = false;
                this.btn_Extension.Enabled = false;

                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.CancelFlg = true;

                    if ((!NorbeBexMain.EndFlg) && (!escFlg))
                    {
                        escFlg = true;
                        e.Cancel = true;
                    }
                }
            }

            // Runs on every closing attempt, including refused ones.
            if (focusret == true)
            {
                Utility.ReleaseFocusForce(pid, tid);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The exception text from ToString includes its stack trace.
            string errorMsg = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("UnderExecForm2", errorMsg);
        }

        private static void UnderExecForm2_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; then only a fixed message is logged.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string errorMsg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("UnderExecForm2", errorMsg);
            }
            else
            {
                Utility.writeErrorLog("UnderExecForm2", "UnhandledException");
            }
        }
    }
}
