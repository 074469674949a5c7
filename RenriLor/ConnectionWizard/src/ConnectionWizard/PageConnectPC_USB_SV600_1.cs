/*
 * Builds a Next/Back wizard page with steps for connecting a PC over USB: a title, three step
 * texts, an underline bar and a fixed picture. The selectMode flag decides whether the Back button
 * is enabled or hidden. The scanner type is used only in the third step text, where its enum name
 * is passed as the format argument.
 */
using System;
using System.Windows.Forms;
using RenriLor.Utility;
using RenriLor.Page;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
    /// Js500ConfでSV600選択時の「接続方法の説明1」画面。
    /// </summary>
    public class PageConnectPC_USB_SV600_1 : PageBase
    {
        #region パブリックメソッド

        /// <summary>
        /// パブリックコンストラクタ
        /// </summary>
        /// <param name="ssType">スキャナの種類</param>
        /// <param name="selectMode">選択モードか(true:選択モード)</param>
        public PageConnectPC_USB_SV600_1(SSType ssType, bool selectMode)
        {
            // Kept on the page and read a few lines below to choose the Back button state.
            this.IsFirstPageOfSelectMode = selectMode;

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

            // Back is enabled only when this page is the first page of select mode. Otherwise it
            // is made invisible, not just disabled. For example, selectMode = false gives
            // Invisibled.
            this.MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
            if (this.IsFirstPageOfSelectMode) this.BackBtnState = MainFormBtnState.Enabled;
            else BackBtnState = MainFormBtnState.Invisibled;

            if (!CheckPageTabStop(this))
            {
                this.TabStop = false;
            }

            // No picture is chosen here, so picBox keeps Img_ConnectPC_SV600 from
            // InitializeComponent. The iX500 page, by contrast, switches its picture by type.
            this.SetLiteralAndImage(ssType);
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 文言の読み込みを行う。
        /// </summary>
        /// <param name="ssType">スキャナの種類</param>
        /// <remarks>SV600とiX500の場合で異なるページ。</remarks>
        private void SetLiteralAndImage(SSType ssType)
        {
            // Applies the shared fonts to every control before the title text and font are set.
            FontManager.SetAllFont(this);

            FontManager.SetLiteralAndFont(this.label_HWT_Title, Properties.Resources.IDS_HWT_Start, true, false);

            this.label_HWT1.Text = Properties.Resources.IDS_HWT_01;
            this.label_HWT2.Text = Properties.Resources.IDS_HWT_02;
            // ssType.ToString() gives the enum member name, so SSType.SV600 becomes "SV600" and
            // fills {0} in IDS_HWT_03. Only one argument is passed, so a {1} in that text would
            // make String.Format throw FormatException.
            this.label_HWT3.Text = String.Format(Properties.Resources.IDS_HWT_03, ssType.ToString());
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// label1, label2 and label3 get their text only from the form resources. The title and the
        /// three HWT labels are overwritten in SetLiteralAndImage.
        /// </summary>
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.Label label_HWT_Title;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_HWT3;
        private System.Windows.Forms.Label label_HWT2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_HWT1;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit Dispose and only when it exists, and then
            // lets the base class finish.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageConnectPC_USB_SV600_1));
            this.picBox = new System.Windows.Forms.PictureBox();
            this.label_HWT_Title = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label_HWT3 = new System.Windows.Forms.Label();
            this.label_HWT2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_HWT1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // picBox
            // 
            resources.ApplyResources(this.picBox, "picBox");
            this.picBox.BackColor = System.Drawing.Color.Transparent;
            this.picBox.Image = RenriLor.Properties.Resources.Img_ConnectPC_SV600;
            this.picBox.Name = "picBox";
            this.picBox.TabStop = false;
            // 
            // label_HWT_Title
            // 
            resources.ApplyResources(this.label_HWT_Title, "label_HWT_Title");
            this.label_HWT_Title.ForeColor = System.Drawing.Color.Black;
            this.label_HWT_Title.Name = "label_HWT_Title";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = RenriLor.Properties.Resources.Img_UnderBar;
            this.panel2.Name = "panel2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // label_HWT3
            // 
            resources.ApplyResources(this.label_HWT3, "label_HWT3");
            this.label_HWT3.BackColor = System.Drawing.Color.Transparent;
            this.label_HWT3.ForeColor = System.Drawing.Color.Black;
            this.label_HWT3.Name = "label_HWT3";
            // 
            // label_HWT2
            // 
            resources.ApplyResources(this.label_HWT2, "label_HWT2");
            this.label_HWT2.BackColor = System.Drawing.Color.Transparent;
            this.label_HWT2.ForeColor = System.Drawing.Color.Black;
            this.label_HWT2.Name = "label_HWT2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label_HWT1
            // 
            resources.ApplyResources(this.label_HWT1, "label_HWT1");
            this.label_HWT1.BackColor = System.Drawing.Color.Transparent;
            this.label_HWT1.ForeColor = System.Drawing.Color.Black;
            this.label_HWT1.Name = "label_HWT1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // PageConnectPC_USB_SV600_1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label_HWT2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_HWT1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_HWT3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label_HWT_Title);
            this.Controls.Add(this.picBox);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageConnectPC_USB_SV600_1";
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
