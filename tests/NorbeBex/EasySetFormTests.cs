/*
 * Drives the easy-setup wizard from start to finish: Start writes a scanner ini and takes the
 * scanner, then Run shows the form modally. While the form is up, two WinForms timers work on the
 * UI thread: one performs the test's clicks once, and the other answers every other dialog that
 * opens. Each test then reads what the wizard wrote into the ini through Scanner. Fields snapshot
 * process-wide values when the instance is made, and Dispose puts them back, because xUnit makes
 * one instance per test and the statics outlive it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NorbeBex;
using Xunit;
using static Tests.NorbeBexTests.FormDriver;

namespace Tests.NorbeBexTests
{
    /// <summary>
    /// The easy-setup wizard (EasySetForm) as the top menu opens it, in Normal mode, with the scanner stand-in on USB
    /// (its state in a temp ini named by NORBEBEX_SCANNER_INI; it sees HomeNet and OfficeNet). Each test shows the
    /// form modal, clicks its buttons in order and answers the dialogs they open, then reads the scanner ini.
    /// </summary>
    public class EasySetFormTests : IDisposable
    {
        /// <summary>
        /// Broad enough to reach private instance fields such as wmClose and private statics such
        /// as CommonForm.BtnClk.
        /// </summary>
        private const BindingFlags ANY = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// A fresh Guid in "N" form (32 hex digits, no dashes) gives each test its own folder, so
        /// no two tests share an ini.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "nb-easyset-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// These are read when the instance is built, before Start changes anything, so Dispose
        /// restores the values the process had.
        /// </summary>
        private readonly string oldIni = Environment.GetEnvironmentVariable("NORBEBEX_SCANNER_INI");
        private readonly int oldCallForm = NorbeBexMain.CallForm;
        private readonly string oldScanVer = Common.ScanVer;
        /// <summary>
        /// Set only by Start; Scanner must not be called before it.
        /// </summary>
        private string ini;

        public void Dispose()
        {
            // The scanner taken by TakeUsb is released first, then the statics are restored.
            // ConnectErr and BtnClk are set to fixed values rather than saved ones.
            ScannerAccess.Scn_Possession_Cancel();
            Environment.SetEnvironmentVariable("NORBEBEX_SCANNER_INI", oldIni);
            NorbeBexMain.CallForm = oldCallForm;
            Common.ScanVer = oldScanVer;
            Common.ConnectErr = true;
            // BtnClk is static, so it is cleared here and again in Start, and no click flag
            // carries from one test into the next.
            typeof(CommonForm).GetField("BtnClk", ANY).SetValue(null, false);
            Directory.Delete(folder, true);
        }

        /// <summary>A scanner of the given functional version on USB, taken as Main takes it before the menu.</summary>
        private void Start(string version)
        {
            Directory.CreateDirectory(folder);
            ini = Path.Combine(folder, "scanner.ini");
            // The two access points come in this order, and the tests expect grid rows 0 and 1 to
            // follow it (HomeNet, OfficeNet), with row 2 as the extra "other network" row.
            File.WriteAllText(ini, "[Scanner]\r\nVersion=" + version + "\r\n[AccessPoints]\r\nCount=2\r\n"
                + "[AccessPoint1]\r\nSsid=HomeNet\r\n[AccessPoint2]\r\nSsid=OfficeNet\r\nLevel=2\r\n");
            // This must be set before TakeUsb, which takes the scanner named by this variable.
            Environment.SetEnvironmentVariable("NORBEBEX_SCANNER_INI", ini);
            // MakeTables only builds tables that have no columns yet, so calling it in every test
            // is harmless even though the tables are process-wide.
            MakeTables();
            typeof(CommonForm).GetField("BtnClk", ANY).SetValue(null, false);
            TakeUsb();
        }

        private string Scanner(string section, string key)
        {
            // Ini's default is "", so a missing key reads as "". For example, Profiles/Count is ""
            // when no profile was written.
            return Ini(ini, section, key);
        }

        /// <summary>
        /// Shows the form modal, runs the steps once it is up, and hands every other dialog that opens to answer
        /// (default: OK). The form is closed with its own WM_DESTROY flag unless the steps closed it; a run that
        /// passes 20 s fails.
        /// </summary>
        private static DialogResult Run(EasySetForm form, Action steps, Action<Form> answer = null)
        {
            // Exceptions from either timer are caught into this variable and rethrown after
            // ShowDialog returns, wrapped as "step failed", so they fail the test on its own call
            // path.
            Exception error = null;
            // One deadline is shared by both timers.
            DateTime end = DateTime.Now.AddSeconds(20);
            // These are WinForms timers, so their ticks run on the UI thread inside ShowDialog's
            // modal loop and can touch controls directly.
            using (Timer step = new Timer { Interval = 200 })
            using (Timer dialogs = new Timer { Interval = 100 })
            {
                step.Tick += delegate
                {
                    // Stopping first makes the steps run once. A click that opens a modal dialog
                    // runs a nested loop in which this timer could otherwise tick again.
                    step.Stop();
                    try { steps(); }
                    catch (Exception ex) { error = ex; }
                    // If the steps did not end the wizard (or they threw), the form's private
                    // wmClose flag is set before Close, as the summary describes.
                    if (form.Visible)
                    {
                        form.GetType().GetField("wmClose", ANY).SetValue(form, true);
                        form.Close();
                    }
                };
                dialogs.Tick += delegate
                {
                    // A Click that opens a modal dialog does not return until this timer answers
                    // that dialog, so the steps wait here.
                    foreach (Form d in Application.OpenForms)
                    {
                        // Skips the wizard, hidden forms, forms already marked through Tag
                        // (including any dialog with a Tag of its own), and the two progress-type
                        // forms, which are never answered.
                        if (d == form || !d.Visible || d.Tag != null || d is UnderExecForm || d is ShowInTaskbarForm) continue;
                        // The mark keeps a dialog that is still closing from being answered twice.
                        d.Tag = "answered";
                        if (DateTime.Now > end) { d.DialogResult = DialogResult.Cancel; }
                        else if (answer != null) { answer(d); }
                        // If the answer only read a label, or Key ignored the dialog, OK is set. A
                        // dialog already closed by its own button keeps its result.
                        if (d.Visible && d.DialogResult == DialogResult.None) d.DialogResult = DialogResult.OK;
                        // At most one dialog is handled per tick, so stacked dialogs are answered
                        // 100 ms apart.
                        return;
                    }
                    // The timeout is reached only on a tick that found no dialog. A step error
                    // recorded earlier wins over the TimeoutException.
                    if (DateTime.Now > end && form.Visible)
                    {
                        error = error ?? new TimeoutException("EasySetForm did not finish");
                        form.GetType().GetField("wmClose", ANY).SetValue(form, true);
                        form.Close();
                    }
                };
                // The step timer ticks only once ShowDialog pumps messages, so the steps run about
                // 200 ms after the form is up.
                step.Start();
                dialogs.Start();
                DialogResult result = form.ShowDialog();
                if (error != null) throw new Exception("step failed", error);
                return result;
            }
        }

        /// <summary>SecurityKeyForm gets the key and OK; the other dialogs OK.</summary>
        private static Action<Form> Key(string key)
        {
            // Dialogs other than SecurityKeyForm are left untouched here, so Run's fallback gives
            // them OK.
            return d =>
            {
                if (d is SecurityKeyForm)
                {
                    Get<TextBox>(d, "txt_SecurityKey").Text = key;
                    Click(d, "btn_Ok");
                }
            };
        }

        [Fact]
        public void AccessPointListSendsTheKeyOfThePickedNetwork()
        {
            Start("02.02");
            using (EasySetForm form = new EasySetForm())
            {
                Run(form, () =>
                {
                    Click(form, "btn_pnl1_Next");
                    Click(form, "btn_pnl37_Next");
                    DataGridView grid = Get<DataGridView>(form, "grdNetwork");
                    // The grid lists the ini's access points in their file order.
                    Assert.Equal(new[] { "HomeNet", "OfficeNet" }, new[] { grid.Rows[0].Cells["SSID"].Value, grid.Rows[1].Cells["SSID"].Value });
                    // The "other network" row has no images; it must still paint.
                    Assert.IsAssignableFrom<System.Drawing.Image>(grid.Rows[2].Cells["StrImg"].FormattedValue);
                    // Picking row 0 selects HomeNet; the Next click below opens the key dialog
                    // that Key("secret123") fills.
                    grid.CurrentCell = grid.Rows[0].Cells["SSID"];
                    Click(form, "btn_pnl6_Next");
                    Assert.True(Shows(form, "pnlEasy9"));
                }, Key("secret123"));
            }
            // The picked SSID and the typed key land in the scanner's first profile. The test
            // never enters the security type.
            Assert.Equal("HomeNet", Scanner("Profile1", "Ssid"));
            Assert.Equal("WPA2", Scanner("Profile1", "SecType"));
            Assert.Equal("secret123", Scanner("Profile1", "SecKey"));
        }

        [Fact]
        public void ManualNetworkWith8021XIsRegistered()
        {
            Start("02.02");
            using (EasySetForm form = new EasySetForm())
            {
                Run(form, () =>
                {
                    Click(form, "btn_pnl1_Next");
                    Click(form, "btn_pnl37_Next");
                    DataGridView grid = Get<DataGridView>(form, "grdNetwork");
                    // Row 2, the "other network" row, leads to the manual entry screen, pnlEasy8.
                    grid.CurrentCell = grid.Rows[2].Cells["SSID"];
                    Click(form, "btn_pnl6_Next");
                    Assert.True(Shows(form, "pnlEasy8"));
                    // SelectedValue matches the combo's bound values, so the strings must be the
                    // values the form binds, not the display text.
                    Get<ComboBox>(form, "cmb_pnl8_Security").SelectedValue = "WPA2-E";
                    Get<ComboBox>(form, "cmb_pnl8_AuthType1").SelectedValue = "PEAP";
                    Get<TextBox>(form, "txt_pnl8_SSID").Text = "CorpNet";
                    Get<TextBox>(form, "txt_pnl8_User").Text = "alice";
                    Get<TextBox>(form, "txt_pnl8_Password").Text = "pass1234";
                    Click(form, "btn_pnl8_Next");
                    Assert.True(Shows(form, "pnlEasy9"));
                });
            }
            // No key dialog opens on this path; every field typed on pnlEasy8 is checked in
            // Profile1.
            Assert.Equal("CorpNet", Scanner("Profile1", "Ssid"));
            Assert.Equal("WPA2-E", Scanner("Profile1", "SecType"));
            Assert.Equal("PEAP", Scanner("Profile1", "AuthType"));
            Assert.Equal("alice", Scanner("Profile1", "UsrId"));
            Assert.Equal("pass1234", Scanner("Profile1", "Pwd"));
        }

        [Fact]
        public void ManualNetworkWithTooShortKeyIsRefused()
        {
            Start("02.02");
            string message = null;
            using (EasySetForm form = new EasySetForm())
            {
                Run(form, () =>
                {
                    Click(form, "btn_pnl1_Next");
                    Click(form, "btn_pnl37_Next");
                    DataGridView grid = Get<DataGridView>(form, "grdNetwork");
                    grid.CurrentCell = grid.Rows[2].Cells["SSID"];
                    Click(form, "btn_pnl6_Next");
                    Get<TextBox>(form, "txt_pnl8_SSID").Text = "CorpNet";
                    // A 5-character key is refused; the form stays on pnlEasy8, and the dialog's
                    // message is captured by the answer below.
                    Get<TextBox>(form, "txt_pnl8_SecurityKey").Text = "short";
                    Click(form, "btn_pnl8_Next");
                    Assert.True(Shows(form, "pnlEasy8"));
                }, d => message = Get<Label>(d, "lbl_Message").Text);
            }
            System.Drawing.Icon icon;
            MessageForm.BtnType buttons;
            string text, help;
            // The expected text is whatever GetMessage gives for E0300, so the test does not
            // depend on its wording.
            Utility.GetMessage("E0300", 0, out icon, out text, out buttons, out help);
            Assert.Equal(text, message);
            // An empty result means the Count key is absent, so nothing was saved.
            Assert.Equal("", Scanner("Profiles", "Count"));
        }

        [Fact]
        public void ManualIpAddressIsSetOnTheProfile()
        {
            Start("02.02");
            using (EasySetForm form = new EasySetForm())
            {
                Run(form, () =>
                {
                    Click(form, "btn_pnl1_Next");
                    Click(form, "btn_pnl37_Next");
                    // No row is picked, so Next goes on with the grid's initial current row; Key
                    // answers the key dialog if one opens.
                    Click(form, "btn_pnl6_Next");
                    Get<RadioButton>(form, "rdo_pnl9_Manual").Checked = true;
                    string[] values = { "192", "168", "1", "50", "255", "255", "255", "0", "192", "168", "1", "1" };
                    string[] boxes = { "IP1", "IP2", "IP3", "IP4", "SN1", "SN2", "SN3", "SN4", "GW1", "GW2", "GW3", "GW4" };
                    // The two arrays are paired by index. For example, IP1–IP4 take 192, 168, 1,
                    // 50, which are read back joined as 192.168.1.50.
                    for (int i = 0; i < boxes.Length; i++)
                    {
                        Get<TextBox>(form, "txt_pnl9_" + boxes[i]).Text = values[i];
                    }
                    Click(form, "btn_pnl9_Next");
                    Assert.True(Shows(form, "pnlEasy38"));
                }, Key("secret123"));
            }
            // With the Manual radio checked, the profile's IpType is "0".
            Assert.Equal("0", Scanner("Profile1", "IpType"));
            Assert.Equal("192.168.1.50", Scanner("Profile1", "IpAddr"));
            Assert.Equal("255.255.255.0", Scanner("Profile1", "SubNm"));
            Assert.Equal("192.168.1.1", Scanner("Profile1", "DefGw"));
        }

        [Theory]
        [InlineData("rdo_pnl3_PushButton", "pnlEasy4", "btn_pnl4_WPSStart")]
        [InlineData("rdo_pnl3_PinCode", "pnlEasy5", "btn_pnl5_WPSStart")]
        public void WpsJoinsTheNetworkThatAnswers(string method, string screen, string start)
        {
            Start("02.02");
            using (EasySetForm form = new EasySetForm())
            {
                Run(form, () =>
                {
                    Click(form, "btn_pnl1_Next");
                    Click(form, "btn_pnl37_Next");
                    Get<RadioButton>(form, "rdo_pnl6_Wps").Checked = true;
                    Click(form, "btn_pnl6_Next");
                    Get<RadioButton>(form, method).Checked = true;
                    Click(form, "btn_pnl3_Next");
                    Assert.True(Shows(form, screen));
                    if (screen == "pnlEasy5")
                    {
                        // The PIN shown is the one sent: 8 digits, the last the WPS check digit
                        // (3 x the odd places + the even places + the digit ends in 0).
                        string pin = Get<TextBox>(form, "txt_pnl5_Pincode").Text;
                        Assert.Equal(Common.PinCode, pin);
                        Assert.Equal(8, pin.Length);
                        int sum = 0;
                        // For example, 12345670 gives 3×(1+3+5+7)=48 plus 2+4+6+0=12, which is 60
                        // and ends in 0.
                        for (int i = 0; i < 8; i++) sum += (pin[i] - '0') * (i % 2 == 0 ? 3 : 1);
                        Assert.Equal(0, sum % 10);
                    }
                    Click(form, start);
                    Assert.True(Shows(form, "pnlEasy38"));
                });
            }
            // Neither case names a network; both expect HomeNet, the first access point in the
            // ini, in [Wifi] and in the first profile.
            Assert.Equal("HomeNet", Scanner("Wifi", "Ssid"));
            Assert.Equal("HomeNet", Scanner("Profile1", "Ssid"));
        }

        [Fact]
        public void MobileSettingsAreSentAndTheSettingsCheckShowsThem()
        {
            // An older scanner (no profiles) joins at once; an unseen network leaves it without an address, so the
            // IP and then the mobile screens show.
            Start("02.01");
            using (EasySetForm form = new EasySetForm())
            {
                Run(form, () =>
                {
                    // On 02.01 there is no pnlEasy37 step; screen 1 goes straight to the network
                    // grid.
                    Click(form, "btn_pnl1_Next");
                    DataGridView grid = Get<DataGridView>(form, "grdNetwork");
                    grid.CurrentCell = grid.Rows[2].Cells["SSID"];
                    Click(form, "btn_pnl6_Next");
                    Get<TextBox>(form, "txt_pnl8_SSID").Text = "CorpNet";
                    Get<TextBox>(form, "txt_pnl8_SecurityKey").Text = "corpkey99";
                    Click(form, "btn_pnl8_Next");
                    // The IP screen is passed with its defaults.
                    Click(form, "btn_pnl9_Next");
                    Assert.True(Shows(form, "pnlEasy19"));
                    Get<TextBox>(form, "txt_pnl19_Scannar").Text = "MyScanner";
                    Get<TextBox>(form, "txt_pnl19_Password").Text = "1234";
                    Get<TextBox>(form, "txt_pnl19_RePassword").Text = "1234";
                    Click(form, "btn_pnl19_Next");
                    Assert.True(Shows(form, "pnlEasy20"));
                    // The cells are checked by position: row 0 column 1 of the mobile grid, and
                    // row 2 column 2 of the terminal grid.
                    Assert.Equal("MyScanner", Get<DataGridView>(form, "grd_pnl20_MobileInfo").Rows[0].Cells[1].Value);
                    Assert.Equal("CorpNet", Get<DataGridView>(form, "grd_pnl20_TerminalInfo").Rows[2].Cells[2].Value);
                });
            }
            Assert.Equal("CorpNet", Scanner("Wifi", "Ssid"));
            Assert.Equal("corpkey99", Scanner("Wifi", "SeqKey"));
            Assert.Equal("MyScanner", Scanner("Mobile", "Name"));
            Assert.Equal("1234", Scanner("Mobile", "Password"));
        }

        [Fact]
        public void CompletionClosesTheWizardWithOk()
        {
            // No PC Wi-Fi support (01.01): after the AP list the wizard waits (12), confirms (13, 14) and ends (17, 18).
            Start("01.01");
            DialogResult result;
            using (EasySetForm form = new EasySetForm())
            {
                result = Run(form, () =>
                {
                    Click(form, "btn_pnl1_Next");
                    // No row is picked; Key answers the key dialog with secret123.
                    Click(form, "btn_pnl6_Next");
                    Click(form, "btn_pnl12_Next");
                    Get<RadioButton>(form, "rdo_pnl13_Yes").Checked = true;
                    Click(form, "btn_pnl13_Next");
                    Get<RadioButton>(form, "rdo_pnl14_Yes").Checked = true;
                    Click(form, "btn_pnl14_Next");
                    Click(form, "btn_pnl17_Next");
                    Click(form, "btn_pnl18_Next");
                }, Key("secret123"));
            }
            // OK is the result the wizard set when it ended itself after pnlEasy18; Run did not
            // have to close it.
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("HomeNet", Scanner("Wifi", "Ssid"));
        }

        [Fact]
        public void CancelShowsTheCautionScreen()
        {
            Start("02.02");
            string question = null;
            DialogResult result;
            using (EasySetForm form = new EasySetForm())
            {
                result = Run(form, () =>
                {
                    Click(form, "btn_pnl1_Next");
                    Click(form, "btn_pnl37_Next");
                    // Cancel opens a question; the answer callback records its text, and Run's
                    // fallback then answers OK.
                    Click(form, "btn_pnl6_Cancel");
                    // Pending messages are processed so that the form's state after the answered
                    // question has settled before the checks.
                    Application.DoEvents();
                    Assert.True(form.Visible);
                    Assert.True(Shows(form, "pnlEasy18"));
                    Click(form, "btn_pnl18_Next");
                }, d => question = Get<Label>(d, "lbl_Message").Text);
            }
            // The question shown is the IDS_MSG_NML_09 resource string.
            Assert.Equal(global::NorbeBex.Properties.Resources.IDS_MSG_NML_09, question);
            Assert.Equal(DialogResult.OK, result);
        }
    }
}
