using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NorbeBex
{
    /// <summary>
    /// 情報画面(スキャナの端末情報、Wi-Fi設定情報、携帯端末情報を表示する)
    /// </summary>
    public partial class TermInfoForm : CommonForm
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
        public TermInfoForm()
        {
            InitializeComponent();

            // 呼び出し元(WifiToolTopForm)の中央に表示する
            StartPosition = FormStartPosition.CenterParent;

            //スレッド例外をハンドルする
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            //UIスレッド以外で未処理例外が発生するとハンドラで捕捉
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(TermInfoForm_UnhandledException);
        }

        #region TermInfoForm_Load
        /// <summary>
        /// 画面ロードイベント
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">EventArgs</param>
        private void TermInfoForm_Load(object sender, EventArgs e)
        {
            // フォントの設定
            Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            lbl_Guide.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            // アイコンの設定
            Icon = NorbeBex.Properties.Resources.wifi_programicon;

            // 装置情報表示(呼び出し元がScn_Device_Infoで取得済み)
            DispWifiSetting(this.grd_TerminalInfo, this.grd_SettingInfo, this.grd_MobileInfo, this.tblpnl_Info);

            //最前面に持ってくる
            this.AcceptButton = this.btn_Ok;
            this.btn_Ok.Select();
            Activate();

            //ヘルプIDを設定する
            helpId = "WST_DSP_70111";
        }
        #endregion TermInfoForm_Load

        /// <summary>
        /// OKボタン押下
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of OK closes the dialog.
            Utility.writeTraceLog("TermInfoForm", "OK");
        }

        /// <summary>
        /// ヘルプアイコンポタン押下
        /// </summary>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("TermInfoForm", "HelpIcon");
            // helpId stays empty until Load has run.
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// ヘルプリンク押下
        /// </summary>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("TermInfoForm", "Help");
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// 端末情報一覧セルのペイントイベント(MobileCheckFormの情報パネルと同じ描画)
        /// </summary>
        private void grd_TerminalInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // This handler is attached only to grd_TerminalInfo, so the cast always holds.
            DataGridView dgv = (DataGridView)sender;

            // In AP mode with this scanner type, no row shows the bitmap and every content cell
            // covers the image column.
            if (Utility.IsNewScanVersion("DIRECT") && Common.Ap_WifiMode == (int)Common.WifiMode.AP)
            {
                //項目
                if (e.ColumnIndex == 0)
                {
                    //選択色より優先して描画
                    Rectangle rect = e.CellBounds;
                    // Handled is set after drawing, so the default painter never adds the
                    // selection highlight over this fill.
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                    // NoPrefix keeps an '&' in a value from being read as a mnemonic and hidden.
                    TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                //Radio強度ビットマップ
                else if (e.ColumnIndex == 1)
                {
                    // The bitmap cell is left unpainted; column 2 then draws its text across this
                    // area.
                    e.Handled = true;
                }
                //内容
                else if (e.ColumnIndex == 2)
                {
                    //Bitmapの幅を追加
                    Rectangle rect = e.CellBounds;
                    // The strength column is never painted here, so the text is stretched left
                    // over it. With an image cell 20 wide and a text cell at X=150, width 100, the
                    // text is drawn at X=130, width 120.
                    DataGridViewCell imgCell = dgv[e.ColumnIndex - 1, e.RowIndex];
                    rect.Width += imgCell.Size.Width;
                    rect.X -= imgCell.Size.Width;
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                    TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
            }
            else
            {
                //項目
                if (e.ColumnIndex == 0)
                {
                    Rectangle rect = e.CellBounds;
                    e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                    TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                //Radio強度ビットマップ(2行目以外のセルは非表示)
                else if (e.ColumnIndex == 1)
                {
                    // Only row 1 keeps the default painting, so the strength bitmap appears on
                    // that row alone.
                    if (e.RowIndex != 1)
                    {
                        e.Handled = true;
                    }
                }
                //内容
                else if (e.ColumnIndex == 2)
                {
                    Rectangle rect = e.CellBounds;
                    if (e.RowIndex != 1)
                    {
                        //Bitmapの幅を追加
                        DataGridViewCell imgCell = dgv[e.ColumnIndex - 1, e.RowIndex];
                        rect.Width += imgCell.Size.Width;
                        rect.X -= imgCell.Size.Width;
                        e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                        TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                    }
                    else
                    {
                        // Row 1 stays at its own width next to the bitmap and is centered instead
                        // of being widened.
                        e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
                        TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
                    }
                    // Both branches draw the cell themselves, so the default painting is always
                    // suppressed for column 2.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 設定情報・携帯端末情報一覧セルのペイントイベント
        /// </summary>
        private void grd_Info_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //選択色より優先して描画
            Rectangle rect = e.CellBounds;
            e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), rect);
            TextRenderer.DrawText(e.Graphics, e.FormattedValue.ToString(), e.CellStyle.Font, rect, e.CellStyle.ForeColor, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        /// <summary>
        /// ヘルプボタン押下時の処理
        /// </summary>
        /// <param name="m">Message構造体</param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // WM_HELP is not passed to the base, so the default help handling does not run in
            // addition to the help shown here.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string message = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("TermInfoForm", message);
        }

        static void TermInfoForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is not always an Exception, so the else branch logs a fixed text
            // instead.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                // Only the type and message are logged here, without the stack trace.
                string message = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("TermInfoForm", message);
            }
            else
            {
                Utility.writeErrorLog("TermInfoForm", "UnhandledException");
            }
        }
    }
}
