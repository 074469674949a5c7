/*
 * Shows a modal dialog that asks for the password of the scan named in ScanName and returns it in
 * the public Password field. The caller sets ScanName before showing the form, and reads Password
 * only when the result is OK. Load fills the label and starts a timer that polls a flag shared
 * with NorbeBexMain under its lock, cancelling the dialog once that flag is set. The help icon,
 * help link and the Windows help message all open the same help ID, which Load sets.
 */
using System;
using System.Windows.Forms;

namespace NorbeBex
{
    /// <summary>
    /// パスワード入力画面
    /// </summary>
    public class PasswordInputForm : Form
    {
        #region コンポーネント定義

        // HELP
        private const int WM_HELP = 0x53;
        /// <summary>
        /// Owns tmrWait, so Dispose releases the timer together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel pnl_Message;
        private Label lbl_PasswordTitle;
        private Label lbl_Message;
        private TableLayoutPanel pnl_Help;
        private PictureBox pic_Help;
        private LinkLabel lbl_Help;
        private Panel pnl_Control;
        private Button btn_Cancel;
        private Button btn_Ok;
        private TextBox txtPassword;
        private Label lbl_ScanName;
        /// <summary>
        /// No Interval is set, so the Windows Forms default of 100 ms applies between polls.
        /// </summary>
        private Timer tmrWait;
        private CheckBox chk_Password;

        #endregion

        #region 変数

        // スキャン名
        public string ScanName = string.Empty;

        // パスワード
        public string Password = string.Empty;

        // ヘルプ
        private string helpId = string.Empty;

        #endregion

        #region 初期化
        /// <summary>
        /// 初期化処理
        /// </summary>
        public PasswordInputForm()
        {
            InitializeComponent();

            //フォーム起動位置
            this.StartPosition = FormStartPosition.CenterParent;

            // 例外ハンドラ設定
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Both handlers are static and only write to the error log; they are attached again
            // each time a form is constructed.
            System.Threading.Thread.GetDomain().UnhandledException +=new UnhandledExceptionEventHandler(PasswordInputForm_UnhandledException);
        }

        /// <summary>
        /// パスワード入力画面Loadイベント
        /// </summary>
        private void PasswordInputForm_Load(object sender, EventArgs e)
        {
            //取得したフォント情報で、フォントを設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            //スキャン名設定
            this.lbl_ScanName.Text = this.ScanName;

            //表示チェックボックスFalseにする
            this.chk_Password.Checked = false;

            //「パスワード」テキストボックスにカーソルを設定
            this.txtPassword.Select();

            // Enterキーのボタン設定
            //AcceptButton初期化
            this.AcceptButton = null;
            // Makes Enter run btn_Ok_Click, while Esc maps to btn_Cancel through CancelButton.
            this.AcceptButton = this.btn_Ok;

            // 待機中にポーリング開始
            this.tmrWait.Start();

            //フォーカス移動
            this.Activate();

            //ヘルプID設定
            this.helpId = "WST_DSP_70120";
        }

        /// <summary>
        /// Waitタイマーイベント
        /// </summary>
        private void tmrWait_Tick(object sender, System.EventArgs e)
        {
            // SearchEndFlg is read under the same lock object NorbeBexMain uses, so the check sees
            // a consistent value.
            lock (NorbeBexMain.syncObject)
            {
                if (NorbeBexMain.SearchEndFlg == true)
                {
                    Utility.writeTraceLog("PasswordInputForm", "Timer_SearchEnd");
                    // Gives the caller a Cancel result, so Password keeps its prior value, empty
                    // by default.
                    DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }
        #endregion

        #region ボタンイベント

        /// <summary>
        /// OKボタン押下
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("PasswordInputForm", "OK");

            //入力チェック
            if (!Utility.IsPassword(this.txtPassword.Text))
            {
                // On invalid input the dialog stays open, and focus returns to the box for another
                // try.
                Utility.DispMessage(this, "E0305");
                this.txtPassword.Select();
                return;
            }

            // Password is copied only after validation passes, and setting DialogResult on the
            // modal form then closes it.
            this.Password = this.txtPassword.Text;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only logs; the dialog closes because the designer gives btn_Cancel a DialogResult of
            // Cancel.
            Utility.writeTraceLog("PasswordInputForm", "Cancel");
        }

        /// <summary>
        /// 表示チェックボックスクリック
        /// </summary>
        private void chk_Password_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("PasswordInputForm", "PasswordChk");

            //文字列表示/非表示設定
            if (this.chk_Password.Checked)
            {
                // Checked shows the typed text. The designer starts the box checked, but Load
                // unchecks it, which runs this handler and masks the text.
                this.txtPassword.UseSystemPasswordChar = false;
                this.txtPassword.Refresh();
            }
            else
            {
                this.txtPassword.UseSystemPasswordChar = true;
                this.txtPassword.Refresh();
            }
        }

        /// <summary>
        /// ヘルプアイコンクリック
        /// </summary>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("PasswordInputForm", "HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプリンククリック
        /// </summary>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("PasswordInputForm", "Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// Event The WndProc method of Form 
        /// </summary>
        /// <param name="m">Message</param>
        protected override void WndProc(ref Message m)
        {
            // ヘルプメッセージが飛んできたら、ヘルプを表示する
            if (m.Msg == WM_HELP)
            {
                // The help message is consumed here and not passed to base.WndProc, so the default
                // help handling is skipped.
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        #endregion

        #region その他関数

        /// <summary>
        /// アプリケーションの例外をハンドルして
        /// 制御を戻すことができる
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // The prefix is the type of the event arguments, followed by the exception's full
            // ToString output, including its stack trace.
            string message = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("PasswordInputForm", message);
        }

        /// <summary>
        /// 例外ハンドラ
        /// </summary>
        private static void PasswordInputForm_UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case a fixed text is logged
            // instead.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string message = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("PasswordInputForm", message);
            }
            else
            {
                Utility.writeErrorLog("PasswordInputForm", "UnhandledException");
            }
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes tmrWait, which stops further ticks.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the rows and columns of pnl_Message and loads the localized text and sizes from
        /// resources, then wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordInputForm));
            this.pnl_Message = new System.Windows.Forms.TableLayoutPanel();
            this.chk_Password = new System.Windows.Forms.CheckBox();
            this.lbl_PasswordTitle = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.lbl_Message = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lbl_ScanName = new System.Windows.Forms.Label();
            this.pnl_Help = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Help = new System.Windows.Forms.PictureBox();
            this.lbl_Help = new System.Windows.Forms.LinkLabel();
            this.pnl_Control = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.pnl_Message.SuspendLayout();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Message
            // 
            this.pnl_Message.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.Controls.Add(this.chk_Password, 1, 3);
            this.pnl_Message.Controls.Add(this.lbl_PasswordTitle, 1, 2);
            this.pnl_Message.Controls.Add(this.btn_Ok, 3, 2);
            this.pnl_Message.Controls.Add(this.lbl_Message, 0, 0);
            this.pnl_Message.Controls.Add(this.txtPassword, 2, 2);
            this.pnl_Message.Controls.Add(this.lbl_ScanName, 1, 1);
            this.pnl_Message.Name = "pnl_Message";
            // 
            // chk_Password
            // 
            resources.ApplyResources(this.chk_Password, "chk_Password");
            this.chk_Password.Checked = true;
            this.chk_Password.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pnl_Message.SetColumnSpan(this.chk_Password, 2);
            this.chk_Password.Name = "chk_Password";
            this.chk_Password.UseVisualStyleBackColor = true;
            this.chk_Password.CheckedChanged += new System.EventHandler(this.chk_Password_CheckedChanged);
            // 
            // lbl_PasswordTitle
            // 
            resources.ApplyResources(this.lbl_PasswordTitle, "lbl_PasswordTitle");
            this.lbl_PasswordTitle.Name = "lbl_PasswordTitle";
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lbl_Message
            // 
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.pnl_Message.SetColumnSpan(this.lbl_Message, 4);
            this.lbl_Message.Name = "lbl_Message";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lbl_ScanName
            // 
            resources.ApplyResources(this.lbl_ScanName, "lbl_ScanName");
            this.pnl_Message.SetColumnSpan(this.lbl_ScanName, 3);
            this.lbl_ScanName.Name = "lbl_ScanName";
            // 
            // pnl_Help
            // 
            resources.ApplyResources(this.pnl_Help, "pnl_Help");
            this.pnl_Help.Controls.Add(this.pic_Help, 0, 0);
            this.pnl_Help.Controls.Add(this.lbl_Help, 1, 0);
            this.pnl_Help.Name = "pnl_Help";
            // 
            // pic_Help
            // 
            resources.ApplyResources(this.pic_Help, "pic_Help");
            this.pic_Help.Image = global::NorbeBex.Properties.Resources.ico_help;
            this.pic_Help.Name = "pic_Help";
            this.pic_Help.TabStop = false;
            this.pic_Help.Click += new System.EventHandler(this.pic_Help_Click);
            // 
            // lbl_Help
            // 
            resources.ApplyResources(this.lbl_Help, "lbl_Help");
            this.lbl_Help.Name = "lbl_Help";
            this.lbl_Help.TabStop = true;
            this.lbl_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Help_LinkClicked);
            // 
            // pnl_Control
            // 
            this.pnl_Control.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Control.Controls.Add(this.btn_Cancel);
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // tmrWait
            // 
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // PasswordInputForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Help);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.PasswordInputForm_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
