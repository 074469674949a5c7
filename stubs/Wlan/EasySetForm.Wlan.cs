// Stand-in for the Windows Native Wifi API (wlanapi.dll) that EasySetForm.TransitionsAndPcWifi.cs imports under
// #if !STUBS. This machine has no WLAN service: WlanOpenHandle answers ERROR_SERVICE_NOT_ACTIVE,
// so the PC has no wireless profile to offer and screen 1 goes on to the access point list.
using System;

namespace NorbeBex
{
    public partial class EasySetForm
    {
        /// <summary>ERROR_SERVICE_NOT_ACTIVE</summary>
        private const uint WLAN_STUB_NOT_ACTIVE = 1062;

        private static uint WlanOpenHandle(uint dwClientVersion, IntPtr pReserved, out uint pdwNegotiatedVersion, out IntPtr phClientHandle)
        {
            pdwNegotiatedVersion = 0;
            phClientHandle = IntPtr.Zero;
            return WLAN_STUB_NOT_ACTIVE;
        }

        private static uint WlanCloseHandle(IntPtr hClientHandle, IntPtr pReserved)
        {
            return 0;
        }

        private static uint WlanEnumInterfaces(IntPtr hClientHandle, IntPtr pReserved, out IntPtr ppInterfaceList)
        {
            ppInterfaceList = IntPtr.Zero;
            return WLAN_STUB_NOT_ACTIVE;
        }

        private static uint WlanQueryInterface(IntPtr hClientHandle, ref Guid pInterfaceGuid, Utility.WLAN_INTF_OPCODE OpCode,
                                               IntPtr pReserved, out uint pdwDataSize, out IntPtr ppData, out int pWlanOpcodeValueType)
        {
            pdwDataSize = 0;
            ppData = IntPtr.Zero;
            pWlanOpcodeValueType = 0;
            return WLAN_STUB_NOT_ACTIVE;
        }

        private static uint WlanGetProfile(IntPtr hClientHandle, ref Guid pInterfaceGuid, string strProfileName, IntPtr pReserved,
                                           out IntPtr pstrProfileXml, ref uint pdwFlags, out uint pdwGrantedAccess)
        {
            pstrProfileXml = IntPtr.Zero;
            pdwGrantedAccess = 0;
            return WLAN_STUB_NOT_ACTIVE;
        }

        private static void WlanFreeMemory(IntPtr pMemory)
        {
        }
    }
}
