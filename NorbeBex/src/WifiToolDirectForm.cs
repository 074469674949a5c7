/*
 * Offers three setup actions, each running the same sequence: read the access point settings from
 * the scanner while a progress window runs on another thread, check whether the scanner connection
 * changed, and only then open the matching dialog modally. The progress thread is started by
 * TrdStart and waited on by TrdWait, and it is told to finish through NorbeBexMain.EndFlg, which
 * is written only under NorbeBexMain.syncObject. Common.ConnectErr carries a failed connection
 * from one click to the next, so the next fetch tries the reconnection path first. A child dialog
 * that returns Abort closes this form with Cancel, and the Back button closes it with OK.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NorbeBex
{
    /// <summary>
    /// 簡易設定メニュー画面
    /// </summary>
    public partial class WifiToolDirectForm : CommonForm
    {
        /// <summary>
        /// ヘルプボタン押下WinAPI
        /// </summary>
        private const int WM_HELP = 0x0053;

        /// <summary>
        /// ヘルプID
        /// </summary>
        private string helpId = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WifiToolDirectForm()
        {
            // InitializeComponent must run before anything else here, because every later step
            // reads or changes the controls it creates.
            InitializeComponent();

            // CenterParent takes effect when the form is shown with an owner, as ShowDialog(owner)
            // does.
            StartPosition = FormStartPosition.CenterParent;

            //スレッド例外をハンドルする
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            //UIスレッド以外で未処理例外が発生するとハンドラで捕捉
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(WifiToolDirectForm_UnhandledException);
        }

        #region WifiToolDirectForm_Load
        /// <summary>
        /// 画面ロードイベント
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">EventArgs</param>
        private void WifiToolDirectForm_Load(object sender, EventArgs e)
        {
            // フォントの設定
            Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // The header label gets its own size-12 bold font for the same locale, so it is set
            // after the form font.
            lbl_MainMenu.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);

            // アイコンの設定
            Icon = NorbeBex.Properties.Resources.wifi_programicon;

            // バージョン情報ラベル設定
            lbl_Version.Text = NorbeBex.Properties.Resources.IDS_VERSION + Common.Version;

            // フォーム項目設定
            InitFormItem();

            //最前面に持ってくる
            Activate();

            //ヘルプIDを設定する
            helpId = "WST_DSP_70125";
        }
        #endregion WifiToolDirectForm_Load

        #region btn_Wifi_Click
        /// <summary>
        /// Wi-Fiボタン押下処理
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">EventArgs</param>
        private void btn_Wifi_AP_Click(object sender, EventArgs e)
        {
            // The Wi-Fi, IP and WPS handlers follow the same steps and differ only in the dialog
            // type they open.
            Utility.writeTraceLog("WifiToolDirectForm", "Wifi Click");
            DialogResult result;
            // A return inside this using block still disposes the dialog, so every early exit
            // releases it without showing it.
            using (DirectWifiSetForm frm = new DirectWifiSetForm())
            {
                //AP設定情報取得
                bool ret = GetAPSettingInfo();
                //スキャナ切り替えチェック
                if (CheckChangeScanner())
                {
                    // The scanner check runs before ret is tested, so a scanner change ends the
                    // click even when the fetch also failed.
                    return;
                }
                // If the fetch failed, GetAPSettingInfo has already shown the error, so the dialog
                // is never opened.
                if (!ret)
                {
                    frm.Dispose();
                    Refresh();
                    return;
                }

                //フォーム更新
                Refresh();

                //フォーム表示
                result = frm.ShowDialog(this);

            }

            Refresh();
            // Abort from the child dialog closes this menu as well, passing Cancel back to
            // whatever opened it.
            if (result == DialogResult.Abort)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion btn_Wifi_Click

        #region btn_IP_Click
        /// <summary>
        /// IPボタン押下処理
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">EventArgs</param>
        private void btn_IP_AP_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiToolDirectForm", "IP Click");
            DialogResult result;
            using (DirectIpSetForm frm = new DirectIpSetForm())
            {
                //AP設定情報取得
                bool ret = GetAPSettingInfo();
                //スキャナ切り替えチェック
                if (CheckChangeScanner())
                {
                    return;
                }
                if (!ret)
                {
                    frm.Dispose();
                    Refresh();
                    return;
                }

                //フォーム更新
                Refresh();

                //フォーム表示
                result = frm.ShowDialog(this);
            }

            Refresh();
            if (result == DialogResult.Abort)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion btn_IP_Click

        #region btn_WPS_Click
        /// <summary>
        /// WPSボタン押下処理
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">EventArgs</param>
        private void btn_WPS_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiToolDirectForm", "WPS Click");
            DialogResult result;
            using (DirectWpsSetForm frm = new DirectWpsSetForm())
            {
                //AP設定情報取得
                bool ret = GetAPSettingInfo();
                //スキャナ切り替えチェック
                if (CheckChangeScanner())
                {
                    return;
                }
                if (!ret)
                {
                    frm.Dispose();
                    Refresh();
                    return;
                }

                //フォーム更新
                Refresh();

                //フォーム表示
                result = frm.ShowDialog(this);
            }

            Refresh();
            if (result == DialogResult.Abort)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion btn_WPS_Click

        #region btn_Back_Click
        /// <summary>
        /// 戻るボタン押下処理
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">EventArgs</param>
        private void btn_Back_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiToolDirectForm", "Back Click");

            // Because the form is shown modally, setting DialogResult closes it and returns OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }
        #endregion btn_Back_Click

        #region pic_Help_Click
        /// <summary>
        /// ヘルプアイコン押下処理
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">EventArgs</param>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiToolDirectForm", "HelpIcon");
            // helpId is set at the end of Load, so help opened before Load completes would pass an
            // empty string.
            Utility.DispHelp(helpId);
        }
        #endregion pic_Help_Click

        #region lbl_Help_LinkClicked
        /// <summary>
        /// ヘルプリンク押下処理
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">EventArgs</param>
        private void lbl_Help_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("WifiToolDirectForm", "Help");
            Utility.DispHelp(helpId);
        }
        #endregion lbl_Help_LinkClicked

        #region InitFormItem
        /// <summary>
        /// フォーム項目設定を行う
        /// </summary>
        private void InitFormItem()
        {
            // 機種タイプ取得
            if (NorbeBexMain.Mtype == 2)
            {
                // Both branches assign the same three images.
                btn_Wifi_AP.Image = NorbeBex.Properties.Resources.btn_D_Wifi_100;
                btn_IP_AP.Image = NorbeBex.Properties.Resources.btn_D_Ip_100;
                btn_WPS_AP.Image = NorbeBex.Properties.Resources.btn_D_Wps_100;
            }
            else
            {
                btn_Wifi_AP.Image = NorbeBex.Properties.Resources.btn_D_Wifi_100;
                btn_IP_AP.Image = NorbeBex.Properties.Resources.btn_D_Ip_100;
                btn_WPS_AP.Image = NorbeBex.Properties.Resources.btn_D_Wps_100;
            }
        }
        #endregion

        #region AP設定情報取得
        /// <summary>
        /// AP設定情報取得
        /// </summary>
        /// <returns>処理成功：TRUE, 処理失敗：FALSE</returns>
        private bool GetAPSettingInfo()
        {
            // retCode starts at 0, so when there was no earlier connection error, the settings
            // fetch below runs directly.
            int retCode = 0;

            //メッセージ設定
            Common.UnderExecMsg = NorbeBex.Properties.Resources.IDS_LBLWAIT08;

            //処理中メッセージにキャンセルボタンを表示しない
            Common.UnderExecCancel = false;

            // 別スレッドでプログレスを起動
            lock (NorbeBexMain.syncObject)
            {
                // EndFlg is cleared before the progress thread starts, so the thread does not read
                // a stale true left by a previous call and close straight away.
                NorbeBexMain.EndFlg = false;
            }

            System.Threading.Thread th = TrdStart();

            // Example: a previous click failed with 0x14, which set ConnectErr. On this click,
            // Scn_Possession_ConfigFile returns 0 and MacAddr equals MacAddrBk, so ReConExec ends
            // up false and the settings fetch goes ahead.
            if (Common.ConnectErr)
            {
                retCode = ScannerAccess.Scn_Possession_ConfigFile();
                if (retCode == 0)
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;
                    // Matching MAC addresses mean the same scanner answered, so there is no need
                    // to report a reconnection.
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        // ステータスウィンドウを消す
                        lock (NorbeBexMain.syncObject)
                        {
                            // Every path sets EndFlg and then waits for the thread before
                            // returning, so the progress window is gone before any message or
                            // dialog appears.
                            NorbeBexMain.EndFlg = true;
                        }

                        TrdWait(th);
                        th = null;
                        // A different scanner answered. ReConExec stays true and the method
                        // returns false without fetching settings.
                        Common.ReConExec = true;
                        return false;
                    }
                }
            }
            // A nonzero code from the configuration step skips the fetch and goes to the error
            // display below.
            if (retCode == 0)
            {
                // AP設定情報取得
                retCode = ScannerAccess.Scn_Ap_Setting_Info();
                Utility.SetReconnection();
            }

            // ステータスウィンドウを消す
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }

            TrdWait(th);
            th = null;

            // Any nonzero code is shown to the user. Only 0x5A and 0x14 mark the connection as
            // broken for the next attempt.
            if (retCode != 0)
            {
                // エラーメッセージ表示
                Utility.DispMessage(this, retCode);
                if ((retCode == 0x5A) || (retCode == 0x14))
                {
                    Common.ConnectErr = true;
                }
                return false;
            }
            // Success clears the connection error flag, so the next click skips the reconnection
            // step.
            Common.ConnectErr = false;

            return true;
        }
        #endregion

        #region CheckChangeScanner
        /// <summary>
        /// スキャナ切り替えチェック
        /// </summary>
        /// <returns>前の画面に戻る：TRUE, 処理続行：FALSE</returns>
        private bool CheckChangeScanner()
        {
            // Returns true when the caller should stop.
            int retCode = Utility.CheckReconnection();

            switch (retCode)
            {
                case 0:
                    // Codes 0 and 1 both let the caller continue.
                    return false;

                case 3:
                    // C0155:選択したスキャナの型名がこのツールでは対応していないため、前の画面に戻ります。
                    Utility.DispMessage(this, "C0155");
                    Refresh();
                    // This closes the whole menu with OK after the unsupported-model message.
                    DialogResult = DialogResult.OK;
                    break;

                case 2:
                    // C0139:読み取りに失敗しました。前の画面に戻ります。
                    Utility.DispMessage(this, "C0139");
                    Refresh();
                    // Code 2 shows its message but leaves this form open. The caller still returns
                    // without opening its dialog.
                    break;

                case 1:
                    return false;
            }
            // Code 2, code 3 and any code not listed all reach this line, so the caller stops.
            // Unlisted codes show no message.
            return true;
        }

        /// <summary>
        /// アプリケーションスレッドの例外をキャッチ
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">ThreadExceptionEventArgs</param>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Subscribed in the constructor, so exceptions on the UI thread are logged here rather
            // than shown by the default dialog.
            string message = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("WifiToolDirectForm", message);
        }
        #endregion

        #region ヘルプボタン押下
        /// <summary>
        /// ヘルプボタン押下時の処理
        /// </summary>
        /// <param name="m">Message構造体</param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // ヘルプボタン押下用
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
                // Returning without calling the base WndProc keeps the default WM_HELP handling
                // from also running.
                return;
            }
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// 未処理例外が発生するとイベントが発生
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">UnhandledExceptionEventArgs</param>
        static void WifiToolDirectForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so the cast can yield null. That case is logged
            // with a fixed text instead.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string message = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("WifiToolDirectForm", message);
            }
            else
            {
                Utility.writeErrorLog("WifiToolDirectForm", "UnhandledException");
            }
        }
    }
}
