/* 
    *2012-06-29 ScanSnap SV600対応 
    *2013-05-02 ScanSnap iX500対応 
    *2013-06-28 ScanSnap S1300i対応 
    *2013-12-12 フォントをOSの言語環境から取得する 
    *2014-04-14 ScanSnapシリーズ追加対応
    */

#region Using
using System.Windows.Forms;
using RenriLor.Utility;
using System.Threading;
#endregion Using

namespace RenriLor.FirmwareUpdate
{
	/// <summary>
	/// ファームウェアアップデート案内ページクラス
	/// </summary>
	/// <remarks>
	/// ファームウェアアップデート案内ページを表すページクラス。
	/// </remarks>
	public class PageAboutUpdate : RenriLor.Page.PageBase
	{
        #region Field

        /// <summary>ファームウェアのバージョン</summary>
        private readonly string UpdateFirmVersion = string.Empty;

        /// <summary>ファームウェアアップデートモジュールパス</summary>
        private readonly string FirmUpdateModulePath = string.Empty;

        /// <summary>ScanSnapタイプ</summary>
        private readonly RenriLor.SSType connectScanSnapType;

        #endregion Field

        #region Publicメソッド

        /// <summary>
		/// コンストラクタ
		/// </summary>
        public PageAboutUpdate(string updateFirmVer, string firmUpdateModulePath, RenriLor.SSType ssType)
        {
			// InitializeComponent has to run first. The SetStyle calls, SetLiteral and the
			// LinkClicked wiring all use the controls it creates, and those control fields stay
			// null until it returns.
			InitializeComponent();

            // These four styles are set as one group. The page is repainted in full on every
            // resize and drawn through an off-screen buffer, and all of its painting happens in
            // WM_PAINT. AllPaintingInWmPaint is meant to be combined with UserPaint and
            // DoubleBuffer.
            SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// The main form shows its Next and Back buttons for this page with Back disabled and
			// MainFormxBtnState enabled, so going forward goes through EndPage.
			MainFormBtnStyle = Page.PageBase.MainFormDefaultBtnsStyle.NextBack;
			BackBtnState = Page.PageBase.MainFormBtnState.Disabled;
			MainFormxBtnState = RenriLor.Page.PageBase.MainFormBtnState.Enabled;

            // The three fields are readonly, so the constructor is the only place they get values.
            // SetLiteral reads the version and type, and EndPage later reads the module path and
            // type.
            this.FirmUpdateModulePath = firmUpdateModulePath;
            this.UpdateFirmVersion = updateFirmVer;
            this.connectScanSnapType = ssType;

            // This must follow the assignment of UpdateFirmVersion, because the title is built
            // from it. Running it earlier would leave the version empty in the title.
            SetLiteral(this.connectScanSnapType);

            // CheckPageTabStop is given the page itself. When it returns false, the page's own
            // TabStop is cleared, so the Tab key no longer gives focus to the page control.
            if (!CheckPageTabStop(this)){
                TabStop = false;
            }

        }

        #endregion Publicメソッド

        #region Private

        /// <summary>
        /// linkLabelが押されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Each click writes a TRACE entry with an empty message. The class and method names
            // come from reflection, so the entry stays correct if the handler is renamed.
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                string.Empty);

            // The localized download URL is the default, and only the two install and locale pairs
            // below replace it.
            string targetURL = RenriLor.Properties.Resources.Str_PageAboutUpdateDownloadURL;
            // This must stay the same as the link condition in PageFailedUpdate's pattern. A JP
            // install with "0409", or a WW install with "0411", opens the StrCommonJP download
            // URL.
            if ((MainProgram.InstallLocation == InstallType.JP && RenriLor.Properties.Resources.Str_LocalID == "0409")
                || (MainProgram.InstallLocation == InstallType.WW && RenriLor.Properties.Resources.Str_LocalID == "0411"))
            {
                // Example: InstallLocation JP with Str_LocalID "0411" keeps the localized URL,
                // while JP with "0409" switches to this StrCommonJP one.
                targetURL = RenriLor.Properties.Resources.StrCommonJP_PageAboutUpdateDownloadURL;
            }

            // When ShowURL returns false, the link keeps its unvisited colour and can simply be
            // clicked again.
            if (ShowURL(targetURL))
            {
                // The link is marked visited only when ShowURL succeeds.
                linkLabel.LinkVisited = true;
            }
                
        }

        /// <summary>
		/// 当該ページで表示する文字列を設定します。
		/// </summary>
		private void SetLiteral(RenriLor.SSType ssType)
		{
            //2013-12-12 Font Update
            FontManager.SetAllFont(this);

            // SetAllFont has already applied the main font. The SetLiteralAndFont calls below
            // override size and weight, so they must come after it.
            label_HWT1.Text = RenriLor.Properties.Resources.Str_PageAboutUpdateHwt001;
            // These are plain Text assignments, so label_HWT2 and linkLabel keep the font that
            // SetAllFont just gave them.
            label_HWT2.Text = RenriLor.Properties.Resources.Str_PageAboutUpdateHwt002;
            linkLabel.Text = RenriLor.Properties.Resources.Str_PageAboutUpdateDownload;
            // labelCaution and label_Attention receive the same false, true pair, and the title
            // receives the opposite pair.
            FontManager.SetLiteralAndFont(labelCaution, RenriLor.Properties.Resources.Str_CAUTION, false                   , true);
            FontManager.SetLiteralAndFont(label_Attention, RenriLor.Properties.Resources.Str_PageAboutUpdateCaution001, false, true);
            // {0} receives the SSType member name, such as "iX500EE", and {1} the version passed
            // to the constructor. A format resource using a placeholder beyond {1} would throw
            // FormatException.
            FontManager.SetLiteralAndFont(label_HWT_Title, string.Format(RenriLor.Properties.Resources.Str_PageAboutUpdateTitle001_V62L24, ssType, this.UpdateFirmVersion), true, false);
            //2013-12-12 Font Update

			switch(ssType)
			{
				// ScanSnap SV600専用
				case RenriLor.SSType.SV600:
					// Each case replaces the Img_iX500 image that InitializeComponent put in
					// picBox.
					picBox.Image = RenriLor.Properties.Resources.Img_SV600;
					break;
				// ScanSnap iX100専用
				case RenriLor.SSType.iX100:
					picBox.Image = RenriLor.Properties.Resources.Img_iX100;
					break;
                // iX500EE has its own image resource instead of taking the iX500 image through the
                // default branch.
                case RenriLor.SSType.iX500EE: // ScanSnap iX500専用 普通電源オフ時
                    picBox.Image = RenriLor.Properties.Resources.Img_iX500EE;
                    break;
                case RenriLor.SSType.iX500:   // ScanSnap iX500専用
				// Unlisted types show the iX500 image, which is also the designer default.
				default:
                    picBox.Image = RenriLor.Properties.Resources.Img_iX500;
					break;
			}
		}
		#endregion Privateメソッド

		#region Publicメソッド
		/// <summary>
		/// ページ離脱時の処理を行います。
		/// </summary>
		/// <returns>遷移先ページの種類</returns>
		/// <remarks>
		/// ページを離脱する時点で弾くメソッドです。
		/// </remarks>
		public override RenriLor.FirmwareUpdate.MainForm.KindShowPage EndPage()
		{
            // The TRACE entry is written before any shutdown call, so it appears even if a call
            // below throws.
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                string.Empty);

            // MainProgram.ExeSetting chooses the shutdown call. IniSetting and any unlisted value
            // take the same branch.
            switch (MainProgram.ExeSetting)
            {
                case MainProgram.LunchedStatus.DefaultSetting:
                    // The shutdown result is stored before Init runs for the connected scanner
                    // type.
                    RenriLor.FirmwareUpdate.MainForm.SsMonStatus = ControlRenriLorMon.EndSSManager();
                    break;
                case MainProgram.LunchedStatus.IniSetting:
                default:
                    // EndApp receives the window class and title held in MainProgram. Its result
                    // overwrites MainForm.SsMonStatus in the same way EndSSManager's result does
                    // on the other branch.
                    RenriLor.FirmwareUpdate.MainForm.SsMonStatus = ControlRenriLorMon.EndApp(MainProgram.ExitWndClass, MainProgram.ExitWndTitle);

                    // The 1.5 s pause runs only on this launch path, between EndApp and
                    // SSFUManager.Init. The DefaultSetting path goes on at once.
                    Thread.Sleep(1500);
                    // Thread.Sleep blocks the thread that called EndPage for the full 1500 ms.
                    break;
            }
            
            // Init gets the module path and type the constructor stored. Because both are
            // readonly, it uses exactly what the page was built with.
            SSFUManager.ErrorCode ecode = SSFUManager.Init(FirmUpdateModulePath, this.connectScanSnapType);

			// The next page follows from Init's error code.
			return SetNextPage(ecode, false, this.connectScanSnapType);
		}
		#endregion Publicメソッド

        #region コンポーネントデザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コード ビューで以下のコードを使用して変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageAboutUpdate));
            this.labelCaution = new System.Windows.Forms.Label();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.label_HWT2 = new System.Windows.Forms.Label();
            this.label_HWT1 = new System.Windows.Forms.Label();
            this.label_Attention = new System.Windows.Forms.Label();
            this.panel_Line = new System.Windows.Forms.Panel();
            this.label_HWT_Title = new System.Windows.Forms.Label();
            this.picBox_Caution = new System.Windows.Forms.PictureBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCaution
            // 
            resources.ApplyResources(this.labelCaution, "labelCaution");
            this.labelCaution.ForeColor = System.Drawing.Color.Red;
            this.labelCaution.Name = "labelCaution";
            // 
            // linkLabel
            // 
            resources.ApplyResources(this.linkLabel, "linkLabel");
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.TabStop = true;
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // label_HWT2
            // 
            this.label_HWT2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_HWT2, "label_HWT2");
            this.label_HWT2.ForeColor = System.Drawing.Color.Black;
            this.label_HWT2.Name = "label_HWT2";
            // 
            // label_HWT1
            // 
            this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_HWT1, "label_HWT1");
            this.label_HWT1.ForeColor = System.Drawing.Color.Black;
            this.label_HWT1.Name = "label_HWT1";
            // 
            // label_Attention
            // 
            this.label_Attention.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Attention, "label_Attention");
            this.label_Attention.ForeColor = System.Drawing.Color.Red;
            this.label_Attention.Name = "label_Attention";
            // 
            // panel_Line
            // 
            this.panel_Line.BackgroundImage = global::RenriLor.Properties.Resources.Img_UnderBar;
            resources.ApplyResources(this.panel_Line, "panel_Line");
            this.panel_Line.Name = "panel_Line";
            // 
            // label_HWT_Title
            // 
            resources.ApplyResources(this.label_HWT_Title, "label_HWT_Title");
            this.label_HWT_Title.ForeColor = System.Drawing.Color.Black;
            this.label_HWT_Title.Name = "label_HWT_Title";
            // 
            // picBox_Caution
            // 
            this.picBox_Caution.Image = global::RenriLor.Properties.Resources.Img_Warning;
            resources.ApplyResources(this.picBox_Caution, "picBox_Caution");
            this.picBox_Caution.Name = "picBox_Caution";
            this.picBox_Caution.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.BackColor = System.Drawing.Color.Transparent;
            this.picBox.Image = global::RenriLor.Properties.Resources.Img_iX500;
            resources.ApplyResources(this.picBox, "picBox");
            this.picBox.Name = "picBox";
            this.picBox.TabStop = false;
            // 
            // PageAboutUpdate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picBox_Caution);
            this.Controls.Add(this.picBox);
            this.Controls.Add(this.labelCaution);
            this.Controls.Add(this.linkLabel);
            this.Controls.Add(this.label_HWT2);
            this.Controls.Add(this.label_HWT1);
            this.Controls.Add(this.label_Attention);
            this.Controls.Add(this.panel_Line);
            this.Controls.Add(this.label_HWT_Title);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageAboutUpdate";
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// These control fields are assigned only in InitializeComponent. picBox is the one
        /// SetLiteral gives a new image for each scanner type.
        /// </summary>
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.Label label_HWT_Title;
        private System.Windows.Forms.Panel panel_Line;
        private System.Windows.Forms.Label label_Attention;
        private System.Windows.Forms.Label label_HWT2;
        private System.Windows.Forms.Label label_HWT1;
        /// <summary>
        /// InitializeComponent wires linkLabel's LinkClicked event to linkLabel_LinkClicked, so
        /// clicks are handled only once the constructor has called it.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel;
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelCaution;
        private System.Windows.Forms.PictureBox picBox_Caution;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped. The child controls in Controls are disposed by the base Control.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose is called for both values of disposing.
            base.Dispose(disposing);
        }
        #endregion コンポーネントデザイナで生成されたコード
	}
}
