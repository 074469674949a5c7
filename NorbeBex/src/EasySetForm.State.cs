/*
 * Declares a public static wait value and an enum of setup states for the form.
 */
using System.Windows.Forms;

namespace NorbeBex
{
    public partial class EasySetForm : CommonForm
    {
        public static int IPWAIT = 5000;
        /// <summary>
        /// Members get implicit values 0 through 4 in declaration order.
        /// </summary>
        public enum State
        {
            Not_Set,
            Wifi_Set,
            Ip_Set,
            Mobile_Set,
            Complete
        }
    }
}
