using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Tests.RenriLor
{
    /// <summary>
    /// Runs a wizard program's Main (bin/ConnectionWizard.exe or bin/FirmwareUpdate.exe) with arguments in its
    /// own AppDomain, as the program is started, and presses its buttons in code: each page type is given the
    /// steps to take on it ("next", "finish", "back", "skip", "check:control", "click:control", "close", "env:K=V");
    /// a "FormWait" entry has the wait dialog cancelled, which otherwise is left to end by itself.
    /// Records the pages reached. The manager stand-in is installed into a temp folder (App Paths in the test run's own registry).
    /// </summary>
    public sealed class WizardRun : MarshalByRefObject
    {
        private const string AppPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\RenriLorMon.exe";
        public static readonly string Bin = Path.GetDirectoryName(typeof(WizardRun).Assembly.Location);

        /// <summary>A temp install folder of the manager stand-in, recorded in the registry for the test's length.</summary>
        public sealed class Install : IDisposable
        {
            public readonly string Folder = Path.Combine(Path.GetTempPath(), "renrilor-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

            public Install(string device = "Online=1\nSSType=9\nMethod=1", string firmUp = "Connected=1\nSSType=10\nVersion=0100")
            {
                Directory.CreateDirectory(Folder);
                File.Copy(Path.Combine(Bin, "RenriLorMon.exe"), Path.Combine(Folder, "RenriLorMon.exe"));
                File.WriteAllText(MonIni, "[CONFIG_C]\nLocation=1\nSSInstall=9\n");
                File.WriteAllText(Path.Combine(Folder, "RenriLorMonStandIn.ini"), "[Device]\n" + device + "\n");
                File.WriteAllText(FirmUpIni, "[Device]\n" + firmUp + "\nStepMs=5\n");
                Environment.SetEnvironmentVariable("RENRILORFIRMUP_INI", FirmUpIni);
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPaths))
                {
                    key.SetValue("Path", Folder);
                }
            }

            public string MonIni { get { return Path.Combine(Folder, "RenriLorMon.ini"); } }
            public string FirmUpIni { get { return Path.Combine(Folder, "RenriLorFirmUp.ini"); } }
            public bool ManagerRunning { get { return File.Exists(Path.Combine(Folder, "RenriLorMon.pid")); } }

            public string Ini(string file, string section, string key)
            {
                var sb = new System.Text.StringBuilder(256);
                Win32Ini.GetString(section, key, "", sb, 256, file);
                return sb.ToString();
            }

            public void Dispose()
            {
                if (ManagerRunning)
                {
                    File.WriteAllText(Path.Combine(Folder, "RenriLorMon.close"), "");
                    for (int i = 0; i < 50 && ManagerRunning; i++) Thread.Sleep(100);
                }
                Registry.LocalMachine.DeleteSubKeyTree(AppPaths, false);
                Environment.SetEnvironmentVariable("RENRILORFIRMUP_INI", null);
                try { Directory.Delete(Folder, true); } catch (IOException) { }
            }
        }

        /// <summary>What a run gives back: the exit code, the pages reached, the texts of each page and dialog.</summary>
        [Serializable]
        public sealed class Result
        {
            public int ExitCode;
            public List<string> Pages = new List<string>();
            public List<string> Texts = new List<string>();
        }

        private readonly Result result = new Result();
        private List<string> Pages { get { return result.Pages; } }
        private List<string> Texts { get { return result.Texts; } }

        /// <summary>Runs exe (in bin/) with args; steps maps a page type name to its steps ("*" for any other).</summary>
        public static Result Run(string exe, string[] args, Dictionary<string, string> steps)
        {
            AppDomain domain = AppDomain.CreateDomain(exe, null, new AppDomainSetup { ApplicationBase = Bin, ConfigurationFile = Path.Combine(Bin, exe + ".config") });
            try
            {
                var run = (WizardRun)domain.CreateInstanceAndUnwrap(typeof(WizardRun).Assembly.FullName, typeof(WizardRun).FullName);
                return run.Start(Path.Combine(Bin, exe), args, steps);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Runs exe as its own process, as the program is started, for code that finds its files next to the running
        /// program (Application.ExecutablePath): a small host named like the program, in folder, runs bin/exe's Main
        /// with this driver. folder holds what the program keeps beside it (its .config is copied there).
        /// </summary>
        public static Result RunAsProgram(string exe, string[] args, Dictionary<string, string> steps, string folder)
        {
            string host = Path.Combine(folder, exe);
            // Compiled as WizardHost (its own assembly name), then named like the program.
            var options = new System.CodeDom.Compiler.CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(folder, "WizardHost.exe") };
            var compiled = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class Host { static int Main(string[] a) { return (int)System.Reflection.Assembly.LoadFrom(System.Environment.GetEnvironmentVariable(\"WIZARD_TESTS\"))"
                + ".GetType(\"Tests.RenriLor.WizardRun\").GetMethod(\"Host\").Invoke(null, new object[] { a }); } }");
            Assert(compiled.Errors.Count == 0, "host: " + (compiled.Errors.Count > 0 ? compiled.Errors[0].ToString() : ""));
            File.Move(options.OutputAssembly, host);
            File.Copy(Path.Combine(Bin, exe + ".config"), host + ".config", true);
            string resultFile = Path.Combine(folder, "result.txt");
            var start = new ProcessStartInfo("mono", "\"" + host + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"").ToArray())) { UseShellExecute = false };
            start.EnvironmentVariables["WIZARD_TESTS"] = typeof(WizardRun).Assembly.Location;
            start.EnvironmentVariables["WIZARD_RESULT"] = resultFile;
            start.EnvironmentVariables["WIZARD_STEPS"] = string.Join("\n", steps.Select(k => k.Key + "=" + k.Value).ToArray());
            using (Process p = Process.Start(start))
            {
                Assert(p.WaitForExit(120000), "program did not end");
            }
            string[] lines = File.ReadAllLines(resultFile);
            var result = new Result { ExitCode = int.Parse(lines[0]) };
            result.Pages.AddRange(lines[1].Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries));
            result.Texts.AddRange(lines.Skip(2));
            return result;
        }

        /// <summary>The host's side of RunAsProgram: runs bin/<its own name> with the driver and writes the result.</summary>
        public static int Host(string[] args)
        {
            var steps = Environment.GetEnvironmentVariable("WIZARD_STEPS").Split('\n').ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
            string exe = Path.GetFileName(Environment.GetCommandLineArgs()[0]);
            // The program's libraries stay in bin/.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string dll = Path.Combine(Bin, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
            };
            Result result = new WizardRun().Start(Path.Combine(Bin, exe), args, steps);
            File.WriteAllLines(Environment.GetEnvironmentVariable("WIZARD_RESULT"), new[] { result.ExitCode.ToString(), string.Join("\t", result.Pages.ToArray()) }
                .Concat(result.Texts.Select(t => t.Replace("\n", " ").Replace("\r", " "))).ToArray());
            return result.ExitCode;
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition) throw new InvalidOperationException(message);
        }

        private Dictionary<string, string> stepsOf;
        private System.Windows.Forms.Timer timer;
        private object lastPage;
        private Queue<string> pending = new Queue<string>();
        private readonly Stopwatch watch = Stopwatch.StartNew();

        public Result Start(string exePath, string[] args, Dictionary<string, string> steps)
        {
            stepsOf = steps;
            Application.Idle += StartTimer;
            result.ExitCode = AppDomain.CurrentDomain.ExecuteAssembly(exePath, args);
            Application.Idle -= StartTimer;
            return result;
        }

        private void StartTimer(object sender, EventArgs e)
        {
            Application.Idle -= StartTimer;
            timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += Drive;
            timer.Start();
        }

        private void Drive(object sender, EventArgs e)
        {
            Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MainForm");
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
            if (watch.Elapsed > TimeSpan.FromSeconds(60))
            {
                timer.Stop();
                Pages.Add("TIMEOUT");
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
                Application.ExitThread();
                return;
            }
            if (top != null && top != main)
            {
                // A message box or other dialog: note its text and answer it with its first button (OK/Yes).
                if (top.GetType().Name == "FormWait" && !stepsOf.ContainsKey("FormWait")) return;
                Texts.Add(string.Join("|", AllControls(top).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t)).ToArray()));
                Button first = AllControls(top).OfType<Button>().OrderBy(b => b.Left).FirstOrDefault(b => b.Visible);
                // Pressed after this tick returns, since a press may open another modal loop.
                top.BeginInvoke(new MethodInvoker(() => { if (first != null) first.PerformClick(); else top.Close(); }));
                return;
            }
            if (main == null) return;
            object page = main.GetType().GetProperty("CurrentPage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(main, null);
            if (page == null) return;
            if (page != lastPage)
            {
                lastPage = page;
                string name = page.GetType().Name;
                Pages.Add(name);
                Texts.Add(string.Join("|", AllControls((Control)page).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t)).ToArray()));
                string s;
                if (!stepsOf.TryGetValue(name, out s) && !stepsOf.TryGetValue("*", out s)) s = "";
                pending = new Queue<string>(s.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            }
            if (pending.Count == 0) return;
            string step = pending.Dequeue();
            Control root = (Control)page;
            main.BeginInvoke(new MethodInvoker(() => Do(main, root, step)));
        }

        private static void Do(Form main, Control root, string step)
        {
            switch (step.Split(':')[0])
            {
                case "next": Press(main, "Btn_Next", "btn_Next"); break;
                case "finish": Press(main, "Btn_End", "btn_Finish"); break;
                case "back": Press(main, "Btn_Return", "btnBack"); break;
                case "skip": Press(main, "Btn_Skip", null); break;
                case "close": main.BeginInvoke(new MethodInvoker(main.Close)); break;
                case "check": ((RadioButton)AllControls(root).First(c => c.Name == step.Substring(6))).Checked = true; break;
                case "click": ((Button)AllControls(root).First(c => c.Name == step.Substring(6))).PerformClick(); break;
                case "env":
                    string[] kv = step.Substring(4).Split('=');
                    Win32Ini.WriteString("Device", kv[0], kv[1], Environment.GetEnvironmentVariable("RENRILORFIRMUP_INI"));
                    break;
            }
        }

        private static void Press(Form main, string name, string other)
        {
            FieldInfo f = main.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)
                ?? main.GetType().GetField(other ?? name, BindingFlags.Instance | BindingFlags.NonPublic);
            ((Button)f.GetValue(main)).PerformClick();
        }

        private static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control g in AllControls(child)) yield return g;
            }
        }
    }
}
