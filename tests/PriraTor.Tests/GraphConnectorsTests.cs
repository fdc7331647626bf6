/*
 * Loads the OneDrive and Office 365 Outlook connector DLLs the way the host does and runs their
 * upload, output, import and browse actions against an in-process Graph server. The tests then
 * check the server's Items and Messages. The constructor starts that server with one user and
 * token and points the Graph client at it through a process-wide environment variable, which
 * Dispose clears. Host builds a connector, its context and a connection that carries a serialized
 * bearer token, and Action then resolves an action by id and initialises its settings. For
 * OneDrive's service half, Provider loads the service connector, registers its providers into
 * ServiceActions, and creates settings objects from the Integration Services assembly by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using Microsoft.Graph.Server;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.OAuth;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.WebServices.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Microsoft OneDrive (043) and Office 365 Outlook (045) connectors from bin/Connectors through the main application's
    /// connector host (Connector, ConnectorContext, its settings and field sets) against the Graph stand-in
    /// (stubs/Microsoft.Graph.Server) on 127.0.0.1, which the Graph client stand-in reaches through MICROSOFT_GRAPH_URL. No
    /// licence is installed, so the host refuses both and their jobs run behind that gate. The sign-in window does not run
    /// under Mono: each connection starts from a stored token (the OAuth Sign-In setting), as an installed client has one.
    /// The browse windows use WPF, which Mono lacks, so the jobs that only run through them are not driven here. OneDrive's
    /// service half runs in process as Integration Services calls it (its own licence gate refusing), with the user's token as
    /// the web client hands it over.
    /// </summary>
    [Collection("GalmeVik")]
    public class GraphConnectorsTests : IDisposable
    {
        /// <summary>
        /// A per-instance folder; its in subfolder is the target of the import tests.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "GraphConnectorsTests-" + Guid.NewGuid().ToString("N"));
        private readonly GraphServer _server = new GraphServer();
        private readonly AppContext _context = new AppContext();
        /// <summary>
        /// The manager is initialised with the app context in the constructor, before Host uses it
        /// to build settings.
        /// </summary>
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        /// <summary>
        /// The only seeded user. Its DriveId starts every OneDrive item value, written as drive id,
        /// " | ", item id.
        /// </summary>
        private readonly GraphServer.User _ann;
        /// <summary>
        /// Every ConnectorContext a test creates is added here so that Dispose releases it.
        /// </summary>
        private readonly List<ConnectorContext> _contexts = new List<ConnectorContext>();

        public GraphConnectorsTests()
        {
            Directory.CreateDirectory(Path.Combine(_temp, "in"));
            _manager.Initialise(_context);
            _ann = _server.AddUser("ann", "Ann Scanner", "ann@example.com", "token-ann");
            // The variable is process-wide. The assembly turns off parallel tests, so no other
            // test runs while it is set.
            System.Environment.SetEnvironmentVariable("MICROSOFT_GRAPH_URL", _server.BaseUrl);
        }

        public void Dispose()
        {
            System.Environment.SetEnvironmentVariable("MICROSOFT_GRAPH_URL", null);
            // Contexts are disposed first, then the manager, then the server.
            _contexts.ForEach(c => c.Dispose());
            _manager.Dispose();
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        private string Write(string name, string text)
        {
            // The file is overwritten if it exists, so a test can reuse a name with new content.
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>The connector as the host loads it, its context and a connection signed in with Ann's stored token.</summary>
        private (Connector, ConnectorContext, ISettings) Host(string name, string type_name)
        {
            // The connector's folder and DLL share the same name.
            var assembly = Assembly.LoadFrom(Path.Combine(Root(), "bin", "Connectors", name, name + ".dll"));
            var connector = new Connector(assembly, assembly.GetType(type_name), _context.License);
            var context = new ConnectorContext(connector, _context);
            _contexts.Add(context);
            // Actions are registered before Actions is looked up in the Action helper.
            connector.RegisterActions(context);
            Assert.False(connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));
            var connection = _manager.InitialiseConnectionSettings(connector, context);
            // The access token is the one the server was given for the seeded user, and its expiry
            // is an hour ahead, so the connection starts signed in.
            connection["AuthorisationToken"].Value = TokenSerializer.Serialize(new Token { AccessToken = "token-ann", TokenType = "Bearer", ExpiresAt = DateTime.UtcNow.AddHours(1) });
            return (connector, context, connection);
        }

        private (T, ISettings) Action<T>(Connector connector, ConnectorContext context, string action_id) where T : class, IActionProvider
        {
            // action_id is passed by reference to the descriptor lookup, and CreateInstance builds
            // a new action instance on each call.
            var action = connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
            return (action, _manager.InitialiseActionSettings(connector, action, context));
        }

        private (Connector, ConnectorContext, ISettings) OneDrive() => Host("Microsoft.OneDrive", "PriraTor.Connectors.Microsoft.OneDrive.Client.Connector");

        private (Connector, ConnectorContext, ISettings) Outlook() => Host("Microsoft.Office365.Outlook", "PriraTor.Connectors.Microsoft.Office365.Outlook.Client.Connector");

        private static string Content(GraphServer.Item item) => Encoding.UTF8.GetString(item.Content);

        private static string Root()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            return root;
        }

        #region OneDrive

        [Fact]
        public void OneDriveUpload_CreatesTheNamedFileInTheFolder_ReplacesItsContent_AndRefusesAnUnknownFolder()
        {
            var (connector, context, connection) = OneDrive();
            // A null parent puts the folder at the drive's root.
            var invoices = _server.AddItem("ann", null, "Invoices");
            var (upload, settings) = Action<IUploadDocument>(connector, context, "UploadDocument");
            var definition = new FieldSetDefinition("Root", false);
            // GetBuiltinUploadFields fills the Root definition, and the field set is built from
            // its read-only form.
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(context, connection, settings, definition));
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            ((TargetField)fields["Folder"]).Value = _ann.DriveId + " | " + invoices.Id;
            ((TargetField)fields["Name"]).Value = "Globex 17";
            var references = new DocumentReferences();

            Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, Write("scan.pdf", "%PDF first"), null, references, new DocumentInfo()));
            // The DOCID reference holds the id of the new item.
            var stored = _server.Items[references["DOCID"].InternalValue];
            Assert.Equal(("Globex 17.pdf", invoices.Id, "%PDF first"), (stored.Name, stored.ParentId, Content(stored)));

            ((TargetField)fields["Upload Mode"]).Value = "Replace";
            ((TargetField)fields["Parent Document"]).Value = _ann.DriveId + " | " + stored.Id;
            Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, Write("scan.pdf", "%PDF second"), null, new DocumentReferences(), new DocumentInfo()));
            Assert.Equal("%PDF second", Content(_server.Items[stored.Id]));

            ((TargetField)fields["Upload Mode"]).Value = "CreateNew";
            ((TargetField)fields["Folder"]).Value = _ann.DriveId + " | item-none";
            Assert.Equal(ActionResult.Error, upload.UploadDocument(context, connection, settings, fields, Write("scan.pdf", "%PDF"), null, new DocumentReferences(), new DocumentInfo()));
        }

        [Fact]
        public void OneDriveJobOutput_UploadsTheDocumentIntoTheOutputFolder()
        {
            var (connector, context, connection) = OneDrive();
            var outbox = _server.AddItem("ann", null, "Out");
            var (output, settings) = Action<IJobOutputDocument>(connector, context, "OutputDocument");
            // Output actions take their folder from a setting, where uploads use a field.
            settings["OutputFolder"].Value = _ann.DriveId + " | " + outbox.Id;

            Assert.Equal(ActionResult.Success, output.OutputDocument(context, connection, settings, Write("out.pdf", "%PDF out"), new DocumentReferences(), new DocumentInfo()));

            // Exactly one item must be under the folder, and it keeps the source file's name.
            var stored = _server.Items.Values.Single(i => i.ParentId == outbox.Id);
            Assert.Equal(("out.pdf", "%PDF out"), (stored.Name, Content(stored)));
        }

        [Fact]
        public void OneDriveJobOutput_AFailedUploadIsAFailureNotACancel()
        {
            var (connector, context, connection) = OneDrive();
            var (output, settings) = Action<IJobOutputDocument>(connector, context, "OutputDocument");
            settings["OutputFolder"].Value = _ann.DriveId + " | item-none";

            // Here an unknown folder gives Failure, where the upload action gave Error.
            Assert.Equal(ActionResult.Failure, output.OutputDocument(context, connection, settings, Write("out.pdf", "%PDF out"), new DocumentReferences(), new DocumentInfo()));
        }

        [Fact]
        public void OneDriveRoutingOutput_UploadsTheDocumentIntoTheOutputFolder()
        {
            var (connector, context, connection) = OneDrive();
            var outbox = _server.AddItem("ann", null, "Routed");
            var (output, settings) = Action<IRoutingOutputDocument>(connector, context, "RouteOutputDocument");
            settings["OutputFolder"].Value = _ann.DriveId + " | " + outbox.Id;

            Assert.Equal(ActionResult.Success, output.OutputDocument(context, connection, settings, Write("routed.pdf", "%PDF routed"), new DocumentReferences(), new DocumentInfo()));

            Assert.Equal("%PDF routed", Content(_server.Items.Values.Single(i => i.ParentId == outbox.Id && i.Name == "routed.pdf")));
        }

        [Fact]
        public void OneDriveRouteUpload_ARefusedToken_EndsInTheSignInErrorRatherThanAWindow()
        {
            var (connector, _, connection) = OneDrive();
            // The server does not know this token, so it refuses the connection's requests.
            connection["AuthorisationToken"].Value = TokenSerializer.Serialize(new Token { AccessToken = "token-revoked", TokenType = "Bearer", ExpiresAt = DateTime.UtcNow.AddHours(1) });
            // The context a route's upload gets (UploadUtil, ConnectorWrapper): routing, so no dialogs.
            var route = new ConnectorContext(connector, _context, new ReplacePlaceholderSettings(_context), null, DialogFilter.Integrations, true);
            _contexts.Add(route);
            var (upload, settings) = Action<IUploadDocument>(connector, route, "UploadDocument");
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(route, connection, settings, definition));
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            ((TargetField)fields["Folder"]).Value = _ann.DriveId + " | " + _server.AddItem("ann", null, "Routed").Id;

            // The upload runs on a worker task so that a wait on a sign-in window cannot block the
            // test thread; the wait is limited to 60 seconds.
            var run = Task.Run(() => upload.UploadDocument(route, connection, settings, fields, Write("routed.pdf", "%PDF"), null, new DocumentReferences(), new DocumentInfo()));

            Assert.True(run.Wait(TimeSpan.FromSeconds(60)), "the route waits on a sign-in window");
            Assert.Equal(ActionResult.Error, run.Result);
            // The sign-in message is read from the route's context rather than returned by the
            // call.
            Assert.Contains("OAuth Sign-In must be performed in the connection settings panel", route.GetUserErrorMessage(""));
        }

        [Fact]
        public void OneDriveJobImport_DownloadsTheFilesOfEachOfTheJobsTypes_AndDeletesThemFromTheFolder()
        {
            var (connector, context, connection) = OneDrive();
            var inbox = _server.AddItem("ann", null, "Scans");
            _server.AddItem("ann", inbox.Id, "scan.pdf", Encoding.UTF8.GetBytes("%PDF scan"));
            _server.AddItem("ann", inbox.Id, "page.tif", Encoding.UTF8.GetBytes("II*"));
            // Only the pdf and tif files match the patterns below, so the text file is neither
            // downloaded nor deleted.
            _server.AddItem("ann", inbox.Id, "note.txt", Encoding.UTF8.GetBytes("note"));
            var (import, settings) = Action<IJobImportDocuments>(connector, context, "ImportDocuments");
            settings["ImportFolder"].Value = _ann.DriveId + " | " + inbox.Id;
            // Setting values are strings, so the flag is given as the text true.
            settings["DeleteOnImport"].Value = "true";
            string target = Path.Combine(_temp, "in");

            // The second array is empty and the out value is discarded.
            Assert.Equal(ActionResult.Success, import.ImportDocuments(context, connection, settings, new[] { "*.pdf", "*.tif" }, new string[0], target, out _, new DocumentReferences()));

            // Names are sorted because the order of the downloads is not part of the check.
            Assert.Equal(new[] { "page.tif", "scan.pdf" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("%PDF scan", File.ReadAllText(Path.Combine(target, "scan.pdf")));
            Assert.Equal(new[] { "note.txt" }, _server.Items.Values.Where(i => i.ParentId == inbox.Id).Select(i => i.Name));
        }

        [Fact]
        public void OneDriveRoutingImport_DownloadsTheRoutedFilesOnly()
        {
            var (connector, context, connection) = OneDrive();
            var inbox = _server.AddItem("ann", null, "Routing");
            _server.AddItem("ann", inbox.Id, "a.pdf", Encoding.UTF8.GetBytes("%PDF a"));
            _server.AddItem("ann", inbox.Id, "b.pdf", Encoding.UTF8.GetBytes("%PDF b"));
            var (import, settings) = Action<IRoutingImportDocuments>(connector, context, "RouteImportDocuments");
            settings["ImportFolder"].Value = _ann.DriveId + " | " + inbox.Id;
            string target = Path.Combine(_temp, "in");

            // Only the named file b.pdf is downloaded.
            Assert.Equal(ActionResult.Success, import.ImportDocuments(context, connection, settings, new[] { "b.pdf" }, new string[0], target, out _, new DocumentReferences()));

            Assert.Equal(new[] { "b.pdf" }, Directory.GetFiles(target).Select(Path.GetFileName));
            // Both files are still on the server, since this import is not asked to delete
            // anything.
            Assert.Equal(2, _server.Items.Values.Count(i => i.ParentId == inbox.Id));
        }

        [Fact]
        public void OneDriveKfiUploadModes_TheHostShowsTheChoiceDialog_AndTheChosenModeIsTheValue()
        {
            var (connector, context, connection) = OneDrive();
            // For a KFI browse, the second tuple element is the settings of the field being
            // browsed.
            var (browse, field) = Action<IKfiBrowse>(connector, context, "BrowseUploadModes");
            // BrowseDialog means the host shows its own choice dialog for the connector's values.
            Assert.Equal(FieldBrowseTypes.BrowseDialog, ConnectorsUtil.GetFieldBrowseTypes(browse, context, connection, field));
            var values = new List<string> { "" };
            // This polls the same way as the GarveNo tests' WhenShown. It selects the row by its
            // display text and clicks OK.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ChooseFromList_Form");
                if (form == null)
                    return;
                timer.Stop();
                var list = (System.Windows.Forms.ListView)form.Controls.Find("Main_ListView", true).Single();
                list.Items.Cast<System.Windows.Forms.ListViewItem>().Single(i => i.Text == "Replace an existing Document").Selected = true;
                ((System.Windows.Forms.Button)form.Controls.Find("OK_Button", true).Single()).PerformClick();
            };
            timer.Start();

            // This context differs from the route's context only in its last argument, false here
            // where the route passed true.
            var prompting = new ConnectorContext(connector, _context, new ReplacePlaceholderSettings(_context), null, DialogFilter.Integrations, false);
            _contexts.Add(prompting);
            // The call blocks while the dialog's message loop runs, and the timer ticks inside
            // that loop.
            var browsed = ConnectorsUtil.ShowBrowseDialog(browse, prompting, connection, field, values, new List<string>(), out var error);

            timer.Dispose();
            Assert.True(browsed == ConnectorActionResult.UserAccepted, error + prompting.GetUserErrorMessage(""));
            // The chosen display text maps to the value Replace, the same value the upload test
            // writes to Upload Mode.
            Assert.Equal("Replace", values.Single());
        }

        #endregion

        #region OneDrive's service half, as Integration Services calls it

        /// <summary>
        /// The Integration Services assembly is found through one of its public types, and its
        /// other types are then created by name.
        /// </summary>
        private readonly Assembly _server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
        /// <summary>
        /// The host logs nothing and offers no document tools.
        /// </summary>
        private readonly ServiceHost _service_context = new ServiceHost();
        /// <summary>
        /// The access token matches the seeded user's token and is valid for an hour.
        /// </summary>
        private readonly ClientAuthorisation _authorisation = new ClientAuthorisation
        {
            Type = PriraTor.Connectors.Sdk.Service.Authorisation.InteractiveAuthorisationTypes.OAuth2,
            OAuth = new OAuth2ClientAuthorisation { AccessToken = "token-ann", ExpiresAt = DateTime.UtcNow.AddHours(1) }
        };

        /// <summary>
        /// Creates PriraTor.IntegrationServices.&lt;type_name&gt;, including types with non-public
        /// constructors; args must match one of its constructors, or Activator throws.
        /// </summary>
        private object Server027(string type_name, params object[] args)
            => Activator.CreateInstance(_server027.GetType("PriraTor.IntegrationServices." + type_name), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);

        /// <summary>The provider of that class name that the service connector registers, with the server's settings defined by the connector.</summary>
        private (T, PriraTor.Connectors.Sdk.Service.ISettings, PriraTor.Connectors.Sdk.Service.ISettings) Provider<T>(string provider_name) where T : class
        {
            // This is the same DLL as the client half; the service connector is a different type
            // inside it.
            var assembly = Assembly.LoadFrom(Path.Combine(Root(), "bin", "Connectors", "Microsoft.OneDrive", "Microsoft.OneDrive.dll"));
            var type = assembly.GetType("PriraTor.Connectors.Microsoft.OneDrive.Service.Connector");
            // The hosted wrapper is built only so its IsLicensed property can be read by
            // reflection and checked to be false.
            var hosted = Server027("Connectors.Connector", assembly, type, new WebLogger(), new GalmeVik.IntegrationServices.IntegrationUtils(_context));
            Assert.False((bool)hosted.GetType().GetProperty("IsLicensed").GetValue(hosted));
            // A separate connector instance, created with non-public constructors allowed, is the
            // one that registers the providers.
            var connector = (PriraTor.Connectors.Sdk.Service.IConnector)Activator.CreateInstance(type, true);
            var actions = new ServiceActions();
            connector.RegisterActions(_service_context, actions);
            // A provider name that was never registered throws KeyNotFoundException, and a
            // provider that is not a T throws InvalidCastException.
            var provider = (T)actions.Factories[provider_name]();
            var connection = (PriraTor.Connectors.Sdk.Service.ISettings)Server027("Connectors.ConnectorSettings", new WebLogger());
            // The connection and action settings are two separate objects, each filled by its own
            // SettingDefinitions call.
            var settings = (PriraTor.Connectors.Sdk.Service.ISettings)Server027("Connectors.ConnectorSettings", new WebLogger());
            Assert.True(connector.SettingDefinitions(_service_context, connection));
            Assert.True(((PriraTor.Connectors.Sdk.Service.IActionProvider)provider).SettingDefinitions(_service_context, settings));
            return (provider, connection, settings);
        }

        [Fact]
        public async Task OneDriveServiceBrowse_AFoldersChildren_AnUnknownFolderIsNotFound()
        {
            var invoices = _server.AddItem("ann", null, "Invoices");
            _server.AddItem("ann", invoices.Id, "2024");
            var scan = _server.AddItem("ann", invoices.Id, "scan.pdf", Encoding.UTF8.GetBytes("%PDF"));
            var (browse, connection, settings) = Provider<PriraTor.Connectors.Sdk.Service.Actions.IBrowse>("DocumentAndFolderBrowseProvider");

            var children = await browse.GetChildrenAsync(_service_context, connection, _authorisation, settings, _ann.DriveId + " | " + invoices.Id, CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, children.Status);
            // The subfolder reports HasChildren and the file does not; the children are sorted by
            // name.
            Assert.Equal(new[] { ("2024", true), ("scan.pdf", false) }, children.Children.Select(n => (n.Name, n.HasChildren)).OrderBy(n => n.Name));
            // Child ids come back in the same drive and item form the browse was given.
            Assert.Equal(_ann.DriveId + " | " + scan.Id, children.Children.Single(n => n.Name == "scan.pdf").Id);
            var missing = await browse.GetChildrenAsync(_service_context, connection, _authorisation, settings, _ann.DriveId + " | item-none", CancellationToken.None);
            // An unknown folder comes back as a NotFound status, not as an exception.
            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.NotFound, missing.Status);
        }

        [Fact]
        public async Task OneDriveServiceDownload_TheFilesContentUnderItsName()
        {
            var scan = _server.AddItem("ann", null, "scan-" + Guid.NewGuid().ToString("N") + ".pdf", Encoding.UTF8.GetBytes("%PDF download"));
            var (download, connection, settings) = Provider<PriraTor.Connectors.Sdk.Service.Actions.IDownload>("DocumentDownloadProvider");

            var result = await download.GetContentStreamAsync(_service_context, connection, _authorisation, settings, _ann.DriveId + " | " + scan.Id, CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, result.Status);
            // The using block disposes the content stream after it is read.
            using (var stream = result.ContentStream)
                Assert.Equal("%PDF download", new StreamReader(stream).ReadToEnd());
            // The FileName must equal the stored item's name, GUID included.
            Assert.Equal(scan.Name, result.FileName);
        }

        [Fact]
        public async Task OneDriveServiceUpload_StoresTheDocumentInTheFolderField()
        {
            var invoices = _server.AddItem("ann", null, "Invoices");
            var (upload, connection, settings) = Provider<PriraTor.Connectors.Sdk.Service.Actions.IUpload>("UploadDocumentProvider");
            var definition = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSetDefinition)Server027("Connectors.Upload.FieldSetDefinition", "Root", false);
            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, (await upload.GetBuiltinUploadFieldsAsync(_service_context, connection, _authorisation, settings, definition, CancellationToken.None)).Status);
            // Type.EmptyTypes selects the parameterless AsReadOnly overload; FromDefinition is
            // static, so Invoke gets a null target.
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            var fields = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.BuiltinFields["Folder"].Value = _ann.DriveId + " | " + invoices.Id;
            // These references are passed in for the upload, and the test does not check them.
            var references = (IDocumentReferenceCollection)Server027("Connectors.DocumentReferences");

            var result = await upload.UploadDocumentAsync(_service_context, connection, _authorisation, settings, fields, Write("letter.pdf", "%PDF letter"), null, references, CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, result.Status);
            Assert.Equal("%PDF letter", Content(_server.Items.Values.Single(i => i.ParentId == invoices.Id && i.Name == "letter.pdf")));
        }

        /// <summary>
        /// The logger discards every message and exception.
        /// </summary>
        private sealed class WebLogger : IWebLogger
        {
            public void LogMessage(LogLevels log_level, string message) { }
            public void LogException(LogLevels log_level, Exception ex) { }
        }

        private sealed class ServiceHost : PriraTor.Connectors.Sdk.Service.IContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public PriraTor.Connectors.Sdk.Service.Tools.IDocumentTools DocumentTools => null;
        }

        private sealed class ServiceActions : PriraTor.Connectors.Sdk.Service.IConnectorActions
        {
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            /// <summary>
            /// The factory is keyed by the provider type's short name, and a second registration
            /// under the same name replaces the first.
            /// </summary>
            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : PriraTor.Connectors.Sdk.Service.IActionProvider where TProvider : class, TAction
            {
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion

        #region Office 365 Outlook

        /// <summary>
        /// A multipart/mixed message with boundary b1, CRLF line endings, a text/plain body and a
        /// base64 PDF attachment named inv17.pdf.
        /// </summary>
        private const string EML = "From: Bob <bob@example.com>\r\nTo: Ann <ann@example.com>\r\nSubject: Invoice 17\r\nDate: Tue, 05 Mar 2024 10:00:00 +0000\r\n"
            + "MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n--b1\r\nContent-Type: text/plain\r\n\r\nPlease pay.\r\n"
            + "--b1\r\nContent-Type: application/pdf; name=\"inv17.pdf\"\r\nContent-Disposition: attachment; filename=\"inv17.pdf\"\r\nContent-Transfer-Encoding: base64\r\n\r\nJVBERiBpbnYxNw==\r\n--b1--\r\n";

        [Fact]
        public void OutlookUpload_AppendsTheEmlAsAMessageOfTheMailboxField_AnUnknownMailboxFails()
        {
            var (connector, context, connection) = Outlook();
            var (upload, settings) = Action<IUploadDocument>(connector, context, "AppendEmailFileToMailbox");
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(context, connection, settings, definition));
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            // The server's folder is looked up by its well-known name.
            var archive = _server.Folder("ann", "archive");
            ((TargetField)fields["Mailbox"]).Value = "Archive || " + archive.Id;
            var references = new DocumentReferences();

            Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, Write("mail.eml", EML), null, references, new DocumentInfo()));

            // The DOCID reference holds the id of the appended message.
            var message = _server.Messages[references["DOCID"].InternalValue];
            // The subject and sender come from the EML headers, and the folder from the Mailbox
            // field.
            Assert.Equal((archive.Id, "Invoice 17", "bob@example.com"), (message.FolderId, (string)message.Fields["subject"], (string)message.Fields["from"]["emailAddress"]["address"]));
            Assert.Equal(("inv17.pdf", "%PDF inv17"), ((string)message.Attachments.Single()["name"], Encoding.UTF8.GetString(Convert.FromBase64String((string)message.Attachments.Single()["contentBytes"]))));

            ((TargetField)fields["Mailbox"]).Value = "Nowhere || folder-none";
            Assert.Equal(ActionResult.Error, upload.UploadDocument(context, connection, settings, fields, Write("mail.eml", EML), null, new DocumentReferences(), new DocumentInfo()));
        }

        [Fact]
        public void OutlookJobOutput_AppendsTheEmlToTheMailboxSetting()
        {
            var (connector, context, connection) = Outlook();
            var (output, settings) = Action<IJobOutputDocument>(connector, context, "AppendEmailFileToMailbox");
            // Here the Mailbox setting is a folder name alone, without the name and id pair.
            settings["Mailbox"].Value = "drafts";

            Assert.Equal(ActionResult.Success, output.OutputDocument(context, connection, settings, Write("mail.eml", EML), new DocumentReferences(), new DocumentInfo()));

            Assert.Equal("Invoice 17", (string)_server.Messages.Values.Single(m => m.FolderId == _server.Folder("ann", "drafts").Id).Fields["subject"]);
        }

        [Fact]
        public void OutlookJobImport_DownloadsTheAttachmentsOfTheJobsTypes_AndMovesTheMessageToDeletedItems()
        {
            var (connector, context, connection) = Outlook();
            // The message has a PDF and a PNG attachment; the *.pdf pattern below limits the
            // import to the PDF.
            _server.AddMessage("ann", "inbox", "Invoice 17", "bob@example.com", DateTimeOffset.UtcNow.AddHours(-2),
                ("inv17.pdf", Encoding.UTF8.GetBytes("%PDF inv17")), ("logo.png", new byte[] { 1, 2 }));
            var (import, settings) = Action<IJobImportDocuments>(connector, context, "ImportDocuments");
            string target = Path.Combine(_temp, "in");

            Assert.Equal(ActionResult.Success, import.ImportDocuments(context, connection, settings, new[] { "*.pdf" }, new string[0], target, out var path, new DocumentReferences()));

            Assert.Equal("%PDF inv17", File.ReadAllText(path));
            // The returned path is the only file anywhere under the target, subfolders included.
            Assert.Equal(new[] { path }, Directory.GetFiles(target, "*", SearchOption.AllDirectories));
            var moved = _server.Messages.Values.Single();
            // After the import, the message sits in deleteditems and is marked read.
            Assert.Equal((_server.Folder("ann", "deleteditems").Id, true), (moved.FolderId, (bool)moved.Fields["isRead"]));
        }

        [Fact]
        public void OutlookRoutingImport_SavesEachEmailAsAnEmlFileWithItsAttachment()
        {
            var (connector, context, connection) = Outlook();
            _server.AddMessage("ann", "inbox", "Routed", "bob@example.com", DateTimeOffset.UtcNow.AddHours(-1), ("routed.pdf", Encoding.UTF8.GetBytes("%PDF routed")));
            var (import, settings) = Action<IRoutingImportDocuments>(connector, context, "ImportDocuments");
            settings["CreateEmlFileFromEmail"].Value = "true";
            // One EML file is made per email, named from the subject placeholder.
            settings["EmailDocumentBaseName"].Value = "<<Email:Subject>>";
            string target = Path.Combine(_temp, "in");

            Assert.Equal(ActionResult.Success, import.ImportDocuments(context, connection, settings, new[] { "*.pdf" }, new string[0], target, out _, new DocumentReferences()));

            // The attachment is not saved as its own file; only the EML file appears.
            var eml = Directory.GetFiles(target, "*", SearchOption.AllDirectories).Single();
            Assert.Equal("Routed.eml", Path.GetFileName(eml));
            var text = File.ReadAllText(eml);
            Assert.Contains("Subject: Routed", text);
            Assert.Contains("bob@example.com", text);
            // The attachment travels inside the EML as base64.
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("%PDF routed")), text);
        }

        [Fact]
        public void OutlookRoutingImport_AnAttachmentTokenInTheSubjectIsNotExpandedInTheName()
        {
            var (connector, context, connection) = Outlook();
            // The subject itself contains an attachment placeholder.
            _server.AddMessage("ann", "inbox", "Bill <<Attachment:Number>>", "bob@example.com", DateTimeOffset.UtcNow.AddHours(-1), ("bill.pdf", Encoding.UTF8.GetBytes("%PDF bill")));
            var (import, settings) = Action<IRoutingImportDocuments>(connector, context, "ImportDocuments");
            settings["CreateEmlFileFromEmail"].Value = "true";
            settings["EmailDocumentBaseName"].Value = "<<Email:Subject>>";
            string target = Path.Combine(_temp, "in");

            Assert.Equal(ActionResult.Success, import.ImportDocuments(context, connection, settings, new[] { "*.pdf" }, new string[0], target, out _, new DocumentReferences()));

            // The check only looks for the character 0 anywhere in the single file's name.
            Assert.DoesNotContain("0", Path.GetFileName(Directory.GetFiles(target, "*", SearchOption.AllDirectories).Single()));
        }

        #endregion
    }
}
