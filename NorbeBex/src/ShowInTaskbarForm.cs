/*
 * A zero-opacity form with no taskbar entry or control box starts its timer on Load and closes
 * itself on the timer's first tick. A failure while closing is written to the warning log instead
 * of being thrown.
 */
using System;
using System.Windows.Forms;

namespace NorbeBex {
    public partial class ShowInTaskbarForm : Form {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ShowInTaskbarForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowInTaskbarForm_Load(object sender, EventArgs e) {
            close_timer.Start();
        }

        /// <summary>
        /// 終了タイマー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void close_timer_Tick(object sender, EventArgs e) {
            try {
                // Stopping first keeps the tick from running again while Close is in progress.
                close_timer.Stop();
                this.Close();
            } catch (Exception) {
                Utility.writeWarningLog("ShowInTaskbarForm", "Close-err");
            }
        }
    }
}
