namespace RenriLor
{
    /// <summary>
    /// インストールモード種別
    /// </summary>
    public enum InstallType
    {
        /// <summary>JP用</summary>
        JP = 0,
        /// <summary>WorldWide用</summary>
        WW,
    }

    /// <summary>
    /// ScanSnap型番種別
    /// </summary>
    public enum SSType
    {
        /// <summary>5110EOX</summary>
        fi5110EOX = 0,
        /// <summary>S510</summary>
        S510,
        /// <summary>S300</summary>
        S300,
        /// <summary>S1500</summary>
        S1500,
        /// <summary>S1300</summary>
        S1300,
        /// <summary>S1100</summary>
        S1100,
        /// <summary>S1500i</summary>
        S1500i,
        /// <summary>S1300i</summary>
        S1300i,
        /// <summary>sv600</summary>
        SV600,
        /// <summary>iX500</summary>
        iX500,
        /// <summary>iX100</summary>
        iX100,
        /// <summary>S1100i</summary>
        S1100i,
        /// <summary>iX500EE</summary>
        iX500EE,
        /// <summary>ScanSnap Max</summary>
        ScanSnapMax,
    }
}
