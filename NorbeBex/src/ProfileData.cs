namespace NorbeBex
{
    #region プロファイル情報

    /// <summary>
    /// プロファイル情報
    /// </summary>
    public class ProfileData
    {
        // SSID
        public string SsId = string.Empty;

        // セキュリティ種別
        public string SecType = string.Empty;

        // 暗号化方式
        public string EncType = string.Empty;

        // EAPタイプ
        public string EapType = string.Empty;

        // CA証明書有無
        public string CaCheck = string.Empty;

        // Phase2認証
        public string Phase2 = string.Empty;

        // ユーザID
        public string UserId = string.Empty;

        // パスワード
        public string Password = string.Empty;

        // 匿名ID
        public string Anonymous = string.Empty;

        // シークレットキー
        public string Seckey = string.Empty;

        // クライアント証明書種別
        public string ClCert = string.Empty;

        // Dhcp
        public string Dhcp = string.Empty;

        // IPアドレス
        public string IpAddr = string.Empty;

        // ネットマスク
        public string NetMask = string.Empty;

        // ゲートウエイ
        public string GateWay = string.Empty;
    }

    #endregion
}
