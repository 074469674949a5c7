/*
 * Builds the error page for a failed firmware update on one scanner model. The page shows recovery
 * steps, a support web link and a link into a local help file. The constructor lays out the
 * designer controls and then replaces their text with resource strings. EndPage runs when the
 * wizard moves on: it ends the scanner manager or the configured window, re-initialises the
 * firmware updater with the path and model kept from construction, and returns the page that
 * should follow. The two link handlers only log failures and mark a link visited once it has
 * actually opened.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RenriLor.Page;
using RenriLor.Properties;
using RenriLor.Utility;
using System.IO;

namespace RenriLor.FirmwareUpdate
{
    //---------------------------------------------------------------------------
    /*!
    @brief ファームウェアアップデート失敗ページ
    */
    public class PageFailedUpdate_iX100 : PageBase
    {
        #region メンバ定義

        //! 更新モジュール(cyusbload)パス
        private readonly string FirmUpdateModulePath = string.Empty;

        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label_HWT_Title;
        private Label label_HWT1;
        private Label label_Attention;
        private Label labelCaution;
        private PictureBox picBox_Caution;
        private Label label_HWT2;
        /// <summary>
        /// label1 and label2 hold the step numbers "1." and "2.", placed at x 30 beside label_HWT1
        /// and label_HWT2 at the same y positions, 90 and 188.
        /// </summary>
        private Label label1;
        private Label label2;
        /// <summary>
        /// Its text and the URL opened on click are both picked by the same install-location and
        /// locale test, in SetLiteral and in linkLabel_Support_LinkClicked.
        /// </summary>
        private LinkLabel linkLabel_Support;
        private Label label_Support;
        /// <summary>
        /// Clicking it opens a topic in a local help file found under the scanner manager's install
        /// folder, not a web page.
        /// </summary>
        private LinkLabel linkLabel_TurnOff;

        #endregion メンバ定義
        /// <summary>
        /// Fixed at construction and passed unchanged to SetLiteral, SSFUManager.Init and
        /// SetNextPage.
        /// </summary>
        private readonly SSType connectScanSnapType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="firmUpdateModulePath">更新モジュールパス</param>
        /// <param name="ssType">接続機種</param>
        public PageFailedUpdate_iX100(string firmUpdateModulePath, SSType ssType)
        {
            // The designer text is created first and then replaced by resource strings in
            // SetLiteral.
            InitializeComponent();
            // Double-buffered user painting with a full repaint on resize.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Back is disabled, so from this page the user can only retry with Next, which runs
            // EndPage, or close the window.
            MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
            BackBtnState = MainFormBtnState.Disabled;
            MainFormxBtnState = MainFormBtnState.Enabled;
            IsErrorPage = true;

            // Read-only and set only here, so every EndPage call re-initialises with the path
            // given to the constructor.
            FirmUpdateModulePath = firmUpdateModulePath;
            connectScanSnapType = ssType;

            // Must come after InitializeComponent, because it writes to label controls that
            // InitializeComponent creates.
            SetLiteral(connectScanSnapType);

            // When CheckPageTabStop returns false for this page, the page itself is taken out of
            // the tab order.
            if (!CheckPageTabStop(this))
            {
                this.TabStop = false;
            }
        }

        /// <summary>
        /// リソース文字列設定
        /// </summary>
        private void SetLiteral(SSType ssType)
        {
            // Runs first, so the per-label calls after it are applied on top of it.
            FontManager.SetAllFont(this);
            // Only the text is replaced here, so this label keeps the font that SetAllFont gave
            // it.
            label_HWT2.Text = Resources.Str_PageFailedUpdateHwt002;
            // The title and the two caution labels get their text and font in one call each, after
            // the whole page has been given its fonts.
            FontManager.SetLiteralAndFont(label_HWT_Title, Resources.Str_PageFailedUpdateTitle001, true, false);
            FontManager.SetLiteralAndFont(labelCaution, Resources.Str_CAUTION, false, true);
            FontManager.SetLiteralAndFont(label_Attention, Resources.Str_PageFailedUpdateCaution001, false, true);

            // A JP install running with locale ID 0409, or a WW install with 0411, uses the
            // StrCommonJP_ strings. linkLabel_Support_LinkClicked repeats this test, and the two
            // must stay in step so the shown URL matches the one that is opened.
            if ((MainProgram.InstallLocation == InstallType.JP && Resources.Str_LocalID == "0409") ||
                (MainProgram.InstallLocation == InstallType.WW && Resources.Str_LocalID == "0411"))
            {
                this.linkLabel_Support.Text = Resources.StrCommonJP_PageFailedUpdateSupportURL;
                this.label_Support.Text = Resources.StrCommonJP_PageFailedUpdateHwtSupport;
            }
            else
            {
                this.linkLabel_Support.Text = Resources.Str_PageFailedUpdateSupportURL;
                this.label_Support.Text = Resources.Str_PageFailedUpdateHwtSupport;
            }

            // This link's text does not depend on the install location or locale.
            this.linkLabel_TurnOff.Text = Resources.Str_PageFailedUpdateHelpLink001;

            //! 記述はSCANSNAP_IX100内容
            label_HWT1.Text = Resources.Str_PageFailedUpdateHwt001_iX100;
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        /// <returns>遷移先の画面を判別するNumeric値</returns>
        public override MainForm.KindShowPage EndPage()
        {
            // The scanner manager is ended before SSFUManager.Init runs again, and the result is
            // kept in MainForm.SsMonStatus.
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                   MethodBase.GetCurrentMethod().Name,
                   LogManager.KindLogLevel.TRACE,
                   String.Empty);

            // 全スキャナマネージャの終了を行いたいが、現状のMonitorの仕様でできないため、ひとまずPfuSsMonDefaultの場合のみ全スキャナマネージャ終了を行う。
            switch (MainProgram.ExeSetting)
            {
                // The default setting ends the manager through EndSSManager. Any other setting
                // closes the window named by ExitWndClass and ExitWndTitle.
                case MainProgram.LunchedStatus.DefaultSetting:
                    // The value returned by either branch goes to MainForm.SsMonStatus, so the
                    // latest status overwrites any earlier one.
                    MainForm.SsMonStatus = ControlRenriLorMon.EndSSManager();
                    break;
                default:
                    // The window class and title are read from MainProgram at the time of the
                    // call.
                    MainForm.SsMonStatus = ControlRenriLorMon.EndApp(MainProgram.ExitWndClass, MainProgram.ExitWndTitle);
                    break;
            }

            // Each retry re-initialises with the same module path and model that this page was
            // built with.
            SSFUManager.ErrorCode errCode = SSFUManager.Init(this.FirmUpdateModulePath, connectScanSnapType);
            // SetNextPage turns the Init result into the KindShowPage value that EndPage returns,
            // for this same model.
            return SetNextPage(errCode, false, connectScanSnapType);
        }

        /// <summary>
        /// リンクラベルのクリック時の処理を行う。
        /// </summary>
        /// <param name="sender">伝達オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void linkLabel_Support_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Logs the class and method names found by reflection at trace level, with no message
            // text.
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                String.Empty);

            // Starts with the global URL and switches to the StrCommonJP_ one only under the same
            // condition that SetLiteral used for the link text.
            string url = Resources.Str_PageFailedUpdateSupportURL;
            if ((MainProgram.InstallLocation == InstallType.JP && Resources.Str_LocalID == "0409") ||
                (MainProgram.InstallLocation == InstallType.WW && Resources.Str_LocalID == "0411"))
            {
                // If the locale test changes here but not in SetLiteral, the page would show one
                // URL and open another.
                url = Resources.StrCommonJP_PageFailedUpdateSupportURL;
            }

            // リンクを開く
            if (ShowURL(url))
            {
                // The link is marked visited only when ShowURL reports success.
                linkLabel_Support.LinkVisited = true;
            }
        }

        /// <summary>
        /// リンクラベルのクリック時の処理を行う。
        /// </summary>
        /// <param name="sender">伝達オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void linkLabel_TurnOff_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE, string.Empty);

            // 全スキャナマネージャの終了を行いたいが、現状のMonitorの仕様でできないため、パスの取得はスキャナマネージャのものにしている。
            string ManagerPath = null;
            // Without the install path, no help is shown and the click is only logged.
            if (null == (ManagerPath = ControlRenriLorMon.GetSSManagerInstallPath()))
            {
                // Logged at error level; the page itself shows no message to the user.
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    String.Format(LogManager.MessageFormat, "Failed Get ManagerInstallPath"));

                // Returning here leaves LinkVisited unchanged.
                return;
            }

            string helpPath = string.Empty;
            try
            {
                // Builds <manager path>\<Str_LocalID>\<StrCommon_HelpPathTrouble>. Path.Combine
                // throws on invalid path characters, which the catch turns into a logged return.
                helpPath = Path.Combine(ManagerPath, Path.Combine(Resources.Str_LocalID, Resources.StrCommon_HelpPathTrouble));
            }
            catch
            {
                // helpPath was never assigned on this path, so the log line carries only the fixed
                // text.
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        "Not Exist HelpPath:");
                // Ends the handler without trying the file check or the help call.
                return;
            }

            // Checked first so that a missing file is logged and the help call is never made with
            // it.
            if (File.Exists(helpPath) == false)
            {
                // The full path is logged so the missing location can be seen.
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        String.Format(LogManager.MessageFormat, "Not Exist HelpPath:" + helpPath));
                return;
            }

            // HelpNavigator.Topic opens the file at the topic named by
            // StrCommon_HelpPathTrouble_PowerOff, not at its start page.
            try
            {
                //! ヘルプのアンカー指定変数ははSCANSNAP_IX100で設定
                Help.ShowHelp(this, helpPath, HelpNavigator.Topic, Resources.StrCommon_HelpPathTrouble_PowerOff);
            }
            catch (Exception ex)
            {
                // Only the exception's full type name is logged, not its message.
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    String.Format(LogManager.MessageFormat, "Exception:" + ex.GetType().FullName));
                // Returning here skips marking the link visited, so a failed open leaves the link
                // unvisited.
                return;
            }
            // Reached only when ShowHelp returned without throwing.
            linkLabel_TurnOff.LinkVisited = true;
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose (disposing true) and only when
            // the container exists; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_HWT2 = new System.Windows.Forms.Label();
            this.picBox_Caution = new System.Windows.Forms.PictureBox();
            this.labelCaution = new System.Windows.Forms.Label();
            this.label_Attention = new System.Windows.Forms.Label();
            this.label_HWT1 = new System.Windows.Forms.Label();
            this.label_HWT_Title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabel_Support = new System.Windows.Forms.LinkLabel();
            this.label_Support = new System.Windows.Forms.Label();
            this.linkLabel_TurnOff = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).BeginInit();
            this.SuspendLayout();
            // 
            // label_HWT2
            // 
            this.label_HWT2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_HWT2.Location = new System.Drawing.Point(53, 188);
            this.label_HWT2.Name = "label_HWT2";
            this.label_HWT2.Size = new System.Drawing.Size(500, 81);
            this.label_HWT2.TabIndex = 5;
            this.label_HWT2.Text = "状況が改善されない場合は、コンピュータを再起動して、再度ファームウェアのアップデートを実行してください。";
            // 
            // picBox_Caution
            // 
            this.picBox_Caution.Image = global::RenriLor.Properties.Resources.Img_Warning;
            this.picBox_Caution.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picBox_Caution.Location = new System.Drawing.Point(30, 285);
            this.picBox_Caution.Name = "picBox_Caution";
            this.picBox_Caution.Size = new System.Drawing.Size(16, 16);
            this.picBox_Caution.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBox_Caution.TabIndex = 16;
            this.picBox_Caution.TabStop = false;
            // 
            // labelCaution
            // 
            this.labelCaution.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaution.ForeColor = System.Drawing.Color.Red;
            this.labelCaution.Location = new System.Drawing.Point(46, 269);
            this.labelCaution.Name = "labelCaution";
            this.labelCaution.Size = new System.Drawing.Size(490, 33);
            this.labelCaution.TabIndex = 6;
            this.labelCaution.Text = "注意";
            this.labelCaution.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_Attention
            // 
            this.label_Attention.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label_Attention.ForeColor = System.Drawing.Color.Red;
            this.label_Attention.Location = new System.Drawing.Point(46, 303);
            this.label_Attention.Name = "label_Attention";
            this.label_Attention.Size = new System.Drawing.Size(490, 59);
            this.label_Attention.TabIndex = 7;
            this.label_Attention.Text = "- ファームウェアアップデートが完了するまで、ScanSnap は使用できません。";
            // 
            // label_HWT1
            // 
            this.label_HWT1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label_HWT1.Location = new System.Drawing.Point(53, 90);
            this.label_HWT1.Name = "label_HWT1";
            this.label_HWT1.Size = new System.Drawing.Size(500, 85);
            this.label_HWT1.TabIndex = 2;
            this.label_HWT1.Text = "以下を実施し、再度ファームウェアのアップデートを実行してください。\r\n・ScanSnapから電源ケーブルを一度抜いて、再度接続してください。\r\n・USB3.0のポートに接続している場合は、USB2.0のポートに接続してください。";
            // 
            // label_HWT_Title
            // 
            this.label_HWT_Title.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_HWT_Title.Location = new System.Drawing.Point(27, 27);
            this.label_HWT_Title.Name = "label_HWT_Title";
            this.label_HWT_Title.Size = new System.Drawing.Size(510, 40);
            this.label_HWT_Title.TabIndex = 0;
            this.label_HWT_Title.Text = "ファームウェアのアップデートに失敗しました。";
            this.label_HWT_Title.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "1.";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 188);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "2.";
            // 
            // linkLabel_Support
            // 
            this.linkLabel_Support.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Support.Location = new System.Drawing.Point(30, 409);
            this.linkLabel_Support.Name = "linkLabel_Support";
            this.linkLabel_Support.Size = new System.Drawing.Size(540, 33);
            this.linkLabel_Support.TabIndex = 9;
            this.linkLabel_Support.TabStop = true;
            this.linkLabel_Support.Text = "http://support.example/jp/faq/";
            this.linkLabel_Support.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Support_LinkClicked);
            // 
            // label_Support
            // 
            this.label_Support.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Support.Location = new System.Drawing.Point(30, 374);
            this.label_Support.Name = "label_Support";
            this.label_Support.Size = new System.Drawing.Size(540, 33);
            this.label_Support.TabIndex = 8;
            this.label_Support.Text = "ScanSnap サポートホームページ :";
            this.label_Support.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // linkLabel_TurnOff
            // 
            this.linkLabel_TurnOff.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_TurnOff.Location = new System.Drawing.Point(30, 155);
            this.linkLabel_TurnOff.Name = "linkLabel_TurnOff";
            this.linkLabel_TurnOff.Size = new System.Drawing.Size(523, 33);
            this.linkLabel_TurnOff.TabIndex = 3;
            this.linkLabel_TurnOff.TabStop = true;
            this.linkLabel_TurnOff.Text = "「ScanSnap の電源がOFFにならない」場合は";
            this.linkLabel_TurnOff.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.linkLabel_TurnOff.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_TurnOff_LinkClicked);
            // 
            // PageFailedUpdate_iX100
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label_Support);
            this.Controls.Add(this.linkLabel_Support);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_HWT2);
            this.Controls.Add(this.picBox_Caution);
            this.Controls.Add(this.labelCaution);
            this.Controls.Add(this.label_Attention);
            this.Controls.Add(this.linkLabel_TurnOff);
            this.Controls.Add(this.label_HWT1);
            this.Controls.Add(this.label_HWT_Title);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageFailedUpdate_iX100";
            this.Size = new System.Drawing.Size(570, 450);
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

	}
}
