using System;

namespace TELDANEX.DORBETRA.Image.ScanToOffice.ScanToMobileTrans.common
{
    /// <summary>
    /// RedrawEvent Argument
    /// </summary>
    public class RedrawEventArgs : EventArgs
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="flgAddFile">flgAddFile</param>
        public RedrawEventArgs(bool flgAddFile)
        {
            // Stored so listeners can tell a redraw caused by adding a file from any other redraw.
            this.flgAddFile = flgAddFile;
        }

        /// <summary>
        /// ファイル追加フラグ
        /// </summary>
        public bool flgAddFile;
    }
}
