// Stand-in for PowerRegister's AviataJsBridge: the bridge between the page script and the program's JS manager.
// Holds the application namespace the program sets and hands each value a webview_* call returns to the page
// as JSON text.
using System;
using System.Web.Script.Serialization;

namespace PowerRegister {
    public class AviataJsBridge {
        public static string AppNamespace { get; set; }

        // The value of a webview_* call as the page receives it
        public string ToPage(object value) {
            return new JavaScriptSerializer().Serialize(value);
        }
    }
}
