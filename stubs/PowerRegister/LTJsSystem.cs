// Stand-in for PowerRegister's LTJsSystem: keeps the program's command line and sets the UI culture the pages
// and resources are shown in (/lang=<culture>, e.g. /lang=de-DE; without it the system's UI culture stays).
using System;
using System.Globalization;
using System.Threading;

namespace PowerRegister {
    public static class LTJsSystem {
        static string[] arguments = new string[0];
        static string language;

        public static void ParseArguments(string[] args) {
            arguments = args;
            foreach (string arg in args) {
                if (arg.StartsWith("/lang=", StringComparison.OrdinalIgnoreCase))
                    language = arg.Substring("/lang=".Length);
            }
            AppLog.Logger.Trace("Arguments <{0}>", String.Join(" ", arguments));
        }

        public static void SetLanguage() {
            if (String.IsNullOrEmpty(language))
                return;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            AppLog.Logger.Trace("UI language set to {0}", Thread.CurrentThread.CurrentUICulture.Name);
        }
    }
}
