/*
 * Checks the rules the jobs depend on, one at a time: which first page ConnectionWizard opens for
 * an argument and a PriviTro.ini, which page FirmwareUpdate's PageBase picks for each SSFUManager
 * init result, and how SSFUManager's Init and Exit flags and last error change. The FU alias
 * reaches the FirmwareUpdate assembly's types, as with FU::RenriLor.Page.PageBase below.
 */
extern alias FU;
using System.Collections.Generic;
using System.IO;
using FU::RenriLor.FirmwareUpdate;
using RenriLor;
using Xunit;

namespace Tests.RenriLor
{
    /// <summary>The rules the jobs rest on: ConnectionWizard's argument and PriviTro.ini parsing, SSFUManager's results.</summary>
    public class RulesTests
    {
        /// <summary>
        /// A null firstPage means no page should open. Each run closes its first page, so a run
        /// that opens a page ends with 1223 once the close is confirmed, and a run that opens none
        /// ends with 1237.
        /// </summary>
        [Theory]
        [InlineData("/SSType", null, "PageConnectPC_USB_iX100_1")]                                   // bare: the manager's SSInstall (10)
        [InlineData("/ini=", "SSType=10\nSkip_ConnectCheckPC=1", "PageConnectMobile_1")]              // APC without section 1
        [InlineData("/ini=", "WifiTool_WizardMode=1\nSSType=10\nSkip_ConnectCheckMobile=1\nSkip_DRCEducation=1", "PageConnectPC_WiFiDRC_iX100_1")]
        [InlineData("/ini=", "SSType=10\nWifiTool_WizardMode=1\nSkip_ConnectCheckPC=1\nSkip_ConnectCheckMobile=1", null)] // DRC, all skipped
        [InlineData("/ini=", "SSType=9", null)]                                                      // Wi-Fi serves iX100 only
        [InlineData("/ini=", "WifiTool_WizardMode=1", "PageConnectPC_WiFiDRC_iX100_1")]             // no SSType: the manager's SSInstall
        public void ConnectionWizardStartsThePageItsArgumentAndIniAskFor(string arg, string config, string firstPage)
        {
            using (var install = new WizardRun.Install())
            {
                // Replaces Install's SSInstall=9 with 10, so cases with no model in the argument
                // or the ini fall back to the iX100 pages.
                File.WriteAllText(install.MonIni, "[CONFIG_C]\nLocation=1\nSSInstall=10\n");
                string ini = Path.Combine(install.Folder, "PriviTro.ini");
                File.WriteAllText(ini, "[Config]\n" + config + "\n");
                // Only the "/ini=" cases get the written ini's path appended; the bare "/SSType"
                // is passed as it is.
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { arg == "/ini=" ? arg + ini : arg }, new Dictionary<string, string> { { "*", "close" } });
                Assert.Equal(firstPage == null ? new string[0] : new[] { firstPage }, run.Pages);
                Assert.Equal(firstPage == null ? 1237 : 1223, run.ExitCode);
            }
        }

        [Theory]
        [InlineData(SSFUManager.ErrorCode.NOT_ERROR, MainForm.KindShowPage.SkipPage)]
        [InlineData(SSFUManager.ErrorCode.NEWVERSION, MainForm.KindShowPage.NeedlessUpdatePage)]
        [InlineData(SSFUManager.ErrorCode.NODEVICE, MainForm.KindShowPage.NextPage)]
        public void InitResultsLeadToTheirPages(SSFUManager.ErrorCode code, MainForm.KindShowPage page)
        {
            // SetNextPage is called with false and the iX100 model, and each init result maps to
            // one page kind, e.g. NEWVERSION to the needless-update page.
            Assert.Equal(page, new FU::RenriLor.Page.PageBase().SetNextPage(code, false, SSType.iX100));
        }

        [Fact]
        public void OnlyASuccessfulInitNeedsAnExitAndAFailedOneKeepsTheLastError()
        {
            // Uses its own uniquely named folder instead of an Install, since only a device ini
            // and a firmware file are needed.
            string folder = Path.Combine(Path.GetTempPath(), "renrilor-firmup-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string firm = Path.Combine(folder, "iX100_0130.bin");
            File.WriteAllBytes(firm, new byte[100]);
            string device = Path.Combine(folder, "RenriLorFirmUp.ini");
            System.Environment.SetEnvironmentVariable("RENRILORFIRMUP_INI", device);
            try
            {
                File.WriteAllText(device, "[Device]\nConnected=1\nSSType=10\nVersion=0100\n");
                // A successful Init leaves NeedsExit set. Exit then returns NOT_ERROR and sets
                // NeedsInit again.
                Assert.Equal(SSFUManager.ErrorCode.NOT_ERROR, SSFUManager.Init(firm, SSType.iX100));
                Assert.True(SSFUManager.NeedsExit);
                Assert.Equal(SSFUManager.ErrorCode.NOT_ERROR, SSFUManager.Exit());
                Assert.True(SSFUManager.NeedsInit);

                // The device now reports no scanner: Init returns NODEVICE, NeedsInit stays set so
                // no Exit is due, and the code is kept as SSFU_LastErr.
                File.WriteAllText(device, "[Device]\nConnected=0\n");
                Assert.Equal(SSFUManager.ErrorCode.NODEVICE, SSFUManager.Init(firm, SSType.iX100));
                Assert.True(SSFUManager.NeedsInit);
                Assert.Equal(SSFUManager.ErrorCode.NODEVICE, SSFUManager.SSFU_LastErr);
            }
            finally
            {
                // Runs even when an assertion fails, so later tests do not read this test's device
                // ini.
                System.Environment.SetEnvironmentVariable("RENRILORFIRMUP_INI", null);
                Directory.Delete(folder, true);
            }
        }
    }
}
