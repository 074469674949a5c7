/*
 * Builds the closing page of the firmware update, which shows a title and a picture of the scanner
 * model passed in. The constructor creates the controls, turns on double-buffered user painting,
 * and sets the main form's buttons to Finish with Back disabled. It then fills in the text and
 * image through SetLiteral.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using RenriLor.Page;
using RenriLor.Utility;

namespace RenriLor.FirmwareUpdate
{
    public partial class PageEndUpdate : PageBase
    {
        public PageEndUpdate(SSType ssType)
        {
            InitializeComponent();

            //Set Style for rendering
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            
            // Set forward and back button style
            MainFormBtnStyle = MainFormDefaultBtnsStyle.Finish;
            BackBtnState = MainFormBtnState.Disabled;
            MainFormxBtnState = MainFormBtnState.Enabled;


            // SetLiteral must run after InitializeComponent, because it writes to label1 and
            // picBox, which are created there.
            SetLiteral(ssType);

            // When CheckPageTabStop returns false for this page, the page is taken out of the tab
            // order.
            if (!(CheckPageTabStop(this)))
            {
                TabStop = false;
            }
        }


        private void SetLiteral(SSType ssType)
        {
            // Title
            FontManager.SetLiteralAndFont(label1, Properties.Resources.Str_PageEndUpdateTitle001, true, false);

            switch (ssType)
            {
                case SSType.SV600:
                    picBox.Image = Properties.Resources.Img_SV600_new;
                    break;
                case SSType.iX100:
                    picBox.Image = Properties.Resources.Img_iX100_new;
                    break;
                case SSType.iX500EE:
                    picBox.Image = Properties.Resources.Img_iX500EE_new;
                    break;
                // Any other type falls back to the iX500 image, the same one the designer sets.
                default:
                    picBox.Image = Properties.Resources.Img_iX500_new;
                    break;
            }
        }
    }
}
