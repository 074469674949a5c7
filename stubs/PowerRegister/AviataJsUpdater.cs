// Stand-in for PowerRegister's AviataJsUpdater: the application updater. Holds the delegate the program sets,
// which starts a downloaded updater file (its "filename" entry).
using System;
using System.Collections.Generic;

namespace PowerRegister {
    public static class AviataJsUpdater {
        public static Func<Dictionary<string, string>, bool> LaunchUpdaterFile { get; set; }
    }
}
