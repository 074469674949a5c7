namespace NorbeBex {
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// 基本設定画面クラス
    /// </summary>
    public partial class WifiSetForm : CommonForm {
        /// <summary>
        /// 複数起動禁止用フラグ
        /// </summary>
        private static bool loadFlg = false;

        /// <summary>
        /// 画面更新禁止用フラグ
        /// </summary>
        private static bool updateFlg = false;

        /// <summary>
        /// パネル６の初期表示用のフラグ
        /// </summary>
        private static bool bfPanel6 = true;
    }
}
