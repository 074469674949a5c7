/*
 * A menu form that opens one of four modal setting dialogs and closes itself with OK from the back
 * button. The icon, the link label and a WM_HELP message all show help for helpId, which Load
 * sets. The wireless button does extra work before its dialog: it clears NorbeBexMain.EndFlg under
 * syncObject and starts a thread with TrdStart. It then queries the scanner, sets EndFlg under the
 * same lock and passes the thread to TrdWait. Only then does it report an error or show the
 * dialog. Common.ConnectErr carries a failed configuration fetch from one click to the next.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using NorbeBex.Properties;

namespace NorbeBex
{
    /// <summary>
    /// CustomForm
    /// </summary>
    public partial class WifiToolCustomForm : CommonForm
    {
        /// <summary>WM_HELP</summary>
        private const int WM_HELP = 0x0053;

        /// <summary>ヘルプID</summary>
        private string helpId = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WifiToolCustomForm()
        {
            //
            // デザイナでのサポートに必要です。
            //
            InitializeComponent();

            // Set after InitializeComponent so it overrides any start position the resources
            // applied; CenterParent takes effect when the form is shown with an owner.
            StartPosition = FormStartPosition.CenterParent;
        }

        #region イベント

        #region フォームイベント

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender">動作主</param>
        /// <param name="e">イベント</param>
        private void WifiToolCustomForm_Load(object sender, System.EventArgs e)
        {
            // フォントの設定
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // The heading gets its own bold font after the form font is set, so it does not
            // inherit the form's font.
            lbl_MainMenu.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);

            // The version label is the resource prefix followed by Common.Version.
            lbl_Version.Text = Resources.IDS_VERSION + Common.Version;

            // ヘルプIDをセット
            helpId = "WST_DSP_70002";
        }

        #endregion

        #region ボタンイベント（無線LAN設定）

        /// <summary>
        /// 無線LAN設定のボタンイベント
        /// </summary>
        /// <param name="sender">動作主</param>
        /// <param name="e">イベント</param>
        private void btn_Wifi_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("WifiToolCustomForm", "Wifi Click");

            // Starting at 0 lets the access point query run when the configuration step is
            // skipped.
            int ret = 0;
            //無線LAN設定フォーム
            using (WifiSetForm form = new WifiSetForm()) {
                // Both shared values are set before TrdStart, so this run's wait message and a
                // cleared cancel flag are in place while the thread runs.
                Common.UnderExecMsg = Resources.IDS_LBLWAIT06;
                Common.UnderExecCancel = false;

                //子スレッド開始
                Thread thrd;

                // The flag is written under the same lock that later sets it true, so the two
                // writes are serialized.
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                thrd = TrdStart();

                // The configuration file is fetched only after an earlier failure left ConnectErr
                // set; a nonzero result skips the access point query below.
                if (Common.ConnectErr)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                }

                if (ret == 0)
                {
                    ret = ScannerAccess.Scn_AP_Info();
                }

                //PING可判定用スレッドを終了
                lock (NorbeBexMain.syncObject)
                {
                    // EndFlg must be true before TrdWait is called, or the wait would start before
                    // the flag is raised.
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(thrd);
                thrd = null;

                //結果判定
                if (ret != 0)
                {
                    // For example, a result of 90 from either call sets ConnectErr, so the next
                    // click fetches the configuration file first; this path returns before the
                    // final Refresh.
                    Utility.DispMessage(this, ret);

                    //SSイメージConfigファイル取得失敗の場合はConfigエラーフラグをたてる
                    if (ret == 90)
                    {
                        Common.ConnectErr = true;
                    }

                    form.Dispose();
                    return;
                }
                // Success clears the flag so later clicks go straight to the access point query.
                Common.ConnectErr = false;

                // Repaints this form before the modal dialog takes over the message loop.
                this.Refresh();        //画面再描画
                //無線LAN設定（入力）フォーム
                form.ShowDialog(this);
            }

            this.Refresh();    //シネンボタン対策
        }

        #endregion

        #region ボタンイベント（IP設定）

        /// <summary>
        /// IP設定ボタンイベント
        /// </summary>
        /// <param name="sender">動作主</param>
        /// <param name="e">イベント</param>
        private void btn_IP_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("WifiToolCustomForm", "IP Click");

            //IP設定フォーム
            using (IpSetForm form = new IpSetForm()) {
                form.ShowDialog(this);
            }

            this.Refresh();			// シネンボタン対策
        }

        #endregion

        #region ボタンイベント（モバイル設定）

        /// <summary>
        /// モバイル設定ボタンイベント
        /// </summary>
        /// <param name="sender">動作主</param>
        /// <param name="e">イベント</param>
        private void btn_Mobile_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("WifiToolCustomForm", "MobileSet Click");

            //モバイル設定フォーム
            using (MobileSetForm form = new MobileSetForm()) {
                form.ShowDialog(this);
            }

            this.Refresh();			// シネンボタン対策
        }

        #endregion

        #region ボタンイベント（モバイル接続確認）

        /// <summary>
        /// モバイル接続確認ボタンイベント
        /// </summary>
        /// <param name="sender">動作主</param>
        /// <param name="e">イベント</param>
        private void btn_MobileCheck_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("WifiToolCustomForm", "MobileChk Click");

            //モバイル接続確認フォーム
            using (MobileCheckForm form = new MobileCheckForm()) {
                form.ShowDialog(this);
            }

            this.Refresh();			// シネンボタン対策
        }

        #endregion

        #region ボタンイベント（戻る）

        /// <summary>
        /// 戻るボタンイベント
        /// </summary>
        /// <param name="sender">動作主</param>
        /// <param name="e">イベント</param>
        private void btn_Back_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("WifiToolCustomForm", "Back Click");
            // On a modally shown form, setting DialogResult closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region ヘルプイベント

        /// <summary>
        /// ヘルプアイコンクリックイベント
        /// </summary>
        /// <param name="sender">動作主</param>
        /// <param name="e">イベント</param>
        private void pic_Help_Click(object sender, System.EventArgs e)
        {
            Utility.writeTraceLog("WifiToolCustomForm", "HelpIcon");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプラベルクリックイベント
        /// </summary>
        /// <param name="sender">動作主</param>
        /// <param name="e">イベント</param>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("WifiToolCustomForm", "Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// Window messageを処理する
        /// </summary>
        /// <param name="m">A Windows-based message</param>
        protected override void WndProc(ref Message m)
        {
            // WM_HELP is the message Windows sends when F1 is pressed. Returning without calling
            // the base stops the default help handling from also running.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
                return;
            }
            base.WndProc(ref m);
        }

        #endregion

        #endregion
    }
}
