/*
 * Drives the top menu's settings handlers as a user would and checks what reaches the scanner,
 * whose whole state is an ini file whose path is put in NORBEBEX_SCANNER_INI before anything reads
 * it. Each test seeds that ini through Connect, calls a handler by name, and lets Run answer the
 * modal forms the handler opens from a polling UI timer. Afterwards it reads the ini back with
 * Held. The names of the answered forms collect in dialogs, so a test can assert which dialogs
 * appeared and in what order. Dispose stops the USB thread, resets the static flags a run leaves
 * behind and restores the variable, so tests do not leak state into each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NorbeBex;
using Xunit;
using static Tests.NorbeBexTests.FormDriver;

namespace Tests.NorbeBexTests
{
    /// <summary>
    /// The top menu's settings jobs (Wi-Fi/profile, IP, P2P, mobile, monitoring PC, certificates), run through the
    /// menu's own handlers against the scanner stand-in on USB, whose state is the ini file NORBEBEX_SCANNER_INI
    /// names (a temp file here). The dialogs a handler opens are answered from a UI timer on the test thread.
    /// </summary>
    public class MenuSettingsTests : IDisposable
    {
        /// <summary>
        /// The App Paths entry for the manager executable; only the monitoring PC test points it at
        /// a file in this test's directory and restores it afterwards.
        /// </summary>
        private const string AppPathsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\RenriLorMon.exe";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own directory and ini
        /// file, and Dispose deletes the directory with everything in it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "nb-menu-" + Guid.NewGuid().ToString("N"));
        private readonly string ini;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the variable's
        /// previous value before the constructor overwrites it, for Dispose to restore.
        /// </summary>
        private readonly string oldIni = Environment.GetEnvironmentVariable("NORBEBEX_SCANNER_INI");
        /// <summary>
        /// Type names of the forms Run answered, in the order they were answered, plus "timeout:"
        /// entries for forms cancelled after the deadline; several tests compare the whole list.
        /// </summary>
        private readonly List<string> dialogs = new List<string>();
        /// <summary>
        /// Stays null until Connect runs; the tests that build a form directly never set it, which
        /// is why Dispose checks for null.
        /// </summary>
        private WifiToolTopForm top;

        public MenuSettingsTests()
        {
            Directory.CreateDirectory(dir);
            ini = Path.Combine(dir, "scanner.ini");
            // Only the path is set here; the file itself is first written by Connect, so a test
            // must call Connect before anything reads the scanner's state.
            Environment.SetEnvironmentVariable("NORBEBEX_SCANNER_INI", ini);
        }

        /// <summary>
        /// The static members reset here belong to the process and outlive the test instance, so a
        /// flag left set by one test would change how the next test's handlers behave.
        /// </summary>
        public void Dispose()
        {
            if (top != null)
            {
                // The USB thread is stopped before the form that owns it is disposed.
                Call(top, "USBThreadStop");
                top.Dispose();
            }
            ScannerAccess.Scn_Possession_Cancel();
            Utility.InitCommonWifi();
            Common.ScanVer = string.Empty;
            Common.LinkType = 0;
            Common.ConnectErr = true;
            Common.ReConnect = false;
            Common.ReConExec = false;
            Common.WifiPCId = string.Empty;
            NorbeBexMain.EndFlg = false;
            NorbeBexMain.StopFlg = false;
            // BtnClk is private to CommonForm, so it is cleared by reflection.
            typeof(CommonForm).GetField("BtnClk", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            Environment.SetEnvironmentVariable("NORBEBEX_SCANNER_INI", oldIni);
            // Runs last, after the variable is restored; recursive delete also removes the
            // certificate files and the manager ini some tests write here.
            Directory.Delete(dir, true);
        }

        #region helpers
        /// <summary>The scanner on USB with the given functional version and extra ini text, read as Main does.</summary>
        private void Connect(string version, string extra = "")
        {
            // Main's table set-up, once per process (a second run throws).
            MakeTables();
            // Version and Usb=1 go under [Scanner], and extra is appended after them, so its
            // sections follow. For example Connect("02.02") writes the three lines "[Scanner]",
            // "Version=02.02" and "Usb=1".
            File.WriteAllText(ini, "[Scanner]\nVersion=" + version + "\nUsb=1\n" + extra);
            // The ini is already in place when TakeUsb runs and when the top form is built.
            TakeUsb();
            top = new WifiToolTopForm();
        }

        /// <summary>What the scanner holds: a key of the stand-in's ini file, empty when absent.</summary>
        private string Held(string section, string key)
        {
            string value = string.Empty;
            bool inSection = false;
            // The loop does not stop at the first match, so if a key repeats within its section
            // the last value wins.
            foreach (string line in File.ReadAllLines(ini))
            {
                string l = line.Trim();
                if (l.StartsWith("["))
                {
                    // Each header line switches tracking on or off, so a key is matched only
                    // inside the named section. A missing section or key leaves the empty default.
                    inSection = l == "[" + section + "]";
                }
                else if (inSection && l.StartsWith(key + "="))
                {
                    // The prefix test includes the '=', so asking for "Ssid" never matches a
                    // longer key such as "SsidX". For example, Held("Profile2", "Ssid") on
                    // TwoProfiles returns "Office".
                    value = l.Substring(key.Length + 1);
                }
            }
            return value;
        }

        /// <summary>Mono's flag that a form has finished loading and been shown.</summary>
        private static readonly FieldInfo Shown = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Runs a menu handler while a UI timer answers each modal dialog of this thread once: answer acts on it
        /// (and may open more) or returns false, and then it is closed with Cancel. Progress forms close themselves.
        /// Mono does not re-enter a busy timer, so each answer gets a timer of its own for the dialogs it opens.
        /// Anything still open after 20 s is cancelled so that no test can hang.
        /// </summary>
        private void Run(Action handler, Func<Form, bool> answer)
        {
            // Forms already answered, so a form is acted on once even though every tick visits it
            // again while it stays open.
            HashSet<Form> done = new HashSet<Form>();
            DateTime start = DateTime.Now;
            // Declared before it is assigned so that the delegate can pass itself to Watch and
            // start a nested timer for the dialogs an answer opens.
            EventHandler tick = null;
            tick = delegate
            {
                // OpenForms is copied first because an answer opens and closes forms, which would
                // change the collection while it is being enumerated.
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                {
                    open.Add(f);
                }
                foreach (Form f in open)
                {
                    // Checked for each form, so once 20 s have passed, every form still open is
                    // cancelled in that tick, including ones already answered.
                    bool late = (DateTime.Now - start).TotalSeconds > 20;
                    // Skips forms owned by another thread, hidden forms, forms not yet through
                    // their Shown stage, the two progress forms and forms already answered. Only a
                    // late tick overrides the last of these.
                    if (f.InvokeRequired || !f.Visible || !(bool)Shown.GetValue(f) || f is UnderExecForm || f is UnderExecForm2 || (done.Contains(f) && !late))
                    {
                        continue;
                    }
                    if (late)
                    {
                        // The entry is recorded before the cancel so that the assertion at the end
                        // of Run fails on any test that had to be timed out.
                        dialogs.Add("timeout:" + f.GetType().Name);
                        f.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    // The form is marked before answer runs, because answer can block inside a
                    // nested modal loop where this same delegate keeps ticking on the nested
                    // timer.
                    done.Add(f);
                    dialogs.Add(f.GetType().Name);
                    // The nested timer runs only while answer is running, and disposing it at the
                    // end of the using stops it. Outside that window the outer timer handles the
                    // forms.
                    using (Watch(tick))
                    {
                        // A false answer, or one that left the form open without closing it, ends
                        // in Cancel. The Visible check leaves alone a form the answer already
                        // closed.
                        if (!answer(f) && f.Visible)
                        {
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            };
            // The handler blocks in its own ShowDialog; the modal message loop keeps delivering
            // this timer's ticks, which is how the forms get answered on the test thread.
            using (Watch(tick))
            {
                handler();
            }
            // Runs after the handler returns, so any form that had to be forced shut fails the
            // test here.
            Assert.DoesNotContain(dialogs, d => d.StartsWith("timeout:"));
        }

        private static Timer Watch(EventHandler tick)
        {
            Timer timer = new Timer();
            // Forms are polled every 100 ms; the caller owns the timer and disposes it to stop it.
            timer.Interval = 100;
            timer.Tick += tick;
            timer.Start();
            return timer;
        }

        /// <summary>Closes a message dialog with the given result (MessageForm/Message3/5/6 and the like).</summary>
        private static bool Reply(Form f, DialogResult result)
        {
            // Setting DialogResult on a modal form closes it with that result. Returning true
            // tells Run the form was dealt with, so it is not cancelled.
            f.DialogResult = result;
            return true;
        }
        #endregion

        #region Wi-Fi / profile settings
        /// <summary>
        /// The networks the scanner can see: Home is AccessPoint1 and Office is AccessPoint2, which
        /// sets the row order in the network grid.
        /// </summary>
        private const string TwoNetworks = "[AccessPoints]\nCount=2\n[AccessPoint1]\nSsid=Home\n[AccessPoint2]\nSsid=Office\n";

        /// <summary>Two profiles on the scanner (Home first), the scanner joined to Home.</summary>
        private const string TwoProfiles = TwoNetworks + "[Profiles]\nCount=2\n"
            + "[Profile1]\nSsid=Home\nSecType=WPA2\nEncType=AES\nSecKey=homekey1\nIpType=1\n"
            + "[Profile2]\nSsid=Office\nSecType=WPA2\nEncType=AES\nSecKey=officekey\nIpType=1\n"
            + "[Wifi]\nSsid=Home\nSeqType=WPA2\nEncType=AES\nMode=0\n";

        /// <summary>Opens the profile screen from the Wi-Fi settings button, then runs onProfiles on it.</summary>
        private void OnProfileScreen(Func<WifiSetForm, bool> onProfiles, Func<Form, bool> others)
        {
            // btn_Advan1_Click opens the WifiSetForm profile screen. Every other form, such as
            // messages and key prompts, goes to others.
            Run(() => Call(top, "btn_Advan1_Click"), f =>
            {
                WifiSetForm w = f as WifiSetForm;
                return w != null ? onProfiles(w) : others(f);
            });
            // Called after the handler has returned and before the test reads the ini back.
            Call(top, "USBThreadStop");
        }

        /// <summary>Clicks a button column of a profile row, twice as a user does (the first click selects the row).</summary>
        private static void ClickProfile(WifiSetForm w, int row, string column)
        {
            DataGridView grid = Get<DataGridView>(w, "grdProfile");
            grid.CurrentCell = grid.Rows[row].Cells[column];
            DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(grid.Columns[column].Index, row);
            // cellRow is the form's record of the selected row. When it differs, one extra call
            // selects the row first and the second call does the action; when the row is already
            // selected, only one call is made.
            if (Get<int>(w, "cellRow") != row)
            {
                Call(w, "grdProfile_CellContentClick", grid, e);
            }
            Call(w, "grdProfile_CellContentClick", grid, e);
        }

        [Fact]
        public void AddProfileFromTheNetworkList()
        {
            // Only Home is a profile, but both networks are visible, so adding Office is what
            // raises the count to two.
            Connect("02.02", TwoNetworks + "[Profiles]\nCount=1\n[Profile1]\nSsid=Home\nSecType=WPA2\nEncType=AES\nIpType=1\n");
            OnProfileScreen(w =>
            {
                Call(w, "btn_pnl10_Add_Click");
                DataGridView grid = Get<DataGridView>(w, "grdNetwork");
                // Row 1 of the network grid is Office, the second access point.
                grid.CurrentCell = grid.Rows[1].Cells["SSID"];
                Call(w, "btn_pnl6_Next_Click");
                Assert.Equal(2, Get<DataGridView>(w, "grdProfile").Rows.Count);
                // The Held checks below show the new profile reached the scanner even though the
                // screen is then left with Cancel.
                Call(w, "btn_pnl10_Cancel_Click");
                return true;
            }, f =>
            {
                if (f is SecurityKeyForm)
                {
                    Get<TextBox>(f, "txt_SecurityKey").Text = "officekey";
                    Call(f, "btn_Ok_Click");
                    return true;
                }
                // Every other dialog, such as a confirmation message, is closed with OK.
                return Reply(f, DialogResult.OK);
            });
            Assert.Equal("2", Held("Profiles", "Count"));
            Assert.Equal("Office", Held("Profile2", "Ssid"));
            Assert.Equal("officekey", Held("Profile2", "SecKey"));
        }

        [Fact]
        public void NoSixthProfileIsAdded()
        {
            // Five profiles, Net1 to Net5. Add is pressed while five are held.
            StringBuilder five = new StringBuilder(TwoNetworks + "[Profiles]\nCount=5\n");
            for (int i = 1; i <= 5; i++)
            {
                five.Append("[Profile" + i + "]\nSsid=Net" + i + "\nSecType=WPA2\nEncType=AES\nIpType=1\n");
            }
            Connect("02.02", five.ToString());
            OnProfileScreen(w =>
            {
                Call(w, "btn_pnl10_Add_Click");
                // The profile list panel stays up instead of moving on to the network list.
                Assert.True(Get<Panel>(w, "pnlEasy10").Visible);
                Call(w, "btn_pnl10_Cancel_Click");
                return true;
            }, f => Reply(f, DialogResult.OK));
            // The exact list shows that Add opened only one message and no key prompt.
            Assert.Equal(new[] { "WifiSetForm", "MessageForm" }, dialogs);
            Assert.Equal("5", Held("Profiles", "Count"));
        }

        [Fact]
        public void OrderOfProfilesReachesTheScanner()
        {
            Connect("02.02", TwoProfiles);
            OnProfileScreen(w =>
            {
                DataGridView grid = Get<DataGridView>(w, "grdProfile");
                // Selects the second profile, Office, before moving it up.
                grid.CurrentCell = grid.Rows[1].Cells["Pf_Ssid"];
                Call(w, "btn_pnl10_Up_Click");
                Assert.Equal("Office", grid.Rows[0].Cells["Pf_Ssid"].Value);
                Call(w, "btn_pnl10_Cancel_Click");
                return true;
            }, f => Reply(f, DialogResult.OK));
            // The swapped order is on the scanner after the screen closes, not only in the grid.
            Assert.Equal("Office", Held("Profile1", "Ssid"));
            Assert.Equal("Home", Held("Profile2", "Ssid"));
        }

        [Fact]
        public void DetailShowsTheProfile()
        {
            Connect("02.02", TwoProfiles);
            string shown = null;
            OnProfileScreen(w =>
            {
                // Row 1 is Office; the click switches the form to the detail panel.
                ClickProfile(w, 1, "Detail");
                Assert.True(Get<Panel>(w, "pnlEasy11").Visible);
                // The first row's value cell carries the SSID, so "Office" shows that the detail
                // matches the clicked row.
                shown = Get<DataGridView>(w, "grd_pnl11_TerminalInfo").Rows[0].Cells[1].Value.ToString();
                Call(w, "btn_pnl11_Ok_Click");
                Assert.True(Get<Panel>(w, "pnlEasy10").Visible);
                Call(w, "btn_pnl10_Cancel_Click");
                return true;
            }, f => Reply(f, DialogResult.OK));
            Assert.Equal("Office", shown);
        }

        [Fact]
        public void DiagnosisOfAProfileSaysWhetherItsNetworkIsThere()
        {
            // The replacement only matches the access point count, so the scanner sees Home alone.
            // Profile Home's network is present and Office's is not, which is why the two
            // diagnoses expect different messages.
            Connect("02.02", TwoProfiles.Replace("Count=2\n[AccessPoint1]", "Count=1\n[AccessPoint1]"));
            List<string> results = new List<string>();
            OnProfileScreen(w =>
            {
                // Rows are diagnosed in order, so results holds the Home message first and the
                // Office one second.
                ClickProfile(w, 0, "Diag");
                ClickProfile(w, 1, "Diag");
                Call(w, "btn_pnl10_Cancel_Click");
                return true;
            }, f =>
            {
                if (f is DiagnosticForm)
                {
                    results.Add(Get<Label>(f, "lbl_Message").Text);
                }
                return Reply(f, DialogResult.OK);
            });
            Assert.Equal(new[] { global::NorbeBex.Properties.Resources.IDS_MSG_D0100, global::NorbeBex.Properties.Resources.IDS_MSG_D0103 }, results);
        }

        [Fact]
        public void DeleteRemovesTheProfileFromTheScanner()
        {
            Connect("02.02", TwoProfiles);
            OnProfileScreen(w =>
            {
                ClickProfile(w, 1, "Delete");
                Assert.Equal(1, Get<DataGridView>(w, "grdProfile").Rows.Count);
                Call(w, "btn_pnl10_Cancel_Click");
                return true;
            }, f => Reply(f, DialogResult.Yes));
            Assert.Contains("Message5Form", dialogs);
            // Only Home is left, now as Profile1.
            Assert.Equal("1", Held("Profiles", "Count"));
            Assert.Equal("Home", Held("Profile1", "Ssid"));
        }

        [Fact]
        public void DiagnosisFromTheMenuShowsEachProfile()
        {
            Connect("02.02", TwoProfiles.Replace("Count=2\n[AccessPoint1]", "Count=1\n[AccessPoint1]"));
            List<string> shown = new List<string>();
            // btn_Mainte4_Click opens one DiagnosticProfileForm that lists each profile's name and
            // its message in label pairs.
            Run(() => Call(top, "btn_Mainte4_Click"), f =>
            {
                if (f is DiagnosticProfileForm)
                {
                    foreach (string label in new[] { "lbl_Connect1", "lbl_Message1", "lbl_Connect2", "lbl_Message2" })
                    {
                        shown.Add(Get<Label>(f, label).Text);
                    }
                }
                return Reply(f, DialogResult.OK);
            });
            Call(top, "USBThreadStop");
            // The same ini as the per-row diagnosis gives the same two messages, here in the order
            // Home then Office.
            Assert.Equal(new[] { "Home", global::NorbeBex.Properties.Resources.IDS_MSG_D0100, "Office", global::NorbeBex.Properties.Resources.IDS_MSG_D0103 }, shown);
        }
        #endregion

        #region IP settings
        private static void SetAddress(Form f, string prefix, string address)
        {
            string[] parts = address.Split('.');
            for (int i = 0; i < 4; i++)
            {
                Get<TextBox>(f, prefix + (i + 1)).Text = parts[i];
            }
        }

        [Fact]
        public void IpSettingsSetAManualAddress()
        {
            // With version 01.03, btn_Advan2_Click opens IpSetForm; with 02.02 the same button
            // opens the P2P menu instead.
            Connect("01.03");
            Run(() => Call(top, "btn_Advan2_Click"), f =>
            {
                if (!(f is IpSetForm))
                {
                    return Reply(f, DialogResult.OK);
                }
                Get<RadioButton>(f, "rdo_pnl9_Manual").Checked = true;
                SetAddress(f, "txt_pnl9_IP", "192.168.1.50");
                SetAddress(f, "txt_pnl9_SN", "255.255.255.0");
                SetAddress(f, "txt_pnl9_GW", "192.168.1.1");
                Call(f, "btn_pnl9_Next_Click");
                return true;
            });
            Call(top, "USBThreadStop");
            // Choosing Manual is held as Dhcp=0, next to the three addresses typed.
            Assert.Equal("0", Held("Ip", "Dhcp"));
            Assert.Equal("192.168.1.50", Held("Ip", "IpAddr"));
            Assert.Equal("255.255.255.0", Held("Ip", "NetMask"));
            Assert.Equal("192.168.1.1", Held("Ip", "Gateway"));
        }

        [Fact]
        public void IpSettingsRefuseAGatewayOutsideTheNetwork()
        {
            Connect("01.03");
            Run(() => Call(top, "btn_Advan2_Click"), f =>
            {
                if (!(f is IpSetForm))
                {
                    return Reply(f, DialogResult.OK);
                }
                Get<RadioButton>(f, "rdo_pnl9_Manual").Checked = true;
                SetAddress(f, "txt_pnl9_IP", "192.168.1.50");
                SetAddress(f, "txt_pnl9_SN", "255.255.255.0");
                SetAddress(f, "txt_pnl9_GW", "10.0.0.1");
                Call(f, "btn_pnl9_Next_Click");
                Assert.True(f.Visible);
                // The form stayed open after Next, so returning false lets Run cancel it. The
                // empty IpAddr below shows nothing was sent.
                return false;
            });
            Call(top, "USBThreadStop");
            Assert.Contains("MessageForm", dialogs);
            Assert.Equal(string.Empty, Held("Ip", "IpAddr"));
        }

        [Fact]
        public void IpInputTakesOnlyAValidAddress()
        {
            // The form is never shown, so Run does not answer it. Run is still needed for the
            // message its OK handler opens modally.
            using (IpInputForm form = new IpInputForm())
            {
                Run(() =>
                {
                    // 300 is above 255, so the first OK is refused with a message and DialogResult
                    // stays None.
                    SetAddress(form, "txt_pnl9_IP", "192.168.1.300");
                    Call(form, "btn_Ok_Click");
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    SetAddress(form, "txt_pnl9_IP", "192.168.1.20");
                    Call(form, "btn_Ok_Click");
                }, f => Reply(f, DialogResult.OK));
                // Only the first OK produced a message; the valid address closes the form with OK.
                Assert.Equal(new[] { "MessageForm" }, dialogs);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("192.168.1.20", form.IpAddress);
            }
        }

        /// <summary>A setting the scanner does not take (it was unplugged) shows the error and leaves its dialog open to retry.</summary>
        [Theory]
        [InlineData("01.03", "btn_Advan2_Click", "IpSetForm", "btn_pnl9_Next_Click")]
        [InlineData("02.02", "btn_Advan4_Click", "MobileSetForm", "btn_pnl10_Next_Click")]
        [InlineData("02.02", "btn_Advan3_Click", "WifiModeSelectForm", "btn_Ok_Click")]
        public void FailedSettingKeepsItsDialogOpen(string version, string menu, string form, string next)
        {
            Connect(version);
            DialogResult result = DialogResult.OK;
            Run(() => Call(top, menu), f =>
            {
                if (f.GetType().Name != form)
                {
                    return Reply(f, DialogResult.OK);
                }
                // Clearing Usb only after the dialog is open makes the scanner go away between
                // opening the dialog and pressing Next.
                File.WriteAllText(ini, File.ReadAllText(ini).Replace("Usb=1", "Usb=0"));
                Call(f, next);
                // Captured before Run cancels the form, so it shows what Next itself left. None
                // means Next did not close the dialog.
                result = f.DialogResult;
                return false;
            });
            Call(top, "USBThreadStop");
            Assert.Contains("MessageForm", dialogs);
            Assert.Equal(DialogResult.None, result);
        }
        #endregion

        #region P2P (the scanner as access point)
        /// <summary>Opens the P2P menu from the IP/P2P button and runs onDirect on it.</summary>
        private void OnDirectMenu(Func<WifiToolDirectForm, bool> onDirect, Func<Form, bool> others)
        {
            // Connects with 02.02 itself, so the P2P tests do not call Connect.
            Connect("02.02");
            Run(() => Call(top, "btn_Advan2_Click"), f =>
            {
                WifiToolDirectForm d = f as WifiToolDirectForm;
                return d != null ? onDirect(d) : others(f);
            });
            Call(top, "USBThreadStop");
        }

        [Fact]
        public void DirectWifiSetsTheAccessPoint()
        {
            // The access point button opens DirectWifiSetForm modally. Back is pressed once that
            // form has been answered and closed, which closes the P2P menu.
            OnDirectMenu(d => { Call(d, "btn_Wifi_AP_Click"); Call(d, "btn_Back_Click"); return true; }, f =>
            {
                if (!(f is DirectWifiSetForm))
                {
                    return Reply(f, DialogResult.OK);
                }
                Get<TextBox>(f, "txt_pnl8_SSID").Text = "ScanAP";
                Get<TextBox>(f, "txt_pnl8_SecurityKey").Text = "abcdefgh9";
                Call(f, "btn_pnl8_Next_Click");
                return true;
            });
            Assert.Equal("ScanAP", Held("Ap", "Ssid"));
            // The key is held under SeqKey in the [Ap] section.
            Assert.Equal("abcdefgh9", Held("Ap", "SeqKey"));
        }

        [Fact]
        public void DirectIpSetsTheLease()
        {
            OnDirectMenu(d => { Call(d, "btn_IP_AP_Click"); Call(d, "btn_Back_Click"); return true; }, f =>
            {
                if (!(f is DirectIpSetForm))
                {
                    return Reply(f, DialogResult.OK);
                }
                Get<TextBox>(f, "txt_pnl9_Lease").Text = "48";
                // Only the last octet of the range end is typed. The held address shows the other
                // three octets are 192.168.0.
                Get<TextBox>(f, "txt_pnl9_To4").Text = "150";
                Call(f, "btn_pnl9_Next_Click");
                return true;
            });
            Assert.Equal("48", Held("Ap", "LeaseTerm"));
            Assert.Equal("192.168.0.150", Held("Ap", "LeaseTo"));
        }

        [Fact]
        public void DirectWpsPushButtonCompletes()
        {
            OnDirectMenu(d => { Call(d, "btn_WPS_Click"); Call(d, "btn_Back_Click"); return true; }, f =>
            {
                if (!(f is DirectWpsSetForm))
                {
                    return Reply(f, DialogResult.OK);
                }
                // Next moves the form to its push-button panel, and WPSStart then runs the
                // push-button step.
                Call(f, "btn_pnl3_Next_Click");
                Call(f, "btn_pnl4_WPSStart_Click");
                return true;
            });
            Assert.Contains("Message3Form", dialogs);
            // The push-button run leaves no Wps key in the [Ap] section, and it shows
            // Message3Form.
            Assert.Equal(string.Empty, Held("Ap", "Wps"));
        }
        #endregion

        #region mobile settings, monitoring PC
        [Fact]
        public void MobileSettingsRenameTheScanner()
        {
            Connect("02.02");
            Run(() => Call(top, "btn_Advan4_Click"), f =>
            {
                if (!(f is MobileSetForm))
                {
                    return Reply(f, DialogResult.OK);
                }
                // txt_pnl10_Scannar is the name box; the new name is held as [Mobile] Name.
                Get<TextBox>(f, "txt_pnl10_Scannar").Text = "ScannerLab";
                Call(f, "btn_pnl10_Next_Click");
                return true;
            });
            Call(top, "USBThreadStop");
            Assert.Equal("ScannerLab", Held("Mobile", "Name"));
        }

        [Fact]
        public void MonitoringPcIsRegisteredWithTheManagerIds()
        {
            Connect("02.02");
            // Only the path is used for the executable: the registry entry points at it, and
            // RenriLorMon.ini is written beside it with the two manager IDs the handler is
            // expected to read.
            string mgr = Path.Combine(dir, "RenriLorMon.exe");
            File.WriteAllText(Path.Combine(dir, "RenriLorMon.ini"), "[CONFIG_C]\nWifi_ManagerID=0123456789ABCDEF\nWifi_ManagerID_Additional=FEDCBA9876543210\n");
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(AppPathsKey);
            // The previous default value, or null when there was none, so the finally block can
            // put the key back as it was.
            object old = key.GetValue("");
            key.SetValue("", mgr);
            try
            {
                Run(() => Call(top, "btn_Mainte2_Click"), f => Reply(f, DialogResult.OK));
            }
            finally
            {
                if (old == null)
                {
                    // With no previous value, the entry is deleted; false means a missing entry
                    // does not throw.
                    key.DeleteValue("", false);
                }
                else
                {
                    key.SetValue("", old);
                }
                key.Close();
                Call(top, "USBThreadStop");
            }
            // The exact sequence shows the handler showed one MessageForm and then a Message6Form,
            // and nothing else.
            Assert.Equal(new[] { "MessageForm", "Message6Form" }, dialogs);
            Assert.Equal("0123456789ABCDEF", Held("Pc", "Id1"));
            Assert.Equal("FEDCBA9876543210", Held("Pc", "Id2"));
        }
        #endregion

        #region certificates
        /// <summary>A self-signed client certificate with its key as a PKCS#12 file under the password, made by openssl.</summary>
        private string MakeP12(string password)
        {
            string path = Path.Combine(dir, "client.p12");
            string pem = Path.Combine(dir, "client.pem");
            // Key and certificate go into the same file, because -keyout and -out name the same
            // path. -nodes leaves the key unencrypted, so the export below reads both from one
            // input.
            OpenSsl("req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=scanner-client -keyout \"" + pem + "\" -out \"" + pem + "\"");
            // The password given here is the one the upload must match. The PBE and MAC options
            // choose SHA-1 and 3DES for the PKCS#12 encryption and MAC.
            OpenSsl("pkcs12 -export -in \"" + pem + "\" -out \"" + path + "\" -passout pass:" + password + " -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            return path;
        }

        private static void OpenSsl(string args)
        {
            // openssl is looked up on the PATH, so these tests need it installed.
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("openssl", args);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(info))
            {
                // Standard error is read to the end before WaitForExit, so a full error pipe
                // cannot block openssl while the test waits. The exit code then shows whether the
                // step succeeded.
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>A client certificate the scanner already holds.</summary>
        private const string OneCertificate = "[Certificates]\nClient=client.p12\n[Client client.p12]\nIssue=scanner-client\nName=scanner-client\n"
            + "End=2030/01/01 00:00:00\nVer=2\nSerial=01\nSigAlg=sha256RSA\nIssuer=CN=scanner-client\nStart=2020/01/01 00:00:00\nSubject=CN=scanner-client\nKey=RSA 2048bit\n";

        /// <summary>Opens the certificate list from the menu and runs onList on it.</summary>
        private void OnCertificateList(Func<CertificateListForm, bool> onList, Func<Form, bool> others)
        {
            // btn_Mainte3_Click opens the CertificateListForm.
            Run(() => Call(top, "btn_Mainte3_Click"), f =>
            {
                CertificateListForm l = f as CertificateListForm;
                return l != null ? onList(l) : others(f);
            });
            Call(top, "USBThreadStop");
        }

        private int Upload(string password)
        {
            // The file is always made with "secret1", so the password argument is only what the
            // user types. Upload("wrong1") therefore does not match.
            string file = MakeP12("secret1");
            // Stays -1 when the list never opened, which no test expects.
            int rows = -1;
            OnCertificateList(l =>
            {
                // Register opens CertificateInputForm, which others fills in. The row count is
                // read after it has closed.
                Call(l, "btn_Register_Click");
                rows = Get<DataGridView>(l, "grd_Client").Rows.Count;
                // false lets Run close the list with Cancel once the count has been read.
                return false;
            }, f =>
            {
                if (!(f is CertificateInputForm))
                {
                    return Reply(f, DialogResult.OK);
                }
                Get<TextBox>(f, "txt_File").Text = file;
                Get<TextBox>(f, "txt_Password").Text = password;
                Call(f, "btn_Ok_Click");
                return true;
            });
            return rows;
        }

        [Fact]
        public void UploadedCertificateIsListed()
        {
            Connect("02.02");
            // One client row appears and the ini holds the file under the certificate's CN.
            Assert.Equal(1, Upload("secret1"));
            Assert.Equal("client.p12", Held("Certificates", "Client"));
            Assert.Equal("scanner-client", Held("Client client.p12", "Name"));
        }

        [Fact]
        public void UploadWithAWrongPasswordIsRefused()
        {
            Connect("02.02");
            // Wrong password: no row, an error message, and no Client key on the scanner.
            Assert.Equal(0, Upload("wrong1"));
            Assert.Contains("MessageForm", dialogs);
            Assert.Equal(string.Empty, Held("Certificates", "Client"));
        }

        [Fact]
        public void DetailShowsTheCertificate()
        {
            Connect("02.02", OneCertificate);
            List<string> shown = new List<string>();
            // Browse opens CertificateDetailForm for the held certificate. Its value column is
            // collected so individual details can be checked.
            OnCertificateList(l => { Call(l, "btn_Browse_Click"); return false; }, f =>
            {
                if (f is CertificateDetailForm)
                {
                    foreach (DataGridViewRow row in Get<DataGridView>(f, "grd_DetailInfo").Rows)
                    {
                        shown.Add(Convert.ToString(row.Cells[1].Value));
                    }
                }
                return Reply(f, DialogResult.OK);
            });
            Assert.Contains("sha256RSA", shown);
            Assert.Contains("CN=scanner-client", shown);
        }

        [Fact]
        public void DeleteRemovesTheCertificate()
        {
            Connect("02.02", OneCertificate);
            int rows = -1;
            OnCertificateList(l =>
            {
                Call(l, "btn_Remove_Click");
                rows = Get<DataGridView>(l, "grd_Client").Rows.Count;
                return false;
            }, f => Reply(f, DialogResult.OK));
            // The delete step opens CertificateDeleteForm; answering OK removes the row and the
            // Client key.
            Assert.Contains("CertificateDeleteForm", dialogs);
            Assert.Equal(0, rows);
            Assert.Equal(string.Empty, Held("Certificates", "Client"));
        }

        [Fact]
        public void HeldCaCertificateIsListedWhenTheScreenOpens()
        {
            // The inserted Ca line and the appended [Ca root.cer] section make the scanner hold a
            // CA certificate next to the client one.
            Connect("02.02", OneCertificate.Replace("[Certificates]\n", "[Certificates]\nCa=root.cer\n") + "[Ca root.cer]\nIssue=scanner-root\nName=scanner-root\nEnd=2030/01/01 00:00:00\n");
            int[] rows = { -1, -1 };
            OnCertificateList(l =>
            {
                // Counts are read as soon as the list opens, before any button, so the rows come
                // from what the scanner already held.
                rows = new[] { Get<DataGridView>(l, "grd_Client").Rows.Count, Get<DataGridView>(l, "grd_Ca").Rows.Count };
                return false;
            }, f => Reply(f, DialogResult.OK));
            Assert.Equal(new[] { 1, 1 }, rows);
        }
        #endregion
    }
}
