/*
 * Loads the RenriLor resources by reflection from the wizard, common and updater assemblies. Every
 * generated resource property must give a value, the strings passed to string.Format must accept
 * their callers' argument counts, and each listed form type must have a neutral resource set under
 * its own type name.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xunit;

namespace Tests.RenriLor
{
    /// <summary>The RenriLor .resx files: every declared resource loads, formatted strings take their callers'
    /// arguments, and every form that applies a .resx finds it under its class name.</summary>
    public class ResourcesTests
    {
        /// <summary>
        /// Any type pins down its assembly: MainForm stands for ConnectionWizard's assembly and
        /// FontManager for the shared library's.
        /// </summary>
        private static readonly Assembly Wizard = typeof(global::RenriLor.ConnectionWizard.MainForm).Assembly;
        private static readonly Assembly Common = typeof(global::RenriLor.Utility.FontManager).Assembly;

        private static string Text(Assembly assembly, string name)
        {
            // GetString returns null for an unknown name, and string.Format then throws, so a
            // missing string fails the test just as a wrong one does.
            return new ResourceManager("RenriLor.Properties.Resources", assembly).GetString(name);
        }

        [Fact]
        public void EveryDeclaredResourceLoads()
        {
            foreach (Assembly assembly in new[] { Wizard, Common })
            {
                Type resources = assembly.GetType("RenriLor.Properties.Resources", true);
                // The generated Resources class keeps its properties internal static, hence
                // NonPublic. The ResourceManager and Culture properties are not resources and are
                // skipped.
                foreach (PropertyInfo p in resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
                {
                    if (p.PropertyType != typeof(ResourceManager) && p.PropertyType != typeof(CultureInfo))
                    {
                        // The message names the assembly and the property, so a failure shows
                        // which resource is missing.
                        Assert.True(p.GetValue(null) != null, assembly.GetName().Name + " " + p.Name);
                    }
                }
            }
        }

        [Fact]
        public void FormattedStringsTakeTheirCallersArguments()
        {
            foreach (string name in new[] { "IDS_HWT_03", "Str_Message_WiFi_NotTartget" })
            {
                // With one argument, string.Format throws FormatException if the string uses {1}
                // or higher, and Contains proves that {0} is used at all.
                Assert.Contains("iX500", string.Format(Text(Wizard, name), "iX500"));
            }
            foreach (string name in new[] { "Str_MsgMultiDevice_V62L24", "Str_MsgUpdatingMultiDevice_V62L24", "Str_PageRunUpdatingSec" })
            {
                Assert.Contains("iX500", string.Format(Text(Common, name), "iX500"));
            }
            foreach (string name in new[] { "Str_MsgNoDevice_V62L24", "Str_MsgNoDevice_FailedUpdate_V62L24", "Str_MsgNotTarget_V62L24",
                                            "Str_MsgUpdatingNotTarget_V62L24", "Str_PageAboutUpdateTitle001_V62L24", "Str_PageRunUpdatingMinSec" })
            {
                // These take two arguments, so they may use {0} and {1}; both are "iX500", so
                // using either placeholder passes.
                Assert.Contains("iX500", string.Format(Text(Common, name), "iX500", "iX500"));
            }
        }

        [Fact]
        public void EachFormFindsItsLayout()
        {
            string[] wizard = { "MainForm", "FormErrorMSGforDRC", "PageConnectMobile_1", "PageConnectMobile_2", "PageConnectMobile_3",
                                "PageConnectPC_USB_iX100_2", "PageConnectPC_USB_iX500_1", "PageConnectPC_USB_SV600_1",
                                "PageConnectPC_USB_SV600_2", "PageEndWizard_USB", "PageEndWizard_USB_iX100", "PageIconCheck_USB" };
            string[] update = { "MainForm", "PageAboutUpdate", "PageEndUpdate", "PageNeedlessUpdate", "PageReadyToUpdate", "PageUpdating" };
            Assembly updater = typeof(global::RenriLor.FirmwareUpdate.MainForm).Assembly;
            foreach (string name in wizard)
            {
                // GetType with throwOnError true makes a missing or renamed class fail at once
                // instead of passing null on.
                Assert.True(Layout(Wizard.GetType("RenriLor.ConnectionWizard." + name, true)) != null, name);
            }
            foreach (string name in update)
            {
                Assert.True(Layout(updater.GetType("RenriLor.FirmwareUpdate." + name, true)) != null, name);
            }
        }

        private static ResourceSet Layout(Type form)
        {
            // ComponentResourceManager looks up resources named after the form type's full name.
            // Asking for the invariant culture without parents gives the neutral .resx set, or
            // null if none is embedded under that name.
            return new ComponentResourceManager(form).GetResourceSet(CultureInfo.InvariantCulture, true, false);
        }
    }
}
