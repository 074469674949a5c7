/*
 * Shows a wait dialog while a worker thread retries ScannerAccess.Scn_Init until it returns 0,
 * then unlocks the USB device and sets NorbeBexMain.SearchEndFlg. Load resets the shared flags,
 * then starts the worker and a 500 ms UI timer that polls that flag and closes the form with OK.
 * The WiFi link closes the form with Yes and the Cancel button with Cancel. FormClosing stops and
 * joins the worker and copies Form_result into DialogResult, and every flag access locks
 * NorbeBexMain.syncObject.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace NorbeBex
{
    /// <summary>
    /// USBNı玖燭ʂ̃eID
    /// ʩF2019/07/03 Ng NwΉ
    /// </summary>
    public partial class Message8Form : Form
    {
        /// <summary>
        /// Static, so one worker handle is shared by all instances; it is cleared to null after
        /// each join.
        /// </summary>
        private static System.Threading.Thread tr_usb = null;
        /// <summary>
        /// Static result that FormClosing copies into DialogResult: OK from the timer, Yes from the
        /// WiFi link, and Cancel from Load and the Cancel button.
        /// </summary>
        private static DialogResult Form_result = DialogResult.Cancel;

        /// <summary>
        /// ShowIcon and ShowInTaskbar are set after InitializeComponent, so they override the
        /// designer's false values.
        /// </summary>
        public Message8Form()
        {
            //fU C form
            InitializeComponent();

            // fUC StartPositiont H[ݒ
            StartPosition = FormStartPosition.CenterScreen;

            // fUCɂύXς݂̃^CgoÔɕ\iEBhEŔ\ŏꍇ)
            ShowIcon = true;

            // 悹܂B
            ShowInTaskbar = true;

            // A[Ov
            Application.ThreadException +=
                new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            // UI
            System.Threading.Thread.GetDomain().UnhandledException +=
                new UnhandledExceptionEventHandler(Message8Form_UnhandledException);

        }

        /// <summary>
        /// `[h
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Message8Form_Load(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message8Form", "Form_Load");


            //tHg̐ݒ
            this.Font = Utility.GetFormFont(NorbeBexMain.locale, 0);


            // TopMost follows NorbeBexMain.topmost only in Wizard, Install and Update modes. In
            // any other mode this dialog is never topmost.
            if (NorbeBexMain.mode == NorbeBexMain.FuncMode.Wizard)
            {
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
                // WizardE[hłȂꍇ͕s\B
                TopMost = false;
            }

            //@V[^XWbN̂
            lock (NorbeBexMain.syncObject)
            {
                // These are cleared before the worker starts, because a StopFlg left true by an
                // earlier close would make TrdUsbRun exit before it tries the scanner.
                NorbeBexMain.StopFlg = false;
                NorbeBexMain.EndFlg = false;
                Form_result = DialogResult.Cancel;
            }

            //pXϐoR[obN
            USBThreadStart();

            tmrWait.Start();

            // A`[uꏊփtH[̃^CeBԂ܂B
            Activate();

            // XeCLJXɂ
            btn_Cancel.Select();


        }

        private void tmrWait_Tick(object sender, EventArgs e)
        {
            //Vfo
            lock (NorbeBexMain.syncObject)
            {
                if (NorbeBexMain.SearchEndFlg)
                {
                    Utility.writeTraceLog("Message8Form", "Timer_USBEnd");

                    // XeES
                    NorbeBexMain.StopFlg = true;

                    // t[hlZbg
                    Form_result = DialogResult.OK;
                    // Close runs FormClosing at once while this thread still holds syncObject. The
                    // lock there is re-entered by the same thread, and the worker has already left
                    // its loop, so the Join there returns.
                    Close();
                }
            }

        }

        private void lbl_WiFi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utility.writeTraceLog("Message8Form", "WiFi_Link");

            // t[hlZbg
            Form_result = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK, so the click closes the modal dialog.
        /// FormClosing then replaces that OK with the Cancel stored here.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Utility.writeTraceLog("Message8Form", "Cancel_btn");

            // t[hlZbg
            Form_result = DialogResult.Cancel;
        }


        /// <summary>
        /// USBNı玖燭ʂ̃eIDނ邽߂̃vTIDJ[h
        /// ʩF2019/07/03 Ng NwΉ
        /// </summary>
        private void TrdUsbRun()
        {
            int iRetCode = 0;
            bool loop = true;

            // Culture is per thread, so the locale is applied to this worker before its first
            // scanner call.
            Utility.setUICulture(NorbeBexMain.locale);

            // StopFlg is checked once per pass under the lock, so after it is set the loop ends
            // within one Scn_Init call plus one 500 ms sleep.
            while (loop)
            {
                lock (NorbeBexMain.syncObject)
                {
                    if (NorbeBexMain.StopFlg)
                    {
                        break;
                    }
                }

                // scannerR[i00}j
                iRetCode = ScannerAccess.Scn_Init();
                // Only 0 counts as success; any other code is retried with no limit on attempts.
                if (iRetCode == 0)
                {
                    Utility.writeTraceLog("Message8Form", "USB_Init");

                    // USBϊ
                    ScannerAccess.Usb_Unlock_Device();

                    // USBNIς
                    lock (NorbeBexMain.syncObject)
                    {
                        NorbeBexMain.SearchEndFlg = true;

                    }
                    loop = false;
                    break;
                }
                else
                {
                    // For example, three failures then a success set SearchEndFlg after about 1.5
                    // s plus the time of the calls, and the next timer tick closes the form.
                    System.Threading.Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// eŗȁApXϐJn
        /// </summary>
        /// <returns></returns>
        private System.Threading.Thread TrdUsbStart()
        {

            // XbhĎs
            System.Threading.Thread threadWinActiveCheck;
            // A new Thread is a foreground thread unless IsBackground is set, and it can keep the
            // process alive, which is why closing stops and joins it.
            threadWinActiveCheck = new System.Threading.Thread(new System.Threading.ThreadStart(TrdUsbRun));

            //XbhJn
            threadWinActiveCheck.Start();

            return threadWinActiveCheck;

        }

        /// <summary>
        /// eŗȁApXϐ҂
        /// </summary>
        /// <param name="trd"></param>
        private void TrdUsbWait(System.Threading.Thread trd)
        {
            // Join blocks the UI thread until the worker ends, so StopFlg must be set before this
            // is called.
            if (trd != null)
            {
                // XbhI҂
                trd.Join();

            }
        }

        /// <summary>
        /// eŗȁApXϐI
        /// </summary>
        /// <param name="trd"></param>
        private void TrdUsbAbort(System.Threading.Thread trd)
        {
            // Exceptions from Abort are swallowed so the caller still reaches the Join, and the
            // worker then ends through StopFlg.
            try
            {

                if (trd != null)
                {
                    //@XbhI
                    trd.Abort();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// USBNIƂ
        /// </summary>
        private void USBThreadStart()
        {
            // USBNı玖݂łȂꍇ̓XL
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                // A worker is started only in ProtoMode.Normal; in any other mode no thread starts
                // and tr_usb is not changed.
                lock (NorbeBexMain.syncObject)
                {
                    //@XeES
                    NorbeBexMain.StopFlg = false;
                }

                //@XbhJn
                tr_usb = TrdUsbStart();
            }



        }

        /// <summary>
        /// USBNIǍI
        /// </summary>
        private void USBThreadStop()
        {
            // USBNı玖݂łȂꍇ̓XL
            if (NorbeBexMain.Pmode == NorbeBexMain.ProtoMode.Normal)
            {
                lock (NorbeBexMain.syncObject)
                {
                    //@XeES
                    NorbeBexMain.StopFlg = true;
                }

                TrdUsbAbort(tr_usb);

                TrdUsbWait(tr_usb);

                tr_usb = null;
            }

        }

        private void Message8Form_FormClosing(object sender, FormClosingEventArgs e)
        {

            Utility.writeTraceLog("Message8Form", "Close");


            // Cleanup runs only for these four reasons. For others, such as WindowsShutDown, the
            // worker, the timer and DialogResult are left as they are.
            switch (e.CloseReason)
            {
                    //tH[̃NYRg
                case CloseReason.None:
                case CloseReason.UserClosing:
                case CloseReason.TaskManagerClosing:
                case CloseReason.ApplicationExitCall:

                    // NNs
                    //@V[^XWbN̂
                    lock (NorbeBexMain.syncObject)
                    {

                        // XeES
                        NorbeBexMain.StopFlg = true;

                    }

                    TrdUsbAbort(tr_usb);

                    TrdUsbWait(tr_usb);

                    tr_usb = null;

                    tmrWait.Stop();

                    // This overrides the result that started the close, so Form_result decides
                    // what the dialog returns.
                    DialogResult = Form_result;


                    break;
            }
        }

        /// <summary>
        /// O
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string errMessage = e.GetType().FullName + ":" + e.Exception.ToString();
            Utility.writeErrorLog("Message8Form", errMessage);
        }

        /// <summary>
        /// O
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Message8Form_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, and in that case only a fixed text is
            // logged. For an Exception only its type and Message are logged, while
            // Application_ThreadException logs the full ToString with the stack trace.
            if ((e.ExceptionObject is Exception))
            {
                Exception ex = (Exception)e.ExceptionObject;
                string errMessage = ex.GetType().FullName + ":" + ex.Message;
                Utility.writeErrorLog("Message8Form", errMessage);
            }
            else
            {
                Utility.writeErrorLog("Message8Form", "UnhandledException");
            }
        }
    }
}
