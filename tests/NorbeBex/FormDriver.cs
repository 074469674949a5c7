using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NorbeBex;
using Xunit;

namespace Tests.NorbeBexTests
{
    /// <summary>What the NorbeBex tests share: the program's set-up as Main does it, and reaching into its forms.</summary>
    internal static class FormDriver
    {
        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>Main's shared tables, made once per process (a second run throws).</summary>
        public static void MakeTables()
        {
            if (Common.ApTable.Columns.Count == 0) Utility.initApTable();
            if (Common.ScnTable.Columns.Count == 0) Utility.initScnTable();
            if (Common.CaTable.Columns.Count == 0) Utility.initCaTable();
            if (Common.ClTable.Columns.Count == 0) Utility.initClTable();
            if (Common.PfTable.Columns.Count == 0) Utility.initPfTable();
            if (Common.DgTable.Columns.Count == 0) Utility.initDgTable();
        }

        /// <summary>The scanner of NORBEBEX_SCANNER_INI on USB, taken as Main takes it before the menu.</summary>
        public static void TakeUsb()
        {
            Assert.Equal(0, ScannerAccess.Scn_Possession_ConfigFile());
            ScannerAccess.Scn_FunctionalVersion();
            Utility.SetModelTypeUsb();
            Assert.Equal(0, ScannerAccess.Scn_Device_Info());
            Common.ConnectErr = false;
        }

        /// <summary>
        /// Runs a method of the target (a Type: a static one) found by name and argument count, from the target's
        /// own type up; with no arguments and no such method, a click handler gets (null, EventArgs.Empty).
        /// What the method throws is thrown as is.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo found = Method(type, method, args.Length);
            if (found == null && args.Length == 0)
            {
                found = Method(type, method, 2);
                args = new object[] { null, EventArgs.Empty };
            }
            if (found == null)
            {
                throw new MissingMethodException(type.Name, method);
            }
            try
            {
                return found.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        private static MethodInfo Method(Type type, string name, int count)
        {
            for (; type != null; type = type.BaseType)
            {
                foreach (MethodInfo m in type.GetMethods(Declared))
                {
                    if (m.Name == name && m.GetParameters().Length == count)
                    {
                        return m;
                    }
                }
            }
            return null;
        }

        /// <summary>A field of the target, private ones of its base types too.</summary>
        public static T Get<T>(object target, string field)
        {
            FieldInfo f = null;
            for (Type type = target.GetType(); f == null && type != null; type = type.BaseType)
            {
                f = type.GetField(field, Declared);
            }
            return (T)f.GetValue(target);
        }

        /// <summary>Clicks the form's button held in the named field.</summary>
        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Whether the form's named panel is visible.</summary>
        public static bool Shows(Form form, string panel)
        {
            return Get<Control>(form, panel).Visible;
        }

        /// <summary>[section] key of an ini file, read through Win32Ini; def when the key is absent.</summary>
        public static string Ini(string file, string section, string key, string def = "")
        {
            var sb = new StringBuilder(1024);
            Win32Ini.GetString(section, key, "\u0001", sb, 1024, file);
            return sb.ToString() == "\u0001" ? def : sb.ToString();
        }
    }
}
