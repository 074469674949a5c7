namespace RenriLor.ConnectionWizard
{
	/// <summary>
	/// 定義値
	/// </summary>
	public static class Define
	{
		/// <summary>
		/// 販売形態（MainProgram.InstallLocation と比較する値）
		/// </summary>
		public static class KindOfForeseeSales
		{
			/// <summary>国内販売（InstallLocation 0 = JP）</summary>
			public const int BellaRo = 0;
		}
	}
}
