/*
 * Asks the user for an IPv4 address in four numeric boxes and returns it in IpAddress with
 * DialogResult.OK. Typing a period in a box moves focus to the next box, and every keystroke is
 * also passed to Utility.IsNumChar. OK checks each box with Utility.IsAddress, joins the boxes
 * with periods and checks the whole address with Utility.CheckIPAddressRange. On failure it shows
 * message E0301 and selects a box. Meanwhile a timer polls NorbeBexMain.SearchEndFlg and closes
 * the dialog with Cancel once it is set; the help icon, help link and F1 all open the entry in
 * helpId.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeBex
{
    public partial class IpInputForm : Form
    {
        // 定数
        private const char PERIOD = '.';        // 「.」 
        /// <summary>
        /// Initial text of all four boxes, so the dialog opens showing 0.0.0.0.
        /// </summary>
        private const string ZERO = "0";        // 「0」 
        /// <summary>
        /// Windows sends this message when F1 is pressed; WndProc intercepts it.
        /// </summary>
        private const int WM_HELP = 0x0053;

        /// <summary>
        /// Written only when OK passes every check; Cancel, the timer close and failed checks leave
        /// its previous value.
        /// </summary>
        public string IpAddress = String.Empty;

        // 表示文字用変数
        private string CHA_PERIOD = ".";      // "."
        /// <summary>
        /// Empty until Load sets it; the help icon, the help link and WndProc pass it to
        /// Utility.DispHelp.
        /// </summary>
        private string helpId = String.Empty;

        // コンストラクタ
        public IpInputForm()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterParent;

            // イベント設定
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(IpInputForm_UnhandledException);
        }

        private void IpInputForm_Load(object sender, EventArgs e)
        {
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            // 初期値設定
            this.txt_pnl9_IP1.Text = ZERO;
            this.txt_pnl9_IP2.Text = ZERO;
            this.txt_pnl9_IP3.Text = ZERO;
            this.txt_pnl9_IP4.Text = ZERO;

            this.AcceptButton = null;
            this.AcceptButton = this.btn_Ok;           // Enter時押下ボタンをOKにしておく

            // Starts the polling done in tmrWait_Tick; the designer sets no Interval, so the Timer
            // default of 100 ms applies.
            tmrWait.Start();

            Activate();

            helpId = "WST_DSP_70119";  // IpInput運用画面
        }

        // Timerイベント
        private void tmrWait_Tick(object sender, EventArgs e)
        {
            // SearchEndFlg is read under NorbeBexMain.syncObject. Once the search has ended, the
            // dialog closes with Cancel, the same result the Cancel button gives.
            lock (NorbeBexMain.syncObject)
            {
                if (NorbeBexMain.SearchEndFlg == true)
                {
                    Utility.writeTraceLog("IpInputForm", "Timer_SearchEnd");
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
        }

        // 決定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("IpInputForm", "OK");
            String addr = String.Empty;

            // txt_pnl9_IP1
            if (Utility.IsAddress(this.txt_pnl9_IP1.Text.Trim()) == false)
            {
                // Boxes are checked in order 1 to 4 and the first failure ends the click, so only
                // that box's text is selected.
                Utility.DispMessage(this, "E0301");
                this.txt_pnl9_IP1.SelectAll();
                return;
            }
            // txt_pnl9_IP2
            if (Utility.IsAddress(this.txt_pnl9_IP2.Text.Trim()) == false)
            {
                Utility.DispMessage(this, "E0301");
                this.txt_pnl9_IP2.SelectAll();
                return;
            }
            // txt_pnl9_IP3
            if (Utility.IsAddress(this.txt_pnl9_IP3.Text.Trim()) == false)
            {
                Utility.DispMessage(this, "E0301");
                this.txt_pnl9_IP3.SelectAll();
                return;
            }
            // txt_pnl9_IP4
            if (Utility.IsAddress(this.txt_pnl9_IP4.Text.Trim()) == false)
            {
                Utility.DispMessage(this, "E0301");
                this.txt_pnl9_IP4.SelectAll();
                return;
            }

            // Only when all four boxes are blank after trimming is addr left empty, and that empty
            // string still goes to the range check below.
            if ((this.txt_pnl9_IP1.Text.Trim().Length == 0)
                && (this.txt_pnl9_IP2.Text.Trim().Length == 0)
                && (this.txt_pnl9_IP3.Text.Trim().Length == 0)
                && (this.txt_pnl9_IP4.Text.Trim().Length == 0))
            {
                addr = String.Empty;
            }
            else
            {
                addr = this.txt_pnl9_IP1.Text + CHA_PERIOD
                    + this.txt_pnl9_IP2.Text + CHA_PERIOD
                    + this.txt_pnl9_IP3.Text + CHA_PERIOD
                    + this.txt_pnl9_IP4.Text;
            }


            // The joined address must pass this whole-address check; on failure the first box is
            // selected.
            if (Utility.CheckIPAddressRange(addr) == false)
            {
                Utility.DispMessage(this, "E0301");
                this.txt_pnl9_IP1.SelectAll();
                return;
            }

            IpAddress = addr;
            // btn_Ok has no DialogResult in the designer, so the dialog stays open after a failed
            // check and only this assignment closes it with OK.
            this.DialogResult = DialogResult.OK;
        }

        // キャンセル
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only logs; the dialog closes through the Cancel DialogResult that the designer sets
            // on btn_Cancel.
            Utility.writeTraceLog("IpInputForm", "Cancel");
        }

        // ヘルプアイコンクリック
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("IpInputForm", "HelpIcon");
            Utility.DispHelp(helpId);
        }

        // ヘルプリンク
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("IpInputForm", "Help");
            Utility.DispHelp(helpId);
        }

        // 「.」入力時の挙動：IP1：「.」が入力されたら、IP2にフォーカスを移す
        private void txt_pnl9_IP1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The period is never inserted, because Handled is set before Utility.IsNumChar sees
            // the event; focus then jumps to the next box.
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                this.txt_pnl9_IP2.Focus();
            }

            // 数値以外を入力したら入力行をキャンセルンセル
            Utility.IsNumChar(e);
        }

        // 「.」入力時の挙動：IP2：「.」が入力されたら、IP3にフォーカスを移す
        private void txt_pnl9_IP2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                this.txt_pnl9_IP3.Focus();
            }

            // 数値以外を入力したら入力行をキャンセルンセル
            Utility.IsNumChar(e);
        }

        // 「.」入力時の挙動：IP3：「.」が入力されたら、IP4にフォーカスを移す
        private void txt_pnl9_IP3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
                this.txt_pnl9_IP4.Focus();
            }

            // 数値以外を入力したら入力行をキャンセルンセル
            Utility.IsNumChar(e);
        }

        // 「.」入力時の挙動：IP4：「.」が入力されたら、入力未確定状態にする
        private void txt_pnl9_IP4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the last box the period is swallowed and focus stays where it is.
            if (e.KeyChar == PERIOD)
            {
                e.Handled = true;
            }

            // 数値以外を入力したら入力行をキャンセルンセル
            Utility.IsNumChar(e);
        }

        // F1
        protected override void WndProc(ref Message m)
        {
            // WM_HELP is handled here and not passed to base.WndProc, so this help call is the
            // only handling F1 gets.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        // UIスレッドの例外ハンドラ
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Joins the type name of e with e.Exception.ToString(), which includes the stack
            // trace.
            string txtLog = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("IpInputForm", txtLog);
        }

        // 非UIスレッドの例外ハンドラ
        private static void IpInputForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Only the type and message are logged; an ExceptionObject that is not an Exception
            // yields a fixed text.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string txtLog = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("IpInputForm", txtLog);
            }
            else
            {
                Utility.writeErrorLog("IpInputForm", "UnhandledException");
            }
        }

    }
}
