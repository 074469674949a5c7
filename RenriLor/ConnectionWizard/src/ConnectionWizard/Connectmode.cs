namespace RenriLor.ConnectionWizard {
	/// <summary>
	/// 接続方法を指定するEnumです。
	/// </summary>
	public enum ConnectMode {
		/// <summary>
		/// USB接続時
		/// </summary>
		USB,

		/// <summary>
		/// アドホックモード（無線LAN）　接続時
		/// </summary>
		WiFi_APC,

		/// <summary>
		/// インフラストラクチャモード（無線LAN）　接続時
		/// </summary>
		WiFi_DRC,

		/// <summary>
		/// あとで接続方法を設定する場合
		/// </summary>
		SelectLater,
	}
}
