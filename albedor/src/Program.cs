using System;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;

using PowerRegister;

namespace albedor {
    class Program : ApplicationContext {
        private Program() {
            // Register notifications for application exit
            Application.ApplicationExit += new EventHandler(OnApplicationExit);

            // Set up the static props for the JsBridge and JsUpdater
            AviataJsBridge.AppNamespace = "albedor";
            // Updates are run through the service's "update-app" command instead of being started
            // by this process.
            AviataJsUpdater.LaunchUpdaterFile = KickstartOperations.LaunchUpdater;

            // Create our main form, loading it first with the loading page
            LTFrame form = new LTFrame(albedor.Properties.Resources.loading, typeof(KickstartJsManager));

            // Borderless form
            form.FormBorderStyle = FormBorderStyle.None;

            form.Icon = albedor.Properties.Resources.AppIcon_Install;

            // Set our form to be the main form. When it closes, we will exit.
            MainForm = form;
        }

        void OnApplicationExit(object sender, EventArgs e) {
            AppLog.Logger.Trace("***** Application is exiting *****");
        }

        /// <summary>
        /// The WebBrowser control is an ActiveX control and needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            LTJsSystem.ParseArguments(args);

            LTJsSystem.SetLanguage();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Program ctx = new Program();
            Application.Run(ctx);
        }
    }
}
