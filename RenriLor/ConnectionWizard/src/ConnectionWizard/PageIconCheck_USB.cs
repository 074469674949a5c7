/*
 * Builds a Next/Back check page with three radio buttons: the icon is shown and the USB cable is
 * connected, the icon is shown without the cable, or the icon is not shown. Next starts disabled,
 * and a radio button that becomes checked raises the page's CheckedChanged event through
 * OnCheckedChanged. When the wizard calls EndPage, the SelectedItem property turns the checked
 * button into a SelectedItems value. Either NG answer tries to open a help topic and keeps the
 * wizard on this page, while the OK answer or no choice lets it move on.
 */
using System;
using System.Windows.Forms;
using RenriLor.Page;
using RenriLor.Utility;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
    /// S1300i向けの注意画面(USB接続編)を構成するユーザコントロールクラス。
    /// </summary>
    public class PageIconCheck_USB : PageBase
    {

        #region Enum 定義

        /// <summary>
        /// 選択された項目を表す列挙型。
        /// </summary>
        private enum SelectedItems : byte
        {
            /// <summary>
            /// なにもチェックされていない。
            /// </summary>
            No_Check = 0,
            /// <summary>
            /// アイコンが表示されていて、USBケーブルでPCとスキャナが接続されている場合。
            /// </summary>
            Connect_OK = 1,
            /// <summary>
            /// アイコンが表示されていて、USBケーブルでPCとスキャナが接続されていない場合。
            /// </summary>
            Connect_NG = 2,
            /// <summary>
            /// アイコンが表示されていない場合。
            /// </summary>
            Visible_NG = 3,
        }
        #endregion

        #region Public メソッド

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PageIconCheck_USB()
        {
            // コントロールの初期化。
            this.InitializeComponent();

            // リサイズ時のちらつき防止。
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // ダブルバッファ化。
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // コントロールが OnPaint()を呼び出すようにする。
            this.SetStyle(ControlStyles.UserPaint, true);
            // wm_paintで描画するようにする。(WinXPから。指定できない環境では無視される。)
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Next begins disabled, and no code in this class changes NextBtnState afterwards.
            this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
            this.NextBtnState = MainFormBtnState.Disabled;

            // The page leaves the tab order only when CheckPageTabStop returns false for it.
            if (!CheckPageTabStop(this)) 
            {
                this.TabStop = false;
            }
            this.IsStartForcus = false;
            this.SetLiteral();
        }

        #endregion

        #region Private メソッド

        /// <summary>
        /// 文言の読み込みを行う。
        /// </summary>
        private void SetLiteral()
        {
            FontManager.SetAllFont(this);

            // Only label_HWT6 and radioBtn_Visible_NG get text from code. The other two radio
            // buttons keep their resource text and their images (Img_Blue, Img_Red) from
            // InitializeComponent.
            this.label_HWT6.Text = Properties.Resources.IDS_HWT_06;

            this.radioBtn_Visible_NG.Text = RenriLor.Properties.Resources.IDS_BTN_Radio;
        }

        #endregion

        #region override メソッド

        /// <summary>
        /// ウィザードの終了が呼ばれた時の処理を行う。
        /// </summary>
        /// <returns>指定したページを表示したかを返す。</returns>
        public override MainForm.KindShowPage EndPage()
        {
            // Writes a trace entry with this class name, this method name and an empty message.
            LogManager.WriteLog(
                    System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.TRACE,
                    String.Empty);
            // PreEndPage runs before the answer is checked, so it is called whether the wizard
            // stays or moves on.
            this.PreEndPage();

            // Helpの初期化。
            SsMonHelpManager supportHelpManager = new SsMonHelpManager();

            // Connect_NG and Visible_NG each try to open help and return ThisPage. Connect_OK and
            // No_Check fall to the default branch and return NextPage. For example, checking the
            // second button keeps the wizard on this page.
            switch (SelectedItem)
            {
                case SelectedItems.Connect_NG:
                    // ヘルプの設定
                    if (supportHelpManager.SetHelpPath(Properties.Resources.Str_LocalID,
                                                       Properties.Resources.StrCommon_Help_SSMonTrouble,
                                                       SsMonHelpManager.TargetApp.SSManager))
                    {
                        // Help opens only when SetHelpPath found the file. If it returns false, no
                        // help is shown, but ThisPage is still returned.
                        Help.ShowHelp(this, supportHelpManager.HelpPath,
                                      HelpNavigator.Topic,
                                      Properties.Resources.StrCommon_HelpPath_SSMonTrouble_ConnectSsicon);
                    }
                    return MainForm.KindShowPage.ThisPage;
                // Uses the same help file as Connect_NG but opens a different topic.
                case SelectedItems.Visible_NG:
                    // ヘルプの設定
                    if (supportHelpManager.SetHelpPath(Properties.Resources.Str_LocalID,
                                                       Properties.Resources.StrCommon_Help_SSMonTrouble,
                                                       SsMonHelpManager.TargetApp.SSManager))
                    {
                        Help.ShowHelp(this, supportHelpManager.HelpPath,
                                      HelpNavigator.Topic,
                                      Properties.Resources.StrCommon_HelpPath_SSMonTrouble_ConnectSsiconOff);
                    }
                    return MainForm.KindShowPage.ThisPage;
                default:
                    break;
            }
            // Reached for Connect_OK and also for No_Check, so ending with nothing selected still
            // moves on.
            return MainForm.KindShowPage.NextPage;
        }
        #endregion
        #region プロパティ
        /// <summary>
        /// 選択されている項目を取得します。
        /// </summary>
        private SelectedItems SelectedItem
        {
            get
            {
                // All three buttons sit in the same container, so at most one is checked at a time
                // and the test order does not change the result. When none is checked, No_Check is
                // returned.
                if (this.radioBtn_Connect_OK.Checked)
                {
                    return SelectedItems.Connect_OK;
                }
                else if (this.radioBtn_Connect_NG.Checked)
                {
                    return SelectedItems.Connect_NG;
                }
                else if (this.radioBtn_Visible_NG.Checked)
                {
                    return SelectedItems.Visible_NG;
                }
                else
                {
                    return SelectedItems.No_Check;
                }
            }
        }
        #endregion

        #region イベントハンドラメソッド
        /// <summary>
        /// チェックが変更された時の処理を行います。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント</param>
        private void radioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all three buttons. CheckedChanged fires for the button being unchecked as
            // well as the one being checked, so this test raises the page event once per change,
            // for the newly checked button. The `as` cast assumes only RadioButton senders.
            if ((sender as RadioButton).Checked)
            {
                this.OnCheckedChanged(EventArgs.Empty);
            }
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// radioBtn_Connect_OK, radioBtn_Connect_NG and radioBtn_Visible_NG map one-to-one onto
        /// Connect_OK, Connect_NG and Visible_NG in SelectedItem.
        /// </summary>
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioBtn_Connect_NG;
        private System.Windows.Forms.RadioButton radioBtn_Visible_NG;
        private System.Windows.Forms.Label label_HWT6;
        private System.Windows.Forms.RadioButton radioBtn_Connect_OK;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit Dispose and only when it exists, and then
            // calls the base class.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageIconCheck_USB));
            this.radioBtn_Connect_OK = new System.Windows.Forms.RadioButton();
            this.radioBtn_Visible_NG = new System.Windows.Forms.RadioButton();
            this.radioBtn_Connect_NG = new System.Windows.Forms.RadioButton();
            this.label_HWT6 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // radioBtn_Connect_OK
            // 
            resources.ApplyResources(this.radioBtn_Connect_OK, "radioBtn_Connect_OK");
            this.radioBtn_Connect_OK.Image = RenriLor.Properties.Resources.Img_Blue;
            this.radioBtn_Connect_OK.Name = "radioBtn_Connect_OK";
            this.radioBtn_Connect_OK.TabStop = true;
            this.radioBtn_Connect_OK.UseVisualStyleBackColor = false;
            this.radioBtn_Connect_OK.CheckedChanged += new System.EventHandler(this.radioBtn_CheckedChanged);
            // 
            // radioBtn_Visible_NG
            // 
            resources.ApplyResources(this.radioBtn_Visible_NG, "radioBtn_Visible_NG");
            this.radioBtn_Visible_NG.BackColor = System.Drawing.Color.Transparent;
            this.radioBtn_Visible_NG.Name = "radioBtn_Visible_NG";
            this.radioBtn_Visible_NG.TabStop = true;
            this.radioBtn_Visible_NG.UseVisualStyleBackColor = false;
            this.radioBtn_Visible_NG.CheckedChanged += new System.EventHandler(this.radioBtn_CheckedChanged);
            // 
            // radioBtn_Connect_NG
            // 
            resources.ApplyResources(this.radioBtn_Connect_NG, "radioBtn_Connect_NG");
            this.radioBtn_Connect_NG.BackColor = System.Drawing.Color.Transparent;
            this.radioBtn_Connect_NG.Image = RenriLor.Properties.Resources.Img_Red;
            this.radioBtn_Connect_NG.Name = "radioBtn_Connect_NG";
            this.radioBtn_Connect_NG.TabStop = true;
            this.radioBtn_Connect_NG.UseVisualStyleBackColor = false;
            this.radioBtn_Connect_NG.CheckedChanged += new System.EventHandler(this.radioBtn_CheckedChanged);
            // 
            // label_HWT6
            // 
            resources.ApplyResources(this.label_HWT6, "label_HWT6");
            this.label_HWT6.BackColor = System.Drawing.Color.Transparent;
            this.label_HWT6.ForeColor = System.Drawing.Color.Black;
            this.label_HWT6.Name = "label_HWT6";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // PageIconCheck_USB
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.radioBtn_Connect_OK);
            this.Controls.Add(this.radioBtn_Visible_NG);
            this.Controls.Add(this.radioBtn_Connect_NG);
            this.Controls.Add(this.label_HWT6);
            this.Controls.Add(this.label6);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageIconCheck_USB";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
