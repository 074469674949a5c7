using System.Drawing;
using System.Windows.Forms;
using RenriLor.Utility;

namespace RenriLor.ConnectionWizard
{
    /// <summary>
    /// 使い方説明_アプリのダウンロード
    /// </summary>
    public partial class PageConnectMobile_2 : Page.PageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PageConnectMobile_2()
        {
            this.InitializeComponent();

            //Set optimized double buffer and resize redraw control styles.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Set flag for existing of next and finish button.
            MainFormBtnStyle = MainFormDefaultBtnsStyle.NextBack;

            //Test for TabStop Property of each controls
            if (!CheckPageTabStop(this))
            {
                this.TabStop = false;
            }

            SetLiteralAndImage();
        }

        /// <summary>
        /// Set Images and letters.
        /// </summary>
        private void SetLiteralAndImage()
        {
            FontManager.SetAllFont(this);

            FontManager.SetLiteralAndFont(this.label_HWT_Title, Properties.Resources.Str_WizardHowToMobile_Title_002);

            // The two resource strings are shown as two paragraphs separated by one blank line.
            label_HWT1.Text = Properties.Resources.Str_WizardHowToMobile_004 + "\n\n" + Properties.Resources.Str_WizardHowToMobile_005;

            // Change for Specifications (2014/9/4)
            this.label3.Text = Properties.Resources.Str_WizardHowToMobile_012;
            this.label_FreeDownload.Text = Properties.Resources.Str_WizardHowToMobile_002;
            // Adding the label to picBox moves it out of the page's Controls, because a control
            // has one parent. From then on its Top and Left are relative to the picture, and it
            // draws over the image.
            this.picBox.Controls.Add(this.label_FreeDownload);

            // The position of the label is adjusted for each language. 
            int offsetX, offsetY;
            GetTextOffset(out offsetX, out offsetY);
            // This centres the label on the picture, then shifts it by the language offset, using
            // integer division. For example, a 200x100 picture with an 80x20 label and the
            // Japanese offset (10, 5) gives Top = 50 - 10 + 5 = 45 and Left = 100 - 40 + 10 = 70.
            label_FreeDownload.Top = picBox.Size.Height / 2 - label_FreeDownload.Size.Height / 2 + offsetY;
            label_FreeDownload.Left = picBox.Size.Width / 2 - label_FreeDownload.Size.Width / 2 + offsetX;
        }

        /// <summary>
        /// Text Offset Setting.
        /// </summary>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        protected void GetTextOffset(out int x, out int y)
        {
            x = 0;
            y = 0;

            // A locale ID that is not listed keeps (0, 0), so the label stays exactly centred.
            switch (Properties.Resources.Str_LocalID)
            {
                case "0411":    // Japanese
                case "040C":    // French
                case "0804":    // Simplified Chinese
                case "0404":    // Traditional Chinese
                case "0412":    // Korean
                    x = 10;
                    y = 5;
                    break;

                case "0409":    // English (US)
                case "0407":    // German
                case "0410":    // Italian
                case "0C0A":    // Spanish
                case "0416":    // Portuguese (Brazil)
                case "0419":    // Russian
                    x = 10;
                    y = 3;
                    break;
            }
        }
    }
}
