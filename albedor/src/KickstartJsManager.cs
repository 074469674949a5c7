using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Web;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Resources;

using PowerRegister;

namespace albedor {
    /// <summary>
    /// ComVisible so script running in the WebBrowser can reach these public members through COM.
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class KickstartJsManager : LTJsManager {
        KickstartOperations ksOps;

        public KickstartJsManager(LTFrame form, WebBrowser browser, AviataJsBridge bridge) : base(form, browser, bridge) {
            this.ksOps = new KickstartOperations(form, browser);
        }

        // JS calls this function to submit an offline registration, passing a JSON string
        public Boolean webview_submitofflineregistration(String record) {
            AppLog.Logger.Trace("JS called SubmitOfflineRegistration()");
            JavaScriptSerializer js = new JavaScriptSerializer();

            // Extract the key/value pairs from the registration record JSON
            Dictionary<string, string> regFields = js.Deserialize<Dictionary<string, string>>(record);
            return this.ksOps.SubmitOfflineRegistration(regFields);
        }

        // JS calls this function to get the currently saved registration data, if any
        // Returns a Dictionary containing the key/value pairs of the registration records
        public Dictionary<string, string> webview_getsavedregistration() {
            AppLog.Logger.Trace("JS called GetSavedRegistration()");

            // Null when no registration has been saved.
            return this.ksOps.ReadSavedRegistration();
        }

        /// <summary>
        /// Always hands null back to the script, since there is no result to report.
        /// </summary>
        public object webview_deletesavedregistration() {
            AppLog.Logger.Trace("JS called DeleteSavedRegistration()");

            this.ksOps.DeleteSavedRegistration();
            return null;
        }

        public override object webview_uninstallapp() {
            AppLog.Logger.Trace("JS called UninstallApp()");
            
            this.ksOps.UninstallApplication();
            return null;
        }

        public string webview_getregchecksum(string regFieldJSON) {
            AppLog.Logger.Trace("JS called GetRegChecksum()");

            JavaScriptSerializer js = new JavaScriptSerializer();

            // Extract the key/value pairs from the JSON string
            Dictionary<string, string> regFields = js.Deserialize<Dictionary<string, string>>(regFieldJSON);
            // Both e-mail and serial keys are required, so an empty string is returned instead of
            // a checksum when either is absent.
            if (!regFields.ContainsKey("EMAL") || !regFields.ContainsKey("SRNM")) {
                AppLog.Logger.Trace("Required field(s) missing in GetRegChecksum()");
                return "";
            }

            return this.ksOps.GetRegChecksum(regFields);
        }
    }
}
