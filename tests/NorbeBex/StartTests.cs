using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NorbeBex;
using Xunit;
using static Tests.NorbeBexTests.FormDriver;

namespace Tests.NorbeBexTests
{
    /// <summary>
    /// Start and connect (USB, LAN search and list, password, unicast search, change scanner), the install,
    /// update and wizard start modes with the status they leave in RenriLorMon.ini, and the top menu's Wi-Fi
    /// mode, reset and information (its diagnosis is tested with the settings screens). The screens run as Main
    /// joins them (NorbeBexMain's ConnectScanner, RunMenu, RunSetup; the menu's handlers) against the scanner
    /// stand-in, and a timer answers the dialogs they open, as a user would.
    /// </summary>
    public class StartTests : IDisposable
    {
        private const string AppPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\RenriLorMon.exe";
        private readonly string folder = Path.Combine(Path.GetTempPath(), "nb-start-" + Guid.NewGuid().ToString("N"));
        private readonly object savedManager;
        private readonly int savedTimeout = ScannerAccess.TIMEOUT_WIFI1;

        public StartTests()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("NORBEBEX_SCANNER_INI", Path.Combine(folder, "scanner.ini"));
            // The manager is "installed" here: RenriLorMon.ini is read and written beside it.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPaths))
            {
                savedManager = key.GetValue("");
                key.SetValue("", Path.Combine(folder, "RenriLorMon.exe"));
            }
            // Main makes the shared tables once.
            MakeTables();
            ScannerAccess.TIMEOUT_WIFI1 = 2;
            // As Main starts: no scanner read yet (the wizard's first screen depends on its functions).
            Common.ScanVer = string.Empty;
        }

        public void Dispose()
        {
            if (Common.LinkType == (int)Common.LinkMode.Lan) ScannerAccess.Scn_Possession_Cancel();
            ScannerAccess.TIMEOUT_WIFI1 = savedTimeout;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPaths))
            {
                if (savedManager != null) key.SetValue("", savedManager); else key.DeleteValue("", false);
            }
            Environment.SetEnvironmentVariable("NORBEBEX_SCANNER_INI", null);
            NorbeBexMain.mode = NorbeBexMain.FuncMode.Normal;
            NorbeBexMain.EndFlg = NorbeBexMain.StopFlg = NorbeBexMain.SearchEndFlg = false;
            Common.LinkType = 0;
            Common.ConnectErr = true;
            Common.ReConExec = Common.ReConnect = Common.TopMenuClose = Common.Ap_WifiModeUpd = false;
            Common.Ap_Startup_WifiMode = 2;
            Common.ScanVer = string.Empty;
            Common.Tl_ScanName = Common.Tl_Pwd = Common.Tl_Mac = Common.Tl_Ip = string.Empty;
            Common.Tl_Auto = 1;
            Common.ScnTable.Rows.Clear();
            refreshed.Clear();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        [Fact]
        public void UsbStart_TakesTheScannerAndOpensTheMenu()
        {
            Scanner("Usb=1");
            string name = null;
            int exit = 0;
            Assert.Null(Answering(() => exit = (int)Call(typeof(NorbeBexMain), "RunMenu"),
                On<WifiToolTopForm>(f => { name = Find(f, "lnk_Scanner").Text; Click(f, "btn_End"); })));

            Assert.Equal((int)Utility.CompMode.Comp, exit);
            Assert.Equal("Scanner-0001", name);
            Assert.Equal((int)Common.LinkMode.Usb, Common.LinkType);
        }

        [Fact]
        public void LanStart_SearchesPicksFromTheListAndRefusesAWrongPassword()
        {
            Scanner("Usb=0");
            string refused = null;
            string[] columns = null;
            DialogResult result = DialogResult.None;
            Assert.Null(Answering(() => result = (DialogResult)Call(typeof(NorbeBexMain), "ConnectScanner"),
                // "Connect the scanner by USB": the Wi-Fi link leads to the scanner list.
                On<Message8Form>(f => Call(f, "lbl_WiFi_LinkClicked", null, null)),
                // Picked just after the search thread refreshed the list, as it then sleeps: the pick joins that
                // thread, which would wait forever to refresh the list again (a race of the form's own).
                On<ScannerListForm>(f => { columns = Grid(f).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray(); Call(f, "ClickBtnCell"); },
                    f => JustRefreshed(Grid(f)) && Grid(f).Rows.Count == 2),
                On<PasswordInputForm>(f => Password(f, "9999")),
                On<MessageForm>(f => { refused = Find(f, "lbl_Message").Text; Click(f, "btn_Ok"); }),
                On<ScannerListForm>(f => Call(f, "ClickBtnCell")),
                On<PasswordInputForm>(f => Password(f, "0000"))));

            // The list shows each scanner's name and its Connect button; the rest of the row is data.
            Assert.Equal(new[] { "Set", "SSID", "Connect" }, columns);
            Assert.Contains("password is wrong", refused);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal((int)Common.LinkMode.Lan, Common.LinkType);
            Assert.Equal(0, ScannerAccess.Scn_Device_Info());
            Assert.Equal("Scanner-0001", Common.ScanName);
        }

        [Fact]
        public void ChangeScanner_UnicastSearchByIpAndPassword()
        {
            // The IP box takes no loopback address, so the stand-in answers at another one (nothing is sent).
            Scanner("Usb=0\nIp=10.0.0.5");
            Assert.Equal(0, ScannerAccess.Lan_Possession_ConfigFile("10.0.0.5", 1, "0000"));
            Assert.Equal(0, ScannerAccess.Scn_Device_Info());
            Common.ConnectErr = false;
            // The scanner found at the typed address answers with another name.
            File.AppendAllText(Path.Combine(folder, "scanner.ini"), "[Mobile]\nName=Scanner-0002\n");

            string before = null, after = null;
            using (WifiToolTopForm menu = new WifiToolTopForm())
            {
                Assert.Null(Answering(() => menu.ShowDialog(),
                    On<WifiToolTopForm>(f => { before = Find(f, "lnk_Scanner").Text; Call(f, "lnk_Scanner_LinkClicked", null, null); }),
                    // The last row of the list is "Other scanner": an address typed by hand.
                    On<ScannerListForm>(f => { Grid(f).CurrentCell = Grid(f)[0, 1]; Call(f, "ClickBtnCell"); }),
                    On<IpInputForm>(f =>
                    {
                        string[] ip = { "10", "0", "0", "5" };
                        for (int i = 0; i < 4; i++) Find(f, "txt_pnl9_IP" + (i + 1)).Text = ip[i];
                        Click(f, "btn_Ok");
                    }),
                    On<PasswordInputForm>(f => Password(f, "0000")),
                    On<WifiToolTopForm>(f => { after = Find(f, "lnk_Scanner").Text; Click(f, "btn_End"); })));
            }

            Assert.Equal("Scanner-0001", before);
            Assert.Equal("Scanner-0002", after);
            Assert.Equal("10.0.0.5", Common.Tl_Ip);
        }

        [Fact]
        public void InstallMode_Later_RecordsComplete()
        {
            Scanner("Usb=1");
            Call(typeof(NorbeBexMain), "CheckedArgument", "/install");
            string shown = null;
            int exit = 0;
            Assert.Null(Answering(() => exit = (int)Call(typeof(NorbeBexMain), "RunSetup", true),
                On<WifiSetSelectForm>(f => { shown = Status(); Click(f, "btn_Cancel"); })));

            // Not complete while the question is open; "Later" completes the setup step.
            Assert.Equal("1237", shown);
            Assert.Equal("0", Status());
            Assert.Equal((int)Utility.CompMode.Comp, exit);
        }

        [Fact]
        public void InstallMode_Now_OpensTheWizardNotComplete_SkipShowsTheCautionAndRecordsCancel()
        {
            Scanner("Usb=1");
            Call(typeof(NorbeBexMain), "CheckedArgument", "/install");
            bool first = false, caution = false;
            string shown = null;
            int exit = 0;
            Assert.Null(Answering(() => exit = (int)Call(typeof(NorbeBexMain), "RunSetup", true),
                On<WifiSetSelectForm>(f => Click(f, "btn_Ok")),
                On<EasySetForm>(f => { first = Find(f, "pnlEasy16").Visible; shown = Status(); Click(f, "btn_pnl16_Skip"); }),
                // "Stop the setup?" Yes: the caution screen, then Next ends the wizard.
                On<MessageForm>(f => Click(f, "btn_Ok")),
                On<EasySetForm>(f => { caution = true; Click(f, "btn_pnl18_Next"); }, f => Find(f, "pnlEasy18").Visible)));

            Assert.True(first);
            // "Now" is no cancel: the status stays not complete while the wizard is open.
            Assert.Equal("1237", shown);
            Assert.True(caution);
            Assert.Equal("1223", Status());
            Assert.Equal((int)Utility.CompMode.Cancel, exit);
        }

        [Fact]
        public void WizardMode_OpensTheWizardAtOnce_ClosingItRecordsCancel()
        {
            Scanner("Usb=1");
            Call(typeof(NorbeBexMain), "CheckedArgument", "/wizard");
            string shown = null;
            int exit = 0;
            Assert.Null(Answering(() => exit = (int)Call(typeof(NorbeBexMain), "RunSetup", false),
                On<EasySetForm>(f => { shown = Status(); f.Close(); }, f => Find(f, "pnlEasy16").Visible),
                On<MessageForm>(f => Click(f, "btn_Ok"))));

            Assert.Equal("1237", shown);
            Assert.Equal("1223", Status());
            Assert.Equal((int)Utility.CompMode.Cancel, exit);
        }

        [Fact]
        public void Menu_WifiMode_SetsTheStartUpModeOnTheScanner()
        {
            Scanner("Usb=1");
            Menu(On<WifiToolTopForm>(f => Call(f, "btn_Advan3_Click", null, EventArgs.Empty)),
                On<WifiModeSelectForm>(f => { ((RadioButton)Find(f, "rdo_Direct")).Checked = true; Click(f, "btn_Ok"); }),
                On<WifiToolTopForm>(f => Click(f, "btn_End")),
                // On closing, the menu tells that the mode takes effect when the scanner restarts.
                On<MessageForm>(f => Click(f, "btn_Ok")));

            Assert.Equal("1", Ini(Path.Combine(folder, "scanner.ini"), "Wifi", "StartupMode"));
        }

        [Fact]
        public void Menu_Reset_ClearsTheScannerSettings()
        {
            Scanner("Usb=1\n[Wifi]\nSsid=Network-1\nSeqType=WPA2\nEncType=AES\nMode=0\n[Mobile]\nName=Renamed");
            Menu(On<WifiToolTopForm>(f => Call(f, "btn_Mainte1_Click", null, EventArgs.Empty)),
                On<MessageForm>(f => Click(f, "btn_Ok")),
                On<WifiToolTopForm>(f => Click(f, "btn_End")));

            string ini = Path.Combine(folder, "scanner.ini");
            Assert.Equal("", Ini(ini, "Wifi", "Ssid"));
            Assert.Equal("", Ini(ini, "Mobile", "Name"));
            Assert.Equal("Scanner-0001", Common.ScanName);
        }

        [Fact]
        public void Menu_Information_ShowsTheScannersWifiSettings()
        {
            Scanner("Usb=1\n[Wifi]\nSsid=Network-1\nSeqType=WPA2\nEncType=AES\nMode=0");
            string[] shown = null;
            Menu(On<WifiToolTopForm>(f => Call(f, "btn_Basic3_Click", null, EventArgs.Empty)),
                On<TermInfoForm>(f =>
                {
                    shown = new[] { "grd_TerminalInfo", "grd_MobileInfo" }.SelectMany(g => ((DataGridView)Find(f, g)).Rows.Cast<DataGridViewRow>())
                        .SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value)).ToArray();
                    Click(f, "btn_Ok");
                }),
                On<WifiToolTopForm>(f => Click(f, "btn_End")));

            Assert.Contains("Network-1", shown);
            Assert.Contains("Scanner-0001", shown);
        }

        [Fact]
        public void SavedScanner_IsReadBackWithItsPassword()
        {
            // The list reconnects to the scanner setWifiToolInfo saved without asking its password again.
            Assert.True(Utility.setWifiToolInfo("Scanner-0001", "a1!Z~", "02:00:00:00:00:01", "10.0.0.5"));
            Assert.NotEqual("a1!Z~", Ini(Path.Combine(folder, "RenriLorMon.ini"), Utility.SEC_WIFI, Utility.KEY_PASS));
            Call(typeof(NorbeBexMain), "LoadWifiToolInfo");

            Assert.Equal(new[] { "Scanner-0001", "a1!Z~", "02:00:00:00:00:01", "10.0.0.5" }, new[] { Common.Tl_ScanName, Common.Tl_Pwd, Common.Tl_Mac, Common.Tl_Ip });
        }

        // ---- helpers ----

        /// <summary>The stand-in scanner: [Scanner] lines, then any further sections.</summary>
        private void Scanner(string lines)
        {
            File.WriteAllText(Path.Combine(folder, "scanner.ini"), "[Scanner]\n" + lines + "\n");
        }

        /// <summary>The status RenriLorMon.ini holds for the other programs.</summary>
        private string Status()
        {
            return Ini(Path.Combine(folder, "RenriLorMon.ini"), Utility.SEC_WIFI, Utility.KEY_WIFITOOL);
        }

        /// <summary>The menu as RunMenu opens it after taking the USB scanner, with the steps answering it.</summary>
        private static void Menu(params Step[] steps)
        {
            TakeUsb();
            using (WifiToolTopForm menu = new WifiToolTopForm())
            {
                Assert.Null(Answering(() => menu.ShowDialog(), steps));
            }
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        private static DataGridView Grid(Form form)
        {
            return (DataGridView)Find(form, "grdScanner");
        }

        private static readonly Dictionary<DataGridView, DateTime> refreshed = new Dictionary<DataGridView, DateTime>();

        /// <summary>True within 300 ms after rows were added to the grid (watched from the first call on).</summary>
        private static bool JustRefreshed(DataGridView grid)
        {
            if (!refreshed.ContainsKey(grid))
            {
                refreshed[grid] = DateTime.MinValue;
                grid.RowsAdded += delegate { refreshed[grid] = DateTime.Now; };
            }
            return (DateTime.Now - refreshed[grid]).TotalMilliseconds < 300;
        }

        private static void Password(Form form, string password)
        {
            Find(form, "txtPassword").Text = password;
            Click(form, "btn_Ok");
        }

        private sealed class Step
        {
            public Type Type;
            public Action<Form> Act;
            public Func<Form, bool> Ready;
        }

        /// <summary>Acts on the next shown form of type T, once ready says so.</summary>
        private static Step On<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            return new Step { Type = typeof(T), Act = f => act((T)f), Ready = f => ready == null || ready((T)f) };
        }

        /// <summary>Mono lists a form in Application.OpenForms only once it was activated; its modal dialogs are all here.</summary>
        private static readonly FieldInfo ModalDialogs = typeof(Form).GetField("modal_dialogs", BindingFlags.Static | BindingFlags.NonPublic);

        private static Form[] OpenForms()
        {
            IEnumerable<Form> modal = ModalDialogs == null ? new Form[0] : ((System.Collections.IList)ModalDialogs.GetValue(null)).Cast<Form>().ToArray();
            return Application.OpenForms.Cast<Form>().Concat(modal).Distinct().ToArray();
        }

        /// <summary>
        /// Runs work here while a timer takes the steps in order: each waits for a shown, enabled form of its type
        /// (not busy with an earlier step) and acts on it from the message loop, as a click would. Returns null when
        /// every step was taken within 20 s, else what was waited for and what was open; after 20 s whatever work
        /// opened is answered OK until it has closed (a question it asks on closing too), so the test never hangs.
        /// </summary>
        private static string Answering(Action work, params Step[] steps)
        {
            int next = 0;
            string late = null;
            var busy = new HashSet<Form>();
            var before = new HashSet<Form>(OpenForms());
            Stopwatch clock = Stopwatch.StartNew();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form[] open;
                    try { open = OpenForms().Where(f => !f.IsDisposed && !f.InvokeRequired && !before.Contains(f)).ToArray(); }
                    catch (InvalidOperationException) { return; }
                    if (clock.ElapsedMilliseconds > 20000)
                    {
                        late = late ?? "step " + next + " not reached; open: " + string.Join(", ", open.Select(f => f.GetType().Name + (f.Enabled ? "" : " (disabled)")));
                        foreach (Form f in open) f.BeginInvoke((MethodInvoker)delegate { if (!f.IsDisposed) f.DialogResult = DialogResult.OK; });
                        return;
                    }
                    Form form = next < steps.Length ? open.FirstOrDefault(f => f.GetType() == steps[next].Type && f.Visible && f.Enabled && !busy.Contains(f) && steps[next].Ready(f)) : null;
                    if (form != null)
                    {
                        Step step = steps[next++];
                        busy.Add(form);
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            try { step.Act(form); } finally { busy.Remove(form); }
                        });
                    }
                };
                timer.Start();
                work();
            }
            return late ?? (next == steps.Length ? null : "step " + next + " not reached");
        }
    }
}
