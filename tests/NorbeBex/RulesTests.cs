/*
 * xUnit theories and facts that pin down the validation and conversion rules: Utility's input
 * checks, the scanner and firmware version gates, WPS PIN generation and parsing, the PriviTro.ini
 * files written for the wizard, and ScannerAccess's error mapping and access point list building.
 * Many of these calls read global static state such as Common.FirmVer, Common.ScanVer and
 * NorbeBexMain.Pmode. Each test therefore sets that state before calling the code under test. The
 * fields capture the prior values when xUnit creates the instance for a test, and Dispose writes
 * them back, so no test's settings leak into another.
 */
using System;
using System.Linq;
using NorbeBex;
using Xunit;
using static Tests.NorbeBexTests.FormDriver;

namespace Tests.NorbeBexTests
{
    /// <summary>
    /// The rules NorbeBex's jobs rest on: Utility's input checks, the version rules, the WPS PIN, the
    /// PriviTro.ini written for ConnectionWizard, and ScannerAccess's reply parsing and error mapping.
    /// </summary>
    public class RulesTests : IDisposable
    {
        /// <summary>
        /// Field initializers run as xUnit constructs the class for each test, before the test body
        /// changes anything, so these hold the values to restore.
        /// </summary>
        private readonly string scanVer = Common.ScanVer, firmVer = Common.FirmVer;
        private readonly string ssId = Common.SsId, seqType = Common.SeqType, encType = Common.EncType;
        private readonly string apSsId = Common.Ap_SsId, apSeqKey = Common.Ap_SeqKey;
        private readonly int apWifiMode = Common.Ap_WifiMode;
        private readonly NorbeBexMain.ProtoMode pmode = NorbeBexMain.Pmode;
        private readonly int apList = NorbeBexMain.APlist;

        public void Dispose()
        {
            // Dispose restores every captured static, including those only the access point list
            // test changes. Without this, a FirmVer or ScanVer left by one row would change the
            // results of later tests in the same process.
            Common.ScanVer = scanVer; Common.FirmVer = firmVer;
            Common.SsId = ssId; Common.SeqType = seqType; Common.EncType = encType;
            Common.Ap_SsId = apSsId; Common.Ap_SeqKey = apSeqKey; Common.Ap_WifiMode = apWifiMode;
            NorbeBexMain.Pmode = pmode; NorbeBexMain.APlist = apList;
        }

        [Theory]
        [InlineData("", false)]
        [InlineData("My AP-1 (5G)", true)]
        [InlineData("Caf\u00e9", false)]
        public void SsidIsPrintableAsciiAndNotEmpty(string ssid, bool ok)
        {
            // Empty fails, a non-ASCII "é" fails, and spaces, hyphens and parentheses pass.
            Assert.Equal(ok, Utility.IsSsid(ssid));
        }

        // 0 valid, 1 bad length, 2 bad characters. Multibyte firmware (0E00) counts UTF-8 bytes.
        [Theory]
        [InlineData("0E00", "WEP", "ab\u00e9d", 0)]
        [InlineData("0E00", "WEP", "0123456789", 0)]
        [InlineData("0E00", "WEP", "012345678g", 2)]
        [InlineData("0E00", "WEP", "1234567", 1)]
        [InlineData("0E00", "AUTO", "passw\u00f6r", 0)]
        [InlineData("0E00", "AES", "0123456789abcdef0123456789abcdef0123456789abcdef0123456789abcdeg", 2)]
        [InlineData("0E00", "TKIP", "pass", 1)]
        [InlineData("0000", "WEP", "abc\u00e9d", 2)]
        [InlineData("0000", "WEP", "abcdefghijk", 1)]
        [InlineData("0000", "AES", "my passphrase", 0)]
        [InlineData("0000", "AES", "0123456789abcdef0123456789abcdef0123456789abcdef0123456789abcdef", 0)]
        [InlineData("0000", "TKIP", "pass", 1)]
        [InlineData("0000", "AUTO", "x", 0)]
        public void SecurityKeyLengthAndCharactersFollowTheEncryption(string firm, string enc, string key, int result)
        {
            Common.FirmVer = firm;
            Assert.Equal(result, Utility.IsSequrityKeyStr(enc, key));
        }

        // 802.1X user name and password: required, at most 64 UTF-8 bytes; the outer identity may be empty.
        [Theory]
        [InlineData("user", "", false)]
        [InlineData("user", "\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042", true)]
        [InlineData("user", "\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042\u3042", false)]
        [InlineData("password", "", false)]
        [InlineData("password", "s3cret!", true)]
        [InlineData("exid", "", true)]
        [InlineData("exid", "anonymous@example.com", true)]
        public void Names8021XAreRequiredAndAtMost64Bytes(string field, string value, bool ok)
        {
            // Any field other than "user" or "password" goes to IsExId. U+3042 takes three UTF-8
            // bytes, so 21 of them make 63 bytes and pass, while 22 make 66 bytes and fail the
            // 64-byte limit.
            bool result = field == "user" ? Utility.IsUserName(value)
                : field == "password" ? Utility.IsPassword8021X(value)
                : Utility.IsExId(value);
            Assert.Equal(ok, result);
        }

        /// <summary>
        /// Range refuses loopback (127.x), multicast (224.x), three-part, out-of-range and
        /// non-numeric addresses. Masks must be contiguous and neither all ones nor all zeros. The
        /// network and broadcast rows refuse a host part of all zeros or all ones.
        /// </summary>
        [Theory]
        [InlineData("range", "192.168.0.10", "", true)]
        [InlineData("range", "127.0.0.1", "", false)]
        [InlineData("range", "224.0.0.1", "", false)]
        [InlineData("range", "10.0.0", "", false)]
        [InlineData("range", "10.0.0.256", "", false)]
        [InlineData("range", "10.0.x.1", "", false)]
        [InlineData("mask", "255.255.255.0", "", true)]
        [InlineData("mask", "255.0.255.0", "", false)]
        [InlineData("mask", "255.255.255.255", "", false)]
        [InlineData("mask", "0.0.0.0", "", false)]
        [InlineData("network", "192.168.0.0", "255.255.255.0", false)]
        [InlineData("network", "192.168.0.5", "255.255.255.0", true)]
        [InlineData("broadcast", "192.168.0.255", "255.255.255.0", false)]
        [InlineData("broadcast", "192.168.0.254", "255.255.255.0", true)]
        public void AddressAndMaskChecks(string check, string ip, string mask, bool ok)
        {
            // For the "range" and "mask" rows, the value under test travels in ip and the mask
            // column is unused.
            bool result = check == "range" ? Utility.CheckIPAddressRange(ip)
                : check == "mask" ? Utility.CheckSubnetMaskRange(ip)
                : check == "network" ? Utility.CheckNetworkAddress(ip, mask)
                : Utility.CheckBroadcastAddress(ip, mask);
            Assert.Equal(ok, result);
        }

        // The gateway rules: same network (IsSameNetwork) and 0 / 1 address / 2 mask / 3 gateway (IsNetworkSet).
        [Theory]
        [InlineData("192.168.0.5", "255.255.255.0", "192.168.0.1", true, 0)]
        [InlineData("192.168.0.5", "255.255.255.0", "192.168.1.1", false, 0)]
        [InlineData("192.168.0.5", "", "192.168.0.1", false, 0)]
        [InlineData("192.168.0.5", "255.0.255.0", "192.168.0.1", true, 2)]
        [InlineData("192.168.0.5", "255.255.255.254", "192.168.0.4", true, 2)]
        [InlineData("192.168.0.0", "255.255.255.0", "192.168.0.1", true, 1)]
        [InlineData("192.168.0.5", "255.255.255.0", "192.168.0.255", true, 3)]
        [InlineData("192.168.0.x", "255.255.255.0", "192.168.0.1", false, 1)]
        public void GatewayChecks(string ip, string mask, string gw, bool same, int set)
        {
            Assert.Equal(same, Utility.IsSameNetwork(ip, mask, gw));
            Assert.Equal(set, Utility.IsNetworkSet(ip, mask, gw));
        }

        // Mobile settings (scanner name, password, port) and the scanner's access point (lease term and range).
        [Theory]
        [InlineData("name", "Scanner-01", "", true)]
        [InlineData("name", "Scanner_01", "", false)]
        [InlineData("name", "", "", false)]
        [InlineData("password", "p@ss~", "", true)]
        [InlineData("password", "p ss", "", false)]
        [InlineData("password", "", "", false)]
        [InlineData("repassword", "p@ss", "p@sS", false)]
        [InlineData("repassword", "p@ss", "p@ss", true)]
        [InlineData("port", "53220", "02.02", true)]
        [InlineData("port", "65536", "02.02", false)]
        [InlineData("port", "port", "02.02", false)]
        [InlineData("port", "1", "01.01", true)]
        [InlineData("lease", "240", "", true)]
        [InlineData("lease", "0", "", false)]
        [InlineData("lease", "1d", "", false)]
        [InlineData("leaseorder", "192.168.0.9", "192.168.0.10", true)]
        [InlineData("leaseorder", "192.168.0.10", "192.168.0.9", false)]
        public void MobileAndAccessPointSettingChecks(string check, string value, string other, bool ok)
        {
            // The "other" column is the scanner version for the port rows and the second value for
            // repassword and leaseorder, so ScanVer is set on every row.
            Common.ScanVer = other;
            // The out value is only needed to make the calls; no row asserts it.
            int number;
            // An underscore in the name fails, a space in the password fails, the re-typed
            // password is compared case-sensitively, port 65536 is above the 16-bit maximum, lease
            // 0 and "1d" fail, and the lease start address must come before the end.
            bool result = check == "name" ? Utility.IsScannerName(value)
                : check == "password" ? Utility.IsPassword(value)
                : check == "repassword" ? Utility.IsRePassword(value, other)
                : check == "port" ? Utility.IsPort(value, out number)
                : check == "lease" ? Utility.IsLeaseTerm(value, out number)
                : Utility.CheckLeaseIpOrder(value, other);
            Assert.Equal(ok, result);
        }

        /// <summary>
        /// Each feature has a minimum scanner version: PCWIFI needs 01.02, 8021X 01.03 and PROFILE
        /// 02.02. An empty version or an unknown feature name is refused.
        /// </summary>
        [Theory]
        [InlineData("PCWIFI", "01.01", false)]
        [InlineData("PCWIFI", "01.02", true)]
        [InlineData("8021X", "01.02", false)]
        [InlineData("8021X", "01.03", true)]
        [InlineData("DIRECT", "02.01", true)]
        [InlineData("TOOLWIFI", "01.03", false)]
        [InlineData("PROFILE", "02.01", false)]
        [InlineData("PROFILE", "02.02", true)]
        [InlineData("PCWIFI", "", false)]
        [InlineData("OTHER", "02.02", false)]
        public void FunctionsNeedTheirScannerVersion(string feature, string version, bool ok)
        {
            // IsNewScanVersion reads Common.ScanVer, so it is set before the call.
            Common.ScanVer = version;
            Assert.Equal(ok, Utility.IsNewScanVersion(feature));
        }

        /// <summary>
        /// As hexadecimal numbers, 0DFF is 3583, 0E00 is 3584 and 1000 is 4096. The rows put the
        /// threshold at 0E00, and an empty version fails.
        /// </summary>
        [Theory]
        [InlineData("0E00", true)]
        [InlineData("0DFF", false)]
        [InlineData("1000", true)]
        [InlineData("", false)]
        public void FirmwareVersionIsComparedAsHex(string firm, bool ok)
        {
            Common.FirmVer = firm;
            Assert.Equal(ok, Utility.IsNewVersion(Utility.FIRM_VER_MULTI));
        }

        [Fact]
        public void GeneratedWpsPinHasEightDigitsAndAValidCheckDigit()
        {
            // The PIN is random, so 200 draws are checked rather than one.
            for (int n = 0; n < 200; n++)
            {
                string pin = Utility.crt_wps_pin();
                Assert.Matches("^[0-9]{8}$", pin);
                // This is the WPS checksum: digits at indexes 0, 2, 4 and 6 weigh 3 and the others
                // 1. For 12345670 that is 3+2+9+4+15+6+21+0 = 60, a multiple of 10.
                int sum = Enumerable.Range(0, 8).Sum(i => (pin[i] - '0') * (i % 2 == 0 ? 3 : 1));
                Assert.True(sum % 10 == 0, pin);
            }
        }

        // A typed PIN: 4 or 8 digits, or 4 digits, a separator and 4 digits (separator removed).
        [Theory]
        [InlineData("1234", true, "1234")]
        [InlineData("12345670", true, "12345670")]
        [InlineData("12a4", false, "")]
        [InlineData("1234-5670", true, "12345670")]
        [InlineData("1234x5670", false, "")]
        [InlineData("12a4 5670", false, "")]
        [InlineData("1234 56a0", false, "")]
        [InlineData("123456", false, "")]
        [InlineData("", false, "")]
        public void TypedWpsPin(string pin, bool ok, string stored)
        {
            // Starting empty lets the failing rows prove nothing was written to the output.
            string outPin = string.Empty;
            // "-" is accepted between the two halves, "x" is not, and any letter in either half
            // fails the whole PIN.
            Assert.Equal(ok, Utility.IsApWpsPinCode(pin, ref outPin));
            Assert.Equal(stored, outPin);
        }

        // PriviTro.ini: the [Config] keys ConnectionWizard reads; the direct mode (1) adds the scanner's
        // network name and the key, which 001's NetworkManager decodes back.
        [Theory]
        [InlineData(0, 1, 0, 1)]
        [InlineData(1, 0, 1, 0)]
        public void ConnectionWizardFileHasTheKeysTheWizardReads(int mode, int skipPc, int skipMobile, int skipDrc)
        {
            // The SSID has a space and the key mixes spaces and symbols, so both must survive
            // being written to and read from the ini.
            Common.Ap_SsId = "Scanner AP";
            Common.Ap_SeqKey = "A ~!key 0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTU";
            // The return value is the path of the written file, which the finally block deletes
            // even when an assertion fails.
            string file = Utility.SetConnectionWizardFile(mode, skipPc, skipMobile, skipDrc);
            try
            {
                // SSType is written as the integer value of the iX100 member, not its name.
                Assert.Equal(((int)global::RenriLor.SSType.iX100).ToString(), Ini(file, "Config", "SSType"));
                Assert.Equal(mode.ToString(), Ini(file, "Config", "WifiTool_WizardMode"));
                Assert.Equal(skipPc.ToString(), Ini(file, "Config", "Skip_ConnectCheckPC"));
                Assert.Equal(skipMobile.ToString(), Ini(file, "Config", "Skip_ConnectCheckMobile"));
                Assert.Equal(skipDrc.ToString(), Ini(file, "Config", "Skip_DRCEducation"));
                // With a null default, Ini returns null for an absent key, so mode 0 asserts that
                // neither network key is written.
                Assert.Equal(mode == 1 ? "Scanner AP" : null, Ini(file, "Config", "ScanSnap_NetworkName", null));
                Assert.Equal(mode == 1, Ini(file, "Config", "ScanSnap_SecurityKey", null) != null);
                if (mode == 1)
                {
                    var network = new global::RenriLor.Utility.NetworkManager();
                    network.NetworkSecurityKey = Ini(file, "Config", "ScanSnap_SecurityKey");
                    // Reading NetworkSecurityKey back must give exactly the key set before the
                    // file was written.
                    Assert.Equal(Common.Ap_SeqKey, network.NetworkSecurityKey);
                }
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        // A check left before the wizard ran marks the manager's own PriviTro.ini (<manager folder>\SsWifiTool) so
        // that the wizard the manager starts with a bare /ini only starts the manager and shows no page.
        [Fact]
        public void SkippedWizardIsMarkedInTheManagersPriviTroIni()
        {
            // The test points this App Paths entry at the temporary install folder, so the
            // manager's PriviTro.ini is expected in its SsWifiTool subfolder.
            const string appPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\RenriLorMon.exe";
            using (var install = new Tests.RenriLor.WizardRun.Install())
            using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(appPaths))
            {
                // The machine's existing default value is saved first so the finally block can put
                // it back.
                object saved = key.GetValue("");
                try
                {
                    key.SetValue("", System.IO.Path.Combine(install.Folder, "RenriLorMon.exe"));
                    // The SsWifiTool folder is created beforehand.
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(install.Folder, "SsWifiTool"));

                    Utility.SetConnectionWizardSkip();

                    Assert.Equal("1", Ini(System.IO.Path.Combine(install.Folder, "SsWifiTool", "PriviTro.ini"), "Config", "Skip_SSWizard"));
                    // The wizard is started only with /ini and an empty dictionary, as the manager
                    // would start it.
                    var run = Tests.RenriLor.WizardRun.Run("ConnectionWizard.exe", new[] { "/ini" }, new System.Collections.Generic.Dictionary<string, string>());
                    Assert.Empty(run.Pages);
                    Assert.True(install.ManagerRunning);
                }
                finally
                {
                    // When no value existed before, it is removed instead; passing false keeps
                    // DeleteValue from throwing if it is already gone.
                    if (saved != null) key.SetValue("", saved); else key.DeleteValue("", false);
                }
            }
        }

        // USB/LAN errors of the driver become the tool's message numbers.
        [Theory]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR04, 0u, ScannerAccess.ERR44)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR05, 0u, ScannerAccess.ERR45)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR47, 0u, ScannerAccess.ERR75)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR48, 0u, ScannerAccess.ERR75)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR49, ScannerAccess.SCNERR01, -1)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR49, ScannerAccess.SCNERR02, -2)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR49, ScannerAccess.SCNERR03, -3)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR49, ScannerAccess.SCNERR04, -4)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR49, ScannerAccess.SCNERR05, -5)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR49, ScannerAccess.SCNERR06, -6)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR49, ScannerAccess.SCNERR07, -7)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR49, 0u, ScannerAccess.ERR49)]
        [InlineData("ConvNetErrorNo", ScannerAccess.ERR03, 0u, ScannerAccess.ERR03)]
        [InlineData("ConvNetErrorNoEx", ScannerAccess.ERR47, 0u, ScannerAccess.ERR47)]
        [InlineData("ConvNetErrorNoEx", ScannerAccess.ERR48, 0u, ScannerAccess.ERR48)]
        [InlineData("ConvNetErrorNoEx", ScannerAccess.ERR04, 0u, ScannerAccess.ERR44)]
        public void NetErrorsAreMapped(string method, int err, uint detail, int mapped)
        {
            // Under ConvNetErrorNo, ERR47 and ERR48 both become ERR75, while ConvNetErrorNoEx
            // keeps them as they are. ERR49 with a detail of SCNERR01 to SCNERR07 becomes -1 to
            // -7, detail 0 leaves ERR49 as it is, and ERR03 passes through unchanged.
            Assert.Equal(mapped, (int)Call(typeof(ScannerAccess), method, err, detail));
        }

        // The access point reply (demo list 1: four networks, the last MYACCESSPOINT/OPEN/NONE) becomes the
        // list rows, the scanner's current network marked (or added when not seen), then "other network".
        [Theory]
        [InlineData("02.01", "MYACCESSPOINT", "OPEN", "NONE", 5, 3)]
        [InlineData("02.01", "HOME", "WPA2", "AES", 6, 4)]
        [InlineData("02.02", "MYACCESSPOINT", "OPEN", "NONE", 5, -1)]
        public void AccessPointReplyBecomesTheListRows(string version, string ssid, string sec, string enc, int rows, int marked)
        {
            // The table's columns are built only on the first run; later rows and tests reuse the
            // same table.
            if (Common.ApTable.Columns.Count == 0) Utility.initApTable();
            NorbeBexMain.Pmode = NorbeBexMain.ProtoMode.Proto;
            NorbeBexMain.APlist = 1;
            Common.ScanVer = version;
            Common.SsId = ssid; Common.SeqType = sec; Common.EncType = enc;

            // Zero is the success result.
            Assert.Equal(0, ScannerAccess.Scn_AP_Info());

            var table = Common.ApTable.Rows.Cast<System.Data.DataRow>().ToList();
            // With four reply networks, a current network already among them gives 4 + "other
            // network" = 5 rows. HOME is not among them, so it is added: 6 rows.
            Assert.Equal(rows, table.Count);
            // ApNum counts only the networks in the reply, so an added current network leaves it
            // at 4.
            Assert.Equal(4, Common.ApNum);
            Assert.Equal(new[] { "AP0001FXXXXXXXY", "SHARED", "WEP" }, new[] { table[0]["SSID"], table[0]["SeqType"], table[0]["EncType"] });
            // Index sets are compared, so marked = -1 expects no row with a Set value; at 02.02
            // nothing is marked even though MYACCESSPOINT is listed.
            Assert.Equal(Enumerable.Range(0, rows).Where(i => i == marked), Enumerable.Range(0, rows).Where(i => table[i]["Set"] != DBNull.Value));
            // The row just before the last is either the reply's last network or the added current
            // one.
            Assert.Equal(ssid == "HOME" ? "HOME" : "MYACCESSPOINT", table[rows - 2]["SSID"]);
            Assert.Equal(NorbeBex.Properties.Resources.IDS_OTHER_NW, table[rows - 1]["SSID"]);
        }
    }
}
