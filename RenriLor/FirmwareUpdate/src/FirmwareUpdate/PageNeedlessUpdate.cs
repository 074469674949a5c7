/*
 * Shows the closing page for a scanner whose firmware needs no update: the constructor builds the
 * controls, sets a Finish-only button layout, then fills the title and picks the model image.
 */
using System.Drawing;
using System.Windows.Forms;
using RenriLor.Page;
using RenriLor.Utility;
using RenriLor.Properties;

namespace RenriLor.FirmwareUpdate
{
	public partial class PageNeedlessUpdate : PageBase
	{
		public PageNeedlessUpdate(SSType ssType)
		{
			this.InitializeComponent();

			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			this.MainFormBtnStyle = MainFormDefaultBtnsStyle.Finish;
			// Must come after the MainFormBtnStyle assignment, because the Finish style setter
			// hides Back and would overwrite this state.
			this.BackBtnState = MainFormBtnState.Disabled;
			this.MainFormxBtnState = MainFormBtnState.Enabled;

			this.SetLiteral(ssType);
			
			if (!CheckPageTabStop(this)) this.TabStop = false;
		}

		private void SetLiteral(SSType ssType)
		{
			FontManager.SetLiteralAndFont(label1, Properties.Resources.Str_PageEndUpdateTitle002, true, false);

			// SV600, iX100 and iX500EE get their own image; every other model keeps the iX500
			// image.
			switch (ssType)
			{
				case SSType.SV600:
					picBox.Image = Resources.Img_SV600_new;
					break;
				case SSType.iX100:
					picBox.Image = Resources.Img_iX100_new;
					break;
				case SSType.iX500EE:
					picBox.Image = Resources.Img_iX500EE_new;
					break;
				default:
				    picBox.Image = Resources.Img_iX500_new;
					break;
			}
		}
	}
}
