/*
 * Saves registration fields as a JSON file in the machine-wide application data folder, computes
 * an MD5 hex checksum over e-mail and serial number, and passes uninstall and update requests to a
 * Windows service. The save, read and delete methods all resolve one file path through
 * GetOfflineRegistrationPath, with AviataJsBridge.AppNamespace as both folder and file name, so
 * that value must be set before any call. ServiceHelper starts the service with an argument array
 * whose first element picks the action, and it reports any failure to start as false.
 */
using System;
using System.IO;
using System.ServiceProcess;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;

using PowerRegister;

namespace albedor {
    class KickstartOperations {
        LTFrame form;
        WebBrowser browser;

        public KickstartOperations(LTFrame form, WebBrowser browser) {
            this.form = form;
            this.browser = browser;
        }

        public Boolean SubmitOfflineRegistration(Dictionary<string, string> regFields) {
            JavaScriptSerializer js = new JavaScriptSerializer();
            // Overwrites any earlier saved record; the method returns true because a failed write
            // throws rather than returning false.
            File.WriteAllText(GetOfflineRegistrationPath(AviataJsBridge.AppNamespace, AviataJsBridge.AppNamespace), js.Serialize(regFields));
            return true;
        }

        public Dictionary<string, string> ReadSavedRegistration() {
            string path = GetOfflineRegistrationPath(AviataJsBridge.AppNamespace, AviataJsBridge.AppNamespace);
            // A missing file yields null rather than an empty dictionary.
            if (!File.Exists(path))
                return null;

            JavaScriptSerializer js = new JavaScriptSerializer();
            return js.Deserialize<Dictionary<string, string>>(File.ReadAllText(path));
        }

        public void DeleteSavedRegistration() {
            // File.Delete does not throw when the file is absent, so deleting twice is harmless.
            File.Delete(GetOfflineRegistrationPath(AviataJsBridge.AppNamespace, AviataJsBridge.AppNamespace));
        }

        public void UninstallApplication() {
            ServiceHelper.UninstallApp();
        }

        // Builds an MD5 checksum over the salt, e-mail and serial number (upper case, '|' separated)
        public string GetRegChecksum(Dictionary<string, string> regFields) {
            // The guard is repeated here so that callers other than the JS manager also get ""
            // instead of a KeyNotFoundException.
            if (!regFields.ContainsKey("EMAL") || !regFields.ContainsKey("SRNM"))
                return "";

            string salt = "CHECKSUM_SALT_PLACEHOLDER";
            string source = String.Format("{0}|{1}|{2}", salt, regFields["EMAL"].ToUpperInvariant(), regFields["SRNM"].ToUpperInvariant());

            MD5 md5 = MD5.Create();
            // ASCII encoding turns each non-ASCII character into '?', so inputs that differ only
            // there hash alike.
            byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(source));

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++) {
                // "x2" writes each byte as two lowercase hex digits, so byte 10 becomes "0a" and
                // the 16-byte hash becomes 32 characters.
                sb.Append(hash[i].ToString("x2"));
            }

            string checksum = sb.ToString();
            AppLog.Logger.Trace("Registration checksum is {0}", checksum);
            return checksum;
        }

        private Boolean CheckOfflineRegistration(Dictionary<string, string> regFields) {
            return false;
        }

        private string GetOfflineRegistrationPath(string mfgr, string prod) {
            // The folder is created on demand so that the write in SubmitOfflineRegistration does
            // not fail on a missing directory; reads and deletes create it too.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Aviata\\PowerRegister\\" + mfgr);
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);

            // With both arguments set to "albedor", as Program sets them, the file is
            // albedor_offlinereg.dat inside the albedor folder.
            string fileName = prod + "_offlinereg.dat";
            return Path.Combine(folder, fileName);
        }

        public static bool LaunchUpdater(Dictionary<string, string> updateInfo) {
            // A missing "filename" key throws KeyNotFoundException; otherwise the path becomes the
            // service's second argument.
            return ServiceHelper.LaunchUpdater(updateInfo["filename"]);
        }
    }

    class ServiceHelper {
        static string SERVICE_NAME = "PelvitiaProdRegManager";

        public static Boolean UpdateOOBEFiles(String checkbox2) {            
            if (checkbox2 != "true")
                checkbox2 = "false";

            return false;
        }

        public static void UninstallApp() {
            String[] serviceArgs = { "uninstall" };
            RunService(serviceArgs);
        }

        public static bool LaunchUpdater(string filePath) {
            AppLog.Logger.Trace("Launching service to run updater {0}", filePath);
            String[] serviceArgs = { "update-app", filePath };
            return RunService(serviceArgs);
        }

        private static bool RunService(string[] serviceArgs) {
            try {
                AppLog.Logger.Trace("Getting an instance of service {0}", SERVICE_NAME);
                ServiceController service = new ServiceController(SERVICE_NAME);
                AppLog.Logger.Trace("Attempting to start service with arguments <{0}>", string.Join(",", serviceArgs));
                // Start throws if the service is missing, already running or cannot be started;
                // the catch below turns that into false.
                service.Start(serviceArgs);
                // Status is read right after Start without waiting, so it may show StartPending
                // rather than Running.
                AppLog.Logger.Trace("Service was started with status {0}", service.Status.ToString());
                return true;
            }
            catch (Exception ex) {
                AppLog.Logger.Trace("Caught exception starting service: {0}", ex.Message);
                return false;
            }
        }
    }
}
