/*
 * Builds a wizard page that explains how to connect a mobile device, with a title, one body text,
 * a picture and a help link. The constructor lays out the controls, turns on double-buffered
 * painting, asks the main form for Yes/No buttons, and then fills in the texts and picks the
 * picture and link visibility from the connection mode. Clicking the link writes a trace log,
 * picks a URL from the install location, and marks the link visited only when ShowURL reports
 * success.
 */
using System;
using System.Windows.Forms;
using RenriLor.Utility;
using RenriLor.Page;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
    /// スマートデバイス向けの接続方法説明画面1を構成するユーザコントロールクラス。
    /// </summary>
    public class PageConnectMobile_1 : PageBase
    {
        #region パブリックメソッド

        /// <summary>
        /// パブリックコンストラクタ
        /// </summary>
        /// <param name="ssType">スキャナの種類</param>
        /// <param name="connectType">接続方法</param>
        public PageConnectMobile_1(SSType ssType, ConnectMode connectType)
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

            // Asks for the Yes/No pair of default main-form buttons, where the other connection
            // pages in this namespace ask for Next/Back.
            this.MainFormBtnStyle = MainFormDefaultBtnsStyle.YesNo;

            // The page leaves the tab order only when CheckPageTabStop returns false for it.
            // Otherwise the TabStop value from initialization stays.
            if (!CheckPageTabStop(this))
            {
                this.TabStop = false;
            }

            // Runs after InitializeComponent, so the resource texts and the picture chosen here
            // replace what the layout code set.
            this.SetLiteralAndImage(ssType, connectType);
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 文言の読み込みを行う。
        /// </summary>
        /// <param name="connectType">接続手段</param>
        /// <param name="ssType">スキャナの種類</param>
        private void SetLiteralAndImage(SSType ssType,ConnectMode connectType)
        {
            // Sets fonts on the whole page first. The title call that follows then sets the
            // title's text and font by itself.
            FontManager.SetAllFont(this);

            RenriLor.Utility.FontManager.SetLiteralAndFont(label_HWT_Title, Properties.Resources.Str_WizardHowToMobile_Title_001, true, false);

            this.label_HWT1.Text = Properties.Resources.Str_WizardHowToMobile_003;
            this.linkLabel1.Text = RenriLor.Properties.Resources.Str_WizardHowToMobile_HelpLink_004;

            // Only WiFi_APC shows the help link and its own picture. WiFi_DRC and any other mode
            // take the shared branch, which hides the link and shows Img_DRC_Mobile, the same
            // image InitializeComponent assigns. For example, connectType = WiFi_APC gives
            // Img_APC_Mobile with the link visible.
            switch (connectType)
            {
                    // TELDANEX APC
                case ConnectMode.WiFi_APC:
                    this.picBox.Image = Properties.Resources.Img_APC_Mobile;
                    this.linkLabel1.Visible = true;
                    break;
                case ConnectMode.WiFi_DRC:
                default:
                // TELDANEX DRC
                    this.picBox.Image = Properties.Resources.Img_DRC_Mobile;
                    this.linkLabel1.Visible = false;
                    break;
            }
        }


        #endregion
        #region イベント
        /// <summary>
        /// リンクラベルのクリックイベントを行います。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント</param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Writes a trace entry with this class name, this method name and an empty message.
            LogManager.WriteLog(
                System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                    System.Reflection.MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.TRACE,
                    String.Empty);

            // Starts with the worldwide URL and switches to the Japanese one only when the install
            // location is JP.
            string location = Properties.Resources.StrCommon_URL_EnvironmentMobile_WW;

            if (MainProgram.InstallLocation == MainProgram.KindInstallLocation.JP)
            {
                location = Properties.Resources.StrCommon_URL_EnvironmentMobile_JP;
            }

            // The link turns to its visited state only when ShowURL returns true. On false it
            // stays as it was.
            if (this.ShowURL(location))
            {
                this.linkLabel1.LinkVisited = true;
            }
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls filled at runtime: picBox gets the picture for the mode, the title and
        /// label_HWT1 get resource texts, and linkLabel1 gets its text and visibility.
        /// </summary>
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.Label label_HWT_Title;
        private System.Windows.Forms.Label label_HWT1;
        private System.Windows.Forms.LinkLabel linkLabel1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing is true) and only if
            // it was created. The base call then releases the control itself.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageConnectMobile_1));
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label_HWT1 = new System.Windows.Forms.Label();
            this.label_HWT_Title = new System.Windows.Forms.Label();
            this.picBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label_HWT1
            // 
            resources.ApplyResources(this.label_HWT1, "label_HWT1");
            this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
            this.label_HWT1.ForeColor = System.Drawing.Color.Black;
            this.label_HWT1.Name = "label_HWT1";
            // 
            // label_HWT_Title
            // 
            resources.ApplyResources(this.label_HWT_Title, "label_HWT_Title");
            this.label_HWT_Title.ForeColor = System.Drawing.Color.Black;
            this.label_HWT_Title.Name = "label_HWT_Title";
            // 
            // picBox
            // 
            resources.ApplyResources(this.picBox, "picBox");
            this.picBox.BackColor = System.Drawing.Color.Transparent;
            this.picBox.Image = RenriLor.Properties.Resources.Img_DRC_Mobile;
            this.picBox.Name = "picBox";
            this.picBox.TabStop = false;
            // 
            // PageConnectMobile_1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label_HWT1);
            this.Controls.Add(this.label_HWT_Title);
            this.Controls.Add(this.picBox);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageConnectMobile_1";
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
