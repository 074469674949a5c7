// Stand-in for PowerRegister's AppLog: the library's trace log. Writes each trace line with its time to the
// standard error stream.
using System;

namespace PowerRegister {
    public static class AppLog {
        static Logger logger = new Logger();

        public static Logger Logger {
            get { return logger; }
        }
    }

    public class Logger {
        public void Trace(string message) {
            Console.Error.WriteLine("{0:HH:mm:ss.fff} TRACE {1}", DateTime.Now, message);
        }

        public void Trace(string format, params object[] args) {
            Trace(String.Format(format, args));
        }
    }
}
