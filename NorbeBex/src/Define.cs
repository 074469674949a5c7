namespace NorbeBex
{
    /// <summary>
    /// 処理結果コード. RET_nn is the scanner's result code nn (Utility.ChgMessageNo switches on the
    /// same numbers). The RET_WOC codes share case labels with the plain ones, so they take values
    /// of their own.
    /// </summary>
    public enum Return
    {
        RET_OK = 0,
        RET_01 = 1,
        RET_05 = 5,
        RET_07 = 7,
        RET_09 = 9,
        RET_11 = 11,
        RET_12 = 12,
        RET_13 = 13,
        RET_14 = 14,
        RET_15 = 15,
        RET_18 = 18,
        RET_21 = 21,
        RET_22 = 22,
        RET_30 = 30,
        RET_33 = 33,
        RET_34 = 34,
        RET_40 = 40,
        RET_50 = 50,
        RET_91 = 91,
        RET_92 = 92,
        RET_93 = 93,
        RET_94 = 94,
        RET_95 = 95,
        RET_100 = 100,
        RET_128 = 128,
        RET_130 = 130,
        RET_131 = 131,
        RET_132 = 132,
        RET_138 = 138,
        RET_256 = 256,
        RET_4097 = 4097,
        /// <summary>通信エラー(ScannerAccess.ERR01: the link was lost)</summary>
        RET_OTHER = 90,
        /// <summary>想定外の結果</summary>
        RET_ERR = -1,
        /// <summary>診断結果NG</summary>
        RET_NG = -2,
        /// <summary>接続中(通信設定後の結果)</summary>
        RET_WOC22 = 0x40000 + 22,
        RET_WOC34 = 0x40000 + 34,
        RET_WOC38 = 0x40000 + 38,
        RET_WOC39 = 0x40000 + 39,
        RET_WOC40 = 0x40000 + 40,
        RET_WOC71 = 0x40000 + 71,
        RET_WOC72 = 0x40000 + 72,
        RET_WOC73 = 0x40000 + 73,
        RET_WOC75 = 0x40000 + 75,
    }

    /// <summary>
    /// 接続種別 (the values of Common.LinkType: 1 USB, 2 network)
    /// </summary>
    public enum LinkType
    {
        /// <summary>パソコンとUSBで接続して設定</summary>
        APC = 1,
        /// <summary>Wi-Fiで接続して設定</summary>
        DRC = 2,
    }

    /// <summary>
    /// 呼び出し元画面 (NorbeBexMain.CallForm: 1 EasySetForm, 2 WifiSetForm)
    /// </summary>
    public enum CallForm
    {
        CallFormMain = 1,
    }

    /// <summary>
    /// プロファイル登録時のSSID重複チェック (NorbeBexMain.ProfileCheck)
    /// </summary>
    public enum ProfileCheck
    {
        ProfileCheck_ON = 1,
    }

    /// <summary>
    /// NorbeBexMain.WfaDrcMode (0 standard, 1 enhanced)
    /// </summary>
    public enum WfaDrcMode
    {
        EnhancedSSW = 1,
    }

    /// <summary>
    /// 起動モード as an int (NorbeBexMain.FuncMode numbering)
    /// </summary>
    public enum ToolMode
    {
        ModeNormal = (int)NorbeBexMain.FuncMode.Normal,
    }

    /// <summary>
    /// WPS送信モード (0 push button and 1 PIN are ConType's values)
    /// </summary>
    public enum Mode_Wps
    {
        Mode_Wps_Cancel = 2,
        Mode_Wps_Extension = 3,
    }

    /// <summary>
    /// プロファイル番号 (zero-based; Profile_No_6 is the count of a full list)
    /// </summary>
    public enum Profile_No
    {
        Profile_No_1 = 0,
        Profile_No_6 = 5,
        /// <summary>登録プロファイル以外で接続中</summary>
        Profile_No_Other = 6,
    }

    /// <summary>
    /// コネクションウィザードの種類 (0: none)
    /// </summary>
    public enum WizardKind
    {
        Wizard_1st = 1,
        Wizard_2nd = 2,
        Wizard_3rd = 3,
        Wizard_4th = 4,
    }

    /// <summary>
    /// 証明書一覧の種類 (Scn_Certificate_List: 0 client, 1 server, 2 CA, 4 verify, 5 CA and client).
    /// Client is the kind the certificate screens ask for: 5, both the CA (root) names and the client names.
    /// </summary>
    public enum File_Type
    {
        Client = 5,
    }

    /// <summary>
    /// 証明書送信の種類 (Scn_CertificateFile_Upload: 2 CA, 4 client)
    /// </summary>
    public enum SendKind
    {
        ClientCertificate = 4,
    }

    /// <summary>
    /// 設定ツールからの送信 (Common.Tl_Auto)
    /// </summary>
    public enum SendMode
    {
        Direct = 1,
    }

    /// <summary>
    /// Lan_Possession_ConfigFile のパスワード指定
    /// </summary>
    public enum LocalConnect
    {
        LocalOn = 1,
    }

    /// <summary>
    /// スキャナ一覧の列 (grdScanner's column order)
    /// </summary>
    public enum COLSCNLST
    {
        Set = 0,
        Scn_Name = 1,
        Btn = 2,
    }

    /// <summary>
    /// 検索したスキャナの状態 (Status; 5 and 6 are in use) and connection (Con)
    /// </summary>
    public enum CONNECT
    {
        DISCONNECT = 0,
        DISCOVERED = 1,
        UNASSIGNED_HOST1 = 2,
        UNASSIGNED_HOST = 3,
        WRONG_PASS = 4,
        ASSIGNED = 5,
        FREEZE = 6,
    }

    /// <summary>
    /// Lan_Possession_ConfigFile の結果
    /// </summary>
    public enum WIFI_ERR
    {
        WIFI_SUCCESS = 0,
        /// <summary>パスワード誤り (ChgMessageNo shows nothing for 3; the caller picks the message)</summary>
        WIFI_ERR_PASSWORD = 3,
        /// <summary>通信断 (ScannerAccess.ERR01)</summary>
        WIFI_ERR_GET_NETWORK = 90,
        /// <summary>スキャナ使用中 (ScannerAccess.ERR06): ask again</summary>
        WIFI_ERR_GET_NETWORK_RETRY = 128,
    }

    /// <summary>
    /// パスワード誤りのメッセージ番号(Wi-Fi接続): ChgMessageNo gives E0305, the password message
    /// </summary>
    public enum MSG_ERR1
    {
        SCN_PASS_E = 1102,
    }

    /// <summary>
    /// パスワード誤りのメッセージ番号(USB接続): the same number and message as MSG_ERR1.SCN_PASS_E
    /// </summary>
    public enum USB_ERR
    {
        USB_ERR_PASSWORD = 1102,
    }

    /// <summary>
    /// スキャナ処理の結果
    /// </summary>
    public static class ScnConst
    {
        public const int RTN_NORMAL = 0;
    }
}
