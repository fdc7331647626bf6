/*
 * Round-trips the settings models through IniSerialiser and IniConfig using temporary files, and
 * checks validation repair, upgrades of older file layouts and the lookup rules of the named
 * collections. xUnit creates the class once per test, so each test gets its own temp folder,
 * created in the constructor and removed in Dispose. NewSettings builds a populated model, Save
 * serialises it into a config and writes it to that folder, and Load reads a file back into an
 * empty PriraTorSettings and returns the config too. The constructor sets the static
 * PrimaryMetaSettings.CurrentBuildVersion, and meta created afterwards and build checks after
 * loading rely on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PriraTor.Models;
using PriraTor.Models.Validation;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers.IniSerialisers;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The settings models (PriraTor.Models) and their INI serialiser (PriraTor.Settings.Serialisers):
    /// write, read, change, upgrade and validate a settings file.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Build number the tests run as. The legacy FTP test expects a file written as build 3100
        /// to be raised to this value when it is loaded.
        /// </summary>
        private const int BUILD = 4000;
        /// <summary>
        /// A new GUID for each test instance keeps separate tests from reading or deleting each
        /// other's files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "SettingsTests_" + Guid.NewGuid().ToString("N"));

        public SettingsTests()
        {
            Directory.CreateDirectory(_folder);
            // This is static, so it is set before NewSettings calls PrimaryMetaSettings.Now.
            // Otherwise new meta and the upgrade target would use whatever value another test left
            // there.
            PrimaryMetaSettings.CurrentBuildVersion = BUILD;
        }

        public void Dispose()
        {
            // Only IOException is caught, so a file still held open does not fail the test. In
            // that case the folder stays in the temp path.
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// Builds settings with one job named Invoices, one KFI named Supplier and one barcode
        /// named Cover, each holding non-default values for a round trip to compare. Validation
        /// with repair on runs before these items are added, and later tests expect _Default
        /// entries to be present from that pass.
        /// </summary>
        private static PriraTorSettings NewSettings()
        {
            var settings = PriraTorSettings.Default();
            settings.Meta = PrimaryMetaSettings.Now();
            SettingsValidator.ValidateFullConfig(settings, true);

            var job = Job.Default().CloneAsNew("Invoices");
            // The CRLF and the tilde show that multi-line text and that character survive the INI
            // format.
            job.Notes = "First line\r\nSecond ~ line";
            job.IntegrationType = "FTP";
            // A connector key is addressed by integration type, category and name. The first test
            // reads this server value back with GetConnectorKey.
            IniSerialiser.SetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Server", "", "ftp.example.test");
            job.EnhancementProfiles[0].DeskewType = DeskewTypes.AccurateFaxImages;
            // One fractional and one whole decimal check that list-valued decimals keep their
            // exact values through the file.
            job.EnhancementProfiles[0].RowSplits = new List<decimal> { 33.5m, 66m };
            settings.UserSettings.Jobs.Add(job);
            // CurrentJobName refers to the job by name. The repair test shows that a name matching
            // no job is reset to _Default.
            settings.UserSettings.CurrentJobName = job.Name;

            var kfi = Kfi.Default().CloneAsNew("Supplier");
            var field = KfiField.Default();
            field.Name = "Invoice No";
            kfi.Fields.Add(field);
            settings.UserSettings.Kfis.Add(kfi);

            var barcode = Barcode.Default().CloneAsNew("Cover");
            barcode.BarcodeValue = "BATCH-001";
            // The first test expects this value back in plain text after loading.
            // EncryptedSettingIsNotStoredAsPlainText expects it not to appear as written inside
            // the stored value.
            barcode.OdbcPassword = "secret";
            settings.UserSettings.Barcodes.Add(barcode);
            return settings;
        }

        /// <summary>
        /// Points the config at a file in the test folder, serialises the model into it and writes
        /// it to disk. A test can pass in the config returned by Load to check that items removed
        /// from the model are also removed from an existing file. The config's Errors become the
        /// assert message if the write fails.
        /// </summary>
        private string Save(PriraTorSettings settings, IniConfig config, string name)
        {
            config.FilePath = Path.Combine(_folder, name);
            Assert.True(IniSerialiser.Serialise(settings, config).Succeeded);
            Assert.True(config.Save(), string.Join(";", config.Errors));
            return config.FilePath;
        }

        /// <summary>
        /// The config is returned so tests can inspect raw sections and keys as they stand after
        /// Deserialise. The legacy tests show that Deserialise can rewrite or remove keys.
        /// </summary>
        private static (PriraTorSettings settings, IniConfig config) Load(string path)
        {
            var config = new IniConfig();
            Assert.True(config.Load(path), string.Join(";", config.Errors));
            var settings = new PriraTorSettings();
            IniSerialiser.Deserialise(settings, config);
            return (settings, config);
        }

        [Fact]
        public void WrittenSettingsFileReadsBackIntoTheModels()
        {
            var path = Save(NewSettings(), new IniConfig(), "PriraTor.cfg");

            var (loaded, _) = Load(path);

            var user = loaded.UserSettings;
            // The names are sorted so the test does not depend on collection order. _Default is
            // expected to be present alongside Invoices.
            Assert.Equal(new[] { "_Default", "Invoices" }, user.Jobs.Names.OrderBy(n => n));
            Assert.Equal("Invoices", user.CurrentJobName);
            var job = user.Jobs["Invoices"];
            Assert.Equal("First line\r\nSecond ~ line", job.Notes);
            Assert.Equal("ftp.example.test", IniSerialiser.GetConnectorKey(job.ConnectorSettings, "FTP", "Connection", "Server", ""));
            Assert.Equal(DeskewTypes.AccurateFaxImages, job.EnhancementProfiles[0].DeskewType);
            Assert.Equal(new[] { 33.5m, 66m }, job.EnhancementProfiles[0].RowSplits);
            Assert.Equal("Invoice No", user.Kfis["Supplier"].Fields.Single().Name);
            Assert.Equal("BATCH-001", user.Barcodes["Cover"].BarcodeValue);
            Assert.Equal("secret", user.Barcodes["Cover"].OdbcPassword);
            // These _Default entries were never added directly. They exist only because
            // NewSettings ran validation with repair on.
            Assert.True(user.Uploads.ContainsName("_Default") && user.Routes.ContainsName("_Default") && user.Reports.ContainsName("_Default"));
        }

        [Fact]
        public void BarcodeTypesAboveBit31AreSavedAndReadBack()
        {
            var settings = NewSettings();
            // The test name says the combined flags use bits above 31. The value goes on every
            // barcode-type property tested: three on the job, one on the route and one on the KFI
            // field. Each property must keep the whole value through the file.
            var types = BarcodeTypeFlags.Qr | BarcodeTypeFlags.MaxiCode;
            var job = settings.UserSettings.Jobs["Invoices"];
            job.BarcodeTypes = job.Barcode2Types = job.BatchHeaderBarcodeTypes = types;
            settings.UserSettings.Routes["_Default"].BarcodeTypes = types;
            settings.UserSettings.Kfis["Supplier"].Fields[0].ZoneBarcodeTypes = types;

            var (loaded, _) = Load(Save(settings, new IniConfig(), "PriraTor.cfg"));

            var loaded_job = loaded.UserSettings.Jobs["Invoices"];
            Assert.Equal(new[] { types, types, types }, new[] { loaded_job.BarcodeTypes, loaded_job.Barcode2Types, loaded_job.BatchHeaderBarcodeTypes });
            Assert.Equal(types, loaded.UserSettings.Routes["_Default"].BarcodeTypes);
            Assert.Equal(types, loaded.UserSettings.Kfis["Supplier"].Fields[0].ZoneBarcodeTypes);
        }

        [Fact]
        public void ChangedSettingsAreSavedAndRemovedItemsLeaveTheFile()
        {
            var path = Save(NewSettings(), new IniConfig(), "PriraTor.cfg");
            var (settings, config) = Load(path);

            // The model loaded from disk is edited, so both the changed note and the removed
            // barcode must reach the same file.
            settings.UserSettings.Jobs["Invoices"].Notes = "Changed";
            settings.UserSettings.Barcodes.Remove(settings.UserSettings.Barcodes["Cover"]);
            // Save reuses the config loaded above. The Barcodes_Cover assert below shows that
            // serialising over an existing config must delete the removed barcode's section, not
            // leave it behind.
            Save(settings, config, "PriraTor.cfg");
            // RemoveRoute edits the config directly, not the model, so the file is written again
            // after it. The section checked below is Routing_ followed by the route name, which
            // gives a double underscore for _Default.
            IniSerialiser.RemoveRoute("_Default", config);
            Assert.True(config.Save());

            var (reloaded, reloaded_config) = Load(path);
            Assert.Equal("Changed", reloaded.UserSettings.Jobs["Invoices"].Notes);
            Assert.False(reloaded.UserSettings.Barcodes.ContainsName("Cover"));
            Assert.False(reloaded_config.SectionExists("Barcodes_Cover"));
            Assert.False(reloaded_config.SectionExists("Routing__Default"));
        }

        [Fact]
        public void LegacyFtpConnectorSectionIsUpgradedOnLoad()
        {
            var path = Path.Combine(_folder, "Legacy.cfg");
            // A build-3100 file with flat FTP keys on the job section. Loading must move them into
            // the FTP connector's Connection and OutputDocument categories and delete the old keys
            // from the config.
            File.WriteAllText(path,
                "[Settings]\r\nBuildVersion=3100\r\nSettingNames=Scan To Ftp\r\n\r\n" +
                "[Settings_Scan To Ftp]\r\nBuildVersion=3100\r\nUid=6f1f1d8e-0000-4000-8000-000000000001\r\n" +
                "IntegrationType=FTP\r\nFTPServer=ftp.example.test\r\nFTPUser=scanner\r\nFTPConnectionType=0\r\nFtpFolder=/in\r\n");

            var (settings, config) = Load(path);

            var job = settings.UserSettings.Jobs["Scan To Ftp"];
            // A null default means a key that was not migrated reads as null and fails its
            // comparison.
            string Key(string category, string name) => IniSerialiser.GetConnectorKey(job.ConnectorSettings, "FTP", category, name, null);
            Assert.Equal("ftp.example.test", Key("Connection", "Server"));
            Assert.Equal("scanner", Key("Connection", "Username"));
            // The connection type, written as 0 in the file, is expected to come back as the name
            // Active.
            Assert.Equal("Active", Key("Connection", "ConnectionType"));
            Assert.Equal("/in", Key("OutputDocument", "TargetFolder"));
            Assert.False(config.SettingExists("Settings_Scan To Ftp", "FTPServer"));
            // The job's meta is raised to the BUILD value that the constructor set.
            Assert.Equal(BUILD, settings.Meta.BuildVersion);
        }

        [Fact]
        public void BrokenConfigurationIsReportedAndRepaired()
        {
            // Starts from defaults and adds a job with a fresh meta, an empty scan profile list
            // and an enhancement profile name that matches nothing. The current job name also
            // matches no job.
            var settings = PriraTorSettings.Default();
            var job = Job.Default();
            job.Name = "Broken";
            job.Meta = PrimaryMetaSettings.Default();
            job.ScanProfiles = new List<ScanProfile>();
            job.ImportFileEnhancementProfile = "Missing";
            settings.UserSettings.Jobs.Add(job);
            settings.UserSettings.CurrentJobName = "Nowhere";

            // Check-only mode reports the problems and fixes nothing. Repair mode then fixes them
            // and returns true. The last call confirms that nothing is left to report.
            Assert.False(SettingsValidator.ValidateFullConfig(settings, false));
            Assert.True(SettingsValidator.ValidateFullConfig(settings, true));

            var user = settings.UserSettings;
            Assert.True(user.Jobs.ContainsName("_Default"));
            Assert.Equal("_Default", user.CurrentJobName);
            // Repair gives the job a Uid. It also gives the job one scan profile named Default and
            // makes that profile current.
            Assert.False(string.IsNullOrEmpty(job.Meta.Uid));
            Assert.Equal("Default", job.ScanProfiles.Single().Name);
            Assert.Equal("Default", job.CurrentScanProfileName);
            // The unknown enhancement profile reference is replaced by the literal (none).
            Assert.Equal("(none)", job.ImportFileEnhancementProfile);
            Assert.True(SettingsValidator.ValidateFullConfig(settings, false));
        }

        [Fact]
        public void OnlyValuesThatDifferFromTheDefaultsAreWritten()
        {
            var config = new IniConfig();
            var barcode = Barcode.Default().CloneAsNew("Plain");
            barcode.BarcodeHeight = 250;
            // Serialises a single barcode into an empty config. Only BarcodeHeight was changed, so
            // only that key should appear, and keys left at their default values are not written.
            IniSerialiser.Serialise(barcode, config);

            Assert.Equal("250", config.GetSetting("Barcodes_Plain", "BarcodeHeight", ""));
            Assert.False(config.SettingExists("Barcodes_Plain", "BarcodeBarsize"));
            Assert.False(config.SettingExists("Barcodes_Plain", "BarcodeValue"));
        }

        [Fact]
        public void EncryptedSettingIsNotStoredAsPlainText()
        {
            var config = new IniConfig();
            var barcode = Barcode.Default().CloneAsNew("Db");
            barcode.OdbcPassword = "secret";
            IniSerialiser.Serialise(barcode, config);

            var stored = config.GetSetting("Barcodes_Db", "OdbcPassword", "");
            Assert.False(string.IsNullOrEmpty(stored));
            // The test checks only that something non-empty is stored and that it does not contain
            // the plain text. The encoding itself is not checked.
            Assert.DoesNotContain("secret", stored);
        }

        [Fact]
        public void LegacyResizeFactorBecomesResizeSettings()
        {
            var path = Path.Combine(_folder, "Resize.cfg");
            // Three legacy ResizeFactor keys, numbered by profile position: a pixel size, a paper
            // name and a value that matches neither form.
            File.WriteAllText(path,
                "[Settings]\r\nBuildVersion=3100\r\nSettingNames=J\r\n\r\n[Settings_J]\r\nBuildVersion=3100\r\n\r\n" +
                "[EnhancementProfiles_J]\r\nEnhancementProfileNames=Pixels;Paper;Bad\r\n" +
                "ResizeFactor0=800px,600px\r\nResizeFactor1=A4\r\nResizeFactor2=1,2,3\r\n");

            var (settings, config) = Load(path);

            var profiles = settings.UserSettings.Jobs["J"].EnhancementProfiles;
            // 800px,600px must become pixel mode with width 800, the aspect ratio unlocked and
            // resizing switched on.
            Assert.Equal(ResizeUnits.Pixels, profiles[0].ResizeImageMode);
            Assert.Equal(800m, profiles[0].ResizeImageWidth);
            Assert.False(profiles[0].ResizeImageLockRatio);
            Assert.True(profiles[0].Resize);
            Assert.Equal(ResizeUnits.PaperSize, profiles[1].ResizeImageMode);
            Assert.Equal(PaperSizes.ISO_A4, profiles[1].ResizeImagePaperSize);
            // A converted key is removed from the config. The unreadable third key is checked
            // separately below.
            Assert.False(config.SettingExists("EnhancementProfiles_J", "ResizeFactor0"));
            // A value that can't be read stays in the file for a later look.
            Assert.Equal("1,2,3", config.GetSetting("EnhancementProfiles_J", "ResizeFactor2", ""));
        }

        [Fact]
        public void CollectionRollsBackADuplicateName()
        {
            var jobs = new PrimaryCollection<Job>();
            jobs.Add(Job.Default().CloneAsNew("One"));
            // The name differs from One only in case. The collection must reject it, keep a single
            // item and hold no trace of the rejected item's Uid.
            var duplicate = Job.Default().CloneAsNew("one");

            Assert.ThrowsAny<ArgumentException>(() => jobs.Add(duplicate));
            Assert.Single(jobs);
            Assert.False(jobs.ContainsUid(duplicate.Meta.Uid));
        }

        [Fact]
        public void DeepClonedCollectionFindsItsOwnCopies()
        {
            var jobs = new PrimaryCollection<Job>();
            jobs.Add(Job.Default().CloneAsNew("One"));

            // The copy must be deep: an edit to its item leaves the original's Notes null. The
            // copy's indexer, enumeration and Remove must all resolve to the cloned item, not the
            // original.
            var copy = jobs.DeepClone();
            copy["One"].Notes = "Edited copy";

            Assert.Same(copy.Single(), copy["One"]);
            Assert.Null(jobs["One"].Notes);
            Assert.True(copy.Remove(copy["One"]));
        }

        [Fact]
        public void CollectionItemSetByPositionIsFoundByItsNameAndUid()
        {
            var jobs = new PrimaryCollection<Job>();
            jobs.Add(Job.Default().CloneAsNew("One"));
            var two = Job.Default().CloneAsNew("Two");

            // Replacing an item by index must also update the name and Uid lookups. The new item
            // is then found both ways, and the old name is gone.
            jobs[0] = two;

            Assert.Same(two, jobs["Two"]);
            Assert.Same(two, jobs.ItemByUid(two.Meta.Uid));
            Assert.False(jobs.ContainsName("One"));
        }

        [Fact]
        public void JobButtonsDeepCloneUpgradesOnlyTheCloneMeta()
        {
            var buttons = JobButtons.Default();

            // Upgrade is called only on the clone's meta. The original's BuildVersion must stay at
            // -1, so the clone must not share its Meta object with the source.
            buttons.DeepClone().Meta.Upgrade();

            Assert.Equal(-1, buttons.Meta.BuildVersion);
        }

        [Fact]
        public void AProcessFieldActionIsStoredAsTheFirstProductsTwoAndReadBackAsProcess()
        {
            var settings = NewSettings();
            var action = FieldProcessAction.Default();
            action.ActionType = FieldActionTypes.Process;
            settings.UserSettings.Kfis["Supplier"].Fields[0].ProcessActions.Add(action);

            var path = Save(settings, new IniConfig(), "PriraTor.cfg");

            // The raw file must contain an ActionType line ending in =2. Reading it back must give
            // ProcessActionType, not the Process value that was set.
            Assert.Contains(File.ReadAllLines(path), line => line.StartsWith("ActionType") && line.EndsWith("=2"));
            var (loaded, _) = Load(path);
            Assert.Equal(FieldActionTypes.ProcessActionType, loaded.UserSettings.Kfis["Supplier"].Fields[0].ProcessActions.Single().ActionType);
        }

        [Fact]
        public void MovingAFieldPairDownSevenPlacesInTenFields_PutsThePairAtTheEnd()
        {
            var kfi = Kfi.Default();
            for (int i = 0; i < 10; i++)
            {
                var field = KfiField.Default();
                field.Name = "F" + i;
                kfi.Fields.Add(field);
            }
            // Offsets +1 and -1 make F2 and F3 point at each other as a pair. RefreshIndexes runs
            // after the offsets are set and before the move.
            kfi.Fields[2].PartnerOffset = 1;
            kfi.Fields[3].PartnerOffset = -1;
            PriraTor.Settings.Models.Extensions.KfiFieldExtensions.RefreshIndexes(kfi.Fields);

            // Seven places down from index 2 would be index 9, but the pair needs two slots. The
            // expected order therefore puts F2 and F3 at indexes 8 and 9 and shifts F4 to F9 up by
            // two.
            Assert.True(PriraTor.Settings.Models.Extensions.KfiFieldExtensions.MoveField(kfi.Fields, kfi, 2, 7));

            Assert.Equal(new[] { "F0", "F1", "F4", "F5", "F6", "F7", "F8", "F9", "F2", "F3" }, kfi.Fields.Select(f => f.Name));
        }

        [Fact]
        public void InsertingAFieldBeforeTheOnlyField_MovesTheIndexFileReferenceWithIt()
        {
            var kfi = Kfi.Default();
            var invoice = KfiField.Default();
            invoice.Name = "Invoice";
            PriraTor.Settings.Models.Extensions.KfiExtensions.AddField(kfi, invoice);
            // <<F1>> refers to the first field by position. Inserting a field at index 0 makes
            // Invoice the second field, so the reference must follow it and become <<F2>>.
            kfi.IndexFiles[0].CsvDataFormat = "<<F1>>";

            PriraTor.Settings.Models.Extensions.KfiExtensions.AddField(kfi, KfiField.Default(), 0);

            Assert.Equal("<<F2>>", kfi.IndexFiles[0].CsvDataFormat);
        }

        [Fact]
        public void CheckOnlyValidationReportsAMissingDefaultWithoutAddingIt()
        {
            var settings = PriraTorSettings.Default();

            // Default settings have no _Default upload. Check-only mode must report this without
            // adding the entry.
            Assert.False(SettingsValidator.ValidateFullConfig(settings, false));
            Assert.False(settings.UserSettings.Uploads.ContainsName("_Default"));
        }

        [Fact]
        public void JobWithoutAScanProfileListIsReportedNotThrown()
        {
            var settings = NewSettings();
            // A null list, not just an empty one, must make validation return false instead of
            // throwing.
            settings.UserSettings.Jobs["Invoices"].ScanProfiles = null;

            Assert.False(SettingsValidator.ValidateFullConfig(settings, false));
        }

        [Fact]
        public void PageStatsReadBackUnderACommaDecimalCulture()
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                // German culture writes decimals with a comma, and these doubles must still come
                // back unchanged. CurrentCulture is set for the whole thread, so the finally block
                // restores it for later tests.
                System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                var config = new IniConfig();
                IniSerialiser.Serialise(new GridPageStats { ProcessedCount = 3, LeftMin = 0.5, LeftMax = 1.25, LeftAverage = 0.75 }, "FirstPageStats0", "Grid", config);

                var loaded = new GridPageStats();
                IniSerialiser.Deserialise(loaded, "FirstPageStats0", "Grid", PrimaryMetaSettings.Now(), config);

                Assert.Equal(new[] { 0.5, 1.25, 0.75 }, new[] { loaded.LeftMin, loaded.LeftMax, loaded.LeftAverage });
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LegacyIgnoreConfidenceTrueStillIgnoresConfidence()
        {
            var config = new IniConfig();
            // Only the legacy key IgnoreConfidencec0 is written, set to true. Column 0 is then
            // read with build-3300 meta, so the single old flag must turn on both the desktop and
            // the server confidence settings.
            config.SaveSetting("Grid", "IgnoreConfidencec0", true);

            var column = GridOutputColumn.Default();
            IniSerialiser.Deserialise(column, 0, "", "Grid", new PrimaryMetaSettings { BuildVersion = 3300 }, "", config);

            Assert.True(column.IgnoresConfidenceOnDesktop() && column.IgnoresConfidenceOnServer());
        }

        [Fact]
        public void LegacyFractionalCustomHeightMovesIntoTheScanProfile()
        {
            var path = Path.Combine(_folder, "Height.cfg");
            // CustomHeight is on the legacy job section with a fractional value. After loading, it
            // must sit in the job's single scan profile with the fraction kept.
            File.WriteAllText(path,
                "[Settings]\r\nBuildVersion=3100\r\nSettingNames=J\r\n\r\n[Settings_J]\r\nBuildVersion=3100\r\nCustomHeight=11.69\r\n");

            var (settings, _) = Load(path);

            Assert.Equal(11.69, settings.UserSettings.Jobs["J"].ScanProfiles.Single().CustomHeight);
        }

        [Fact]
        public void UploadColumnWidthsLongerThanTheDefaultsAreSavedAndReadBack()
        {
            var settings = NewSettings();
            // Nine widths from 10 to 90 are set. Only the first eight, 10 to 80, are expected back
            // after the round trip.
            settings.UserSettings.UploadColumnWidths = Enumerable.Range(1, 9).Select(i => i * 10).ToList();

            var (loaded, _) = Load(Save(settings, new IniConfig(), "PriraTor.cfg"));

            Assert.Equal(new[] { 10, 20, 30, 40, 50, 60, 70, 80 }, loaded.UserSettings.UploadColumnWidths);
        }

        [Fact]
        public void LegacyAnnotationStylesInTheSettingsSectionSurviveTheUpgrade()
        {
            var path = Path.Combine(_folder, "Annotations.cfg");
            // Annotation styles written as numeric keys in the top-level Settings section of a
            // build-3100 file must end up in the user settings' annotation tools as enum values.
            File.WriteAllText(path,
                "[Settings]\r\nBuildVersion=3100\r\nEllipseTool_BackStyle=3001\r\nHighlight_PenFillStyle=5507\r\n");

            var (settings, _) = Load(path);

            var tools = settings.UserSettings.AnnotationTools;
            Assert.Equal(AnnotationBackStyles.BackStyleOpaque, tools.EllipseToolBackStyle);
            Assert.Equal(AnnotationFillStyles.PenFillStyleCross, tools.HighlightPenFillStyle);
        }
    }
}
