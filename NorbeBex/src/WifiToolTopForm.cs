/*
 * Top-level menu form of the Wi-Fi tool. It offers Basic, Advanced and Maintenance tabs whose
 * buttons query the scanner through ScannerAccess and then open a modal settings dialog. The
 * handlers share one pattern. They set Common.UnderExecMsg and NorbeBexMain.EndFlg, start a
 * progress thread with TrdStart, and stop the USB monitoring thread. They then run the scanner
 * calls on the UI thread, set EndFlg back to true under NorbeBexMain.syncObject, and call TrdWait.
 * Afterwards they show a result or a dialog, refresh the menu with DispCertBtn, DispMenuItem and
 * DispScannerName, and restart monitoring. Shared static flags in Common carry connection state
 * between handlers: ConnectErr, ReConExec and TopMenuClose. The USB monitor polls every 500 ms and
 * updates the form through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NorbeBex
{
    public partial class WifiToolTopForm : CommonForm
    {
        /// <summary>
        /// Help topic id passed to Utility.DispHelp by the help icon, the help link and the WM_HELP
        /// message. Load sets it to the Basic topic, and tab_Menu_SelectedIndexChanged replaces it.
        /// For example, selecting the Advanced tab makes a later help request open "WST_DSP_70002".
        /// </summary>
        private string helpId = string.Empty;
        /// <summary>
        /// Windows help message, which the system sends when F1 is pressed. WndProc compares
        /// incoming messages with this value.
        /// </summary>
        private const int WM_HELP = 0x0053;

        /// <summary>
        /// Result of the initialization worker. TrdInitRun writes it on its own thread, and
        /// btn_Mainte1_Click reads it only after TrdInitWait has joined that thread. Reading it
        /// before the join would give the value left by an earlier run.
        /// </summary>
        private int initRet;

        #region ~public WifiToolTopForm()
        /// <summary>
        /// Constructor.
        /// </summary>
        public WifiToolTopForm()
        {
            // Builds the controls and attaches every designer event handler, including Load and
            // FormClosing, so it must come before any code that touches a control.
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            // Once a handler is attached, Windows Forms sends exceptions from the UI message loop
            // to Application_ThreadException instead of showing its default error dialog. That
            // handler only writes a log entry.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // Catches exceptions left unhandled on any thread, including the USB monitor. The
            // handler only logs; subscribing does not stop the runtime from ending the process
            // afterwards.
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(WifiToolTopForm_UnhandledException);
        }
        #endregion

        #region System.Threading.Thread tr_usb;
        /// <summary>
        /// Thread.
        /// </summary>
        private static Thread tr_usb = null;
        #endregion

        #region System.Threading.Thread tr_exec;
        /// <summary>
        /// Thread.
        /// </summary>
        private static Thread tr_exec = null;
        #endregion

        #region private void WifiToolTopForm_Load(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the screen is loaded.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void WifiToolTopForm_Load(object sender, System.EventArgs e)
        {
            // Base form font for the current locale. The following lines override the title with a
            // 12-point bold font and the Wi-Fi ID labels with 8-point fonts.
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            this.lbl_MainMenu.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);
            this.lbl_ID_Guidance.Font = Utility.GetFormFont(NorbeBexMain.locale, 8);
            this.lbl_ID_Status.Font = Utility.GetFormFont(NorbeBexMain.locale, 8, true);

            // Icon and texts come from the resource file, so they follow the UI culture in effect
            // on this thread.
            Icon = Properties.Resources.wifi_programicon;
            this.lbl_MainMenu.Text = Properties.Resources.IDS_MENU_TITLE01;
            // Prefix text followed by Common.Version, for example the prefix then "1.2" if Version
            // held that string.
            this.lbl_Version.Text = Properties.Resources.IDS_VERSION + Common.Version;

            // Pages are looked up by their Name key. If a page were renamed in the designer, the
            // indexer would return null and setting Text would throw.
            this.tab_Menu.TabPages["Basic"].Text = Properties.Resources.IDS_MENU_TAB01;
            this.tab_Menu.TabPages["Advanced"].Text = Properties.Resources.IDS_MENU_TAB02;
            this.tab_Menu.TabPages["Maintenance"].Text = Properties.Resources.IDS_MENU_TAB03;

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // WiFi support PC
            DispWifiPC();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Start with the Basic topic, because tab index 0 is selected at load. This matches
            // the Basic branch of tab_Menu_SelectedIndexChanged.
            helpId = "WST_DSP_70001";

            // Shows a ShowInTaskbarForm modally and blocks Load until it closes. The using block
            // disposes it afterwards. Opacity 0 and the position (-150, -150) keep it out of view.
            using (ShowInTaskbarForm form = new ShowInTaskbarForm())
            {
                form.Opacity = 0d;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new System.Drawing.Point(-150, -150);
                form.ShowDialog(this);
            }

            // TopMenuClose is cleared before any child dialog can set it. The button handlers
            // check it after their dialog to decide whether to close the menu, and FormClosing
            // checks it before showing the restart message.
            Common.TopMenuClose = false;

            // Monitoring starts only after DispWifiPC has done its scanner query on the UI thread,
            // so the two do not overlap at startup.
            USBThreadStart();

            this.Activate();

            // Focused when starting.
            this.btn_Basic1.Select();
        }
        #endregion

        #region private void btn_Basic1_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Wizard" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Basic1_Click(object sender, System.EventArgs e)
        {
            // Trace entry written before the link check, so a refused attempt is still logged.
            Utility.writeTraceLog("WifiToolTopForm", "Wizard");

            // On a TOOLWIFI scanner reached over LAN, CheckLinkTypeMenu shows the warning itself.
            // Nothing has been started yet, so returning here needs no cleanup.
            if (CheckLinkTypeMenu() == false)
            {
                // E_LINKERR_USBMENU
                return;
            }

            // Progress text and cancel flag are set before TrdStart so the progress thread starts
            // with this handler's message.
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;
            // EndFlg is shared with other threads, so it is only written inside a lock on
            // NorbeBexMain.syncObject.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            // Unlike the other buttons, this progress thread is kept in NorbeBexMain.ToolTr, and
            // this method neither sets EndFlg back to true nor waits for it.
            NorbeBexMain.ToolTr = TrdStart();

            // Stops and joins the USB monitor before the wizard opens, so the monitor's scanner
            // calls cannot run alongside the wizard's own.
            USBThreadStop();

            // The wizard runs modally; this handler continues only after it closes, and the using
            // block then disposes it.
            using (EasySetForm form = new EasySetForm())
            {
                form.ShowDialog(this);
            }
            // Repaints the menu right away, before the checks and refreshes that follow.
            this.Refresh();

            // When transitioning to a screen after the email setting screen
            if (Utility.IsNewScanVersion("PROFILE") == true &&
                Common.TopMenuClose == true)
            {
                // Ends the top menu with DialogResult.OK, as btn_End_Click does. This return skips
                // USBThreadStart, so monitoring stays stopped while the menu closes.
                DialogResult = DialogResult.OK;
                return;
            }

            // The remaining steps run only when the menu stays open: bring it forward, rebuild the
            // menus from the current scanner state, then restart monitoring.
            this.Activate();

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void btn_Basic2_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Mobile Device Check" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Basic2_Click(object sender, System.EventArgs e)
        {
            // ret starts at 0. When ConnectErr is false, the config-file step is skipped and the
            // next check compares this starting value with ScannerAccess.SUCCESS.
            int ret = 0;

            Utility.writeTraceLog("WifiToolTopForm", "MobileChk Click");

            // Same progress setup as the other handlers. EndFlg goes false here and back to true
            // after the scanner calls.
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            // The progress thread is kept in a local variable so that TrdWait can wait on this
            // exact thread.
            Thread tr = TrdStart();

            // Monitoring is stopped after the progress thread starts, so the progress message
            // covers the time spent joining the monitor thread.
            USBThreadStop();

            // The config file is read again only when an earlier failure set ConnectErr; success
            // clears the flag. For example, ConnectErr true followed by a failed read leaves ret
            // holding the failure code, so device info is skipped.
            if (Common.ConnectErr == true)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == ScannerAccess.SUCCESS)
                {
                    Common.ConnectErr = false;
                }
            }
            // Device info is fetched only when the config step succeeded or was not needed.
            if (ret == ScannerAccess.SUCCESS)
            {
                //Get device info
                ret = ScannerAccess.Scn_Device_Info();
            }
            // EndFlg is set under the lock before TrdWait. Any message box is shown only after
            // that wait.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(tr);
            // Drops the reference to the finished progress thread.
            tr = null;

            // Failure path: report the code, mark ConnectErr for the two codes below, restart
            // monitoring and skip the dialog.
            if (ret != ScannerAccess.SUCCESS)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();

                // Only codes 90 and 20 set ConnectErr, which makes the next operation read the
                // config file again. Other codes leave the flag as it was.
                if (ret == 90 ||
                    ret == 20)
                {
                    Common.ConnectErr = true;
                }

                // Restart USB monitoring thread
                USBThreadStart();
                return;
            }
            // Success clears ConnectErr, even if it was already false.
            Common.ConnectErr = false;
            this.Refresh();

            //Mobile check form
            using (MobileCheckForm form = new MobileCheckForm())
            {
                // MobileCheckForm is shown modally and disposed when the using block ends.
                form.ShowDialog(this);
            }
            this.Refresh();

            // When transitioning to a screen after the email setting screen
            if (Utility.IsNewScanVersion("PROFILE") == true &&
                Common.TopMenuClose == true)
            {
                // Same early close as in btn_Basic1_Click when a PROFILE scanner's dialog set
                // TopMenuClose. Monitoring is not restarted.
                DialogResult = DialogResult.OK;
                return;
            }

            this.Activate();

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void btn_Basic3_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Information" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Basic3_Click(object sender, System.EventArgs e)
        {
            // Information button: the same query sequence as btn_Basic2_Click, followed by
            // TermInfoForm.
            Utility.writeTraceLog("WifiToolTopForm", "Info");
            int ret = 0;

            // The progress message and flags are set before the thread starts, as in the other
            // handlers.
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            Thread tr = TrdStart();

            USBThreadStop();

            // The config file is read again only after an earlier connection error; a successful
            // read clears the error.
            if (Common.ConnectErr == true)
            {
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == ScannerAccess.SUCCESS)
                {
                    Common.ConnectErr = false;
                }
            }
            if (ret == ScannerAccess.SUCCESS)
            {
                //Get device info
                ret = ScannerAccess.Scn_Device_Info();
            }
            // EndFlg is released under the lock so TrdWait can return before the result is
            // handled.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(tr);
            tr = null;

            // On failure the terminal information dialog is not shown, and monitoring restarts
            // before returning.
            if (ret != ScannerAccess.SUCCESS)
            {
                Utility.DispMessage(this, ret);
                this.Refresh();

                if (ret == 90 ||
                    ret == 20)
                {
                    Common.ConnectErr = true;
                }

                // Restart USB monitoring thread
                USBThreadStart();
                return;
            }
            // ConnectErr is cleared only once the device info query has succeeded.
            Common.ConnectErr = false;

            //Terminal information form
            using (TermInfoForm form = new TermInfoForm())
            {
                // TermInfoForm is shown modally and disposed by the using block.
                form.ShowDialog(this);
            }
            this.Refresh();

            // Unlike the Basic1 and Basic2 handlers, there is no TopMenuClose check after this
            // dialog, so the menu always stays open and monitoring restarts.
            this.Activate();

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void btn_Basic4_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "B4" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Basic4_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region private void btn_Advan1_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Wi-Fi Settings" or "Custom Settings" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Advan1_Click(object sender, System.EventArgs e)
        {
            // The action depends on scanner capability and NorbeBexMain.WfaDrcMode. A PROFILE
            // scanner with WfaDrcMode 0 opens profile settings; any other combination opens Wi-Fi
            // settings. For example, PROFILE true with WfaDrcMode 1 goes to Menu_WifiSet.
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                if (NorbeBexMain.WfaDrcMode == 0)
                {
                    Utility.writeTraceLog("WifiToolTopForm", "Profile Setting Click");
                    Menu_InfraSet();
                }
                else
                {
                    Utility.writeTraceLog("WifiToolTopForm", "Wifi Setting Click");
                    Menu_WifiSet();
                }
            }
            else
            {
                Utility.writeTraceLog("WifiToolTopForm", "Wifi Setting Click");
                Menu_WifiSet();
            }

            // Runs after either dialog to report a scanner or link change recorded during the
            // operation. The returned bool is not used; the refresh below runs in both cases.
            CheckChangeScanner();

            // Repaint and activate before rebuilding menu state, because the dialog may have
            // changed scanner settings.
            this.Refresh();
            this.Activate();

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void Menu_InfraSet()
        /// <summary>
        /// Execute Profile Setting button operation.
        /// </summary>
        private void Menu_InfraSet()
        {
            // ret starts at 0 and stays there when ConnectErr is false, so the query chain below
            // is then entered through the SUCCESS comparison.
            int ret = 0;

            // The form is created before the scanner queries. The using block disposes it on every
            // return path, and calling Dispose on it again is allowed.
            using (WifiSetForm form = new WifiSetForm())
            {
                // Progress message for this operation, shown while the queries below run.
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                Thread tr = TrdStart();

                // Monitoring is stopped only after the progress thread is running.
                USBThreadStop();

                if (Common.ConnectErr == true)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                    if (ret == ScannerAccess.SUCCESS)
                    {
                        Common.ConnectErr = false;
                    }
                }
                // Each query runs only if the one before it succeeded, so ret holds the first
                // failure. For example, if Scn_Device_Info fails with 20, the certificate query is
                // skipped and the error path below sets ConnectErr.
                if (ret == ScannerAccess.SUCCESS)
                {
                    ret = ScannerAccess.Scn_Profile_Info();
                    // Utility.SetReconnection runs after the profile query whether or not that
                    // query succeeded.
                    Utility.SetReconnection();
                    if (ret == ScannerAccess.SUCCESS)
                    {
                        //Get device info
                        ret = ScannerAccess.Scn_Device_Info();
                        if (ret == ScannerAccess.SUCCESS)
                        {
                            //Get certificate info
                            ret = ScannerAccess.Scn_Certificate_Client();
                        }
                    }
                }
                // Progress is ended before any message box or the settings dialog appears.
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(tr);
                tr = null;

                // Failure: report the code, set ConnectErr for 90 or 20, and return without
                // showing WifiSetForm. The caller restarts monitoring.
                if (ret != ScannerAccess.SUCCESS)
                {
                    Utility.DispMessage(this, ret);
                    this.Refresh();

                    if (ret == 90 ||
                        ret == 20)
                    {
                        Common.ConnectErr = true;
                    }

                    // Disposes the form early; the using block's later Dispose has no further
                    // effect.
                    form.Dispose();
                    return;
                }
                // Every query succeeded, so the connection error state is cleared.
                Common.ConnectErr = false;

                this.Refresh();

                // Return to EasySetForm when restarting
                if (Common.ReConExec == true)
                {
                    // When Common.ReConExec is true, the settings dialog is skipped. The caller
                    // then runs CheckChangeScanner.
                    return;
                }

                // Display Infrastructure mode screen
                form.ShowDialog(this);
            }
        }
        #endregion

        #region private void Menu_WifiSet()
        /// <summary>
        /// Execute Wi-Fi Settings button operation.
        /// </summary>
        private void Menu_WifiSet()
        {
            // Wi-Fi settings path. It has the same structure as Menu_InfraSet, but a different
            // progress message and only an access point query.
            int ret = 0;

            using (WifiSetForm form = new WifiSetForm())
            {
                // IDS_LBLWAIT06 is used here, while the other settings paths use IDS_LBLWAIT08 or
                // IDS_LBLWAIT05.
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT06;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                Thread tr = TrdStart();

                USBThreadStop();

                // The config file is read again only after an earlier connection error; a
                // successful read clears the error.
                if (Common.ConnectErr == true)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                    if (ret == ScannerAccess.SUCCESS)
                    {
                        Common.ConnectErr = false;
                    }
                }
                // Scn_AP_Info is the only query on this path.
                if (ret == ScannerAccess.SUCCESS)
                {
                    //Get AP information
                    ret = ScannerAccess.Scn_AP_Info();
                    // Reconnection state is updated right after the AP query, whatever its result.
                    Utility.SetReconnection();
                }
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(tr);
                tr = null;

                // Failure: report the code, mark ConnectErr for 90 or 20, and return without
                // showing the dialog.
                if (ret != ScannerAccess.SUCCESS)
                {
                    Utility.DispMessage(this, ret);
                    this.Refresh();

                    if (ret == 90 ||
                        ret == 20)
                    {
                        Common.ConnectErr = true;
                    }

                    form.Dispose();
                    return;
                }
                // Success clears ConnectErr before the ReConExec check decides whether the dialog
                // is shown.
                Common.ConnectErr = false;
                this.Refresh();

                // Return to EasySetForm when restarting
                if (Common.ReConExec == true)
                {
                    // Returns without the dialog when a reconnection is pending; the caller's
                    // CheckChangeScanner handles it.
                    return;
                }

                // Display Infrastructure mode screen
                form.ShowDialog(this);
            }
        }
        #endregion

        #region private void btn_Advan2_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "IP Address Settings" or "Peer to Peer" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Advan2_Click(object sender, System.EventArgs e)
        {
            // A DIRECT scanner with WfaDrcMode 0 opens the peer-to-peer screen; any other
            // combination opens IP settings. For example, a scanner without DIRECT always goes to
            // Menu_IpSet.
            if (Utility.IsNewScanVersion("DIRECT") == true)
            {
                if (NorbeBexMain.WfaDrcMode == 0)
                {
                    Utility.writeTraceLog("WifiToolTopForm", "Direct Click");
                    Menu_DirectSet();
                }
                else
                {
                    Utility.writeTraceLog("WifiToolTopForm", "IP Click");
                    Menu_IpSet();
                }
            }
            else
            {
                Utility.writeTraceLog("WifiToolTopForm", "IP Click");
                Menu_IpSet();
            }

            // Reports any scanner or link change recorded while the chosen dialog ran. The return
            // value is ignored.
            CheckChangeScanner();

            this.Refresh();
            this.Activate();

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void Menu_DirectSet()
        /// <summary>
        /// Run Peer to Peer button operation.
        /// </summary>
        private void Menu_DirectSet()
        {
            // Peer-to-peer path. It makes no scanner query, so the progress thread only covers
            // stopping the USB monitor. There is no error path, and ConnectErr is not changed.
            using (WifiToolDirectForm form = new WifiToolDirectForm())
            {
                // Progress message for this operation, shown only while the monitor thread is
                // stopped.
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                Thread tr = TrdStart();

                USBThreadStop();

                // Progress is ended right after the monitor stops, before the dialog opens.
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(tr);
                tr = null;

                // Display P2P screen
                form.ShowDialog(this);
            }
        }
        #endregion

        #region private void Menu_IpSet()
        /// <summary>
        /// Run IP address settings button operation.
        /// </summary>
        private void Menu_IpSet()
        {
            // ret starts at 0, so when ConnectErr is false the device info query is reached
            // through the SUCCESS comparison.
            int ret = 0;

            // IpSetForm is created first and disposed by the using block on every return path.
            using (IpSetForm form = new IpSetForm())
            {
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                Thread tr = TrdStart();

                USBThreadStop();

                // A successful config read does not clear ConnectErr here. It is cleared below
                // only after device info also succeeds.
                if (Common.ConnectErr == true)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                }
                if (ret == ScannerAccess.SUCCESS)
                {
                    //Get device info
                    ret = ScannerAccess.Scn_Device_Info();
                    // Reconnection state is recorded after the device info query, whatever its
                    // result.
                    Utility.SetReconnection();
                }
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(tr);
                tr = null;

                // Failure: report the code, mark ConnectErr for 90 or 20, and return without the
                // IP settings dialog.
                if (ret != ScannerAccess.SUCCESS)
                {
                    Utility.DispMessage(this, ret);
                    this.Refresh();

                    if (ret == 90 ||
                        ret == 20)
                    {
                        Common.ConnectErr = true;
                    }

                    form.Dispose();
                    return;
                }
                // Success clears ConnectErr, then the ReConExec check decides whether IpSetForm is
                // shown.
                Common.ConnectErr = false;
                this.Refresh();

                // Return to EasySetForm when restarting
                if (Common.ReConExec == true)
                {
                    return;
                }

                // Display IP setting screen
                form.ShowDialog(this);
            }
        }
        #endregion

        #region private void btn_Advan3_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Wi-Fi Mode Selection" or "Mobile Settings" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Advan3_Click(object sender, System.EventArgs e)
        {
            // A DIRECT scanner with WfaDrcMode 0 opens Wi-Fi mode selection; any other combination
            // opens mobile settings. btn_Advan4_Click reverses part of this mapping.
            if (Utility.IsNewScanVersion("DIRECT") == true)
            {
                if (NorbeBexMain.WfaDrcMode == 0)
                {
                    Utility.writeTraceLog("WifiToolTopForm", "WifiMode Click");
                    Menu_WifiModeSet();
                }
                else
                {
                    Utility.writeTraceLog("WifiToolTopForm", "MobileSet Click");
                    Menu_MobileSet();
                }
            }
            else
            {
                Utility.writeTraceLog("WifiToolTopForm", "MobileSet Click");
                Menu_MobileSet();
            }

            // Reports any scanner or link change recorded during the chosen operation before the
            // menus are rebuilt.
            CheckChangeScanner();

            this.Refresh();
            this.Activate();

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void Menu_WifiModeSet()
        /// <summary>
        /// Execute Wi-Fi Mode Selection button operation.
        /// </summary>
        private void Menu_WifiModeSet()
        {
            // ret starts at 0, so when ConnectErr is false the startup mode query is reached
            // directly.
            int ret = 0;

            // The mode selection form is disposed by the using block on every return path.
            using (WifiModeSelectForm form = new WifiModeSelectForm())
            {
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                Thread tr = TrdStart();

                USBThreadStop();

                // A successful config read leaves ConnectErr set until the later success path
                // clears it.
                if (Common.ConnectErr == true)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                }
                // Reads the scanner's startup Wi-Fi mode, then records the reconnection state
                // whatever the result.
                if (ret == ScannerAccess.SUCCESS)
                {
                    //Get startup Wi-Fi mode
                    ret = ScannerAccess.Scn_Startup_WifiMode();
                    Utility.SetReconnection();
                }
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(tr);
                tr = null;

                // Failure: report the code, mark ConnectErr for 90 or 20, and skip the dialog.
                if (ret != ScannerAccess.SUCCESS)
                {
                    Utility.DispMessage(this, ret);
                    this.Refresh();

                    if (ret == 90 ||
                        ret == 20)
                    {
                        Common.ConnectErr = true;
                    }

                    form.Dispose();
                    return;
                }
                // Success clears ConnectErr before the ReConExec check.
                Common.ConnectErr = false;
                this.Refresh();

                // Return to EasySetForm when restarting
                if (Common.ReConExec == true)
                {
                    // Returns without the dialog when a reconnection is pending; the caller's
                    // CheckChangeScanner handles it.
                    return;
                }

                // WifiModeSelectForm is shown modally, and only after the startup mode query
                // succeeded.
                form.ShowDialog(this);
            }
        }
        #endregion

        #region private void Menu_MobileSet()
        /// <summary>
        /// Run Mobile Settings button operation.
        /// </summary>
        private void Menu_MobileSet()
        {
            // ret starts at 0, so when ConnectErr is false the device info query is reached
            // directly.
            int ret = 0;

            // MobileSetForm is created before the query and disposed by the using block on every
            // return path.
            using (MobileSetForm form = new MobileSetForm())
            {
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT08;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                Thread tr = TrdStart();

                USBThreadStop();

                // A successful config read leaves ConnectErr set until the later success path
                // clears it.
                if (Common.ConnectErr == true)
                {
                    ret = ScannerAccess.Scn_Possession_ConfigFile();
                }
                // Device info is fetched, then the reconnection state is recorded whatever the
                // result.
                if (ret == ScannerAccess.SUCCESS)
                {
                    //Get device info
                    ret = ScannerAccess.Scn_Device_Info();
                    Utility.SetReconnection();
                }
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(tr);
                tr = null;

                // Failure: report the code, mark ConnectErr for 90 or 20, and return without the
                // dialog.
                if (ret != ScannerAccess.SUCCESS)
                {
                    Utility.DispMessage(this, ret);
                    this.Refresh();

                    if (ret == 90 ||
                        ret == 20)
                    {
                        Common.ConnectErr = true;
                    }

                    form.Dispose();
                    return;
                }
                // Success clears ConnectErr before the ReConExec check decides whether the mobile
                // dialog opens.
                Common.ConnectErr = false;
                this.Refresh();

                // Return to EasySetForm when restarting
                if (Common.ReConExec == true)
                {
                    return;
                }

                // Display Mobile option screen
                form.ShowDialog(this);
            }
        }
        #endregion

        #region private void btn_Advan4_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Mobile Settings" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Advan4_Click(object sender, System.EventArgs e)
        {
            // The whole handler runs only for DIRECT scanners; otherwise it does nothing, and
            // monitoring was never stopped. WfaDrcMode 0 opens mobile settings and any other value
            // opens peer-to-peer, the reverse of btn_Advan3_Click. In DispMenuItem's non-PROFILE
            // branch this button keeps its visibility only when WfaDrcMode is 1.
            if (Utility.IsNewScanVersion("DIRECT") == true)
            {
                if (NorbeBexMain.WfaDrcMode == 0)
                {
                    Utility.writeTraceLog("WifiToolTopForm", "MobileSet Click");
                    Menu_MobileSet();
                }
                else
                {
                    Utility.writeTraceLog("WifiToolTopForm", "Direct Click");
                    Menu_DirectSet();
                }

                // Reports a scanner or link change recorded by the chosen operation, then the menu
                // is rebuilt and monitoring restarts.
                CheckChangeScanner();

                this.Refresh();
                this.Activate();

                //Show certificate button if settings is "8021X"
                DispCertBtn();

                //Menu display
                DispMenuItem();

                // Scanner name button display [TOOLWIFI]
                DispScannerName();

                // Restart USB monitoring thread
                USBThreadStart();
            }
        }
        #endregion

        #region private void btn_Mainte1_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Initialize" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Mainte1_Click(object sender, System.EventArgs e)
        {
            // Initialization: the scanner work runs on a separate worker thread while the UI
            // thread shows UnderExecForm.
            Utility.writeTraceLog("WifiToolTopForm", "Init Click");
            int ret = 0;

            // Monitoring is stopped before the confirmation question, so it stays stopped while
            // the user answers.
            USBThreadStop();

            //Show: Are you sure you want to change the settings?
            DialogResult dialogRet = Utility.DispMessage(SystemIcons.Information, Properties.Resources.IDS_MSG_NML_02, MessageForm.BtnType.YesNo, string.Empty, this);
            // Only DialogResult.OK goes on. Any other answer restarts monitoring and leaves
            // everything else unchanged.
            if (dialogRet != DialogResult.OK)
            {
                // Restart USB monitoring thread
                USBThreadStart();
                return;
            }
            this.Refresh();

            // Progress message for the initialization, set before the worker thread starts.
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            // TrdInitRun sets EndFlg back to true when it finishes. Nothing else in this handler
            // does so.
            Thread tr = TrdInitStart();
            // UnderExecForm is shown modally and centered on this form while the worker runs; the
            // using block disposes it after it closes.
            using (UnderExecForm form = new UnderExecForm())
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(this);
            }

            this.Refresh();
            // Joins the worker so that initRet, read next, holds this run's result.
            TrdInitWait(tr);
            tr = null;
            ret = initRet;

            if (ret == ScannerAccess.SUCCESS)
            {
                Common.ConnectErr = false;

                // After a successful init, a DIRECT scanner in AP mode gets status text
                // IDS_WIFIID03 and the monitoring-PC controls are enabled. Otherwise the controls
                // are disabled and the text shows IDS_WIFIID05 without PCWIFI, or IDS_WIFIID04
                // with it.
                if (Utility.IsNewScanVersion("DIRECT") == true &&
                    Common.Ap_WifiMode == (int)Common.WifiMode.AP)
                {
                    lbl_ID_Status.Text = Properties.Resources.IDS_WIFIID03;
                    btn_Mainte2.Enabled = true;
                    lbl_ID_Title.Enabled = true;
                    lbl_ID_Guidance.Enabled = true;
                    lbl_ID_Status.Enabled = true;
                    pic_ID_Status_Info.Enabled = true;

                    // Clearing Ap_WifiModeUpd prevents FormClosing from later showing the restart
                    // message for a mode change.
                    if (Common.Ap_WifiModeUpd == true)
                    {
                        Common.Ap_WifiModeUpd = false;
                    }
                }
                else
                {
                    if (Utility.IsNewScanVersion("PCWIFI") == false)
                    {
                        lbl_ID_Status.Text = Properties.Resources.IDS_WIFIID05;
                    }
                    else
                    {
                        lbl_ID_Status.Text = Properties.Resources.IDS_WIFIID04;
                    }
                    btn_Mainte2.Enabled = false;
                    lbl_ID_Title.Enabled = false;
                    lbl_ID_Guidance.Enabled = false;
                    lbl_ID_Status.Enabled = false;
                    pic_ID_Status_Info.Enabled = false;
                }

                // A reconnection recorded during init is reported here; CheckChangeScanner's
                // result is not used.
                if (Common.ReConExec == true)
                {
                    CheckChangeScanner();
                }

                this.Refresh();
                this.Activate();

                //ChangeSetting process finished normally
                Common.Tl_Auto = 1;

                // Passes the IP address, password and MAC address held in Common after the init
                // queries to Utility.SetWifiConfig.
                Utility.SetWifiConfig(Common.IpAddr, Common.Password, Common.MacAddr);

                //Show certificate button if settings is "8021X"
                DispCertBtn();

                //Menu display
                DispMenuItem();

                // Scanner name button display [TOOLWIFI]
                DispScannerName();

                // Restart USB monitoring thread
                USBThreadStart();
                // The success path ends here; the lines below handle only a failed init.
                return;
            }

            //Display error message box
            Utility.DispMessage(this, ret);
            this.Refresh();

            // Only codes 90 and 20 set ConnectErr; other failures leave the flag as it was.
            if (ret == 90 ||
                ret == 20)
            {
                Common.ConnectErr = true;
            }

            // Restart USB monitoring thread
            USBThreadStart();
        }

        /// <summary>
        /// Worker body for initialization. It writes its result to initRet and always ends by
        /// setting EndFlg to true under the lock, including on the early return.
        /// </summary>
        private void TrdInitRun()
        {
            int ret = 0;

            // A new thread starts from the process default culture, not the UI thread's, so the
            // locale is applied here before any resource lookup.
            Utility.setUICulture(NorbeBexMain.locale);

            if (Common.ConnectErr == true)
            {
                // The current MAC address is saved so that, after the config file is read again, a
                // different scanner can be detected by comparing MACs.
                Common.MacAddrBk = Common.MacAddr;
                // The config file is read again only after an earlier connection error, just as
                // the button handlers do.
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == ScannerAccess.SUCCESS)
                {
                    Common.ConnectErr = false;
                    if (Common.MacAddrBk == Common.MacAddr)
                    {
                        Common.ConnectErr = false;
                    }
                    else
                    {
                        // A changed MAC address means another scanner answered. The method marks
                        // ReConnect, records the reconnection and returns success, so
                        // Scn_Setting_Init never runs on that scanner.
                        Common.ReConnect = true;
                        Utility.SetReconnection();
                        initRet = ret;

                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }

                        return;
                    }
                }
            }
            // Init, then reconnection state. If no reconnection is pending and init succeeded:
            // InitCommonWifi, device info, then the Wi-Fi monitoring PC info for PCWIFI scanners
            // and the profile info for PROFILE scanners. Each step needs the one before it to
            // succeed.
            if (ret == ScannerAccess.SUCCESS)
            {
                //Execute setting info
                ret = ScannerAccess.Scn_Setting_Init();
                Utility.SetReconnection();

                // When Scn_Setting_Init leaves Common.ReConExec true, the follow-up queries are
                // skipped and initRet holds the init result. btn_Mainte1_Click then calls
                // CheckChangeScanner.
                if (Common.ReConExec == false &&
                    ret == ScannerAccess.SUCCESS)
                {
                    Utility.InitCommonWifi();

                    if (ret == ScannerAccess.SUCCESS)
                    {
                        ret = ScannerAccess.Scn_Device_Info();

                        if (ret == ScannerAccess.SUCCESS &&
                            Utility.IsNewScanVersion("PCWIFI") == true)
                        {
                            ret = ScannerAccess.Scn_WifiConnectPC_Info();

                            if (ret == ScannerAccess.SUCCESS &&
                                Utility.IsNewScanVersion("PROFILE") == true)
                            {
                                ret = ScannerAccess.Scn_Profile_Info();
                            }
                        }
                    }
                }
            }
            // The result is stored before EndFlg is released.
            initRet = ret;

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
        }

        /// <summary>
        /// Creates and starts the init worker. If that throws, the error is logged and null is
        /// returned; TrdInitWait skips the join for null.
        /// </summary>
        private Thread TrdInitStart()
        {
            Thread tr = null;
            try
            {
                tr = new Thread(new ThreadStart(this.TrdInitRun));
                tr.Start();
            }
            catch (Exception e)
            {
                string strErr = e.GetType().FullName + ":" + e.Message;
                Utility.writeErrorLog("TrdInitStart", strErr);
            }

            return tr;
        }

        /// <summary>
        /// Blocks the UI thread until the worker ends. Exceptions from Join are logged, not
        /// rethrown.
        /// </summary>
        private void TrdInitWait(Thread trd)
        {
            try
            {
                if (trd != null)
                {
                    trd.Join();
                }
            }
            catch (Exception e)
            {
                string strErr = e.GetType().FullName + ":" + e.Message;
                Utility.writeErrorLog("TrdInitWait", strErr);
            }
        }
        #endregion

        #region private void btn_Mainte2_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Wi-Fi Monitoring PC" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Mainte2_Click(object sender, System.EventArgs e)
        {
            // Registers this PC as the scanner's Wi-Fi monitoring PC.
            Utility.writeTraceLog("WifiToolTopForm", "Wi-Fi PC Click");
            int ret = 0;

            // Execute only when WIFI is valid on the scanner side
            if (Utility.IsNewScanVersion("PCWIFI") == false)
            {
                return;
            }

            USBThreadStop();

            //Show: Are you sure you want to change the settings?
            DialogResult dialogRet = Utility.DispMessage(SystemIcons.Information, Properties.Resources.IDS_MSG_NML_17, MessageForm.BtnType.YesNo, string.Empty, this);
            // Only DialogResult.OK continues; any other answer restarts monitoring and changes
            // nothing.
            if (dialogRet != DialogResult.OK)
            {
                // Restart USB monitoring thread
                USBThreadStart();
                return;
            }
            this.Refresh();

            // The id used for registration comes from Utility.getWifiPCId and is stored in Common.
            // An empty result is logged as a warning, and code 255 is passed to the message
            // display.
            Common.WifiPCId = Utility.getWifiPCId();
            if (Common.WifiPCId == string.Empty)
            {
                Utility.writeWarningLog("btn_Mainte2_Click", string.Format("(getWifiPCId)ret={0}", Common.WifiPCId));
                ret = 255;
                Utility.DispMessage(this, ret);
                return;
            }

            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            // The monitor was already stopped before the confirmation, so this handler starts only
            // the progress thread here.
            Thread tr = TrdStart();

            // As in TrdInitRun, the config file is read again after an error, and the MAC address
            // is compared to detect a different scanner.
            if (Common.ConnectErr == true)
            {
                Common.MacAddrBk = Common.MacAddr;
                ret = ScannerAccess.Scn_Possession_ConfigFile();
                if (ret == ScannerAccess.SUCCESS)
                {
                    Common.ConnectErr = false;
                    if (Common.MacAddrBk == Common.MacAddr)
                    {
                        Common.ConnectErr = false;
                    }
                    else
                    {
                        // If a different scanner answered, the method records the reconnection and
                        // ends progress. It then reports the change, rebuilds the menus and
                        // restarts monitoring without registering anything.
                        Common.ReConnect = true;
                        Utility.SetReconnection();

                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(tr);
                        tr = null;

                        CheckChangeScanner();

                        this.Refresh();
                        this.Activate();

                        //Show certificate button if settings is "8021X"
                        DispCertBtn();

                        //Menu display
                        DispMenuItem();

                        // Scanner name button display [TOOLWIFI]
                        DispScannerName();

                        // Restart USB monitoring thread
                        USBThreadStart();

                        return;
                    }
                }
            }
            // Device info first, then the reconnection state. Registration and the follow-up info
            // read happen only with no reconnection pending, a successful query and a PCWIFI
            // scanner.
            if (ret == ScannerAccess.SUCCESS)
            {
                ret = ScannerAccess.Scn_Device_Info();
                Utility.SetReconnection();
                if (Common.ReConExec == false &&
                    ret == ScannerAccess.SUCCESS &&
                    Utility.IsNewScanVersion("PCWIFI") == true)
                {
                    // Register WI-FI monitor PC information
                    ret = ScannerAccess.Scn_WifiConnectPC_Register(Common.WifiPCId);
                    if(ret == ScannerAccess.SUCCESS)
                    {
                        // wifiPc is set to ThisPc only after registration succeeds, and then the
                        // monitoring-PC info is read again.
                        wifiPc = (int)WifiPc.ThisPc;
                        ret = ScannerAccess.Scn_WifiConnectPC_Info();
                    }
                }
            }

            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(tr);
            tr = null;

            // Success: a pending reconnection is reported; otherwise the ID controls are updated
            // from the PCWIFI capability.
            if (ret == ScannerAccess.SUCCESS)
            {
                Common.ConnectErr = false;
                if (Common.ReConExec == true)
                {
                    CheckChangeScanner();
                }
                else if (Utility.IsNewScanVersion("PCWIFI") == false)
                {
                    btn_Mainte2.Enabled = false;
                    lbl_ID_Title.Enabled = false;
                    lbl_ID_Guidance.Enabled = false;
                    lbl_ID_Status.Enabled = false;
                    lbl_ID_Status.Text = Properties.Resources.IDS_WIFIID05;
                    pic_ID_Status_Info.Enabled = false;
                }
                else
                {
                    // Registration succeeded on a PCWIFI scanner: the controls are enabled, the
                    // status shows IDS_WIFIID01 and a two-part message is shown.
                    btn_Mainte2.Enabled = true;
                    lbl_ID_Title.Enabled = true;
                    lbl_ID_Guidance.Enabled = true;
                    lbl_ID_Status.Enabled = true;
                    lbl_ID_Status.Text = Properties.Resources.IDS_WIFIID01;
                    pic_ID_Status_Info.Enabled = true;

                    //Show: [WiFi monitoring PC) was register.Please restart WiFi monitoring PC.
                    using (Message6Form msg6Form = new Message6Form(Properties.Resources.IDS_MSG_NML_25, Properties.Resources.IDS_MSG_NML_26))
                    {
                        // Message6Form is shown modally and disposed by the using block before the
                        // menu refresh.
                        msg6Form.ShowDialog(this);
                    }
                    this.Refresh();
                }

                this.Refresh();
                this.Activate();

                //Show certificate button if settings is "8021X"
                DispCertBtn();

                //Menu display
                DispMenuItem();

                // Scanner name button display [TOOLWIFI]
                DispScannerName();

                // Restart USB monitoring thread
                USBThreadStart();
                return;
            }

            //Display error message box
            Utility.DispMessage(this, ret);
            // Failure: the error was shown above; only codes 90 and 20 set ConnectErr before
            // monitoring restarts.
            this.Refresh();

            if (ret == 90 ||
                ret == 20)
            {
                Common.ConnectErr = true;
            }

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void btn_Mainte3_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Certificate" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Mainte3_Click(object sender, System.EventArgs e)
        {
            // Certificate list: the fetch method depends on scanner capability, and the list is
            // shown only when the fetch succeeds with no reconnection pending.
            Utility.writeTraceLog("WifiToolTopForm", "Certificate Click");
            int ret = 0;

            // Monitoring is stopped before the certificate fetch, which runs on the UI thread.
            USBThreadStop();

            // The form is created with argument 0 before the fetch and disposed by the using block
            // in all cases.
            using (CertificateListForm form = new CertificateListForm(0))
            {
                // PROFILE scanners use GetCertificationListProfile; others use
                // GetCertificationList. Both return a ScannerAccess code.
                if (Utility.IsNewScanVersion("PROFILE") == true)
                {
                    ret = GetCertificationListProfile();
                }
                else
                {
                    ret = GetCertificationList();
                }

                if (Common.ReConExec == true)
                {
                    CheckChangeScanner();
                }
                else
                {
                    // When the fetch does not succeed, this method shows no list and no message of
                    // its own.
                    if (ret == ScannerAccess.SUCCESS)
                    {
                        //List form display
                        form.ShowDialog(this);
                    }
                }
            }

            // After the form is disposed, a reconnection still flagged is reported before the
            // menus are rebuilt.
            if (Common.ReConExec == true)
            {
                CheckChangeScanner();
            }

            this.Refresh();
            this.Activate();

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void btn_Mainte4_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the "Diagnosis" button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_Mainte4_Click(object sender, System.EventArgs e)
        {
            // Diagnosis button: the work is done in Menu_WifiDiagnosis, wrapped in the usual stop,
            // check and restart steps.
            Utility.writeTraceLog("WifiToolTopForm", "Diagnosis Click");

            // The monitor is stopped before Menu_WifiDiagnosis so its scanner access does not
            // overlap with the monitor's.
            USBThreadStop();

            Menu_WifiDiagnosis();

            // A reconnection recorded during diagnosis is reported before the menus are rebuilt.
            if (Common.ReConExec == true)
            {
                CheckChangeScanner();
            }

            this.Refresh();
            this.Activate();

            //Show certificate button if settings is "8021X"
            DispCertBtn();

            //Menu display
            DispMenuItem();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void tab_Menu_SelectedIndexChanged(object sender, EventArgs e)
        /// <summary>
        /// Tab switching process.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void tab_Menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pages are matched by their Name, as in Load. Each branch sets the title and the help
            // topic for later help requests.
            if (tab_Menu.SelectedTab.Name == "Basic")
            {
                Utility.writeTraceLog("WifiToolTopForm", "Basic TAB Click");
                this.lbl_MainMenu.Text = Properties.Resources.IDS_MENU_TITLE01;
                helpId = "WST_DSP_70001";
            }
            else if (tab_Menu.SelectedTab.Name == "Advanced")
            {
                Utility.writeTraceLog("WifiToolTopForm", "Advanced TAB Click");
                this.lbl_MainMenu.Text = Properties.Resources.IDS_MENU_TITLE02;
                helpId = "WST_DSP_70002";
            }
            else if (tab_Menu.SelectedTab.Name == "Maintenance")
            {
                Utility.writeTraceLog("WifiToolTopForm", "Maintenance TAB Click");
                this.lbl_MainMenu.Text = Properties.Resources.IDS_MENU_TITLE03;

                // The monitoring-PC status is queried from the scanner every time Maintenance is
                // opened, so the ID text and enabled states reflect the current registration.
                DispWifiPC();

                helpId = "WST_DSP_70004";
            }
        }
        #endregion

        #region private void tab_Menu_Selecting(object sender, TabControlCancelEventArgs e)
        /// <summary>
        /// For the maintenance menu, check the connection type before selecting tab.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void tab_Menu_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Index 2 is the third page added to tab_Menu, Maintenance. Setting e.Cancel keeps the
            // current tab, so a refused TOOLWIFI-over-LAN connection cannot open this page. This
            // index must match the page order in the designer.
            if (e.TabPageIndex == 2)
            {
                // Maintenance
                if (CheckLinkTypeMenu() == false)
                {
                    // E_LINKERR_USBMENU
                    e.Cancel = true;
                    return;
                }
            }
        }
        #endregion

        #region private void lnk_Scanner_LinkClicked(object sender, System.EventArgs e)
        /// <summary>
        /// Called when the Scanner Name is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void lnk_Scanner_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Lets the user pick another Wi-Fi scanner. It has no effect for USB links, which
            // DispScannerName also shows in black.
            Utility.writeTraceLog("WifiToolTopForm", "Scanner Change");
            int ret = 0;

            // With a USB link the handler returns before the monitor is stopped, so nothing needs
            // restarting.
            if (Common.LinkType == (int)Common.LinkMode.Usb)
            {
                // USB link cannot be changed
                return;
            }

            // Probe flag (parameter) is false
            // USB Scanner List Display Flag (Parameter) is false (changed to false for "Connect scanner via USB unavailable" display)
            using (ScannerListForm form = new ScannerListForm(false, false, false))
            {
                // The progress display is switched to extended mode with a second message for the
                // search. Both are reset after the wait, so later progress displays use the plain
                // message.
                Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT11;
                Common.UnderExtendMode = 1;
                Common.UnderExtendMsg = Properties.Resources.IDS_MSG_NML_38;
                Common.UnderExecCancel = false;
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = false;
                }
                // The progress thread covers both stopping the monitor and the Wi-Fi scanner
                // search below, which uses the TIMEOUT_WIFI1 timeout.
                Thread tr = TrdStart();

                USBThreadStop();

                //Execute Wi-Fi scanner search
                ret = Utility.SearchScannerList(ScannerAccess.TIMEOUT_WIFI1);

                // Progress ends before either the error message or the scanner list appears.
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.EndFlg = true;
                }
                TrdWait(tr);
                tr = null;

                // Extended mode is cleared after TrdWait, once that progress thread has finished.
                Common.UnderExtendMode = 0;
                Common.UnderExtendMsg = string.Empty;

                // A failed search shows the error and restarts monitoring without opening the
                // list.
                if (ret != ScannerAccess.SUCCESS)
                {
                    Utility.DispMessage(this, ret);
                    this.Refresh();
                    // Restart USB monitoring thread
                    USBThreadStart();
                    return;
                }

                // Only DialogResult.OK from the list counts as a scanner change. Any other result
                // restarts monitoring without refreshing the menus.
                DialogResult dlgRet = form.ShowDialog(this);
                if (dlgRet != DialogResult.OK)
                {
                    // Restart USB monitoring thread
                    USBThreadStart();
                    return;
                }
            }

            // After a change, the menus, monitoring-PC status and scanner name are rebuilt for the
            // newly chosen scanner; DispCertBtn is not called on this path.
            this.Refresh();

            // Menu display
            DispMenuItem();

            // WiFi support PC
            DispWifiPC();

            // Scanner name button display [TOOLWIFI]
            DispScannerName();

            // Restart USB monitoring thread
            USBThreadStart();
        }
        #endregion

        #region private void lnk_Scanner_MouseLeave(object sender, System.EventArgs e)
        /// <summary>
        /// Turning the tooltip off and back on removes a tip still on screen when the pointer
        /// leaves, while keeping tooltips working for the next hover.
        /// </summary>
        private void lnk_Scanner_MouseLeave(object sender, EventArgs e)
        {
            // Hide tooltip when pointer moves out.
            tip_menu.Active = false;
            tip_menu.Active = true;
        }
        #endregion

        #region private void DispWifiPC()
        /// <summary>
        /// WI-FI monitor PC information Enable / Disable switching and text switching.
        /// </summary>
        private void DispWifiPC()
        {
            // Four outcomes. Without PCWIFI, the controls are disabled and show IDS_WIFIID05. A
            // status of IDS_WIFIID04 disables them. An empty status hides only the info picture
            // and leaves the enabled states as they were. Any other status enables them.
            if (Utility.IsNewScanVersion("PCWIFI") == false)
            {
                this.btn_Mainte2.Enabled = false;
                this.lbl_ID_Title.Enabled = false;
                this.lbl_ID_Guidance.Enabled = false;
                this.lbl_ID_Status.Enabled = false;
                lbl_ID_Status.Text = Properties.Resources.IDS_WIFIID05;
                pic_ID_Status_Info.Enabled = false;
                return;
            }

            // The query's return code is not checked; the label text then comes from
            // StrWifiConnectPC.
            ScannerAccess.Scn_WifiConnectPC_Info();
            lbl_ID_Status.Text = StrWifiConnectPC();

            if (lbl_ID_Status.Text == Properties.Resources.IDS_WIFIID04)
            {
                this.btn_Mainte2.Enabled = false;
                this.lbl_ID_Title.Enabled = false;
                this.lbl_ID_Guidance.Enabled = false;
                this.lbl_ID_Status.Enabled = false;
                pic_ID_Status_Info.Enabled = false;
                return;
            }

            // An empty status returns before the enable step, leaving the controls as they were.
            if (lbl_ID_Status.Text == string.Empty)
            {
                pic_ID_Status_Info.Visible = false;
                return;
            }

            this.btn_Mainte2.Enabled = true;
            this.lbl_ID_Title.Enabled = true;
            this.lbl_ID_Guidance.Enabled = true;
            this.lbl_ID_Status.Enabled = true;
            pic_ID_Status_Info.Enabled = true;

        }
        #endregion

        #region private void DispCertBtn()
        /// <summary>
        /// Display certificate button condition.
        /// </summary>
        private void DispCertBtn()
        {
            // The certificate button and its two labels are shown only for scanners reporting
            // 8021X, and hidden otherwise, so a scanner change updates them either way.
            if (Utility.IsNewScanVersion("8021X") == false)
            {
                this.btn_Mainte3.Visible = false;
                this.lbl_Cert_Title.Visible = false;
                this.lbl_Cert_Guidance.Visible = false;
            }
            else
            {
                this.btn_Mainte3.Visible = true;
                this.lbl_Cert_Title.Visible = true;
                this.lbl_Cert_Guidance.Visible = true;
            }
        }
        #endregion

        #region private void DispScannerName()
        /// <summary>
        /// Display Scanner Name button.
        /// </summary>
        private void DispScannerName()
        {
            // Shown only for TOOLWIFI scanners. The tooltip repeats the full name because the
            // designer sets AutoEllipsis, which can cut a long name. USB links get black link
            // colors and the USB icon; other links get blue and red colors and the Wi-Fi icon.
            if (Utility.IsNewScanVersion("TOOLWIFI") == true)
            {
                lnk_Scanner.Text = Common.ScanName;
                tip_menu.SetToolTip(lnk_Scanner, lnk_Scanner.Text);

                if (Common.LinkType == (int)Common.LinkMode.Usb)
                {
                    lnk_Scanner.LinkColor = System.Drawing.Color.Black;
                    lnk_Scanner.ActiveLinkColor = System.Drawing.Color.Black;
                    pic_Scanner.Image = Properties.Resources.icon_connectUsb;
                }
                else
                {
                    lnk_Scanner.LinkColor = System.Drawing.Color.Blue;
                    lnk_Scanner.ActiveLinkColor = System.Drawing.Color.Red;
                    pic_Scanner.Image = Properties.Resources.icon_connectWifi;
                }
                pic_Scanner.Visible = true;
                lnk_Scanner.Visible = true;
                return;
            }
            // Scanners without TOOLWIFI hide both the icon and the name link.
            pic_Scanner.Visible = false;
            lnk_Scanner.Visible = false;
        }
        #endregion

        #region private bool CheckLinkTypeMenu()
        /// <summary>
        /// Menu operation permission check.
        /// [TOOLWIFI] Do not allow operation via Wi-Fi connection
        /// </summary>
        /// <returns>true: OK, false: operation not allowed</returns>
        private bool CheckLinkTypeMenu()
        {
            // Refuses only the TOOLWIFI and LAN combination; every other scanner and link passes.
            // The warning is shown here, so callers only return or cancel.
            if ((Utility.IsNewScanVersion("TOOLWIFI") == true) &&
                (Common.LinkType == (int)Common.LinkMode.Lan))
            {
                Utility.DispMessage(SystemIcons.Warning, Properties.Resources.IDS_MSG_C0143, MessageForm.BtnType.Ok, string.Empty, this);
                this.Refresh();
                return false;
            }
            return true;
        }
        #endregion

        #region private void btn_End_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Processing when the end button is clicked.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private void btn_End_Click(object sender, System.EventArgs e)
        {
            // Close button: stops monitoring, releases EndFlg under the lock, then closes the form
            // through DialogResult.OK, which leads to FormClosing.
            Utility.writeTraceLog("WifiToolTopForm", "End");

            // Monitoring is stopped without forced unlock here; FormClosing later calls
            // USBThreadStop(true).
            USBThreadStop();

            // Terminate monitoring thread for setting changes
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }

            // Setting DialogResult closes the form, so FormClosing runs next and finishes the
            // shutdown.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region private bool CheckChangeScanner()
        /// <summary>
        /// Check device change after "after automatic connection or automatic connection".
        /// </summary>
        /// <returns>true: Device change existence, false: No device change</returns>
        private bool CheckChangeScanner()
        {
            // Reconnection status check
            int ret = Utility.CheckReconnection();
            // Maps the reconnection result. 0 returns false with no message, 3 shows C0155, 2
            // shows C0139, and any other nonzero value returns true silently. Most callers ignore
            // the bool.
            if (ret == 0)
            {
                // No change in scanner after automatic connection or automatic connection
                return false;
            }

            // Change the scanner after automatic connection or automatic connection
            if (ret == 3)
            {
                // E_RCN_CHANGE_NOTFOUND
                Utility.DispMessage(this, "C0155");
                this.Refresh();
            }
            else if (ret == 2)
            {
                // E_RCN_CHANGE_LINK
                Utility.DispMessage(this, "C0139");
                this.Refresh();
            }
            else
            {
                // E_RCN_CHANGE_SCAN: change of scanner
                // E_RCN_CHANGE_DEVID: change of device (deviceId)
            }

            // Every nonzero result counts as a change, including those that showed no message.
            return true;
        }
        #endregion

        #region private void DispMenuItem()
        /// <summary>
        /// Menu display.
        /// </summary>
        private void DispMenuItem()
        {
            // Rebuilds the Basic and Advanced menus for the scanner's capabilities. Both branches
            // hide the fourth Basic item, whose handler is empty. The PROFILE branch uses the "_2"
            // texts, shows the fourth Advanced item and the diagnosis item, and hides nothing
            // else.
            if (Utility.IsNewScanVersion("PROFILE") == true)
            {
                // For PROFILE scanners, Mtype 2 selects the "_100" connect image; the Advanced
                // images below are the same for both Mtype values.
                if (NorbeBexMain.Mtype == 2)
                {
                    btn_Basic2.Image = Properties.Resources.btn_connect_100;
                }
                else
                {
                    btn_Basic2.Image = Properties.Resources.btn_connect;
                }

                lbl_Custom_Title.Text = Properties.Resources.IDS_MENU1_TITLE2_2;
                lbl_Custom_Guidance.Text = Properties.Resources.IDS_MENU1_GUIDE2_2;

                // No 4th menu
                btn_Basic4.Visible = false;
                lbl_Basic4_Title.Visible = false;
                lbl_Basic4_Guidance.Visible = false;

                if (NorbeBexMain.Mtype == 2)
                {
                    btn_Advan1.Image = Properties.Resources.btn_APC_100;
                    btn_Advan2.Image = Properties.Resources.btn_DRC_100;
                    btn_Advan3.Image = Properties.Resources.btn_wifiMode_100;
                    btn_Advan4.Image = Properties.Resources.btn_mobile;
                }
                else
                {
                    btn_Advan1.Image = Properties.Resources.btn_APC_100;
                    btn_Advan2.Image = Properties.Resources.btn_DRC_100;
                    btn_Advan3.Image = Properties.Resources.btn_wifiMode_100;
                    btn_Advan4.Image = Properties.Resources.btn_mobile;
                }

                lbl_Wifi_Title.Text = Properties.Resources.IDS_MENU2_TITLE1_2;
                lbl_Wifi_Guidance.Text = Properties.Resources.IDS_MENU2_GUIDE1_2;

                lbl_IP_Title.Text = Properties.Resources.IDS_MENU2_TITLE2_2;
                lbl_IP_Guidance.Text = Properties.Resources.IDS_MENU2_GUIDE2_2;

                // For locale "0419" the PROFILE texts get smaller fonts (8, 8 and 7). The other
                // branch sets size 0 for the same labels, so switching between scanner types
                // restores them.
                if (NorbeBexMain.locale == "0419")
                {
                    lbl_Wifi_Title.Font = Utility.GetFormFont(NorbeBexMain.locale, 8);
                    lbl_IP_Guidance.Font = Utility.GetFormFont(NorbeBexMain.locale, 8);
                    lbl_Mobile_Guidance.Font = Utility.GetFormFont(NorbeBexMain.locale, 7);
                }

                lbl_Mobile_Title.Text = Properties.Resources.IDS_MENU2_TITLE4;
                lbl_Mobile_Guidance.Text = Properties.Resources.IDS_MENU2_GUIDE4;

                lbl_MobileCheck_Title.Text = Properties.Resources.IDS_MENU2_TITLE3;
                lbl_MobileCheck.Text = Properties.Resources.IDS_MENU2_GUIDE3;

                // PROFILE scanners show the fourth Advanced button, its labels and the diagnosis
                // item.
                this.btn_Advan4.Visible = true;
                this.lbl_MobileCheck_Title.Visible = true;
                this.lbl_MobileCheck.Visible = true;

                this.btn_Mainte4.Visible = true;
                this.lbl_Diag_Title.Visible = true;
                this.lbl_Diag_Guidance.Visible = true;
            }
            else
            {
                // Non-PROFILE scanners get the plain texts and images, and the diagnosis item is
                // hidden.
                btn_Basic2.Image = Properties.Resources.btn_connect;
                lbl_Custom_Title.Text = Properties.Resources.IDS_MENU1_TITLE2;
                lbl_Custom_Guidance.Text = Properties.Resources.IDS_MENU1_GUIDE2;

                // No 4th menu
                btn_Basic4.Visible = false;
                lbl_Basic4_Title.Visible = false;
                lbl_Basic4_Guidance.Visible = false;

                btn_Advan1.Image = Properties.Resources.btn_wifi;
                lbl_Wifi_Title.Text = Properties.Resources.IDS_MENU2_TITLE1;
                lbl_Wifi_Guidance.Text = Properties.Resources.IDS_MENU2_GUIDE1;

                btn_Advan2.Image = Properties.Resources.btn_ipadress;
                lbl_IP_Title.Text = Properties.Resources.IDS_MENU2_TITLE2;
                lbl_IP_Guidance.Text = Properties.Resources.IDS_MENU2_GUIDE2;

                if (NorbeBexMain.locale == "0419")
                {
                    lbl_Wifi_Title.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
                    lbl_IP_Guidance.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
                    lbl_Mobile_Guidance.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
                }

                btn_Advan3.Image = Properties.Resources.btn_mobile;
                lbl_Mobile_Title.Text = Properties.Resources.IDS_MENU2_TITLE3;
                lbl_Mobile_Guidance.Text = Properties.Resources.IDS_MENU2_GUIDE3;

                // For non-PROFILE scanners, WfaDrcMode 1 turns the fourth Advanced item into the
                // peer-to-peer entry, using the PROFILE IP texts. Any other value hides it,
                // matching btn_Advan4_Click, which opens peer-to-peer only in that mode.
                if (NorbeBexMain.WfaDrcMode == 1)
                {
                    btn_Advan4.Image = Properties.Resources.btn_DRC_100;
                    lbl_MobileCheck_Title.Text = Properties.Resources.IDS_MENU2_TITLE2_2;
                    lbl_MobileCheck.Text = Properties.Resources.IDS_MENU2_GUIDE2_2;

                }
                else
                {
                    // No "Mobile Check" menu for WIFI mode
                    this.btn_Advan4.Visible = false;
                    this.lbl_MobileCheck_Title.Visible = false;
                    this.lbl_MobileCheck.Visible = false;
                }

                // No diagnosis menu.
                this.btn_Mainte4.Visible = false;
                this.lbl_Diag_Title.Visible = false;
                this.lbl_Diag_Guidance.Visible = false;
            }
        }
        #endregion

        #region private void TrdUsbRun()
        /// <summary>
        /// Threads that monitor USB connections.
        /// </summary>
        private void TrdUsbRun()
        {
            // Monitor loop. Each pass checks StopFlg under the lock, probes USB and, on a hit,
            // reads the config, the certificate (8021X) and the profile (PROFILE). It then updates
            // the UI or shows an error, and sleeps 500 ms. All UI work goes through Invoke, which
            // runs on the form thread and blocks this thread until it finishes.
            int retval = 0;

            // This thread's UI culture is set so the resource strings it loads follow the locale.
            Utility.setUICulture(NorbeBexMain.locale);

            while (true)
            {
                lock (NorbeBexMain.syncObject)
                {
                    // StopFlg is read at the start of each pass, so a stop request takes effect no
                    // later than the next pass, about 500 ms away.
                    if (NorbeBexMain.StopFlg == true)
                    {
                        break;
                    }
                }

                retval = ScannerAccess.Scn_Possession_CheckUSB();
                if (retval == ScannerAccess.SUCCESS)
                {
                    // Show the in-progress popup.
                    this.Invoke(new DlgUnderExecStart(UnderExecStart));
                    // A config read that succeeds clears ConnectErr before the optional
                    // certificate and profile reads.
                    retval = ScannerAccess.Scn_Possession_ConfigFile();
                    if (retval == ScannerAccess.SUCCESS)
                    {
                        Common.ConnectErr = false;
                        if (Utility.IsNewScanVersion("8021X") == true)
                        {
                            retval = ScannerAccess.Scn_Certificate_Client();
                        }
                        // The profile read requires the certificate read to have succeeded, or to
                        // have been skipped when the scanner lacks 8021X.
                        if (retval == ScannerAccess.SUCCESS &&
                            Utility.IsNewScanVersion("PROFILE") == true)
                        {
                            retval = ScannerAccess.Scn_Profile_Info();
                        }
                        // Progress is ended before the menu refresh or the error message.
                        this.Invoke(new DlgUnderExecEnd(UnderExecEnd));

                        // On success, the certificate button, menus and scanner name are rebuilt
                        // on the UI thread for the scanner just read.
                        if (retval == ScannerAccess.SUCCESS)
                        {
                            Utility.writeTraceLog("WifiToolTopForm", "USB-Thread Connect");
                            Common.ConnectErr = false;
                            this.Invoke(new DlgDispCertBtn(DispCertBtn));
                            this.Invoke(new DlgDispMenuItem(DispMenuItem));
                            this.Invoke(new DlgDispScannerName(DispScannerName));
                        }

                        // I could not get the setting information.
                        if (retval != ScannerAccess.SUCCESS)
                        {
                            // Cancel the exclusion with the scanner.
                            ScannerAccess.Scn_Possession_Cancel();
                            // When a follow-up read fails, the possession is cancelled and the
                            // device unlocked. Then ConnectErr makes the next operation read the
                            // config file again.
                            ScannerAccess.Scn_Unlock_Device();

                            Common.ConnectErr = true;
                            // The return code is passed as the Invoke argument, so DispMessage
                            // shows the error on the UI thread.
                            this.Invoke(new DlgDispMessage(DispMessage), retval);
                        }
                    }
                    else if (retval == 90 ||
                             retval == 20)
                    {
                        // Setting access failed.
                        Common.ConnectErr = true;
                    }

                    // Close the Wi-Fi settings connection check popup.
                    this.Invoke(new DlgUnderExecEnd(UnderExecEnd));
                }
                // Polling interval between USB checks.
                Thread.Sleep(500);
            }
        }
        #endregion

        #region private System.Threading.Thread TrdUsbStart()
        /// <summary>
        /// Start the USB monitoring thread.
        /// </summary>
        private Thread TrdUsbStart()
        {
            // Created as a foreground thread, the Thread default, so a running monitor keeps the
            // process alive until USBThreadStop ends it.
            Thread tr = new Thread(new ThreadStart(this.TrdUsbRun));
            tr.Start();

            return tr;
        }
        #endregion

        #region private void TrdUsbWait(Thread tr)
        /// <summary>
        /// Waiting for USB monitoring thread to end.
        /// </summary>
        /// <param name="trd">USB monitoring thread.</param>
        private void TrdUsbWait(Thread trd)
        {
            // Join blocks the caller, which is the UI thread in USBThreadStop, until the monitor
            // loop has exited.
            if (trd != null)
            {
                trd.Join();
            }
        }
        #endregion

        #region private void TrdUsbAbort(Thread trd)
        /// <summary>
        /// Abort the USB monitoring thread.
        /// </summary>
        /// <param name="trd">USB monitoring thread.</param>
        private void TrdUsbAbort(Thread trd)
        {
            // Abort is attempted and any exception from the call is swallowed, so the Join that
            // follows in USBThreadStop still runs.
            try
            {
                if (trd != null)
                {
                    trd.Abort();
                }
            }
            catch (Exception)
            {
                //Error is not processed because thread is forcibly finished.
            }
        }
        #endregion

        #region private void USBThreadStart()
        /// <summary>
        /// Start the USB monitoring thread.
        /// </summary>
        private void USBThreadStart()
        {
            // Monitoring runs only in ProtoMode.Normal. StopFlg is cleared before the thread
            // starts so its first pass does not exit at once.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.StopFlg = false;
                }
                tr_usb = TrdUsbStart();
            }
        }
        #endregion

        #region private void USBThreadStop()
        /// <summary>
        /// Stop the USB monitoring thread.
        /// </summary>
        private void USBThreadStop()
        {
            // Normal stop, without the forced possession release.
            USBThreadStop(false);
        }
        #endregion

        #region private void USBThreadStoP(bool unlock)
        /// <summary>
        /// Stop the USB monitoring thread.
        /// </summary>
        /// <param name="unlock">true: Forced scanner lock release, false: lock release</param>
        private void USBThreadStop(bool unlock)
        {
            // Order: raise StopFlg, abort, join, then clear the reference. With unlock, the
            // possession is cancelled by force and ConnectErr is set, so the next operation reads
            // the config file again. In any mode other than Normal nothing happens, ConnectErr
            // included.
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                lock (NorbeBexMain.syncObject)
                {
                    NorbeBexMain.StopFlg = true;
                }
                TrdUsbAbort(tr_usb);
                TrdUsbWait(tr_usb);
                tr_usb = null;

                if (unlock == true)
                {
                    //Cancel the exclusion with the scanner.
                    ScannerAccess.Scn_Possession_Cancel_Forcing();
                    Common.ConnectErr = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Delegate types for the monitor thread's Invoke calls; DlgDispMessage passes the return
        /// code and gives back the dialog result.
        /// </summary>
        private delegate void DlgDispMenuItem();
        private delegate void DlgDispCertBtn();
        private delegate void DlgUnderExecStart();
        private delegate void DlgUnderExecEnd();
        private delegate DialogResult DlgDispMessage(int ret);
        private delegate void DlgDispScannerName();

        /// <summary>
        /// Runs on the UI thread through Invoke. The progress thread is stored in the static
        /// tr_exec so that UnderExecEnd, called by a separate Invoke, can wait on it.
        /// </summary>
        private void UnderExecStart()
        {
            Common.UnderExecMsg = Properties.Resources.IDS_LBLWAIT05;
            Common.UnderExecCancel = false;
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }
            tr_exec = TrdStart();
        }

        /// <summary>
        /// Releases EndFlg under the lock, waits on tr_exec and clears the reference.
        /// </summary>
        private void UnderExecEnd()
        {
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(tr_exec);
            tr_exec = null;
        }

        /// <summary>
        /// Matches DlgDispMessage, so the monitor thread can show an error through Invoke.
        /// </summary>
        private DialogResult DispMessage(int ret)
        {
            DialogResult rsltTmp = Utility.DispMessage(this, ret);
            return rsltTmp;
        }

        private void pic_Help_Click(object sender, EventArgs e)
        {
            //help display
            Utility.writeTraceLog("WifiToolTopForm", "HelpIcon");
            // Opens the help topic for the tab that is currently selected.
            Utility.DispHelp(helpId);
        }

        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //help display
            Utility.writeTraceLog("WifiToolTopForm", "Help");
            Utility.DispHelp(helpId);
        }

        protected override void WndProc(ref Message m)
        {
            // Handles F1 itself and returns without calling base.WndProc, so the default WM_HELP
            // handling is skipped.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
                return;
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Shutdown runs only for the close reasons listed below; others, such as a Windows
        /// shutdown, skip all of it. The steps are: forced monitor stop, an optional restart
        /// message, hiding the form, writing tool info, then releasing the scanner unless
        /// ConnectErr is set, and starting SSManager.
        /// </summary>
        private void WifiToolTopForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Utility.writeTraceLog("WifiToolTopForm", "Close");

            // Closed by the user, the task manager or the application.
            if (e.CloseReason == CloseReason.None ||
                e.CloseReason == CloseReason.UserClosing ||
                e.CloseReason == CloseReason.TaskManagerClosing ||
                e.CloseReason == CloseReason.ApplicationExitCall)
            {
                // Stop the device monitoring thread.
                USBThreadStop(true);

                // Customize settings (change AP settings) may have changed.
                if (Utility.IsNewScanVersion("DIRECT") == true &&
                    (e.CloseReason != CloseReason.None ||
                     DialogResult != DialogResult.Cancel) &&
                     Common.TopMenuClose == false &&
                     Common.Ap_WifiModeUpd == true)
                {
                    // Display the message for the restart if necessary.
                    string strMsg = string.Empty;
                    // STA and AP each have their own restart message; AUTO shows none. For
                    // example, a DIRECT scanner whose startup mode was changed to AP, closed
                    // through the End button, gets C0133.
                    if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.STA)
                    {
                        strMsg = Properties.Resources.IDS_MSG_C0132;
                    }
                    else if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.AP)
                    {
                        strMsg = Properties.Resources.IDS_MSG_C0133;
                    }

                    if(Common.Ap_Startup_WifiMode != (int)Common.WifiMode.AUTO)
                    {
                        Utility.DispMessage(SystemIcons.Information, strMsg, MessageForm.BtnType.Ok, string.Empty, this);
                    }
                }

                //Since AP settings have been changed, the scanner is rebooted.
                // Close this window.
                Hide();

                //Write Wi-Fi tool information.
                Utility.setWifiToolInfo();

                // In Normal mode, USBThreadStop(true) above has already forced the possession
                // release and set ConnectErr, so the method takes this early return. The cancel
                // and unlock below run only when ConnectErr was false and no forced release
                // happened.
                if (Common.ConnectErr == true)
                {
                    Utility.startSSManager();
                    return;
                }

                //Cancel the exclusion with the scanner.
                ScannerAccess.Scn_Possession_Cancel();
                // After the possession is cancelled, the device is unlocked before SSManager
                // starts.
                ScannerAccess.Scn_Unlock_Device();

                Utility.startSSManager();
            }
        }

        #region Exception handling
        #region private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        /// <summary>
        /// Exception handling.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The logged type name is that of the event args, and the exception text is the full
            // ToString, including the stack trace.
            string ex = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("WifiToolTopForm", ex);
        }
        #endregion

        #region private static void WifiToolTopForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        /// <summary>
        /// Exception handling.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event information.</param>
        private static void WifiToolTopForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may not be an Exception, for example an object thrown by non-CLS
            // code. Then only a fixed text is logged.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                // Only the type and message are logged here, without the stack trace that
                // Application_ThreadException writes.
                string strErr = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("WifiToolTopForm", strErr);
            }
            else
            {
                Utility.writeErrorLog("WifiToolTopForm", "UnhandledException");
            }
        }
        #endregion
        #endregion

    }
}
