/*
 * Shows a fixed five-row dialog with the diagnosis result of up to five connection profiles held
 * in Common.DgTable. Each row has a check mark, an SSID, a status image and message, and a help
 * icon. The Load handler sets the fonts, fills the rows through DiagnosticProfileDisp and then
 * sets TopMost. Each row's help topic is stored in helpId, which the help icons and the F1 WM_HELP
 * handler read later. The connected row may first wait on a helper thread, re-query the device and
 * take its result from Common.RdoLvl instead.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace NorbeBex
{
    public class DiagnosticProfileForm : CommonForm
    {
        /// <summary>
        /// Win32 message sent when the user presses F1; WndProc intercepts it.
        /// </summary>
        private const int WM_HELP = 0x0053;
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tblpnl_Diagnostic;
        private Panel pnl_Control;
        private Button btn_Ok;
        private Label lbl_Title;
        private PictureBox pic_DiagnosticChk1;
        private PictureBox pic_DiagnosticChk2;
        private PictureBox pic_DiagnosticChk3;
        private PictureBox pic_DiagnosticChk4;
        private PictureBox pic_DiagnosticChk5;
        private PictureBox pic_Diagnostic1;
        private PictureBox pic_Diagnostic2;
        private PictureBox pic_Diagnostic3;
        private PictureBox pic_Diagnostic4;
        private PictureBox pic_Diagnostic5;
        private PictureBox pic_DiagnosticHelp1;
        private PictureBox pic_DiagnosticHelp2;
        private PictureBox pic_DiagnosticHelp3;
        private PictureBox pic_DiagnosticHelp4;
        private PictureBox pic_DiagnosticHelp5;
        private Label lbl_Info;
        private Label lbl_Connect1;
        private Label lbl_Connect2;
        private Label lbl_Connect3;
        private Label lbl_Connect4;
        private Label lbl_Connect5;
        private Label lbl_Message1;
        private Label lbl_Message2;
        private Label lbl_Message3;
        private Label lbl_Message4;
        private Label lbl_Message5;
        /// <summary>
        /// Help topic per row, indexed like the row control arrays (0 to 4). It stays null for OK,
        /// not-run and missing rows, whose help icons are hidden, and an unknown result code sets
        /// it to an empty string.
        /// </summary>
        private string[] helpId = new string[5];

        /// <summary>
        /// The two exception handlers are static and attached to process-wide events, so they log
        /// exceptions from anywhere in the application under this form's name.
        /// </summary>
        public DiagnosticProfileForm()
        {
            InitializeComponent();

            StartPosition = FormStartPosition.CenterParent;

            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(DiagnosticProfileForm_UnhandledException);
        }

        /// <summary>
        /// Runs when the form is first shown: it applies locale fonts (the title gets its own
        /// size), fills the rows and then brings the form to the front.
        /// </summary>
        private void DiagnosticProfileForm_Load(object sender, EventArgs e)
        {
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            this.lbl_Title.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            DiagnosticProfileDisp();

            // Wizard, Install and Update follow NorbeBexMain.topmost. Every other mode is never
            // topmost.
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
            	this.TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install)
            {
            	this.TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
            {
            	this.TopMost = NorbeBexMain.topmost;
            }
            else
            {
            	this.TopMost = false;
            }

            Activate();

        }

        /// <summary>
        /// Arrays group each row's controls so that one index i reaches a whole row. A row past the
        /// table's row count gets a blank SSID, the not-configured image and no help icon, but its
        /// message label keeps its designer text. Otherwise the Ret code chooses the message, image
        /// and help topic, and the connected row may then be reworked.
        /// </summary>
        private void DiagnosticProfileDisp()
        {
            int ret;
            // 5行ループされ、X行目の接続媒体の某P状況を表示
            PictureBox[] picDiagnosticChk = new PictureBox[5]
            {
                pic_DiagnosticChk1,
                pic_DiagnosticChk2,
                pic_DiagnosticChk3,
                pic_DiagnosticChk4,
                pic_DiagnosticChk5,
            };

            Label[] lblConnect = new Label[5]
            {
                lbl_Connect1,
                lbl_Connect2,
                lbl_Connect3,
                lbl_Connect4,
                lbl_Connect5,
            };

            PictureBox[] picDiagnostic = new PictureBox[5]
            {
                pic_Diagnostic1,
                pic_Diagnostic2,
                pic_Diagnostic3,
                pic_Diagnostic4,
                pic_Diagnostic5,
            };

            Label[] lblMessage = new Label[5]
            {
                lbl_Message1,
                lbl_Message2,
                lbl_Message3,
                lbl_Message4,
                lbl_Message5,
            };

            PictureBox[] picHelp = new PictureBox[5]
            {
                pic_DiagnosticHelp1,
                pic_DiagnosticHelp2,
                pic_DiagnosticHelp3,
                pic_DiagnosticHelp4,
                pic_DiagnosticHelp5,
            };

            // PFP状况取得
            ScannerAccess.Scn_Get_ProfileNo();
			// Always five passes; table rows past index 4 are never shown.
			for (int i = 0; i < 5; i++)
			{
				// For example, with 2 table rows, rows 0 and 1 are filled from the table and rows
				// 2 to 4 take this empty branch.
				if (Common.DgTable.Rows.Count <= i)
				{
					//DB登録情報が無い場合の処理
					lblConnect[i].Text = string.Empty;
					picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNoConf;
					picHelp[i].Visible = false;
				}
				else
				{
					lblConnect[i].Text = Common.DgTable.Rows[i]["Ssid"].ToString();
					// This is an unboxing cast, so the Ret cell must hold a boxed int; any other
					// value, DBNull included, throws InvalidCastException.
					ret = (int)Common.DgTable.Rows[i]["Ret"];
					switch (ret)
					{
						case 11: //エラーなしはOK
						case 12:
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_D0100;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagOK;
							picHelp[i].Visible = false;
							break;
						// Warning and error cases leave picHelp[i] visible or hidden as it already
						// was, and store the topic that the icon click and F1 open.
						case 13://Warning
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_D0102;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagWN;
							helpId[i] = "WST_MSG_D0102";
							break;
						case 14://NG
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_D0103;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_D0103";
							break;
						case 15://未実施
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_D0105;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNoConf;
							picHelp[i].Visible = false;
							break;
						case 90:
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0101;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0101";
							break;
						case 1: //UnReachable
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0104;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0104";
							break;
						case 9:
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0100;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0100";
							break;
						case 0x1000://DEVICE_CONTROL不正
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0122;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0122";
							break;
						case 0x1001://EASY_SETUP不正EasySetup未完了
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0123;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0123";
							break;
						case 0x1002://EASY_SETUP失敗
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0124;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0124";
							break;
						case 0x1003://FINE_WIFI_SETTING不正
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0125;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0125";
							break;
						case 0x1004://HOST_CONTROL不正
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0126;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0126";
							break;
						// 0x80 and 0x82 share message and topic E0102, and 0x83 shares E0104 with
						// code 1.
						case 0x80:				//コール不成立(DT,ST未登録)
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0102;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0102";
							break;
						case 0x82: // コール中
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0102;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0102";
							break;
						case 0x83: // WiFi機能ＯＦＦ
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0104;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0104";
							break;
						case 0x1005://HOST_SCAN未設定
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0149;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0149";
							break;
						case 0x1006://HOST_EASY_SETUP_ERR
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0150;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0150";
							break;
						case 0x1007://HOST_EASY_SETUP未実施
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0151;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0151";
							break;
						case 7://SSID存在エラー情報不正
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_E0207;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagNG;
							helpId[i] = "WST_MSG_E0207";
							break;
						// This is the only non-OK code, besides 13, that shows the warning image
						// rather than NG.
						case -1: // プロファイル実行中
							lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_C0126;
							picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagWN;
							helpId[i] = "WST_MSG_C0126";
							break;
						// Unknown codes blank the message and set an empty topic, which WndProc
						// skips, but they leave the status image and help icon unchanged.
						default:
							lblMessage[i].Text = string.Empty;
							helpId[i] = "";
							break;
					}

					// Only the row whose index equals Common.ConnPfNo, while ApConn is "1", gets
					// the check mark and the extra handling below.
					if (i == Common.ConnPfNo && Common.ApConn == "1")
					{
						picDiagnosticChk[i].Image = NorbeBex.Properties.Resources.ico_done;
						// The message and flags are reset under NorbeBexMain.syncObject before
						// TrdStart. The UI thread then sleeps and calls Scn_Device_Info, and
						// EndFlg is set true under the same lock before TrdWait is called on the
						// thread.
						if ((Common.IpType == "1") && (Common.IpAddr == BADIP))
						{
							Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT05;
							Common.UnderExecCancel = false;
							lock (NorbeBexMain.syncObject)
							{
							    NorbeBexMain.EndFlg = false;
							    NorbeBexMain.CancelFlg = false; 
							}
							Thread thread = TrdStart();
							// Blocks the UI thread, so the form cannot repaint until the wait
							// returns; Refresh below repaints it afterwards.
							Thread.Sleep(EasySetForm.IPWAIT);

							ScannerAccess.Scn_Device_Info();

							lock (NorbeBexMain.syncObject)
							{
							    NorbeBexMain.EndFlg = true;
							}
							TrdWait(thread);
							thread = null;
							this.Refresh();
							// The Common fields are read again after Scn_Device_Info. If the
							// address is still BADIP, the row shows the C0126 warning and continue
							// skips the RdoLvl override.
							if ((Common.ApConn == "1") && (Common.IpType == "1") && (Common.IpAddr == BADIP)) {
								lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_C0126;
								picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagWN;
								helpId[i] = "WST_MSG_C0126";
								continue;
							}
						}
						// For any Ret outside 11 to 14, the connected row's display comes from
						// RdoLvl instead: "3" or "2" shows OK and hides help, "1" shows the D0102
						// warning, and any other value keeps the Ret-based display. For example,
						// Ret 14 stays NG, while Ret 90 with RdoLvl "2" shows OK.
						if ((ret != 11) && (ret != 12) && (ret != 13) && (ret != 14)){
							switch (Common.RdoLvl)
							{
								case "3":
								case "2":
									lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_D0100;
									picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagOK;
									picHelp[i].Visible = false;
									break;
								case "1":
									lblMessage[i].Text = NorbeBex.Properties.Resources.IDS_MSG_D0102;
									picDiagnostic[i].Image = NorbeBex.Properties.Resources.guide_PfDiagWN;
									helpId[i] = "WST_MSG_D0102";
									break;
								default:
									break;
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Each icon writes a trace entry and then opens its own row's topic; icon 1 reads
        /// helpId[0], and so on.
        /// </summary>
        private void pic_DiagnosticHelp1_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("DiagnosticProfileForm", "HelpIcon1");
            Utility.DispHelp(helpId[0]);
        }

        private void pic_DiagnosticHelp2_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("DiagnosticProfileForm", "HelpIcon2");
            Utility.DispHelp(helpId[1]);
        }

        private void pic_DiagnosticHelp3_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("DiagnosticProfileForm", "HelpIcon3");
            Utility.DispHelp(helpId[2]);
        }

        private void pic_DiagnosticHelp4_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("DiagnosticProfileForm", "HelpIcon4");
            Utility.DispHelp(helpId[3]);
        }

        private void pic_DiagnosticHelp5_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("DiagnosticProfileForm", "HelpIcon5");
            Utility.DispHelp(helpId[4]);
        }

	    /// <summary>
	    /// F1 opens the topic of the first row, checked in order 0 to 4, whose helpId is neither
	    /// null nor empty, and opens nothing if none has one. WM_HELP never reaches base, but every
	    /// other message does.
	    /// </summary>
	    protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HELP)
            {
	            foreach (string s in helpId)
				{
					if (s != null && s != string.Empty)
					{
	                    Utility.DispHelp(s);
	                    break;
					}
				}
            }
            else
            {
                base.WndProc(ref m);
            }
        }

		/// <summary>
        /// スレッド例外捕捉用カスタムイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // エラーログを記録する
            string msg = e.GetType().FullName + ":" + e.Exception.ToString();
            // Logs the exception's full ToString text, stack trace included. With a handler
            // attached, WinForms keeps running instead of showing its default error dialog.
            Utility.writeErrorLog("DiagnosticProfileForm", msg);
        }

		/// <summary>
        /// 未処理の例外のスロー用カスタムイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DiagnosticProfileForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // エラーログを記録する
            Exception ex = e.ExceptionObject as Exception;

            // ExceptionObject need not be an Exception, so the as-cast can yield null, and only a
            // fixed text is then logged; otherwise only the type name and Message are written.
            if (ex != null)
            {
                string msg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("DiagnosticProfileForm", msg);
            }
            else
            {
                Utility.writeErrorLog("DiagnosticProfileForm", "UnhandledException");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row 0 holds the title across all five columns. Rows 1 to 5 hold one profile each: check
        /// mark, SSID, status image, message, help icon in columns 0 to 4. Row 6 holds the info
        /// label across columns 1 to 4. Sizes and texts come from the form resources. btn_Ok
        /// carries DialogResult.OK, so it closes the form when shown with ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosticProfileForm));
            this.tblpnl_Diagnostic = new TableLayoutPanel();
            this.lbl_Title = new Label();
            this.pic_DiagnosticChk1 = new PictureBox();
            this.pic_DiagnosticChk2 = new PictureBox();
            this.pic_DiagnosticChk3 = new PictureBox();
            this.pic_DiagnosticChk4 = new PictureBox();
            this.pic_DiagnosticChk5 = new PictureBox();
            this.pic_Diagnostic1 = new PictureBox();
            this.pic_Diagnostic2 = new PictureBox();
            this.pic_Diagnostic3 = new PictureBox();
            this.pic_Diagnostic4 = new PictureBox();
            this.pic_Diagnostic5 = new PictureBox();
            this.pic_DiagnosticHelp1 = new PictureBox();
            this.pic_DiagnosticHelp2 = new PictureBox();
            this.pic_DiagnosticHelp3 = new PictureBox();
            this.pic_DiagnosticHelp4 = new PictureBox();
            this.pic_DiagnosticHelp5 = new PictureBox();
            this.lbl_Info = new Label();
            this.lbl_Connect1 = new Label();
            this.lbl_Connect2 = new Label();
            this.lbl_Connect3 = new Label();
            this.lbl_Connect4 = new Label();
            this.lbl_Connect5 = new Label();
            this.lbl_Message1 = new Label();
            this.lbl_Message2 = new Label();
            this.lbl_Message3 = new Label();
            this.lbl_Message4 = new Label();
            this.lbl_Message5 = new Label();
            this.pnl_Control = new Panel();
            this.btn_Ok = new Button();
            this.tblpnl_Diagnostic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp5)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblpnl_Diagnostic
            // 
            this.tblpnl_Diagnostic.AccessibleDescription = null;
            this.tblpnl_Diagnostic.AccessibleName = null;
            resources.ApplyResources(this.tblpnl_Diagnostic, "tblpnl_Diagnostic");
            this.tblpnl_Diagnostic.BackgroundImage = null;
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Title, 0, 0);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticChk1, 0, 1);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticChk2, 0, 2);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticChk3, 0, 3);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticChk4, 0, 4);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticChk5, 0, 5);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_Diagnostic1, 2, 1);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_Diagnostic2, 2, 2);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_Diagnostic3, 2, 3);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_Diagnostic4, 2, 4);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_Diagnostic5, 2, 5);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticHelp1, 4, 1);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticHelp2, 4, 2);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticHelp3, 4, 3);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticHelp4, 4, 4);
            this.tblpnl_Diagnostic.Controls.Add(this.pic_DiagnosticHelp5, 4, 5);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Info, 1, 6);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Connect1, 1, 1);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Connect2, 1, 2);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Connect3, 1, 3);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Connect4, 1, 4);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Connect5, 1, 5);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Message1, 3, 1);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Message2, 3, 2);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Message3, 3, 3);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Message4, 3, 4);
            this.tblpnl_Diagnostic.Controls.Add(this.lbl_Message5, 3, 5);
            this.tblpnl_Diagnostic.Font = null;
            this.tblpnl_Diagnostic.Name = "tblpnl_Diagnostic";
            // 
            // lbl_Title
            // 
            this.lbl_Title.AccessibleDescription = null;
            this.lbl_Title.AccessibleName = null;
            resources.ApplyResources(this.lbl_Title, "lbl_Title");
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_Diagnostic.SetColumnSpan(this.lbl_Title, 5);
            this.lbl_Title.Font = null;
            this.lbl_Title.Name = "lbl_Title";
            // 
            // pic_DiagnosticChk1
            // 
            this.pic_DiagnosticChk1.AccessibleDescription = null;
            this.pic_DiagnosticChk1.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticChk1, "pic_DiagnosticChk1");
            this.pic_DiagnosticChk1.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticChk1.BackgroundImage = null;
            this.pic_DiagnosticChk1.Font = null;
            this.pic_DiagnosticChk1.ImageLocation = null;
            this.pic_DiagnosticChk1.Name = "pic_DiagnosticChk1";
            this.pic_DiagnosticChk1.TabStop = false;
            // 
            // pic_DiagnosticChk2
            // 
            this.pic_DiagnosticChk2.AccessibleDescription = null;
            this.pic_DiagnosticChk2.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticChk2, "pic_DiagnosticChk2");
            this.pic_DiagnosticChk2.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticChk2.BackgroundImage = null;
            this.pic_DiagnosticChk2.Font = null;
            this.pic_DiagnosticChk2.ImageLocation = null;
            this.pic_DiagnosticChk2.Name = "pic_DiagnosticChk2";
            this.pic_DiagnosticChk2.TabStop = false;
            // 
            // pic_DiagnosticChk3
            // 
            this.pic_DiagnosticChk3.AccessibleDescription = null;
            this.pic_DiagnosticChk3.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticChk3, "pic_DiagnosticChk3");
            this.pic_DiagnosticChk3.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticChk3.BackgroundImage = null;
            this.pic_DiagnosticChk3.Font = null;
            this.pic_DiagnosticChk3.ImageLocation = null;
            this.pic_DiagnosticChk3.Name = "pic_DiagnosticChk3";
            this.pic_DiagnosticChk3.TabStop = false;
            // 
            // pic_DiagnosticChk4
            // 
            this.pic_DiagnosticChk4.AccessibleDescription = null;
            this.pic_DiagnosticChk4.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticChk4, "pic_DiagnosticChk4");
            this.pic_DiagnosticChk4.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticChk4.BackgroundImage = null;
            this.pic_DiagnosticChk4.Font = null;
            this.pic_DiagnosticChk4.ImageLocation = null;
            this.pic_DiagnosticChk4.Name = "pic_DiagnosticChk4";
            this.pic_DiagnosticChk4.TabStop = false;
            // 
            // pic_DiagnosticChk5
            // 
            this.pic_DiagnosticChk5.AccessibleDescription = null;
            this.pic_DiagnosticChk5.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticChk5, "pic_DiagnosticChk5");
            this.pic_DiagnosticChk5.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticChk5.BackgroundImage = null;
            this.pic_DiagnosticChk5.Font = null;
            this.pic_DiagnosticChk5.ImageLocation = null;
            this.pic_DiagnosticChk5.Name = "pic_DiagnosticChk5";
            this.pic_DiagnosticChk5.TabStop = false;
            // 
            // pic_Diagnostic1
            // 
            this.pic_Diagnostic1.AccessibleDescription = null;
            this.pic_Diagnostic1.AccessibleName = null;
            resources.ApplyResources(this.pic_Diagnostic1, "pic_Diagnostic1");
            this.pic_Diagnostic1.BackColor = System.Drawing.Color.Transparent;
            this.pic_Diagnostic1.BackgroundImage = null;
            this.pic_Diagnostic1.Font = null;
            this.pic_Diagnostic1.ImageLocation = null;
            this.pic_Diagnostic1.Name = "pic_Diagnostic1";
            this.pic_Diagnostic1.TabStop = false;
            // 
            // pic_Diagnostic2
            // 
            this.pic_Diagnostic2.AccessibleDescription = null;
            this.pic_Diagnostic2.AccessibleName = null;
            resources.ApplyResources(this.pic_Diagnostic2, "pic_Diagnostic2");
            this.pic_Diagnostic2.BackColor = System.Drawing.Color.Transparent;
            this.pic_Diagnostic2.BackgroundImage = null;
            this.pic_Diagnostic2.Font = null;
            this.pic_Diagnostic2.ImageLocation = null;
            this.pic_Diagnostic2.Name = "pic_Diagnostic2";
            this.pic_Diagnostic2.TabStop = false;
            // 
            // pic_Diagnostic3
            // 
            this.pic_Diagnostic3.AccessibleDescription = null;
            this.pic_Diagnostic3.AccessibleName = null;
            resources.ApplyResources(this.pic_Diagnostic3, "pic_Diagnostic3");
            this.pic_Diagnostic3.BackColor = System.Drawing.Color.Transparent;
            this.pic_Diagnostic3.BackgroundImage = null;
            this.pic_Diagnostic3.Font = null;
            this.pic_Diagnostic3.ImageLocation = null;
            this.pic_Diagnostic3.Name = "pic_Diagnostic3";
            this.pic_Diagnostic3.TabStop = false;
            // 
            // pic_Diagnostic4
            // 
            this.pic_Diagnostic4.AccessibleDescription = null;
            this.pic_Diagnostic4.AccessibleName = null;
            resources.ApplyResources(this.pic_Diagnostic4, "pic_Diagnostic4");
            this.pic_Diagnostic4.BackColor = System.Drawing.Color.Transparent;
            this.pic_Diagnostic4.BackgroundImage = null;
            this.pic_Diagnostic4.Font = null;
            this.pic_Diagnostic4.ImageLocation = null;
            this.pic_Diagnostic4.Name = "pic_Diagnostic4";
            this.pic_Diagnostic4.TabStop = false;
            // 
            // pic_Diagnostic5
            // 
            this.pic_Diagnostic5.AccessibleDescription = null;
            this.pic_Diagnostic5.AccessibleName = null;
            resources.ApplyResources(this.pic_Diagnostic5, "pic_Diagnostic5");
            this.pic_Diagnostic5.BackColor = System.Drawing.Color.Transparent;
            this.pic_Diagnostic5.BackgroundImage = null;
            this.pic_Diagnostic5.Font = null;
            this.pic_Diagnostic5.ImageLocation = null;
            this.pic_Diagnostic5.Name = "pic_Diagnostic5";
            this.pic_Diagnostic5.TabStop = false;
            // 
            // pic_DiagnosticHelp1
            // 
            this.pic_DiagnosticHelp1.AccessibleDescription = null;
            this.pic_DiagnosticHelp1.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticHelp1, "pic_DiagnosticHelp1");
            this.pic_DiagnosticHelp1.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticHelp1.BackgroundImage = null;
            this.pic_DiagnosticHelp1.Font = null;
            this.pic_DiagnosticHelp1.Image = NorbeBex.Properties.Resources.ico_help;
            this.pic_DiagnosticHelp1.ImageLocation = null;
            this.pic_DiagnosticHelp1.Name = "pic_DiagnosticHelp1";
            this.pic_DiagnosticHelp1.TabStop = false;
            this.pic_DiagnosticHelp1.Click += new EventHandler(this.pic_DiagnosticHelp1_Click);
            // 
            // pic_DiagnosticHelp2
            // 
            this.pic_DiagnosticHelp2.AccessibleDescription = null;
            this.pic_DiagnosticHelp2.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticHelp2, "pic_DiagnosticHelp2");
            this.pic_DiagnosticHelp2.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticHelp2.BackgroundImage = null;
            this.pic_DiagnosticHelp2.Font = null;
            this.pic_DiagnosticHelp2.Image = NorbeBex.Properties.Resources.ico_help;
            this.pic_DiagnosticHelp2.ImageLocation = null;
            this.pic_DiagnosticHelp2.Name = "pic_DiagnosticHelp2";
            this.pic_DiagnosticHelp2.TabStop = false;
            this.pic_DiagnosticHelp2.Click += new EventHandler(this.pic_DiagnosticHelp2_Click);
            // 
            // pic_DiagnosticHelp3
            // 
            this.pic_DiagnosticHelp3.AccessibleDescription = null;
            this.pic_DiagnosticHelp3.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticHelp3, "pic_DiagnosticHelp3");
            this.pic_DiagnosticHelp3.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticHelp3.BackgroundImage = null;
            this.pic_DiagnosticHelp3.Font = null;
            this.pic_DiagnosticHelp3.Image = NorbeBex.Properties.Resources.ico_help;
            this.pic_DiagnosticHelp3.ImageLocation = null;
            this.pic_DiagnosticHelp3.Name = "pic_DiagnosticHelp3";
            this.pic_DiagnosticHelp3.TabStop = false;
            this.pic_DiagnosticHelp3.Click += new EventHandler(this.pic_DiagnosticHelp3_Click);
            // 
            // pic_DiagnosticHelp4
            // 
            this.pic_DiagnosticHelp4.AccessibleDescription = null;
            this.pic_DiagnosticHelp4.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticHelp4, "pic_DiagnosticHelp4");
            this.pic_DiagnosticHelp4.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticHelp4.BackgroundImage = null;
            this.pic_DiagnosticHelp4.Font = null;
            this.pic_DiagnosticHelp4.Image = NorbeBex.Properties.Resources.ico_help;
            this.pic_DiagnosticHelp4.ImageLocation = null;
            this.pic_DiagnosticHelp4.Name = "pic_DiagnosticHelp4";
            this.pic_DiagnosticHelp4.TabStop = false;
            this.pic_DiagnosticHelp4.Click += new EventHandler(this.pic_DiagnosticHelp4_Click);
            // 
            // pic_DiagnosticHelp5
            // 
            this.pic_DiagnosticHelp5.AccessibleDescription = null;
            this.pic_DiagnosticHelp5.AccessibleName = null;
            resources.ApplyResources(this.pic_DiagnosticHelp5, "pic_DiagnosticHelp5");
            this.pic_DiagnosticHelp5.BackColor = System.Drawing.Color.Transparent;
            this.pic_DiagnosticHelp5.BackgroundImage = null;
            this.pic_DiagnosticHelp5.Font = null;
            this.pic_DiagnosticHelp5.Image = NorbeBex.Properties.Resources.ico_help;
            this.pic_DiagnosticHelp5.ImageLocation = null;
            this.pic_DiagnosticHelp5.Name = "pic_DiagnosticHelp5";
            this.pic_DiagnosticHelp5.TabStop = false;
            this.pic_DiagnosticHelp5.Click += new EventHandler(this.pic_DiagnosticHelp5_Click);
            // 
            // lbl_Info
            // 
            this.lbl_Info.AccessibleDescription = null;
            this.lbl_Info.AccessibleName = null;
            resources.ApplyResources(this.lbl_Info, "lbl_Info");
            this.lbl_Info.BackColor = System.Drawing.Color.Transparent;
            this.tblpnl_Diagnostic.SetColumnSpan(this.lbl_Info, 4);
            this.lbl_Info.Font = null;
            this.lbl_Info.Name = "lbl_Info";
            // 
            // lbl_Connect1
            // 
            this.lbl_Connect1.AccessibleDescription = null;
            this.lbl_Connect1.AccessibleName = null;
            resources.ApplyResources(this.lbl_Connect1, "lbl_Connect1");
            this.lbl_Connect1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Connect1.Font = null;
            this.lbl_Connect1.Name = "lbl_Connect1";
            // 
            // lbl_Connect2
            // 
            this.lbl_Connect2.AccessibleDescription = null;
            this.lbl_Connect2.AccessibleName = null;
            resources.ApplyResources(this.lbl_Connect2, "lbl_Connect2");
            this.lbl_Connect2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Connect2.Font = null;
            this.lbl_Connect2.Name = "lbl_Connect2";
            // 
            // lbl_Connect3
            // 
            this.lbl_Connect3.AccessibleDescription = null;
            this.lbl_Connect3.AccessibleName = null;
            resources.ApplyResources(this.lbl_Connect3, "lbl_Connect3");
            this.lbl_Connect3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Connect3.Font = null;
            this.lbl_Connect3.Name = "lbl_Connect3";
            // 
            // lbl_Connect4
            // 
            this.lbl_Connect4.AccessibleDescription = null;
            this.lbl_Connect4.AccessibleName = null;
            resources.ApplyResources(this.lbl_Connect4, "lbl_Connect4");
            this.lbl_Connect4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Connect4.Font = null;
            this.lbl_Connect4.Name = "lbl_Connect4";
            // 
            // lbl_Connect5
            // 
            this.lbl_Connect5.AccessibleDescription = null;
            this.lbl_Connect5.AccessibleName = null;
            resources.ApplyResources(this.lbl_Connect5, "lbl_Connect5");
            this.lbl_Connect5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Connect5.Font = null;
            this.lbl_Connect5.Name = "lbl_Connect5";
            // 
            // lbl_Message1
            // 
            this.lbl_Message1.AccessibleDescription = null;
            this.lbl_Message1.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message1, "lbl_Message1");
            this.lbl_Message1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Message1.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_Message1.Font = null;
            this.lbl_Message1.Name = "lbl_Message1";
            // 
            // lbl_Message2
            // 
            this.lbl_Message2.AccessibleDescription = null;
            this.lbl_Message2.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message2, "lbl_Message2");
            this.lbl_Message2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Message2.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_Message2.Font = null;
            this.lbl_Message2.Name = "lbl_Message2";
            // 
            // lbl_Message3
            // 
            this.lbl_Message3.AccessibleDescription = null;
            this.lbl_Message3.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message3, "lbl_Message3");
            this.lbl_Message3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Message3.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_Message3.Font = null;
            this.lbl_Message3.Name = "lbl_Message3";
            // 
            // lbl_Message4
            // 
            this.lbl_Message4.AccessibleDescription = null;
            this.lbl_Message4.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message4, "lbl_Message4");
            this.lbl_Message4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Message4.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_Message4.Font = null;
            this.lbl_Message4.Name = "lbl_Message4";
            // 
            // lbl_Message5
            // 
            this.lbl_Message5.AccessibleDescription = null;
            this.lbl_Message5.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message5, "lbl_Message5");
            this.lbl_Message5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Message5.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_Message5.Font = null;
            this.lbl_Message5.Name = "lbl_Message5";
            // 
            // pnl_Control
            // 
            this.pnl_Control.AccessibleDescription = null;
            this.pnl_Control.AccessibleName = null;
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.BackgroundImage = null;
            this.pnl_Control.Controls.Add(this.btn_Ok);
            this.pnl_Control.Font = null;
            this.pnl_Control.Name = "pnl_Control";
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleDescription = null;
            this.btn_Ok.AccessibleName = null;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.BackColor = System.Drawing.Color.White;
            this.btn_Ok.BackgroundImage = null;
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Ok.Font = null;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            // 
            // DiagnosticProfileForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.tblpnl_Diagnostic);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagnosticProfileForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.DiagnosticProfileForm_Load);
            this.tblpnl_Diagnostic.ResumeLayout(false);
            this.tblpnl_Diagnostic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticChk5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Diagnostic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DiagnosticHelp5)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
