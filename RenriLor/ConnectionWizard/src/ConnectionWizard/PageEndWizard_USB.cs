/*
 * Builds the last wizard page shown after connecting, on which Back cannot be used. The designer
 * code creates a label and a picture box. The constructor then turns on buffered user painting,
 * sets the Finish button style, fills the label text and font, and picks the picture from the
 * SSType passed in.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using RenriLor.Page;
using RenriLor.Utility;

namespace RenriLor.ConnectionWizard
{
	/// <summary>
	/// 接続の終了ページ（戻る不可）
	/// </summary>
	public class PageEndWizard_USB : PageBase
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox picBox;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public PageEndWizard_USB(SSType ssType)
		{
			InitializeComponent();

			// このメソッドはダブルバッファリングをオンに設定し、WM_ERASEBKGNDメッセージへの応答を無効にします
			//e-dScan7.1_iX-SS005　20100906	ページ移動時に画面のちらつきは見られるものの、背景画像がされAどるをを防ぐためにDoubleBufferingをTrueに変更
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			// WinForms applies DoubleBuffer only when UserPaint and AllPaintingInWmPaint are also
			// set, so all three are turned on together.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// Through the PageBase setter, this hides Back, Next and Skip and enables Finish.
			MainFormBtnStyle = MainFormDefaultBtnsStyle.Finish;

			//タブインデックス付けの例外処理
			if(CheckPageTabStop(this) == false)
			{
				// No button, link label or radio button was found on the page or inside its
				// panels, so the page itself takes no tab stop.
				this.TabStop = false;
			}

			// Must run after InitializeComponent, because it writes to label1 and picBox, which
			// that method creates.
			SetLiteralAndImage(ssType);
		}
		
		/// <summary> 
		/// SetLiteralAndImage SSType->ssTypeForWiz 
		/// </summary> 
		/// <param name="ssType">SSType</param> 
		private void SetLiteralAndImage(SSType ssType)
		{
            // 本文章を接続ウィザード標準フォントサイズ/フォント名で表示させます
			FontManager.SetAllFont(this);
			FontManager.SetLiteralAndFont(label1, RenriLor.Properties.Resources.IDS_HWT_End, true, false);

			// Three case labels share one image. The last named case and any unlisted value assign
			// nothing, so the image set in InitializeComponent stays.
			switch(ssType)
			{
				case SSType.iX500:
					picBox.Image = RenriLor.Properties.Resources.Img_EndWizard_iX500;
					break;
				case SSType.SV600:
					picBox.Image = RenriLor.Properties.Resources.Img_EndWizard_SV600;
					break;
				case SSType.S1100:	// ix100
				case SSType.iX100:	// ix100
				case SSType.S1100i:	// ix100
					picBox.Image = RenriLor.Properties.Resources.Img_ConnectEnd_iX100;
					break;
				case SSType.S1300i:
					picBox.Image = RenriLor.Properties.Resources.Img_USB_S1300i_End;
					break;
				case SSType.S1500i:
					break;
				default:
					break;
			}
		}
		
		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageEndWizard_USB));
			this.label1 = new System.Windows.Forms.Label();
			this.picBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Name = "label1";
			// 
			// picBox
			// 
			resources.ApplyResources(this.picBox, "picBox");
			this.picBox.BackColor = System.Drawing.Color.Transparent;
			this.picBox.Image = global::RenriLor.Properties.Resources.Img_EndWizard_SV600;
			this.picBox.Name = "picBox";
			this.picBox.TabStop = false;
			// 
			// PageEndWizard_USB
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.picBox);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "PageEndWizard_USB";
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
