/*
 * Tests the registration calls of KickstartJsManager by building it through an LTFrame, passing
 * JSON strings to its webview_ methods and checking the strings, flags and dictionaries they
 * return. The saved registration is kept outside any one manager, so the read-back tests check it
 * through a second manager and delete it afterwards. The last test only constructs Program so that
 * the updater call after it runs with whatever the constructor set up.
 */
using System;
using System.Collections.Generic;
using albedor;
using PowerRegister;
using Xunit;

namespace Tests.Albedor
{
    // The registration jobs the page calls, through KickstartJsManager as LTFrame creates it for Program.
    // The saved registration goes where the program puts it (<CommonApplicationData>\Aviata\PowerRegister\albedor).
    public class KickstartJsManagerTests
    {
        static KickstartJsManager Manager()
        {
            // AppNamespace is static, so it is set again on every call, before the frame is made.
            AviataJsBridge.AppNamespace = "albedor";
            LTFrame frame = new LTFrame(albedor.Properties.Resources.loading, typeof(KickstartJsManager));
            return (KickstartJsManager)frame.JsManager;
        }

        [Fact]
        public void GetRegChecksum_IsMd5OfSaltAndUpperCasedFields()
        {
            Assert.Equal("5c18a91a31ca4f8bd5458ecc9b32be73",
                Manager().webview_getregchecksum("{\"EMAL\":\"a@b.c\",\"SRNM\":\"SN1\"}"));
        }

        [Fact]
        public void GetRegChecksum_WithoutEmail_IsEmpty()
        {
            // A request without EMAL gives an empty string, not null.
            Assert.Equal("", Manager().webview_getregchecksum("{\"SRNM\":\"SN1\"}"));
        }

        [Fact]
        public void SubmittedRegistration_IsReadBack()
        {
            KickstartJsManager manager = Manager();
            Assert.True(manager.webview_submitofflineregistration("{\"FNAM\":\"Ann\",\"EMAL\":\"a@b.c\",\"SRNM\":\"SN1\"}"));

            // A fresh manager reads the record back, so the test shows it was saved beyond the
            // instance that submitted it.
            Dictionary<string, string> saved = Manager().webview_getsavedregistration();
            // The delete comes before the assertion so that the saved record is removed even when
            // the comparison fails.
            manager.webview_deletesavedregistration();
            Assert.Equal(new Dictionary<string, string> { { "FNAM", "Ann" }, { "EMAL", "a@b.c" }, { "SRNM", "SN1" } }, saved);
        }

        [Fact]
        public void DeletedRegistration_IsGone()
        {
            KickstartJsManager manager = Manager();
            manager.webview_submitofflineregistration("{\"SRNM\":\"SN1\"}");

            manager.webview_deletesavedregistration();

            // The absence is checked through a new manager, not the one that deleted the record.
            Assert.Null(Manager().webview_getsavedregistration());
        }

        [Fact]
        public void UpdaterRequest_ThroughProgramsHook_EndsFalseWithoutAService()
        {
            // Passing true allows a non-public constructor; the instance is thrown away, and only
            // what the constructor sets up matters here.
            Activator.CreateInstance(typeof(KickstartJsManager).Assembly.GetType("albedor.Program"), true);

            Assert.False(AviataJsUpdater.LaunchUpdaterFile(new Dictionary<string, string> { { "filename", "update.exe" } }));
        }
    }
}
