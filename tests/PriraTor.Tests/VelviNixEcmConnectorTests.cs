/*
 * Loads the VelviNix ECM connector assembly and runs its client and service actions against an
 * in-process ECM server. The server is seeded with one user, one document class, one document
 * field and a clients view that holds one record. Client builds a DAS or CMIS client half through
 * the host's ConnectorsManager and ConnectorContext, and Action and Upload create an action with
 * its settings and run it. The service tests instead create the service connector by reflection,
 * collect its provider factories through ServiceActions, and build settings objects from the
 * Integration Services assembly. Dispose disposes each ConnectorContext made, then the manager and
 * the server, and deletes the temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using LUILib.StandIn;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using Service = PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Tests
{
    /// <summary>
    /// The VelviNix ECM connector (bin/Connectors/VelviNix.Ecm/VelviNix.Ecm.dll) against the ECM server stand-in on 127.0.0.1:
    /// its DAS client half through the DAS client stand-in (LUILib), its CMIS client half and its service half through DotCMIS
    /// to the server's CMIS endpoint, each reached through the connection's Server setting. No licence is installed, so the
    /// main application's host refuses the client halves; their jobs run behind that gate through the host's own Connector,
    /// ConnectorContext and field sets. The service half runs in process as Integration Services calls it.
    /// </summary>
    [Collection("GalmeVik")]
    public class VelviNixEcmConnectorTests : IDisposable
    {
        /// <summary>
        /// Temporary folder for the schema file and the files the tests upload.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "VelviNixEcmConnectorTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        private readonly EcmStandInServer _server = new EcmStandInServer();
        /// <summary>
        /// Loaded once per test instance; the client halves and the service connector are all types
        /// in this one assembly.
        /// </summary>
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "VelviNix.Ecm", "VelviNix.Ecm.dll"));
        /// <summary>
        /// Every ConnectorContext that Client makes, kept so that Dispose can dispose them.
        /// </summary>
        private readonly List<ConnectorContext> _contexts = new List<ConnectorContext>();

        public VelviNixEcmConnectorTests()
        {
            Directory.CreateDirectory(_temp);
            // User ID 7 is what the user search expects as its node ID.
            _server.AddUser("ann", 7, "pw");
            // Class 3 is the class that the uploads name as Invoice -obj$ID 3.
            _server.Classes.Add(new EcmClass { ID = 3, Name = "Invoice", Abbrev = "inv", Extension = "pdf" });
            _server.DocumentFields.Add(new EcmField { Name = "reference", Caption = "Reference", ShortName = "ref" });
            // Record 12 of the clients view: the uploads name it as a document index, and the
            // lookups find it by its name field.
            var clients = new EcmView { Name = "clients", Display = "Clients", MaxLevels = 2 };
            clients.Fields.Add(new EcmField { Name = "name", Caption = "Client Name", ShortName = "name" });
            var acme = new EcmRecord { ID = 12, Description = "Acme" };
            acme.Values["name"] = "Acme";
            clients.Records.Add(acme);
            _server.Views.Add(clients);
            // The manager is initialised with the application context before Client asks it for
            // connection and action settings.
            _manager.Initialise(_context);
        }

        public void Dispose()
        {
            _contexts.ForEach(c => c.Dispose());
            _manager.Dispose();
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        private string Write(string name, string text)
        {
            // Writes into the temporary folder and overwrites any file of the same name, so
            // repeated uploads reuse one path.
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>The DAS or CMIS client half as the host builds it, with its connection pointed at the stand-in.</summary>
        private (Connector, ConnectorContext, ISettings) Client(string half, string password = "pw")
        {
            // Built with the context's licence; Upload asserts that IsLicensed is false before it
            // runs the half's actions directly.
            var connector = new Connector(_assembly, _assembly.GetType("PriraTor.Connectors.VelviNix.Ecm.Client." + half + "Connector"), _context.License);
            var application_context = new ConnectorContext(connector, _context);
            // Tracked so Dispose can dispose it.
            _contexts.Add(application_context);
            // Registers the half's actions with the context; Action below looks them up by ID.
            connector.RegisterActions(application_context);
            // Builds the connection settings the half declares; each name set below must be one of
            // them.
            var connection = _manager.InitialiseConnectionSettings(connector, application_context);
            connection["Server"].Value = _server.Url;
            // Only the CMIS half is given a repository.
            if (half == "Cmis")
                connection["Repository"].Value = "ecm";
            connection["Username"].Value = "ann";
            connection["Password"].Value = password;
            // The ECM settings file (document schema) that the DAS half reads the document's fields from.
            connection["DocumentSchemaFile"].Value = Write("schema.xml", "<EcmSettingsFile><Fields>" +
                "<FieldProperties><FieldName>precis</FieldName><DefaultCaption>Precis</DefaultCaption></FieldProperties>" +
                "<FieldProperties><FieldName>reference</FieldName><DefaultCaption>Reference</DefaultCaption></FieldProperties></Fields></EcmSettingsFile>");
            return (connector, application_context, connection);
        }

        private (T, ISettings) Action<T>(Connector connector, ConnectorContext application_context, string action_id) where T : class, IActionProvider
        {
            // The ID is passed by ref, so the lookup may hand back the default action's ID. The
            // action is then created, and its settings are built for it.
            var action = connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
            return (action, _manager.InitialiseActionSettings(connector, action, application_context));
        }

        private ActionResult Upload(string half, params (string Name, string Value)[] values)
        {
            var (connector, application_context, connection) = Client(half);
            // Confirms that no licence applies to this half.
            Assert.False(connector.IsLicensed);
            var (upload, settings) = Action<IUploadDocument>(connector, application_context, "UploadDocument");
            var definition = new FieldSetDefinition("Root", false);
            // The half adds its built-in fields, such as Precis, Class Name and Document Indexes,
            // to the root definition.
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(application_context, connection, settings, definition));
            // A field the user adds by name: the document's user field of that caption.
            definition.AddField("Reference", "", false, new[] { "String" }, "String", 255, 255, PriraTor.Connectors.Sdk.Client.Actions.Upload.ValueRequiredTypes.None, false);
            // The field set is made from the read-only definition, and the values then go in by
            // field name.
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            foreach (var (name, value) in values)
                ((TargetField)fields[name]).Value = value;
            // Kept so that the theory's failure message can show the user error this context
            // holds.
            _log = application_context;
            // The scan file, empty references and empty document info complete the upload; its
            // result goes back to the theory.
            return upload.UploadDocument(application_context, connection, settings, fields, Write("scan.pdf", "%PDF scan"), null, new DocumentReferences(), new DocumentInfo());
        }

        /// <summary>
        /// Set by Upload before it calls the action.
        /// </summary>
        private ConnectorContext _log;

        [Theory]
        [InlineData("Das", "clients/12", "clients/12")]
        [InlineData("Cmis", "12-x-x-x-x-x-1", "indexentry-12-x-x-x-x-x-1")]
        public void UploadDocument_CreatesTheDocumentWithItsClassFieldsIndexNoteAndContent(string half, string index, string stored_index)
        {
            // Both halves get the same field values; only the index ID format and the way the
            // server stores it differ per half.
            Assert.True(ActionResult.Success == Upload(half, ("Precis", "Invoice 17"), ("Class Name", "Invoice -obj$ID 3"), ("Reference", "R-17"),
                                                            ("Document Indexes", "Acme -obj$ID " + index), ("Note Title", "Scanned"), ("Note Text", "by the test")), _log.GetUserErrorMessage(""));

            var doc = _server.Documents.Single();
            // The precis, the class number and the user field arrive as typed, with the field
            // under its server name, reference.
            Assert.Equal(("Invoice 17", 3, "R-17"), (doc.Precis, doc.ClassID, doc.Fields["reference"]));
            Assert.Equal(stored_index, doc.Indexes.Single());
            Assert.Equal("Scanned", doc.Notes.Single().Key);
            // The uploaded file becomes the document's only page, with its bytes unchanged.
            Assert.Equal("%PDF scan", System.Text.Encoding.ASCII.GetString(doc.Pages.Single().Content));
        }

        [Fact]
        public void CmisUpload_APasswordInAnotherCaseIsRefused_AfterALogonWithTheRightOne()
        {
            var (connector, application_context, connection) = Client("Cmis");
            var (upload, settings) = Action<IUploadDocument>(connector, application_context, "UploadDocument");
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(application_context, connection, settings, definition));
            // Each call builds a fresh field set from the same definition, so the two uploads
            // differ only in the password.
            ActionResult UploadAs(string password)
            {
                connection["Password"].Value = password;
                var fields = FieldSet.FromDefinition(definition.AsReadOnly());
                ((TargetField)fields["Precis"]).Value = "Invoice 19";
                ((TargetField)fields["Class Name"]).Value = "Invoice -obj$ID 3";
                ((TargetField)fields["Document Indexes"]).Value = "Acme -obj$ID 12-x-x-x-x-x-1";
                return upload.UploadDocument(application_context, connection, settings, fields, Write("scan.pdf", "%PDF scan"), null, new DocumentReferences(), new DocumentInfo());
            }

            // The right password logs on and stores one document.
            Assert.True(ActionResult.Success == UploadAs("pw"), application_context.GetUserErrorMessage(""));
            // The same letters in another case must be refused, and the Single check below shows
            // that nothing more was stored.
            Assert.NotEqual(ActionResult.Success, UploadAs("PW"));
            Assert.Single(_server.Documents);
        }

        [Fact]
        public void KfiObjectLookup_ReturnsTheFoundIndexsField_NoResultIsAnErrorWhenAskedFor()
        {
            var (connector, application_context, connection) = Client("Das");
            var (lookup, settings) = Action<IKfiBrowse>(connector, application_context, "ObjectLookup");
            // Looks in the clients view for a name field equal to the one record's name.
            settings["LookupQuery"].Value = "clients/name/eq/Acme";
            // Braces take the value of the found record's field, so {name} becomes its name.
            settings["ReturnField"].Value = "Client {name}";
            var display_values = new List<string>();

            Assert.True(ActionResult.Success == lookup.ShowBrowseDialog(application_context, connection, settings, display_values, new List<string>()), application_context.GetUserErrorMessage(""));
            Assert.Equal("Client Acme", display_values.Single());

            // No record matches this query; with Return Error set, an empty result makes the
            // browse fail.
            settings["LookupQuery"].Value = "clients/name/eq/Nobody";
            settings["EmptyResultHandling"].Value = "Return Error";
            Assert.Equal(ActionResult.Failure, lookup.ShowBrowseDialog(application_context, connection, settings, display_values, new List<string>()));
        }

        #region The service half, as Integration Services calls it

        /// <summary>
        /// One service context shared by every service provider in a test, collecting their log
        /// lines for the failure messages.
        /// </summary>
        private readonly ServiceContext _service_context = new ServiceContext();

        private (T, Service.ISettings, Service.ISettings) ServiceProvider<T>(string provider_name, string password = "pw") where T : class, Service.IActionProvider
        {
            // Assembly of the Integration Services host, reached through a type it holds; its
            // non-public types are created by reflection.
            var server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
            // The true argument lets Activator use a non-public constructor.
            var connector = (Service.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.VelviNix.Ecm.Service.CmisConnector"), true);
            var actions = new ServiceActions();
            connector.RegisterActions(_service_context, actions);
            // Factories are keyed by provider class name, which is what the tests pass in.
            var provider = (T)actions.Factories[provider_name]();
            // A settings object of the host's own type, made with a single null constructor
            // argument whether that constructor is public or not.
            Service.ISettings NewSettings() => (Service.ISettings)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.ConnectorSettings"),
                                                                                            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { null }, null);
            var (connection, settings) = (NewSettings(), NewSettings());
            // Both SettingDefinitions calls must succeed so that the settings exist before the
            // indexers below set them.
            Assert.True(connector.SettingDefinitions(_service_context, connection));
            Assert.True(provider.SettingDefinitions(_service_context, settings));
            connection["Server"].Value = _server.Url;
            connection["Repository"].Value = "ecm";
            connection["Username"].Value = "ann";
            connection["Password"].Value = password;
            return (provider, connection, settings);
        }

        [Theory]
        [InlineData("ClassificationLookupProvider", "Invoice")]
        [InlineData("CallSiteLookupProvider", "Head Office")]
        [InlineData("CallTypeLookupProvider", "Complaint")]
        [InlineData("ViewLookupProvider", "Clients")]
        public async Task ServiceLookup_ListsTheServersValues(string provider_name, string name)
        {
            // One call site and one call type, both of type EcmCallSite, for the two lookups that
            // list them; the other lookups list the seeded class and view.
            _server.CallSites.Add(new EcmCallSite { ID = 4, Name = "Head Office" });
            _server.CallTypes.Add(new EcmCallSite { ID = 9, Name = "Complaint" });
            var (lookup, connection, settings) = ServiceProvider<Service.Actions.ILookup>(provider_name);

            var result = await lookup.LookupValuesAsync(_service_context, connection, null, settings, CancellationToken.None);

            Assert.True(Service.StatusCodes.Success == result.Status, string.Join("\n", _service_context.Log));
            // Contains matches by substring, so a display name that adds to the name still
            // matches.
            Assert.Contains(result.Values, v => v.Name.Contains(name));
        }

        [Fact]
        public async Task ServiceDownload_TheLatestDocumentOfTheSet_ARefusedLogonFails()
        {
            // Document 1001 in set 5001; the download asks for the set and gets this document's
            // one page.
            _server.Documents.Add(new EcmDocument { DocID = 1001, DocSetID = 5001, Precis = "Scan", Pages = { new EcmPage { Extension = "pdf", Content = System.Text.Encoding.ASCII.GetBytes("%PDF stored") } } });
            var (download, connection, settings) = ServiceProvider<Service.Actions.IDownload>("DownloadProvider");

            var result = await download.GetContentStreamAsync(_service_context, connection, null, settings, "5001", CancellationToken.None);

            Assert.True(Service.StatusCodes.Success == result.Status, string.Join("\n", _service_context.Log));
            using (var reader = new StreamReader(result.ContentStream))
                Assert.Equal("%PDF stored", reader.ReadToEnd());

            // A second provider whose connection carries a wrong password; its download must
            // return Error rather than throw.
            var (refused_download, refused, _) = ServiceProvider<Service.Actions.IDownload>("DownloadProvider", "wrong");
            Assert.Equal(Service.StatusCodes.Error, (await refused_download.GetContentStreamAsync(_service_context, refused, null, settings, "5001", CancellationToken.None)).Status);
        }

        [Theory]
        [InlineData("DocumentSearchProvider", "Precis", "Scan 2", "5002")]
        [InlineData("UserAndGroupSearchProvider", null, "ann", "7")]
        [InlineData("IndexSearchProvider", "name", "Acme", "12-x-x-x-x-x-1")]
        public async Task ServiceSearch_FindsTheNodeByItsField(string provider_name, string field_name, string value, string node_id)
        {
            // Two documents, so the search must tell them apart by precis.
            _server.Documents.Add(new EcmDocument { DocID = 1001, DocSetID = 5001, Precis = "Scan 1" });
            _server.Documents.Add(new EcmDocument { DocID = 1002, DocSetID = 5002, Precis = "Scan 2" });
            var (search, connection, settings) = ServiceProvider<Service.Actions.ISearch>(provider_name);
            // The index search is told to search index-1.
            if (provider_name == "IndexSearchProvider")
                settings["SearchViews"].Value = "index-1";

            var types = await search.GetSearchTypesAsync(_service_context, connection, null, settings, CancellationToken.None);
            Assert.True(Service.StatusCodes.Success == types.Status, string.Join("\n", _service_context.Log));
            // Uses the first search type that the provider offers.
            var type = types.SearchTypes.First();
            // With no field name, the first field is used, or none when the type has no fields;
            // the filter's field ID is then empty.
            var field = field_name == null ? type.Fields?.FirstOrDefault() : type.Fields.First(f => f.Name.IndexOf(field_name, StringComparison.OrdinalIgnoreCase) >= 0);
            var query = new Service.Actions.Search.SearchQuery(type.Id, Service.Actions.Search.LogicalOperators.And,
                new[] { new Service.Actions.Search.SearchFilter(field?.Id ?? "", Service.Actions.Search.FilterOperators.Equals, value) });

            // Expected hits: document set 5002 for Scan 2, user ID 7, and the index ID of record
            // 12.
            var result = await search.SearchNodesAsync(_service_context, connection, null, settings, query, null, CancellationToken.None);

            Assert.True(Service.StatusCodes.Success == result.Status, string.Join("\n", _service_context.Log));
            Assert.True(result.Nodes != null, string.Join("\n", _service_context.Log));
            Assert.Equal(node_id, result.Nodes.Single().Id);
        }

        [Theory]
        [InlineData("Acme")]
        [InlineData("")]
        public async Task ServiceIndexSearch_ReturnsTheBranchDownToItsSixthAndDeepestLevel(string value)
        {
            // Acme's branch of the clients index, down to its sixth and deepest level.
            var parent = _server.Views.Single().Records.Single();
            // Chains records 22 to 26 under record 12, each one the child of the record before it,
            // which gives six levels.
            for (int level = 2; level <= 6; level++)
            {
                var child = new EcmRecord { ID = 20 + level, Description = "Acme " + level };
                child.Values["name"] = "Acme " + level;
                parent.Children.Add(child);
                parent = child;
            }
            var (search, connection, settings) = ServiceProvider<Service.Actions.ISearch>("IndexSearchProvider");
            settings["SearchViews"].Value = "index-1";
            var type = (await search.GetSearchTypesAsync(_service_context, connection, null, settings, CancellationToken.None)).SearchTypes.First();
            var field = type.Fields.First(f => f.Name.IndexOf("name", StringComparison.OrdinalIgnoreCase) >= 0);
            // A blank value lists every entry of the index.
            var query = new Service.Actions.Search.SearchQuery(type.Id, Service.Actions.Search.LogicalOperators.And,
                new[] { new Service.Actions.Search.SearchFilter(field.Id, Service.Actions.Search.FilterOperators.Equals, value) });

            var result = await search.SearchNodesAsync(_service_context, connection, null, settings, query, null, CancellationToken.None);

            Assert.True(Service.StatusCodes.Success == result.Status, string.Join("\n", _service_context.Log));
            // The deepest entry's ID lists the branch 12, 22, 23, 24, 25, 26 in order and ends in
            // 1. A first-level entry such as 12-x-x-x-x-x-1 has x in the five deeper places.
            Assert.Contains(result.Nodes, n => n.Id == "12-22-23-24-25-26-1");
        }

        [Fact]
        public async Task ServiceUpload_CreatesTheDocumentInItsClassWithContentAndReferences()
        {
            var (upload, connection, settings) = ServiceProvider<Service.Actions.IUpload>("UploadDocumentProvider");
            // The same host assembly as in ServiceProvider.
            var server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
            // As the server's upload job: built-in fields into its field set definition, a field set from it, then the upload.
            var definition = (Service.Actions.Upload.IFieldSetDefinition)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSetDefinition"),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { "Root", false }, null);
            // The provider fills the definition with its built-in fields before the field set is
            // made.
            Assert.Equal(Service.StatusCodes.Success, (await upload.GetBuiltinUploadFieldsAsync(_service_context, connection, null, settings, definition, CancellationToken.None)).Status);
            // Type.EmptyTypes picks the parameterless AsReadOnly overload.
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            // FromDefinition is static, so Invoke gets null as its target.
            var fields = (Service.Actions.Upload.IFieldSet)server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.BuiltinFields["Precis"].Value = "Invoice 18";
            fields.BuiltinFields["Class Name"].Value = "Invoice -obj$ID 3";
            fields.BuiltinFields["Document Indexes"].Value = "Acme -obj$ID 12-x-x-x-x-x-1";
            // An empty references collection of the host's type; the upload adds the new
            // document's reference to it.
            var references = (IDocumentReferenceCollection)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.DocumentReferences"), true);

            var result = await upload.UploadDocumentAsync(_service_context, connection, null, settings, fields, Write("in.pdf", "%PDF service"), null, references, CancellationToken.None);

            Assert.True(Service.StatusCodes.Success == result.Status, string.Join("\n", _service_context.Log));
            var doc = _server.Documents.Single();
            // The index ID is stored with the indexentry- prefix, as in the client CMIS upload.
            Assert.Equal(("Invoice 18", 3, "indexentry-12-x-x-x-x-x-1"), (doc.Precis, doc.ClassID, doc.Indexes.Single()));
            Assert.Equal("%PDF service", System.Text.Encoding.ASCII.GetString(doc.Pages.Single().Content));
            // The reference's internal value is the new document's DocID.
            Assert.Contains(references, r => r.InternalValue == doc.DocID.ToString());
        }

        private sealed class ServiceContext : Service.IContext
        {
            /// <summary>
            /// Every add is locked, because async providers may log from other threads.
            /// </summary>
            public readonly List<string> Log = new List<string>();
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { lock (Log) Log.Add(log_message); }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { lock (Log) Log.Add(exception.ToString()); }
            public Service.Tools.IDocumentTools DocumentTools => null;
        }

        private sealed class ServiceActions : Service.IConnectorActions
        {
            /// <summary>
            /// Provider factories, keyed by provider class name.
            /// </summary>
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : Service.IActionProvider where TProvider : class, TAction
            {
                // Keyed by TProvider's name, not TAction's; registering the same provider class
                // again replaces its factory.
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion
    }
}
