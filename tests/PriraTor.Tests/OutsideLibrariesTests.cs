/*
 * Checks the shared library calls the application depends on. Licence text is turned into a
 * licence object through an ILValue decryptor, and the licence is checked against a fixed
 * workstation identity. OMR group names and hit ranges fall back to the Kfi defaults. Settings are
 * read from an INI file written to a fresh temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using PriraTor.Licensing.Core;
using PriraTor.Licensing.Models;
using PriraTor.Models;
using PriraTor.Settings;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Members of the shared libraries that the main application calls: licence reading and
    /// validation, OMR group defaults and hit ranges, and settings read from the config file.
    /// </summary>
    public class OutsideLibrariesTests
    {
        /// <summary>
        /// Decryptor whose DValue throws, so the licence reader meets a failing decryption rather
        /// than bad text.
        /// </summary>
        private class FailingDecryptor : ILValue
        {
            /// <summary>
            /// Encryption is never used by these tests, so calling it throws.
            /// </summary>
            public string EValue(string unencrypted_string) => throw new NotSupportedException();
            public string DValue(string encrypted_string) => throw new FormatException("not a licence");
        }

        /// <summary>
        /// Decryptor that returns its input unchanged, so the test can pass licence JSON directly.
        /// </summary>
        private class PlainDecryptor : ILValue
        {
            public string EValue(string unencrypted_string) => throw new NotSupportedException();
            public string DValue(string encrypted_string) => encrypted_string;
        }

        /// <summary>
        /// The identity every licence is checked against: workstation WS1 in corp.test, instance 1.
        /// A licence naming any other workstation fails the name check.
        /// </summary>
        private static LicenseValidationOptions Options() => new LicenseValidationOptions { ComputerName = "WS1", DomainName = "corp.test", InstanceNumber = 1 };

        [Fact]
        public void LicenceTextThatCannotBeReadIsRefused()
        {
            // A throwing decryptor and text that is not licence JSON are both expected to give
            // null rather than an exception.
            Assert.Null(LicenseUtil.GetPriraTorLicense(new FailingDecryptor(), "XX-0102"));
            Assert.Null(LicenseUtil.GetPriraTorLicense(new PlainDecryptor(), "not a licence"));

            // A null licence, which is what a failed read returns, must come back as invalid
            // syntax with at least one error message.
            var result = LicenseValidation.Validate(null, Options());
            Assert.False(result.IsValid);
            Assert.False(result.IsValidSyntax);
            Assert.NotEmpty(result.ErrorMessages);
        }

        [Fact]
        public void LicenceIsRefusedWhenExpiredOrForAnotherWorkstation()
        {
            // The licence names WS2 rather than WS1, turns on the expiry option, and has an expiry
            // already passed. Only InboundLimit is given under Routing.
            var license = LicenseUtil.GetPriraTorLicense(new PlainDecryptor(),
                "{\"LicensedName\":\"WS2\",\"LicenseType\":\"WorkStation\",\"LicensedInstances\":1,\"Expires\":\"2000-01-01T00:00:00+00:00\",\"Options\":{\"Expires\":true},\"Routing\":{\"InboundLimit\":2}}");
            Assert.Equal(2, license.Routing.InboundLimit);
            // No module licences appear in the JSON, yet a Bcr entry is expected, so the reader
            // fills in module licences it is not given.
            Assert.Equal("Bcr", license.Routing.Licenses[RoutingModuleLicenses.Bcr].Name);

            // The syntax passes, but the name mismatch and the expiry each make the licence
            // invalid.
            var result = LicenseValidation.Validate(license, Options());
            Assert.True(result.IsValidSyntax);
            Assert.False(result.IsValidName);
            Assert.True(result.IsExpired);
            Assert.False(result.IsValid);
        }

        [Fact]
        public void OmrGroupFallsBackToKfiDefaultsAndReadsHitRanges()
        {
            var kfi = Kfi.Default();
            var group = KfiOmrGroup.Default();

            // Index 1's default name is "Group 2", so giving that exact text stores an empty name
            // instead.
            group.SetNameOrEmptyIfDefault(1, kfi, "Group 2");
            Assert.Equal("", group.Name);
            // With no name stored, index 2 reads back its default, "Group 3", built from the index
            // plus one.
            Assert.Equal("Group 3", group.GetNameOrDefault(2, kfi));

            // With nothing set, the group takes the single hit value 1 from the defaults.
            Assert.Equal(new[] { 1 }, group.ValidHitsArray(kfi).ToArray());
            // Ranges are expanded and commas separate items, so "0,2-4" gives 0, 2, 3, 4.
            group.SetValidHitsOrPlaceholderIfDefault(kfi, "0,2-4");
            Assert.Equal(new[] { 0, 2, 3, 4 }, group.ValidHitsArray(kfi).ToArray());
            // Setting the Kfi's own default text stores the ValidHitsDefault placeholder rather
            // than a copy of the text.
            group.SetValidHitsOrPlaceholderIfDefault(kfi, kfi.OmrGroupValidHits);
            Assert.Equal(KfiOmrGroup.ValidHitsDefault, group.ValidHits);
        }

        [Fact]
        public void SettingsAreReadFromTheConfigFileBeforeTheWholeFileIsLoaded()
        {
            // The GUID suffix gives each run its own folder, so parallel or repeated runs never
            // share the INI file.
            var folder = Path.Combine(Path.GetTempPath(), "OutsideLibrariesTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var path = Path.Combine(folder, "settings.ini");
                // The key names contain spaces and sit under the [Settings] section, which is
                // where the read methods look.
                File.WriteAllText(path, "[Settings]\r\nLicenseServerUrl=tcp://127.0.0.1:32356\r\nHide Splash Screen=True\r\n");
                var config = new IniConfig();
                Assert.True(config.Load(path));

                var settings = PriraTorSettings.Default();
                Assert.Equal("tcp://127.0.0.1:32356", settings.ReadLicenseServerUrl(config));
                Assert.True(settings.ReadHideSplashScreen(config));
                // Use Dual Routing Mode is absent from the file, so it is read as false.
                Assert.False(settings.ReadUseDualRoutingMode(config));
            }
            finally
            {
                // Removed recursively in finally, so the folder is deleted even when an assertion
                // fails.
                Directory.Delete(folder, true);
            }
        }
    }
}
