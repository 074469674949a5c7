using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorbeBex;
using Tests.RenriLor;
using Xunit;
using static Tests.NorbeBexTests.FormDriver;

namespace Tests.NorbeBexTests
{
    /// <summary>
    /// The mobile connection check (top menu, Mobile Device Check): MobileCheckForm's buttons pressed in code
    /// against the scanner stand-in, then ConnectionWizard (001) run on the PriviTro.ini it wrote.
    /// </summary>
    public class MobileCheckTests
    {
        // Yes (Next): through an access point; the scanner joins its profile's network, so its address answers the
        // ping and the wizard starts on the computer page. No (Cancel): directly to the scanner's own access point,
        // whose name and key the wizard shows.
        [Theory]
        [InlineData("btn_pnl37_Next_Click", "[Profiles]\nCount=1\n[Profile1]\nSsid=Network-1\nSecType=WPA2\nEncType=AES\nSecKey=password1\nIpType=1\n", "0", "PageConnectPC_WiFiAPC_iX100_1", "")]
        [InlineData("btn_pnl37_Cancel_Click", "[Wifi]\nStartupMode=1\n[Ap]\nSsid=ScannerAP-01\nSeqKey=pass!word12\n", "1", "PageConnectPC_WiFiDRC_iX100_1", "ScannerAP-01|pass!word12")]
        public void ConnectionCheckRunsTheWizardOnTheComputerPageOfItsMode(string answer, string state, string mode, string page, string shown)
        {
            string scanner = Path.Combine(Path.GetTempPath(), "nb-mobile-" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(scanner, state);
            string file = Path.Combine(Path.GetTempPath(), "PriviTro.ini");
            Environment.SetEnvironmentVariable("NORBEBEX_SCANNER_INI", scanner);
            try
            {
                TakeUsb();

                using (MobileCheckForm form = new MobileCheckForm())
                using (Timer guard = CloseDialogsAfter(form, 20000))
                {
                    form.Show();
                    Call(form, answer);
                    Assert.True(Shows(form, "pnlEasy38"));
                    Call(form, "btn_pnl38_Next_Click");
                    KillWizard();
                    Assert.True(guard.Enabled, "a dialog was left open");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.True(Common.TopMenuClose);
                }

                Assert.Equal(mode, Ini(file, "Config", "WifiTool_WizardMode"));
                Assert.Equal("0", Ini(file, "Config", "Skip_ConnectCheckPC"));
                using (new WizardRun.Install())
                {
                    var run = WizardRun.Run("ConnectionWizard.exe", new[] { "/ini=" + file }, new Dictionary<string, string> { { "*", "close" } });
                    Assert.Equal(page, run.Pages[0]);
                    Assert.Empty(shown.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Except(run.Texts[0].Split('|')));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("NORBEBEX_SCANNER_INI", null);
                Common.TopMenuClose = false;
                Common.SSManagerStop = false;
                Common.ConnectErr = true;
                File.Delete(scanner);
                File.Delete(file);
            }
        }

        /// <summary>Closes every other form (a message the handler showed) after ms, and stops itself.</summary>
        private static Timer CloseDialogsAfter(Form form, int ms)
        {
            Timer timer = new Timer { Interval = ms };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray()) f.Close();
            };
            timer.Start();
            return timer;
        }

        /// <summary>Ends the ConnectionWizard this process started (found by parent id in /proc).</summary>
        private static void KillWizard()
        {
            string self = Process.GetCurrentProcess().Id.ToString();
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid)) continue;
                try
                {
                    string stat = File.ReadAllText(Path.Combine(dir, "stat"));
                    string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                    if (fields[1] == self && File.ReadAllText(Path.Combine(dir, "cmdline")).Contains("ConnectionWizard.exe"))
                    {
                        Process.GetProcessById(pid).Kill();
                    }
                }
                catch (IOException) { }
                catch (ArgumentException) { }
            }
        }
    }
}
