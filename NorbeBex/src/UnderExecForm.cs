/*
 * A waiting dialog whose title, message, cancel button and layout come from static Common settings
 * read in Load. An integer mode chooses which table rows show and which fixed form height is used.
 * After Load starts tmrWait, each tick checks NorbeBexMain.EndFlg under NorbeBexMain.syncObject
 * and ends the dialog with OK once it is set. The cancel button, and the first close attempt while
 * that button is visible, only raise NorbeBexMain.CancelFlg under the same lock. Focus taken in
 * Shown is released again on closing, and uncaught exceptions raised through the application and
 * domain events are logged.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace NorbeBex {
    public partial class UnderExecForm : Form {
        /// <summary>表示モード</summary>
        public enum Mode {
            /// <summary>
            /// The values line up with the integer ExMode tested in Load and tmrWait_Tick: 0 and 1
            /// get their own layouts, and any other value falls to the Extend2 layout.
            /// </summary>
            Normal = 0,
            Extend,
            Extend2
        }

        /// <summary>表示モード</summary>
        private int ExMode;

        /// <summary>閉じるフラグ</summary>
        private bool escFlg;

        /// <summary>PID</summary>
        private int pid;

        /// <summary>TID</summary>
        private int tid;

        /// <summary>前画面Focus開放判定</summary>
        private bool focusret;

        /// <summary>
        /// insatnce
        /// </summary>
        public UnderExecForm() {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
            // Both events are process-wide, so the static handlers below log exceptions from code
            // outside this form too.
            Application.ThreadException += Application_ThreadException;
            Thread.GetDomain().UnhandledException += UnderExecForm_UnhandledException;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnderExecForm_Load(object sender, EventArgs e) {
            // フォントの設定 引数モード０のみ
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            // タイトル文字の設定
            this.Text = Common.UnderExecTitle;
            lblWait.Text = Common.UnderExecMsg;
            btn_Cancel.Visible = Common.UnderExecCancel;
            btn_Cancel.Enabled = Common.UnderExecCancelEnable;
            // Escape triggers the cancel button only when it is both shown and enabled at load
            // time.
            if (Common.UnderExecCancel && Common.UnderExecCancelEnable) {
                CancelButton = btn_Cancel;
            }

            // 拡張？
            ExMode = Common.UnderExtendMode;           //実行中表示での拡張

            // The sum of all six row heights, taken after the overrides, tells the layout's scale.
            // A total equal to the expected value picks the smaller fixed height, and any other
            // total picks the taller one. For example, in mode 0 a total of 115 gives a Height of
            // 177, and anything else gives 204.
            int h;
            if (ExMode == 0) {
                this.pnl_Layout.RowStyles[1] = new RowStyle(SizeType.Absolute, 5);  //【】 表示部分 0→5
                this.pnl_Layout.RowStyles[4] = new RowStyle(SizeType.Absolute, 0);  //ｲﾝﾌｫﾒｰｼｮﾝ記号を0 20
                h = (int)(this.pnl_Layout.RowStyles[0].Height
                         + this.pnl_Layout.RowStyles[1].Height
                         + this.pnl_Layout.RowStyles[2].Height
                         + this.pnl_Layout.RowStyles[3].Height
                         + this.pnl_Layout.RowStyles[4].Height
                         + this.pnl_Layout.RowStyles[5].Height);
                Utility.writeTraceLog("UnderExecForm_Load",
                    string.Format("height={0}", h));
                if (h == 115) {                             //通常
                    this.Height = 177;
                } else {                                    //0x96
                    this.Height = 204;
                }
                pic_Info.Visible = false;
            } else if (ExMode == 1) {
                // Mode 1 keeps the row 1 height from resources so lblExtend shows, and hides only
                // the icon row.
                this.pnl_Layout.RowStyles[4] = new RowStyle(SizeType.Absolute, 0);  //ｲﾝﾌｫﾒｰｼｮﾝ記号を0 19
                h = (int)(this.pnl_Layout.RowStyles[0].Height
                         + this.pnl_Layout.RowStyles[1].Height
                         + this.pnl_Layout.RowStyles[2].Height
                         + this.pnl_Layout.RowStyles[3].Height
                         + this.pnl_Layout.RowStyles[4].Height
                         + this.pnl_Layout.RowStyles[5].Height);
                Utility.writeTraceLog("UnderExecForm_Load",
                    string.Format("height={0}", h));
                if (h == 164) {                             //通常
                    this.Height = 226;
                } else {                                    //0x96
                    this.Height = 264;
                }
                lblExtend.Text = Common.UnderExtendMsg;
                pic_Info.Visible = false;
            } else {
                // The remaining modes hide the lblExtend row and keep row 4, so pic_Info and
                // lblExtend2 are visible.
                this.pnl_Layout.RowStyles[1] = new RowStyle(SizeType.Absolute, 0);  //【】非表示 46
                h = (int)(this.pnl_Layout.RowStyles[0].Height
                         + this.pnl_Layout.RowStyles[1].Height
                         + this.pnl_Layout.RowStyles[2].Height
                         + this.pnl_Layout.RowStyles[3].Height
                         + this.pnl_Layout.RowStyles[4].Height
                         + this.pnl_Layout.RowStyles[5].Height);
                Utility.writeTraceLog("UnderExecForm_Load",
                    string.Format("height={0}", h));
                if (h == 186) {                             //通常
                    this.Height = 248;
                } else {                                    //0x96
                    this.Height = 287;
                }
                lblExtend2.Text = Common.UnderExtendMsg;
                pic_Info.Visible = true;
                // The resource caption is replaced only in this mode, and only when a non-empty
                // text is set.
                if (Common.UnderExecCancelText != string.Empty) {
                    btn_Cancel.Text = Common.UnderExecCancelText;
                }
            }
            // Wizard, Install and Update follow the configured topmost setting, and every other
            // mode forces the dialog on top.
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard) {
                TopMost = NorbeBexMain.topmost;
            } else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install) {
                TopMost = NorbeBexMain.topmost;
            } else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update) {
                TopMost = NorbeBexMain.topmost;
            } else {
                TopMost = true;
            }
            tmrWait.Start();
        }

        /// <summary>
        /// Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnderExecForm_Shown(object sender, EventArgs e) {
            // Only when GetFocusForce reports true are the pid and tid it returned passed back to
            // ReleaseFocusForce, here right after Focus and again in FormClosing.
            focusret = Utility.GetFocusForce(out pid, out tid);
            this.Focus();
            if (focusret) {
                Utility.ReleaseFocusForce(pid, tid);
            }
        }

        /// <summary>
        /// 実行処理の監視
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrWait_Tick(object sender, EventArgs e) {
            // EndFlg is read under the same lock that guards CancelFlg. Setting DialogResult
            // closes the dialog, and FormClosing then sees EndFlg set and lets the close go ahead.
            lock (NorbeBexMain.syncObject) {
                if (NorbeBexMain.EndFlg) {
                    tmrWait.Stop();
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            // Only mode 1 re-reads its texts on each tick, so later changes in Common show up
            // while it waits. The other modes keep the texts set in Load.
            if (ExMode == 1) {          //拡張時にはタイマーループで引数を取ってくる
                lblWait.Text = Common.UnderExecMsg;
                lblExtend.Text = Common.UnderExtendMsg;
            }
            // This step can only turn the button off. Once it is disabled here or by a click,
            // nothing re-enables it.
            if (btn_Cancel.Enabled) {
                btn_Cancel.Enabled = Common.UnderExecCancelEnable;
            }
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e) {
            Utility.writeTraceLog("UnderExecForm", "Cancel");
            btn_Cancel.Enabled = false;
            if (Common.UnderExecCancelMsg != string.Empty) {
                lblWait.Text = Common.UnderExecCancelMsg;
                // Without Refresh the new message would not paint before the handler returns.
                Refresh();      // btn_Clickの戻りではペイントが行われないので再表示サせる（Refreshをする）。
            }
            // Cancelling only raises the shared flag. The dialog stays open until a tick sees
            // EndFlg.
            lock (NorbeBexMain.syncObject) {
                NorbeBexMain.CancelFlg = true;
            }
        }

        /// <summary>
        /// Closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnderExecForm_FormClosing(object sender, FormClosingEventArgs e) {
            Utility.writeTraceLog("UnderExecForm", "FormClosing");
            // With the cancel button visible, every close request raises CancelFlg. The first
            // request made before EndFlg is set is refused and marks escFlg, and the next one
            // closes. If EndFlg is already set, the close goes through at once. With the button
            // hidden, closing is never refused.
            if (btn_Cancel.Visible) {
                btn_Cancel.Enabled = false;
                lock (NorbeBexMain.syncObject) {
                    NorbeBexMain.CancelFlg = true;
                    if (!NorbeBexMain.EndFlg && !escFlg) {
                        escFlg = true;
                        e.Cancel = true;
                    }
                }
            }
            // Focusの開放
            if (focusret) {
                // This release also runs when the close is refused above.
                Utility.ReleaseFocusForce(pid, tid);
            }
        }

        /// <summary>
        /// 捕捉されていないスレッド例外のイベントハンドラ
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private static void Application_ThreadException(object sender,
                                   ThreadExceptionEventArgs e) {
            string exceptionData;

            //例外情報の取得
            exceptionData = e.GetType().FullName + ":" + e.Exception.ToString();
            // The prefix is the type name of the event-args object, followed by the exception's
            // full ToString text.
            Utility.writeErrorLog("UnderExecForm", exceptionData);
        }

        /// <summary>
        /// 捕捉されていない例外について。
        /// </summary>
        private static void UnderExecForm_UnhandledException(
                            object sender,
                            UnhandledExceptionEventArgs e) {
            Exception ex;

            // ExceptionObject need not be an Exception. In that case only a fixed message is
            // logged, and otherwise the exception's type and Message are logged without a stack
            // trace.
            ex = e.ExceptionObject as Exception;
            if (ex != null) {
                string exceptionData;

                //例外情報の取得
                exceptionData = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("UnderExecForm", exceptionData);
            } else {
                Utility.writeErrorLog("UnderExecForm", "UnhandledException");
            }
        }
    }
}
