namespace RenriLor {
	/// <summary>
	/// Scanner models. Members take implicit values in declaration order, so a new model goes at
	/// the end to keep the numeric values of existing members unchanged.
	/// </summary>
	public enum SSType {
		/// <summary>
		/// fi-5110EOXシリーズ
		/// </summary>
		Fi5110EOX,

		/// <summary>
		/// S510
		/// </summary>
		S510,

		/// <summary>
		/// S300
		/// </summary>
		S300,

		/// <summary>
		/// S1500
		/// </summary>
		S1500,

		/// <summary>
		/// S1300
		/// </summary>
		S1300,

		/// <summary>
		/// S1100
		/// </summary>
		S1100,

		/// <summary>
		/// S1500i
		/// </summary>
		S1500i,

		/// <summary>
		/// S1300i
		/// </summary>
		S1300i,

		/// <summary>
		/// SV600
		/// </summary>
		SV600,

		/// <summary>
		/// iX500(S2070)
		/// </summary>
		iX500,

		/// <summary>
		/// iX100(S1070)
		/// </summary>
		iX100,
		
		/// <summary>
		/// S1100i
		/// </summary>
		S1100i,
        
        /// <summary>
        /// ScanSnap Max
        /// </summary>
        ScanSnapMax,
	}
}
