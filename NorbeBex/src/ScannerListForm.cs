/*
 * A modal WinForms dialog that lists the scanners held in Common.ScnTable and connects to one of
 * them over Wi-Fi. While it is open, up to two background threads may run: one polls a Wi-Fi
 * search and can connect on its own, and one polls for a USB scanner. The UI thread and these
 * threads share static flags under NorbeBexMain.syncObject. StopFlg asks the threads to stop,
 * SearchEndFlg reports that a thread has connected, and a one-second timer turns that report into
 * a close with OK. Each user action that talks to a scanner first sets StopFlg and joins the
 * threads, and may afterwards restart the USB thread. FormClosing stops and joins both threads and
 * copies the static Form_result into DialogResult.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;

namespace NorbeBex
{
    #region ScannerListForm

    public partial class ScannerListForm : CommonForm
    {
        #region デリゲート
        /// <summary>
        /// Delegate types that let the background threads run ConnectScanner, DispMessage and
        /// SetGridScnList on the UI thread through Invoke or BeginInvoke. Invoke returns the bool
        /// connect result boxed, and the caller casts it back.
        /// </summary>
        private delegate bool DlgConnectScanner(String name, String ipAddr, String macAddr, bool thrd);
        private delegate DialogResult DlgDispMessage(int ret);
        private delegate void DlgSetGridScnList();
        #endregion

        #region インスタンス変数

        /// <summary>
        /// Help topic id passed to Utility.DispHelp by the help icon, the help link and WndProc. It
        /// stays empty until Load assigns it.
        /// </summary>
        private String helpId = String.Empty;
        /// <summary>
        /// Window message id that WndProc intercepts so it can show help.
        /// </summary>
        private const int WM_HELP = 0x0053;				// ユーザ定義のWM_HELPイベントのID
        /// <summary>
        /// The row last recorded by CellLeave, KeyDown or a click. A click or double-click only
        /// acts when it lands on this row, so the first click on another row only selects that row.
        /// </summary>
        private int cellRow;
        /// <summary>
        /// Static, so the thread handle is shared by every instance of this form. Null means there
        /// is no search thread to wait for, because TrdSearchWait and TrdSearchAbort skip null.
        /// </summary>
        private static Thread tr_search = null;			// 検索処理のスレッドオブジェクト
        private static Thread tr_usb = null;			// USB処理のスレッドオブジェクト
        /// <summary>
        /// Static result that FormClosing copies into DialogResult. The constructor resets it to
        /// Cancel, so a value left by an earlier instance does not carry over. The timer and the
        /// background threads set it to OK.
        /// </summary>
        private static DialogResult Form_result = DialogResult.Cancel;  // 親画面に返す値
        /// <summary>
        /// Set to true by a background thread once it has connected a scanner, either over USB or
        /// by auto-connecting with the stored password. UI handlers check it and return early so
        /// they do not start another search or connection after that one. It is read and written
        /// without the lock.
        /// </summary>
        private bool trd_con;
        /// <summary>
        /// Constructor flags. sr_scan lets Load start the search thread. sr_usb lets Load start the
        /// USB thread, and lets the update and failed-connect paths restart it.
        /// </summary>
        private bool sr_scan;
        private bool sr_usb;

        #endregion

        #region 初期化

        /// <summary>
        /// When taskbar is true the dialog shows an icon and a taskbar entry. ConnectScanner later
        /// reads ShowInTaskbar to choose a password error number.
        /// </summary>
        public ScannerListForm(bool taskbar, bool scan, bool usb)
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;

            if (taskbar)
            {
                this.ShowIcon = true;
                this.ShowInTaskbar = true;
            }

            // spec_051
            sr_scan = scan;
            sr_usb = usb;
            Form_result = DialogResult.Cancel;
            
            // 画面の各イベントで発生した未処理例外をキャッチする
            Application.ThreadException +=
                new ThreadExceptionEventHandler(Application_ThreadException);

            // 未処理例外をキャッチした場合に発生するイベントハンドラを追加
            Thread.GetDomain().UnhandledException +=
                new UnhandledExceptionEventHandler(ScannerListForm_UnhandledException);
        }

        #endregion

        #region 画面初期化処理

        /// <summary>
        /// 画面を初期化する
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void ScannerListForm_Load(object sender, EventArgs e)
        {
            //--- 画面フォントの設定 ---
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            
            //--- アイテムの初期化 ---
            DispItemInit();
            
            //--- スキャナリスト部の設定 ---
            DispScnListInit();

            // spec_051
            lock (NorbeBexMain.syncObject)
            {
                // Both flags are cleared before any thread starts, so a SearchEndFlg left set by
                // an earlier run cannot make the timer close this form at once.
                NorbeBexMain.SearchEndFlg = false;
                NorbeBexMain.StopFlg = false;
            }

            // The threads and the auto-close timer only run in ProtoMode.Normal. In any other mode
            // the form stays open until the user closes it.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // The search thread only starts when scanning was requested and Common.ScnNum is
                // zero. The USB thread below does not depend on ScnNum.
                if (sr_scan && Common.ScnNum == 0)
                {
                    // 検索
                    tr_search = TrdSearchStart();
                }

                if (sr_usb)
                {
                    // USB
                    tr_usb = TrdUsbStart();
                }

                // 自動終了タイマー制御
                tmrWait.Start();
            }

            helpId = "WST_DSP_70118";

            Activate();
            // The grid takes focus so Up, Down and Enter reach grdScanner_KeyDown right away.
            grdScanner.Select();
        }

        /// <summary>
        /// アイテム初期化
        /// </summary>
        private void DispItemInit()
        {
            // SW自動接続の設定
            if (Common.Tl_Auto == 1)
            {
                // Only a value of 1 checks the box; 0 or any other value leaves it unchecked.
                chk_Auto.Checked = true;
            }
            else
            {
                chk_Auto.Checked = false;
            }
        }

        /// <summary>
        /// スキャナ一覧用のグリッドを初期化する
        /// </summary>
        private void DispScnListInit()
        {
            //--- 列幅の設定 ---
            grdScanner.Columns["Set"].HeaderText = String.Empty;
            grdScanner.Columns["SSID"].HeaderText = Properties.Resources.IDS_SCANSNAP;
            grdScanner.Columns["Connect"].HeaderText = String.Empty;

            //--- CurrentCellが表示されるようにする ---
            DataGridViewImageColumn col = (DataGridViewImageColumn)grdScanner.Columns["Set"];
            // A null NullValue makes a Set cell without an image draw nothing, instead of the
            // image column's default placeholder image.
            col.DefaultCellStyle.NullValue = null;

            //--- Detail用の設定 ---
            int y = (int)tblpnl_Scanner.RowStyles[1].Height;

            // When row 1 of the table layout is not 221 high, grid rows are 47 high instead of the
            // designer's 38. This must happen before SetGridScnList adds rows, because the row
            // template only applies to rows added afterwards.
            if (y != 221)
            {
                grdScanner.RowTemplate.Height = 47;
            }

            // Fills the grid from whatever Common.ScnTable holds now, before any search result
            // arrives.
            SetGridScnList();
        }
        #endregion

        /// <summary>
        /// 画面表示時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScannerListForm_Shown(object sender, EventArgs e)
        {
            int processId;
            int threadId;
            // GetFocusForce returns through its out values the process and thread ids to hand to
            // ReleaseFocusForce. The release is only called when it returns true, after Activate.
            bool setFocusForce = Utility.GetFocusForce(out processId, out threadId);

            Activate();

            if (setFocusForce)
            {
                Utility.ReleaseFocusForce(processId, threadId);
            }

            // TopMost プロパティを true に設定した場合も、前面に表示される事を確認。
            TopMost = true;
            // Switching TopMost on and then off raises the window above the others without leaving
            // it pinned on top.
            TopMost = false;
            this.Focus();
        }
        #region イベント処理

        /// <summary>
        /// タイマーイベント : Searchで使用
        /// 検索スレッドのStopフラグ設定により画面終了
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void tmrWait_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms on the UI thread. Once TrdUsbRun or TrdSearchRun has set
            // SearchEndFlg, this tells the threads to stop and closes the form with OK. Close runs
            // while the lock is held, and FormClosing takes the same lock again without blocking,
            // because Monitor locks are re-entrant on the same thread.
            lock (NorbeBexMain.syncObject)
            {
                if (NorbeBexMain.SearchEndFlg)
                {
                    // spec_051
                    Utility.writeTraceLog("ScannerListForm", "Timer_SearchEnd");
                    NorbeBexMain.StopFlg = true;
                    Form_result = DialogResult.OK;
                    this.Close();
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Rescans the Wi-Fi scanners on demand. It shows the wait dialog, stops and joins both
        /// background threads, runs DispScnList, and then restarts only the USB thread; the search
        /// thread is not restarted.
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            // spec_051
            Utility.writeTraceLog("ScannerListForm", "Update_btn");

            int ret = 0;
            // spec_051
            if (trd_con)
            {
                return;
            }

            // The message and cancel state are set and EndFlg is cleared before TrdStart. Every
            // TrdStart in this file is followed by setting EndFlg to true and then calling
            // TrdWait.
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            Thread tr_dlg = TrdStart();

            lock (NorbeBexMain.syncObject)
            {
                // If a background thread has already reported a connection, the rescan is skipped.
                // EndFlg is set so the wait can end, and the timer then closes the form with OK.
                if (NorbeBexMain.SearchEndFlg)
                {
                    NorbeBexMain.EndFlg = true;
                }
                // StopFlg makes both thread loops leave at their next check, so the Joins below
                // can return.
                if (!NorbeBexMain.StopFlg)
                {
                    NorbeBexMain.StopFlg = true;
                }
            }

            // スキャナ確認後に通った場合
            if (NorbeBexMain.EndFlg)
            {
                TrdWait(tr_dlg);
                tr_dlg = null;
                return;
            }

            // The search thread and DispScnList use the same ScannerAccess search calls, so the
            // thread is joined before the rescan and the two never run at the same time.
            TrdSearchWait(tr_search);
            TrdUsbWait(tr_usb);

            tr_search = null;
            tr_usb = null;

            // スキャナ確認後に通った場合
            if (trd_con)
            {
                // The USB thread may have connected while it was being joined. In that case the
                // list is not rescanned, and the timer closes the form.
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(tr_dlg);
                tr_dlg = null;
                return;
            }

            // Blocks the UI thread, polling, for the whole search timeout.
            ret = DispScnList();

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }

            TrdWait(tr_dlg);
            tr_dlg = null;

            // DispScnList returns early if trd_con becomes true while it polls; its result is then
            // not shown.
            if (trd_con)
            {
                return;
            }

            this.Refresh();

            // Any error is shown. Only WIFI_ERR_GET_NETWORK sets Common.ConnectErr, success clears
            // it, and any other error leaves it as it was.
            if (ret != (int)WIFI_ERR.WIFI_SUCCESS)
            {
                Utility.DispMessage(this, ret);
                if (ret == (int)WIFI_ERR.WIFI_ERR_GET_NETWORK)
                {
                    Common.ConnectErr = true;
                }

                this.Refresh();
            }
            else
            {
                Common.ConnectErr = false;
            }

            lock (NorbeBexMain.syncObject)
            {
                // The flags are cleared so the restarted USB thread does not stop at once because
                // of the StopFlg set above.
                NorbeBexMain.SearchEndFlg = false;
                NorbeBexMain.StopFlg = false;
            }
            // USB
            if (sr_usb)
            {
                // A new thread object replaces the joined one in the static field.
                tr_usb = TrdUsbStart();
            }
            
        }

        private void grdScanner_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // spec_051
            Utility.writeTraceLog("ScannerListForm", "CellContentClick");
            
            try
            {
                // Example: cellRow is 0 and the user clicks the button cell in row 2. cellRow
                // becomes 2 and nothing else happens; a second click on row 2 reaches
                // ClickBtnCell. Only the column matching COLSCNLST.Btn acts.
                if (e.RowIndex != cellRow)
                {
                    cellRow = e.RowIndex;
                    return;
                }

                if (e.ColumnIndex == (int)COLSCNLST.Btn)
                {
                    ClickBtnCell();
                }
            }
            catch (System.Exception ex)
            {
                String msg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("grdScanner_CellContentClick", msg);
            }
        }

        private void grdScanner_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // spec_051
            Utility.writeTraceLog("ScannerListForm", "CellDoubleClick");

            try
            {
                // The same row check as a single click, except that a double-click on any column
                // of the current row reaches ClickBtnCell.
                if (e.RowIndex != cellRow)
                {
                    cellRow = e.RowIndex;
                    return;
                }

                ClickBtnCell();
            }
            catch (System.Exception ex)
            {
                String msg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("grdScanner_CellContentClick", msg);
            }
        }

        /// <summary>
        /// Acts on the current row according to its Connect label. IDS_CONNECT connects, IDS_DETAIL
        /// shows a status message, and any other label, such as the empty string set for an unknown
        /// status, does nothing.
        /// </summary>
        private void ClickBtnCell()
        {
            bool ret = true;

            // spec_051
            if (trd_con)
            {
                return;
            }
            
            if (grdScanner.CurrentRow.Cells["Connect"].Value.ToString() == Properties.Resources.IDS_CONNECT) // 接続ボタン
            {
                // The cell holds the boxed value copied from ScnTable's Other column, so the cast
                // only succeeds for a boxed int. A value of 1 marks the entry that asks for an IP
                // address instead of using the row's address.
                if ((int)grdScanner.CurrentRow.Cells["Other"].Value != 1)
                {
                    ret = ConnectScanner(grdScanner.CurrentRow.Cells["SSID"].Value.ToString(),
                                         grdScanner.CurrentRow.Cells["Scn_Ip"].Value.ToString(),
                                         grdScanner.CurrentRow.Cells["Mac"].Value.ToString(),
                                         false);
                }
                else
                {
                    // その他のスキャナ接続
                    ret = ConnectOtherScanner();
                }

                // A true result closes the modal form by setting DialogResult to OK. This includes
                // the case where a connect method finds that a background thread had already
                // connected.
                if (ret)
                {
                    // 接続エラーを解除
                    Common.ConnectErr = false;
                    // 閉じる
                    Form_result = DialogResult.OK;
                    this.DialogResult = DialogResult.OK;
                }

                else
                {

                    // A failed connect may still coincide with a background connection; in that
                    // case nothing more is done here.
                    if (trd_con)
                    {
                        return;
                    }

                    Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
                    Common.UnderExecCancel = false;

                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = false;
                    }
                    // After a failure the list is rescanned so that changed scanner addresses
                    // show, with the wait dialog open meanwhile.
                    Thread tr_dlg = TrdStart();
                    //  スキャナIP更新
                    DispScnList();

                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = true;
                    }
                    TrdWait(tr_dlg);
                    tr_dlg = null;

                    // スキャナ確認後に通った場合
                    if (trd_con)
                    {
                        return;
                    }

                    this.Refresh();

                    // ConnectScanner set StopFlg and joined the USB thread, so the flags are
                    // cleared. The USB thread is restarted only if its field is null.
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.SearchEndFlg = false;
                        NorbeBexMain.StopFlg = false;
                    }
                    if (sr_usb)
                    {
                        if (tr_usb == null)
                        {
                            tr_usb = TrdUsbStart();
                        }
                    }
                }
            }
            else if (grdScanner.CurrentRow.Cells["Connect"].Value.ToString() == Properties.Resources.IDS_DETAIL) // 詳細ボタン
            {
                try
                {
                    // Status and Ver are unboxed as int, so a cell that is not an int throws and
                    // the catch below logs it.
                    int status = (int)grdScanner.CurrentRow.Cells["Status"].Value;
                    String model = grdScanner.CurrentRow.Cells["Model"].Value.ToString();
                    int ver = (int)grdScanner.CurrentRow.Cells["Ver"].Value;

                    String msg = Utility.GetScannerListMsg(status, model, ver);

                    // メッセージの表示
                    DialogResult res;

                    using (Message7Form form = new Message7Form(SystemIcons.Warning, msg,
                                                                Message7Form.BtnType.Ok,
                                                                String.Empty,
                                                                FormStartPosition.CenterParent))
                    {
                        res = form.ShowDialog(this);
                    }

                    this.Refresh();

                    // The form closes with OK here only if a background thread reported a
                    // connection while the message was open.
                    if (res == DialogResult.Cancel)
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            if (NorbeBexMain.SearchEndFlg)
                            {
                                // スキャナ選択画面を終了
                                Form_result = DialogResult.OK;
                                this.DialogResult = DialogResult.OK;
                                return;
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    String msg = ex.GetType().FullName + ":" + ex.Message;
                    Utility.writeErrorLog("ClickBtnCell", msg);
                }
            }
        }

        /// <summary>
        /// btn_Ok is the form's CancelButton and its DialogResult is Cancel, so pressing Escape
        /// runs this handler too. Afterwards the modal form closes, and FormClosing sets
        /// DialogResult from Form_result.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // spec_051
            Utility.writeTraceLog("ScannerListForm", "Close_btn");

            // Disabled so the button cannot be clicked again while the form closes.
            btn_Ok.Enabled = false;

            // 検索終了フラグON
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.StopFlg = true;
            }
            // SW自動接続
            if (chk_Auto.Checked)
            {
                // The checkbox state is saved whether or not a scanner was connected.
                Common.Tl_Auto = 1;
            }
            else
            {
                Common.Tl_Auto = 0;
            }
            // スキャナリスト画面を終了
            Utility.SetWifiConfig(null, null, null);
            // FormClosing copies this into DialogResult, unless something writes Form_result again
            // before then.
            Form_result = DialogResult.Cancel;

            // spec_051
            if (trd_con)
            {
                ScannerAccess.Usb_Unlock_Device();
            }
        }

        private void pic_pnl11_Help_Click(object sender, EventArgs e)
        {
            // spec_051
            Utility.writeTraceLog("ScannerListForm", "HelpIcon");

            // The help icon, the help link and the WM_HELP message all show the same topic from
            // helpId.
            Utility.DispHelp(helpId);
        }

        private void lbl_pnl11_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // spec_051
            Utility.writeTraceLog("ScannerListForm", "Help");

            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプキー押下時処理
        /// </summary>
        /// <param name="m">イベントソース</param>
        protected override void WndProc(ref Message m)
        {
            // WM_HELP is handled here and not passed to base.WndProc, so the default help handling
            // does not also run.
            if (m.Msg == WM_HELP)
            {
                // ファングションキーのヘルプをキャンセル
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Gridにデータをバインド
        /// </summary>
        private void SetGridScnList()
        {
            // Rebuilds the grid from Common.ScnTable, keeping the selection on the row with the
            // same SSID and Mac as before. The per-row strings are declared outside the loop, so a
            // row that takes the Other branch, or whose parse fails, keeps the connect label and
            // tip strings of the row before it.
            String connect = String.Empty;
            String imgstr = String.Empty;
            int status = 0;
            int conn = 0;
            int ver = 0;
            String model = String.Empty;
            String selScn = String.Empty;
            String selMac = String.Empty;
            String tipname = String.Empty;
            String tip1 = String.Empty;
            String tip2 = String.Empty;
            String tip3 = String.Empty;
            int selRow = 0;
            String toolTip = String.Empty;

            // The previous selection is read before Rows.Clear, which discards it.
            if (grdScanner.CurrentRow != null)
            {
                selScn = grdScanner.CurrentRow.Cells["SSID"].Value.ToString();
                selMac = grdScanner.CurrentRow.Cells["Mac"].Value.ToString();
            }

            grdScanner.Rows.Clear();

            for (int i = 0; i < Common.ScnTable.Rows.Count; ++i)
            {
                imgstr = Common.ScnTable.Rows[i]["Other"].ToString();

                // Other equal to "1" marks the manual-address entry. It always gets the connect
                // label, and its status is not parsed.
                if (imgstr == "1")
                {
                    connect = Properties.Resources.IDS_CONNECT;                     // 接続
                }
                else
                {
                    try
                    {
                        // int.Parse throws on a non-numeric value. The catch logs it, and the row
                        // is still added.
                        status = int.Parse(Common.ScnTable.Rows[i]["Status"].ToString());
                        conn = int.Parse(Common.ScnTable.Rows[i]["Con"].ToString());
                        model = Common.ScnTable.Rows[i]["Model"].ToString().Trim();
                        ver = int.Parse(Common.ScnTable.Rows[i]["Ver"].ToString());

                        // spec_046
                        String mac = Common.ScnTable.Rows[i]["Mac"].ToString();

                        // スキャナ名称の表示
                        tipname = Properties.Resources.IDS_SCANNAME + Properties.Resources.IDS_COLON + Common.ScnTable.Rows[i]["Name"].ToString();

                        tip2 = Properties.Resources.IDS_IPADDRESS + Properties.Resources.IDS_COLON + Common.ScnTable.Rows[i]["Ip"].ToString();
                        // tip3 starts with a default wave text, which GetScanWifiLvlString may
                        // replace for connected scanners.
                        tip3 = Properties.Resources.IDS_LANWAVE + Properties.Resources.IDS_COLON + Properties.Resources.IDS_LANWAVE04;

                        // SS-iX100の場合
                        if (model == "ScanSnap iX100")
                        {
                            // Only this model at version 5 or later is judged by its status. Older
                            // versions get the detail label with WIFISTATUS05, and other models
                            // get it with WIFISTATUS04.
                            if (ver >= 5)
                            {
                                // ステータス
                                switch (status)
                                {
                                    // DISCOVERED, UNASSIGNED_HOST1, UNASSIGNED_HOST and WRONG_PASS
                                    // all produce the same connect label and status text.
                                    case (int)CONNECT.DISCOVERED:		// 接続可能
                                        {
                                            connect = Properties.Resources.IDS_CONNECT;
                                            tip1 = Properties.Resources.IDS_WIFISTATUS + Properties.Resources.IDS_COLON + Properties.Resources.IDS_WIFISTATUS01;
                                            break;
                                        }
                                    case (int)CONNECT.UNASSIGNED_HOST1: // スキャナ未接続
                                        {
                                            connect = Properties.Resources.IDS_CONNECT;
                                            tip1 = Properties.Resources.IDS_WIFISTATUS + Properties.Resources.IDS_COLON + Properties.Resources.IDS_WIFISTATUS01;
                                            break;
                                        }
                                    case (int)CONNECT.UNASSIGNED_HOST:	// host接続
                                        {
                                            connect = Properties.Resources.IDS_CONNECT;
                                            tip1 = Properties.Resources.IDS_WIFISTATUS + Properties.Resources.IDS_COLON + Properties.Resources.IDS_WIFISTATUS01;
                                            break;
                                        }
                                    case (int)CONNECT.WRONG_PASS:		// wrong password
                                        {
                                            connect = Properties.Resources.IDS_CONNECT;
                                            tip1 = Properties.Resources.IDS_WIFISTATUS + Properties.Resources.IDS_COLON + Properties.Resources.IDS_WIFISTATUS01;
                                            break;
                                        }

                                    case (int)CONNECT.ASSIGNED:			// 接続済
                                        {
                                            // A scanner that is assigned but disconnected shows
                                            // the detail label, like FREEZE.
                                            if (conn == (int)CONNECT.DISCONNECT)
                                            {
                                                connect = Properties.Resources.IDS_DETAIL;
                                                tip1 = Properties.Resources.IDS_WIFISTATUS + Properties.Resources.IDS_COLON + Properties.Resources.IDS_WIFISTATUS03;
                                                break;
                                            }

                                            // 電波レベルにより、ボタンが変わるので、これにより、先に文字列の設定する必要がある
                                            Utility.GetScanWifiLvlString(mac, out connect, out tip1, out tip3);

                                            break;
                                        }
                                    case (int)CONNECT.FREEZE:			// freeze
                                        {
                                            connect = Properties.Resources.IDS_DETAIL;
                                            tip1 = Properties.Resources.IDS_WIFISTATUS + Properties.Resources.IDS_COLON + Properties.Resources.IDS_WIFISTATUS03;
                                            break;
                                        }
                                    default: // 不明
                                        {
                                            // An empty label makes CellPainting draw the current
                                            // row's button cell as a plain highlight, and makes
                                            // ClickBtnCell do nothing for that row.
                                            connect = "";
                                            break;
                                        }
                                }
                            }
                            else
                            {
                                connect = Properties.Resources.IDS_DETAIL;
                                tip1 = Properties.Resources.IDS_WIFISTATUS + Properties.Resources.IDS_COLON + Properties.Resources.IDS_WIFISTATUS05;
                            }
                        }
                        else
                        {
                            connect = Properties.Resources.IDS_DETAIL;
                            tip1 = Properties.Resources.IDS_WIFISTATUS + Properties.Resources.IDS_COLON + Properties.Resources.IDS_WIFISTATUS04;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        String msg = ex.GetType().FullName + ":" + ex.Message;
                        Utility.writeErrorLog("SetGridScnList", msg);
                    }
                }

                // Values go in the designer's column order: Set, SSID, Connect, Scn_Ip, Status,
                // Con, Ver, Pass, Mac, Host_Ip, Model, Other, Host_Id. Set, Status, Con, Ver, Pass
                // and Other keep the table's own objects, which ClickBtnCell unboxes.
                grdScanner.Rows.Add(new object[]
                {
                    Common.ScnTable.Rows[i]["Set"],
                    Common.ScnTable.Rows[i]["Name"].ToString(),
                    connect,
                    Common.ScnTable.Rows[i]["Ip"].ToString(),
                    Common.ScnTable.Rows[i]["Status"],
                    Common.ScnTable.Rows[i]["Con"],
                    Common.ScnTable.Rows[i]["Ver"],
                    Common.ScnTable.Rows[i]["Pass"],
                    Common.ScnTable.Rows[i]["Mac"].ToString(),
                    Common.ScnTable.Rows[i]["Hostip"].ToString(),
                    Common.ScnTable.Rows[i]["Model"].ToString(),
                    Common.ScnTable.Rows[i]["Other"],
                    Common.ScnTable.Rows[i]["Hostid"].ToString()
                });

                // 以前選択されたスキャナを記憶しておく
                if (Common.ScnTable.Rows[i]["Name"].ToString() == selScn
                    && Common.ScnTable.Rows[i]["Mac"].ToString() == selMac)
                {
                    // If several rows match, the last one wins. If none matches, selRow stays 0
                    // and the first row becomes current.
                    selRow = i;
                }
                // 最終行以外にツールチップを設定する

                if (i < (Common.ScnTable.Rows.Count - 1))
                {
                    // Only rows before the last one get a tooltip. GetToolTipStr receives tipname
                    // first, so the text reads name, status and IP address, followed by the wave
                    // line when it is not empty.
                    toolTip = GetToolTipStr(i, tipname, tip1, tip2, tip3);
                    grdScanner[(int)COLSCNLST.Set, i].ToolTipText = toolTip;
                    grdScanner[(int)COLSCNLST.Scn_Name, i].ToolTipText = toolTip;
                    grdScanner[(int)COLSCNLST.Btn, i].ToolTipText = toolTip;
                }
            }

            // 以前選択されたスキャナを表示
            if (selRow >= 0 && selRow < Common.ScnTable.Rows.Count)
            {
                // An empty table fails this range check, so no current cell is set.
                grdScanner.CurrentCell = grdScanner[(int)COLSCNLST.Set, selRow];
            }
            grdScanner.Select();
        }

        /// <summary>
        /// SNAP LINK対応スキャナ一覧の表示
        /// </summary>
        private int DispScnList()
        {
            // Runs one synchronous search on the UI thread. It cancels any running search, starts
            // a new one, and polls once a second until TIMEOUT_WIFI1 seconds after the start. For
            // example, with a 3-second timeout the loop polls about three times. The return value
            // is the last poll's code, and the grid is rebuilt only on success.
            int ret = (int)WIFI_ERR.WIFI_SUCCESS;

            ScannerAccess.Scn_CancelSearchScanner();
            DateTime now = System.DateTime.Now;
            DateTime timeout = now.AddSeconds(ScannerAccess.TIMEOUT_WIFI1);

            ret = ScannerAccess.Scn_StartSearchWifiScanner(0, null,
                                                           ScannerAccess.TIMEOUT_WIFI1);
            if (ret == (int)WIFI_ERR.WIFI_SUCCESS)
            {
                do
                {
                    // spec_051
                    if (trd_con)
                    {
                        // Returns the last code without cancelling the search or rebuilding the
                        // grid when a background thread has connected meanwhile.
                        return ret;
                    }

                    System.Threading.Thread.Sleep(1000);

                    // 結果表示
                    ret = ScannerAccess.Scn_GetSearchScanner();

                    now = System.DateTime.Now;
                }
                while (now <= timeout);

                ScannerAccess.Scn_CancelSearchScanner();
            }

            if (ret != (int)WIFI_ERR.WIFI_SUCCESS)
            {
                return ret;
            }

            SetGridScnList();
            
            return ret;
        }

        private void grdScanner_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Rectangle rect;
            String str = String.Empty;
            
            // 電波状態推定列
            if (e.ColumnIndex == 2)
            {
                // ヘッダ行
                if (e.RowIndex == -1)
                {
                    // Column 2 is the Connect button column. Its header is left to the default
                    // painting.
                    return;
                }

                // カレント行以外
                if (e.RowIndex != grdScanner.CurrentCellAddress.Y)
                {
                    // On every other row the button is hidden: the cell is filled with its back
                    // color and only the bottom grid line is redrawn, matching the
                    // SingleHorizontal border. Handled stops the default painting.
                    rect = e.CellBounds;
                    rect.Height = rect.Height - 1;
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                    using (Brush brs1 = new SolidBrush(this.grdScanner.GridColor))
                    using (Pen p1 = new Pen(brs1))
                    {
                        e.Graphics.DrawLine(p1, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                                e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    }
                    e.Handled = true;
                }
                else
                {
                    // カレント行の電波状態
                    str = e.Value.ToString();
                    // On the current row a non-empty label paints normally as a button; an empty
                    // label gets the selection color instead.
                    if (str == String.Empty)
                    {
                        rect = e.CellBounds;
                        rect.Height = rect.Height - 1;
                        e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.SelectionBackColor), rect);
                        using (Brush brs1 = new SolidBrush(this.grdScanner.GridColor))
                        using (Pen p1 = new Pen(brs1))
                        {
                            e.Graphics.DrawLine(p1, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                                    e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        }
                        e.Handled = true;
                    }
                }
            }
        }

        private void grdScanner_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // CellLeave supplies the row being left, which the click handlers compare against.
            cellRow = e.RowIndex;
        }

        private void grdScanner_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // KeyDown fires before the grid moves the current cell, so this stores the row
                    // being left. At the top or bottom edge, where no move happens, cellRow keeps
                    // its value.
                    if (grdScanner.CurrentCell.RowIndex != 0)
                    {
                        cellRow = grdScanner.CurrentCell.RowIndex;
                    }
                    break;

                case Keys.Down:
                    if (grdScanner.CurrentCell.RowIndex != grdScanner.Rows.Count - 1)
                    {
                        cellRow = grdScanner.CurrentCell.RowIndex;
                    }
                    break;

                case Keys.Return:
                    // Enter acts like clicking the row's button. Handled is set so the key is not
                    // processed further.
                    ClickBtnCell();
                    e.Handled = true;
                    break;
            }
        }

        // ツールチップの文字列を編集
        private String GetToolTipStr(int row, String tip1, String tip2, String tip3, String tip4)
        {
            // row is not used. Example: ("Name:A", "Status:B", "IP:C", "") gives three lines, and
            // a non-empty fourth argument adds a fourth line.
            String ret = String.Empty;
            ret = tip1 + "\n" + tip2 + "\n" + tip3;

            if (tip4 != String.Empty)
            {
                ret = ret + "\n" + tip4;
            }

            return ret;
        }

        /// <summary>
        /// スキャナ接続処理
        /// </summary>
        /// <param name="name">スキャナ名称</param>
        /// <param name="ipAddr">IPアドレス</param>
        /// <param name="macAddr">MACアドレス</param>
        private bool ConnectScanner(String name, String ipAddr, String macAddr, bool thrd)
        {
            // Connects over Wi-Fi to a listed scanner. It returns true on success, or when a
            // background thread had already connected. If the name and MAC match the stored
            // scanner, the stored password is tried first; otherwise the user is asked for one. A
            // retry-network error shows a message and asks for the password again. A password
            // error, or any other error, shows a message and returns false.
            int ret = (int)WIFI_ERR.WIFI_SUCCESS;

            DialogResult res = DialogResult.OK;
            String pwd = String.Empty;
            bool firstPass = true;

            // spec_051
            Utility.writeTraceLog("ScannerListForm", "Connect");

            if (name == Common.Tl_ScanName && macAddr == Common.Tl_Mac)
            {
                pwd = Common.Tl_Pwd;
            }

            // The first pass stops the background threads. Later passes only ask for the password
            // again and retry.
            while (true)
            {
                if (firstPass)
                {
                    Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                    Common.UnderExecCancel = false;

                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = false;
                    }
                    Thread tr_dlg = TrdStart();

                    lock (NorbeBexMain.syncObject)
                    {
                        // A connection already reported by a background thread ends this method
                        // with true, without any Wi-Fi call.
                        if (NorbeBexMain.SearchEndFlg)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        if (!NorbeBexMain.StopFlg)
                        {
                            NorbeBexMain.StopFlg = true;
                        }
                    }

                    // スキャナリスト作成後に通った場合
                    if (NorbeBexMain.EndFlg)
                    {
                        TrdWait(tr_dlg);
                        tr_dlg = null;
                        return true;
                    }
                    // spec_051
                    if (!thrd)
                    {
                        // When this runs through Invoke from the search thread (thrd is true),
                        // that thread is waiting for this call to finish, so joining it here would
                        // never return; the join is skipped.
                        TrdSearchWait(tr_search);
                        tr_search = null;
                    }
                    // The USB thread ends because of the StopFlg set above. Its field is cleared
                    // so ClickBtnCell can restart it.
                    TrdUsbWait(tr_usb);

                    tr_usb = null;

                    lock(NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.EndFlg = true;
                    }

                    TrdWait(tr_dlg);
                    tr_dlg = null;

                }

                firstPass = false;
                // The password is empty only when no stored password applies, or after a retry
                // error has cleared it.
                if (pwd == String.Empty)
                {
                    using (PasswordInputForm form = new PasswordInputForm())
                    {
                        form.ScanName = name;
                        res = form.ShowDialog(this);
                        pwd = form.Password;
                    }

                    this.Refresh();

                    // Cancel returns without changing the stored settings.
                    if (res == DialogResult.Cancel)
                    {
                        return false;
                    }
                }

                ret = ConnectWifiScanner(ipAddr, pwd);
                if (ret == (int)WIFI_ERR.WIFI_SUCCESS)
                {
                    // On success the auto-connect choice, kind 0, and the IP, password and MAC are
                    // stored. ConnectOtherScanner stores kind 1 instead.
                    Common.Tl_Auto = (chk_Auto.Checked) ? 1 : 0;
                    Common.Tl_Kind = 0;
                    // spec_051
                    Utility.SetWifiConfig(ipAddr, pwd, macAddr);
                    return true;
                }

                if (ret == (int)WIFI_ERR.WIFI_ERR_PASSWORD)
                {
                    // ShowInTaskbar follows the taskbar argument of the constructor and chooses
                    // which password error number is used; both show the password message.
                    if (ShowInTaskbar)
                    {
                        ret = (int)MSG_ERR1.SCN_PASS_E;
                    }
                    else
                    {
                        ret = (int)USB_ERR.USB_ERR_PASSWORD;
                    }

                    Utility.DispMessage(this, ret);
                    this.Refresh();
                    pwd = String.Empty;
                    return false;
                }

                // Only WIFI_ERR_GET_NETWORK_RETRY goes round the loop again; any other error
                // leaves the loop for the message below.
                if (ret != (int)WIFI_ERR.WIFI_ERR_GET_NETWORK_RETRY)
                {
                    break;
                }

                Utility.DispMessage(this, ret);
                this.Refresh();
                pwd = String.Empty;
            }

            Utility.DispMessage(this, ret);
            this.Refresh();
            pwd = String.Empty;
            return false;
        }

        /// <summary>
        /// その他スキャナ接続処理
        /// </summary>
        private bool ConnectOtherScanner()
        {
            // Connects to a scanner that the user names by IP address. It stops the background
            // threads, asks for the address, and looks it up with a unicast search to get its MAC
            // and name. It then asks for the password until success, cancel, a password error or a
            // non-retry error. Unlike ConnectScanner, it never tries the stored password first.
            int ret = (int)WIFI_ERR.WIFI_SUCCESS;
            // spec_051
            DialogResult res = DialogResult.OK;
            String otherpwd = String.Empty;
            String ipAddr = String.Empty;
            String otherMac = String.Empty;
            String otherName = String.Empty;

            // spec_051
            Utility.writeTraceLog("ScannerListForm", "Connect_Other");

            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            Thread tr_dlg = TrdStart();

            lock (NorbeBexMain.syncObject)
            {
                if (NorbeBexMain.SearchEndFlg)
                {
                    NorbeBexMain.EndFlg = true;
                }
                if (!NorbeBexMain.StopFlg)
                {
                    NorbeBexMain.StopFlg = true;
                }
            }

            // スキャナリスト作成後に通った場合
            if (NorbeBexMain.EndFlg)
            {
                // Returns true early, as ConnectScanner does, when a background thread has already
                // connected.
                TrdWait(tr_dlg);
                tr_dlg = null;
                return true;
            }

            // Both threads are joined without a thrd check. This method is only called from
            // ClickBtnCell, on the UI thread.
            TrdSearchWait(tr_search);
            TrdUsbWait(tr_usb);

            tr_search = null;
            tr_usb = null;

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }

            TrdWait(tr_dlg);
            tr_dlg = null;

            // Ipアドレス入力
            using (IpInputForm form = new IpInputForm())
            {
                res = form.ShowDialog(this);
                ipAddr = form.IpAddress;
                // spec_051
                Utility.writeTraceLog("ScannerListForm", string.Format("IP-Address={0}", ipAddr));
            }
            this.Refresh();

            // Cancel on the IP dialog returns false before any network call.
            if (res == DialogResult.Cancel)
            {
                return false;
            }

            this.Refresh();

            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;

            // 指定IPアドレスのスキャナを検索
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            // A second wait dialog covers the unicast lookup.
            tr_dlg = TrdStart();

            // The lookup fills otherMac and otherName. The name becomes the title of the password
            // prompt, and the MAC is stored with the settings.
            ret = Utility.SearchScannerUnicast(ipAddr, out otherMac, out otherName, ScannerAccess.TIMEOUT_WIFI1);

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(tr_dlg);
            tr_dlg = null;
            
            this.Refresh();

            if (ret != (int)WIFI_ERR.WIFI_SUCCESS)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();
                return false;
            }

            while (true)
            {
                // パスワード入力
                using (PasswordInputForm form = new PasswordInputForm())
                {
                    form.ScanName = otherName;
                    res = form.ShowDialog(this);
                    otherpwd = form.Password;
                }
                this.Refresh();

                if (res == DialogResult.Cancel)
                {
                    return false;
                }

                this.Refresh();

                // Connect
                ret = ConnectWifiScanner(ipAddr, otherpwd);
                if (ret == (int)WIFI_ERR.WIFI_SUCCESS)
                {
                    Common.Tl_Auto = (chk_Auto.Checked) ? 1 : 0;
                    Common.Tl_Kind = 1;
                    // spec_051
                    Utility.SetWifiConfig(ipAddr, otherpwd, otherMac);
                    return true;
                }

                if (ret == (int)WIFI_ERR.WIFI_ERR_PASSWORD)
                {
                    // Unlike ConnectScanner, this path always uses SCN_PASS_E for a wrong
                    // password (the same message).
                    ret = (int)MSG_ERR1.SCN_PASS_E;
                    Utility.DispMessage(this, ret);
                    this.Refresh();
                    otherpwd = String.Empty;
                    return false;
                }

                if (ret != (int)WIFI_ERR.WIFI_ERR_GET_NETWORK_RETRY)
                {
                    break;
                }

                Utility.DispMessage(this, ret);
                this.Refresh();
                otherpwd = String.Empty;
            }

            Utility.DispMessage(this, ret);
            this.Refresh();
            otherpwd = String.Empty;
            return false;
        }

        /// <summary>
        /// 検索条件式に埋め込む文字列値をエスケープする
        /// </summary>
        /// <param name="value">文字列値</param>
        /// <returns>エスケープ後の文字列</returns>
        private static String EscapeFilterValue(String value)
        {
            if (value == null)
            {
                return null;
            }

            // Example: a'b becomes a''b, so a quote in a stored name or MAC cannot end the quoted
            // literal in the condition string that TrdSearchRun builds. Null is returned as null,
            // which concatenates as an empty string.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// スキャナ検索スレッド処理
        /// </summary>
        private void TrdSearchRun()
        {
            // Background search loop. sts records why the loop ended: 1 means the stored scanner
            // was found, 2 means SelectOneScanner returned true, 3 means the TIMEOUT_WIFI2
            // deadline passed, and 4 means StopFlg was seen. For 1 it connects with the stored
            // password on this thread; for 2 it runs ConnectScanner on the UI thread. A successful
            // connection sets SearchEndFlg, so the timer closes the form.
            int ret = (int)WIFI_ERR.WIFI_SUCCESS;
            bool kind = false;
            String ip = String.Empty;
            String macAddr = String.Empty;
            String name = String.Empty;
            // Condition naming the stored MAC and scanner name, passed to
            // Utility.SelectScannerList.
            String str = "Mac = '" + EscapeFilterValue(Common.Tl_Mac) + "' and Name = '" + EscapeFilterValue(Common.Tl_ScanName) + "'";
            int sts = 0;

            Utility.setUICulture(NorbeBexMain.locale);

            DateTime now = System.DateTime.Now;
            DateTime timeout = now.AddSeconds(ScannerAccess.TIMEOUT_WIFI2);
            while(true)
            {
                now = System.DateTime.Now;
                // The overall deadline is only checked once per outer pass, so a pass already
                // under way can run past it.
                if (now > timeout)
                {
                    ret = ScannerAccess.Scn_CancelSearchScanner();
                    sts = 3;
                    kind = false;
                }

                if (sts != 0)
                {
                    break;
                }

                // 結果表示
                ret = ScannerAccess.Scn_StartSearchWifiScanner(0, null,
                                                               ScannerAccess.TIMEOUT_WIFI1);
                if (ret != (int)WIFI_ERR.WIFI_SUCCESS)
                {
                    // If the search cannot start, this waits up to five seconds, checking StopFlg
                    // each second, and then loops back. A stop sets sts to 4, and the next pass
                    // breaks out.
                    for (int i = 0; i < 5; ++i)
                    {
                        System.Threading.Thread.Sleep(1000);
                        lock (NorbeBexMain.syncObject)
                        {
                            if (NorbeBexMain.StopFlg)
                            {
                                sts = 4;
                                break;
                            }
                        }
                    }
                    continue;
                }

                DateTime now1 = System.DateTime.Now;
                DateTime timeout1 = now1.AddSeconds(ScannerAccess.TIMEOUT_WIFI1);


                // The first poll comes after two one-second sleeps, and each later poll about one
                // second after the previous one.
                System.Threading.Thread.Sleep(1000);
                do
                {
                    System.Threading.Thread.Sleep(1000);

                    lock (NorbeBexMain.syncObject)
                    {
                        // This break leaves only the do loop; sts then ends the outer loop.
                        if (NorbeBexMain.StopFlg)
                        {
                            sts = 4;
                            break;
                        }
                    }

                    // 結果表示
                    ret = ScannerAccess.Scn_GetSearchScanner();
                    if (ret == (int)WIFI_ERR.WIFI_SUCCESS)
                    {
                        // The stored scanner takes priority over SelectOneScanner.
                        kind = Utility.SelectScannerList(str, out ip, out macAddr, out name);

                        // spec_051
                        if (kind)
                        {
                            ret = ScannerAccess.Scn_CancelSearchScanner();
                            sts = 1;
                            break;
                        }

                        kind = Utility.SelectOneScanner(out ip, out macAddr, out name);

                        if (kind)
                        {
                            ret = ScannerAccess.Scn_CancelSearchScanner();
                            sts = 2;
                            break;
                        }
                        // Grid controls belong to the UI thread, so the refresh is marshalled with
                        // BeginInvoke.
                        this.BeginInvoke(new DlgSetGridScnList(this.SetGridScnList));
                    }
                    
                    now = System.DateTime.Now;
                    // The inner loop ends TIMEOUT_WIFI1 seconds after the search started, or when
                    // the outer deadline passes. The outer loop then starts a new search, unless
                    // its own deadline has passed.
                    if (now > timeout1)
                    {
                        ret = ScannerAccess.Scn_CancelSearchScanner();
                        break;
                    }
                }
                while (now <= timeout);
            }

            if (sts == 1)
            {
                // auto connect
                System.Threading.Thread.Sleep(1000);
                // The three steps run in order and stop at the first error, leaving that error's
                // code in ret.
                ret = ScannerAccess.Lan_Possession_ConfigFile(ip, 1, Common.Tl_Pwd);
                if (ret == (int)WIFI_ERR.WIFI_SUCCESS)
                {
                    ret = ScannerAccess.Scn_Certificate_Client();
                    if (ret == (int)WIFI_ERR.WIFI_SUCCESS)
                    {
                        ret = ScannerAccess.Scn_Profile_Info();
                    }
                }

                if (ret == (int)WIFI_ERR.WIFI_SUCCESS)
                {
                    kind = true;
                    // trd_con is set before SearchEndFlg below, so the UI handlers already back
                    // off by the time the timer sees the flag.
                    trd_con = true;
                    Common.Tl_Auto = (chk_Auto.Checked) ? 1 : 0;
                    Common.Tl_Kind = 0;
                    Utility.SetWifiConfig(ip, Common.Tl_Pwd, macAddr);
                }
                else if (ret == (int)WIFI_ERR.WIFI_ERR_GET_NETWORK_RETRY)
                {
                    // The message box and the grid refresh run on the UI thread through Invoke,
                    // which waits for them to finish.
                    this.Invoke(new DlgDispMessage(this.DispMessage), ret);
                    kind = false;
                    this.Invoke(new DlgSetGridScnList(this.SetGridScnList));
                }
                else
                {
                    kind = false;
                    this.Invoke(new DlgSetGridScnList(this.SetGridScnList));
                }
            }
            // spec_051
            else if (sts == 2)
            {
                // auto connect
                kind = (bool)this.Invoke(new DlgConnectScanner(this.ConnectScanner),
                                                          name, ip, macAddr, true);
                // ConnectScanner ran on the UI thread with thrd set to true. A false result
                // refreshes the grid there.
                if (!kind)
                {
                    this.Invoke(new DlgSetGridScnList(this.SetGridScnList));
                }
            }

            if (kind)
            {
                // Only a successful connection sets the flag; a timeout or a stop ends the thread
                // without it.
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.SearchEndFlg = true;
                }
            }
        }

        /// <summary>
        /// スレッド開始
        /// </summary>
        /// <returns>スレッドオブジェクト</returns>
        private Thread TrdSearchStart()
        {
            // スレッドを生成する
            Thread tr_run = new Thread(new ThreadStart(this.TrdSearchRun));

            // スレッドを開始する
            tr_run.Start();
            return tr_run;
        }

        /// <summary>
        /// スレッド終了待ち
        /// </summary>
        /// <param name="trd">スレッドオブジェクト</param>
        private void TrdSearchWait(Thread trd)
        {
            // Null means no thread was started, or it was already joined and cleared.
            if (trd == null)
            {
                return;
            }

            // スレッドが終了するまで待つ
            trd.Join();
        }

        private void TrdSearchAbort(Thread trd)
        {
            try
            {
                if (trd != null)
                {
                    // Any exception from Abort is swallowed. Callers follow this with Join, which
                    // waits until the thread has actually ended.
                    trd.Abort();
                }
            }
            catch (System.Exception)
            {
            }
        }

        private DialogResult DispMessage(int ret)
        {
            // Wrapper whose signature matches DlgDispMessage, so the search thread can show a
            // message on the UI thread.
            DialogResult res = Utility.DispMessage(this, ret);
            return res;
        }

        /// <summary>
        /// USB処理スレッド処理
        /// </summary>
        private void TrdUsbRun()
        {
            // Polls for a USB scanner until StopFlg is set. Each pass calls Scn_Init and, on
            // success, reads the config file, then the certificate and profile when the version
            // flags "8021X" and "PROFILE" allow them. A failed step after Scn_Init retries at once
            // without the 500 ms sleep; only a failed Scn_Init sleeps. Success sets trd_con, sets
            // the result to OK and sets SearchEndFlg, so the timer closes the form.
            int ret = (int)WIFI_ERR.WIFI_SUCCESS;
            Utility.setUICulture(NorbeBexMain.locale);

            // spec_051
            while (true)
            {
                lock (NorbeBexMain.syncObject)
                {
                    if (NorbeBexMain.StopFlg)
                    {
                        break;
                    }
                }

                ret = ScannerAccess.Scn_Init();
                if (ret == (int)WIFI_ERR.WIFI_SUCCESS)
                {
                    // spec_051
                    ScannerAccess.Usb_Unlock_Device();

                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                    if (ret != (int)WIFI_ERR.WIFI_SUCCESS)
                    {
                        continue;
                    }

                    if (Utility.IsNewScanVersion("8021X"))
                    {
                        ret = ScannerAccess.Scn_Certificate_Client();
                    }

                    // Example: if IsNewScanVersion is false for both flags, ret keeps the config
                    // file's success code and the scanner counts as connected.
                    if (ret == (int)WIFI_ERR.WIFI_SUCCESS
                     && Utility.IsNewScanVersion("PROFILE"))
                    {
                        ret = ScannerAccess.Scn_Profile_Info();
                    }

                    if (ret != (int)WIFI_ERR.WIFI_SUCCESS)
                    {
                        continue;
                    }

                    trd_con = true;
                    Common.ConnectErr = false;
                    // spec_051
                    Form_result = DialogResult.OK;

                    // 閉じる
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.SearchEndFlg = true;
                    }

                    break;
                }

                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// USBスレッド開始
        /// </summary>
        /// <returns>スレッドオブジェクト</returns>
        private Thread TrdUsbStart()
        {
            // スレッドを生成する
            Thread tr_run = new Thread(new ThreadStart(this.TrdUsbRun));

            // スレッドを開始する
            tr_run.Start();
            return tr_run;
        }

        /// <summary>
        /// スレッド終了待ち
        /// </summary>
        /// <param name="trd">スレッドオブジェクト</param>
        private void TrdUsbWait(Thread trd)
        {
            if (trd == null)
            {
                return;
            }

            // スレッドが終了するまで待つ
            trd.Join();
        }

        private void TrdUsbAbort(Thread trd)
        {
            try
            {
                if (trd != null)
                {
                    trd.Abort();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 未処理の例外をキャッチした場合にエラーログを出力する
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">例外オブジェクト</param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            String msg = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("ScannerListForm", msg);
        }

        private static void ScannerListForm_UnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is not always an Exception, so a failed cast leads to the generic
            // text below.
            Exception ex = e.ExceptionObject as Exception;

            if (ex != null)
            {
                String msg = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("ScannerListForm", msg);
            }
            else
            {
                Utility.writeErrorLog("ScannerListForm", "UnhandledException");
            }
        }

        /// <summary>
        /// フォームがクローズされる時
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void ScannerListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // spec_051
            Utility.writeTraceLog("ScannerListForm", "Close");

            // Only the four reasons listed stop the threads and set DialogResult; any other close
            // reason skips this block.
            CloseReason reason = e.CloseReason;
            switch (reason)
            {
                // 明示的な理由はありません。
                case CloseReason.None:
                // ユーザーが、フォーム上の Close コントロールまたはタスク バー上の [Close] オプションを使用して、ユーザー インターフェイスから閉じました。
                case CloseReason.UserClosing:
                // タスク マネージャーが、アプリケーションを閉じているため閉じています。
                case CloseReason.TaskManagerClosing:
                // Application.Exit メソッドが呼び出されたため、フォームが閉じています。
                case CloseReason.ApplicationExitCall:
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.StopFlg = true;
                        }
                        // StopFlg is set first so the thread loops that check it can exit. The
                        // Joins then wait for both threads to end in either case.
                        TrdSearchAbort(tr_search);
                        TrdUsbAbort(tr_usb);

                        TrdSearchWait(tr_search);
                        TrdUsbWait(tr_usb);

                        tr_search = null;
                        tr_usb = null;

                        // spec_051
                        Utility.writeTraceLog("ScannerListForm", "Timer-STOP!");
                        // Stopping the timer keeps its Tick from calling Close again. DialogResult
                        // then takes Form_result, so an OK set by a thread or by the timer
                        // replaces btn_Ok's Cancel.
                        tmrWait.Stop();
                        // 値の返却
                        this.DialogResult = Form_result;
                        break;
                    }
            }
        }
    }
    #endregion
}
