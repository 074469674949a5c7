/*
 * Edits the scanner name, connection password and port, and applies them to the scanner. Load
 * copies the current values from Common into the fields, and DispFunctionVersion decides which
 * controls are enabled or visible. Next checks each field in order, then runs the scanner calls
 * between TrdStart and TrdWait, with NorbeBexMain.EndFlg switched under NorbeBexMain.syncObject
 * around them. The cancelBtn and wmClose flags, set by the Cancel click and by WndProc, decide in
 * FormClosing whether the user must confirm before the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Threading;
using System.Drawing.Printing;
using NorbeBex.Properties;

namespace NorbeBex
{
	/// <summary>
	/// 【之】移动设定窗口类
	/// </summary>
	public partial class MobileSetForm : CommonForm
	{
		#region 字段

        /// <summary>
        /// WM_HELP is the Windows help message (F1). WndProc handles it itself and does not pass it
        /// on.
        /// </summary>
        private const int WM_HELP = 0x53;
        private const int WM_DESTROY = 0x02;
        /// <summary>
        /// Stays empty until the end of Load. While empty, WndProc passes WM_HELP to the base
        /// class.
        /// </summary>
        private string helpId = String.Empty;
        /// <summary>
        /// Set by the Cancel click and cleared when the user declines to close. FormClosing reads
        /// it.
        /// </summary>
        private bool cancelBtn;
        /// <summary>
        /// Set once WM_DESTROY arrives. After that, FormClosing closes without asking.
        /// </summary>
        private bool wmClose;
		#endregion

		#region 构造函数

		/// <summary>
		/// 【之】移动设定窗口类构造函数
		/// </summary>
		public MobileSetForm()
		{
			InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
            // Both handlers are static and are added to application-wide events each time a form
            // is constructed.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(MobileSetForm_UnhandledException);
		}

		#endregion

		#region 方法(事件)

		/// <summary>
		/// 【之】窗体加载事件
		/// </summary>
		private void MobileSetForm_Load(object sender, EventArgs e)
		{
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            lbl_pnl10_Guide1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);// 窗体名字体
			this.Icon = Resources.wifi_programicon;

			// 设定扫描器名称
			txt_pnl10_Scannar.Text = Common.ScanName;
            // Both boxes get the stored password, so the confirmation matches at the start.
            txt_pnl10_Password.Text = Common.Password;
            txt_pnl10_RePassword.Text = Common.Password;
			// Must follow the assignments above: setting Password.Text can raise TextChanged,
			// which enables this box.
			txt_pnl10_RePassword.Enabled = false;
			// The designer starts the box checked, so CheckedChanged fires here only when PwDisp
			// is not "1". Checked means the passwords are shown as plain text.
			if("1" == Common.PwDisp){
                chk_pnl10_Password.Checked = true;
            }else{
                chk_pnl10_Password.Checked = false;
            }

            txt_pnl10_Port.Text = Common.IniPort;

			// 观能版本控制显示
			DispFunctionVersion();

			//激活窗体
			this.Activate();
			txt_pnl10_Scannar.Select();

            // From here on, F1, the help icon and the help link all open this page.
            helpId = "WST_DSP_70110";
		}

        /// <summary>
        /// 设定扫描器
        /// </summary>
        private void btn_pnl10_Next_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("MobileSetForm", "[Sc10] Next");
            int ret = 0;

            // 扫描器名称
            if (!Utility.IsScannerName(txt_pnl10_Scannar.Text)) 
			{	// S/N
                Utility.DispMessage(this, "E0304");
                txt_pnl10_Scannar.Select();
				return;
			}

            if (!Utility.IsPassword(txt_pnl10_Password.Text))
            {	// 接続口パスワード
                Utility.DispMessage(this, "E0305");
                txt_pnl10_Password.Select();
                return;
            }

            if (!Utility.IsRePassword(txt_pnl10_Password.Text, txt_pnl10_RePassword.Text))
            {	// 接続口Confirm password
                Utility.DispMessage(this, "E0306");
                // On a mismatch, focus goes back to the first password box, not to the
                // confirmation box.
                txt_pnl10_Password.Select();
                return;
            }

            // IsPort fills intPort, which is later passed to Scn_Mobile_Setting.
            int intPort = 0;
            if (!Utility.IsPort(txt_pnl10_Port.Text, out intPort))
            {   // 接続先ポート番号
                Utility.DispMessage(this, "E0316");
                txt_pnl10_Port.Select();
                return;
            }


            // These Common values are set before TrdStart is called.
            Common.UnderExecMsg = Resources.IDS_LBLWAIT04;
            Common.UnderExecCancel = false;

            #region 実行

            // EndFlg is cleared under syncObject before the task starts and set true under the
            // same lock after the scanner calls, just before TrdWait.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            // タスク起動
            Thread thread = TrdStart();

            // If an earlier attempt left ConnectErr set, Scn_Possession_ConfigFile runs first. If
            // it returns non-zero, the setting is skipped and that code is reported.
            if (Common.ConnectErr)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (0 == ret)
                {
                    Common.ConnectErr = false;
                }
            }
            if (ret == 0)
            {
                // Sent as 1 when checked and 0 otherwise, matching PwDisp "1" in Load.
                int pwDisp = 1;
                if (!chk_pnl10_Password.Checked)
                    pwDisp = 0;

                // SCANNER モバイル設定
                ret = ScannerAccess.Scn_Mobile_Setting(txt_pnl10_Scannar.Text, txt_pnl10_Password.Text, pwDisp, intPort);

                Utility.SetReconnection();

                // Device info is read only if no reconnection is pending and the setting
                // succeeded. Otherwise ret keeps the setting's result.
                if (!Common.ReConnect)
                {
                    if (ret == 0)
                    {
                        // SCANNER 機器情報取得
                        ret = ScannerAccess.Scn_Device_Info();
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            // タスク終了
            TrdWait(thread);
            thread = null;

            if (ret == 0)
            {
                Common.ConnectErr = false;
            }
            else
            {
                Utility.DispMessage(this, ret);
                this.Refresh();
                // For example, ret 90 shows its message and sets ConnectErr, so the next click of
                // Next runs Scn_Possession_ConfigFile first.
                if (ret == 90 || ret == 20)
                {
                    Common.ConnectErr = true;
                }
            }

            #endregion
			
            // Runs whatever ret is. If it returns true, DialogResult is already OK and the form
            // closes even after an error.
            if(CheckChangeScanner()){
                return;
            }


            if (ret == 0)
            {
                // A DialogResult of OK closes the modal form, and FormClosing then skips the
                // prompt.
                this.DialogResult = DialogResult.OK;
            }
        }

		/// <summary>
		/// 【之】取消Button
		/// </summary>
		private void btn_pnl10_Cancel_Click(object sender, EventArgs e)
		{
            Utility.writeTraceLog("MobileSetForm", "[Sc10] Cancel");

            // The designer gives this button DialogResult.Cancel, so the click also closes the
            // form. That close reaches FormClosing with CloseReason.None, and this flag lets the
            // prompt appear for it.
            cancelBtn = true;
		}

        private void txt_pnl10_Password_TextChanged(object sender, EventArgs e)
        {
            // Any edit enables the confirmation box. It is never disabled again while the form is
            // open.
            txt_pnl10_RePassword.Enabled = true;
        }
        
        /// <summary>
        /// 密码表示Check状态变更事件
        /// </summary>
        private void chk_pnl10_Password_CheckedChanged(object sender, EventArgs e)
        {
            Utility.writeTraceLog("MobileSetForm", "[Sc10] PasswordChk");
            if (chk_pnl10_Password.Checked)
            {
                txt_pnl10_Password.UseSystemPasswordChar = false;
                txt_pnl10_Password.Refresh();
                txt_pnl10_RePassword.UseSystemPasswordChar = false;
                txt_pnl10_RePassword.Refresh();
            }
            else
            {
                txt_pnl10_Password.UseSystemPasswordChar = true;
                txt_pnl10_Password.Refresh();
                txt_pnl10_RePassword.UseSystemPasswordChar = true;
                txt_pnl10_RePassword.Refresh();
            }
        }

        private void txt_pnl10_Port_KeyPress(object sender, KeyPressEventArgs e)
        {
            Utility.IsNumChar(e);
        }

        /// <summary>
        /// 帮助图标点击事件
        /// </summary>
        private void pic_pnl10_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("MobileSetForm", "[Sc10] HelpIcon");
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// 帮助LinkLabel编辑点击事件
        /// </summary>
        private void lbl_pnl10_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("MobileSetForm", "[Sc10] Help");
            Utility.DispHelp(this.helpId);
        }
    
        /// <summary>
        /// 机种别功能版本控制显示函数
        /// </summary>
        private void DispFunctionVersion()
        {
            // The port can be edited only when IsNewScanVersion reports true for "PCWIFI".
            if (true == Utility.IsNewScanVersion("PCWIFI"))
            {// PCWIFI新版
                lbl_pnl10_PortTitle.Enabled = true;
                txt_pnl10_Port.Enabled = true;
            }
            else
            {
                lbl_pnl10_PortTitle.Enabled = false;
                txt_pnl10_Port.Enabled = false;
            }

            // For this device name the info icon and text are hidden. The return keeps them
            // hidden.
            if (Common.Ap_DevName.Equals("ScanSnap iX100"))
            {
                pic_pnl10_Info.Visible = false;
                lbl_pnl10_Info.Visible = false;
                return;
            }
            pic_pnl10_Info.Visible = true;
            lbl_pnl10_Info.Visible = true;
        }

        /// <summary>
        /// 扫描器切换判定处理
        /// </summary>
        private Boolean CheckChangeScanner(){

            // 0 means no change and returns false. 3 and 2 show their own message. Any other
            // non-zero value shows nothing. Every non-zero value sets OK and returns true.
            int chnRet = Utility.CheckReconnection();
            if (0 == chnRet)
            {
                return false;
            }
            else if (3 == chnRet)
            {
                Utility.DispMessage(this,"C0155");
                this.Refresh();
            }
            else if (2 == chnRet)
            {
                Utility.DispMessage(this,"C0139");
                this.Refresh();
            }
            else
            {
            }

            this.DialogResult = DialogResult.OK;
            return true;
        }
	
        protected override void WndProc(ref Message m)
        {
            // With helpId empty, WM_HELP goes to the base class like any other message.
            if (m.Msg == WM_HELP && helpId != String.Empty)
            {
                Utility.DispHelp(this.helpId);
            }
            else
            {
                if (m.Msg == WM_DESTROY)
                {
                    wmClose = true;
                }
                base.WndProc(ref m);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string errorMessage = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("MobileSetForm", errorMessage);
        }

        /// <remarks>处理未处理的程序异常</remarks>
        private static void MobileSetForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case only a fixed text is logged.
            var ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string errorMessage = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("MobileSetForm", errorMessage);
            }
            else
            {
                Utility.writeErrorLog("MobileSetForm", "UnhandledException");
            }
        }

        private void MobileSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons are not handled, so those closes go ahead without a prompt.
            switch (e.CloseReason)
            {
                case CloseReason.UserClosing:
                case CloseReason.None:
                    // UserClosing, such as the title-bar close box, always reaches the check. None
                    // reaches it only after the Cancel click.
                    if (cancelBtn || CloseReason.None != e.CloseReason)
                    {
                        if (wmClose)
                        {
                            break;
                        }
                        if (this.DialogResult != DialogResult.OK)
                        {
                            DialogResult dr = Utility.DispMessage(
                                SystemIcons.Warning, Resources.IDS_MSG_NML_10, 
                                MessageForm.BtnType.YesNo, "", this);
                            // Only a Cancel result keeps the form open. Clearing cancelBtn means a
                            // later close with CloseReason.None asks again only after another
                            // Cancel click.
                            if (dr == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                                cancelBtn = false;
                            }
                        }
                    }
                    break;
            }
        }
		#endregion
	}					
}
