/*
 * Defines a form without control box or taskbar entry, kept fully transparent.
 */
using System.Windows.Forms;

namespace NorbeBex
{
    public partial class InitRunForm : Form
    {
        public InitRunForm()
        {
            InitializeComponent();

            this.Opacity = 0;
        }
	}
}
