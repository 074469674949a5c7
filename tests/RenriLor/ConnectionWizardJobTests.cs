using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests.RenriLor
{
    /// <summary>ConnectionWizard jobs, each run through Main with its arguments and the pages' buttons.</summary>
    public class ConnectionWizardJobTests
    {
        /// <summary>
        /// On the USB icon-check page the OK radio button must be checked before "next" is pressed.
        /// Every other page only presses "next", so a run ends only once Finish adds a last page or
        /// the program closes itself.
        /// </summary>
        private static readonly Dictionary<string, string> ToTheEnd = new Dictionary<string, string>
        {
            { "PageIconCheck_USB", "check:radioBtn_Connect_OK;next" }, { "*", "next" },
        };

        /// <summary>
        /// Each model argument has its own two connection pages, and all three then share the icon
        /// check and the USB end page. A completed guide writes "0" under
        /// CONFIG_C/ConnectionWizard.
        /// </summary>
        [Theory]
        [InlineData("/SSType9", "PageConnectPC_USB_iX500_1", "PageConnectPC_USB_iX500_2")]
        [InlineData("/SSType8", "PageConnectPC_USB_SV600_1", "PageConnectPC_USB_SV600_2")]
        [InlineData("/SSType10", "PageConnectPC_USB_iX100_1", "PageConnectPC_USB_iX100_2")]
        public void UsbGuideRunsThroughTheIconCheckToTheEndPageAndRecordsExitCodeZero(string arg, string page1, string page2)
        {
            // Disposing the Install at the end of the block removes its registry entry, its
            // environment variable and its temp folder.
            using (var install = new WizardRun.Install())
            {
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { arg }, Finish(ToTheEnd, "PageEndWizard_USB"));
                Assert.Equal(new[] { page1, page2, "PageIconCheck_USB", "PageEndWizard_USB" }, run.Pages);
                Assert.Equal(0, run.ExitCode);
                Assert.Equal("0", install.Ini(install.MonIni, "CONFIG_C", "ConnectionWizard"));
            }
        }

        [Fact]
        public void WiFiApcGuideFromThePriviTroIniRunsAllThreeSections()
        {
            using (var install = new WizardRun.Install("Online=1\nSSType=10\nMethod=2"))
            {
                string ini = Write(install, "[Config]\nSSType=10\nWifiTool_WizardMode=0\n");
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { "/ini=" + ini }, Finish(ToTheEnd, "PageEducate_WiFiDRC"));
                Assert.Equal(new[] { "PageConnectPC_WiFiAPC_iX100_1", "PageEndWizard_WiFi", "PageConnectMobile_1", "PageConnectMobile_2",
                    "PageConnectMobile_3", "PageEducate_WiFiDRC" }, run.Pages);
                Assert.Equal(0, run.ExitCode);
            }
        }

        [Fact]
        public void WiFiDrcGuideShowsTheDecodedNetworkNameAndKeyAndEndsOnTheCompletionPage()
        {
            using (var install = new WizardRun.Install("Online=1\nSSType=10\nMethod=2"))
            {
                // WizardMode=1 picks the DRC route. The key is written in its encoded form, so
                // seeing "pass-7Q" on the first page shows that the program decoded it.
                string ini = Write(install, "[Config]\nSSType=10\nWifiTool_WizardMode=1\nSkip_ConnectCheckMobile=1\nSkip_CompletionPanel=0\n"
                    + "ScanSnap_NetworkName=OfficeNet\nScanSnap_SecurityKey=" + SecurityKeyTests.Encode("pass-7Q") + "\n");
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { "/ini=" + ini }, Finish(ToTheEnd, "PageEndWizard_USB_iX100"));
                Assert.Equal(new[] { "PageConnectPC_WiFiDRC_iX100_1", "PageConnectPC_WiFiDRC_iX100_2", "PageEndWizard_WiFi", "PageEndWizard_USB_iX100" }, run.Pages);
                // Texts[0] holds the first page's control texts joined by "|". Wrapping it in "|"
                // on both ends makes the check match one whole control text: "|OfficeNet|" is
                // found in "|Title|OfficeNet|x|" but not when the control reads "OfficeNet2".
                Assert.Contains("|OfficeNet|", "|" + run.Texts[0] + "|");
                Assert.Contains("|pass-7Q|", "|" + run.Texts[0] + "|");
                Assert.Equal(0, run.ExitCode);
            }
        }

        [Fact]
        public void OfflineScannerKeepsTheWaitUpAndItsCancelAsksToSkipTheComputerStep()
        {
            // Online=0 makes the program put up a FormWait dialog after the first page's next. The
            // FormWait entry, even with an empty step list, makes WizardRun answer that dialog
            // with its first button instead of leaving it to end by itself.
            using (var install = new WizardRun.Install("Online=0\nSSType=10\nMethod=2"))
            {
                string ini = Write(install, "[Config]\nSSType=10\nWifiTool_WizardMode=0\n");
                var steps = new Dictionary<string, string> { { "PageConnectPC_WiFiAPC_iX100_1", "next" }, { "FormWait", "" }, { "*", "close" } };
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { "/ini=" + ini }, steps);
                // The skip question, answered OK, passes over the computer's completion page.
                Assert.Equal(new[] { "PageConnectPC_WiFiAPC_iX100_1", "PageConnectMobile_1" }, run.Pages);
                // Close on the mobile page opens a confirmation that the driver answers with its
                // first button, and a confirmed close gives 1223, as in
                // CloseConfirmedRecordsUserCancelled.
                Assert.Equal(1223, run.ExitCode);
            }
        }

        [Fact]
        public void SkipAllIniStartsTheManagerAndOpensNoWizard()
        {
            using (var install = new WizardRun.Install())
            {
                // Skip_SSWizard=1 opens no page at all: the program exits with 1237 and starts the
                // manager instead.
                string ini = Write(install, "[Config]\nSkip_SSWizard=1\n");
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { "/ini=" + ini }, ToTheEnd);
                Assert.Empty(run.Pages);
                Assert.Equal(1237, run.ExitCode);
                // The manager runs in its own process, so its pid file can appear after the wizard
                // has returned; this polls for up to 50 × 100 ms, which is five seconds.
                for (int i = 0; i < 50 && !install.ManagerRunning; i++) Thread.Sleep(100);
                Assert.True(install.ManagerRunning);
            }
        }

        [Fact]
        public void CloseConfirmedRecordsUserCancelled()
        {
            using (var install = new WizardRun.Install())
            {
                // "close" on the very first page ends the run there, and WizardRun's first-button
                // rule answers the close confirmation.
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { "/SSType9" }, new Dictionary<string, string> { { "*", "close" } });
                Assert.Equal(new[] { "PageConnectPC_USB_iX500_1" }, run.Pages);
                Assert.Equal(1223, run.ExitCode);
                Assert.Equal("1223", install.Ini(install.MonIni, "CONFIG_C", "ConnectionWizard"));
            }
        }

        /// <summary>
        /// Each case is refused before any form opens. The key then reads as "", the default the
        /// Ini helper returns.
        /// </summary>
        [Theory]
        [InlineData("/SSType3")]   // a model the USB guide does not serve
        [InlineData("/SSTypeX")]
        [InlineData("/ini=/nonexistent/PriviTro.ini")]
        public void RefusedArgumentOpensNoWizardAndExitsWithRetry(string arg)
        {
            using (var install = new WizardRun.Install())
            {
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { arg }, ToTheEnd);
                Assert.Empty(run.Pages);
                Assert.Equal(1237, run.ExitCode);
                Assert.Equal("", install.Ini(install.MonIni, "CONFIG_C", "ConnectionWizard"));
            }
        }

        /// <summary>
        /// Works on a copy so the shared static table never changes between tests. The indexer
        /// replaces any existing entry for that page, e.g. Finish(ToTheEnd, "PageIconCheck_USB")
        /// would drop the check step.
        /// </summary>
        internal static Dictionary<string, string> Finish(Dictionary<string, string> steps, string lastPage)
        {
            var all = new Dictionary<string, string>(steps);
            all[lastPage] = "finish";
            return all;
        }

        /// <summary>
        /// Every test uses the same file name inside its own install folder, overwriting any
        /// earlier file; the returned full path is what follows "/ini=".
        /// </summary>
        private static string Write(WizardRun.Install install, string text)
        {
            string path = Path.Combine(install.Folder, "PriviTro.ini");
            File.WriteAllText(path, text);
            return path;
        }
    }
}
