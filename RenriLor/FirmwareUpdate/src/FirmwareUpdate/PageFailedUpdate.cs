/* 
    *2012-06-29 ScanSnap SV600対応 
    *2013-05-02 ScanSnap iX500対応 
    *2013-06-28 ScanSnap S1300i対応 
    *2013-12-12 フォントをOSの言語環境から取得する 
    */

#region Using
using System.Windows.Forms;
using RenriLor.Utility;
#endregion Using

namespace RenriLor.FirmwareUpdate
{
    ///<summary>ファームウェアアップデート失敗画面ページクラス</summary>
	///<remarks>ファームウェアアップデート失敗画面を表すページクラス。</remarks>
    public class PageFailedUpdate : RenriLor.Page.PageBase
    {
        #region Field
        /// <summary>ファームウェアアップデートモジュールパス</summary>
        private readonly string FirmUpdateModulePath = string.Empty;
        /// <summary>ScanSnapタイプ</summary>
        private readonly RenriLor.SSType connectScanSnapType;
        #endregion Field

        #region Publicメソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="firmUpdateModulePath"></param>
        public PageFailedUpdate(string firmUpdateModulePath, RenriLor.SSType ssType)
        {
			// Here InitializeComponent sets fonts, positions and hard-coded default texts
			// directly, without a resource manager. SetLiteral then replaces the text of every
			// label except label1 and label2.
			InitializeComponent();

            // This is the same four-style group as on PageAboutUpdate, so both pages are drawn the
            // same way inside the main form.
            SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			MainFormBtnStyle = Page.PageBase.MainFormDefaultBtnsStyle.NextBack;
			// Back is disabled on this page, so leaving it goes through EndPage.
			BackBtnState = Page.PageBase.MainFormBtnState.Disabled;
			// MainFormxBtnState is enabled, as on PageAboutUpdate.
			MainFormxBtnState = RenriLor.Page.PageBase.MainFormBtnState.Enabled;
            // This flags the page to PageBase as an error page, which PageAboutUpdate does not
            // set.
            IsErrorPage = true;

            // Unlike PageAboutUpdate, no firmware version is kept here, because the failure title
            // is a fixed resource string. Only the module path and type are stored, for the retry
            // in EndPage.
            this.FirmUpdateModulePath = firmUpdateModulePath;
            this.connectScanSnapType = ssType;

            // SetLiteral has to run after InitializeComponent, because it writes to the labels the
            // designer code creates.
            SetLiteral(this.connectScanSnapType);

            // This is the same tab-stop check as on PageAboutUpdate: when CheckPageTabStop returns
            // false, the page itself leaves the Tab order.
            if (!CheckPageTabStop(this)){
                TabStop = false;
            }

        }
        #endregion Publicメソッド

        #region Private
        /// <summary>
		/// 当該ページで表示する文字列を設定します。
		/// </summary>
        private void SetLiteral(RenriLor.SSType ssType)
        {
            //2013-12-12 Font Update
            FontManager.SetAllFont(this);

            // SetAllFont above has just reset every child to the main font. The three calls after
            // this line override size or weight, so they must stay after it. Plain Text
            // assignments keep the main font.
            label_HWT2.Text = RenriLor.Properties.Resources.Str_PageFailedUpdateHwt002;
            // The title gets the main size plus 3 pt in regular style. With the 9 pt Vista-path
            // font this gives 12 pt.
            FontManager.SetLiteralAndFont(label_HWT_Title, RenriLor.Properties.Resources.Str_PageFailedUpdateTitle001, true   , false);
            // Bold replaces the main font's style rather than adding to it.
            FontManager.SetLiteralAndFont(labelCaution, RenriLor.Properties.Resources.Str_CAUTION, false                      , true);
            // label_Attention gets the caution text for the failure case, with the same argument
            // pair as labelCaution.
            FontManager.SetLiteralAndFont(label_Attention, RenriLor.Properties.Resources.Str_PageFailedUpdateCaution001, false, true);
            //2013-12-12 Font Update

            if ((MainProgram.InstallLocation == InstallType.JP && RenriLor.Properties.Resources.Str_LocalID == "0409")
                || (MainProgram.InstallLocation == InstallType.WW && RenriLor.Properties.Resources.Str_LocalID == "0411"))
            {
                // A JP install with Str_LocalID "0409", or a WW install with "0411", gets the
                // StrCommonJP link text and heading. Every other combination gets the localized
                // ones. Keep this condition identical to the one in linkLabel_Support_LinkClicked.
                linkLabel_Support.Text = RenriLor.Properties.Resources.StrCommonJP_PageFailedUpdateSupportURL;
                // The link text and its heading change together, so the heading always matches the
                // address shown below it.
                label_Support.Text = RenriLor.Properties.Resources.StrCommonJP_PageFailedUpdateHwtSupport;
            }
            else
            {
                // Example: InstallLocation WW with Str_LocalID "0409" fails both tests and takes
                // these localized strings.
                linkLabel_Support.Text = RenriLor.Properties.Resources.Str_PageFailedUpdateSupportURL;
                label_Support.Text = RenriLor.Properties.Resources.Str_PageFailedUpdateHwtSupport;
            }

			// Every type except SV600 ends up with the same advice text. iX500EE, iX500 and S1100i
			// share the default branch.
			switch(ssType)
            {
				case RenriLor.SSType.SV600:

                    // SV600 takes its own resource, which replaces the designer text in
                    // label_HWT1.
                    label_HWT1.Text = RenriLor.Properties.Resources.Str_PageFailedUpdateHwt001_SV600;
                    break;

                // iX500EE is written as its own case, but it assigns the same resource as the
                // default branch.
                case RenriLor.SSType.iX500EE:// ScanSnap iX500普通電源オフ時
                    label_HWT1.Text = RenriLor.Properties.Resources.Str_PageFailedUpdateHwt001;
                    break;

                // This page shows no scanner picture, so unlike PageAboutUpdate the type affects
                // only label_HWT1.
                case RenriLor.SSType.iX500:    // ScanSnap iX500
                case RenriLor.SSType.S1100i:   // ScanSnap S1100i
				default:
                    label_HWT1.Text = RenriLor.Properties.Resources.Str_PageFailedUpdateHwt001;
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
            // Each call writes a TRACE entry, with names from reflection, before the shutdown
            // step.
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                string.Empty);

            // Unlike PageAboutUpdate.EndPage, the IniSetting branch here goes straight from EndApp
            // to Init without the 1.5 s pause.
            switch (MainProgram.ExeSetting)
            {
                case MainProgram.LunchedStatus.DefaultSetting:
                    // Which shutdown runs depends on how the program was launched, and its result
                    // is kept in MainForm.SsMonStatus. This happens before SSFUManager.Init is
                    // called with the module path and scanner type.
                    RenriLor.FirmwareUpdate.MainForm.SsMonStatus = ControlRenriLorMon.EndSSManager();
                    break;
                case MainProgram.LunchedStatus.IniSetting:
                default:
                    // EndApp receives MainProgram.ExitWndClass and ExitWndTitle, and its result
                    // replaces MainForm.SsMonStatus.
                    RenriLor.FirmwareUpdate.MainForm.SsMonStatus = ControlRenriLorMon.EndApp(MainProgram.ExitWndClass, MainProgram.ExitWndTitle);
                    break;
            }
			// Init is reached on both branches whatever SsMonStatus now holds, because the stored
			// status is not checked in this method.
			SSFUManager.ErrorCode ecode = SSFUManager.Init(FirmUpdateModulePath, this.connectScanSnapType);

            // The next page depends on the error code returned by Init.
            return SetNextPage(ecode, false, this.connectScanSnapType);
        }
        #endregion Publicメソッド

        #region Private
        /// <summary>
        /// SS_Supportが押された時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_Support_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The click is logged at TRACE level before the URL is chosen.
            LogManager.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
                System.Reflection.MethodBase.GetCurrentMethod().Name,
                LogManager.KindLogLevel.TRACE,
                string.Empty);

            // The localized support URL is the default, and only the JP with "0409" and WW with
            // "0411" pairs replace it.
            string targetURL = RenriLor.Properties.Resources.Str_PageFailedUpdateSupportURL;
            // This is the same condition as in SetLiteral, so the URL opened here always matches
            // the text shown on the link.
            if ((MainProgram.InstallLocation == InstallType.JP && RenriLor.Properties.Resources.Str_LocalID == "0409")
                || (MainProgram.InstallLocation == InstallType.WW && RenriLor.Properties.Resources.Str_LocalID == "0411"))
            {
                targetURL = RenriLor.Properties.Resources.StrCommonJP_PageFailedUpdateSupportURL;
            }

            // The link is marked visited only when ShowURL reports success.
            if (ShowURL(targetURL))
            {
                // Setting LinkVisited switches linkLabel_Support to its visited colour. When
                // ShowURL fails, the link stays unvisited so it can be clicked again.
                linkLabel_Support.LinkVisited = true;
            }
        }

        /// <summary>
        /// 不要なリソースを破棄します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true が指定される false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped. The child
            // controls are disposed through the base Control.Dispose.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            // base.Dispose is called whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コード ビューで以下のコードを使用して変更しないでください。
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
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).BeginInit();
            this.SuspendLayout();
            // 
            // label_HWT2
            // 
            this.label_HWT2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_HWT2.Location = new System.Drawing.Point(53, 188);
            this.label_HWT2.Name = "label_HWT2";
            this.label_HWT2.Size = new System.Drawing.Size(500, 81);
            this.label_HWT2.TabIndex = 4;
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
            this.labelCaution.TabIndex = 5;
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
            this.label_Attention.TabIndex = 6;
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
            this.label2.TabIndex = 3;
            this.label2.Text = "2.";
            // 
            // linkLabel_Support
            // 
            this.linkLabel_Support.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Support.Location = new System.Drawing.Point(30, 409);
            this.linkLabel_Support.Name = "linkLabel_Support";
            this.linkLabel_Support.Size = new System.Drawing.Size(540, 33);
            this.linkLabel_Support.TabIndex = 18;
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
            this.label_Support.TabIndex = 19;
            this.label_Support.Text = "ScanSnap サポートホームページ :";
            this.label_Support.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // PageFailedUpdate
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
            this.Controls.Add(this.label_HWT1);
            this.Controls.Add(this.label_HWT_Title);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageFailedUpdate";
            this.Size = new System.Drawing.Size(570, 450);
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Caution)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// These control fields are created only in InitializeComponent, and SetLiteral writes to
        /// them afterwards.
        /// </summary>
        private System.Windows.Forms.Label label_HWT_Title;
        private System.Windows.Forms.Label label_HWT1;
        private System.Windows.Forms.Label label_Attention;

        /// <summary>デザイナーで使用する変数です。</summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelCaution;
        private System.Windows.Forms.PictureBox picBox_Caution;
        private System.Windows.Forms.Label label_HWT2;
        /// <summary>
        /// label1 and label2 hold the step numbers placed to the left of label_HWT1 and label_HWT2.
        /// SetLiteral never changes them.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The text of linkLabel_Support is the address itself. The click handler picks the URL it
        /// opens with the same condition SetLiteral uses to pick this text.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel_Support;
        private System.Windows.Forms.Label label_Support;
        #endregion Private
    }
}
