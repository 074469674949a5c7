/*
 * Shows the page that waits for the user to start the firmware update on the connected scanner
 * model. The constructor fills in text and images per model and leaves the main form's Next button
 * disabled, so the page's own Run button is the way forward: its click disables itself and raises
 * ExchangePage. InitializePage enables Run again whenever the page is prepared, and EndPage shuts
 * down the resident monitor in a way chosen by how the program was launched before handing over to
 * PageBase.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using RenriLor.Page;
using RenriLor.Utility;

namespace RenriLor.FirmwareUpdate
{
    public partial class PageReadyToUpdate : PageBase
	{
        public PageReadyToUpdate(SSType ssType)
		{
			this.InitializeComponent();
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// 表示のセット
			this.SetLiteral(ssType);

			// ページスタイル
			MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;
			
			// Set after MainFormBtnStyle, whose NextBack setter enables Next; reversing the two
			// lines would leave Next enabled.
			NextBtnState = MainFormBtnState.Disabled;
			MainFormxBtnState = MainFormBtnState.Enabled;

			if (!CheckPageTabStop(this)) this.TabStop = false;

			this.IsStartForcus = false;
		}

		#region Privateメソッド

		private void SetLiteral(SSType ssType)
		{
			// Runs first so that the per-control calls below are the last to set these labels'
			// text and font.
			FontManager.SetAllFont(this);

			this.btn_Run.Text = Properties.Resources.Str_BtnRun;
			FontManager.SetLiteralAndFont(this.label_HWT_Title, Properties.Resources.Str_PageRunUpdateTitle001, true, false);
			FontManager.SetLiteralAndFont(this.labelCaution, Properties.Resources.Str_CAUTION, false, true);

			// Only one of the two picture boxes stays visible: SV600 and iX100 reuse picBox_SV600
			// and hide picBox_iX500, while iX500EE and any other model use picBox_iX500 and hide
			// picBox_SV600.
			switch (ssType)
			{
				case SSType.SV600:
					this.picBox_SV600.Image = Properties.Resources.Img_SV600_Connected;
					this.picBox_iX500.Visible = false;
					FontManager.SetLiteralAndFont(this.label_Attention, Properties.Resources.Str_PageRunUpdateCaution001_SV600, false, true);
					break;
                case SSType.iX100:
                    this.picBox_SV600.Image = Properties.Resources.Img_iX100_Connected;
                    this.picBox_iX500.Visible = false;
                    FontManager.SetLiteralAndFont(this.label_Attention, Properties.Resources.Str_PageRunUpdateCaution001_iX100, false, true);
                    break;
                case SSType.iX500EE:
                    this.picBox_iX500.Image = Properties.Resources.Img_iX500EE_Connected;
                    this.picBox_SV600.Visible = false;
                    FontManager.SetLiteralAndFont(this.label_Attention, Properties.Resources.Str_PageRunUpdateCaution001, false, true);
                    break;
                default:
					this.picBox_iX500.Image = Properties.Resources.Img_iX500_Connected;
					this.picBox_SV600.Visible = false;
                    FontManager.SetLiteralAndFont(this.label_Attention, Properties.Resources.Str_PageRunUpdateCaution001, false, true);
					break;
			}
		}

		#endregion

		#region パブリックメソッド
		/// <summary>
		/// Pageの終了処理
		/// </summary>
		/// <returns>終了処理が成功したかどうか</returns>
		public override MainForm.KindShowPage EndPage()
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
								MethodBase.GetCurrentMethod().Name,
								LogManager.KindLogLevel.TRACE, String.Empty);

			// DefaultSetting ends the manager through EndSSManager; IniSetting and any unlisted
			// value close the app found by the configured window class and title, then block this
			// thread for 1500 ms before continuing.
			switch (MainProgram.ExeSetting)
			{
				case MainProgram.LunchedStatus.DefaultSetting:
					MainForm.SsMonStatus = ControlRenriLorMon.EndSSManager();
					break;
				case MainProgram.LunchedStatus.IniSetting:
				default:
					MainForm.SsMonStatus = ControlRenriLorMon.EndApp(MainProgram.ExitWndClass, MainProgram.ExitWndTitle);
					System.Threading.Thread.Sleep(1500);
					break;
			}

			// PageBase.EndPage runs PreEndPage and returns NextPage.
			return base.EndPage();
		}

		public override bool InitializePage()
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
				MethodBase.GetCurrentMethod().Name,
				LogManager.KindLogLevel.TRACE, String.Empty);

			btn_Run.Enabled = true;

			return true;
		}

		#endregion

		#region イベントハンドラ
		private void btn_Run_Click(object sender, EventArgs e)
		{
			LogManager.WriteLog(MethodBase.GetCurrentMethod().DeclaringType.Name,
								MethodBase.GetCurrentMethod().Name,
								LogManager.KindLogLevel.TRACE, String.Empty);

			// Disabled before raising the event so further clicks are ignored until InitializePage
			// enables the button again.
			btn_Run.Enabled = false;

			this.SendMsgExchangePage(EventArgs.Empty);
		}
		#endregion
    }
}
