/*
 * Shows the firmware-update progress page. A background thread runs SSFUManager.UpdateFirm, and
 * its progress callback moves percent and status onto the UI controls. Four WinForms timers blink
 * the caution labels, refresh a smoothed remaining-time estimate, enforce an inactivity timeout
 * and delay the final page change. InitializePage must run before StartPage, because it creates
 * lockObj and sets ResultUpdate to Updating, which the timeout handler checks. The update thread
 * and the timeout handler each take lockObj with TryEnter, so only the one that gets it records
 * the result and raises the page exchange; EndPage then maps that result and error code to the
 * next page.
 */
using System;
using System.Reflection;
using System.Threading;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using RenriLor.Utility;

namespace RenriLor.FirmwareUpdate
{
    /// <summary> 
    /// 更新中画面
    /// </summary>
    public partial class PageUpdating : RenriLor.Page.PageBase
    {
        /// <summary>
        /// フラッシュ間隔
        /// </summary>
        private const int FlashInterval = 500;

        /// <summary>
        /// プログレスバー待ち時間
        /// </summary>
        private const int ProgressWaitTime = 1000;

        /// <summary>
        /// 更新残り時間設定間隔
        /// </summary>
        private const int SetRemainingTimeInterval = 1000;

        /// <summary>
        /// 推測誤差許容率(残り時間を算出する時に誤差を許容する割合)
        /// </summary>
        private const double MarginPercent = 0.2;

        /// <summary>
        /// 残り時間を表示し始める下限値(%値)
        /// </summary>
        private const int RemainingTimeThreshold = 10;

        /// <summary>
        /// iniファイルでのセクション名
        /// </summary>
        private const string IniSectionUpdate = "UPDATE";

        /// <summary>
        /// iniファイルでのキー名
        /// </summary>
        private const string IniKeyTimeOut = "TimeOut";

       /// <summary>
        /// スキャナタイプ
        /// </summary>
        private readonly SSType connectScanSnapType;

        /// <summary>
        /// TimeOut待機間隔
        /// </summary>
        private readonly int TimeOutInterval = 60000;

        /// <summary>
        /// ファームウェア更新モジュールのパス名
        /// </summary>
        private readonly string FirmUpdateModulePath = string.Empty;

        /// <summary>
        /// 点滅の為のタイマー
        /// </summary>
        private Timer FlashTimer = new Timer();

        /// <summary>
        /// プログレスバーが100％になってから数値が返ってくるまでの時間待ち用タイマー
        /// </summary>
        private Timer ProgressWaitTimer = new Timer();

        /// <summary>
        /// ﾀｲﾑｱｳﾄ用タイマー
        /// </summary>
        private Timer TimeOutTimer = new Timer();

        /// <summary>
        /// 更新残り時間を設定するタイマー
        /// </summary>
        private Timer SetRemainingTimeTimer = new Timer();

        /// <summary>
        /// 更新開始した時に生成するスレッド
        /// </summary>
        private Thread updatingThread;

        /// <summary>
        /// ﾛｯｸｵﾌﾞｼﾞｪｸﾄ
        /// </summary>
        private object lockObj;

        /// <summary>
        /// Guards writes to resultUpdate, which are made both from the UI thread and from the
        /// updating thread; reads through the getter are not locked.
        /// </summary>
        private object lockResultUpdate = new object();

        /// <summary>
        /// 画面点滅用フラグ
        /// </summary>
        private bool isFlash;

        /// <summary>
        /// 更新系の結果
        /// </summary>
        private SSFUManager.ErrorCode updateErrCode;

        /// <summary>
        /// 更新開始時間
        /// </summary>
        private DateTime updateStartTime;

        /// <summary>
        /// 更新に掛かった時間
        /// </summary>
        private int updateTotalTime;

        /// <summary>
        /// 前回推測した残り時間
        /// </summary>
        private int preRemainingTime;

        /// <summary>
        /// 前回のプログレス値
        /// </summary>
        private int preProgress;

        /// <summary>
        /// 更新状態
        /// </summary>
        private SSFUManager.KindUpdateStatus statusUpdate;

        /// <summary>
        /// 更新結果
        /// </summary>
        private KindResultUpdate resultUpdate;

        /// <summary>
        /// 更新結果の定義
        /// </summary>
        public enum KindResultUpdate
        {
            /// <summary>
            /// 未更新
            /// </summary>
            NoUpdate = 0,

            /// <summary>
            /// 更新中
            /// </summary>
            Updating,

            /// <summary>
            /// 更新成功
            /// </summary>
            Success,

            /// <summary>
            /// ﾀｲﾑｱｳﾄ
            /// </summary>
            TimeOut,

            /// <summary>
            /// 更新処理でエラー発生
            /// </summary>
            Failed,

            /// <summary>
            /// 更新処理終了
            /// </summary>
            UpdateEnd
        }

        /// <summary>
        /// 更新進捗
        /// </summary>
        private int UpdateProgress
        {
            set
            {
                // Out-of-range values are dropped silently rather than clamped, so a callback
                // reporting more than Maximum leaves the bar at its previous value instead of
                // throwing from ProgressBar.Value.
                if (value < 0 || value > progressBar.Maximum)
                {
                    return;
                }

                progressBar.Value = value;
                progressBar.Invalidate();
            }
            get
            {
                return progressBar.Value;
            }
        }

        /// <summary>
        /// 更新状態
        /// </summary>
        private SSFUManager.KindUpdateStatus StatusUpdate
        {
            set
            {
                statusUpdate = value;

                // Comparing the title first makes the switch happen once, on the first FINALIZING
                // report; later FINALIZING reports leave the title and image as they are, and
                // other statuses never restore the updating title.
                if ((label_HWT_Title.Text != Properties.Resources.Str_PageRunUpdateTitle002) && (statusUpdate == SSFUManager.KindUpdateStatus.FINALIZING))
                {
                    label_HWT_Title.Text = Properties.Resources.Str_PageRunUpdateTitle002;
                    // -- 2014/07/17 NORTARIO-FUC修正 iX500対応 --
                    // SDカードに書き込むことに伴い、完了ページの説明画像を更新
                    switch (connectScanSnapType)
                    {
                        // Each scanner type gets its own finalizing picture; iX500 shares the
                        // default branch, so any type not listed here also shows the iX500
                        // picture.
                        case SSType.SV600:
                            picBox.Image = Properties.Resources.Img_SV600_UpdateFinalizing;
                            break;
                        
                        case SSType.iX100:
                            picBox.Image = Properties.Resources.Img_iX100_UpdateFinalizing;
                            break;
                        // WiFi未接続状態のFW更新用画像
                        case SSType.iX500EE:
                            picBox.Image = Properties.Resources.Img_iX500EE_UpdateFinalizing;
                            break;
                        
                        case SSType.iX500:
                        default:
                            picBox.Image = Properties.Resources.Img_iX500_UpdateFinalizing;
                            break;
                    }
                    // -- 修正ここまで --
                }
            }
            get
            {
                return statusUpdate;
            }
        }
        /// <summary>
        /// 比較してプログレスバーの表示更新
        /// </summary>
        /// <returns></returns>
        private bool CompareResult()
        {
            // Returns true when the bar is at zero or has moved forward since the previous
            // callback, comparing against preProgress, which UpdateStatusCallBack saves just
            // before it writes the new percent.
            if (this.UpdateProgress == 0)
            {
                return true;
            }

            if (this.preProgress < this.UpdateProgress)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 更新結果
        /// </summary>
        public KindResultUpdate ResultUpdate
        {
            private set
            {
                Console.WriteLine(" ResultUpdate01:{0}", ResultUpdate);
                // The old value is logged before the lock is taken, so under concurrent writes the
                // first log line may not show the value actually replaced.
                lock (this.lockResultUpdate)
                {
                    resultUpdate = value;
                    Console.WriteLine(" ResultUpdate02:{0}", value);
                }
            }

            get
            {
                return resultUpdate; 
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="firmUpdateModulePath">ﾌｧｰﾑｳｪｱ更新呼び出しﾓｼﾞｭｰﾙのﾊﾟｽ</param>
        public PageUpdating(string firmUpdateModulePath, MainForm.PageName name, SSType ssType)
        {
            // The style flags after InitializeComponent turn on double-buffered user painting,
            // which reduces flicker while the bar, image and blinking labels repaint.
            this.InitializeComponent();
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // The scanner type must be stored before SetLiteral, InitializePage and the
            // StatusUpdate setter run, since all of them pick images and texts from it.
            this.connectScanSnapType = ssType;
            
           // -- 2014/07/16 NORTARIO-FUC修正 iX500対応 --
            this.SetLiteral(this.connectScanSnapType);
           // -- 修正ここまで --

            this.FirmUpdateModulePath = firmUpdateModulePath;
            // All main-form buttons, including the close button, stay disabled for the whole
            // update, so the page can only be left through SendMsgExchangePage.
            this.MainFormBtnStyle = RenriLor.Page.PageBase.MainFormDefaultBtnsStyle.NextBack;
            this.NextBtnState = RenriLor.Page.PageBase.MainFormBtnState.Disabled;
            this.BackBtnState = RenriLor.Page.PageBase.MainFormBtnState.Disabled;
            this.MainFormxBtnState = RenriLor.Page.PageBase.MainFormBtnState.Disabled;// 2013/12/25 NORTARIO-FUC追加 更新中はxボタンは押せない

            // TabStopコントロールの探索
            if ( CheckPageTabStop( this ) == false )
            {
                this.TabStop = false;
            }

            this.PageName = name;

            // ｺﾝﾌｨｸﾞから読む
            System.String wkStr = System.Configuration.ConfigurationManager.AppSettings[IniKeyTimeOut];
            int wkTimeOut;
            // A missing, empty or non-numeric TimeOut setting keeps the 60000 ms default; a parsed
            // 0 disables the timeout because no handler is attached below and StartPage does not
            // start the timer.
            if ((null != wkStr) && (String.Empty != wkStr) && int.TryParse(wkStr, out wkTimeOut))
            {
                this.TimeOutInterval = wkTimeOut;
            }

            // ﾀｲﾑｱｳﾄ用ﾀｲﾏｰの設定
            if (0 < this.TimeOutInterval)
            {
                // The interval is in milliseconds; because UpdateStatusCallBack stops and restarts
                // this timer on every report, it fires only after that long with no progress
                // report, not after that long in total.
                this.TimeOutTimer.Tick += new EventHandler(this.TimeOut);
                this.TimeOutTimer.Interval = this.TimeOutInterval;
            }

            // ﾌﾟﾛｸﾞﾚｽﾊﾞｰ完了後受け取り用ﾀｲﾏｰの設定
            this.ProgressWaitTimer.Tick += new EventHandler(this.WaitProgressEnd);
            // ProgressWaitTimer is started only after a successful update, holding the full bar
            // and the preparing text on screen for one second before the page changes.
            this.ProgressWaitTimer.Interval = PageUpdating.ProgressWaitTime;

            // 更新残り時間設定用タイマーの設定
            this.SetRemainingTimeTimer.Tick += new EventHandler(this.SetRemainingTime);
            // Ticks once a second; SetRemainingTime counts its previous estimate down by exactly
            // one per tick, so the smoothing depends on this interval staying 1000 ms.
            this.SetRemainingTimeTimer.Interval = PageUpdating.SetRemainingTimeInterval;

            // 画面点滅用ﾀｲﾏｰの設定
            this.FlashTimer.Tick += new EventHandler(this.SwitchLabelColor);
            // Every 500 ms SwitchLabelColor flips the caution labels between gray and red, so one
            // full blink cycle takes one second.
            this.FlashTimer.Interval = PageUpdating.FlashInterval;
        }

        /// <summary>
        /// リテラルと印刷フォント設定
        /// </summary>
        private void SetLiteral(SSType ssType)
        {
            // Called from the constructor and again from InitializePage, so every text, font and
            // image it sets is restored when the page is shown again.
            Utility.FontManager.SetAllFont(this);
            this.labelRemainingTime.Text = Properties.Resources.Str_PageRunUpdatingRemainigTime;

            // The remaining-time label starts as its prefix plus the calculating text and keeps it
            // until progress reaches the display threshold in SetRemainingTime.
            this.labelRemainingTime.Text = Properties.Resources.Str_PageRunUpdatingRemainigTime +
                                            Properties.Resources.Str_PageRunUpdatingCalculating;

            Utility.FontManager.SetLiteralAndFont(this.label_HWT_Title, Properties.Resources.Str_PageRunUpdatingTitle001, true, false); //"更新中 ･･･".
            Utility.FontManager.SetLiteralAndFont(this.labelCaution, Properties.Resources.Str_CAUTION, false, true);

            // 2014/07/14 NORTARIO-FUC修正 iX500対応 --
            switch (ssType)
            {
                // SV600 and iX100 have their own updating picture and caution text; iX500EE has
                // its own picture but shares the generic caution text with the default branch.
                case SSType.SV600:
                    this.picBox.Image = Properties.Resources.Img_SV600_Updating;
                    Utility.FontManager.SetLiteralAndFont(this.label_Attention, Properties.Resources.Str_PageRunUpdateCaution001_SV600, false, true);
                    break;
                case SSType.iX100:
                    this.picBox.Image = Properties.Resources.Img_iX100_Updating;
                    Utility.FontManager.SetLiteralAndFont(this.label_Attention, Properties.Resources.Str_PageRunUpdateCaution001_iX100, false, true);
                    break;
                case SSType.iX500EE:
                    this.picBox.Image = Properties.Resources.Img_iX500EE_Updating;
                    Utility.FontManager.SetLiteralAndFont(this.label_Attention, Properties.Resources.Str_PageRunUpdateCaution001, false, true);
                    break;
                default:
                    this.picBox.Image = Properties.Resources.Img_iX500_Updating;
                    Utility.FontManager.SetLiteralAndFont(this.label_Attention, Properties.Resources.Str_PageRunUpdateCaution001, false, true);
                    break;
            }
            // -- 修正ここまで --
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        /// <returns>結果(true:正常,false:異常)</returns>
        public override bool InitializePage()
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, string.Empty);

            // A new lock object is created for each run, so a lock still held from an earlier run
            // cannot block TryEnter in RunUpdate or TimeOut.
            this.lockObj = new object();
            this.SetLiteral(this.connectScanSnapType);

            // Resets all estimate state: preRemainingTime 0 means no previous estimate, which also
            // clears the -1 marker that SetRemainingTime sets at 100 percent.
            this.UpdateProgress = 0;
            this.preRemainingTime = 0;
            this.updateTotalTime = 0;
            this.labelRemainingTime.Text = Properties.Resources.Str_PageRunUpdatingRemainigTime +
                                            Properties.Resources.Str_PageRunUpdatingCalculating;
            this.preProgress = 0;
            this.label_Attention.ForeColor = System.Drawing.Color.Red;
            this.labelCaution.ForeColor = System.Drawing.Color.Red;

            this.isFlash = false;

            // Must be Updating before StartPage, since TimeOut only acts while the result is
            // Updating; setting StatusUpdate to INITIALIZING does not change the title, which only
            // changes on FINALIZING.
            this.ResultUpdate = KindResultUpdate.Updating;
            this.StatusUpdate = SSFUManager.KindUpdateStatus.INITIALIZING;

            return true;
        }

        /// <summary>
        /// 更新処理開始
        /// </summary>
        /// <returns>結果(true:正常,false:異常)</returns>
        public override bool StartPage()
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, string.Empty);

            // A TimeOut setting of 0 skips the timer here, matching the constructor, which only
            // attaches the handler for positive values.
            if (this.TimeOutInterval != 0)
            {
                this.TimeOutTimer.Start();
            }
            this.SetRemainingTimeTimer.Start();

            this.FlashTimer.Start();

            // 更新処理用スレッド生成
            this.updatingThread = new Thread(new ThreadStart(this.RunUpdate));
            // Being a background thread, it does not keep the process alive if the application
            // exits while UpdateFirm is still blocking.
            this.updatingThread.Name = "UpdatingThread";
            this.updatingThread.IsBackground = true;
            this.updatingThread.Start();

            // The start time is recorded after the thread starts; UpdateStatusCallBack and
            // SetRemainingTime both measure elapsed time from this value.
            this.updateStartTime = DateTime.Now;

            return true;
        }

        /// <summary>
        /// 画面終了時処理
        /// </summary>
        /// <returns>MainFormからの戻り値</returns>
        public override MainForm.KindShowPage EndPage()
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, string.Empty);

            // Only the blink timer is stopped here; the other timers are stopped by RunUpdate,
            // TimeOut or WaitProgressEnd on the path that ended the update.
            this.FlashTimer.Stop();

            // isUpdating is passed as true, so any error message is shown in its during-update
            // form.
            MainForm.KindShowPage nextPage = this.SetNextPage(this.ResultUpdate, this.updateErrCode, true);

            return nextPage;
        }

        /// <summary>
        /// 次画面設定
        /// </summary>
        /// <param name="resultUpdate"></param>
        /// <param name="errorCode"></param>
        /// <param name="isUpdating"></param>
        /// <returns></returns>
        private MainForm.KindShowPage SetNextPage(KindResultUpdate resultUpdate, SSFUManager.ErrorCode errorCode, bool isUpdating)
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, string.Empty);

            // Defaults to NextPage; every branch below sets it again, and one branch returns the
            // base class result directly.
            MainForm.KindShowPage nextPage = MainForm.KindShowPage.NextPage;

            bool isShowMsg = false;
            MessageBoxIcon showMsgBoxIcon = MessageBoxIcon.Exclamation;
            MessageBoxButtons showMsgBoxButtons = MessageBoxButtons.OK;

            SSFUManager.ErrorCode UpdatingErrCode = errorCode;

            switch (resultUpdate)
            {
                // 更新成功
                case KindResultUpdate.Success:
                    nextPage = MainForm.KindShowPage.NextPage;
                    break;

                // 更新時間ﾀｲﾑｱｳﾄ
                case KindResultUpdate.TimeOut:
                    // A timeout always reports the TimeOut error code and goes to the error page,
                    // whatever UpdateFirm would have returned, since the thread was aborted.
                    isShowMsg = true;
                    UpdatingErrCode = SSFUManager.ErrorCode.TimeOut;
                    nextPage = MainForm.KindShowPage.ErrorPage;
                    break;

                // 更新中に失敗(関数がfalseで返ってきた)
                case KindResultUpdate.Failed:
                    // A Failed result with NOT_ERROR still goes forward; the listed device,
                    // connection and lock conditions show a message and send the user back to the
                    // start page.
                    switch (errorCode)
                    {
                        case SSFUManager.ErrorCode.NOT_ERROR:
                            nextPage = MainForm.KindShowPage.NextPage;
                            break;

                        case SSFUManager.ErrorCode.RUNNING_MANAGER:       //既にScanSnap Managerが起動していた場合
                        case SSFUManager.ErrorCode.RUNNING_WIFITOOL:      //2014/07/28 NORTARIO-FUC追加 displayPage毎の表示を合致
                        case SSFUManager.ErrorCode.NODEVICE:              //スキャナが接続されていない場合
                        case SSFUManager.ErrorCode.MULTIDEVICE:           //スキャナが複数接続されている場合
                        case SSFUManager.ErrorCode.NOT_TARGET:            //ターゲットのスキャナが見つからなかった場合
                        case SSFUManager.ErrorCode.SHARING_VIOLATION:     //ロックファイルにアクセスできない場合
                        case SSFUManager.ErrorCode.USED_MOBILE:           //モバイルデバイスに接続されている場合
                        case SSFUManager.ErrorCode.BATTERY_EMPTY:         //電池残量がない場合
                        case SSFUManager.ErrorCode.USED_OTHERPC:          //他のコンピュータで使われている場合
                        case SSFUManager.ErrorCode.USED_FIRMUPTOOL:       //アップデータが起動中だった場合 
                        // 「前画面へ戻るが、前画面の処理を実行」 2014/09/03 NORTARIO-FUC修正 欠陥ID34対応
                        case SSFUManager.ErrorCode.WIFISWITCH_ON:         // WiFiスイッチONの場合
                            isShowMsg = true;
                            nextPage = MainForm.KindShowPage.StartPage;
                            break;

                        // USB診断エラーの場合
                        case SSFUManager.ErrorCode.DIAGNOSTIC_ERROR:
                            // USB diagnostic errors take the same route as the list above, a
                            // message plus a return to the start page.
                            isShowMsg = true;
                            nextPage = MainForm.KindShowPage.StartPage;
                            break;

                        default:
                            // Any other error code is handed to the base page logic with the
                            // connected scanner type; no message is shown here for it.
                            return base.SetNextPage(errorCode, true, this.connectScanSnapType);
                    }

                    break;

                default:
                    // NoUpdate, Updating and UpdateEnd should not reach page exit; they are logged
                    // as errors and lead to the error page.
                    LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.ERROR, "[" + "ResultUpdate:" + resultUpdate.ToString() + "]");
                    nextPage = MainForm.KindShowPage.ErrorPage;
                    break;
            }

            if (isShowMsg)
            {
                // The message box is raised through Invoke so it runs on the UI thread with this
                // page as owner, whichever thread calls SetNextPage.
                this.Invoke((MethodInvoker)(() => {
                    MainForm.ShowErrorMessage(UpdatingErrCode, isUpdating, this.connectScanSnapType, this, showMsgBoxIcon, showMsgBoxButtons);
                }));
            }

            return nextPage;
        }

        /// <summary>
        /// 更新処理を実行
        /// </summary>
        private void RunUpdate()
        {
            Console.WriteLine("RunUpdate Thread ID : {0}", FirmUpDebug.GetCurrentThreadId().ToString("x"));
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, "[UpdateStart]");

            // The delegate is kept in a local that stays in scope until UpdateFirm returns, so the
            // progress callback stays reachable for the whole call.
            SSFUManager.UpdCallback callBack = new SSFUManager.UpdCallback(UpdateStatusCallBack);
            // Blocks this background thread until the update finishes; progress arrives meanwhile
            // through UpdateStatusCallBack.
            this.updateErrCode = SSFUManager.UpdateFirm(this.FirmUpdateModulePath, callBack);
            
            // Setting UpdateEnd before taking the lock makes any later TimeOut tick see a
            // non-Updating result and return without aborting.
            this.ResultUpdate = KindResultUpdate.UpdateEnd;
            // If TimeOut already holds the lock it has taken over ending the page, so this thread
            // returns without reporting its own result.
            if (!Monitor.TryEnter(this.lockObj))
            {
                Console.WriteLine("Update終了回避");
                return;
            }

            // 戻り値に応じて、RESULT_UPDATE変数に値を代入
            this.Invoke((MethodInvoker)(() =>
            {
                // Both timers are stopped on the UI thread before the result is set, so neither
                // can fire against a finished update.
                this.TimeOutTimer.Stop();
                this.SetRemainingTimeTimer.Stop();

                // Only NOT_ERROR counts as success; success waits one second on ProgressWaitTimer
                // before the page change, while failure changes the page at once.
                if (this.updateErrCode == SSFUManager.ErrorCode.NOT_ERROR)
                {
                    this.ResultUpdate = KindResultUpdate.Success;

                    this.labelRemainingTime.Text = Properties.Resources.Str_PageRunUpdatingRemainigTime +
                                                    Properties.Resources.Str_PageRunUpdatingPreparing;
                    this.ProgressWaitTimer.Start();
                }
                else
                {
                    this.ResultUpdate = KindResultUpdate.Failed;
                    this.SendMsgExchangePage(EventArgs.Empty);
                }
            }));
            Monitor.Exit(this.lockObj);

            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, "[UpdateEnd]");
        }

        /// <summary>
        /// 更新処理中のタイムアウト処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeOut(object sender, EventArgs e)
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, "[Start]");
            Console.WriteLine("TimeOut Thread ID : {0}", FirmUpDebug.GetCurrentThreadId().ToString("x"));
            // Stopped first so the handler runs once per timeout even when it returns early below.
            this.TimeOutTimer.Stop();

            // Anything other than Updating means RunUpdate has already reached its end, so the
            // update is not treated as timed out.
            if (this.ResultUpdate != KindResultUpdate.Updating)
            {
                Console.WriteLine("  TimeOut回避01:" + this.ResultUpdate.ToString());
                return;
            }

            // Fails when RunUpdate holds the lock, meaning the update has just finished and that
            // thread is reporting the result.
            if (!Monitor.TryEnter(this.lockObj))
            {
                Console.WriteLine("  TimeOut回避02:" + this.ResultUpdate.ToString());
                return;
            }

            this.SetRemainingTimeTimer.Stop();
            this.ResultUpdate = KindResultUpdate.TimeOut;
            // Aborting raises a ThreadAbortException on the updating thread, ending its wait in
            // UpdateFirm; ResultUpdate is set to TimeOut before this, so EndPage sees the timeout.
            this.updatingThread.Abort();

            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, "[" + this.UpdateProgress.ToString() + "%:" + this.StatusUpdate.ToString() + "]");
            this.SendMsgExchangePage(EventArgs.Empty);
            Monitor.Exit(this.lockObj);
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, "[End]");
        }

        /// <summary>
        /// プログレスバー完了後の待ち時間処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WaitProgressEnd(object sender, EventArgs e)
        {
            // One-shot use: the timer is stopped so the page exchange is sent only once after a
            // successful update.
            this.ProgressWaitTimer.Stop();

            this.SendMsgExchangePage(EventArgs.Empty);
        }

        /// <summary>
        /// ラベル色切替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchLabelColor(object sender, EventArgs e)
        {
            // The flag flips on each tick, so the labels alternate gray and red; InitializePage
            // resets it to false with both labels red.
            this.isFlash = !isFlash;
            if (isFlash)
            {
                this.label_Attention.ForeColor = System.Drawing.Color.Gray;
                this.labelCaution.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                this.label_Attention.ForeColor = System.Drawing.Color.Red;
                this.labelCaution.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// 更新残り時間設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetRemainingTime(object sender, EventArgs e)
        {
            // Shows an estimate once progress reaches 10 percent. The raw estimate is the total
            // time predicted by the callback minus elapsed time; when a previous estimate exists,
            // it is counted down by one second and kept if within 20 percent of the raw value,
            // otherwise the raw value moves halfway toward it. Example: previous 61 gives 60; raw
            // 70 has margin 14, band 56 to 84, so 60 is shown. With raw 100, margin 20, band 80 to
            // 120, 60 is outside, so 100 + (60 - 100) / 2 = 80 is shown.
            int supposeRemainingTime = this.updateTotalTime;

            // Uses integer arithmetic: with Maximum 100 the threshold is 100 * 10 / 100 = 10, so
            // below 10 percent the calculating text stays.
            if (this.progressBar.Value < (this.progressBar.Maximum * PageUpdating.RemainingTimeThreshold / 100))
            {
                return;
            }

            if (this.progressBar.Value >= this.progressBar.Maximum)
            {
                this.labelRemainingTime.Text = Properties.Resources.Str_PageRunUpdatingRemainigTime +
                                                Properties.Resources.Str_PageRunUpdatingPreparing;
                // -1 marks that the bar reached the end; the following branch then skips every
                // later tick until InitializePage resets it to 0.
                this.preRemainingTime = -1;
                return;
            }
            else if (this.preRemainingTime < 0)
            {
                return;
            }

            // 確定検出のシステム時間経過 → 更新完了までの小数点なし秒数
            supposeRemainingTime = (int)(supposeRemainingTime - (DateTime.Now - this.updateStartTime).TotalSeconds);
            
            
            // 1つ前の推測残り時間は存在するか確認
            if (this.preRemainingTime > 0)
            {
                // 推測した残り時間を1秒進める
                int confirmedRemainingSec = this.preRemainingTime - 1;
                // 進めた結果から推測誤差を算出
                int marginSec = (int)(supposeRemainingTime * PageUpdating.MarginPercent);
                // 推測誤差の範囲が算出できるか確認
                if ((supposeRemainingTime - marginSec) <= confirmedRemainingSec &&
                     confirmedRemainingSec <= (supposeRemainingTime + marginSec))
                {
                    // 推測誤差の範囲内ならば、推測した残り時間に一致させる
                    supposeRemainingTime = confirmedRemainingSec;
                }
                else
                {
                    // 範囲外ならば、残り時間を2分割して推測した残り時間に近づける
                    supposeRemainingTime += (confirmedRemainingSec - supposeRemainingTime) / 2;
                }
            }

            // 1つ目であったり、進めた結果が算出できない場合に以下処理を実施
            // 推測残り時間が0以下になるようならば、代表値を推測残り時間に代入
            if (supposeRemainingTime <= 0)
            {
                // When the raw estimate has dropped to zero or below, the last shown value is
                // reused, which is 0 if nothing was shown yet.
                supposeRemainingTime = this.preRemainingTime;
            }

            // 推測した残り時間(秒)を分と秒に変換し表示文字列作成
            TimeSpan remainingTer = new TimeSpan(0, 0, supposeRemainingTime);
            // Hours are folded into minutes so long estimates still show as minutes and seconds,
            // for example 3725 seconds gives 1 hour 2 minutes 5 seconds, shown as 62 minutes 5
            // seconds.
            int remainingMin = remainingTer.Minutes;
            if (remainingTer.Hours > 0)
            {
                remainingMin += (remainingTer.Hours * 60);
            }

            string remainingTimeStr;
            // Under one minute only seconds are shown, for example 45 seconds; 125 seconds shows
            // as 2 minutes 5 seconds.
            if (remainingMin > 0)
            {
                remainingTimeStr = string.Format(Properties.Resources.Str_PageRunUpdatingMinSec,
                                                  remainingMin,
                                                  remainingTer.Seconds);
            }
            else
            {
                remainingTimeStr = string.Format(Properties.Resources.Str_PageRunUpdatingSec,
                                                  remainingTer.Seconds);
            }

            this.labelRemainingTime.Text = Properties.Resources.Str_PageRunUpdatingRemainigTime +
                                            remainingTimeStr;

            // The shown value becomes the base for the next tick's one-second countdown and 20
            // percent check.
            this.preRemainingTime = supposeRemainingTime;        // 記憶した秒数を更新
        }

        /// <summary>
        /// 更新状態を返すコールバック関数
        /// </summary>
        /// <param name="progress">コールバック値用構造体のポインタ</param>
        private bool UpdateStatusCallBack(SSFUManager.Progress progress)
        {
            Console.WriteLine("UpdateStatusCallBack Thread ID : {0}", FirmUpDebug.GetCurrentThreadId().ToString("x") + "  " + progress.percent.ToString() + "%");
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, Utility.LogManager.KindLogLevel.TRACE, "[" + progress.percent.ToString("D3") + "% : " + progress.status.ToString() + "]");

            // A zero percent report is skipped to avoid dividing by zero, leaving the previous
            // total estimate in place.
            if (progress.percent > 0)
            {
                // Extrapolates the total duration from the progress rate: for example 30 seconds
                // elapsed at 25 percent with Maximum 100 gives 30 * 100 / 25 = 120 seconds.
                this.updateTotalTime = (int)((DateTime.Now - this.updateStartTime).TotalSeconds * this.progressBar.Maximum / progress.percent);
            }

            // Control updates are marshalled to the UI thread with Invoke, which waits for them to
            // finish before the callback returns.
            this.Invoke((MethodInvoker)(() =>
            {
                this.TimeOutTimer.Stop();
                // The current bar value is saved before the new percent is written, so
                // CompareResult can tell whether progress moved forward.
                this.preProgress = this.UpdateProgress;
                this.UpdateProgress = progress.percent;
                this.StatusUpdate = progress.status;
                // ﾀｲﾑｱｳﾄを指定していない場合は、落ちる可能性があるのでﾀｲﾏｰを開きません。
                if (this.TimeOutInterval != 0)
                {
                    // Restarting the timeout timer after every report turns the timeout into an
                    // inactivity limit measured from the latest progress callback.
                    this.TimeOutTimer.Start();
                }

            }));
            // Always returns true to the update call, whatever the reported status.
            return true;
        }
    }
}
