/*
 * Round-trips PriraTor settings through an INI file in a per-test temp folder. Each test builds a
 * PriraTorSettings_Class over a SettingsStore_Class, changes values and saves. It then checks what
 * reached the file through Reload, which reads it into a fresh instance. A further test checks
 * that a licence string that fails to load grants no routing or plug-in rights. Dispose removes
 * the folder if a test created it.
 */
using System;
using System.IO;
using Xunit;
using ZenviVia;

namespace PriraTor.Tests
{
    public class ZenviViaTests : IDisposable
    {
        /// <summary>
        /// The folder is not created here, so Save has to create the folder and the file.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ZenviViaTests_" + Guid.NewGuid().ToString("N"));
        private string SettingsPath => Path.Combine(_folder, "settings.ini");

        public void Dispose()
        {
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        /// <summary>
        /// A new store and settings object over the same file, so every value comes from what Save
        /// wrote.
        /// </summary>
        private PriraTorSettings_Class Reload()
        {
            var settings = new PriraTorSettings_Class(new SettingsStore_Class(SettingsPath));
            Assert.True(settings.Load());
            return settings;
        }

        [Fact]
        public void SettingsAreSavedChangedAndReloadedFromTheIniFile()
        {
            var settings = new PriraTorSettings_Class(new SettingsStore_Class(SettingsPath));
            settings.InitialServiceRoute = "Inbound";
            settings.UserSettings.TRIMDatabaseName = "DB1";
            var job = settings.UserSettings.Jobs.AddNew();
            job.Name = "Invoices";
            job.ImapPort = 993;
            job.ImapSecurityType = EmailSecurityTypes.ImplicitSSLTLS;
            var route = settings.UserSettings.Routes.AddNew();
            route.Name = "Mail";
            // The FTP import server is an indexed property reached through its set_/get_ accessor
            // methods, with index 0 passed by ref.
            int index = 0;
            route.set_FtpImportServer(ref index, "ftp.local");
            Assert.True(settings.Save());
            Assert.True(File.Exists(SettingsPath));

            var reloaded = Reload();
            Assert.Equal("Inbound", reloaded.InitialServiceRoute);
            Assert.Equal("DB1", reloaded.UserSettings.TRIMDatabaseName);
            Assert.Equal(new[] { "Invoices" }, reloaded.UserSettings.Jobs.Names);
            // Loaded jobs must link back through Parent.Parent to the very same UserSettings
            // instance.
            Assert.Same(reloaded.UserSettings, reloaded.UserSettings.Jobs[0].Parent.Parent);
            Assert.Equal(993, reloaded.UserSettings.Jobs[0].ImapPort);
            Assert.Equal(EmailSecurityTypes.ImplicitSSLTLS, reloaded.UserSettings.Jobs[0].ImapSecurityType);
            Assert.Equal("ftp.local", reloaded.UserSettings.Routes["Mail"].get_FtpImportServer(ref index));

            reloaded.UserSettings.Jobs[0].ImapPort = 143;
            reloaded.UserSettings.Jobs.AddNew().Name = "Receipts";
            Assert.True(reloaded.Save());

            var changed = Reload();
            Assert.Equal(new[] { "Invoices", "Receipts" }, changed.UserSettings.Jobs.Names);
            // Jobs are found by name regardless of case: "invoices" finds Invoices.
            Assert.Equal(143, changed.UserSettings.Jobs["invoices"].ImapPort);
        }

        [Fact]
        public void DeletedJobLeavesTheStoreAndCopyKeepsTheValues()
        {
            var settings = new PriraTorSettings_Class(new SettingsStore_Class(SettingsPath));
            var job = settings.UserSettings.Jobs.AddNew();
            job.Name = "Invoices";
            job.RemoveCRLF = true;
            var copy = settings.UserSettings.Jobs.AddNew();
            // RemoveCRLF must survive the copy, the deletes and the reload.
            Assert.True(job.CopyTo(copy));
            copy.Name = "Invoices copy";
            Assert.True(settings.Save());

            // Two calls remove the job: job.Delete takes it out of the store, and Jobs.Delete(0)
            // takes it out of the list. After saving, only the copy remains.
            Assert.True(job.Delete());
            settings.UserSettings.Jobs.Delete(0);
            Assert.True(settings.Save());

            var reloaded = Reload();
            Assert.Equal(new[] { "Invoices copy" }, reloaded.UserSettings.Jobs.Names);
            Assert.True(reloaded.UserSettings.Jobs[0].RemoveCRLF);
        }

        [Fact]
        public void UnverifiableLicenceStringIsRefused()
        {
            var license = new License_Class();
            // A base64 text that does not verify as a licence. Loading must fail and leave every
            // right off.
            string licence_text = "VGhpcyBpcyBub3QgYSBsaWNlbmNl";
            // Any existing assembly path serves as the plug-in path for the refused checks.
            string plugin_path = typeof(ZenviViaTests).Assembly.Location;

            Assert.False(license.LoadFromString(ref licence_text));
            Assert.False(license.LicensedForRouting);
            Assert.False(license.isLicensedToRunUploadPlugin(plugin_path, "Test"));
            Assert.False(license.isLicensedToRunKFIPlugin(plugin_path, "Test"));
        }
    }
}
