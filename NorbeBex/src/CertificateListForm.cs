/*
 * Shows the client and CA certificate lists in two tabs and lets the user register, view and
 * remove certificates, keeping Common.CertClt set to the selected client certificate name. Load
 * fills both grids from Common.ClTable and Common.CaTable, selects the row that matches certName
 * and opens the tab given to the constructor. Every tab change runs SetButtonStatus, which updates
 * nowPage; Register, Remove and Browse read nowPage to pick the grid, the path number and the file
 * column. After a register or remove, CheckChangeScanner closes the form with OK if
 * Common.ReConExec is set; otherwise both grids are rebuilt, the buttons are reset and CertClt is
 * set again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using NorbeBex.Properties;
using System.Data;
using System.Threading;

namespace NorbeBex
{
    public partial class CertificateListForm : CommonForm
    {
        /// <summary>
        /// Windows message number for WM_HELP, which the window gets when F1 is pressed; WndProc
        /// handles it.
        /// </summary>
        private const int WM_HELP = 0x0053;
        /// <summary>
        /// Tab index passed to the constructor: 0 means the Client tab, any other value means the
        /// CA tab.
        /// </summary>
        private int initPage;
        /// <summary>
        /// Tab that register, remove and browse act on: 0 for Client, 1 for CA. SetButtonStatus
        /// keeps it in step with the selected tab.
        /// </summary>
        private int nowPage;
        /// <summary>
        /// Most client certificates allowed. Load raises it to 5 when the PROFILE scan version
        /// check passes.
        /// </summary>
        private int MAX_CL_NUM = 1;
        /// <summary>
        /// Most CA certificates allowed; btn_Register_Click shows E0318 when Common.CaNum reaches
        /// it.
        /// </summary>
        private int MAX_CA_NUM = 10;

        /// <summary>
        /// Client certificate name to preselect. The caller must set it before Load runs, because
        /// SetClientSelect reads it only once, during Load.
        /// </summary>
        public string certName = String.Empty;
        /// <summary>
        /// Help topic passed to Utility.DispHelp. It stays empty until the end of Load.
        /// </summary>
        private string helpId = String.Empty;

        #region イベント

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertificateListForm(int page)
        {
            // Designer setup must run first, because the lines after it and Load use its controls.
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
            // nowPage starts equal to initPage, and SetButtonStatus overwrites it on each tab
            // change.
            initPage = page;
            nowPage = page;
            // Both handlers are static methods that only write the error log.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(CertificateListForm_UnhandledException);
        }

        /// <summary>
        /// ロード時のイベント
        /// </summary>
        private void CertificateListForm_Load(object sender, EventArgs e)
        {
            //フォント設定
            Font = Utility.GetFormFont(NorbeBexMain.locale, 0); //← 選択されているスキャナのアプリケーションフォント       

            //最前面表示設定
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                // The Wizard, Install and Update modes follow NorbeBexMain.topmost; any other mode
                // never stays on top.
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

            //フォントサイズ調整
            lbl_Title.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            // TabPage文言設定
            tab_Certificate.TabPages["Client"].Text = Resources.IDS_CERTCL;
            tab_Certificate.TabPages["CA"].Text = Resources.IDS_CERTCA;

            // clientタブ上限設定
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                // With the newer PROFILE scan version, up to 5 client certificates can be
                // registered instead of 1.
                MAX_CL_NUM = 5;
            }

            // The grids must be filled before SetClientSelect, because it searches grid rows for
            // certName.
            DispCertListInit();
            SetClientSelect();
            
            // Selecting the CA tab changes SelectedIndex from 0, so SelectedIndexChanged runs
            // SetButtonStatus and nowPage becomes 1. Selecting Client keeps index 0 and raises no
            // event, so the buttons are set here directly.
            if (initPage == 0)
            {
                tab_Certificate.SelectedTab = tab_Certificate.TabPages["Client"];
                if (Common.ClNum == 0)
                {
                    btn_Browse.Enabled = false;
                    btn_Remove.Enabled = false;
                }
            }
            else
            {
                tab_Certificate.SelectedTab = tab_Certificate.TabPages["CA"];
                if (Common.CaNum == 0)
                {
                    btn_Browse.Enabled = false;
                    btn_Remove.Enabled = false;
                }
            }

            // CertClt takes the name in the client grid's current row, which is the row
            // SetClientSelect chose when certName matched.
            if (grd_Client.Rows.Count > 0)
            {
                Common.CertClt = grd_Client.CurrentRow.Cells["Cl_Name"].Value.ToString();
            }
            else
            {
                Common.CertClt = String.Empty;
            }

            Activate();
            btn_Ok.Select();

            helpId = "WST_DSP_70116";
       }

        /// <summary>
        /// 証明書リスト画面の初期表示
        /// </summary>
        private void DispCertListInit()
        {
            // When row 1 of the layout is not 240 tall, grid rows are set to 26 instead of the
            // designer's 21.
            int tblpnl_Height = (int)tblpnl_Certificate.RowStyles[1].Height;
            if (tblpnl_Height != 240)
            {
                //証明書クライアントRow Height
                grd_Client.RowTemplate.Height = 26;
                //証明書CARow Height
                grd_Ca.RowTemplate.Height = 26;
            }
    
            //証明書クライアントホルダ名ヘッダテキスト取得
            grd_Client.Columns["Cl_Name"].HeaderText = Resources.IDS_CERTNAME;
            //証明書クライアント発行者ヘッダテキスト取得
            grd_Client.Columns["Cl_Issue"].HeaderText = Resources.IDS_CERTISS;
            //証明書クライアント有効期限ヘッダテキスト取得
            grd_Client.Columns["Cl_End"].HeaderText = Resources.IDS_CERTVALID;

            // Headers are set before rows are added. The CA grid follows the same pattern.
            SetGridClCertList();

            //証明書CAホルダ名ヘッダテキスト取得
            grd_Ca.Columns["Ca_Name"].HeaderText = Resources.IDS_CERTNAME;
            //証明書CA発行者ヘッダテキスト取得
            grd_Ca.Columns["Ca_Issue"].HeaderText = Resources.IDS_CERTISS;
            //証明書CA有効期限ヘッダテキスト取得
            grd_Ca.Columns["Ca_End"].HeaderText = Resources.IDS_CERTVALID;

            SetGridCaCertList();
        }

        /// <summary>
        /// 証明書リスト画面の初期表示の接続クライアント証明書一覧設定
        /// </summary>
        private void SetGridClCertList()
        {
            //gridClにclation設定
            grd_Client.Rows.Clear();

            // Clears and rebuilds the whole grid from Common.ClTable, so the previous current row
            // is lost. The values in the Name, Issue, End and File columns map in order to the
            // four grid columns.
            for (int i = 0; i < Common.ClTable.Rows.Count; i++)
            {
                grd_Client.Rows.Add(new Object[]
                        {
                            Common.ClTable.Rows[i]["Name"].ToString(),
                            Common.ClTable.Rows[i]["Issue"].ToString(),
                            Common.ClTable.Rows[i]["End"].ToString(),
                            Common.ClTable.Rows[i]["File"].ToString()
                        });
            }
        }

        /// <summary>
        /// 証明書リスト画面の初期表示のルート証明書一覧設定
        /// </summary>
        private void SetGridCaCertList()
        {
            //gridCaにclation設定
            grd_Ca.Rows.Clear();

            // Same rebuild as the client grid, but from Common.CaTable. The hidden-by-name Ca_File
            // column keeps the file name that Browse and Remove use.
            for (int i = 0; i < Common.CaTable.Rows.Count; i++)
            {
                grd_Ca.Rows.Add(new Object[]
                        {
                            Common.CaTable.Rows[i]["Name"].ToString(),
                            Common.CaTable.Rows[i]["Issue"].ToString(),
                            Common.CaTable.Rows[i]["End"].ToString(),
                            Common.CaTable.Rows[i]["File"].ToString()
                        });
            }
        }

        /// <summary>
        /// タブが変更された時のイベント
        /// </summary>
        private void tab_Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps nowPage and the Browse and Remove enabled state in step with the newly
            // selected tab.
            SetButtonStatus();
        }


        /// <summary>
        /// 「新規登録」ボタンのクリックイベント
        /// </summary>
        private void btn_Register_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateListForm", "Register");
            int pathNum;
            string file = String.Empty;
            string password = String.Empty;

            // Limit check before any dialog. For example, with MAX_CL_NUM 1 and one client
            // certificate, ClNum 1 >= 1, so E0318 is shown and nothing opens.
            if (nowPage == 0)
            {
                // 最大数以上の登録を実施しようとする際はエラーにする
                if (Common.ClNum >= MAX_CL_NUM)
                {
                    Utility.DispMessage(this, "E0318");
                    Refresh();
                    return;
                }
            }
            else
            {
                // CAに関してはItemの最大数以上の登録はできないのでエラーにしておく
                if (Common.CaNum >= MAX_CA_NUM)
                {
                    Utility.DispMessage(this, "E0318");
                    Refresh();
                    return;
                }
            }

            // The input form is told which tab is active. Its file and password are read only when
            // the user did not cancel.
            using (CertificateInputForm frm = new CertificateInputForm(nowPage))
            {
                DialogResult btn = frm.ShowDialog(this);
                if (btn == DialogResult.Cancel)
                {
                    this.Refresh();
                    return;
                }
                file = frm.certFile;
                password = frm.password;
            }
            Refresh();

            if (nowPage == 0)
            {
                // Registration uses path number 4 for a client certificate and 2 for a CA
                // certificate.
                pathNum = 4;        //WFC_PATH_CERT_CLT
            }
            else
            {
                pathNum = 2;        //WFC_PATH_CERT_CA
            }
            RegistCertificationFile(pathNum, file, password);
            // If a reconnect was triggered, the form has just been closed with OK, so the grids
            // are not rebuilt.
            if (CheckChangeScanner() == true)
            {
                return;
            }

            // Both lists are rebuilt because registration may have changed either table, and the
            // counts used by SetButtonStatus.
            SetGridClCertList();
            SetGridCaCertList();
            SetButtonStatus();

            if (grd_Client.Rows.Count > 0)
            {
                Common.CertClt = grd_Client.CurrentRow.Cells["Cl_Name"].Value.ToString();
            }
            else
            {
                Common.CertClt = String.Empty;
            }
        }

        /// <summary>
        /// 「証明書表示」ボタンのクリックイベント
        /// </summary>
        private void btn_Browse_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateListForm", "Browse");
            BrowseCertificate();
        }

        /// <summary>
        /// 「接続クライアント証明書一覧」ダブルクリックイベント
        /// </summary>
        private void grd_Client_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Utility.writeTraceLog("CertificateListForm", "[Client] DoubleClick");
            if (e.RowIndex >= 0)
            {
                BrowseCertificate();
            }
        }

        /// <summary>
        /// 「ルート証明書一覧」ダブルクリックイベント
        /// </summary>
        private void grd_Ca_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Utility.writeTraceLog("CertificateListForm", "[CA] DoubleClick");
            if (e.RowIndex >= 0)
            {
                BrowseCertificate();
            }
        }

        /// <summary>
        /// 「削除」ボタンのクリックイベント
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateListForm", "Remove");
            int pathNum = 0;
            string file = String.Empty;

            DialogResult msgbtn;
            // With the newer PROFILE version, removing a client certificate goes through
            // CertificateDeleteForm with the selected file. Every other case asks a Yes/No
            // message.
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                if (nowPage == 0)
                {
                    using (CertificateDeleteForm delFrm = new CertificateDeleteForm())
                    {
                        delFrm.ClCert = grd_Client.CurrentRow.Cells["Cl_File"].Value.ToString();
                        msgbtn = delFrm.ShowDialog(this);
                    }
                }
                else
                {
                    msgbtn = Utility.DispMessage(SystemIcons.Information, Resources.IDS_MSG_NML_18, MessageForm.BtnType.YesNo, "", this);
                }
            }
            else
            {
                msgbtn = Utility.DispMessage(SystemIcons.Information, Resources.IDS_MSG_NML_18, MessageForm.BtnType.YesNo, "", this);
            }
            Refresh();

            // Removal goes on only when the dialog result is exactly OK.
            if (msgbtn != DialogResult.OK)
                return;

            if (nowPage == 0)
            {
                // Removal uses path number 0 for a client certificate, unlike the 4 used when
                // registering; a CA certificate uses 2 in both cases.
                pathNum = 0;        //WFC_PATH_CERT_CLT
                file = grd_Client.CurrentRow.Cells["Cl_File"].Value.ToString();
            }
            else
            {
                pathNum = 2;        //WFC_PATH_CERT_CA
                file = grd_Ca.CurrentRow.Cells["Ca_File"].Value.ToString();
            }
            // The file name comes from the current row of the active tab's grid; the Remove button
            // is disabled when that list is empty.
            DelCertificationFile(pathNum, file);
            if (CheckChangeScanner() == true)
            {
                return;
            }

            SetGridClCertList();
            SetGridCaCertList();
            SetButtonStatus();

            if (grd_Client.Rows.Count > 0)
            {
                Common.CertClt = grd_Client.CurrentRow.Cells["Cl_Name"].Value.ToString();
            }
            else
            {
                Common.CertClt = String.Empty;
            }
        }

        /// <summary>
        /// 「OK」ボタンのクリックイベント
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateListForm", "Ok");
            // Runs before the form closes through the button's DialogResult OK, so the caller sees
            // the final client selection in CertClt.
            if (grd_Client.Rows.Count > 0)
            {
                Common.CertClt = grd_Client.CurrentRow.Cells["Cl_Name"].Value.ToString();
            }
            else
            {
                Common.CertClt = String.Empty;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// ボタンの押下制御
        /// </summary>
        private void SetButtonStatus()
        {
            // Tab index 0 is Client; any other index is CA and gives nowPage 1. Browse and Remove
            // are enabled only when the active list's count is not 0.
            if (tab_Certificate.SelectedIndex == 0)
            {
                nowPage = 0;
                if (Common.ClNum == 0)
                {
                    btn_Browse.Enabled = false;
                    btn_Remove.Enabled = false;
                }
                else
                {
                    btn_Browse.Enabled = true;
                    btn_Remove.Enabled = true;
                }
            }
            else
            {
                nowPage = 1;
                if (Common.CaNum == 0)
                {
                    btn_Browse.Enabled = false;
                    btn_Remove.Enabled = false;
                }
                else
                {
                    btn_Browse.Enabled = true;
                    btn_Remove.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 「証明書表示」ボタンのクリックイベントの処理
        /// </summary>
        private void BrowseCertificate()
        {
            int methodNum = 0;
            int pathNum = 0;
            string file = string.Empty;

            // methodNum adds the display method (0) to the path number: 0 for a client
            // certificate, 2 for a CA certificate. pathNum stays 0 in both cases.
            if (nowPage == 0)
            {
                methodNum = (0 + 0);        //Display method, WFC_PATH_CERT_CLT
                file = grd_Client.CurrentRow.Cells["Cl_File"].Value.ToString();
            }
            else
            {
                methodNum = (0 + 2);        //Display method, WFC_PATH_CERT_CA
                file = grd_Ca.CurrentRow.Cells["Ca_File"].Value.ToString();
            }

            DispCertificationInfo(methodNum, pathNum, file);
            // The return value is not needed, because nothing follows it here.
            CheckChangeScanner();
        }

        /// <summary>
        /// ClientCertNameに一致するものをフォーカスする
        /// </summary>
        private void SetClientSelect()
        {
            // The first row whose Cl_Name equals certName becomes current, at column 0. With no
            // match, the current row is left unchanged.
            for (int i = 0; i < grd_Client.Rows.Count; i++)
            {
                if (certName == grd_Client.Rows[i].Cells["Cl_Name"].Value.ToString())
                {
                    grd_Client.CurrentCell = this.grd_Client[0, i];   //カレント行の再設定
                    return;
                }
            }

            return;
        }

        /// <summary>
        /// ヘルプアイコンのクリックイベント
        /// </summary>
        private void pic_pnl3_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateListForm", "HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプテキストのクリックイベント
        /// </summary>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("CertificateListForm", "HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// 接続端末情報書き換え時の動作
        /// </summary>
        /// <returns></returns>
        private bool CheckChangeScanner()
        {
            // When Common.ReConExec is set, setting DialogResult closes this modal form with OK,
            // and true tells the caller to stop.
            if (Common.ReConExec == true)
            {
                this.DialogResult = DialogResult.OK;
                return true;
            }

            return false;
        }

        /// <summary>
        /// F1キー押下のイベント
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // F1 opens the help topic. The message is not passed to the base class, so default
            // help handling does not run for it.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        #endregion

        #region 未処理例外
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // The prefix is the type name of the event-args object, followed by the full ToString
            // of the exception, including its stack trace.
            string errorMsg = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("CertificateListForm", errorMsg);
        }

        private static void CertificateListForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may be any object. A value that is not an Exception is logged with
            // fixed text instead.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                // Unlike the thread handler, only the exception type and message are logged,
                // without the stack trace.
                string errorMsg =  ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("CertificateListForm", errorMsg);
            }
            else
            {
                Utility.writeErrorLog("CertificateListForm", "UnhandledException");
            }
        }
        #endregion
    }
}
