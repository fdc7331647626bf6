/*
 * Runs the DocuWare connector assembly's client and service halves against a PlatformServer
 * created for each test, then checks what the server holds. The constructor seeds the server with
 * two users and an Invoices cabinet with a Store dialog and select lists. It then initialises the
 * ConnectorsManager before it builds the client Connector, its ConnectorContext and its actions,
 * which every helper below uses. Connection, Action and Upload chain into one client upload:
 * settings aimed at the server's Url, a provider resolved by interface, and built-in fields plus
 * extra values. ServiceProvider does the same for the service half, using Integration Services
 * types made by reflection and a ServiceActions that collects provider factories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using DocuWare.Platform.ServerClient;
using GalmeVik.Common;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.WebServices.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using Service = PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Tests
{
    /// <summary>
    /// The DocuWare connector (bin/Connectors/DocuWare/DocuWare.dll) against the stand-in Platform service on 127.0.0.1, reached
    /// through the connection's Service URL. No licence is installed, so the main application's host refuses the client half;
    /// its jobs run behind that gate through the host's own Connector, ConnectorContext and field sets. The service half runs in
    /// process with Integration Services' own settings and field sets, as ConnectorHttpJobsTests drives a service connector.
    /// </summary>
    [Collection("GalmeVik")]
    public class DocuWareConnectorTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder for each test instance keeps written documents apart; Dispose
        /// deletes it with its contents.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "DocuWareConnectorTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        /// <summary>
        /// The organisation name given here is the one Connection and ServiceProvider put in the
        /// Organisation setting.
        /// </summary>
        private readonly PlatformServer _server = new PlatformServer("Acme");
        /// <summary>
        /// Both the client Connector type and the service Connector type are taken from this one
        /// assembly.
        /// </summary>
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "DocuWare", "DocuWare.dll"));
        private readonly Connector _connector;
        private readonly ConnectorContext _application_context;

        public DocuWareConnectorTests()
        {
            Directory.CreateDirectory(_temp);
            // Both connection helpers send these credentials; tests pass "wrong" as the password
            // to get a refused logon.
            _server.AddUser("scanner", "secret");
            // The current Windows account is registered, so a Windows logon is recorded as
            // "Windows:" plus that name.
            _server.AddWindowsUser(System.Environment.UserName);
            // Stored By has system scope, so the tests expect it to stay out of the custom upload
            // fields; Amount's precision of 2 sets its decimal places.
            _server.AddFileCabinet("Invoices",
                new FileCabinetField { DisplayName = "Supplier", DBFieldName = "SUPPLIER", DWFieldType = DWFieldType.Text, Length = 40 },
                new FileCabinetField { DisplayName = "Amount", DBFieldName = "AMOUNT", DWFieldType = DWFieldType.Numeric, Precision = 2 },
                new FileCabinetField { DisplayName = "Stored By", DBFieldName = "DWSTOREUSER", Scope = FileCabinetFieldScope.System });
            // The Store dialog shows SUPPLIER and AMOUNT only, which lets the browse test ask for
            // DWSTOREUSER, a field the dialog does not show.
            _server.AddDialog("Invoices", "Store", "SUPPLIER", "AMOUNT");
            _server.SetSelectList("Invoices", "SUPPLIER", "Globex", "Acme", "Initech");
            // With AMOUNT's precision of 2, the list entry 12345 is expected back as 123.45, while
            // 5 stays 5.
            _server.SetSelectList("Invoices", "AMOUNT", "12345", "5");
            // The manager is initialised on the context before the Connector is built with the
            // context's License. RegisterActions then runs once per test instance, before any test
            // resolves a provider from _connector.Actions.
            _manager.Initialise(_context);
            _connector = new Connector(_assembly, _assembly.GetType("PriraTor.Connectors.DocuWare.Client.Connector"), _context.License);
            _application_context = new ConnectorContext(_connector, _context);
            _connector.RegisterActions(_application_context);
        }

        public void Dispose()
        {
            // Releases the context, the manager and the server, then removes the temp folder with
            // every file written into it.
            _application_context.Dispose();
            _manager.Dispose();
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Returns the full path, so the result can be passed straight to an upload as the
        /// document.
        /// </summary>
        private string Write(string name, string text)
        {
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Asserts that new connection settings default to Windows before overriding them, so a
        /// changed default fails every test that uses this helper. The parameter defaults give a
        /// DocuWare logon as scanner with the right password.
        /// </summary>
        private ISettings Connection(string auth_method = "DocuWare", string password = "secret")
        {
            var connection = _manager.InitialiseConnectionSettings(_connector, _application_context);
            Assert.Equal("Windows", connection["AuthMethod"].Value);
            connection["AuthMethod"].Value = auth_method;
            connection["ServiceUrl"].Value = _server.Url;
            connection["Organisation"].Value = "Acme";
            connection["UserName"].Value = "scanner";
            connection["Password"].Value = password;
            return connection;
        }

        /// <summary>
        /// Looks up the action descriptor for interface T, passing an empty id by reference, and
        /// creates a provider from it.
        /// </summary>
        private T Action<T>() where T : class, IActionProvider
        {
            var action_id = "";
            return _connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
        }

        /// <summary>
        /// Builds one client upload. The provider fills a "Root" definition with its built-in
        /// fields, each extra value whose name is not yet defined is added with the given type, and
        /// every value is then set as text. For the first test, "File Cabinet" is already built in
        /// and keeps its definition, while SUPPLIER and AMOUNT are added as Text and Number.
        /// UploadDocument puts the stored document's id into references.
        /// </summary>
        private ActionResult Upload(ISettings connection, string document, DocumentReferences references, params (string Name, string Type, string Value)[] values)
        {
            var upload = Action<IUploadDocument>();
            var settings = _manager.InitialiseActionSettings(_connector, upload, _application_context);
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(_application_context, connection, settings, definition));
            // Only missing names are added, so a value for a built-in field never adds a second
            // definition.
            foreach (var (name, type, _) in values.Where(v => !definition.Contains(v.Name)))
                definition.AddField(name, "", false, "", definition.AvailableFieldTypes, type, 0, 0, default, default, false, true, false);
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            foreach (var (name, _, value) in values)
                ((TargetField)fields[name]).Value = value;
            return upload.UploadDocument(_application_context, connection, settings, fields, document, null, references, new DocumentInfo());
        }

        [Fact]
        public void UploadDocument_RefusedByTheHost_StoresTheDocumentWithItsIndexValuesInTheCabinet()
        {
            Assert.Equal("DocuWare", _connector.Id);
            // The host's licence check refuses upload support, yet the action itself still runs
            // and succeeds.
            Assert.False(_connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));
            var references = new DocumentReferences();

            // The cabinet is named in lower case and the amount carries a thousands separator; the
            // assertions below expect "Invoices" and 1234.50.
            Assert.Equal(ActionResult.Success, Upload(Connection(), Write("scan.pdf", "%PDF invoice"), references,
                                                      ("File Cabinet", "Text", "invoices"), ("SUPPLIER", "Text", "Acme"), ("AMOUNT", "Number", "1,234.50")));

            var stored = _server.Documents.Single();
            Assert.Equal(("Invoices", "%PDF invoice"), (stored.Cabinet, System.Text.Encoding.UTF8.GetString(stored.Content.ToArray())));
            Assert.Equal("Acme", (string)stored.Fields["SUPPLIER"]);
            Assert.Equal(1234.50m, (decimal)stored.Fields["AMOUNT"]);
            // The DOCID reference carries the server's id for the stored document.
            Assert.Equal(stored.Id.ToString(), references["DOCID"].InternalValue);
            // One upload means exactly one logon, as scanner.
            Assert.Equal(new[] { "scanner" }, _server.Logons);
        }

        [Fact]
        public void Connector_LoadsAnswersItsHeartbeatAndUnloads()
        {
            // Load, Heartbeat and Unload each report Success in this order, and the connector
            // counts as loaded after Load.
            Assert.Equal(ActionResult.Success, _connector.Load(_application_context));
            Assert.True(_connector.IsLoaded);
            Assert.Equal(ActionResult.Success, _connector.Heartbeat(_application_context));
            Assert.Equal(ActionResult.Success, _connector.Unload(_application_context));
        }

        [Fact]
        public void UploadDocument_ParentDocumentWithWindowsLogon_ChecksInItsNextMajorVersion()
        {
            var connection = Connection("Windows");
            Assert.Equal(ActionResult.Success, Upload(connection, Write("scan.pdf", "%PDF first"), new DocumentReferences(), ("File Cabinet", "Text", "Invoices")));
            var references = new DocumentReferences();

            // Naming the first document's id as Parent Document makes the second upload a new
            // version of it rather than a new document.
            Assert.Equal(ActionResult.Success, Upload(connection, Write("rescan.pdf", "%PDF second"), references,
                                                      ("File Cabinet", "Text", "Invoices"), ("Parent Document", "Text", _server.Documents[0].Id.ToString())));

            var version = _server.Documents.Last();
            // The version is the last server document, with major version 2 and the second file's
            // content.
            Assert.Equal((2, "%PDF second"), (version.Major, System.Text.Encoding.UTF8.GetString(version.Content.ToArray())));
            Assert.Equal(version.Id.ToString(), references["DOCID"].InternalValue);
            // The parent must not be left checked out once its version is checked in.
            Assert.False(_server.Documents[0].CheckedOut);
            // Each of the two uploads logs on once with the current Windows account.
            Assert.Equal(new[] { "Windows:" + System.Environment.UserName, "Windows:" + System.Environment.UserName }, _server.Logons);
        }

        [Fact]
        public void UploadFields_CustomFieldsAreTheCabinetsUserFields()
        {
            var upload = Action<IUploadDocument>();
            var connection = Connection();
            var settings = _manager.InitialiseActionSettings(_connector, upload, _application_context);
            var definition = new FieldSetDefinition("Root", false);
            // Built-in fields come first, because the cabinet chosen in "File Cabinet" decides
            // which custom fields come back.
            upload.GetBuiltinUploadFields(_application_context, connection, settings, definition);
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            ((TargetField)fields["File Cabinet"]).Value = "Invoices";
            // The collection starts with no field definitions, and GetCustomUploadFields fills it.
            var custom = new CustomFields(new ICoreFieldDefinitionObject[0], null);

            Assert.Equal(ActionResult.Success, upload.GetCustomUploadFields(_application_context, connection, settings, fields, custom));

            // The system-scope Stored By field is absent, and the Numeric AMOUNT is offered as
            // type Number.
            Assert.Equal(new[] { ("SUPPLIER", "Text"), ("AMOUNT", "Number") }, custom.Fields.Select(f => (f.Name, f.DefaultFieldType)));
        }

        [Fact]
        public void KfiBrowse_ListsTheDialogFieldsSelectListWithNumbersPointed_ARefusedLogonIsAnError()
        {
            var browse = Action<IKfiBrowse>();
            var field = _manager.InitialiseActionSettings(_connector, browse, _application_context);
            // The settings name the cabinet, the dialog (given in lower case against the server's
            // Store) and the field whose select list is wanted.
            field["FileCabinet"].Value = "Invoices";
            field["FileCabinetDialog"].Value = "store";
            field["FileCabinetField"].Value = "SUPPLIER";
            // The same list is reused across calls; each assertion sees only the latest call's
            // values, so earlier entries do not remain.
            var values = new List<string>();

            Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.GetListValues(browse, _application_context, Connection(), field, values, new List<string>(), out _));
            // Values keep the server's select-list order.
            Assert.Equal(new[] { "Globex", "Acme", "Initech" }, values);

            // A number field's values, sent as text, get the field's decimal places.
            field["FileCabinetField"].Value = "AMOUNT";
            Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.GetListValues(browse, _application_context, Connection(), field, values, new List<string>(), out _));
            Assert.Equal(new[] { "123.45", "5" }, values);

            // A field that the dialog does not show: the service refuses and the list comes back empty.
            field["FileCabinetField"].Value = "DWSTOREUSER";
            Assert.Equal(ConnectorActionResult.UserAccepted, ConnectorsUtil.GetListValues(browse, _application_context, Connection(), field, values, new List<string>(), out _));
            Assert.Empty(values);

            // Opening the browse dialog with a wrong password returns Error, and the logon failure
            // becomes the context's user error message.
            Assert.Equal(ConnectorActionResult.Error, ConnectorsUtil.ShowBrowseDialog(browse, _application_context, Connection(password: "wrong"), field, values, new List<string>(), out _));
            Assert.Equal("Logon failed for user 'scanner'", _application_context.GetUserErrorMessage(""));
        }

        #region The service half, as Integration Services calls it

        /// <summary>
        /// The Integration Services assembly, whose settings and field-set types Server creates by
        /// name.
        /// </summary>
        private readonly Assembly _server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;

        /// <summary>
        /// Creates an Integration Services type by its name under that namespace, binding
        /// non-public constructors too and passing args to the constructor.
        /// </summary>
        private object Server(string type_name, params object[] args) =>
            Activator.CreateInstance(_server027.GetType("PriraTor.IntegrationServices." + type_name), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);

        /// <summary>
        /// Builds one service provider ready to call. The service Connector is created with
        /// non-public constructors allowed and registers its providers into a ServiceActions, and
        /// the factory stored under provider_name makes the provider. Connector and provider then
        /// define their settings on two ConnectorSettings objects, each asserted to succeed, before
        /// the same DocuWare logon values as the client helper are written.
        /// </summary>
        private (T, Service.ISettings, Service.ISettings) ServiceProvider<T>(string provider_name) where T : class, Service.IActionProvider
        {
            var connector = (Service.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.DocuWare.Service.Connector"), true);
            var actions = new ServiceActions();
            connector.RegisterActions(_service_context, actions);
            // Factories are keyed by the provider class's simple name, so provider_name must match
            // it exactly, e.g. "UploadDocumentProvider".
            var provider = (T)actions.Factories[provider_name]();
            var connection = (Service.ISettings)Server("Connectors.ConnectorSettings", new Logger());
            var settings = (Service.ISettings)Server("Connectors.ConnectorSettings", new Logger());
            Assert.True(connector.SettingDefinitions(_service_context, connection));
            Assert.True(provider.SettingDefinitions(_service_context, settings));
            connection["AuthMethod"].Value = "DocuWare";
            connection["ServiceUrl"].Value = _server.Url;
            connection["Organisation"].Value = "Acme";
            connection["UserName"].Value = "scanner";
            connection["Password"].Value = "secret";
            return (provider, connection, settings);
        }

        [Fact]
        public void ServiceLookup_SelectListValuesInOrder_AMissingCabinetSettingIsAnError()
        {
            var (lookup, connection, settings) = ServiceProvider<Service.Actions.ILookup>("SelectListLookupProvider");
            settings["FileCabinet"].Value = "Invoices";
            settings["FileCabinetField"].Value = "SUPPLIER";
            // Without a FileCabinetDialog setting, the lookup returns Error.
            Assert.Equal(Service.StatusCodes.Error, lookup.LookupValuesAsync(_service_context, connection, new Service.Authorisation.ClientAuthorisation(), settings, CancellationToken.None).Result.Status);

            settings["FileCabinetDialog"].Value = "Store";
            var result = lookup.LookupValuesAsync(_service_context, connection, new Service.Authorisation.ClientAuthorisation(), settings, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            // The client browse keeps the list as Globex, Acme, Initech, but the service lookup
            // returns the names sorted.
            Assert.Equal(new[] { "Acme", "Globex", "Initech" }, result.Values.Select(v => v.Name));
        }

        [Fact]
        public void ServiceUpload_StoresTheDocument_ARefusedLogonIsUnauthorised()
        {
            var (upload, connection, settings) = ServiceProvider<Service.Actions.IUpload>("UploadDocumentProvider");
            var definition = (Service.Actions.Upload.IFieldSetDefinition)Server("Connectors.Upload.FieldSetDefinition", "Root", false);
            Assert.Equal(Service.StatusCodes.Success, upload.GetBuiltinUploadFieldsAsync(_service_context, connection, null, settings, definition, CancellationToken.None).Result.Status);
            definition.AddField("SUPPLIER", "", false, new[] { "Text" }, "Text");
            // The parameterless AsReadOnly is found and invoked by reflection, and its result is
            // handed as an object to the static FieldSet.FromDefinition.
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            var fields = (Service.Actions.Upload.IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.Fields["File Cabinet"].Value = "Invoices";
            fields.Fields["SUPPLIER"].Value = "Initech";
            var references = (IDocumentReferenceCollection)Server("Connectors.DocumentReferences");
            var document = Write("scan.pdf", "%PDF service");

            Assert.Equal(Service.StatusCodes.Success, upload.UploadDocumentAsync(_service_context, connection, null, settings, fields, document, null, references, CancellationToken.None).Result.Status);
            Assert.Equal("Initech", (string)_server.Documents.Single().Fields["SUPPLIER"]);
            Assert.Equal(_server.Documents.Single().Id.ToString(), references.Single().InternalValue);

            // The same fields and references are reused; only the password changes.
            connection["Password"].Value = "wrong";
            var refused = upload.UploadDocumentAsync(_service_context, connection, null, settings, fields, document, null, references, CancellationToken.None).Result;
            // A refused logon maps to Unauthorised with exactly one error message.
            Assert.Equal((Service.StatusCodes.Unauthorised, "Logon failed for user 'scanner'"), (refused.Status, refused.Errors.Single()));
        }

        /// <summary>
        /// Discards log calls and offers no DocumentTools; every service call gets it.
        /// </summary>
        private readonly ServiceContext _service_context = new ServiceContext();

        /// <summary>
        /// Discards every message and exception given to the ConnectorSettings objects.
        /// </summary>
        private sealed class Logger : IWebLogger
        {
            public void LogMessage(LogLevels log_level, string message) { }
            public void LogException(LogLevels log_level, Exception ex) { }
        }

        private sealed class ServiceContext : Service.IContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public Service.Tools.IDocumentTools DocumentTools => null;
        }

        /// <summary>
        /// Collects the service connector's registrations so that ServiceProvider can pick a
        /// factory by name.
        /// </summary>
        private sealed class ServiceActions : Service.IConnectorActions
        {
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            /// <summary>
            /// Only the provider type's name is recorded, and a second registration under the same
            /// name replaces the first.
            /// </summary>
            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : Service.IActionProvider where TProvider : class, TAction
            {
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion
    }
}
