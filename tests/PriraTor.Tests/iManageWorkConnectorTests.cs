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
using iManage.Work.Server;
using Newtonsoft.Json.Linq;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.WebServices.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using ServiceContext = PriraTor.Connectors.Sdk.Service.IContext;
using ServiceSettings = PriraTor.Connectors.Sdk.Service.ISettings;

namespace PriraTor.Tests
{
    /// <summary>
    /// The iManage Work connector (054) from bin/Connectors/iManage Work against the iManage Work server stand-in
    /// (stubs/iManage.Work.Server) on 127.0.0.1, reached through the connector's Service URL setting (V2 API). The client
    /// half goes through the main application's host (Connector, ConnectorContext, its settings and field sets); no licence
    /// is installed, so the host refuses it and its jobs run behind that gate as GalmeVikConnectorsTests runs FileSystem's.
    /// Integration Services refuses the service half the same way (no module licence), so its providers run in process as
    /// the server's controllers call them, with the server's own settings, field sets and references. The import, the output
    /// and the browse and search windows use WPF, which Mono lacks (their methods do not even compile to run), so those
    /// jobs are not driven here.
    /// </summary>
    [Collection("GalmeVik")]
    public class iManageWorkConnectorTests : IDisposable
    {
        /// <summary>
        /// Library id used for every seeded object and in request paths; ids built by hand, such as
        /// LIBRARY + "!999", use it as their prefix.
        /// </summary>
        private const string LIBRARY = "ACTIVE";
        /// <summary>
        /// A unique directory per test instance, so files written by one test never meet another's;
        /// Dispose deletes it recursively.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "iManageWorkTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Tests read its Url and CustomerId into the connection settings, its Requests to check
        /// the calls made, and its per-library Documents, Folders and Contents to check the
        /// outcome.
        /// </summary>
        private readonly WorkServer _server = new WorkServer();
        /// <summary>
        /// Its License is handed to every client Connector, and Integration Services' hosted
        /// connector is judged through it as well.
        /// </summary>
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        /// <summary>
        /// Both the client Connector type and the service Connector type are taken from this one
        /// loaded assembly, found under the root that IntegrationServerProcess.FindRoot returns.
        /// </summary>
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "iManage Work", "iManage Work.dll"));
        /// <summary>
        /// JObjects returned by the server when seeding; tests read their "id" values, and one test
        /// writes the folder's profile class before uploading into it.
        /// </summary>
        private readonly JObject _workspace, _folder;

        public iManageWorkConnectorTests()
        {
            // Created before any test writes its scan files into it.
            Directory.CreateDirectory(_temp);
            // The manager must be initialised with the context before ClientConnector or any
            // settings call uses it.
            _manager.Initialise(_context);
            // The only account on the server: Connection and Provider sign in as SCANNER with
            // "secret", and uploads record SCANNER as the author.
            _server.AddUser(LIBRARY, "SCANNER", "secret", "Scan Station", "scanner@example.com");
            _server.AddCustom(LIBRARY, 1, "C001", "Acme Pty Ltd");
            // C0010 shares the prefix C001, so a lookup for C001 that matched by prefix would find
            // two values rather than one.
            _server.AddCustom(LIBRARY, 1, "C0010", "Acme Holdings");
            // The workspace whose id the service browse test turns into a node id.
            _workspace = _server.AddWorkspace(LIBRARY, "Acme - Lease", "C001", "M01");
            // Default target folder for uploads and for seeded documents.
            _folder = _server.AddFolder(LIBRARY, (string)_workspace["id"], "Correspondence");
        }

        public void Dispose()
        {
            // Disposed in reverse of use: the manager, then the server, then the temp files;
            // Directory.Delete throws if the directory is already gone.
            _manager.Dispose();
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        #region Client half through the main application's host

        /// <summary>
        /// Each call makes a fresh Connector from the loaded type and the context's licence, so no
        /// registered actions carry over between connectors.
        /// </summary>
        private Connector ClientConnector()
        {
            var connector = new Connector(_assembly, _assembly.GetType("PriraTor.Connectors.iManageWork.Client.Connector"), _context.License);
            // This context exists only to register the actions and is disposed before the
            // connector is returned; tests open their own context to run actions.
            using (var application_context = new ConnectorContext(connector, _context))
                connector.RegisterActions(application_context);
            return connector;
        }

        /// <summary>
        /// Starts from the connector's defaults (V1 and Login, as the settings test shows) and
        /// switches to V2 against this server; AuthenticationType keeps its default of Login, and
        /// the password parameter lets a test force a refused sign-in.
        /// </summary>
        private ISettings Connection(Connector connector, ConnectorContext application_context, string password = "secret")
        {
            var connection = _manager.InitialiseConnectionSettings(connector, application_context);
            connection["ConnectorVersion"].Value = "V2";
            connection["SERVICE_URL"].Value = _server.Url;
            connection["CustomerId"].Value = _server.CustomerId;
            connection["LibraryId"].Value = LIBRARY;
            connection["USER_NAME"].Value = "SCANNER";
            connection["PASSWORD"].Value = password;
            return connection;
        }

        /// <summary>
        /// The id is passed by ref, so whatever the lookup writes back stays in this local;
        /// CreateInstance gives a new provider on each call.
        /// </summary>
        private static T Action<T>(Connector connector, string action_id) where T : class, PriraTor.Connectors.Sdk.Client.Actions.IActionProvider
        {
            return connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
        }

        [Fact]
        public void Settings_HostRefusesTheUnlicensedConnector_ConnectionDefaultsToV1WithLogin()
        {
            // Builds the client connector with no licence installed in the context.
            var connector = ClientConnector();
            Assert.Equal("iManage.Work.Rest", connector.Id);
            Assert.False(connector.IsLicensed);
            // Upload support is refused too, since the licence check fails for every filter while
            // no licence is present.
            Assert.False(connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));

            using (var application_context = new ConnectorContext(connector, _context))
            {
                // Read before Connection overrides anything, so these are the connector's own
                // defaults.
                var connection = _manager.InitialiseConnectionSettings(connector, application_context);
                Assert.Equal("V1", connection["ConnectorVersion"].Value);
                Assert.Equal("Login", connection["AuthenticationType"].Value);
                Assert.Equal(new[] { "V1", "V2", "Cloud" }, connection["ConnectorVersion"].LookupValues);
            }
        }

        [Fact]
        public void KfiBrowseLookup_SignsInAndFindsTheDocumentInTheFieldsFormat_ARefusedSignInIsAnError()
        {
            // custom1 is set so the {CustomProperty[1]} placeholder has a value to show.
            _server.AddDocument(LIBRARY, (string)_folder["id"], new JObject { ["name"] = "Lease Agreement", ["extension"] = "pdf", ["custom1"] = "C001" }, Encoding.ASCII.GetBytes("%PDF lease"));
            var connector = ClientConnector();
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var browse = Action<IKfiBrowse>(connector, "BrowseLookup");
                var field = _manager.InitialiseActionSettings(connector, browse, application_context);
                field["LookupQuery"].Value = "Document/Name/Equals/Lease Agreement";
                // Each placeholder takes a document value: the server's document number, the name,
                // and custom property 1, so the document renders as "1003: Lease Agreement
                // (C001)".
                field["ReturnFormat"].Value = "{Number}: {Name} ({CustomProperty[1]})";
                var display = new List<string>();

                // The same display list is passed to every call below; each call still leaves it
                // with one entry, so results do not pile onto a previous call's.
                Assert.Equal(ActionResult.Success, browse.ShowBrowseDialog(application_context, Connection(connector, application_context), field, display, new List<string>()));
                Assert.Equal(new[] { "1003: Lease Agreement (C001)" }, display);
                // Sign-in comes first and uses the v1 session path even though the connection is
                // set to V2; the search then goes to the v2 path with customer id 1.
                Assert.Equal("PUT /api/v1/session/login", _server.Requests[0]);
                Assert.Equal($"POST /api/v2/customers/1/libraries/{LIBRARY}/documents/search", _server.Requests[1]);

                // A V1 server (the default version) is searched by a GET in the user's library.
                var v1 = Connection(connector, application_context);
                v1["ConnectorVersion"].Value = "V1";
                Assert.Equal(ActionResult.Success, browse.ShowBrowseDialog(application_context, v1, field, display, new List<string>()));
                Assert.Equal(new[] { "1003: Lease Agreement (C001)" }, display);
                Assert.StartsWith("GET /api/v1/documents?", _server.Requests.Last());

                // The server's error code and message reach the user error message of the
                // application context, and the call returns Error instead of throwing.
                Assert.Equal(ActionResult.Error, browse.ShowBrowseDialog(application_context, Connection(connector, application_context, "wrong"), field, display, new List<string>()));
                Assert.Contains("[LOGIN_FAILED] Invalid username or password.", application_context.GetUserErrorMessage(""));
            }
        }

        [Fact]
        public void KfiBrowseLookup_V1DocumentSearchKeepsToTheStartFolder()
        {
            // A second workspace with a folder of the same name, so only the folder id can tell
            // the two apart.
            var other = _server.AddFolder(LIBRARY, (string)_server.AddWorkspace(LIBRARY, "Acme - Sale", "C001", "M02")["id"], "Correspondence");
            _server.AddDocument(LIBRARY, (string)_folder["id"], new JObject { ["name"] = "Letter" }, new byte[0]);
            // Both documents are named Letter; only this one lies under the RootFolder set below.
            var wanted = _server.AddDocument(LIBRARY, (string)other["id"], new JObject { ["name"] = "Letter" }, new byte[0]);
            var connector = ClientConnector();
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var browse = Action<IKfiBrowse>(connector, "BrowseLookup");
                var field = _manager.InitialiseActionSettings(connector, browse, application_context);
                field["LookupQuery"].Value = "Document/Name/Equals/Letter";
                field["ReturnFormat"].Value = "{Number}";
                // RootFolder limits the V1 search to this folder, so the Letter in the seeded
                // folder is left out.
                field["RootFolder"].Value = (string)other["id"];
                var v1 = Connection(connector, application_context);
                v1["ConnectorVersion"].Value = "V1";
                var display = new List<string>();

                Assert.Equal(ActionResult.Success, browse.ShowBrowseDialog(application_context, v1, field, display, new List<string>()));
                // Only the wanted document's number comes back, rendered by the "{Number}" format.
                Assert.Equal(new[] { (string)wanted["document_number"] }, display);
            }
        }

        [Fact]
        public void Validation_CustomAttributeValuesMustBeOnTheServer()
        {
            var connector = ClientConnector();
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var validation = Action<IValidation>(connector, "CustomAttributeValidation");
                var settings = _manager.InitialiseActionSettings(connector, validation, application_context);
                var connection = Connection(connector, application_context);
                var errors = new List<string>();

                // An exact match against the server's custom values: C001 exists, so valid is true
                // and no error is added.
                Assert.Equal(ActionResult.Success, validation.ValidateValues(application_context, connection, settings, new[] { "C001" }, errors, out var valid));
                Assert.True(valid);
                Assert.Equal(ActionResult.Success, validation.ValidateValues(application_context, connection, settings, new[] { "C999" }, errors, out valid));
                Assert.False(valid);
                // The single message in errors is from the C999 call, since the valid call added
                // nothing to the shared list.
                Assert.Equal(new[] { "Search for Custom attribute 'C999' yielded no results" }, errors);
            }
        }

        [Fact]
        public void UploadDocument_ProfilesTheDocumentInTheFolderWithItsFileAndReference()
        {
            var connector = ClientConnector();
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var upload = Action<IUploadDocument>(connector, "UploadDocument");
                var connection = Connection(connector, application_context);
                var upload_settings = _manager.InitialiseActionSettings(connector, upload, application_context);
                var definition = new FieldSetDefinition("Root", false);
                // Fills the empty definition with the connector's built-in upload fields, such as
                // Folder, Description and Sub Folder, which the field set below is built from.
                Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(application_context, connection, upload_settings, definition));
                // The field set is built from a read-only view of the definition, and its fields
                // are then set through TargetField.
                var fields = FieldSet.FromDefinition(definition.AsReadOnly());
                ((TargetField)fields["Folder"]).Value = (string)_folder["id"];
                ((TargetField)fields["Description"]).Value = "Signed lease";
                var document = Path.Combine(_temp, "scan.pdf");
                File.WriteAllText(document, "%PDF signed");
                var references = new DocumentReferences();

                Assert.Equal(ActionResult.Success, upload.UploadDocument(application_context, connection, upload_settings, fields, document, null, references, new DocumentInfo()));

                var uploaded = _server[LIBRARY].Documents.Single();
                // The name comes from Description, the extension from the file name, the author
                // from the signed-in user, and the class falls to DOC because none was given.
                Assert.Equal(("Signed lease", "DOC", "pdf", "SCANNER"), ((string)uploaded["name"], (string)uploaded["class"], (string)uploaded["extension"], (string)uploaded["author"]));
                Assert.Equal("%PDF signed", Encoding.ASCII.GetString(_server[LIBRARY].Contents[(string)uploaded["id"]]));
                // The new document's id is returned as the DOCID reference.
                Assert.Equal((string)uploaded["id"], references.ItemByName("DOCID").InternalValue);

                // With Create Missing Folders, a Sub Folder the folder lacks is made where the user may add folders.
                upload_settings["CreateMissingFolders"].Checked = true;
                ((TargetField)fields["Sub Folder"]).Value = "2024\\Leases";
                // Assert.True with the user error as message, so a failed upload reports the
                // server's reason.
                Assert.True(ActionResult.Success == upload.UploadDocument(application_context, connection, upload_settings, fields, document, null, references, new DocumentInfo()), application_context.GetUserErrorMessage(""));
                var leases = _server[LIBRARY].Folders.Single(f => (string)f["name"] == "Leases");
                // The path "2024\\Leases" is split on the backslash and made one level at a time:
                // 2024 under the folder, then Leases under 2024.
                Assert.Equal("2024", (string)_server[LIBRARY].Folders.Single(f => (string)f["id"] == (string)leases["parent_id"])["name"]);
                // The second document is filed in the newly made Leases folder, not in the parent
                // folder.
                Assert.Equal((string)leases["id"], (string)_server[LIBRARY].Documents.Last()["folders"][0]);
                ((TargetField)fields["Sub Folder"]).Value = "";

                // A folder the server does not hold fails the upload with its message.
                ((TargetField)fields["Folder"]).Value = LIBRARY + "!999";
                // A folder id the server does not hold: the upload returns Error and the server's
                // message is passed on.
                Assert.Equal(ActionResult.Error, upload.UploadDocument(application_context, connection, upload_settings, fields, document, null, references, new DocumentInfo()));
                Assert.Contains("[NRC_NO_RECORD] Folder not found.", application_context.GetUserErrorMessage(""));
            }
        }

        [Fact]
        public void UploadDocument_ACustomFieldIsConvertedByItsSelectedType()
        {
            var connector = ClientConnector();
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var upload = Action<IUploadDocument>(connector, "UploadDocument");
                var connection = Connection(connector, application_context);
                var upload_settings = _manager.InitialiseActionSettings(connector, upload, application_context);
                var definition = new FieldSetDefinition("Root", false);
                Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(application_context, connection, upload_settings, definition));
                var fields = FieldSet.FromDefinition(definition.AsReadOnly());
                ((TargetField)fields["Folder"]).Value = (string)_folder["id"];
                ((TargetField)fields["Description"]).Value = "Invoice";
                ((TargetField)fields["Custom17"]).Value = "$1,234.50";
                ((TargetField)fields["Custom17"]).SelectedType = "Currency";
                var document = Path.Combine(_temp, "invoice.pdf");
                File.WriteAllText(document, "%PDF invoice");

                Assert.Equal(ActionResult.Success, upload.UploadDocument(application_context, connection, upload_settings, fields, document, null, new DocumentReferences(), new DocumentInfo()));

                Assert.Equal("1234.50", (string)_server[LIBRARY].Documents.Single()["custom17"]);
            }
        }

        #endregion

        #region Service half as Integration Services calls it

        /// <summary>
        /// Integration Services' assembly, reached through a public type in it; its connector,
        /// settings and field set types are created by name from here.
        /// </summary>
        private readonly Assembly _server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
        /// <summary>
        /// A context for service calls that drops all logging and offers no document tools.
        /// </summary>
        private readonly ServiceHost _serviceContext = new ServiceHost();

        /// <summary>
        /// Prefixes the type name with "PriraTor.IntegrationServices." and creates it with the
        /// given arguments, non-public constructors included; a name that does not resolve makes
        /// Activator throw.
        /// </summary>
        private object Server027(string type_name, params object[] args)
        {
            return Activator.CreateInstance(_server027.GetType("PriraTor.IntegrationServices." + type_name), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        /// <summary>The provider of that class name the service connector registers, with the server's settings defined by the connector.</summary>
        private (T, ServiceSettings, ServiceSettings) Provider<T>(string provider_name) where T : class
        {
            // The true argument lets Activator use a non-public parameterless constructor.
            var connector = (PriraTor.Connectors.Sdk.Service.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.iManageWork.Service.Connector"), true);
            var actions = new ServiceActions();
            connector.RegisterActions(_serviceContext, actions);
            var provider = (T)actions.Factories[provider_name]();
            // Two separate settings objects: the connector defines the connection settings and the
            // provider defines its own action settings.
            var connection = (ServiceSettings)Server027("Connectors.ConnectorSettings", new WebLogger());
            var settings = (ServiceSettings)Server027("Connectors.ConnectorSettings", new WebLogger());
            // Both definitions must succeed before the values below can be set, since the keys are
            // created by these calls.
            Assert.True(connector.SettingDefinitions(_serviceContext, connection));
            Assert.True(((PriraTor.Connectors.Sdk.Service.IActionProvider)provider).SettingDefinitions(_serviceContext, settings));
            connection["ConnectorVersion"].Value = "V2";
            connection["SERVICE_URL"].Value = _server.Url;
            connection["CustomerId"].Value = _server.CustomerId;
            connection["LibraryId"].Value = LIBRARY;
            // Set here in full, unlike the client's Connection, which leaves AuthenticationType at
            // its default.
            connection["AuthenticationType"].Value = "Login";
            connection["USER_NAME"].Value = "SCANNER";
            connection["PASSWORD"].Value = "secret";
            return (provider, connection, settings);
        }

        [Fact]
        public async Task ServiceBrowse_ServerRefusesTheUnlicensedConnector_WorkspaceChildrenAreItsFolders()
        {
            // Integration Services' own connector wrapper, judged by the main application's licence manager (none installed).
            var hosted = Server027("Connectors.Connector", _assembly, _assembly.GetType("PriraTor.Connectors.iManageWork.Service.Connector"), new WebLogger(), new GalmeVik.IntegrationServices.IntegrationUtils(_context));
            Assert.Equal("iManage.Work.Rest", hosted.GetType().GetProperty("Id").GetValue(hosted));
            // Without a licence the wrapper reports the connector as not licensed, which is why
            // the providers are driven directly below.
            Assert.False((bool)hosted.GetType().GetProperty("IsLicensed").GetValue(hosted));

            var (browse, connection, settings) = Provider<IBrowse>("DocumentAndFolderBrowseProvider");
            // Node ids take the form "type=<kind>&objectid=<escaped id>"; the id is escaped
            // because it holds characters such as "!".
            var workspace_node = "type=Workspace&objectid=" + Uri.EscapeDataString((string)_workspace["id"]);

            var children = await browse.GetChildrenAsync(_serviceContext, connection, new ClientAuthorisation(), settings, workspace_node, CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, children.Status);
            var folder = children.Children.Single();
            // The workspace's only child is the seeded folder, reported as a container so it can
            // be browsed further.
            Assert.Equal(("Correspondence", true), (folder.Name, folder.IsContainer));
            Assert.Equal("type=Folder&objectid=" + Uri.EscapeDataString((string)_folder["id"]), folder.Id);
        }

        [Fact]
        public async Task ServiceDownload_LatestVersionNamedByNumberAndVersion_UnknownDocumentNotFound()
        {
            var document = _server.AddDocument(LIBRARY, (string)_folder["id"], new JObject { ["name"] = "Lease", ["extension"] = "pdf" }, Encoding.ASCII.GetBytes("%PDF lease"));
            var (download, connection, settings) = Provider<IDownload>("DownloadProvider");

            var result = await download.GetContentStreamAsync(_serviceContext, connection, new ClientAuthorisation(), settings, (string)document["id"], CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, result.Status);
            using (var stream = result.ContentStream)
            {
                // The file name is the document number, "v", the version (1 for a new document)
                // and the extension, as in "1003v1.pdf".
                Assert.Equal($"{document["document_number"]}v1.pdf", result.FileName);
                // Rewound before reading; this needs the returned stream to be seekable.
                stream.Position = 0;
                Assert.Equal("%PDF lease", new StreamReader(stream).ReadToEnd());
            }

            // An unknown document id gives NotFound instead of an exception or a general Error.
            var missing = await download.GetContentStreamAsync(_serviceContext, connection, new ClientAuthorisation(), settings, LIBRARY + "!999.1", CancellationToken.None);
            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.NotFound, missing.Status);
        }

        [Fact]
        public async Task ServiceLookup_DocumentClassesByDescription()
        {
            _server.AddClass(LIBRARY, "LEASE", "Leases");
            _server.AddClass(LIBRARY, "CORR", "Correspondence");
            var (lookup, connection, settings) = Provider<ILookup>("LookupDocumentClassesProvider");

            var result = await lookup.LookupValuesAsync(_serviceContext, connection, new ClientAuthorisation(), settings, CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, result.Status);
            // Classes come back ordered by description, so Correspondence precedes Leases although
            // it was added second; each value pairs the description as Name with the class code as
            // Value.
            Assert.Equal(new[] { "Correspondence=CORR", "Leases=LEASE" }, result.Values.Select(v => v.Name + "=" + v.Value));
        }

        [Fact]
        public async Task ServiceSearch_DocumentsByNameWildcard()
        {
            _server.AddDocument(LIBRARY, (string)_folder["id"], new JObject { ["name"] = "Lease 2023" }, new byte[0]);
            _server.AddDocument(LIBRARY, (string)_folder["id"], new JObject { ["name"] = "Invoice 7" }, new byte[0]);
            var (search, connection, settings) = Provider<ISearch>("SearchDocumentsProvider");
            // Single requires the provider to offer exactly one search type, whose id the query
            // below uses.
            var types = await search.GetSearchTypesAsync(_serviceContext, connection, new ClientAuthorisation(), settings, CancellationToken.None);
            var query = new SearchQuery(types.SearchTypes.Single().Id, LogicalOperators.And, new[] { new SearchFilter("Name", FilterOperators.StartsWith, "Lease") });

            var result = await search.SearchNodesAsync(_serviceContext, connection, new ClientAuthorisation(), settings, query, null, CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, result.Status);
            // StartsWith "Lease" matches "Lease 2023" but not "Invoice 7".
            Assert.Equal(new[] { "Lease 2023" }, result.Nodes.Select(n => n.Name));
        }

        [Fact]
        public async Task ServiceUpload_NewProfileInTheFolder_ThenANewVersionOfIt()
        {
            var (upload, connection, settings) = Provider<PriraTor.Connectors.Sdk.Service.Actions.IUpload>("UploadDocumentProvider");
            // The service field set definition is Integration Services' own type, created by name
            // with the root name and the same false flag the client uses.
            var definition = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSetDefinition)Server027("Connectors.Upload.FieldSetDefinition", "Root", false);
            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, (await upload.GetBuiltinUploadFieldsAsync(_serviceContext, connection, new ClientAuthorisation(), settings, definition, CancellationToken.None)).Status);
            // Type.EmptyTypes picks the parameterless AsReadOnly overload.
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            // FromDefinition is static, so it is invoked with a null target.
            var fields = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.BuiltinFields["Folder"].Value = (string)_folder["id"];
            fields.BuiltinFields["Description"].Value = "Scanned letter";
            var document = Path.Combine(_temp, "letter.pdf");
            File.WriteAllText(document, "%PDF letter");
            // The same reference collection is passed to both uploads below.
            var references = (IDocumentReferenceCollection)Server027("Connectors.DocumentReferences");

            var created = await upload.UploadDocumentAsync(_serviceContext, connection, new ClientAuthorisation(), settings, fields, document, null, references, CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, created.Status);
            var first = _server[LIBRARY].Documents.Single();
            Assert.Equal(("Scanned letter", "%PDF letter"), ((string)first["name"], Encoding.ASCII.GetString(_server[LIBRARY].Contents[(string)first["id"]])));

            // Setting Parent Document New Version to the first document's id turns the next upload
            // into version 2 of it instead of a new profile.
            fields.BuiltinFields["Parent Document New Version"].Value = (string)first["id"];
            File.WriteAllText(document, "%PDF letter, signed");
            var revised = await upload.UploadDocumentAsync(_serviceContext, connection, new ClientAuthorisation(), settings, fields, document, null, references, CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, revised.Status);
            // The new version is a separate document record with its own id and contents, found by
            // version 2.
            var second = _server[LIBRARY].Documents.Single(d => (int)d["version"] == 2);
            Assert.Equal("%PDF letter, signed", Encoding.ASCII.GetString(_server[LIBRARY].Contents[(string)second["id"]]));
        }

        [Fact]
        public async Task ServiceUpload_ClassSetToInheritTakesTheFolderClass()
        {
            // The folder's profile class is what INHERIT_FROM_FOLDER resolves to.
            _folder["profile"]["class"] = "LEASE";
            var (upload, connection, settings) = Provider<PriraTor.Connectors.Sdk.Service.Actions.IUpload>("UploadDocumentProvider");
            var definition = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSetDefinition)Server027("Connectors.Upload.FieldSetDefinition", "Root", false);
            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, (await upload.GetBuiltinUploadFieldsAsync(_serviceContext, connection, new ClientAuthorisation(), settings, definition, CancellationToken.None)).Status);
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            var fields = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.BuiltinFields["Folder"].Value = (string)_folder["id"];
            fields.BuiltinFields["Description"].Value = "Lease schedule";
            // The class value INHERIT_FROM_FOLDER makes the upload take the target folder's class
            // rather than a fixed one.
            fields.BuiltinFields["Class"].Value = "INHERIT_FROM_FOLDER";
            var document = Path.Combine(_temp, "schedule.pdf");
            File.WriteAllText(document, "%PDF schedule");

            var created = await upload.UploadDocumentAsync(_serviceContext, connection, new ClientAuthorisation(), settings, fields, document, null, (IDocumentReferenceCollection)Server027("Connectors.DocumentReferences"), CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, created.Status);
            Assert.Equal("LEASE", (string)_server[LIBRARY].Documents.Single()["class"]);
        }

        [Fact]
        public async Task ServiceUpload_ACustomFieldIsConvertedByItsSelectedType()
        {
            var (upload, connection, settings) = Provider<PriraTor.Connectors.Sdk.Service.Actions.IUpload>("UploadDocumentProvider");
            var definition = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSetDefinition)Server027("Connectors.Upload.FieldSetDefinition", "Root", false);
            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, (await upload.GetBuiltinUploadFieldsAsync(_serviceContext, connection, new ClientAuthorisation(), settings, definition, CancellationToken.None)).Status);
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            var fields = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.BuiltinFields["Folder"].Value = (string)_folder["id"];
            fields.BuiltinFields["Description"].Value = "Invoice";
            fields.BuiltinFields["Custom17"].Value = "$1,234.50";
            // Same conversion as the client upload: Currency turns "$1,234.50" into "1234.50".
            fields.BuiltinFields["Custom17"].SelectedType = "Currency";
            var document = Path.Combine(_temp, "invoice.pdf");
            File.WriteAllText(document, "%PDF invoice");

            var created = await upload.UploadDocumentAsync(_serviceContext, connection, new ClientAuthorisation(), settings, fields, document, null, (IDocumentReferenceCollection)Server027("Connectors.DocumentReferences"), CancellationToken.None);

            Assert.Equal(PriraTor.Connectors.Sdk.Service.StatusCodes.Success, created.Status);
            Assert.Equal("1234.50", (string)_server[LIBRARY].Documents.Single()["custom17"]);
        }

        /// <summary>
        /// Discards every message and exception the Integration Services types log.
        /// </summary>
        private sealed class WebLogger : IWebLogger
        {
            public void LogMessage(LogLevels log_level, string message) { }
            public void LogException(LogLevels log_level, Exception ex) { }
        }

        /// <summary>
        /// Service context for the providers: logging is discarded and DocumentTools is null.
        /// </summary>
        private sealed class ServiceHost : ServiceContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public PriraTor.Connectors.Sdk.Service.Tools.IDocumentTools DocumentTools => null;
        }

        /// <summary>
        /// Collects the factories the service connector registers, so Provider&lt;T&gt; can create
        /// any one by its class name.
        /// </summary>
        private sealed class ServiceActions : PriraTor.Connectors.Sdk.Service.IConnectorActions
        {
            /// <summary>
            /// Keyed by the provider's class name; a Func&lt;TProvider&gt; fits here because
            /// TProvider is a class and Func is covariant in its result.
            /// </summary>
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : PriraTor.Connectors.Sdk.Service.IActionProvider where TProvider : class, TAction
            {
                // A later registration under the same class name replaces the earlier factory
                // rather than throwing.
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion
    }
}
