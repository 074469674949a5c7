/*
 * Shows a modal dialog where the user picks the scanner's startup wireless station mode: Auto,
 * Infrastructure or Direct. On load, the radio button matching the cached
 * Common.Ap_Startup_WifiMode is preselected. Clicking Next starts a wait-screen thread, optionally
 * re-checks the connection, and sends the chosen mode. It then sets NorbeBexMain.EndFlg under
 * NorbeBexMain.syncObject to stop that thread and waits for it before showing any result. A
 * reconnection check can close the dialog early. Otherwise success caches the mode and failure
 * keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Net.NetworkInformation;

using NorbeBex.Properties;

namespace NorbeBex
{
    /// <summary>
    /// Wireless station mode selection setting screen
    /// </summary>
    public class WifiModeSelectForm : CommonForm
    {
        /// <summary>
        /// Windows sends this message when the user presses F1; WndProc routes it to the same help
        /// topic as the help icon and link.
        /// </summary>
        private const int WM_HELP = 0x0053;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel pnl_Message;
        private Label lbl_Title;
        private Label lbl_Auto_Guidance;
        private TableLayoutPanel pnl_Help;
        private PictureBox pic_Help;
        private LinkLabel lbl_Help;
        private Panel pnl_Control;
        private Button btn_Cancel;
        private Button btn_Ok;
        private PictureBox pic_Direct;
        private PictureBox pic_Infra;
        private RadioButton rdo_Direct;
        private RadioButton rdo_Infra;
        private Label lbl_Infra_Guidance;
        private Label lbl_Direct_Guidance;
        private RadioButton rdo_Auto;
        private PictureBox pic_Auto;
        private PictureBox pic_Info;
        private Label lbl_Info;

        /// <summary>
        /// Set in Load; the help icon, the help link and the F1 handler all pass it to
        /// Utility.DispHelp.
        /// </summary>
        private string helpId = String.Empty;

        /// <summary>
        /// Startup
        /// </summary>
        public WifiModeSelectForm()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            // Both handlers are static and only write to the error log under this form's name.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(WifiModeSelectForm_UnhandledException);
        }

        /// <summary>
        /// Load
        /// The screen display is updated according to the locale setting.
        /// </summary>
        private void WifiModeSelectForm_Load(object sender, EventArgs e)
        {
            Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            lbl_Title.Font = Utility.GetFormFont(NorbeBexMain.locale, 12, true);

            // Any cached value other than STA or AP selects the Auto radio button.
            if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.STA)
            {
                //Infrastructure
                rdo_Infra.Checked = true;

            }
            else if (Common.Ap_Startup_WifiMode == (int)Common.WifiMode.AP)
            {
                //Direct
                rdo_Direct.Checked = true;
            }
            else
            {
                //Auto setting
                rdo_Auto.Checked = true;
            }

            Activate();

            helpId = "WST_DSP_70131";
        }

        /// <summary>
        /// Next click
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiModeSelectForm", "Next");

            int res = 0;
            // Replaced by whichever radio button is checked; it keeps this initial value only if
            // none of the three is checked.
            int wifiMode = 2;

            if (rdo_Auto.Checked)
            {
                //Auto setting
                wifiMode = (int)Common.WifiMode.AUTO;
            }
            else if (rdo_Infra.Checked)
            {
                //Infrastructure
                wifiMode = (int)Common.WifiMode.STA;
            }
            else if (rdo_Direct.Checked)
            {
                //Direct
                wifiMode = (int)Common.WifiMode.AP;
            }


            //Wireless station mode setting
            //Connection waiting screen display
            Common.UnderExecMsg = Resources.IDS_LBLWAIT04;
            // Cleared before the wait-screen thread starts.
            Common.UnderExecCancel = false;

            // EndFlg must be false before TrdStart; setting it true later under the same lock is
            // how the wait thread is told to finish.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = false;
            }

            // The returned thread is handed to TrdWait once EndFlg is set back to true.
            Thread thWait = TrdStart();

            //Connection confirmation
            if (Common.ConnectErr)
            {
                // Runs only after an earlier failure set ConnectErr. A non-zero result skips the
                // mode command and falls through to the error display below.
                res = ScannerAccess.Scn_Possession_ConfigFile();

                if (res == 0)    //If the response is normal
                {
                    Common.ReConExec = true;
                    Common.ConnectErr = false;

                    // If the MAC addresses match, ReConExec is cleared and the flow goes on to the
                    // mode command with the wait thread still running. Otherwise the thread is
                    // stopped here so that CheckChangeScanner can show its messages.
                    if (Common.MacAddr == Common.MacAddrBk)
                    {
                        Common.ReConExec = false;
                    }
                    else
                    {
                        lock (NorbeBexMain.syncObject)
                        {
                            NorbeBexMain.EndFlg = true;
                        }
                        TrdWait(thWait);
                        thWait = null;

                        if (CheckChangeScanner())
                        {
                            return;
                        }
                    }
                }
            }

            if (res == 0)
            {
                // Wireless Station Mode Selection Value Settings Command (MODE command)
                res = ScannerAccess.Scn_Startup_WifiMode_Setting(wifiMode);
                // Called after the mode command whatever its result.
                Utility.SetReconnection();
            }

            // The wait thread is always ended and joined before any message box or reconnection
            // check on this path.
            lock (NorbeBexMain.syncObject)
            {
                NorbeBexMain.EndFlg = true;
            }
            TrdWait(thWait);
            thWait = null;

            // When this returns true, DialogResult is already OK, so the selected mode is not
            // cached.
            if (CheckChangeScanner())
            {
                return;
            }

            if (res != 0)
            {
                //Display a communication error alert
                Utility.DispMessage(this, res);
                // Codes 90 and 20 set ConnectErr, so the next Next click first runs the
                // config-file check before sending the mode.
                if ((res == 90) || (res == 20))
                {
                    Common.ConnectErr = true;
                }
                // The dialog stays open on failure, so the user can retry here or cancel.
                DialogResult = DialogResult.None;
                return;
            }
            else
            {
                Common.ConnectErr = false;
                //Cache application-specific settings
                Common.ConnectErr = false;

                // The update flag is true only for Infrastructure or Direct; choosing Auto clears
                // it.
                if (rdo_Infra.Checked || rdo_Direct.Checked)
                {
                    Common.Ap_WifiModeUpd = true;
                }
                else
                {
                    Common.Ap_WifiModeUpd = false;
                }
                // Cached so that the next Load preselects this mode.
                Common.Ap_Startup_WifiMode = wifiMode;
            }

            // Setting OK closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// Cancel click
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The button's designer-set DialogResult of Cancel closes the dialog; this handler
            // only logs.
            Utility.writeTraceLog("WifiModeSelectForm", "Cancel");
        }

        /// <summary>
        /// Help icon click
        /// </summary>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("WifiModeSelectForm", "HelpIcon");

            //Display Help
            Utility.DispHelp(helpId);

        }

        /// <summary>
        /// Help link click
        /// </summary>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("WifiModeSelectForm", "Help");

            //Display Help
            Utility.DispHelp(helpId);
        }

        /// <summary>
        /// Device replacement confirmation
        /// </summary>
        private bool CheckChangeScanner()
        {
            // A result of 0 means no reconnection happened and the caller continues. 3 shows the
            // success message and 2 the failure message. Any other non-zero value closes the
            // dialog with OK and no message.
            int res = Utility.CheckReconnection();
            if (res == 0)
            {
                // no re-connection
                return false;
            }

            if (res == 3)
            {
                // Successful reconnection
                Utility.DispMessage(this, "C0155");
                Refresh();
            }
            else if (res == 2)
            {
                // Reconnect failed
                Utility.DispMessage(this, "C0139");
                Refresh();
            }
            // Every non-zero result ends the dialog with OK.
            DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Help message display support
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // WM_HELP is consumed here and not passed to the base class, so only this help topic
            // is shown.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(helpId);
            }
            else
            {
                base.WndProc(ref m);
            }
            return;
        }

        /// <summary>
        /// Logs the exception's full ToString text, including the stack trace, and does not
        /// rethrow.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string error = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("WifiModeSelectForm", error);
        }

        private static void WifiModeSelectForm_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may be a non-Exception object; in that case only a fixed text is
            // logged.
            Exception exp = e.ExceptionObject as Exception;
            if (exp != null)
            {
                string error = exp.GetType().FullName + ":" + exp.Message;
                Utility.writeErrorLog("WifiModeSelectForm", error);
            }
            else
            {
                Utility.writeErrorLog("WifiModeSelectForm", "UnhandledException");
            }
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them in pnl_Message table cells given as column and row.
        /// It applies localized layout and text from the form's resources and wires the click, link
        /// and Load handlers. Layout stays suspended until the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WifiModeSelectForm));
            pnl_Message = new TableLayoutPanel();
            pic_Info = new PictureBox();
            pic_Direct = new PictureBox();
            pic_Infra = new PictureBox();
            rdo_Direct = new RadioButton();
            rdo_Infra = new RadioButton();
            lbl_Title = new Label();
            lbl_Auto_Guidance = new Label();
            lbl_Infra_Guidance = new Label();
            lbl_Direct_Guidance = new Label();
            rdo_Auto = new RadioButton();
            pic_Auto = new PictureBox();
            lbl_Info = new Label();
            pnl_Help = new TableLayoutPanel();
            pic_Help = new PictureBox();
            lbl_Help = new LinkLabel();
            pnl_Control = new Panel();
            btn_Cancel = new Button();
            btn_Ok = new Button();
            ((System.ComponentModel.ISupportInitialize)(SeqTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AuthTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AuthTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AuthTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ChnlTable)).BeginInit();
            pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pic_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_Direct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_Infra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_Auto)).BeginInit();
            pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pic_Help)).BeginInit();
            pnl_Control.SuspendLayout();
            SuspendLayout();
            // 
            // pnl_Message
            // 
            pnl_Message.BackColor = Color.White;
            resources.ApplyResources(pnl_Message, "pnl_Message");
            pnl_Message.Controls.Add(pic_Info, 1, 10);
            pnl_Message.Controls.Add(pic_Direct, 3, 7);
            pnl_Message.Controls.Add(pic_Infra, 3, 4);
            pnl_Message.Controls.Add(rdo_Direct, 1, 7);
            pnl_Message.Controls.Add(rdo_Infra, 1, 4);
            pnl_Message.Controls.Add(lbl_Title, 0, 0);
            pnl_Message.Controls.Add(lbl_Auto_Guidance, 2, 2);
            pnl_Message.Controls.Add(lbl_Infra_Guidance, 2, 5);
            pnl_Message.Controls.Add(lbl_Direct_Guidance, 2, 8);
            pnl_Message.Controls.Add(rdo_Auto, 1, 1);
            pnl_Message.Controls.Add(pic_Auto, 3, 1);
            pnl_Message.Controls.Add(lbl_Info, 2, 10);
            pnl_Message.Name = "pnl_Message";
            // 
            // pic_Info
            // 
            pic_Info.Image = Resources.ico_info;
            resources.ApplyResources(pic_Info, "pic_Info");
            pic_Info.Name = "pic_Info";
            pic_Info.TabStop = false;
            // 
            // pic_Direct
            // 
            resources.ApplyResources(pic_Direct, "pic_Direct");
            pic_Direct.Image = Resources.ico_DRC_100;
            pic_Direct.Name = "pic_Direct";
            pnl_Message.SetRowSpan(pic_Direct, 2);
            pic_Direct.TabStop = false;
            // 
            // pic_Infra
            // 
            resources.ApplyResources(pic_Infra, "pic_Infra");
            pic_Infra.Image = Resources.ico_APC_100;
            pic_Infra.Name = "pic_Infra";
            pnl_Message.SetRowSpan(pic_Infra, 2);
            pic_Infra.TabStop = false;
            // 
            // rdo_Direct
            // 
            resources.ApplyResources(rdo_Direct, "rdo_Direct");
            pnl_Message.SetColumnSpan(rdo_Direct, 2);
            rdo_Direct.Name = "rdo_Direct";
            rdo_Direct.TabStop = true;
            rdo_Direct.UseVisualStyleBackColor = true;
            // 
            // rdo_Infra
            // 
            resources.ApplyResources(rdo_Infra, "rdo_Infra");
            pnl_Message.SetColumnSpan(rdo_Infra, 2);
            rdo_Infra.Name = "rdo_Infra";
            rdo_Infra.TabStop = true;
            rdo_Infra.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            resources.ApplyResources(lbl_Title, "lbl_Title");
            pnl_Message.SetColumnSpan(lbl_Title, 3);
            lbl_Title.Name = "lbl_Title";
            // 
            // lbl_Auto_Guidance
            // 
            resources.ApplyResources(lbl_Auto_Guidance, "lbl_Auto_Guidance");
            lbl_Auto_Guidance.Name = "lbl_Auto_Guidance";
            pnl_Message.SetRowSpan(lbl_Auto_Guidance, 2);
            // 
            // lbl_Infra_Guidance
            // 
            resources.ApplyResources(lbl_Infra_Guidance, "lbl_Infra_Guidance");
            lbl_Infra_Guidance.Name = "lbl_Infra_Guidance";
            pnl_Message.SetRowSpan(lbl_Infra_Guidance, 2);
            // 
            // lbl_Direct_Guidance
            // 
            resources.ApplyResources(lbl_Direct_Guidance, "lbl_Direct_Guidance");
            lbl_Direct_Guidance.Name = "lbl_Direct_Guidance";
            pnl_Message.SetRowSpan(lbl_Direct_Guidance, 2);
            // 
            // rdo_Auto
            // 
            resources.ApplyResources(rdo_Auto, "rdo_Auto");
            pnl_Message.SetColumnSpan(rdo_Auto, 2);
            rdo_Auto.Name = "rdo_Auto";
            rdo_Auto.TabStop = true;
            rdo_Auto.UseVisualStyleBackColor = true;
            // 
            // pic_Auto
            // 
            resources.ApplyResources(pic_Auto, "pic_Auto");
            pic_Auto.Image = Resources.ico_Auto_100;
            pic_Auto.Name = "pic_Auto";
            pnl_Message.SetRowSpan(pic_Auto, 2);
            pic_Auto.TabStop = false;
            // 
            // lbl_Info
            // 
            resources.ApplyResources(lbl_Info, "lbl_Info");
            lbl_Info.Name = "lbl_Info";
            // 
            // pnl_Help
            // 
            resources.ApplyResources(pnl_Help, "pnl_Help");
            pnl_Help.Controls.Add(pic_Help, 0, 0);
            pnl_Help.Controls.Add(lbl_Help, 1, 0);
            pnl_Help.Name = "pnl_Help";
            // 
            // pic_Help
            // 
            resources.ApplyResources(pic_Help, "pic_Help");
            pic_Help.Image = Resources.ico_help;
            pic_Help.Name = "pic_Help";
            pic_Help.TabStop = false;
            pic_Help.Click += new EventHandler(pic_Help_Click);
            // 
            // lbl_Help
            // 
            resources.ApplyResources(lbl_Help, "lbl_Help");
            lbl_Help.Name = "lbl_Help";
            lbl_Help.TabStop = true;
            lbl_Help.LinkClicked += new LinkLabelLinkClickedEventHandler(lbl_Help_LinkClicked);
            // 
            // pnl_Control
            // 
            pnl_Control.BackColor = Color.Transparent;
            pnl_Control.Controls.Add(btn_Cancel);
            pnl_Control.Controls.Add(btn_Ok);
            resources.ApplyResources(pnl_Control, "pnl_Control");
            pnl_Control.Name = "pnl_Control";
            // 
            // btn_Cancel
            // 
            btn_Cancel.BackColor = Color.White;
            btn_Cancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(btn_Cancel, "btn_Cancel");
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.UseVisualStyleBackColor = false;
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            btn_Ok.BackColor = Color.White;
            resources.ApplyResources(btn_Ok, "btn_Ok");
            btn_Ok.Name = "btn_Ok";
            btn_Ok.UseVisualStyleBackColor = false;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            // 
            // WifiModeSelectForm
            // 
            AcceptButton = btn_Ok;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.White;
            CancelButton = btn_Cancel;
            ControlBox = false;
            Controls.Add(pnl_Control);
            Controls.Add(pnl_Help);
            Controls.Add(pnl_Message);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "WifiModeSelectForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new EventHandler(WifiModeSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(SeqTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EncTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AuthTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AuthTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AuthTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ChnlTable)).EndInit();
            pnl_Message.ResumeLayout(false);
            pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pic_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_Direct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_Infra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_Auto)).EndInit();
            pnl_Help.ResumeLayout(false);
            pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pic_Help)).EndInit();
            pnl_Control.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
