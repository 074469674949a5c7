// Stand-in for PowerRegister's LTFrame: the window that shows the program's HTML page in a web browser and lets
// the page's script call the JS manager's public webview_* methods. Mono's WebBrowser renders nothing and runs no
// script, so this frame stands in for the page: it keeps the HTML it is given, creates the JS manager with
// (frame, browser, bridge) and shows each webview_* method as a button, with a text box for the call's JSON
// argument and a label with the value returned, as the bridge hands it to the page. One more button is the page's
// request to start a downloaded updater, which the frame hands to the program's AviataJsUpdater.LaunchUpdaterFile.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace PowerRegister {
    public class LTFrame : Form {
        WebBrowser browser;
        AviataJsBridge bridge;

        public LTFrame(string html, Type jsManagerType) {
            this.Html = html;
            this.browser = new WebBrowser();
            this.bridge = new AviataJsBridge();
            this.JsManager = (LTJsManager)Activator.CreateInstance(jsManagerType, this, this.browser, this.bridge);

            this.Text = AviataJsBridge.AppNamespace;
            this.StartPosition = FormStartPosition.CenterScreen;
            Label title = new Label();
            title.Text = String.Format("{0}: calls of the page ({1} characters of HTML)", AviataJsBridge.AppNamespace, html == null ? 0 : html.Length);
            title.SetBounds(8, 8, 604, 20);
            this.Controls.Add(title);

            int y = 36;
            foreach (MethodInfo method in jsManagerType.GetMethods(BindingFlags.Public | BindingFlags.Instance)) {
                if (!method.Name.StartsWith("webview_"))
                    continue;
                AddCall(method, this.JsManager, y);
                y += 50;
            }
            AddCall(typeof(LTFrame).GetMethod("webview_launchupdater", BindingFlags.NonPublic | BindingFlags.Instance), this, y);
            this.ClientSize = new Size(620, y + 58);
        }

        public string Html { get; private set; }

        public LTJsManager JsManager { get; private set; }

        // The page's request to start a downloaded updater: its JSON fields (the "filename" entry) go to the program
        bool webview_launchupdater(string request) {
            return AviataJsUpdater.LaunchUpdaterFile(new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(request));
        }

        void AddCall(MethodInfo method, object target, int y) {
            Button button = new Button();
            button.Text = method.Name.Substring("webview_".Length);
            button.SetBounds(8, y, 188, 26);
            TextBox argument = new TextBox();
            argument.SetBounds(204, y + 2, 408, 22);
            argument.Visible = method.GetParameters().Length > 0;
            Label result = new Label();
            result.SetBounds(204, y + 28, 408, 18);
            // The whole value shows: the label takes the height of its wrapped text; what lies below moves with it
            result.TextChanged += delegate {
                int grow = Math.Max(18, result.GetPreferredSize(new Size(408, 0)).Height) - result.Height;
                foreach (Control control in this.Controls) {
                    if (control.Top > result.Top)
                        control.Top += grow;
                }
                result.Height += grow;
                this.ClientSize += new Size(0, grow);
            };
            button.Click += delegate {
                object[] args = method.GetParameters().Length > 0 ? new object[] { argument.Text } : null;
                try {
                    result.Text = this.bridge.ToPage(method.Invoke(target, args));
                }
                catch (TargetInvocationException ex) {
                    result.Text = "error: " + ex.InnerException.Message;
                }
            };
            this.Controls.Add(button);
            this.Controls.Add(argument);
            this.Controls.Add(result);
        }
    }
}
