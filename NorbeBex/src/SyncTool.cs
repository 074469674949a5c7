/*
 * Provides two modal WinForms message dialogs. Message6Form shows two strings beside an
 * information icon with a single OK button. Message7Form shows a caller-supplied icon and message,
 * an OK/Cancel or Yes/No button pair, and an optional help link; it also polls
 * NorbeBexMain.SearchEndFlg under NorbeBexMain.syncObject and closes itself with Cancel once that
 * flag is set. Both read NorbeBexMain.mode and NorbeBexMain.topmost on Load to decide whether they
 * stay on top. Each constructor subscribes static handlers that only write exceptions to the error
 * log through Utility.writeErrorLog.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace NorbeBex
{
    /// <summary>
    /// 2 strings message dialog
    /// </summary>
    public class Message6Form : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose's null check skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid layout: the icon sits in cell (0,0), and the two labels sit in rows 0 and 2 of
        /// column 1, each spanning two columns.
        /// </summary>
        private TableLayoutPanel pnl_Message;
        private Label lbl_Message1;
        private Label lbl_Message2;
        private PictureBox pic_Message;
        private Panel pnl_Control;
        /// <summary>
        /// Its DialogResult is OK, so clicking it closes a dialog shown with ShowDialog and returns
        /// DialogResult.OK.
        /// </summary>
        private Button btn_Ok;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="strMsg1"></param>
        /// <param name="strMsg2"></param>
        public Message6Form(string strMsg1, string strMsg2)
        {
            // Must run before the lines below, which would otherwise dereference null control
            // fields.
            InitializeComponent();

            // These texts replace whatever Text ApplyResources loaded for the labels.
            this.lbl_Message1.Text = strMsg1;
            this.lbl_Message2.Text = strMsg2;
            this.pic_Message.Image = SystemIcons.Information.ToBitmap();

            // Display on Center
            this.StartPosition = FormStartPosition.CenterParent;

            // The handlers only log and never rethrow; they are static, so no form instance is
            // needed when they run.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Message6Form_UnhandledException);
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Message6Form_Load(object sender, EventArgs e)
        {
            // Font
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);
            // Only the first label gets its own font. lbl_Message2 keeps Font null from
            // InitializeComponent and so inherits the form font set on the line above.
            this.lbl_Message1.Font = Utility.GetFormFont(NorbeBexMain.locale, 12);

            // Display Format
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                // Only these three modes follow NorbeBexMain.topmost, and every other mode forces
                // false.
                TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install)
            {
                TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
            {
                TopMost = NorbeBexMain.topmost;
            }
            else
            {
                // Every mode other than Wizard, Install and Update ends up here.
                TopMost = false;
            }

            // Dialog On
            Activate();
        }

        /// <summary>
        /// ThreadException
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // ToString includes the stack trace, while the UnhandledException handler logs only
            // Message.
            string excs = e.Exception.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("Message6Form", excs);
        }
        /// <summary>
        /// UnhandledException
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Message6Form_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed object and need not be an Exception, hence the as-cast and
            // the fallback text below.
            Exception excs = e.ExceptionObject as Exception;
            if (excs != null)
            {
                string s_excs = excs.GetType().FullName + ":" + excs.Message;
                Utility.writeErrorLog("Message6Form", s_excs);
            }
            else
            {
                Utility.writeErrorLog("Message6Form", "UnhandledException");
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is null for this form, so only the base class disposes anything here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ApplyResources loads each control's layout and text from the form's resources, keyed by
        /// the names passed. SuspendLayout and ResumeLayout batch the layout work for all controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Message6Form));
            this.pnl_Message = new TableLayoutPanel();
            this.lbl_Message1 = new Label();
            this.lbl_Message2 = new Label();
            this.pic_Message = new PictureBox();
            this.pnl_Control = new Panel();
            this.btn_Ok = new Button();
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Message)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            //
            // pnl_Message
            //
            this.pnl_Message.AccessibleDescription = null;
            this.pnl_Message.AccessibleName = null;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.BackColor = Color.Transparent;
            this.pnl_Message.BackgroundImage = null;
            this.pnl_Message.Controls.Add(this.lbl_Message1, 1, 0);
            this.pnl_Message.Controls.Add(this.lbl_Message2, 1, 2);
            this.pnl_Message.Controls.Add(this.pic_Message, 0, 0);
            this.pnl_Message.Font = null;
            this.pnl_Message.Name = "pnl_Message";
            //
            // lbl_Message1
            //
            this.lbl_Message1.AccessibleDescription = null;
            this.lbl_Message1.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message1, "lbl_Message1");
            this.pnl_Message.SetColumnSpan(this.lbl_Message1, 2);
            this.lbl_Message1.Font = null;
            this.lbl_Message1.Name = "lbl_Message1";
            //
            // lbl_Message2
            //
            this.lbl_Message2.AccessibleDescription = null;
            this.lbl_Message2.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message2, "lbl_Message2");
            this.pnl_Message.SetColumnSpan(this.lbl_Message2, 2);
            this.lbl_Message2.Font = null;
            this.lbl_Message2.Name = "lbl_Message2";
            //
            // pic_Message
            //
            this.pic_Message.AccessibleDescription = null;
            this.pic_Message.AccessibleName = null;
            resources.ApplyResources(this.pic_Message, "pic_Message");
            this.pic_Message.BackgroundImage = null;
            this.pic_Message.Font = null;
            this.pic_Message.ImageLocation = null;
            this.pic_Message.InitialImage = null;
            this.pic_Message.Name = "pic_Message";
            this.pic_Message.TabStop = false;
            //
            // pnl_Control
            //
            this.pnl_Control.AccessibleDescription = null;
            this.pnl_Control.AccessibleName = null;
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.BackColor = Color.Transparent;
            this.pnl_Control.BackgroundImage = null;
            this.pnl_Control.Controls.Add(this.btn_Ok);
            this.pnl_Control.Font = null;
            this.pnl_Control.Name = "pnl_Control";
            //
            // btn_Ok
            //
            this.btn_Ok.AccessibleDescription = null;
            this.btn_Ok.AccessibleName = null;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.BackColor = Color.White;
            this.btn_Ok.BackgroundImage = null;
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Ok.Font = null;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            //
            // Message6Form
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Message6Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.Message6Form_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Message)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Message dialog with icon, buttons and help link
    /// </summary>
    public class Message7Form : Form
    {
        #region Public constant

        /// <summary>
        /// Button type constant
        /// </summary>
        public enum BtnType
        {
            /// <summary>
            /// Ok
            /// </summary>
            Ok,
            /// <summary>
            /// OkCancel
            /// </summary>
            OkCancel,
            /// <summary>
            /// Yes
            /// </summary>
            Yes,
            /// <summary>
            /// YesNo
            /// </summary>
            YesNo,
        }

        #endregion

        #region Private constant

        /// <summary>
        /// Win32 message the window receives when the user presses F1; WndProc turns it into a help
        /// display.
        /// </summary>
        private const int WM_HELP = 0x0053;

        #endregion

        #region Private member

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel pnl_Message;
        private PictureBox pic_Icon;
        private Label lbl_Message;
        private TableLayoutPanel pnl_Help;
        private PictureBox pic_Help;
        private LinkLabel lbl_Help;
        private Panel pnl_Control;
        private Button btn_Cancel;
        private Button btn_Ok;
        /// <summary>
        /// Polls the shared search-end flag while the dialog is open. Its Interval is never set, so
        /// the Forms timer default of 100 ms applies.
        /// </summary>
        private System.Windows.Forms.Timer tmrWait;

        /// <summary>
        /// Passed to Utility.DispHelp by the help icon, the help link and F1. It keeps its initial
        /// value when the constructor receives an empty ID.
        /// </summary>
        private string helpId = string.Empty;

        #endregion

        #region Public methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="icon">Icon object</param>
        /// <param name="strMsg">Message</param>
        /// <param name="btnType">Button type</param>
        /// <param name="help_Id">Help ID</param>
        /// <param name="pos">Position</param>
        public Message7Form(Icon icon, string strMsg, BtnType btnType, string help_Id, FormStartPosition pos)
        {
            // Must run first because the control fields used below are created there.
            InitializeComponent();

            this.lbl_Message.Text = strMsg;
            // icon must be non-null, since ToBitmap is called on it directly.
            this.pic_Icon.Image = icon.ToBitmap();

            // Button label
            if (btnType == BtnType.YesNo)
            {
                // Yes/No reuses the OK and Cancel buttons, so Yes returns DialogResult.OK and No
                // returns DialogResult.Cancel, never DialogResult.Yes or DialogResult.No.
                this.btn_Ok.Text = Properties.Resources.IDS_YES;
                this.btn_Cancel.Text = Properties.Resources.IDS_NO;
            }
            else if (btnType == BtnType.OkCancel)
            {
                this.btn_Ok.Text = Properties.Resources.IDS_OK;
                this.btn_Cancel.Text = Properties.Resources.IDS_CANCEL;
            }
            else if (btnType == BtnType.Yes)
            {
                this.btn_Ok.Text = Properties.Resources.IDS_YES;
                this.btn_Cancel.Visible = false;
            }
            else
            {
                // Covers BtnType.Ok; like Yes, it leaves only one visible button.
                this.btn_Ok.Text = Properties.Resources.IDS_OK;
                this.btn_Cancel.Visible = false;
            }

            // HelpSw set
            if (help_Id != string.Empty)
            {
                this.helpId = help_Id;
            }
            else
            {
                // Hiding the panel removes both the help icon and the link. F1 still reaches
                // WndProc, which calls DispHelp with the unchanged helpId.
                pnl_Help.Visible = false;
            }

            // CompleteWriteComfirm
            if (strMsg == Properties.Resources.IDS_MSG_NML_02)
            {
                // Only when the message text exactly equals this resource string does Enter press
                // Cancel/No instead of OK/Yes.
                this.AcceptButton = btn_Cancel;
            }
            else
            {
                this.AcceptButton = btn_Ok;
                // Gives OK the initial focus. The other branch does not set focus here.
                this.btn_Ok.Select();
            }

            // Display Position
            this.StartPosition = pos;

            // Like Message6Form, these subscriptions are made on every construction, and the
            // handlers only log.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Message7Form_UnhandledException);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Message7Form_Load(object sender, EventArgs e)
        {
            // Font
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);

            // Display Format
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
                // Only these three modes follow NorbeBexMain.topmost, and every other mode forces
                // false. This replaces the TopMost = true set in InitializeComponent.
                TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Install)
            {
                // Identical to the Wizard branch.
                TopMost = NorbeBexMain.topmost;
            }
            else if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Update)
            {
                TopMost = NorbeBexMain.topmost;
            }
            else
            {
                // Forces the dialog off top-most even though InitializeComponent set TopMost to
                // true.
                TopMost = false;
            }

            // Timer Start
            this.tmrWait.Start();

            // Dialog On
            Activate();
        }

        /// <summary>
        /// Wait Timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrWait_Tick(object sender, EventArgs e)
        {
            // The lock is taken on NorbeBexMain.syncObject, so this read sees SearchEndFlg
            // consistently with any writer that holds the same lock. The tick runs on the UI
            // thread, so Close needs no Invoke.
            lock (NorbeBexMain.syncObject)
            {
                // When another part of the program sets this flag, the dialog dismisses itself.
                // The caller then sees the same result as pressing Cancel or No.
                if (NorbeBexMain.SearchEndFlg == true)
                {
                    Utility.writeTraceLog("Message7Form", "Timer_SearchEnd");
                    // Setting DialogResult before Close makes ShowDialog return Cancel rather than
                    // the default None.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// Help Icon Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Help_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message7Form", "HelpIcon");
            // Shows help for the ID stored by the constructor; the link handler and F1 make the
            // same call.
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// Help Link Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("Message7Form", "Help");
            Utility.DispHelp(this.helpId);
        }

        /// <summary>
        /// Help Execute
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // WM_HELP is consumed here and not passed to base.WndProc, so the default F1 handling
            // does not run.
            if (m.Msg == WM_HELP)
            {
                Utility.DispHelp(this.helpId);
            }
            else
            {
                // Every other message gets normal form processing.
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// ThreadException
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string excs = e.Exception.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("Message7Form", excs);
        }
        /// <summary>
        /// UnhandledException
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Message7Form_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Non-Exception objects fall through to the generic log text.
            Exception excs = e.ExceptionObject as Exception;
            if (excs != null)
            {
                string s_excs = excs.GetType().FullName + ":" + excs.Message;
                Utility.writeErrorLog("Message7Form", s_excs);
            }
            else
            {
                Utility.writeErrorLog("Message7Form", "UnhandledException");
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds tmrWait, so disposing the container also disposes the timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike Message6Form, this creates the components container so the timer is registered
        /// for disposal.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Message7Form));
            this.pnl_Message = new TableLayoutPanel();
            this.pic_Icon = new PictureBox();
            this.lbl_Message = new Label();
            this.pnl_Help = new TableLayoutPanel();
            this.pic_Help = new PictureBox();
            this.lbl_Help = new LinkLabel();
            this.pnl_Control = new Panel();
            this.btn_Cancel = new Button();
            this.btn_Ok = new Button();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.pnl_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).BeginInit();
            this.pnl_Help.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).BeginInit();
            this.pnl_Control.SuspendLayout();
            this.SuspendLayout();
            //
            // pnl_Message
            //
            this.pnl_Message.AccessibleDescription = null;
            this.pnl_Message.AccessibleName = null;
            resources.ApplyResources(this.pnl_Message, "pnl_Message");
            this.pnl_Message.BackColor = Color.Transparent;
            this.pnl_Message.BackgroundImage = null;
            this.pnl_Message.Controls.Add(this.pic_Icon, 0, 0);
            this.pnl_Message.Controls.Add(this.lbl_Message, 1, 0);
            this.pnl_Message.Font = null;
            this.pnl_Message.Name = "pnl_Message";
            //
            // pic_Icon
            //
            this.pic_Icon.AccessibleDescription = null;
            this.pic_Icon.AccessibleName = null;
            resources.ApplyResources(this.pic_Icon, "pic_Icon");
            this.pic_Icon.BackgroundImage = null;
            this.pic_Icon.Font = null;
            this.pic_Icon.ImageLocation = null;
            this.pic_Icon.Name = "pic_Icon";
            this.pic_Icon.TabStop = false;
            //
            // lbl_Message
            //
            this.lbl_Message.AccessibleDescription = null;
            this.lbl_Message.AccessibleName = null;
            resources.ApplyResources(this.lbl_Message, "lbl_Message");
            this.lbl_Message.Font = null;
            this.lbl_Message.Name = "lbl_Message";
            //
            // pnl_Help
            //
            this.pnl_Help.AccessibleDescription = null;
            this.pnl_Help.AccessibleName = null;
            resources.ApplyResources(this.pnl_Help, "pnl_Help");
            this.pnl_Help.BackgroundImage = null;
            this.pnl_Help.Controls.Add(this.pic_Help, 0, 0);
            this.pnl_Help.Controls.Add(this.lbl_Help, 1, 0);
            this.pnl_Help.Font = null;
            this.pnl_Help.Name = "pnl_Help";
            //
            // pic_Help
            //
            this.pic_Help.AccessibleDescription = null;
            this.pic_Help.AccessibleName = null;
            resources.ApplyResources(this.pic_Help, "pic_Help");
            this.pic_Help.BackgroundImage = null;
            this.pic_Help.Font = null;
            this.pic_Help.Image = Properties.Resources.ico_help;
            this.pic_Help.ImageLocation = null;
            this.pic_Help.Name = "pic_Help";
            this.pic_Help.TabStop = false;
            this.pic_Help.Click += new EventHandler(this.pic_Help_Click);
            //
            // lbl_Help
            //
            this.lbl_Help.AccessibleDescription = null;
            this.lbl_Help.AccessibleName = null;
            resources.ApplyResources(this.lbl_Help, "lbl_Help");
            this.lbl_Help.Font = null;
            this.lbl_Help.Name = "lbl_Help";
            this.lbl_Help.TabStop = true;
            this.lbl_Help.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lbl_Help_LinkClicked);
            //
            // pnl_Control
            //
            this.pnl_Control.AccessibleDescription = null;
            this.pnl_Control.AccessibleName = null;
            resources.ApplyResources(this.pnl_Control, "pnl_Control");
            this.pnl_Control.BackColor = Color.Transparent;
            this.pnl_Control.BackgroundImage = null;
            this.pnl_Control.Controls.Add(this.btn_Cancel);
            this.pnl_Control.Controls.Add(this.btn_Ok);
            this.pnl_Control.Font = null;
            this.pnl_Control.Name = "pnl_Control";
            //
            // btn_Cancel
            //
            this.btn_Cancel.AccessibleDescription = null;
            this.btn_Cancel.AccessibleName = null;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.BackColor = Color.White;
            this.btn_Cancel.BackgroundImage = null;
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Font = null;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            //
            // btn_Ok
            //
            this.btn_Ok.AccessibleDescription = null;
            this.btn_Ok.AccessibleName = null;
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.BackColor = Color.White;
            this.btn_Ok.BackgroundImage = null;
            this.btn_Ok.DialogResult = DialogResult.OK;
            this.btn_Ok.Font = null;
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = false;
            //
            // tmrWait
            //
            this.tmrWait.Tick += new EventHandler(this.tmrWait_Tick);
            //
            // Message7Form
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.pnl_Control);
            this.Controls.Add(this.pnl_Help);
            this.Controls.Add(this.pnl_Message);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Message7Form";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.TopMost = true;
            this.Load += new EventHandler(this.Message7Form_Load);
            this.pnl_Message.ResumeLayout(false);
            this.pnl_Message.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Icon)).EndInit();
            this.pnl_Help.ResumeLayout(false);
            this.pnl_Help.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Help)).EndInit();
            this.pnl_Control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
