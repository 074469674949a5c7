/*
 * Holds process-wide settings and status as public static fields of one class, plus four enums
 * that name the integer codes some of those fields carry. Fields are grouped by what they
 * describe: scanner network and security values, IP settings, certificate details, values with an
 * Ap_ prefix and values with a Tl_ prefix. Each field is initialized here and has no accessor, so
 * any code in the assembly can read or overwrite it at any time. Several lists are kept as a
 * DataSet, a DataTable and a separate integer count.
 */
using System;
using System.Data;

namespace NorbeBex
{
    /// <summary>
    /// Only static members and nested types are declared, so every value is shared by all code in
    /// the process. The class lacks the static modifier and can still be constructed, but an
    /// instance holds no data of its own.
    /// </summary>
    class Common
    {
        /// <summary>
        /// Nearly every string field starts as string.Empty rather than null, so reading one before
        /// it is assigned gives a zero-length string instead of a null reference.
        /// </summary>
        public static string      ScanName    = string.Empty;
        public static string      ScanModel   = string.Empty;
        public static string      ScanVer     = string.Empty;
        public static string      ScanVerBk     = string.Empty;
        public static string      FirmVer     = string.Empty;
        public static string      PwFlag      = string.Empty;
        public static string      Password    = string.Empty;
        public static string      PwDisp      = string.Empty;
        public static string      ConnType    = string.Empty;
        public static string      SsId        = string.Empty;
        public static string      SeqType     = string.Empty;
        public static string      EncType     = string.Empty;
        public static string      SeqKey      = string.Empty;
        public static string      PinCode     = string.Empty;
        public static string      MacAddr     = string.Empty;
        public static string      ConnMode    = string.Empty;
        public static string      Channel     = string.Empty;
        public static string      ApConn      = string.Empty;
        public static string      RdoStr      = string.Empty;
        public static string      RdoLvl      = string.Empty;
        public static string      ActMode     = string.Empty;
        public static string      AuthType    = string.Empty;
        public static string      InAuthType  = string.Empty;
        public static string      AuthSet     = string.Empty;
        public static string      MngPri      = string.Empty;
        public static string      IniPort     = string.Empty;
        public static string      WifiPCId    = string.Empty;
        
        public static string      IpType      = string.Empty;
        public static string      IpAddr      = string.Empty;
        public static string      SubNm       = string.Empty;
        public static string      DefGw       = string.Empty;

        public static string      CertVer     = string.Empty;
        public static string      CertSer     = string.Empty;
        public static string      CertSig     = string.Empty;
        public static string      CertIss     = string.Empty;
        public static string      CertStr     = string.Empty;
        public static string      CertEnd     = string.Empty;
        public static string      CertSub     = string.Empty;
        public static string      CertKey     = string.Empty;
        public static string      CertClt     = string.Empty;

        public static string      CertFil     = string.Empty;

        /// <summary>
        /// LinkType starts at 0, which matches LinkMode.Else, not Usb (1) or Lan (2).
        /// </summary>
        public static int         LinkType    = 0;

        public static string      ScanIp   = string.Empty;
        public static string      ScanPwd  = string.Empty;
        public static int         ScanPwdFlg = 0;

        public static string      helpPath    = string.Empty;

        /// <summary>
        /// Each DataTable is constructed on its own and is not added to the DataSet beside it here.
        /// Its DataSet property stays null until some code calls Tables.Add, and it starts with no
        /// columns or rows.
        /// </summary>
        public static DataSet     ApData      = new DataSet ("ApData");
        public static DataTable   ApTable     = new DataTable ("ApTable");

        public static DataSet     ScnData     = new DataSet ("ScnData");
        public static DataTable   ScnTable    = new DataTable ("ScnTable");

        /// <summary>
        /// CaNum is a plain int, not read from CaTable.Rows.Count, so the two stay equal only if
        /// code that changes the table also updates the count. The same holds for ClNum, ApNum,
        /// ScnNum and PfNum.
        /// </summary>
        public static int         CaNum       = 0;
        public static DataSet     CaData      = new DataSet ("CaData");
        public static DataTable   CaTable     = new DataTable ("CaTable");

        public static int         ClNum       = 0;
        public static DataSet     ClData      = new DataSet ("ClData");
        public static DataTable   ClTable     = new DataTable ("ClTable");

        public static int         WifiPcIdNum = 0;
        public static string WifiPcIdScan = string.Empty;

        public static string FirmUpdPath = string.Empty;
        public static string WifiWizPath = string.Empty;
        public static string UnderExecTitle = string.Empty;
        public static string UnderExecMsg = string.Empty;
        public static string UnderExtendMsg = string.Empty;
        public static int    UnderExtendMode = 0;
        public static bool   UnderExecCancel = false;
        public static string UnderExecCancelText = string.Empty;
        public static bool   UnderExecCancelEnable = true;
        public static string UnderExecCancelMsg = string.Empty;
        public static bool   SSManagerStop = false;
        /// <summary>
        /// ConnectErr and UnderExecCancelEnable start true, while the other bool fields here start
        /// false.
        /// </summary>
        public static bool   ConnectErr   = true;
        public static int     ApNum       = 0;

        public static string      Version  = string.Empty;
        public static string      Revision = string.Empty;

        public static int     ScnNum      = 0;
        /// <summary>
        /// WAIT_WPS is a const, fixed at compile time and copied into each place that uses it.
        /// TIMEOUT_WPS is a static field that can be changed at run time. The unit of both values
        /// is set by the code that uses them.
        /// </summary>
        public const  int     WAIT_WPS    = 500;
        public static int     TIMEOUT_WPS = 185;

        public static string Ap_SsId      = string.Empty;
        public static string Ap_SsId_Notice= string.Empty;
        public static string Ap_SeqType   = string.Empty;
        public static string Ap_EncType   = string.Empty;
        public static string Ap_SeqKey    = string.Empty;
        public static string Ap_SeqKey_Flg= string.Empty;
        public static string Ap_Channel   = string.Empty;
        public static string Ap_ActMode   = string.Empty;
        public static string Ap_WPS_Status= string.Empty;
        public static string Ap_IpAddr    = string.Empty;
        public static string Ap_SubNm     = string.Empty;
        public static string Ap_Dhcp      = string.Empty;
        public static string Ap_Ip_Term   = string.Empty;
        public static string Ap_Ip_Start  = string.Empty;
        public static string Ap_Ip_End    = string.Empty;
        public static string Ap_DevName   = string.Empty;
        public static string Ap_PinCode   = string.Empty;
        public static int    Ap_WifiMode  = 0;
        /// <summary>
        /// Ap_Startup_WifiMode starts at 2, which is WifiMode.AUTO, while Ap_WifiMode starts at 0,
        /// WifiMode.STA.
        /// </summary>
        public static int    Ap_Startup_WifiMode = 2;
        public static bool   Ap_WifiModeUpd = false;
        public static bool   Ap_InfoForce = false;

        /// <summary>
        /// Like WAIT_WPS, these consts are copied into compiled callers, so changing one means
        /// rebuilding every assembly that reads it.
        /// </summary>
        public const  int    WAIT_USB   = 500;
        public const  int    WAIT_IP    = 5000;
        public const  int    WAIT_WPS_AP= 500;

        public static int     PfNum       = 0;

        /// <summary>
        /// ConnPfNo starts at -1 rather than 0, so its initial value never equals a zero-based row
        /// index into PfTable.
        /// </summary>
        public static int     ConnPfNo    = -1;
        public static DataSet PfData      = new DataSet ("PfData");
        public static DataTable PfTable     = new DataTable ("PfTable");

        public static DataSet DgData      = new DataSet ("DgData");
        public static DataTable DgTable     = new DataTable ("DgTable");

        public static string Tl_ScanName  = string.Empty;
        public static string Tl_Pwd       = string.Empty;
        public static string Tl_Mac       = string.Empty;
        public static string Tl_Ip        = string.Empty;
        public static int    Tl_Auto      = 1;
        public static int    Tl_Kind      = 0;

        public static bool   TopMenuClose = false;

        /// <summary>
        /// TIMEOUT_WPS_AP starts at the same 185 as TIMEOUT_WPS but is a separate field, so each
        /// can change without the other.
        /// </summary>
        public static int    TIMEOUT_WPS_AP = 185;

        public static bool   ReConnect     = false;
        public static bool   ReConExec     = false;

        public static string MacAddrBk     = string.Empty;

        public static string args          = string.Empty;

        public static int    Ping_Retry_Num     = 5;
        public static int    Ping_Retry_Wait    = 500;

        /// <summary>
        /// The cast stores the enum as a plain int, 0 for STA, so comparing it with a WifiMode
        /// member needs the same cast.
        /// </summary>
        public static int    Scan_WifiMode     = (int)WifiMode.STA;

        public static bool   UnderExecExtension = false;

        /// <summary>
        /// Non is set to 0, so the members after it get 1, 2 and 3; Support is 1, Another is 3, and
        /// default(ReConnection) is Non.
        /// </summary>
        public enum ReConnection
        {
            Non = 0,
            Support,
            NotSupport,
            Another
        }

        /// <summary>
        /// AP takes 1 implicitly, AUTO is fixed at 2 and SWT jumps to 10, leaving 3 to 9 unnamed.
        /// An int such as 5 still casts to WifiMode without error but matches no member.
        /// </summary>
        public enum WifiMode
        {
            STA = 0,
            AP,
            AUTO = 2,
            SWT = 10,
            /// <summary>
            /// Not a mode the scanner reports: NorbeBexMain.Wmode holds it when the tool was
            /// launched from the scanner rather than from the PC.
            /// </summary>
            Scanner = 11,
        }

        /// <summary>
        /// Else is declared last but has the value 0, so default(LinkMode) is Else, not Usb.
        /// </summary>
        public enum LinkMode
        {
            Usb  = 1,
            Lan  = 2,
            Else = 0,
        }

        /// <summary>
        /// Client is 0 and CA takes 1 implicitly, so default(CertType) is Client.
        /// </summary>
        public enum CertType
        {
            Client = 0,
            CA,
        }
    }
}
