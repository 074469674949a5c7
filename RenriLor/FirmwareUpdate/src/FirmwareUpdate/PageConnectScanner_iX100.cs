using RenriLor.Properties;

namespace RenriLor.FirmwareUpdate
{
    //---------------------------------------------------------------------------
    /*!
    @brief スキャナ接続ページ iX100用（スキャナをコンピュータに接続して電源を入れる）
    */
    public class PageConnectScanner_iX100 : PageConnectScanner
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="firmUpdateModulePath">更新モジュールパス</param>
        /// <param name="ssType">接続機種</param>
        public PageConnectScanner_iX100(string firmUpdateModulePath, SSType ssType)
            : base(firmUpdateModulePath, ssType)
        {
            //! 記述はiX100の内容
            label_HWT1.Text = Resources.Str_PageConnectScannerHwt001_iX100;
            picBox.Image = Resources.Img_iX100_ConnectPC;
            this.Name = "PageConnectScanner_iX100";
        }
    }
}
