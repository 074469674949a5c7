// Stand-in for PowerRegister's LTJsManager: base of the JS manager whose public webview_* methods the page calls.
// Keeps the frame, browser and bridge it is made with; webview_close ends the program by closing the frame.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PowerRegister {
    [ComVisible(true)]
    public class LTJsManager {
        protected LTFrame form;
        protected WebBrowser browser;
        protected AviataJsBridge bridge;

        public LTJsManager(LTFrame form, WebBrowser browser, AviataJsBridge bridge) {
            this.form = form;
            this.browser = browser;
            this.bridge = bridge;
        }

        public virtual object webview_uninstallapp() {
            return null;
        }

        public object webview_close() {
            AppLog.Logger.Trace("JS called Close()");
            this.form.Close();
            return null;
        }
    }
}
