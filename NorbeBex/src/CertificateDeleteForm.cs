/*
 * A dialog that lists the network SSIDs from PfTable rows whose ClCert equals the ClCert field,
 * with a message that depends on whether any rows match. ClCert must be set before the form loads,
 * because the list is built in the Load handler. OK and Cancel get their DialogResult from the
 * designer, so their click handlers only write trace lines. Unhandled exceptions are written to
 * the error log by two static handlers registered in the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using NorbeBex.Properties;

namespace NorbeBex
{
    public partial class CertificateDeleteForm : Form
    {
        /// <summary>
        /// Empty means no user certificate; DispNetworkList then shows no networks and the
        /// not-registered message.
        /// </summary>
        public string ClCert = string.Empty;

        /// <summary>
        /// 初期化
        /// </summary>
        public CertificateDeleteForm()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
            // The handlers are static and registered at application and domain level, not per
            // form.
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CertificateDeleteForm_UnhandledException;
        }

        #region フォーム生成時処理
        /// <summary>
        /// このフォーム作成時動作
        /// </summary>
        private void CertificateDeleteForm_Load(object sender, EventArgs e)
        {
            // フォント
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // The first message line uses the same locale font with the extra true argument.
            lbl_Message1.Font = Utility.GetFormFont(NorbeBexMain.locale, 0, true);

            // 自分を最前面表示するか
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {                
                // TopMost follows NorbeBexMain.topmost in Wizard, Install and Update modes; any
                // other mode forces it off.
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

            //アイコンの設定
            pic_Message.Image = SystemIcons.Information.ToBitmap();

            // SSIDリスト表示
            DispNetworkList();

            // フォームアクティベート
            this.Activate();
            // Focus goes to Cancel, so pressing Enter cancels; Escape also cancels through the
            // CancelButton setting.
            btn_Cancel.Select();
        }
        #endregion

        #region 閉じるボタン(OKボタン)クリック時
        private void btn_Ok_Click( object sender, EventArgs e )
        {
            Utility.writeTraceLog("CertificateDeleteForm", "Ok");
        }
        #endregion

        #region 中止ボタン(Cancelボタン)クリック時
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("CertificateDeleteForm", "Cancel");
        }
        #endregion

        #region SSIDリスト表示
        private void DispNetworkList()
        {
            // ラベルに表示する無線ネットワーク名の数
            int maxLabel = 5;
            int i = 0;
            // SSID
            string ssid = string.Empty;

            if (ClCert != string.Empty)
            {// 利用者証明書がある
                // Single quotes in ClCert are doubled so the DataTable filter string literal stays
                // valid.
                DataRow[] certRow = Common.PfData.Tables["PfTable"].Select(
                    "ClCert = '" + ClCert.Replace("'", "''") + "'");

                // SSIDリスト
                for (i = 0; i < certRow.Length; i++)
                {
                    ssid = certRow[i]["Ssid"].ToString();
                    // Rows past the fifth match no case and are not shown, but i keeps counting.
                    switch (i)
                    {
                        case 0: lbl_Network1.Text = ssid; break;
                        case 1: lbl_Network2.Text = ssid; break;
                        case 2: lbl_Network3.Text = ssid; break;
                        case 3: lbl_Network4.Text = ssid; break;
                        case 4: lbl_Network5.Text = ssid; break;
                    }
                }
                // メッセージ
                if (certRow.Length > 0)
                {
                    lbl_Message1.Text = Resources.IDS_CERTREGIST;
                }
                else
                {
                    lbl_Message1.Text = Resources.IDS_CERTNOREGIST;
                }
            }
            else
            {// 利用者証明書がない
                lbl_Message1.Text = Resources.IDS_CERTNOREGIST;
            }

            // Clears the labels that received no SSID: with two rows i starts at 2 and labels 3–5
            // are blanked; with seven rows i is 7 and nothing is cleared; with no certificate all
            // five are cleared.
            while (maxLabel > i)
            {
                switch (i)
                {
                    case 0: lbl_Network1.Text = string.Empty; break;
                    case 1: lbl_Network2.Text = string.Empty; break;
                    case 2: lbl_Network3.Text = string.Empty; break;
                    case 3: lbl_Network4.Text = string.Empty; break;
                    case 4: lbl_Network5.Text = string.Empty; break;
                }
                i++;
            }
        }
        #endregion

        #region 例外
        /// <summary>
        /// 通常の例外
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // e.GetType() names the event-args type; the exception text itself comes from
            // e.Exception.ToString(), which includes the stack trace.
            string message = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("CertificateDeleteForm", message);
        }

        /// <summary>
        /// あらゆる例外(クラッシュ間際)
        /// </summary>
        static void CertificateDeleteForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is not always an Exception, so a fixed text is logged when the cast
            // fails.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                string er;
                er = ex.GetType().FullName + ":" 
                    + ex.Message;
                Utility.writeErrorLog("CertificateDeleteForm", er);
            }
            else
            {
                Utility.writeErrorLog("CertificateDeleteForm", "UnhandledException");
            }
        }
        #endregion
    }

}
