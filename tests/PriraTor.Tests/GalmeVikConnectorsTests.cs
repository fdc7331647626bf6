/*
 * Tests the main application's connector host against the build's bin/Connectors folder with no
 * licence installed. The constructor initialises one manager with one application context and
 * loads every connector's details from that folder. Each test therefore starts from the built-in
 * connectors plus those the licence and allow-list admit, and Dispose releases the manager and the
 * temporary folder. An action is reached by asking a connector's action list for a descriptor,
 * where an empty id picks the default, then creating an instance and running it inside a
 * ConnectorContext that ties the connector to the application context. Settings come from the
 * manager's Initialise methods and move to and from a stored settings object through
 * ConnectorsUtil. Tests that open windows close them from a WinForms timer, whose ticks run inside
 * the modal window's message loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Models;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using HostConnectorSettings = GalmeVik.Integrations.Connectors.ConnectorSettings;
using StoredConnectorSettings = PriraTor.Models.ConnectorSettings;

namespace PriraTor.Tests
{
    /// <summary>
    /// The main application's connector host (ConnectorsManager, Connector, ConnectorContext, ConnectorsUtil, the Upload field
    /// sets) over the connectors the build puts in bin/Connectors and its built-in connectors. No licence is installed: the host
    /// loads no connector from the folder but LDAP (its id is exempt, for KFI); the rest are unlicensed, except FileSystem, a
    /// generic module the licence allows but which is off the allow-list. So settings and KFI browse go through LDAP, import and
    /// output through the built-ins, and FileSystem's upload through the host's own context and field sets.
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikConnectorsTests : IDisposable
    {
        /// <summary>
        /// A GUID suffix gives each test instance its own temporary folder.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "GalmeVikConnectorsTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        /// <summary>
        /// xUnit creates a new class instance for each test, so no manager, context or loaded
        /// connector carries over between tests.
        /// </summary>
        private readonly ConnectorsManager _manager = new ConnectorsManager();

        public GalmeVikConnectorsTests()
        {
            Directory.CreateDirectory(_temp);
            // The manager is initialised with the context before its details are loaded. If
            // loading the folder reports failure, the test fails at construction.
            _manager.Initialise(_context);
            Assert.True(_manager.LoadAllDetails(_context, ConnectorsFolder()));
        }

        public void Dispose()
        {
            // The manager is released before its folder is deleted.
            _manager.Dispose();
            Directory.Delete(_temp, true);
        }

        private static string ConnectorsFolder() => Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors");

        private string Write(string name, string text)
        {
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>The FileSystem connector as the host builds it from its folder, judged against the (empty) licence.</summary>
        private static Connector FileSystemConnector(AppContext context)
        {
            // Exactly one concrete type must implement IConnector, matched by interface full name;
            // Single throws if there are none or several.
            var assembly = Assembly.LoadFrom(Path.Combine(ConnectorsFolder(), "FileSystem", "FileSystem.dll"));
            var type = assembly.GetTypes().Single(t => t.GetInterfaces().Any(i => i.FullName == typeof(IConnector).FullName) && !t.IsAbstract);
            // The connector is built straight from its type and the context's licence. This goes
            // round the manager's list, which leaves FileSystem out.
            return new Connector(assembly, type, context.License);
        }

        /// <summary>A modal window the action opens is closed from a UI timer through its own cancel button.</summary>
        private static Timer CancelWhenShown(string form_type_name)
        {
            // Polls every 100 ms. Ticks run on the UI thread inside the modal dialog's message
            // loop, so the window can be found and cancelled while the call that opened it is
            // still waiting.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Matches the form by its short type name and only once it is visible, so a form
                // not yet shown is picked up on a later tick.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                if (form == null) return;
                // The timer is stopped before the click, so the cancel is sent only once.
                timer.Stop();
                ((Button)form.CancelButton).PerformClick();
            };
            timer.Start();
            // The caller owns the timer and disposes it, as the using statement in the browse test
            // does.
            return timer;
        }

        [Fact]
        public void LoadConnectors_BuiltInsAndExemptLdapLoad_UnlicensedOrUnlistedRefused()
        {
            // Every listed id must be present. ItemById then finds the connector by "ldap" in
            // lower case, and later tests by "LDAP", so the id lookup ignores case.
            Assert.True(new[] { "RunCommand", "PrintDocument", "SendToSecondViewer", "Checksum", "LDAP" }.All(_manager.ContainsId));
            var ldap = _manager.ItemById("ldap");
            Assert.True(ldap.SupportsKfiBrowsing);
            // Licence checks are made per capability: LDAP passes for KFI browsing but fails for
            // document upload.
            Assert.True(ldap.CheckLicense(ConnectorFilters.SupportsKfiBrowsing));
            Assert.False(ldap.CheckLicense(ConnectorFilters.SupportsUploadDocument));
            // Loading takes a connector context. That context is disposed as soon as the load
            // returns, and the connector still reports IsLoaded afterwards.
            using (var application_context = new ConnectorContext(ldap, _context))
                Assert.True(_manager.LoadConnector("LDAP", application_context));
            Assert.True(ldap.IsLoaded);
            // The rest of the folder is on the allow-list but not licensed; FileSystem (licensed as generic) is not on the list.
            Assert.False(_manager.ContainsId("SMTP"));
            Assert.False(_manager.ContainsId("FileSystem"));
        }

        [Fact]
        public void PrototypeConnectors_PassTheAllowList_SoTheGenericFileSystemLoads_ButTheLicenceStillRefusesSmtp()
        {
            // A separate context and manager with prototype connectors switched on, so the manager
            // built by the constructor is left as it is.
            var context = new AppContext();
            context.Prototype.Connectors = true;
            using (var manager = new ConnectorsManager())
            {
                manager.Initialise(context);
                Assert.True(manager.LoadAllDetails(context, ConnectorsFolder()));
                Assert.True(manager.ContainsId("FileSystem"));
                // The allow-list no longer applies, but the licence still does, so SMTP stays out.
                Assert.False(manager.ContainsId("SMTP"));
            }
        }

        [Fact]
        public void TheBuildsConnectorsAndPluginsAreTheVendors_SoTheirOwnLicenceCaseApplies_AStandInIsNot()
        {
            // The build's own connector is marked as vendor-made. The plug-in check reads the DLL
            // itself: the CSV plug-in passes, while a third-party client library in another
            // plug-in's folder does not.
            Assert.True(_manager.ItemById("LDAP").CreatedByOI);
            var plugins = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins");
            Assert.True(PriraTor.Integrations.IntegrationLicenseUtil.IsDevelopedByFenbeVo(Path.Combine(plugins, "CSV Creator", "CSV Creator.dll")));
            Assert.False(PriraTor.Integrations.IntegrationLicenseUtil.IsDevelopedByFenbeVo(Path.Combine(plugins, "SharePoint 2013", "Microsoft.SharePoint.Client.dll")));
        }

        [Fact]
        public void ShowSettings_LdapConnectionSettingsInThePropertyGrid_EditedSavedAndReloaded()
        {
            var ldap = _manager.ItemById("LDAP");
            // The store starts empty, so loading leaves the connector's defaults in place, such as
            // the host checked below.
            var store = new StoredConnectorSettings();
            using (var application_context = new ConnectorContext(ldap, _context))
            {
                var settings = _manager.InitialiseConnectionSettings(ldap, application_context);
                Assert.True(ConnectorsUtil.LoadSettings(settings, ldap.Id, ConnectorSettingCategories.Connection, store));
                Assert.Equal("www.openldap.org:389", settings["Host"].Value);

                using (var form = new Form())
                {
                    var grid = new GalmeVik.Controls.PropertyGrid { Dock = DockStyle.Fill };
                    form.Controls.Add(grid);
                    form.Show();
                    ConnectorsUtil.LoadSettingsIntoPropertyGrid(grid, settings);
                    // The array only supplies the expected count: five properties, one per
                    // connection setting.
                    Assert.Equal(new[] { "Host", "BaseDN", "AuthenticationType", "Username", "Password" }.Length, grid.PropertyCount);
                    Assert.Equal("Secure", grid["AuthenticationType"].Value);
                    grid["Host"].Value = "127.0.0.1:1389";
                    grid["Password"].Value = "secret";
                    // Grid edits are copied back into the settings object here, before the change
                    // check compares them with the store.
                    ConnectorsUtil.ExtractSettingsFromPropertyGrid(grid, settings);
                    form.Close();
                }

                // SettingsHaveChanged compares the settings with the store: it is true after the
                // edits and false once SaveSettings has written the same values.
                Assert.True(ConnectorsUtil.SettingsHaveChanged(settings, ldap.Id, ConnectorSettingCategories.Connection, store));
                Assert.True(ConnectorsUtil.SaveSettings(settings, ldap.Id, ConnectorSettingCategories.Connection, store));
                Assert.False(ConnectorsUtil.SettingsHaveChanged(settings, ldap.Id, ConnectorSettingCategories.Connection, store));
                // The password editor's value is stored encrypted, and read back plain.
                Assert.DoesNotContain("secret", store.Values);

                // A fresh settings object starts from the defaults, so the edited host and plain
                // password it shows must have come back from the store.
                var reloaded = _manager.InitialiseConnectionSettings(ldap, application_context);
                ConnectorsUtil.LoadSettings(reloaded, ldap.Id, ConnectorSettingCategories.Connection, store);
                Assert.Equal("127.0.0.1:1389", reloaded["Host"].Value);
                Assert.Equal("secret", reloaded["Password"].Value);
            }
        }

        [Fact]
        public void ShowSettings_APasswordEditModeSettingIsMaskedInThePropertyGrid()
        {
            // By name: the MerchantWarrior assembly also holds a WPF window, which Mono can't load.
            var assembly = Assembly.LoadFrom(Path.Combine(ConnectorsFolder(), "MerchantWarrior", "MerchantWarrior.dll"));
            var connector = (IConnector)Activator.CreateInstance(assembly.GetType("PriraTor.Connectors.MerchantWarrior.Client.Connector"));
            var settings = new HostConnectorSettings();
            // Setting definitions are filled in with a null first argument.
            Assert.True(connector.SettingDefinitions(null, settings));
            // ApiKey is given a value so that the grid has something to mask.
            settings["ApiKey"].Value = "key-cipher";

            using (var form = new Form())
            {
                var grid = new GalmeVik.Controls.PropertyGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                ConnectorsUtil.LoadSettingsIntoPropertyGrid(grid, settings);
                var key = (GalmeVik.Controls.PropertyGridTextBoxProperty)grid["ApiKey"];
                // Only the key is masked. The service address, an ordinary text setting, is shown
                // plain.
                Assert.False(((GalmeVik.Controls.PropertyGridTextBoxProperty)grid["ServiceAddress"]).Masked);

                // The key's cell, as the grid builds it: a browse cell that shows its value masked.
                DataGridViewCell cell = new DataGridViewTextBoxCell();
                // The cell is passed by ref, so the code after this uses whatever cell the
                // property left in the variable.
                key.ApplyValuesToCell(ref cell);
                var view = new DataGridView();
                view.Columns.Add("Value", "Value");
                view.Rows.Add();
                // A cell's FormattedValue needs the cell to sit in a DataGridView, hence this
                // one-column, one-row view.
                view[0, 0] = cell;
                cell.Value = key.Value;
                // The formatted text is the mask, not the stored key.
                Assert.Equal("**********", cell.FormattedValue);
                form.Close();
            }
        }

        [Fact]
        public void KfiBrowse_LdapSearchFormOpensAndIsCancelled_DirectSearchRefusesTheSearchForPlaceholder()
        {
            var ldap = _manager.ItemById("LDAP");
            using (var application_context = new ConnectorContext(ldap, _context))
            {
                var action_id = "";
                // An empty id asks for the default KFI browse action. The id is passed by ref, so
                // the call can set the id it chose.
                var browse = ldap.Actions.GetActionDescriptorByIdAllowingDefault<IKfiBrowse>(ref action_id).CreateInstance<IKfiBrowse>();
                var connection = _manager.InitialiseConnectionSettings(ldap, application_context);
                // Action settings are made for this action instance, and ShowSearchForm starts as
                // "true".
                var field = _manager.InitialiseActionSettings(ldap, browse, application_context);
                Assert.Equal("true", field["ShowSearchForm"].Value);
                // With these settings the browse field is expected not to return hidden data.
                Assert.False(ConnectorsUtil.FieldReturnsHiddenData(browse, application_context, connection, field));

                var display = new List<string>();
                // The timer cancels the search form once it is visible, so the dialog returns
                // UserCancelled and adds nothing to the display list.
                using (CancelWhenShown("Search_Form"))
                    Assert.Equal(ConnectorActionResult.UserCancelled, ConnectorsUtil.ShowBrowseDialog(browse, application_context, connection, field, display, new List<string>(), out _));
                Assert.Empty(display);

                // With the search form off, the filter is used as it stands. Its <<SF>>
                // placeholder is meant to be filled from that form, so the host returns Error, and
                // the context's user error message says "not supported".
                field["ShowSearchForm"].Value = "false";
                field["SearchFilter"].Value = "(uid=<<SF>>)";
                Assert.Equal(ConnectorActionResult.Error, ConnectorsUtil.ShowBrowseDialog(browse, application_context, connection, field, display, new List<string>(), out _));
                Assert.Contains("not supported", application_context.GetUserErrorMessage(""));
            }
        }

        [Fact]
        public void UploadDocument_FileSystemLicensedAsGeneric_ItsUploadThroughTheHostContextWritesTheDocument()
        {
            var file_system = FileSystemConnector(_context);
            // The licence allows this generic module to upload, even though the allow-list keeps
            // it out of the manager.
            Assert.True(file_system.CheckLicense(ConnectorFilters.SupportsUploadDocument));

            using (var application_context = new ConnectorContext(file_system, _context))
            {
                // Actions are registered with the context before the upload action is looked up.
                file_system.RegisterActions(application_context);
                Assert.True(file_system.SupportsUploadDocument);
                var action_id = "";
                var upload = file_system.Actions.GetActionDescriptorByIdAllowingDefault<IUploadDocument>(ref action_id).CreateInstance<IUploadDocument>();
                var connection = _manager.InitialiseConnectionSettings(file_system, application_context);
                var upload_settings = _manager.InitialiseActionSettings(file_system, upload, application_context);

                // The connector adds its built-in upload fields to a root definition. The field
                // set made from its read-only copy provides the Folder and Name fields.
                var definition = new FieldSetDefinition("Root", false);
                upload.GetBuiltinUploadFields(application_context, connection, upload_settings, definition);
                var fields = FieldSet.FromDefinition(definition.AsReadOnly());
                ((TargetField)fields["Folder"]).Value = Path.Combine(_temp, "out");
                ((TargetField)fields["Name"]).Value = "INV-42";

                var document = Write("scan.pdf", "%PDF document");
                var references = new DocumentReferences();
                // Folder is _temp/out and Name is INV-42, so with the document's .pdf extension
                // the file is written as _temp/out/INV-42.pdf. The index file is passed too, but
                // only the document is checked.
                Assert.Equal(ActionResult.Success, upload.UploadDocument(application_context, connection, upload_settings, fields, document, Write("scan.xml", "<index/>"), references, new DocumentInfo()));

                Assert.Equal("%PDF document", File.ReadAllText(Path.Combine(_temp, "out", "INV-42.pdf")));
                var integration_references = new IntegrationDocumentReferences();
                // The host's references are converted to the integration form, and the list must
                // hold the written file's full path.
                ConnectorsManager.AppendIntegrationDocumentReferences(references, integration_references);
                Assert.Contains(integration_references.Items, r => r.InternalValue == Path.Combine(_temp, "out", "INV-42.pdf"));
            }
        }
        [Fact]
        public void ImportJobDocuments_RunCommandRunsTheJobsCommandThatMakesTheDocument()
        {
            var run_command = _manager.ItemById("RunCommand");
            var source = Write("scan.pdf", "%PDF document");
            var made = Path.Combine(Directory.CreateDirectory(Path.Combine(_temp, "import")).FullName, "made.pdf");
            // The import profile names the connector by id and carries the saved action settings
            // that ImportDocumentsForJob is given.
            var profile = ImportConnectorProfile.Default();
            profile.ConnectorId = "RunCommand";
            HostConnectorSettings settings;
            // The context is used only to create the action and its settings, and is disposed
            // before the import runs.
            using (var application_context = new ConnectorContext(run_command, _context))
            {
                var action_id = "";
                var action = run_command.Actions.GetActionDescriptorByIdAllowingDefault<IJobImportDocuments>(ref action_id).CreateInstance<IJobImportDocuments>();
                settings = _manager.InitialiseActionSettings(run_command, action, application_context);
            }
            // The command copies the source to the expected path with a Unix cp, so this step
            // needs a Unix-like system.
            settings["RunCommand"].Value = $"/bin/cp {source} {made}";
            settings["ApplicationState"].Value = "Hide";
            ConnectorsUtil.SaveSettings(settings, "RunCommand", ConnectorSettingCategories.ImportDocuments, profile.ConnectorSettings);

            // The import folder is the folder holding made.pdf. Success is UserAccepted with an
            // empty message, and the copied content shows the command ran.
            Assert.Equal(ConnectorActionResult.UserAccepted, _manager.ImportDocumentsForJob(_context, new Job(), profile, Path.GetDirectoryName(made), new ReplacePlaceholderSettings(_context), null, out _, out var message));
            Assert.Equal("%PDF document", File.ReadAllText(made));
            Assert.Equal("", message);

            // A command that cannot start fails the import with the host's message.
            settings["RunCommand"].Value = Path.Combine(_temp, "missing-command");
            ConnectorsUtil.SaveSettings(settings, "RunCommand", ConnectorSettingCategories.ImportDocuments, profile.ConnectorSettings);
            // A path with no file behind it cannot start. The manager's message uses the
            // connector's display name, Run Command.
            Assert.Equal(ConnectorActionResult.Error, _manager.ImportDocumentsForJob(_context, new Job(), profile, _temp, new ReplacePlaceholderSettings(_context), null, out _, out message));
            Assert.Equal("Failed to import documents from Run Command", message);

            // A single-document import goes only to a connector that has that action.
            profile.ConnectorId = "LDAP";
            // LDAP has no single-document import action, so ImportFileFromConnector returns Error
            // with the reason below.
            Assert.Equal(ConnectorActionResult.Error, _manager.ImportFileFromConnector(_context, new Job(), profile, _temp, new ReplacePlaceholderSettings(_context), null, new IntegrationDocumentReferences(), out _, out message));
            Assert.Equal("Import document from LDAP failed - integration does not support this action", message);
        }

        [Fact]
        public void OutputJobDocument_PrintDocumentPrintsATiff_UnsupportedOrRefusedConnectorsFailWithAReason()
        {
            // A unique printer name gets its own folder under the system temp path, and the test
            // expects the printed pages there as page*.png files.
            var printer = "GalmeVikConnectorsTests-" + Guid.NewGuid().ToString("N");
            var printer_folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "DrarivanPrinters", printer)).FullName;
            try
            {
                var document = Path.Combine(_temp, "scan.tif");
                // A blank 200 by 100 bitmap saved as TIFF serves as the document to print.
                using (var bitmap = new System.Drawing.Bitmap(200, 100))
                    bitmap.Save(document, System.Drawing.Imaging.ImageFormat.Tiff);
                var profile = new OutputConnectorProfile { ConnectorId = "PrintDocument", ConnectorSettings = new StoredConnectorSettings() };

                // No printer named: the connector's own message comes back through the host.
                Assert.Equal(ConnectorActionResult.Error, _manager.OutputDocumentForRoute(_context, profile, document, new ReplacePlaceholderSettings(_context), null, new ExtendedParameters(), out var message));
                Assert.Equal("Printer name is not specified", message);

                // The stored setting key is built from the connector id, the action name and the
                // setting name.
                profile.ConnectorSettings[GalmeVik.Settings.ConfigHelper.ConnectorSettingKey("PrintDocument", "OutputDocument", "PrinterName")] = printer;
                Assert.Equal(ConnectorActionResult.UserAccepted, _manager.OutputDocumentForRoute(_context, profile, document, new ReplacePlaceholderSettings(_context), null, new ExtendedParameters(), out message));
                Assert.NotEmpty(Directory.GetFiles(printer_folder, "page*.png"));
            }
            finally
            {
                // The printer folder is outside _temp, so it is removed here rather than in
                // Dispose.
                Directory.Delete(printer_folder, true);
            }

            var job = new Job { ConnectorSettings = new StoredConnectorSettings() };
            // LDAP is in the list but has no output action.
            Assert.Equal(ConnectorActionResult.Error, _manager.OutputToConnector(_context, "LDAP", Write("out.pdf", "%PDF"), null, job, new ReplacePlaceholderSettings(_context), IntPtr.Zero, null, new IntegrationDocumentReferences(), out var reason));
            Assert.Equal("Output document to LDAP failed - integration does not support this action", reason);
            // FileSystem is not in the manager's list, so it cannot be loaded, and the message
            // says so.
            Assert.Equal(ConnectorActionResult.Error, _manager.OutputToConnector(_context, "FileSystem", Write("out2.pdf", "%PDF"), null, job, new ReplacePlaceholderSettings(_context), IntPtr.Zero, null, new IntegrationDocumentReferences(), out reason));
            Assert.Equal("Output document from FileSystem failed - unable to load integration", reason);
        }
        [Theory]
        [InlineData("{\"connectors\":[{\"id\":\"ldap\",\"displayName\":\"Directory\"}]}", "Directory")]
        [InlineData("{\"connectors\":[{\"id\":\"LDAP\",\"enabled\":false}]}", null)]
        [InlineData("{\"connectors\":[{\"id\":\"LDAP\",\"displayName\":\"Email\"}]}", null)]
        public void ConfigurationFile_RenamesOrDisablesAConnector_AReservedNameIsRefused(string configuration, string display_name)
        {
            // A private copy of the LDAP folder lets each case write its own LDAP.config.
            var folder = Directory.CreateDirectory(Path.Combine(_temp, "Connectors", "LDAP")).FullName;
            foreach (var file in Directory.GetFiles(Path.Combine(ConnectorsFolder(), "LDAP")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            // The configuration matches the connector by id without regard to case, as the "ldap"
            // case shows.
            File.WriteAllText(Path.Combine(folder, "LDAP.config"), configuration);

            using (var manager = new ConnectorsManager())
            {
                manager.Initialise(_context);
                // Loads the folder that holds the copy, alongside the built-ins.
                Assert.True(manager.LoadAllDetails(_context, Path.GetDirectoryName(folder)));
                Assert.Equal(display_name, manager.ItemById("LDAP")?.DisplayName);
                // The count is the four built-ins named in the first test, plus LDAP when it
                // loads. Renamed to Directory, it gives 5. Disabled, or given the refused name
                // Email, LDAP is absent, ItemById returns null and the count is 4.
                Assert.Equal(4 + (display_name == null ? 0 : 1), manager.Count);
            }
        }

        [Fact]
        public void ChecksumConnector_ValidatesValuesThroughTheHost()
        {
            var checksum = _manager.ItemById("Checksum");
            // This action is asked for by the id "Luhn" rather than by default.
            var action_id = "Luhn";
            var luhn = checksum.Actions.GetActionDescriptorByIdAllowingDefault<IValidation>(ref action_id).CreateInstance<IValidation>();
            using (var application_context = new ConnectorContext(checksum, _context))
            {
                var errors = new List<string>();
                // The number 4111 1111 1111 1111 passes: summing the digits with every second one
                // from the right doubled gives 30, a multiple of 10. Ending in 2 instead gives 31,
                // which fails. Spaces in the value are accepted.
                Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.ValidateValues(luhn, application_context, null, null, new[] { "4111 1111 1111 1111" }, out var valid, errors));
                Assert.True(valid);
                Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.ValidateValues(luhn, application_context, null, null, new[] { "4111 1111 1111 1112" }, out valid, errors));
                Assert.False(valid);
                // The errors list is shared by both calls, and only the failing value added a
                // message.
                Assert.Equal(new[] { "Checksum is not valid" }, errors);
            }
        }

        [Fact]
        public void SendToSecondViewer_OpensATiffInTheSecondaryViewer_AnEmptyPathIsAnError()
        {
            var viewer = _manager.ItemById("SendToSecondViewer");
            var document = Path.Combine(_temp, "scan.tif");
            using (var bitmap = new System.Drawing.Bitmap(200, 100))
                bitmap.Save(document, System.Drawing.Imaging.ImageFormat.Tiff);
            using (var application_context = new ConnectorContext(viewer, _context))
            {
                var action_id = "";
                var browse = viewer.Actions.GetActionDescriptorByIdAllowingDefault<IKfiBrowse>(ref action_id).CreateInstance<IKfiBrowse>();
                var field = _manager.InitialiseActionSettings(viewer, browse, application_context);
                // With FilePath not set, the action returns Error.
                Assert.Equal(ConnectorActionResult.Error, ConnectorsUtil.ShowBrowseDialog(browse, application_context, null, field, new List<string>(), new List<string>(), out _));

                field["FilePath"].Value = document;
                // Closes the viewer by its type once it is visible, and records that it was seen.
                var timer = new Timer { Interval = 100 };
                var shown = false;
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<GalmeVik.Dialogs.SecondaryViewer_Form>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    shown = true;
                    form.Close();
                };
                timer.Start();
                // Closed without OK: the host reports Error.
                Assert.Equal(ConnectorActionResult.Error, ConnectorsUtil.ShowBrowseDialog(browse, application_context, null, field, new List<string>(), new List<string>(), out _));
                timer.Dispose();
                // shown proves the viewer really opened, so the Error came from closing it without
                // OK.
                Assert.True(shown);
            }
        }
        [Fact]
        public void FormTools_PromptOnlyWhereTheDialogFilterAllows_ChooseFromListReturnsThePick()
        {
            var ldap = _manager.ItemById("LDAP");
            using (var quiet = new ConnectorContext(ldap, _context))
            {
                // A context built without a dialog filter does not prompt. Choose-from-list
                // returns Cancel with a null pick, and the custom message box returns -1.
                Assert.Equal(ActionResult.Cancel, quiet.FormTools.ShowChooseFromListForm("Pick", "Items", new[] { "A", "B" }, "B", out string none));
                Assert.Null(none);
                Assert.Equal(-1, quiet.FormTools.ShowCustomMessageBox("Pick", "Append?", new PriraTor.Connectors.Sdk.Client.Tools.CustomMessageBoxButton[0], PriraTor.Connectors.Sdk.Client.Tools.CustomMessageBoxIcons.Question));
            }

            // DialogFilter.Integrations lets this context show its dialogs.
            using (var prompting = new ConnectorContext(ldap, _context, new ReplacePlaceholderSettings(_context), null, DialogFilter.Integrations, false))
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<GalmeVik.Dialogs.ChooseFromList_Form>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    // The user highlights "C" and presses OK.
                    Control Field(string name) => (Control)typeof(GalmeVik.Dialogs.ChooseFromList_Form).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    ((ListView)Field("Main_ListView")).Items[2].Selected = true;
                    var ok = (Button)Field("OK_Button");
                    // If OK is disabled the dialog is cancelled instead, so a wrong state fails on
                    // the result rather than leaving the dialog open.
                    if (ok.Enabled) ok.PerformClick(); else ((Button)Field("Cancel_Button")).PerformClick();
                };
                timer.Start();
                // The default pick B is replaced by the user's pick C at index 2.
                Assert.Equal(ActionResult.Success, prompting.FormTools.ShowChooseFromListForm("Pick", "Items", new[] { "A", "B", "C" }, "B", out string picked));
                timer.Dispose();
                Assert.Equal("C", picked);
            }
        }

        /// <summary>
        /// A job's output and import in the context ConnectorsManager builds for a job's calls (OutputToConnector, ImportFileFromConnector:
        /// the four-argument form with the job's owner), against DocuShare and its stand-in server: the user saves in the output window and
        /// picks that document in the import window. The licence keeps DocuShare out of the manager's list, so it is built from its folder
        /// as DocuShareTests do. A route's context still refuses the window.
        /// </summary>
        [Fact]
        public void JobOutputAndImport_InTheManagersJobContext_TheConnectorsWindowsOpen_ARouteRefusesThem()
        {
            var assembly = Assembly.LoadFrom(Path.Combine(ConnectorsFolder(), "DocuShare", "DocuShare.dll"));
            // The connector is built from its own folder and the context's licence, because the
            // manager's list leaves it out.
            var docushare = new Connector(assembly, assembly.GetType("PriraTor.Connectors.DocuShare.Client.Connector"), _context.License);
            using (var server = new DocuShare.Server.DocuShareServer())
            using (var job = new ConnectorContext(docushare, _context, new ReplacePlaceholderSettings(_context), SimpleNativeWindow.FromHandle(IntPtr.Zero)))
            using (var route = new ConnectorContext(docushare, _context, new ReplacePlaceholderSettings(_context), null, DialogFilter.None, true))
            {
                server.AddUser("scanner", "secret");
                var invoices = server.AddCollection("Server", "Invoices");
                // Actions are registered through the job context before any is created.
                docushare.RegisterActions(job);
                var connection = _manager.InitialiseConnectionSettings(docushare, job);
                (connection["Server"].Value, connection["Username"].Value, connection["Password"].Value) = (server.Url, "scanner", "secret");
                T Create<T>() where T : class, IActionProvider { var id = ""; return docushare.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref id).CreateInstance<T>(); }
                var output = Create<IJobOutputDocument>();
                var import = Create<IJobImportDocument>();
                // The user saves in the output window's collection and picks that document in the import window; a message box
                // is noted and closed, as is a window still open a tick after the user was done with it.
                string message = null;
                // Forms already seen are remembered. A form still open on a later tick, or any
                // message box, has its control texts stored in message and is closed, so message
                // stays null only if neither happened.
                var handled = new HashSet<Form>();
                var user = new Timer { Interval = 100 };
                user.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    if (!handled.Add(form) || form.GetType().Name.Contains("MessageBox"))
                    {
                        message = message ?? string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
                        form.Close();
                        return;
                    }
                    Control Find(string name) => form.Controls.Find(name, true).SingleOrDefault();
                    if (Find("Collection_TextBox") is TextBox collection)
                    {
                        // The output window's collection box gets the collection's handle, then
                        // Save is pressed.
                        collection.Text = invoices.Handle;
                        ((Button)Find("Save_Button")).PerformClick();
                    }
                    else if (Find("Collections_TreeView") is TreeView tree)
                    {
                        // In the import window's tree, the first node holds Invoices. Expanding it
                        // shows the saved document, titled "out" after out.pdf.
                        var folder = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Invoices");
                        folder.Expand();
                        tree.SelectedNode = folder.Nodes.Cast<TreeNode>().Single(n => n.Text == "out");
                        ((Button)Find("OK_Button")).PerformClick();
                    }
                };
                user.Start();
                var references = new DocumentReferences();
                var output_settings = _manager.InitialiseActionSettings(docushare, output, job);
                var saved = output.OutputDocument(job, connection, output_settings, Write("out.pdf", "%PDF job"), references, new DocumentInfo());
                string path = null;
                // The import runs only if the output succeeded; otherwise it counts as Failure, so
                // the combined assertion reports both results.
                var imported = saved != ActionResult.Success ? ActionResult.Failure
                    : import.ImportDocument(job, connection, _manager.InitialiseActionSettings(docushare, import, job), null, null, Directory.CreateDirectory(Path.Combine(_temp, "in")).FullName, out path, new DocumentReferences());
                // The route's output uses the same connection and settings as the job's, and runs
                // after the job calls.
                var routed = output.OutputDocument(route, connection, output_settings, Write("route.pdf", "%PDF"), new DocumentReferences(), new DocumentInfo());
                user.Dispose();

                // One tuple checks both results, an empty user error message, and that no message
                // box or lingering window was seen.
                Assert.Equal((ActionResult.Success, ActionResult.Success, "", (string)null), (saved, imported, job.GetUserErrorMessage(""), message));
                // The DOCID reference from the output finds the server object. Its parent must be
                // the collection handle and its title "out".
                var stored = server.Objects[references["DOCID"].InternalValue];
                Assert.Equal((invoices.Handle, "out"), (stored.Parent, stored.Title));
                // The imported file's bytes must equal the latest version stored on the server.
                Assert.Equal(stored.Versions.Last().Content, File.ReadAllBytes(path));
                Assert.Equal(ActionResult.Cancel, routed);
            }
        }

        [Fact]
        public void DocumentTools_MergeTiffsOfOneFormatOnly_TempFilesInTheApplicationTempFolder()
        {
            var ldap = _manager.ItemById("LDAP");
            using (var application_context = new ConnectorContext(ldap, _context, new ReplacePlaceholderSettings(_context), null))
            {
                // The context's document tools are cast to the core interface to reach
                // MergeDocuments.
                var tools = (PriraTor.Connectors.Sdk.Core.IDocumentToolsBase)application_context.DocumentTools;
                var source = Path.Combine(_temp, "a.tif");
                var target = Path.Combine(_temp, "b.tif");
                using (var bitmap = new System.Drawing.Bitmap(100, 100))
                {
                    bitmap.Save(source, System.Drawing.Imaging.ImageFormat.Tiff);
                    bitmap.Save(target, System.Drawing.Imaging.ImageFormat.Tiff);
                }

                // Merging a TIFF into a PDF target is refused, since only files of one format
                // merge.
                Assert.False(tools.MergeDocuments(source, Write("c.pdf", "%PDF"), PriraTor.Connectors.Sdk.Core.MergeActions.Append));
                // Appending a one-page TIFF to another one-page TIFF leaves two pages in the
                // target.
                Assert.True(tools.MergeDocuments(source, target, PriraTor.Connectors.Sdk.Core.MergeActions.Append));
                using (var merged = System.Drawing.Image.FromFile(target))
                    Assert.Equal(2, merged.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page));
                // The generated temp file name takes the extension it was given.
                Assert.EndsWith(".pdf", application_context.DocumentTools.GenerateTempFileName("pdf"));
            }
        }
        [Fact]
        public void SystemValues_JobParametersFirstThenTheUsersSmtpSettings_UnknownNamesFail()
        {
            // The context belongs to this test instance, so replacing its settings does not reach
            // other tests.
            _context.Settings = PriraTorSettings.Default();
            _context.Settings.UserSettings.SmtpHost = "127.0.0.1";
            using (var application_context = new ConnectorContext(_manager.ItemById("PrintDocument"), _context))
            {
                var value = "";
                // With no job parameters set, the value comes from the user's SMTP host setting.
                Assert.Equal(ActionResult.Success, application_context.SystemValue("Smtp.Host", ref value));
                Assert.Equal("127.0.0.1", value);

                application_context.SystemParameters = new ExtendedParameters();
                application_context.SystemParameters.Add("Smtp.Host", "from-the-job");
                // A job parameter with the same name takes precedence over the user setting.
                Assert.Equal(ActionResult.Success, application_context.SystemValue("Smtp.Host", ref value));
                Assert.Equal("from-the-job", value);

                // An unknown name fails and sets the ref value to null.
                Assert.Equal(ActionResult.Failure, application_context.SystemValue("smtp.host.unknown", ref value));
                Assert.Null(value);
            }
        }

        [Fact]
        public void ConnectorSettings_IndexOfIgnoresCaseAsTheNameLookupDoes_AndAMissingIdGivesNoItem()
        {
            var settings = new HostConnectorSettings();
            settings.AddTextSetting("ServerName", "Server", "", PriraTor.Connectors.Sdk.Client.ConnectorTextBoxValidations.None, "host");
            settings.AddTextSetting("Port", "Port", "", PriraTor.Connectors.Sdk.Client.ConnectorTextBoxValidations.None, "21");

            Assert.NotNull(settings.ItemByName("PORT"));
            // IndexOf finds "PORT" without regard to case at index 1, the second setting added.
            // For a missing name, ItemByIndex with the index IndexOf returns gives null.
            Assert.Equal(1, settings.IndexOf("PORT"));
            Assert.Null(settings.ItemByIndex(settings.IndexOf("Missing")));
        }

        [Fact]
        public void CustomFields_ANewCustomFieldSet_KeepsItsFieldTypesAndArbitraryNameEntry()
        {
            // The custom fields start with no core field definitions and an empty template list.
            var custom = new CustomFields(new ICoreFieldDefinitionObject[0], new FieldTemplates().AsReadOnly());
            // The true argument is read back as AllowArbitraryFieldNameEntry, and the type list as
            // AvailableFieldTypes.
            var set = custom.AddFieldSet("Lines", new[] { "Text", "Number" }, true, PriraTor.Connectors.Sdk.Client.Actions.Upload.ValueRequiredTypes.Optional);

            Assert.Equal(new[] { "Text", "Number" }, set.AvailableFieldTypes);
            Assert.True(set.AllowArbitraryFieldNameEntry);
        }
    }
}
