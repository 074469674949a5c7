using System;
using RenriLor.Utility;

namespace RenriLor.ConnectionWizard
{
	/// <summary>
	/// ページから作り直しを指示するイベントの引数（MainForm.PageEventHandler）
	/// </summary>
	public class PageEventArgs : EventArgs
	{
		/// <summary>接続形態</summary>
		public ConnectMode connectType;
		/// <summary>スキャナの機種</summary>
		public SSType ssType;
		/// <summary>無線LANのネットワーク情報（DRC）</summary>
		public NetworkManager.Network wifiNetwork;
	}
}
