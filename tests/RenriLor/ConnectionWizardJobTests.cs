using System.Collections.Generic;
using Xunit;

namespace Tests.RenriLor
{
    public class ConnectionWizardJobTests
    {
        [Fact]
        public void UsbGuideIX500RunsToTheEndPageAndRecordsExitCodeZero()
        {
            using (var install = new WizardRun.Install())
            {
                var run = WizardRun.Run("ConnectionWizard.exe", new[] { "/SSType9" }, new Dictionary<string, string>
                {
                    { "PageIconCheck_USB", "check:radioBtn_Connect_OK;next" }, { "PageEndWizard_USB", "finish" }, { "*", "next" },
                });
                Assert.Equal(new[] { "PageConnectPC_USB_iX500_1", "PageConnectPC_USB_iX500_2", "PageIconCheck_USB", "PageEndWizard_USB" }, run.Pages);
                Assert.Equal(0, run.ExitCode);
                Assert.Equal("0", install.Ini(install.MonIni, "CONFIG_C", "ConnectionWizard"));
            }
        }
    }
}
