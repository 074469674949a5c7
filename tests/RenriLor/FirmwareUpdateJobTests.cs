using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests.RenriLor
{
    /// <summary>FirmwareUpdate jobs, each run through Main with its arguments and the pages' buttons,
    /// against the device stand-in (RenriLorFirmUp.ini in the temp install folder).</summary>
    public class FirmwareUpdateJobTests
    {
        /// <summary>
        /// The ready page needs its Run button clicked. The updating page gets no steps, so the
        /// driver waits for the program to move on by itself. On the connect page the env step
        /// writes Connected=1 into the device ini before "next", so the program's retry finds a
        /// scanner.
        /// </summary>
        private static readonly Dictionary<string, string> ToTheEnd = new Dictionary<string, string>
        {
            { "PageReadyToUpdate", "click:btn_Run" }, { "PageUpdating", "" }, { "PageEndUpdate", "finish" },
            { "PageNeedlessUpdate", "finish" }, { "PageConnectScanner_iX100", "env:Connected=1;next" }, { "*", "next" },
        };

        /// <summary>
        /// The page order of an update that runs clean from start to end.
        /// </summary>
        private static readonly string[] UpdatePages = { "PageAboutUpdate", "PageReadyToUpdate", "PageUpdating", "PageEndUpdate" };

        /// <summary>Runs FirmwareUpdate as its own program from the temp install folder, with its FirmwareUpdate.ini and firmware files.</summary>
        private static WizardRun.Result Run(WizardRun.Install install, string[] args, Dictionary<string, string> steps)
        {
            File.Copy(Path.Combine(WizardRun.Bin, "FirmwareUpdate.ini"), Path.Combine(install.Folder, "FirmwareUpdate.ini"), true);
            Directory.CreateDirectory(Path.Combine(install.Folder, "Firmware"));
            // Only the top level of bin's Firmware folder is copied; GetFiles does not descend
            // into subfolders.
            foreach (string file in Directory.GetFiles(Path.Combine(WizardRun.Bin, "Firmware")))
            {
                File.Copy(file, Path.Combine(install.Folder, "Firmware", Path.GetFileName(file)), true);
            }
            return WizardRun.RunAsProgram("FirmwareUpdate.exe", args, steps, install.Folder);
        }

        [Fact]
        public void UpdateRunsToTheEndPageAndTheDeviceTakesTheNewVersion()
        {
            using (var install = new WizardRun.Install())
            {
                var run = Run(install, new[] { "/SSType10" }, ToTheEnd);
                Assert.Equal(UpdatePages, run.Pages);
                Assert.Equal(0, run.ExitCode);
                Assert.Equal("0130", install.Ini(install.FirmUpIni, "Device", "Version"));
            }
        }

        [Fact]
        public void DeviceAlreadyOnThatVersionGetsTheNeedlessUpdatePage()
        {
            // The device already reports 0130, so the program stops after the first page on the
            // needless-update page and exits with 1.
            using (var install = new WizardRun.Install(firmUp: "Connected=1\nSSType=10\nVersion=0130"))
            {
                var run = Run(install, new[] { "/SSType10" }, ToTheEnd);
                Assert.Equal(new[] { "PageAboutUpdate", "PageNeedlessUpdate" }, run.Pages);
                Assert.Equal(1, run.ExitCode);
            }
        }

        [Fact]
        public void NoScannerShowsTheConnectPageAndItsRetryGoesOnOnceConnected()
        {
            // Connected=0 sends the program to the connect page first. Its env step reconnects the
            // device, and the rest of the update then runs as usual.
            using (var install = new WizardRun.Install(firmUp: "Connected=0\nSSType=10\nVersion=0100"))
            {
                var run = Run(install, new[] { "/SSType10" }, ToTheEnd);
                Assert.Equal(new[] { "PageAboutUpdate", "PageConnectScanner_iX100", "PageReadyToUpdate", "PageUpdating", "PageEndUpdate" }, run.Pages);
                Assert.Equal(0, run.ExitCode);
            }
        }

        [Fact]
        public void FailingUpdateEndsOnTheFailurePageWithExitCodeThree()
        {
            using (var install = new WizardRun.Install(firmUp: "Connected=1\nSSType=10\nVersion=0100\nFail=1\nStepMs=100"))
            {
                // The initializer adds to a copy of ToTheEnd, so the shared table stays unchanged.
                // Closing on the failure page ends the run with exit code 3.
                var steps = new Dictionary<string, string>(ToTheEnd) { { "PageFailedUpdate_iX100", "close" } };
                var run = Run(install, new[] { "/SSType10" }, steps);
                Assert.Equal(new[] { "PageAboutUpdate", "PageReadyToUpdate", "PageUpdating", "PageFailedUpdate_iX100" }, run.Pages);
                Assert.Equal(3, run.ExitCode);
                Assert.Equal("0100", install.Ini(install.FirmUpIni, "Device", "Version"));
            }
        }

        [Fact]
        public void IniStartWritesTheManagerIniAndStartsTheNamedAppAfterwards()
        {
            using (var install = new WizardRun.Install(firmUp: "Connected=1\nSSType=9\nVersion=0100"))
            {
                // StartAppPath runs touch with the flag path as its argument, so the flag file
                // appearing shows that the named app was started after the update.
                string flag = Path.Combine(install.Folder, "started.flag");
                string ini = Path.Combine(install.Folder, "FirmUp.ini");
                File.WriteAllText(ini, "[Config]\nSSType=9\nStartApp=1\nStartAppPath=/usr/bin/touch\nStartAppArgs=" + flag
                    + "\nNewInformation=1\nWiFiTool=0\n");
                var run = Run(install, new[] { "/ini=" + ini }, ToTheEnd);
                Assert.Equal(UpdatePages, run.Pages);
                Assert.Equal(0, run.ExitCode);
                // The ini start's NewInformation and WiFiTool settings must show up in
                // RenriLorMon.ini as these two values.
                Assert.Equal("1", install.Ini(install.MonIni, "RUN_ONCE", "NewInformation"));
                Assert.Equal("1223", install.Ini(install.MonIni, "CONFIG_C", "WifiTool"));
                // The started app runs in its own process, so its flag is polled for up to five
                // seconds.
                for (int i = 0; i < 50 && !File.Exists(flag); i++) Thread.Sleep(100);
                Assert.True(File.Exists(flag));
            }
        }

        /// <summary>
        /// params lets one InlineData pass two arguments. Every case is refused before any form
        /// opens, with exit code -1.
        /// </summary>
        [Theory]
        [InlineData("/SSType10", "/SSType9")]   // more than one argument
        [InlineData("/SSType5")]                // a model it does not update
        [InlineData("/ini=/nonexistent.ini")]
        public void RefusedArgumentsOpenNoWizardAndExitWithNoStart(params string[] args)
        {
            using (var install = new WizardRun.Install())
            {
                var run = Run(install, args, ToTheEnd);
                Assert.Empty(run.Pages);
                Assert.Equal(-1, run.ExitCode);
            }
        }

        /// <summary>
        /// Only an ini whose SSType is 9 passes, as the IniStart test shows. SSType=10 and a
        /// missing SSType are both refused with -1 and no page.
        /// </summary>
        [Theory]
        [InlineData("SSType=10")]               // the ini start serves iX500 only
        [InlineData("StartApp=1")]              // no SSType
        public void IniStartRefusesAnIniWithoutAnIX500(string config)
        {
            using (var install = new WizardRun.Install())
            {
                string ini = Path.Combine(install.Folder, "FirmUp.ini");
                File.WriteAllText(ini, "[Config]\n" + config + "\n");
                var run = Run(install, new[] { "/INI=" + ini }, ToTheEnd);
                Assert.Empty(run.Pages);
                Assert.Equal(-1, run.ExitCode);
            }
        }
    }
}
