/*
 * Shows a long run of message and diagnostic dialogs one after another so their layouts can be
 * checked by eye, and declares enums and structs that mirror native Wi-Fi API layouts.
 * TestMessageDisp passes fixed message IDs to DispMessage, then shows a DiagnosticForm for each
 * result code, then several Message3/5/7 forms after setting shared Common fields. Last, it fills
 * Common.DgTable with sample rows and opens DiagnosticProfileForm. The list structs take a pointer
 * to an unmanaged buffer, read a count header and copy each item into a managed array.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using NorbeBex.Properties;
using System.ServiceProcess;
using System.Drawing;

namespace NorbeBex
{
    partial class Utility
    {
        /// <summary>
        /// メッセージ画面の呼出しを行う(レイアウト調整用）
        /// </summary>
        public static void TestMessageDisp()
        {
            // Message IDs are shown in exactly this order; adding or removing an entry only
            // changes which dialogs appear in the sequence.
            string[] aryMsg = new string[] {
                "E0100",
                "E0101",
                "E0102",
                "E0104",
                "E0113",
                "E0114",
                "E0115",
                "E0120",
                "E0122",
                "E0123",
                "E0124",
                "E0125",
                "E0127",
                "E0131",
                "E0143",
                "E0145",
                "E0146",
                "E0147",
                "E0149",
                "E0150",
                "E0151",
                "E0152",
                "E0153",
                "E0154",
                "E0155",
                "E0156",
                "E0157",
                "E0158",
                "E0159",
                "E0160",
                "E0161",
                "E0162",
                "E0200",
                "E0203",
                "E0204",
                "E0205",
                "E0207",
                "E0208",
                "E0212",
                "E0213",
                "E0214",
                "E0300",
                "E0301",
                "E0302",
                "E0303",
                "E0304",
                "E0305",
                "E0306",
                "E0307",
                "E0308",
                "E0309",
                "E0310",
                "E0311",
                "E0312",
                "E0313",
                "E0314",
                "E0315",
                "E0316",
                "E0317",
                "E0318",
                "E0319",
                "E0320",
                "E0321",
                "E0322",
                "E0323",
                "E0325",
                "E0326",
                "E0327",
                "C0111",
                "C0113",
                "C0114",
                "C0115",
                "C0116",
                "C0117",
                "C0118",
                "C0119",
                "C0121",
                "C0122",
                "C0124",
                "C0125",
                "C0126",
                "C0128",
                "C0129",
                "C0130",
                "C0131",
                "C0132",
                "C0133",
                "C0135",
                "C0136",
                "C0139",
                "C0142",
                "C0143",
                "C0149",
                "C0150",
                "C0151",
                "C0152",
                "C0153",
                "C0154",
            };

            foreach (string strMsg in aryMsg)
            {
                // The loop never exits early, so every ID in the array is passed to DispMessage
                // with a null first argument.
                DispMessage(null, strMsg);
            }

            //診断結果
            int[] aryType = new int[] { 11,
                        12,
                        13,
                        14,
                        15,
                        4096,
                        4097,
                        4098,
                        4099,
                        4100
                };
            // A result code is assigned to the form before each dialog opens; the first dialog not
            // closed with OK ends the loop, so the remaining codes are skipped.
            foreach (var itypeCode in aryType)
            {
                // The form is created outside the try so the finally block can dispose it whether
                // ShowDialog returns normally or throws.
                DiagnosticForm ddfrm = new DiagnosticForm();
                try
                {
                    // result must be set before ShowDialog, because the dialog is shown using
                    // whatever value the field holds at that moment.
                    ddfrm.result = itypeCode;
                    ddfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    System.Windows.Forms.DialogResult ret = ddfrm.ShowDialog();
                    if (ret != System.Windows.Forms.DialogResult.OK)
                    {
                        // break leaves the foreach, and the finally block still runs and disposes
                        // the current form.
                        break;
                    }
                }
                finally
                {
                    if (ddfrm != null)
                    {
                        ((IDisposable)ddfrm).Dispose();
                    }
                }
            }

            // APファームVer.2.XLのメッセージ表示確認
            Common.ScanVer = "2.01";

            // Common.SsId, SeqType and EncType are static shared fields set between construction
            // and ShowDialog; they keep these test values after this method returns, so later code
            // reading Common sees them.
            using (Message3Form imsgfrm = new Message3Form(Resources.IDS_MSG_C0109, "WST_DSP_70139"))
            {
                imsgfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                Common.SsId = "Message_Test";
                Common.SeqType = WPA2;
                Common.EncType = AES;

                imsgfrm.ShowDialog();
            }
            // Same as the previous dialog, but this constructor overload also takes
            // SystemIcons.Warning as its first argument.
            using (Message3Form imsgfrm = new Message3Form(System.Drawing.SystemIcons.Warning, Resources.IDS_MSG_C0140, "WST_DSP_70140"))
            {
                imsgfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                Common.SsId = "Message_Test";
                Common.SeqType = WPA2;
                Common.EncType = AES;

                imsgfrm.ShowDialog();
            }
            // Unlike the Message3Form cases, SsId, SeqType and EncType are set on this form
            // instance rather than on Common.
            using (Message5Form imsgfrm = new Message5Form(Resources.IDS_MSG_C0141, ""))
            {
                imsgfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                imsgfrm.SsId = "Message_test";
                imsgfrm.SeqType = WPA2;
                imsgfrm.EncType = AES;

                imsgfrm.ShowDialog();
            }
            // This overload adds Message5Form.BtnType.Ok, so this dialog is shown with that button
            // type.
            using (Message5Form imsgfrm = new Message5Form(Resources.IDS_MSG_NML_35, Message5Form.BtnType.Ok, ""))
            {
                imsgfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                imsgfrm.SsId = "Message_test";
                imsgfrm.SeqType = WPA2;
                imsgfrm.EncType = AES;

                imsgfrm.ShowDialog();
            }
            // The constructor is given CenterParent, then StartPosition is assigned CenterScreen
            // before ShowDialog; the later assignment is the value in effect when the dialog
            // opens.
            using (Message7Form imsgfrm = new Message7Form(System.Drawing.SystemIcons.Warning, Resources.IDS_MSG_C0148,
                    Message7Form.BtnType.Ok, "", System.Windows.Forms.FormStartPosition.CenterParent))
            {
                imsgfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                imsgfrm.ShowDialog();
            }

            // Ver 8.14 wifiプロファイル情報取得テスト
            int iCount = 5;
            // astrTest and arrRet are parallel arrays: index i of each makes up one table row, so
            // both must stay iCount long.
            string[] astrTest = new string[iCount];
            int[] arrRet = new int[iCount];

            // Clearing first ensures Common.DgTable holds only the five sample rows below when the
            // profile form is shown.
            Common.DgTable.Rows.Clear();
            astrTest[0] = "AP0001FXXXXXXXY";
            arrRet[0] = 11;
    
            astrTest[1] = "AP0002FXXXXXXXY";
            arrRet[1] = 4096;

            astrTest[2] = "AP0003FXXXXXXXY";
            arrRet[2] = 4098;

            astrTest[3] = "AP0004FXXXXXXXY";
            arrRet[3] = 4101;

             // An empty SSID is included so the row for a blank name can be checked as well.
             astrTest[4] = "";
             arrRet[4] = 15;

            // Each row writes the "Ssid" and "Ret" columns; if Common.DgTable lacks either column,
            // the indexer throws ArgumentException.
            for (int i = 0; i < iCount; i++)
            {
                DataRow dr = Common.DgTable.NewRow();
                // Every astrTest element is assigned above, so none is null when ToString is
                // called.
                dr["Ssid"] = astrTest[i].ToString();
                dr["Ret"] = arrRet[i];

                Common.DgTable.Rows.Add(dr);
            }

            // Same create, try, dispose-in-finally pattern as the diagnostic loop.
            DiagnosticProfileForm form = new DiagnosticProfileForm();
            try
            {
                form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                form.ShowDialog();
            }
            finally
            {
                if (form != null)
                {
                    ((IDisposable)form).Dispose();
                }
            }

        }

        // Initializeモーダレスダイアログ
        private static InitRunForm initRunForm = null;

        #region 構造体

        /// <summary>
        /// Comp is 0 and the other two members have explicit non-sequential values, so a raw
        /// integer must match one of these exactly to map to a named member.
        /// </summary>
        public enum CompMode
        {
            Comp = 0,
            NotComp = 1237,
            Cancel = 1223
        }

        /// <summary>
        /// The unchecked casts let 0x80000000 and 0xffffffff fit in an int backing type, where they
        /// become int.MinValue and -1.
        /// </summary>
        public enum DOT11_AUTH_ALGORITHM : int
        {
            DOT11_AUTH_ALGO_80211_OPEN = 1,
            DOT11_AUTH_ALGO_80211_SHARED_KEY = 2,
            DOT11_AUTH_ALGO_WPA = 3,
            DOT11_AUTH_ALGO_WPA_PSK = 4,
            DOT11_AUTH_ALGO_WPA_NONE = 5, // used in NatSTAKA Safe Mode
            DOT11_AUTH_ALGO_RSNA = 6,
            DOT11_AUTH_ALGO_RSNA_PSK = 7,
            DOT11_AUTH_ALGO_IHV_START = unchecked((int)0x80000000),
            DOT11_AUTH_ALGO_IHV_END = unchecked((int)0xffffffff)
        }

        public enum DOT11_BSS_TYPE
        {
            dot11_BSS_type_infrastructure = 1,
            dot11_BSS_type_independent = 2,
            dot11_BSS_type_any = 3
        }
        /// <summary>
        /// WPA_USE_GROUP and RSN_USE_GROUP share 0x100, so a value of 0x100 cannot be told apart by
        /// name, and ToString returns only one of the two.
        /// </summary>
        public enum DOT11_CIPHER_ALGORITHM : int
        {
            DOT11_CIPHER_ALGO_NONE = 0x00,
            DOT11_CIPHER_ALGO_WEP40 = 0x01,
            DOT11_CIPHER_ALGO_TKIP = 0x02,
            DOT11_CIPHER_ALGO_CCMP = 0x04,
            DOT11_CIPHER_ALGO_WEP104 = 0x05,
            DOT11_CIPHER_ALGO_WPA_USE_GROUP = 0x100,
            DOT11_CIPHER_ALGO_RSN_USE_GROUP = 0x100,
            DOT11_CIPHER_ALGO_WEP = 0x101,
            DOT11_CIPHER_ALGO_IHV_START = unchecked((int)0x80000000),
            DOT11_CIPHER_ALGO_IHV_END = unchecked((int)0xffffffff)
        }
        /// <summary>
        /// Values run consecutively from 0 to 10.
        /// </summary>
        public enum DOT11_PHY_TYPE
        {
            dot11_phy_type_unknown = 0,
            dot11_phy_type_any = 1,
            dot11_phy_type_fhss = 2,
            dot11_phy_type_dsss = 3,
            dot11_phy_type_irbaseband = 4,
            dot11_phy_type_ofdm = 5,
            dot11_phy_type_hrdsss = 6,
            dot11_phy_type_erp = 7,
            dot11_phy_type_ht = 8,
            dot11_phy_type_IHV_start = 9,
            dot11_phy_type_IHV_end = 10
        }
        /// <summary>
        /// No values are given, so members are numbered 0 through 6 in declaration order.
        /// </summary>
        public enum ChkType
        {
            Num,
            NumAlp,
            NumAplSig,
            NumAplSigSp,
            NumAplHyp,
            NumHex,
            Sep1
        }

        /// <summary>
        /// ByValTStr with SizeConst 32 reserves a fixed 32-character inline buffer; this struct
        /// sets no CharSet, so the default character set applies, unlike the Unicode structs below.
        /// </summary>
        public struct DOT11_SSID
        {
            public uint uSSIDLength;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string ucSSID;
        }

        /// <summary>
        /// Each name spells an IPv4 address as four 3-digit groups, and the value is the same
        /// digits read as one number; for example IP_126255255254 is 126255255254, which exceeds
        /// int range, so the enum is backed by long.
        /// </summary>
        public enum set_ip_Numbers : long
        {
            IP_000000000000 = 0,
            IP_001000000001 = 1000000001,
            IP_126255255254 = 126255255254,
            IP_128000000001 = 128000000001,
            IP_191255255254 = 191255255254,
            IP_192000000001 = 192000000001,
            IP_223255255254 = 223255255254,
        }

        /// <summary>
        /// dot11Bssid is marshalled as a fixed inline array of exactly 6 bytes.
        /// </summary>
        public struct WLAN_ASSOCIATION_ATTRIBUTES
        {
            public DOT11_SSID dot11Ssid;
            public DOT11_BSS_TYPE dot11BssType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] dot11Bssid;
            public DOT11_PHY_TYPE dot11PhyType;
            public uint uDot11PhyIndex;
            public uint wlanSignalQuality;
            public uint ulRxRate;
            public uint ulTxRate;
        }

        /// <summary>
        /// CharSet.Unicode makes strProfileName a 256-character UTF-16 buffer, that is 512 bytes
        /// inline.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WLAN_CONNECTION_ATTRIBUTES
        {
            public WLAN_INTERFACE_STATE isState;
            public WLAN_CONNECTION_MODE wlanConnectionMode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strProfileName;
            public WLAN_ASSOCIATION_ATTRIBUTES wlanAssociationAttributes;
            public WLAN_SECURITY_ATTRIBUTES wlanSecurityAttributes;

        }

        /// <summary>
        /// Only the first member is numbered, so the rest count on from it:
        /// wlan_connection_mode_invalid is 5.
        /// </summary>
        public enum WLAN_CONNECTION_MODE
        {
            wlan_connection_mode_profile = 0,
            wlan_connection_mode_temporary_profile,
            wlan_connection_mode_discovery_secure,
            wlan_connection_mode_discovery_unsecure,
            wlan_connection_mode_auto,
            wlan_connection_mode_invalid
        }

        /// <summary>
        /// Layout is a 16-byte Guid, a 512-byte UTF-16 description and a 4-byte state, 532 bytes in
        /// all; that is the stride used in WLAN_INTERFACE_INFO_LIST.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WLAN_INTERFACE_INFO
        {
            public Guid InterfaceGuid;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strInterfaceDescription;

            public WLAN_INTERFACE_STATE isState;
        }

        /// <summary>
        /// インターフェース情報構造体のリスト
        /// </summary>
        public struct WLAN_INTERFACE_INFO_LIST
        {
            // ヘッダ情報
            public int dwNumberOfItems;
            public int dwIndex;

            // アプリケーション側に公開するデータ
            // WLAN_INTERFACE_INFO 構造体の配列ポインタ
            public WLAN_INTERFACE_INFO[] InterfaceInfo;

            /// <summary>
            /// インターフェース情報構造体のリストの初期化コンストラクタ
            /// </summary>
            /// <param name="pList"></param>
            public WLAN_INTERFACE_INFO_LIST(IntPtr pList)
            {
                // The buffer begins with two 4-byte ints, the item count at offset 0 and an index
                // at offset 4; items start at offset 8.
                dwNumberOfItems = Marshal.ReadInt32(pList, 0);
                dwIndex = Marshal.ReadInt32(pList, 4);
                // The array is sized from the count read from native memory; a count of 0 yields
                // an empty array and skips the loop.
                InterfaceInfo = new WLAN_INTERFACE_INFO[(long)dwNumberOfItems];
                WLAN_INTERFACE_INFO info = new WLAN_INTERFACE_INFO();
                for (int i = 0; i < (long)dwNumberOfItems; i++)
                {
                    // Item i is at base + 8 + i × 532, so for example item 2 starts at base +
                    // 1072; this stride has to match the 532-byte WLAN_INTERFACE_INFO layout.
                    IntPtr pItem = new IntPtr(pList.ToInt64() + (i * 532) + 8);
                    // PtrToStructure builds a new managed struct from the native bytes, so the
                    // filled array does not point into the native buffer.
                    info = (WLAN_INTERFACE_INFO)Marshal.PtrToStructure(pItem, typeof(WLAN_INTERFACE_INFO));
                    InterfaceInfo[i] = info;

                }
            }
        }

        /// <summary>
        /// Values run consecutively from 0 to 7.
        /// </summary>
        public enum WLAN_INTERFACE_STATE
        {
            wlan_interface_state_not_ready = 0,
            wlan_interface_state_connected = 1,
            wlan_interface_state_ad_hoc_network_formed = 2,
            wlan_interface_state_disconnecting = 3,
            wlan_interface_state_disconnected = 4,
            wlan_interface_state_associating = 5,
            wlan_interface_state_discovering = 6,
            wlan_interface_state_authenticating = 7
        }

        /// <summary>
        /// Members without a value count on from the previous one, so autoconf entries run from 0
        /// to 14, and statistics and rssi are 0x10000101 and 0x10000102.
        /// </summary>
        public enum WLAN_INTF_OPCODE
        {
            wlan_intf_opcode_autoconf_start = 0x00000000,
            wlan_intf_opcode_autoconf_enabled,
            wlan_intf_opcode_background_scan_enabled,
            wlan_intf_opcode_media_streaming_mode,
            wlan_intf_opcode_radio_state,
            wlan_intf_opcode_bss_type,
            wlan_intf_opcode_interface_state,
            wlan_intf_opcode_current_connection,
            wlan_intf_opcode_channel_number,
            wlan_intf_opcode_supported_infrastructure_auth_cipher_pairs,
            wlan_intf_opcode_supported_adhoc_auth_cipher_pairs,
            wlan_intf_opcode_supported_country_or_region_string_list,
            wlan_intf_opcode_current_operation_mode,
            wlan_intf_opcode_supported_safe_mode,
            wlan_intf_opcode_certified_safe_mode,
            wlan_intf_opcode_autoconf_end = 0x0fffffff,
            wlan_intf_opcode_msm_start = 0x10000100,
            wlan_intf_opcode_statistics,
            wlan_intf_opcode_rssi,
            wlan_intf_opcode_msm_end = 0x1fffffff,
            wlan_intf_opcode_security_start = 0x20010000,
            wlan_intf_opcode_security_end = 0x2fffffff,
            wlan_intf_opcode_ihv_start = 0x30000000,
            wlan_intf_opcode_ihv_end = 0x3fffffff
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WLAN_PROFILE_INFO
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strProfileName;
            public uint dwFlags;
        }

        /// <summary>
        /// The count and index here are uint, unlike WLAN_INTERFACE_INFO_LIST, where they are int.
        /// </summary>
        public struct WLAN_PROFILE_INFO_LIST
        {
            // ヘッダ情報
            public uint dwNumberOfItems;
            public uint dwIndex;

            // WLAN_PROFILE_INFO 構造体の配列ポインタ
            public WLAN_PROFILE_INFO[] ProfileInfo;

            /// <summary>
            /// プロファイル情報構造体のリストの初期化コンストラクタ
            /// </summary>
            /// <param name="ppProfileList"></param>
            public WLAN_PROFILE_INFO_LIST(IntPtr ppProfileList)
            {
                // ヘッダ情報
                dwNumberOfItems = (uint)Marshal.ReadInt32(ppProfileList);
                // The header layout matches the interface list: count at offset 0, index at offset
                // 4.
                dwIndex = (uint)Marshal.ReadInt32(ppProfileList, 4);


                ProfileInfo = new WLAN_PROFILE_INFO[(long)dwNumberOfItems];
                // p keeps the address of the first item at base + 8, because the parameter itself
                // is reused as the loop cursor below.
                IntPtr p = new IntPtr(ppProfileList.ToInt64() + 8);
                WLAN_PROFILE_INFO info = new WLAN_PROFILE_INFO();
                for (int i = 0; i < (long)dwNumberOfItems; i++)
                {
                    // The stride comes from Marshal.SizeOf: 512 bytes of UTF-16 name plus a 4-byte
                    // uint, 516 bytes, so item 1 is at base + 524.
                    ppProfileList = new IntPtr(p.ToInt64() + (i * Marshal.SizeOf(typeof(WLAN_PROFILE_INFO))));
                    info = (WLAN_PROFILE_INFO)Marshal.PtrToStructure(ppProfileList, typeof(WLAN_PROFILE_INFO));
                    ProfileInfo[i] = info;

                }
            }
        }

        /// <summary>
        /// Each UnmanagedType.Bool field is marshalled as a 4-byte Win32 BOOL, not a 1-byte value.
        /// </summary>
        public struct WLAN_SECURITY_ATTRIBUTES
        {
            [MarshalAs(UnmanagedType.Bool)]
            public bool bSecurityEnabled;

            [MarshalAs(UnmanagedType.Bool)]
            public bool bOneXEnabled;

            public DOT11_AUTH_ALGORITHM dot11AuthAlgorithm;
            public DOT11_CIPHER_ALGORITHM dot11CipherAlgorithm;
        }


        /// <summary>
        /// NotSet is 0, so an unassigned field of this type reads as NotSet; the other members
        /// follow as 1 to 4.
        /// </summary>
        public enum WifiPc
        {
            // 未チェック
            NotSet,
            // can ping to *.1
            ThisPc,
            // can ping to *.254..
            OtherPc,
            // IP set faild
            Exc,
            // set or ping fails.
            Err
        }

        #endregion

    }
}
