/*
 * A firmware-update page that asks the user to connect the scanner and switch it on. The
 * constructor stores the update-module path and the scanner model, then fills the texts and a
 * model-specific picture. When Next is pressed, EndPage stops the running manager application and
 * stores the result in MainForm.SsMonStatus. It then initialises SSFUManager with the path and
 * model, and the error code decides whether to move on, stay with a message, or hand off to
 * SetNextPage. The power-on link opens the local trouble help file found under the manager's
 * install folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RenriLor.Page;
using RenriLor.Utility;
using RenriLor.Properties;

namespace RenriLor.FirmwareUpdate
{
    //---------------------------------------------------------------------------
    /*!
    @brief スキャナ接続ページ（スキャナをコンピュータに接続して電源を入れる）
    */
    public class PageConnectScanner : PageBase
    {
        #region メンバ定義

        //! 更新モジュールパス
        private readonly string FirmUpdateModulePath = string.Empty;

        private System.ComponentModel.IContainer components;
        private Label label_HWT_Title;
        private Label label1;
        protected Label label_HWT1;
        private Label label2;
        private Label label_HWT2;
        private Label label_HWT3;
        protected PictureBox picBox;
        private LinkLabel linkLabel_PowerOn;

        #endregion メンバ定義
        /// <summary>
        /// Set once in the constructor. It chooses the picture, the step-2 text and the help
        /// anchor, and it is passed to Init and to the error handling.
        /// </summary>
        private readonly SSType connectScanSnapType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="firmUpdateModulePath">更新モジュールパス</param>
        /// <param name="ssType">接続機種</param>
        public PageConnectScanner(string firmUpdateModulePath, SSType ssType)
        {
            // Must run first: SetLiteral assigns to the controls created here.
            InitializeComponent();
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Back returns to the about page; Next retries the connection through EndPage.
            MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
            // Next stays enabled, so the user can retry the connection check as often as needed.
            MainFormxBtnState = MainFormBtnState.Enabled;

            // Replaces the string.Empty initialiser. Readonly fields can only be assigned here.
            FirmUpdateModulePath = firmUpdateModulePath;
            connectScanSnapType = ssType;

            // Must follow the assignment above, because it is given the stored model.
            SetLiteral(connectScanSnapType);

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
            FontManager.SetAllFont(this);
            FontManager.SetLiteralAndFont(label_HWT_Title, Resources.Str_PageConnectScannerTitle001, true, false);
            label_HWT1.Text = Resources.Str_PageConnectScannerHwt001;
            label_HWT2.Text = Resources.Str_PageConnectScannerHwt002;
            label_HWT3.Text = Resources.Str_PageConnectScannerHwt003;
            linkLabel_PowerOn.Text = Resources.Str_PageConnectScannerHelpLink001;

            // Runs after the default texts so that SV600 can replace the step-2 text. Other models
            // keep the default text and change only the picture. For example, iX500EE shows
            // Img_iX500EE_ConnectPC, and any unlisted model shows Img_ConnectScanner.
            switch (ssType)
            {
                case SSType.SV600:
                    label_HWT2.Text = Resources.Str_PageConnectScannerHwt002_SV600;
                    picBox.Image = Resources.Img_SV600_ConnectPC;
                    break;
                case SSType.iX500EE:
                    picBox.Image = Resources.Img_iX500EE_ConnectPC;
                    break;
                case SSType.iX500:
                    picBox.Image = Resources.Img_iX500_ConnectPC;
                    break;
                default:
                    picBox.Image = Resources.Img_ConnectScanner;
                    break;
            }
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        /// <returns>遷移先の画面を判別するNumeric値</returns>
        public override MainForm.KindShowPage EndPage()
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                   MethodBase.GetCurrentMethod().Name,
                   LogManager.KindLogLevel.TRACE,
                   String.Empty);

            // A DefaultSetting launch ends the manager through EndSSManager. Any other launch
            // status closes the window named by ExitWndClass and ExitWndTitle.
            switch (MainProgram.ExeSetting)
            {
                case MainProgram.LunchedStatus.DefaultSetting:
                    MainForm.SsMonStatus = ControlRenriLorMon.EndSSManager();
                    break;
                default:
                    MainForm.SsMonStatus = ControlRenriLorMon.EndApp(MainProgram.ExitWndClass, MainProgram.ExitWndTitle);
                    break;
            }

            // Runs after the manager is stopped, and on every Next press, so each retry repeats
            // both steps.
            SSFUManager.ErrorCode errCode = SSFUManager.Init(this.FirmUpdateModulePath, connectScanSnapType);
            switch (errCode)
            {
                // 接続できたので準備完了ページへ
                case SSFUManager.ErrorCode.NOT_ERROR:
                    return MainForm.KindShowPage.NextPage;
                // まだ接続されていないので、理由を表示して当該ページに留まる
                case SSFUManager.ErrorCode.NODEVICE:
                // These four codes show an exclamation message with an OK button and return
                // ThisPage, so the user can fix the connection and press Next again.
                case SSFUManager.ErrorCode.MULTIDEVICE:
                case SSFUManager.ErrorCode.NOT_TARGET:
                case SSFUManager.ErrorCode.WIFISWITCH_ON:
                    MainForm.ShowErrorMessage(errCode, false, connectScanSnapType, this, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    return MainForm.KindShowPage.ThisPage;
                default:
                    // Every other code goes to SetNextPage with the same false flag and model that
                    // ShowErrorMessage receives above.
                    return SetNextPage(errCode, false, connectScanSnapType);
            }
        }

        /// <summary>
        /// 電源が入らない場合のヘルプを表示する。
        /// </summary>
        /// <param name="sender">伝達オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void linkLabel_PowerOn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE, string.Empty);

            string ManagerPath = null;
            // If no install path is found, an error is logged and nothing opens.
            if (null == (ManagerPath = ControlRenriLorMon.GetSSManagerInstallPath()))
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    LogManager.KindLogLevel.ERROR,
                    String.Format(LogManager.MessageFormat, "Failed Get ManagerInstallPath"));
                return;
            }

            // The result is install folder\local ID\trouble help path.
            string helpPath = Path.Combine(ManagerPath, Path.Combine(Resources.Str_LocalID, Resources.StrCommon_HelpPathTrouble));
            // If the file is missing, an error is logged and the link stays unvisited.
            if (File.Exists(helpPath) == false)
            {
                LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
                        MethodBase.GetCurrentMethod().Name,
                        LogManager.KindLogLevel.ERROR,
                        String.Format(LogManager.MessageFormat, "Not Exist HelpPath:" + helpPath));
                return;
            }

            //! iX500は旧機種用のアンカー
            string topic = (connectScanSnapType == SSType.iX500) ? Resources.StrCommon_HelpPathTrouble_PowerOn_oldIX500 : Resources.StrCommon_HelpPathTrouble_PowerOn;
            // The iX500 opens the older-model power-on anchor, and every other model opens the
            // standard one.
            Help.ShowHelp(this, helpPath, HelpNavigator.Topic, topic);
            linkLabel_PowerOn.LinkVisited = true;
        }

        /// <summary>
        /// 不要なリソースを破棄します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go on when no component container was created.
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
            this.label_HWT_Title = new Label();
            this.label1 = new Label();
            this.label_HWT1 = new Label();
            this.label2 = new Label();
            this.label_HWT2 = new Label();
            this.label_HWT3 = new Label();
            this.picBox = new PictureBox();
            this.linkLabel_PowerOn = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            this.label_HWT_Title.Location = new Point(27, 27);
            this.label_HWT_Title.Name = "label_HWT_Title";
            this.label_HWT_Title.Size = new Size(510, 40);
            this.label_HWT_Title.TabIndex = 0;
            this.label_HWT_Title.TextAlign = ContentAlignment.BottomLeft;
            this.label1.Location = new Point(30, 90);
            this.label1.Name = "label1";
            this.label1.Size = new Size(23, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "1.";
            this.label_HWT1.Location = new Point(53, 90);
            this.label_HWT1.Name = "label_HWT1";
            this.label_HWT1.Size = new Size(300, 85);
            this.label_HWT1.TabIndex = 2;
            this.label2.Location = new Point(30, 185);
            this.label2.Name = "label2";
            this.label2.Size = new Size(23, 28);
            this.label2.TabIndex = 3;
            this.label2.Text = "2.";
            this.label_HWT2.Location = new Point(53, 185);
            this.label_HWT2.Name = "label_HWT2";
            this.label_HWT2.Size = new Size(300, 85);
            this.label_HWT2.TabIndex = 4;
            this.label_HWT3.Location = new Point(30, 280);
            this.label_HWT3.Name = "label_HWT3";
            this.label_HWT3.Size = new Size(523, 60);
            this.label_HWT3.TabIndex = 5;
            this.picBox.Location = new Point(370, 90);
            this.picBox.Name = "picBox";
            this.picBox.Size = new Size(170, 170);
            this.picBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.picBox.TabIndex = 6;
            this.picBox.TabStop = false;
            this.linkLabel_PowerOn.Location = new Point(30, 350);
            this.linkLabel_PowerOn.Name = "linkLabel_PowerOn";
            this.linkLabel_PowerOn.Size = new Size(523, 33);
            this.linkLabel_PowerOn.TabIndex = 7;
            this.linkLabel_PowerOn.TabStop = true;
            this.linkLabel_PowerOn.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_PowerOn_LinkClicked);
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.linkLabel_PowerOn);
            this.Controls.Add(this.picBox);
            this.Controls.Add(this.label_HWT3);
            this.Controls.Add(this.label_HWT2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_HWT1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_HWT_Title);
            this.ForeColor = Color.Black;
            this.Name = "PageConnectScanner";
            this.Size = new Size(570, 450);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
