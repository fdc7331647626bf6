/*
 * Exercises the application's integration layer as xUnit tests. It covers plug-in discovery and
 * licence gating, the host wrapper's upload path, upload conditions and commands, and the
 * integration service's listing. It also covers KFI value handling, ODBC, SMTP and FTP transfers,
 * and the pop-CSV index readers. Each test builds its own AppContext and works in a per-instance
 * temporary folder that the constructor creates and Dispose deletes. Tests that need the installed
 * plug-ins call InstalledIntegrations, which moves the process-wide ApplicationInstance path to
 * the repository's bin folder, and Dispose puts the earlier path back. Helper servers are opened
 * in using blocks so they stop when their test ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Integrations.Wrappers;
using GalmeVik.IntegrationServices;
using GalmeVik.Plugins;
using GalmeVik.Uploads;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The main application's plug-in host (PluginCollection/Plugin_Class, PluginWrapper, the upload-task
    /// commands) over the plug-ins the build puts in bin/Plugins. No licence is installed: the host's
    /// licence gates refuse all but the generic FTP plug-in, and the code behind them is driven directly as far as it goes.
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikIntegrationsTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class once per test, so each test gets its own folder; the GUID in
        /// "N" form (32 hex digits, no dashes) keeps runs from sharing one.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "GalmeVikIntegrations_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Read at construction, before any test can call InstalledIntegrations, so Dispose knows
        /// what to restore; when it is null, nothing is restored.
        /// </summary>
        private readonly string _applicationPath = ApplicationInstance.ApplicationPath;

        public GalmeVikIntegrationsTests() => Directory.CreateDirectory(_temp);

        public void Dispose()
        {
            // InstalledIntegrations points the application at bin/; an earlier path is put back.
            if (_applicationPath != null && _applicationPath != ApplicationInstance.ApplicationPath)
                ApplicationInstance.SetApplicationPath(_applicationPath);
            // Deletion is recursive. An IOException, such as a file still held open, is swallowed
            // so cleanup never fails a test, but other exception types still propagate.
            try { Directory.Delete(_temp, true); } catch (IOException) { }
        }

        /// <summary>
        /// Every plug-in and bin path in this class is resolved from this root.
        /// </summary>
        private static string RepoRoot() => IntegrationServerProcess.FindRoot();

        /// <summary>
        /// Follows the build's layout of one folder per plug-in holding a DLL of the same name,
        /// e.g. "WebDAV" gives bin/Plugins/WebDAV/WebDAV.dll.
        /// </summary>
        private static string PluginPath(string name) => Path.Combine(RepoRoot(), "bin", "Plugins", name, name + ".dll");

        /// <summary>
        /// Loads a single plug-in outside any PluginCollection. Its details are read under the
        /// context's licence first, then the plug-in itself is loaded, and each step must report
        /// success or the test stops at that assertion.
        /// </summary>
        private static Plugin_Class LoadPlugin(AppContext context, string dll_path)
        {
            var plugin = new Plugin_Class(new PluginSettings(context));
            Assert.True(plugin.LoadDetails(context.License, dll_path, true));
            Assert.True(plugin.LoadPlugin());
            return plugin;
        }

        /// <summary>
        /// The integration manager over the installed program's plug-ins, found as the start finds them
        /// (ApplicationInstance.PluginsFolder is bin/Plugins once the application path is bin).
        /// </summary>
        private static IntegrationManager InstalledIntegrations(AppContext context)
        {
            // The path is compared ordinally and changed only when it differs; Dispose later
            // compares against the value captured at construction.
            var bin = Path.Combine(RepoRoot(), "bin");
            if (!string.Equals(ApplicationInstance.ApplicationPath, bin, StringComparison.Ordinal))
                ApplicationInstance.SetApplicationPath(bin);
            var integrations = context.Integrations;
            // The manager is initialised, its plug-ins are found, their types are registered
            // against fresh user settings, and connector details are read. The connector details
            // come from ApplicationInstance.ConnectorsFolder, which is read only after the
            // application path has been set above.
            Assert.True(integrations.Initialise(context));
            Assert.True(integrations.Plugins.FindAvailablePlugins(context));
            // A new UserSettings means registration sees no saved user configuration.
            integrations.Plugins.RegisterPluginTypes(new PriraTor.Models.UserSettings());
            integrations.Connectors.LoadAllDetails(context, ApplicationInstance.ConnectorsFolder);
            // This is the same object as context.Integrations, so callers can ignore the return
            // value and keep using the context.
            return integrations;
        }

        [Fact]
        public void PluginHost_LoadsPluginsFromBinPlugins_SkipsThoseReplacedByConnectors_AndKeepsLicenceInForce()
        {
            var context = new AppContext();
            var plugins = new PluginCollection();
            plugins.Initialise(context);

            // The whole folder is scanned, and the call reports success even though some plug-ins
            // in it are left out.
            Assert.True(plugins.LoadAllDetails(Path.Combine(RepoRoot(), "bin", "Plugins"), true));

            // CSV Creator and the Archiver have connector successors and are not loaded as plug-ins.
            Assert.DoesNotContain(plugins, p => p.DllPath.EndsWith("CSV Creator.dll", StringComparison.OrdinalIgnoreCase));
            // ItemById matches the plug-in Id, which is the DLL's name (see the rename test, where
            // Id stays "CSV Creator"), so a null result means the plug-in was never added.
            Assert.Null(plugins.ItemById("PriraTor Archiver"));

            // The interfaces are known once a plug-in is loaded: the WebDAV plug-in imports, reads fields, outputs and uploads.
            Assert.True(plugins.LoadPlugin("WebDAV"));
            // Name lookup ignores case: "webdav" finds the plug-in named "WebDAV".
            var webdav = plugins.ItemByName("webdav");
            // The four flags are ORed together, and the equality requires exactly this set, with
            // no other interface flags.
            Assert.Equal(PluginInterfaceFlags.Import | PluginInterfaceFlags.KFI | PluginInterfaceFlags.Output | PluginInterfaceFlags.Upload, webdav.AvailableInterfaces);
            Assert.NotNull(webdav.OutputInterface);
            Assert.NotNull(webdav.UploadInterface);

            // No licence file: the plug-in loads but is licensed for nothing, so no filter offers it.
            Assert.False(webdav.CheckLicense(PluginInterfaceFlags.Upload));
            Assert.False(webdav.CheckLicense(PluginInterfaceFlags.Output));
            // The upload filter counts only licensed plug-ins, so it yields nothing. SupportsAny
            // still lists WebDAV, so that filter does not require a licence.
            Assert.Empty(plugins.PluginIdsFiltered(PluginFilters.SupportsUploadDocument));
            Assert.Contains("WebDAV", plugins.PluginIdsFiltered(PluginFilters.SupportsAny));

            // Unloading returns true, and IsLoaded then reports false for the same Id.
            Assert.True(plugins.UnloadPlugin("WebDAV"));
            Assert.False(plugins.IsLoaded("WebDAV"));
        }

        [Fact]
        public void PluginDetails_ConfigRenamesThePlugin_ButAReservedNameOrNoConnectionClassIsRefused()
        {
            var context = new AppContext();
            // The plug-in's folder is copied into the temp folder so a .config can be written
            // beside the DLL without touching the build output.
            var folder = Path.Combine(_temp, "CSV Creator");
            Directory.CreateDirectory(folder);
            // Every file is copied, not just the plug-in DLL, because the last assertion loads
            // PriraTor.Interfaces.dll from this copy.
            foreach (var file in Directory.GetFiles(Path.GetDirectoryName(PluginPath("CSV Creator"))))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            var dll = Path.Combine(folder, "CSV Creator.dll");

            // The config shares the DLL's base name ("CSV Creator.config"). Its "name" key changes
            // the display Name, while the Id stays the DLL's file name.
            File.WriteAllText(Path.ChangeExtension(dll, ".config"), "{ \"name\": \"Spreadsheet Out\" }");
            var renamed = new Plugin_Class(new PluginSettings(context));
            Assert.True(renamed.LoadDetails(context.License, dll, true));
            Assert.Equal("Spreadsheet Out", renamed.Name);
            Assert.Equal("CSV Creator", renamed.Id);

            // The same file is overwritten with the name "email", and LoadDetails then returns
            // false.
            File.WriteAllText(Path.ChangeExtension(dll, ".config"), "{ \"Name\": \"email\" }");
            // Each attempt uses a fresh Plugin_Class, so nothing carries over from the renamed
            // instance.
            Assert.False(new Plugin_Class(new PluginSettings(context)).LoadDetails(context.License, dll, true));

            // A library with no IConnection class is neither a .NET nor (no COM here) a type-library plug-in.
            Assert.False(new Plugin_Class(new PluginSettings(context)).LoadDetails(context.License, Path.Combine(folder, "PriraTor.Interfaces.dll"), true));
        }

        [Fact]
        public void CsvCreatorPlugin_UploadsADocumentWithItsFields_ThroughTheHostWrapper_WhileTheLicensedRouteRefuses()
        {
            var context = new AppContext();

            // A document that this run makes: a one-page TIFF.
            var document = Path.Combine(_temp, "scan.tif");
            // A 40×20 bitmap cleared to white and saved as TIFF gives a real image, whose bytes
            // are compared with the plug-in's copy at the end.
            using (var bitmap = new Bitmap(40, 20))
            {
                using (var graphics = Graphics.FromImage(bitmap)) graphics.Clear(Color.White);
                bitmap.Save(document, ImageFormat.Tiff);
            }

            var plugin = LoadPlugin(context, PluginPath("CSV Creator"));
            // CSV Creator exposes the upload interface alone.
            Assert.Equal(PluginInterfaceFlags.Upload, plugin.AvailableInterfaces);

            // The licensed route: without a licence the installed plug-ins offer only the generic FTP for upload.
            var integrations = InstalledIntegrations(context);
            // Equality with a one-element array means FTP is the only id the upload filter yields.
            Assert.Equal(new[] { "FTP" }, integrations.Plugins.AvailablePlugins.PluginIdsFiltered(PluginFilters.SupportsUploadDocument));
            Assert.False(plugin.CheckLicense(PluginInterfaceFlags.Upload));

            // Behind the gate: the wrapper's upload provider, as the upload-task command drives it.
            var integration_context = new IntegrationContext(context, SimpleNativeWindow.FromHandle(IntPtr.Zero), new ReplacePlaceholderSettings(context), true);
            // The wrapper adapts the already loaded plug-in to the integration interfaces, mapping
            // its Upload flag to IntegrationFilters.SupportsUploadDocument.
            var wrapper = new PluginWrapper(plugin, context);
            Assert.Equal(IntegrationFilters.SupportsUploadDocument, wrapper.SupportedInterfaces);
            // First() throws if the wrapper offers no upload provider.
            var provider = wrapper.UploadProviders.First();
            var connection_settings = wrapper.DefaultConnectionSettings(integration_context, false);
            var upload_settings = provider.DefaultSettings(integration_context, true);
            // Settings are addressed by key. The output folder does not exist yet, and the files
            // read at the end show the upload creates it.
            upload_settings["OutputFolder"].Value = Path.Combine(_temp, "out");
            // Check boxes are set through the string "CheckBox:Checked".
            upload_settings["CreateHeader"].Value = "CheckBox:Checked";
            upload_settings["CopyDocument"].Value = "CheckBox:Checked";

            // LoadUploadFields fills this root node. Afterwards it allows free field names and
            // offers only the String type, which is why the custom fields below are added by hand.
            var fields = new UploadFieldInternal { FieldName = "Root", ObjectType = PriraTor.Models.UploadFieldObjectTypes.Root };
            provider.LoadUploadFields(integration_context, connection_settings, upload_settings, fields);
            Assert.True(fields.AllowArbitraryFieldNameEntry);
            Assert.Equal(new[] { "String" }, fields.AvailableTypes);
            fields.Fields.Add(new UploadFieldInternal { FieldName = "Invoice", Value = "INV-7", UserCustom = true, SourceField = UploadFieldIndexType.Field, SelectedType = "String" });
            fields.Fields.Add(new UploadFieldInternal { FieldName = "Supplier", Value = "Acme, Ltd", UserCustom = true, SourceField = UploadFieldIndexType.Field, SelectedType = "String" });
            // An Ignored field still gets a header column, but its value is written empty, as the
            // expected second CSV row shows.
            fields.Fields.Add(new UploadFieldInternal { FieldName = "Skipped", Value = "x", UserCustom = true, SourceField = UploadFieldIndexType.Ignored, SelectedType = "String" });

            // Headless means no progress window is shown; the item has a maximum of one step.
            var progress_manager = new ProgressManager { Headless = true };
            using (var progress = progress_manager.Attach(new ItemProgress("Uploading Document", "Uploading document...", 1)))
            {
                // The replacer is built over an empty upload-field list and a null record, so only
                // the replace settings can supply placeholder values.
                var replacer = new UploadPlaceholderReplacer(new UploadRowData(new List<PriraTor.Models.UploadField>(), null, integration_context.ReplaceSettings));
                // The empty string stands in the index-file position. The error text is the
                // assertion message, so a failure shows what the plug-in reported.
                Assert.True(provider.UploadDocumentForIntegrationServices(integration_context, connection_settings, upload_settings, fields,
                    document, "", progress, replacer, out var references, out var error), error);
                Assert.Equal("CSV Creator", references.IntegrationName);
                // Single() fails unless the plug-in returned exactly one reference.
                Assert.Equal("DOCID", references.Items.Single().Name);
            }

            // The CSV takes the document's base name, so scan.tif gives scan.csv.
            var csv = File.ReadAllLines(Path.Combine(_temp, "out", "scan.csv"));
            // Every value is quoted, so the comma inside the supplier value stays in one column.
            // The header row is there because CreateHeader was checked.
            Assert.Equal(new[] { "\"Invoice\",\"Supplier\",\"Skipped\"", "\"INV-7\",\"Acme, Ltd\",\"\"" }, csv);
            // CopyDocument puts a byte-for-byte copy of the TIFF beside the CSV.
            Assert.Equal(File.ReadAllBytes(document), File.ReadAllBytes(Path.Combine(_temp, "out", "scan.tif")));
        }

        [Fact]
        public void UploadProfile_ReadsTheIndexFile_ButRefusesAnUnlicensedIntegration()
        {
            var context = new AppContext();
            // The returned manager is not needed because it lives on context.Integrations.
            InstalledIntegrations(context);
            // Settings are replaced with defaults after the integrations are set up, so the one
            // upload added below is the only one defined.
            context.Settings = PriraTor.Models.PriraTorSettings.Default();
            var upload = PriraTor.Models.Upload.Default();
            upload.Name = "Invoices";
            // EdrmsTab names the integration this upload uses, here the installed but unlicensed
            // WebDAV plug-in.
            upload.EdrmsTab = "WebDAV";
            upload.KeepIndexFile = true;
            context.Settings.UserSettings.Uploads.Add(upload);
            context.Settings.UserSettings.CurrentUploadName = upload.Name;

            // An index file naming the document (first column) and a field value.
            File.WriteAllText(Path.Combine(_temp, "scan.pdf"), "%PDF-1.4");
            var index = Path.Combine(_temp, "index.txt");
            // The first column names the document, relative to the folder passed to UploadFiles
            // (also _temp); the second is a field value.
            File.WriteAllText(index, "scan.pdf,INV-7\r\n");
            // UploadFiles reports failures into this list rather than throwing, so the test reads
            // them after the call.
            var errors = new List<string>();
            var references = new List<IntegrationDocumentReferences>();
            string log = null;
            var progress_manager = new ProgressManager { Headless = true };
            var processing = new UploadProcessing_Class();
            using (var progress = progress_manager.Attach(new ItemProgress("Upload", "Uploading...", 100)))
            {
                GalmeVik.Uploads.UploadUtil.UploadFiles(upload, new[] { index }, _temp, true, false, false, true, new ReplacePlaceholderSettings(context),
                    context, _temp, ref log, references, progress_manager, null, progress, processing, errors);
            }

            // The refusal comes back as an error message naming the plug-in.
            Assert.Contains(errors, e => e.Contains("Invalid Upload type or Plugin 'WebDAV'"));
            // No reference is recorded because nothing was uploaded.
            Assert.Empty(references);
            // The document is still in place after the refused upload.
            Assert.True(File.Exists(Path.Combine(_temp, "scan.pdf")));
        }

        [Fact]
        public void UploadCondition_AlwaysRunsByDefault_ElseRunsOrSkipsOnTheIndexValue()
        {
            var index = Path.Combine(_temp, "index.txt");
            File.WriteAllText(index, "scan.pdf,INV-7\r\n");
            // Opened read-only; after OpenFile, CurrentRecord is the file's first line.
            var file = new CsvIndexFile(index) { ReadOnly = true };
            Assert.True(file.OpenFile());
            var record = file.CurrentRecord;
            var replace_settings = new ReplacePlaceholderSettings(new AppContext());
            var upload = PriraTor.Models.Upload.Default();
            // A default upload's condition lets the upload run on any record.
            Assert.True(UploadUtil.ShouldRunUploadOnRecord(upload, record, replace_settings));

            upload.Condition.InputValue.ValueSource = PriraTor.Models.UploadFieldSources.CsvMapping;
            // Index 1 is the second column, "INV-7", since column 0 holds "scan.pdf".
            upload.Condition.InputValue.CsvColumnIndex = 1;
            upload.Condition.ComparisonType = PriraTor.Models.UploadConditionComparisonTypes.StartsWith;
            // Worked through: "INV-7" starts with "inv-" when case is ignored, so the condition
            // holds. RunWhen then gives true and SkipWhen gives false.
            upload.Condition.ComparisonValue = "inv-";
            upload.Condition.ActionType = PriraTor.Models.UploadConditionActionTypes.RunWhen;
            Assert.True(UploadUtil.ShouldRunUploadOnRecord(upload, record, replace_settings));
            upload.Condition.ActionType = PriraTor.Models.UploadConditionActionTypes.SkipWhen;
            Assert.False(UploadUtil.ShouldRunUploadOnRecord(upload, record, replace_settings));
            // "INV-7" does not start with "CRN-", so the condition fails and SkipWhen lets the
            // upload run.
            upload.Condition.ComparisonValue = "CRN-";
            Assert.True(UploadUtil.ShouldRunUploadOnRecord(upload, record, replace_settings));
        }

        [Fact]
        public void UploadTask_TheFactoryMakesTheUploadCommands_AndAnUnlicensedPluginUploadIsRefused()
        {
            var context = new AppContext();
            var integrations = InstalledIntegrations(context);

            // The factory returns a concrete command for each known task, and null for
            // GetConnectionSettings, so callers must check for null.
            Assert.IsType<UpdatePropertiesCommand>(UploadCommandFactory.Create(context, integrations, GalmeVik.Common.UploadCommands.UpdateProperties));
            Assert.Null(UploadCommandFactory.Create(context, integrations, GalmeVik.Common.UploadCommands.GetConnectionSettings));
            var command = UploadCommandFactory.Create(context, integrations, GalmeVik.Common.UploadCommands.UploadDocument);
            Assert.IsType<UploadDocumentCommand>(command);

            // -UploadTask UploadDocument -UploadIntegration WebDAV: the input as the service writes it.
            var document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(document, "%PDF-1.4");
            var input = Path.Combine(_temp, "input.json");
            var output = Path.Combine(_temp, "output.json");
            // The JSON is written by hand; JsonConvert.ToString quotes and escapes the path, so
            // backslashes in a Windows path remain valid JSON.
            File.WriteAllText(input, "{ \"ConnectionSettings\": [], \"UploadSettings\": [], \"BuiltinFields\": [], \"CustomFields\": [], \"DocumentPath\": "
                + Newtonsoft.Json.JsonConvert.ToString(document) + ", \"IndexPath\": \"\" }");

            // The WebDAV plug-in is installed and uploads, but no licence lets it: the command gets no
            // integration and writes no output.
            Assert.True(integrations.Plugins.AvailablePlugins.ItemById("WebDAV").AvailableInterfaces.HasFlag(PluginInterfaceFlags.Upload));
            // The plug-in can upload but the filtered lookup says no, because the upload filter
            // also requires a licence.
            Assert.False(integrations.IntegrationExistsFiltered("WebDAV", IntegrationFilters.SupportsUploadDocument));
            // Execute takes the integration id plus the input and output paths; refused, it
            // returns false and never creates output.json.
            Assert.False(command.Execute("WebDAV", input, output));
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void IntegrationServices_HostedOnLoopback_OffersNoUnlicensedUploadPlugin()
        {
            var context = new AppContext();
            InstalledIntegrations(context);
            // IntegrationUtils describes the context's plug-ins to the service, and it is also
            // used through ILicenseManager below.
            var utils = new IntegrationUtils(context);

            // The upload plug-ins the service describes: each installed one, not licensed, so without settings;
            // the generic FTP, licensed, with its settings.
            Assert.False(new IntegrationService(context, null).IsLicensed);
            var details = utils.GetUploadPlugins().ToList();
            // Single throws unless exactly one WebDAV entry is listed.
            var webdav = details.Single(d => d.Id == "WebDAV");
            Assert.False(webdav.IsLicensed);
            // Unlicensed entries carry no connection settings, while the licensed FTP entry does.
            Assert.Null(webdav.ConnectionSettings);
            Assert.NotNull(details.Single(d => d.Id == "FTP" && d.IsLicensed).ConnectionSettings);
            Assert.DoesNotContain(details, d => d.Id == "CSV Creator");
            // The licence-manager check for the WebDAV DLL path also comes back false.
            Assert.False(((PriraTor.IntegrationServices.Services.ILicenseManager)utils).IsConnectorLicensed("Melviria", PluginPath("WebDAV")));

            // What IntegrationService.OnRun builds once licensed, hosted on 127.0.0.1 over the installed program (no connectors).
            using (var server = new IntegrationServerProcess(_temp, Directory.CreateDirectory(Path.Combine(_temp, "Connectors")).FullName))
            {
                // Every installed upload plug-in is listed, none licensed but the generic FTP; CSV Creator is left to its connector.
                var integrations = server.Json(System.Net.Http.HttpMethod.Get, "api/integrations");
                // The JSON uses camelCase names (id, displayName, isLicensed), which is how the
                // server's answer is read here.
                Assert.Contains(integrations, i => (string)i["id"] == "WebDAV" && (string)i["displayName"] == "WebDAV" && !(bool)i["isLicensed"]);
                // FTP is the only licensed id in the list, and it appears once.
                Assert.Equal(new[] { "FTP" }, integrations.Where(i => (bool)i["isLicensed"]).Select(i => (string)i["id"]));
                Assert.DoesNotContain(integrations, i => (string)i["id"] == "CSV Creator");
                // supportsUpload is true for WebDAV even though it is unlicensed, so the flag
                // reports capability, not permission.
                Assert.True((bool)server.Json(System.Net.Http.HttpMethod.Get, "api/integrations/WebDAV")["supportsUpload"]);
            }
        }

        [Fact]
        public void Kfi_ValidatesARecognisedValue_MendingMisreadDigitsAndFlaggingTheChange()
        {
            var replace_settings = new ReplacePlaceholderSettings(new AppContext());
            // Builds a fresh one-field KFI and document field on each call, so one call's
            // validation flag cannot leak into the next. It returns the validated value and
            // reports the field's ValidationError.
            string Validate(string format, string value, out bool flagged)
            {
                var field = PriraTor.Models.KfiField.Default();
                field.Name = "Amount";
                field.IsNumeric = true;
                field.Format = format;
                var kfi = PriraTor.Models.Kfi.Default();
                kfi.Fields.Add(field);
                // Fields.Add(0) creates the document field for KFI field index 0 and returns it.
                var document_field = new GalmeVik.ProcessingInfo.DocumentKfi().Fields.Add(0);
                var result = GalmeVik.KFI.KfiUtil.ValidateRecognitionValue(document_field, kfi, field, value, replace_settings);
                flagged = document_field.ValidationError;
                return result;
            }

            // Letters read for digits are mapped back, and the correction is a validation error.
            Assert.Equal("1041", Validate("9", "1O4l", out var flagged));
            Assert.True(flagged);
            // A currency field takes a lone decimal comma for the point, and flags it.
            Assert.Equal("12.50", Validate("999.99", "s12,50", out flagged));
            Assert.True(flagged);
        }

        [Fact]
        public void Kfi_PatternMode_KeepsAMaskMismatchSeenBeforeACorrectedCharacter()
        {
            var field = PriraTor.Models.KfiField.Default();
            field.Name = "Code";
            field.Format = "All";
            // Two digits are required; Format "All" allows any character, and a zero OCR threshold
            // rejects nothing for low confidence.
            field.InputValidationMask = "99";
            field.RecognitionType = PriraTor.Models.RecognitionTypes.Ocr;
            field.OcrConfidenceThreshold = 0;
            var kfi = PriraTor.Models.Kfi.Default();
            kfi.Fields.Add(field);
            var document_field = new GalmeVik.ProcessingInfo.DocumentKfi().Fields.Add(0);

            // 'x' does not fit the digit mask; the 'o' after it is read as 0, which pattern mode accepts.
            GalmeVik.KFI.KfiUtil.ValidateRecognitionValue(document_field, kfi, field, "xo", new ReplacePlaceholderSettings(new AppContext()));
            Assert.True(document_field.ValidationError);
        }

        [Fact]
        public void Kfi_OutputReplacement_ReplacesTheFromTextInAnyCase()
        {
            var replace_settings = new ReplacePlaceholderSettings(new AppContext());
            var field = PriraTor.Models.KfiField.Default();
            field.ReplaceOutputStringFrom = "inv";
            field.ReplaceOutputStringTo = "No. ";
            // "Inv" at the start of "Invoice 12" matches "inv" regardless of case and becomes "No.
            // ", leaving "No. oice 12".
            Assert.Equal("No. oice 12", GalmeVik.KFI.KfiUtil.FormatFieldOutputValue(field, "Invoice 12", replace_settings));
            // With no replacement text, the from text is removed.
            field.ReplaceOutputStringFrom = "-";
            field.ReplaceOutputStringTo = null;
            // A null replacement removes the text: "12-34" becomes "1234".
            Assert.Equal("1234", GalmeVik.KFI.KfiUtil.FormatFieldOutputValue(field, "12-34", replace_settings));
        }

        [Fact]
        public void Kfi_PageMarginAlignment_MovesTheZoneByTheMarginDifference_KeepingItsSize()
        {
            var template_page = PriraTor.Models.KfiTemplatePage.Default();
            template_page.HorizontalResolution = 100;
            template_page.VerticalResolution = 100;
            // The template's margins are 100 and 50 pixels at 100 dpi.
            template_page.LeftMargin = 100;
            template_page.TopMargin = 50;
            var field = PriraTor.Models.KfiField.Default();
            field.Rectangle = new Rectangle(500, 200, 200, 100);
            // The margins found on this page, as the page's first field left them.
            var page = new GalmeVik.ProcessingInfo.DocumentKfiPage(1) { OffsetX = 60, OffsetY = 30, OffsetsApplied = true };
            var field_info = new GalmeVik.ProcessingInfo.DocumentKfi().Fields.Add(0);

            // The trailing 200, 200 give the image resolution.
            var zone = GalmeVik.KFI.ZoneCoordinates.ApplyPageMarginOffsets(Rectangle.Empty, new AppContext(), PriraTor.Models.Kfi.Default(), field, template_page, page, field_info, "", 1, 200, 200);

            // Moved 40 left and 20 up, then doubled for the 200 dpi image; the size is only doubled.
            Assert.Equal(new Rectangle(920, 360, 400, 200), zone);
        }

        [Fact]
        public void Kfi_ReadsADateWhoseFormatPutsTheTimeFirst_TakingItsMinutesAsMinutes()
        {
            // A KFI date field's format, as the user writes it: lower-case mm after HH is minutes, before yyyy the month.
            Assert.True(DateUtil.DateFromFormat("14:30 05/03/2024", "HH:mm dd/mm/yyyy", out var date));
            // 14:30 gives the hour and minutes, 05 the day, 03 the month and 2024 the year.
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), date);
        }

        [Fact]
        public void Kfi_SkipsAFieldWhoseIgnoreActionConditionHolds()
        {
            var kfi = PriraTor.Models.Kfi.Default();
            // Index 0 is the field whose value the condition reads.
            kfi.Fields.Add(PriraTor.Models.KfiField.Default());
            var field = PriraTor.Models.KfiField.Default();
            // Index 1 ties this field to the second document field added below.
            field.Index = 1;
            field.EnableConditionalProcessing = true;
            var action = PriraTor.Models.FieldProcessAction.Default();
            action.ActionType = PriraTor.Models.FieldActionTypes.SkipFieldIfConditionSucceeds;
            // The left side is taken from field index 0 and must equal the fixed text "Credit".
            action.LeftSourceIndex = 0;
            action.ComparisonType = PriraTor.Models.ProcessActionComparisons.Equals;
            action.RightStaticValue = "Credit";
            field.ProcessActions.Add(action);
            kfi.Fields.Add(field);
            var document = new GalmeVik.ProcessingInfo.DocumentKfi();
            var type = document.Fields.Add(0);
            // The source field is marked processed before its value is read by the condition.
            type.IsProcessed = true;
            document.Fields.Add(1);
            // The provider reads condition values from the document's fields.
            var values = new GalmeVik.KFI.FieldValueProvider(document);
            var replace_settings = new ReplacePlaceholderSettings(new AppContext());

            type.FieldValue = "Credit";
            // "Credit" equals the right-hand value, so the field is ignored and its document field
            // records WasSkipped.
            Assert.True(GalmeVik.KFI.KfiUtil.IgnoreField(kfi, field, values, replace_settings, GalmeVik.KFI.FieldProcessAs.ActualState));
            Assert.True(document.Fields[1].WasSkipped);
            type.FieldValue = "Invoice";
            // With "Invoice" the condition fails and the field is kept.
            Assert.False(GalmeVik.KFI.KfiUtil.IgnoreField(kfi, field, values, replace_settings, GalmeVik.KFI.FieldProcessAs.ActualState));
        }

        [Fact]
        public void OdbcLookup_WithNoSuchDataSource_ReportsTheDriverManagersError()
        {
            // No ODBC driver is installed here: the lookup stops at opening the data source and says why.
            var lookup = new GalmeVik.KFI.OdbcLookupSettings { DataSourceName = "PriraTorTestsNoSuchDsn", SqlStatement = "SELECT Name FROM Suppliers WHERE Code = '<<Value>>'" };
            // "ACME" is the value for the placeholder in the SQL, but the lookup stops before any
            // statement runs.
            var result = GalmeVik.KFI.KfiUtil.ExecuteFieldOdbcLookup(lookup, PriraTor.Models.KfiField.Default(), "ACME", "", new AppContext());

            Assert.False(result.Succeeded);
            Assert.StartsWith("Failed to open ODBC database - ", result.ErrorMessage);
            // The length check makes sure the driver manager's own text follows the fixed prefix.
            Assert.True(result.ErrorMessage.Length > "Failed to open ODBC database - ".Length);
        }

        [Fact]
        public void OdbcUpload_InATransaction_ALaterStatementFailing_RollsBackTheEarlierOne()
        {
            using (var server = new TelmeVelPluginTests.VirtuosoServer())
            {
                server.Execute("CREATE TABLE Uploaded (Id INTEGER)");
                var upload = PriraTor.Models.Upload.Default();
                (upload.OdbcDSN, upload.OdbcUserID, upload.OdbcPassword) = (server.Dsn, TelmeVelPluginTests.VirtuosoServer.User, TelmeVelPluginTests.VirtuosoServer.Password);
                upload.UseOdbcTransaction = true;
                // The first INSERT succeeds and the second fails on a missing table; under
                // UseOdbcTransaction, the first is expected to be rolled back.
                upload.OdbcSQLStatement = "INSERT INTO Uploaded VALUES (1); INSERT INTO NoSuchTable VALUES (2)";
                var document = Path.Combine(_temp, "doc.tif");
                // An empty document is enough because only the SQL is checked.
                File.WriteAllText(document, "");
                var record = new CsvIndexFile.CsvRecordEntry(new CsvIndexFile(Path.Combine(_temp, "index.csv")), "1");
                var context = new AppContext();

                Assert.False(OdbcUtil.UploadToOdbc(document, new GalmeVik.Integrations.Odbc.OdbcConnectionSettings(upload), new GalmeVik.Integrations.Odbc.OdbcUploadSettings(upload),
                    new ReplacePlaceholderSettings(context), null, context, record, new ItemProgress(), out var error));
                Assert.Contains("NoSuchTable", error, StringComparison.OrdinalIgnoreCase);
                // A separate connection counts the rows, and a count of zero shows the first
                // INSERT did not persist.
                using (var connection = new System.Data.Odbc.OdbcConnection($"DSN={server.Dsn};UID=dba;PWD=dba;"))
                using (var count = new System.Data.Odbc.OdbcCommand("SELECT COUNT(*) FROM Uploaded", connection))
                {
                    connection.Open();
                    Assert.Equal(0, Convert.ToInt32(count.ExecuteScalar()));
                }
            }
        }

        [Fact]
        public void OdbcQuery_InATransaction_RunsInIt_SoTheServerAnswersIt()
        {
            // Under Mono, filling a table from this driver aborts in its SQLColAttributeW, so the query is one the server rejects.
            using (var server = new TelmeVelPluginTests.VirtuosoServer())
            using (var odbc = new ODBC_Class())
            {
                // The last argument is a 30-second timeout, and the driver's message is the
                // assertion text on failure.
                Assert.True(odbc.OpenConnection(server.Dsn, TelmeVelPluginTests.VirtuosoServer.User, TelmeVelPluginTests.VirtuosoServer.Password, 30), odbc.LastErrorMessage);
                // The method name is spelled as the class declares it; the query below runs inside
                // this transaction.
                odbc.BeginTransation();
                var result = odbc.ExecuteQuery("SELECT Id FROM NoSuchTable");
                // The server's rejection comes back in the result object rather than as an
                // exception.
                Assert.False(result.Succeeded);
                Assert.Contains("NoSuchTable", result.ErrorMessage, StringComparison.OrdinalIgnoreCase);
            }
        }

        [Fact]
        public void Email_SendsThroughSmtp_WithTheDocumentAttached()
        {
            var document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(document, "%PDF-1.4");
            // One attempt with a 10-second timeout keeps a failing send from stalling the test.
            var settings = new PriraTor.Models.PriraTorSettings { UserSettings = new PriraTor.Models.UserSettings { SmtpMaxRetryAttempts = 1, SmtpTimeoutSeconds = 10 } };
            using (var server = PythonServerProcess.Smtp())
            {
                var connect = GalmeVik.Email.SmtpUtil.CreateSmtpConnectOptions("127.0.0.1", server.Port, "scanner@example.test", "", PriraTor.Models.EmailSecurityTypes.None, PriraTor.Models.EmailAuthMethods.None);
                var send = GalmeVik.Email.SmtpUtil.CreateSmtpSendEmailOptions("Scanner", "", false, "ann@example.test", "", "", "Invoice INV-7", false, "Scanned.", document);
                string error = null;

                // The two false arguments and the ref error follow the call's signature, and the
                // error text is shown if sending fails.
                Assert.True(GalmeVik.Email.SmtpUtil.SendEmail(settings, connect, send, false, false, ref error), error);

                // Single() requires exactly one message file in the server's mail/new folder.
                var message = File.ReadAllText(Directory.GetFiles(Path.Combine(server.Folder, "mail", "new")).Single());
                Assert.Contains("X-MailFrom: scanner@example.test", message);
                Assert.Contains("X-RcptTo: ann@example.test", message);
                Assert.Contains("Subject: Invoice INV-7", message);
                Assert.Contains("filename=scan.pdf", message);
                // The attachment is checked by the Base64 of its exact bytes, so the file was sent
                // whole.
                Assert.Contains(Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("%PDF-1.4")), message);
            }
        }

        [Fact]
        public void OutputJob_RunsThePluginOutputHandler_AndKeepsTheDocumentReference()
        {
            var context = new AppContext();
            var integrations = InstalledIntegrations(context);
            var document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(document, "%PDF-1.4");

            using (var server = PythonServerProcess.Ftp("scan", "secret"))
            {
                // A job whose destination is the FTP plug-in, its settings stored as the job editor stores them.
                var job = PriraTor.Models.Job.Default();
                job.IntegrationType = "FTP";
                var ftp = integrations.Plugins.AvailablePlugins.ItemById("FTP");
                // The plug-in is loaded only if it is not loaded already.
                Assert.True(ftp.IsLoaded || ftp.LoadPlugin());
                // Keys are the plug-in's parameter IDs, and only parameters whose ID appears here
                // are set.
                var values = new Dictionary<string, string> { ["server"] = "127.0.0.1", ["port"] = server.Port.ToString(), ["user"] = "scan", ["pass"] = "secret", ["folder"] = "/out" };
                // Connection and output parameters are searched together, since the job stores
                // both in one property set.
                foreach (var parameter in ftp.ConnectionInterface.ConnectionParameters.Concat(ftp.OutputInterface.OutputParameters).Where(p => values.ContainsKey(p.ID)))
                    GalmeVik.Settings.ConfigHelper.SetSettingValue(job.PluginSettings.Properties, parameter.ID, parameter.DefaultValue,
                        Plugins_Code.PluginPropertyIsEncrypted(parameter), Plugins_Code.PluginPropertyIsPath(parameter), values[parameter.ID]);
                // The stored password differs from the plain text, so it was saved through the
                // encrypted path.
                Assert.NotEqual("secret", job.PluginSettings.Properties["pass"]);

                var references = new IntegrationDocumentReferences();
                var settings_context = PluginSettingsContext.Create(true, IntPtr.Zero, new ReplacePlaceholderSettings(context));
                // The job names the FTP plug-in, and the result code is 1 on success.
                var result = Plugins_Code.OutputToPlugin(settings_context, document, context, job, integrations.Plugins, null, references, out var error);

                Assert.True(result == 1, error);
                // The folder "/out" from the job settings maps to out under the server's folder.
                Assert.Equal("%PDF-1.4", File.ReadAllText(Path.Combine(server.Folder, "out", "scan.pdf")));
                Assert.Equal("FTP", references.IntegrationName);
                Assert.Equal("DOCID", references.Items.Single().Name);
            }
        }

        [Fact]
        public void Ftp_UploadsADocument_CreatingTheMissingRemoteFolders()
        {
            var document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(document, "%PDF-1.4");
            using (var server = PythonServerProcess.Ftp("scan", "secret"))
            using (var ftp = new GalmeVik.FTP.FTP_Class())
            {
                ftp.Initialise();
                var parameters = new GalmeVik.FTP.FTPConnectParameters
                {
                    Server = "127.0.0.1", Port = server.Port, Username = "scan", Password = "secret",
                    SecurityType = ZenviVia.FtpSecurityTypes.None, ConnectionType = ZenviVia.FtpConnectionTypes.Passive, ConnectTimeout = 10
                };
                string error = null;
                Assert.True(ftp.Connect(ref parameters, ref error), error);
                IProgressable progress = null;

                // Neither "in" nor "in/docs" exists on the server, so both must be created before
                // the file lands.
                Assert.True(ftp.UploadFile(document, "in/docs", ref progress, ref error), error);

                Assert.Equal("%PDF-1.4", File.ReadAllText(Path.Combine(server.Folder, "in", "docs", "scan.pdf")));
                ftp.Disconnect();
            }
        }

        [Fact]
        public void Ftp_DownloadsAZeroByteFile_AndTheFilesAfterIt()
        {
            var target = Path.Combine(_temp, "ftp-in");
            Directory.CreateDirectory(target);
            using (var server = PythonServerProcess.Ftp("scan", "secret"))
            using (var ftp = new GalmeVik.FTP.FTP_Class())
            {
                Directory.CreateDirectory(Path.Combine(server.Folder, "in"));
                // The zero-byte file comes first, so the test shows that an empty download does
                // not stop the files after it.
                foreach (var (name, text) in new[] { ("a.txt", ""), ("b.txt", "b") })
                {
                    File.WriteAllText(Path.Combine(server.Folder, "in", name), text);
                    // Older than the 30 seconds in which a file counts as still being written.
                    File.SetLastWriteTimeUtc(Path.Combine(server.Folder, "in", name), DateTime.UtcNow.AddDays(-1));
                }
                ftp.Initialise();
                var parameters = new GalmeVik.FTP.FTPConnectParameters
                {
                    Server = "127.0.0.1", Port = server.Port, Username = "scan", Password = "secret",
                    SecurityType = ZenviVia.FtpSecurityTypes.None, ConnectionType = ZenviVia.FtpConnectionTypes.Passive, ConnectTimeout = 10
                };
                string error = null;
                Assert.True(ftp.Connect(ref parameters, ref error), error);

                // The call reports success only if the "*.txt" pattern brought both files into
                // target.
                Assert.True(ftp.DownloadFiles("in", "*.txt", "", target, true, null, 0, ref error), error);

                Assert.Equal("", File.ReadAllText(Path.Combine(target, "a.txt")));
                Assert.Equal("b", File.ReadAllText(Path.Combine(target, "b.txt")));
                // After the download, the source files are gone from the server's folder.
                Assert.Empty(Directory.GetFiles(Path.Combine(server.Folder, "in")));
                ftp.Disconnect();
            }
        }

        [Fact]
        public void DocumentReferences_GiveFirstIdAndAddressByType_AndCloneDeeply()
        {
            var references = new IntegrationDocumentReferences { IntegrationName = "FTP" };
            references.Add(new IntegrationDocumentReference { Name = "Title", ReferenceType = IntegrationDocumentReferenceTypes.Custom, InternalValue = "x" });
            references.Add(new IntegrationDocumentReference { Name = "DOCID", ReferenceType = IntegrationDocumentReferenceTypes.DocumentId, InternalValue = "42" });

            // The clone is taken before the change, and the assertions show it kept "42" after the
            // original moved to "43".
            var clone = references.Clone();
            // Name lookup ignores case: "docid" finds "DOCID".
            references.ItemByName("docid").InternalValue = "43";

            // DocumentId comes from the DocumentId-typed reference, not from the first item in the
            // list.
            Assert.Equal("43", references.DocumentId);
            Assert.Equal("42", clone.DocumentId);
            // No reference has the address type, so DocumentUri is null.
            Assert.Null(clone.DocumentUri);
        }

        /// <summary>
        /// A minimal action provider with just the Id and Name the sort reads.
        /// </summary>
        private sealed class ActionType : IIntegrationActionProvider
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void ActionTypes_AreSortedNaturally_WhenNamesHoldArabicIndicDigitsAfterAsciiOnes()
        {
            // The names differ only in the last digit, Arabic-Indic three (U+0663) and four
            // (U+0664), after ASCII "Batch 7". They are listed in reverse, so the sort must
            // reorder them.
            var providers = new[] { new ActionType { Id = "b", Name = "Batch 7 \u0664" }, new ActionType { Id = "a", Name = "Batch 7 \u0663" } };

            // The sort runs on a task, so that a comparer that never returns fails the test instead of hanging it.
            var sort = System.Threading.Tasks.Task.Run(() => IntegrationManager.GetActionTypesComboBoxItems(providers, null));
            // Wait returns false if the sort has not finished within 10 seconds; Result is read
            // only after it completes.
            Assert.True(sort.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(new[] { "a", "b" }, sort.Result.Select(i => i.Value));
        }

        [Fact]
        public void PopCsvFile_ReadingBackwards_PopsEachRecordOnce_AndDeletesTheEmptiedFile()
        {
            var path = Path.Combine(_temp, "index.csv");
            File.WriteAllText(path, "a,1\r\nb,2\r\nc,3\r\n");
            var records = new List<string>();
            // Read from the end, each record is popped after it is read, so the file shrinks each
            // time.
            using (var csv = new PopCSVFile_Class { ReadBackwards = true })
            {
                Assert.True(csv.OpenFile(path));
                // The cap of five reads stops the loop if Pop ever fails to remove a record.
                while (records.Count < 5 && csv.Read())
                {
                    records.Add(csv.Data[0]);
                    Assert.True(csv.Pop());
                }
            }
            // Three records read in reverse order, with none repeated.
            Assert.Equal(new[] { "c", "b", "a" }, records);
            // Once the last record has been popped, the emptied file is deleted by the end of the
            // using block.
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void PopCsvFile_ReadingBackwardsTwiceBeforeSaving_KeepsTheRecordsNotRead()
        {
            var path = Path.Combine(_temp, "index.csv");
            File.WriteAllText(path, "a,1\r\nb,2\r\nc,3\r\n");
            // PopCsvFile is a different class from PopCSVFile_Class in the previous test.
            using (var csv = new PopCsvFile { ReadBackwards = true })
            {
                Assert.True(csv.OpenFile(path));
                Assert.True(csv.ReadLine());
                Assert.Equal("c,3", csv.ReadBuffer);
                Assert.True(csv.ReadLine());
                Assert.Equal("b,2", csv.ReadBuffer);
                // Saving removes the two lines read so far, "c,3" and "b,2".
                Assert.True(csv.SaveChanges());
                Assert.True(csv.ReadLine());
                // "a,1" is read after the save but not saved again, so it stays in the file.
                Assert.Equal("a,1", csv.ReadBuffer);
            }
            // The remaining file holds "a,1" with no trailing line break.
            Assert.Equal("a,1", File.ReadAllText(path));
        }

        [Fact]
        public void PluginUploadProgress_EachIncrementMovesTheBarOn()
        {
            // As Plugins_Code hands the upload item to a plug-in that counts its steps first.
            var item = new ItemProgress("Uploading Document", "Uploading document...", 100);
            PriraTor.Interfaces.IStatusProvider status = new PluginItemProgress(item);
            // Three increments are declared up front, replacing the item's maximum of 100.
            status.ProgessIncrements = 3;
            status.IncrementStatus("Applying Document Metadata");
            status.IncrementStatus("Upload successful");
            // Two increments out of three: the value is 2, the maximum 3, and the message is the
            // last one sent.
            Assert.Equal(("Upload successful", 2, 3), (item.StatusMessage, item.StatusValue, item.StatusMax));
        }
    }
}
