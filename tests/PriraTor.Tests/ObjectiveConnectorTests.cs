/*
 * Plays the host for a document-server connector: it loads the connector assembly from the
 * bin/Connectors folder, creates its service and client connector types by name, and gives them
 * in-memory settings lists, provider registries and contexts. The connection settings point at an
 * in-process HTTPS server with Basic sign-in. Service tests call the browse, search and download
 * providers and block on each task's Result; client tests call the import actions, and the
 * single-document import runs on an STA thread whose WinForms timer fills in the search window.
 * Assertions read the server's session count, call log and stored fields, plus the files written
 * into a temp job folder. Classes in the "Process web proxy" collection do not run in parallel
 * with each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Objective.WebTalk.Server;
using PriraTor.Connectors.Sdk.Core;
using Xunit;
using Client = PriraTor.Connectors.Sdk.Client;
using Service = PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Objective WebTalk connector (071) as the hosts load it from bin/Connectors/Objective WebTalk: its service half
    /// (browse, search, download) and its client half (bulk import by search, job import through its search window),
    /// against the WebTalk stand-in on 127.0.0.1 that the connector reaches through its own Server URL setting.
    /// </summary>
    [Collection("Process web proxy")]
    public class ObjectiveConnectorTests : IDisposable
    {
        /// <summary>
        /// A per-test folder that holds the server certificate and each test's job folder; Dispose
        /// deletes it.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "ObjectiveConnectorTests-" + Guid.NewGuid().ToString("N"));
        private readonly WebTalkServer _server;
        /// <summary>
        /// Looks up Mono's default TLS settings by reflection. The type is absent on .NET
        /// Framework, so the field is null there and every ?. call on it is skipped.
        /// </summary>
        private readonly object _monoTls = Type.GetType("Mono.Security.Interface.MonoTlsSettings, Mono.Security")?.GetProperty("DefaultSettings").GetValue(null);
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Objective WebTalk", "Objective WebTalk.dll"));
        /// <summary>
        /// The Invoices folder and the INV-42 document that most tests fetch, search for or import.
        /// </summary>
        private readonly WebTalkServer.Item _invoices, _invoice;

        public ObjectiveConnectorTests()
        {
            // The server writes its certificate under the temp folder.
            _server = new WebTalkServer(Path.Combine(_temp, "cert"));
            _server.AddUser("scanner", "secret");
            // The connector accepts only certificates that validate; the stand-in's throw-away one is made a trust anchor.
            _monoTls?.GetType().GetProperty("TrustAnchors").SetValue(_monoTls, new X509CertificateCollection { _server.Certificate });
            // The root folder is given the id "fA0" so that the folders below can name it as their
            // parent.
            _server.Add(null, "Global Folder", "folder", "dotdA12", true, "fA0");
            _invoices = _server.Add("fA0", "Invoices", "folder", "dotdA12", true);
            _server.Add("fA0", "Contracts", "folder", "dotdA12", true);
            // Over 50,000 bytes of content, so a download of it needs more than one read (the
            // download test expects two).
            _invoice = _server.AddDocument(_invoices.Id, "INV-42", "pdf", Encoding.ASCII.GetBytes("%PDF invoice 42 " + new string('x', 50000)));
            // Only this document holds "OCR Required", so the metadata query and the status search
            // match it alone; INV-43 holds "Done".
            _invoice.Fields["cA1/tStatus"] = "OCR Required";
            _server.AddDocument(_invoices.Id, "INV-43", "pdf", Encoding.ASCII.GetBytes("%PDF invoice 43")).Fields["cA1/tStatus"] = "Done";
        }

        public void Dispose()
        {
            // Clearing the trust anchors keeps this test's certificate from affecting later tests
            // in the process.
            _monoTls?.GetType().GetProperty("TrustAnchors").SetValue(_monoTls, null);
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void Browse_SignsInWithBasicAuthenticationAndListsAFolder()
        {
            // The provider is looked up by its class name in the service registry.
            var (browse, connection, settings) = ServiceProvider<Service.Actions.IBrowse>("DocumentAndFolderBrowseProvider");
            settings["BrowseType"].Value = "Documents and Folders";

            // Both calls use the same connection settings, so they should share one server
            // session.
            var node = browse.GetNodeAsync(_context, connection, null, settings, _invoices.Id, CancellationToken.None).Result;
            var children = browse.GetChildrenAsync(_context, connection, null, settings, _invoices.Id, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, node.Status);
            Assert.Equal("Invoices", node.Node.Name);
            Assert.Equal(new[] { "INV-42", "INV-43" }, children.Children.Select(c => c.Name).OrderBy(n => n));
            // Two calls, one sign-in.
            Assert.Equal(1, _server.SessionCount);

            // Changing the password on the same connection settings must make the next call fail
            // with an Error status rather than an exception.
            connection["Password"].Value = "wrong";
            Assert.Equal(Service.StatusCodes.Error, browse.GetNodeAsync(_context, connection, null, settings, "fA0", CancellationToken.None).Result.Status);
        }

        [Fact]
        public void Search_FindsObjectsOfATypeUnderAFolderByName()
        {
            var (search, connection, settings) = ServiceProvider<Service.Actions.ISearch>("ObjectSearchProvider");
            // The filter value is lower case while the stored field holds "OCR Required", so the
            // test expects the match to ignore case.
            var query = new Service.Actions.Search.SearchQuery("dotdA9", Service.Actions.Search.LogicalOperators.And,
                new[] { new Service.Actions.Search.SearchFilter("tStatus", Service.Actions.Search.FilterOperators.Equals, "ocr required") });

            var result = search.SearchNodesAsync(_context, connection, null, settings, query, "fA0", CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            Assert.Equal(new[] { _invoice.Id }, result.Nodes.Select(n => n.Id));
            // Each result carries its parent folder's name.
            Assert.Equal("Invoices", result.Nodes.Single().ParentName);
        }

        [Fact]
        public void Download_ReadsTheCurrentVersionInChunks()
        {
            var (download, connection, settings) = ServiceProvider<Service.Actions.IDownload>("DocumentDownloadProvider");

            var result = download.GetContentStreamAsync(_context, connection, null, settings, _invoice.Id, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            // The file name is the document name plus its extension.
            Assert.Equal("INV-42.pdf", result.FileName);
            using (var reader = new BinaryReader(result.ContentStream))
                Assert.Equal(_invoice.Versions[0].Content, reader.ReadBytes((int)result.ContentLength));
            // The roughly 50 KB body must be fetched in exactly two readstream calls.
            Assert.Equal(2, _server.Calls.Count(c => c.StartsWith("readstream")));
        }

        [Fact]
        public void CreateDocument_SendsItsRequestUnwrappedAsTheSendRequestElement()
        {
            // Reads a property by name through reflection, so the test needs no compile-time
            // reference to System.ServiceModel.
            Func<object, string, object> get = (o, name) => o.GetType().GetProperty(name).GetValue(o);
            // Loads System.ServiceModel by its full name and builds the WCF contract description
            // of the connector's port type interface.
            var contract = Type.GetType("System.ServiceModel.Description.ContractDescription, System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                .GetMethod("GetContract", new[] { typeof(Type) })
                .Invoke(null, new object[] { _assembly.GetType("PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateDocument.createdocumentPortType") });
            var operations = get(contract, "Operations");
            var send = operations.GetType().GetMethod("Find").Invoke(operations, new object[] { "send" });
            // The first message of the "send" operation is its request; Body describes how that
            // message is laid out.
            var body = get(((IList)get(send, "Messages"))[0], "Body");

            // A null WrapperName means the body is not wrapped, so the only part, named
            // "sendRequest", is the body element itself.
            Assert.Null(get(body, "WrapperName"));
            Assert.Equal("sendRequest", get(((IList)get(body, "Parts"))[0], "Name"));
        }

        [Fact]
        public void BulkImport_ImportsTheDocumentsAMetadataQueryFindsAndUpdatesTheirCatalogueFields()
        {
            var (import, connection, settings, context) = ClientProvider<Client.Actions.IJobImportDocuments>();
            // The query is three quoted terms: field, operator and value.
            settings["MetadataQuery"].Value = "\"tStatus\" \"is exactly\" \"OCR Required\"";
            // Three colon-separated parts; after import, the stored field "cA1/tStatus" must hold
            // the new value.
            settings["UpdateCatalogueField"].Value = "cA1:tStatus:OCR in Progress";
            var target = Directory.CreateDirectory(Path.Combine(_temp, "job")).FullName;

            // The out path is discarded; the result is checked through the folder's contents.
            var result = import.ImportDocuments(context, connection, settings, null, null, target, out _, null);

            Assert.Equal(Client.ActionResult.Success, result);
            Assert.Empty(context.UserErrors);
            // Each document is named by its id and version id, with its metadata beside it.
            var name = Path.Combine(target, _invoice.Id + "_v" + _invoice.Versions[0].Id);
            Assert.Equal(_invoice.Versions[0].Content, File.ReadAllBytes(name + ".pdf"));
            Assert.Contains("OCR in Progress", File.ReadAllText(name + ".xml"));
            // Exactly one content file and one metadata file, so INV-43 was not imported.
            Assert.Equal(2, Directory.GetFiles(target).Length);
            // The catalogue field was updated on the server, not only in the exported metadata.
            Assert.Equal("OCR in Progress", _invoice.Fields["cA1/tStatus"]);
        }

        [Fact]
        public void BulkImport_WithAWrongPasswordReportsTheFailedSignIn()
        {
            var (import, connection, settings, context) = ClientProvider<Client.Actions.IJobImportDocuments>();
            connection["Password"].Value = "wrong";
            settings["MetadataQuery"].Value = "\"tStatus\" \"is exactly\" \"OCR Required\"";

            Assert.Equal(Client.ActionResult.Error, import.ImportDocuments(context, connection, settings, null, null, _temp, out _, null));
            // The sign-in failure is reported as a single user error with this prefix.
            Assert.StartsWith("Get or create session failed - ", context.UserErrors.Single());
        }

        [Fact]
        public void JobImport_SearchWindowFindsADocumentByNameAndImportsIt()
        {
            // Adds an object type entry whose id equals the type id used by the search test.
            _server.Add(null, "Document", "objectType", "dotdA9", id: "dotdA9");
            var (import, connection, settings, context) = ClientProvider<Client.Actions.IJobImportDocument>();
            // Collects the references the import records, such as the chosen DocumentId.
            var references = new GalmeVik.Integrations.Connectors.DocumentReferences();
            var result = Client.ActionResult.Failure;
            string path = null;
            // The search window is a WinForms dialog, so it runs on its own STA thread. The timer
            // is created on that thread so its ticks run inside the dialog's message loop.
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "Search_Form");
                    if (form == null) return;
                    // Disposing the timer stops any further ticks once the form has been handled.
                    timer.Dispose();
                    form.Controls.OfType<TextBox>().Single().Text = "INV-42";
                    form.Controls.OfType<Button>().Single(b => b.Text == "Search").PerformClick();
                    foreach (ListViewItem item in form.Controls.OfType<ListView>().Single().Items) item.Selected = true;
                    // Setting DialogResult on a modal form closes it with that result.
                    form.DialogResult = DialogResult.OK;
                };
                timer.Start();
                result = import.ImportDocument(context, connection, settings, null, null, Directory.CreateDirectory(Path.Combine(_temp, "job")).FullName, out path, references);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 60 seconds; a timeout fails the test rather than blocking it.
            Assert.True(thread.Join(60000));

            Assert.Equal(Client.ActionResult.Success, result);
            Assert.Equal(_invoice.Versions[0].Content, File.ReadAllBytes(path));
            // The imported document's id must be stored as the DocumentId reference.
            Assert.Equal(_invoice.Id, references["DocumentId"].InternalValue);
        }

        [Fact]
        public void BulkImport_CancelledByTheUserReportsTheCancel()
        {
            var (import, connection, settings, context) = ClientProvider<Client.Actions.IJobImportDocuments>();
            settings["MetadataQuery"].Value = "\"tStatus\" \"is exactly\" \"OCR Required\"";
            var target = Directory.CreateDirectory(Path.Combine(_temp, "job")).FullName;
            // Set before the call. The context is also every progress item, so the import reads
            // this flag wherever it checks for cancellation.
            context.UserCancelled = true;

            Assert.Equal(Client.ActionResult.Cancel, import.ImportDocuments(context, connection, settings, null, null, target, out _, null));
            // Nothing may be written once the user has cancelled.
            Assert.Empty(Directory.GetFiles(target));
        }

        [Fact]
        public void JobImport_AnXmlDocumentIsImportedWithItsMetadataBesideIt()
        {
            _server.Add(null, "Document", "objectType", "dotdA9", id: "dotdA9");
            // Another document in Invoices, with an "xml" extension.
            var feed = _server.AddDocument(_invoices.Id, "Supplier feed", "xml", Encoding.ASCII.GetBytes("<invoices><invoice>INV-44</invoice></invoices>"));
            var (import, connection, settings, context) = ClientProvider<Client.Actions.IJobImportDocument>();
            var result = Client.ActionResult.Failure;
            string path = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "Search_Form");
                    if (form == null) return;
                    timer.Dispose();
                    form.Controls.OfType<TextBox>().Single().Text = "Supplier feed";
                    form.Controls.OfType<Button>().Single(b => b.Text == "Search").PerformClick();
                    foreach (ListViewItem item in form.Controls.OfType<ListView>().Single().Items) item.Selected = true;
                    form.DialogResult = DialogResult.OK;
                };
                timer.Start();
                result = import.ImportDocument(context, connection, settings, null, null, Directory.CreateDirectory(Path.Combine(_temp, "job")).FullName, out path,
                                               new GalmeVik.Integrations.Connectors.DocumentReferences());
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));

            // The joined user errors are part of the tuple so that a failure shows them.
            Assert.Equal((Client.ActionResult.Success, ""), (result, string.Join("; ", context.UserErrors)));
            Assert.Equal(feed.Versions[0].Content, File.ReadAllBytes(path));
            // The metadata file is the content path plus ".xml" and must name the document's id.
            Assert.Contains(feed.Id, File.ReadAllText(path + ".xml"));
        }

        private (T, ClientSettings, ClientSettings, ClientContext) ClientProvider<T>() where T : Client.Actions.IActionProvider
        {
            // Creates the client connector and registers its actions; the provider is taken from
            // the factory registered for action interface T.
            var client = (Client.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.ObjectiveWebTalk.Client.Connector"));
            var actions = new ClientActions();
            var context = new ClientContext();
            client.RegisterActions(context, actions);
            var provider = (T)actions.Factories[typeof(T)]();
            var connection = new ClientSettings();
            var settings = new ClientSettings();
            // Settings must be defined before Connect fills them in, and Load runs only after the
            // connection values are set.
            Assert.True(client.SettingDefinitions(context, connection));
            Assert.True(provider.SettingDefinitions(context, settings));
            Connect(connection);
            Assert.Equal(Client.ActionResult.Success, client.Load(context));
            return (provider, connection, settings, context);
        }

        private void Connect(IEnumerable<ISettingBase> connection)
        {
            // ToDictionary throws if the connector defines two settings with the same id.
            var settings = connection.ToDictionary(s => s.Id);
            // The server's own URL replaces the connector's default Server URL.
            settings["ServerUrl"].Value = _server.Url.ToString();
            settings["AuthenticationType"].Value = "Basic";
            settings["Username"].Value = "scanner";
            settings["Password"].Value = "secret";
        }

        #region Host side: the service connector's providers, and the settings, context and action registry of each half

        /// <summary>
        /// One service context shared by every service provider call in a test.
        /// </summary>
        private readonly ServiceContext _context = new ServiceContext();

        private (T, Service.ISettings, Service.ISettings) ServiceProvider<T>(string provider_name) where T : class, Service.IActionProvider
        {
            // Unlike the client half, the service connector is loaded before its settings are
            // defined.
            var connector = (Service.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.ObjectiveWebTalk.Service.Connector"));
            var actions = new ServiceActions();
            connector.RegisterActions(_context, actions);
            Assert.True(connector.Load(_context));
            var provider = (T)actions.Factories[provider_name]();
            var connection = new ServiceSettings();
            var settings = new ServiceSettings();
            Assert.True(connector.SettingDefinitions(_context, connection));
            Assert.True(provider.SettingDefinitions(_context, settings));
            Connect(connection);
            return (provider, connection, settings);
        }

        /// <summary>
        /// Discards logs and has no document tools.
        /// </summary>
        private sealed class ServiceContext : Service.IContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public Service.Tools.IDocumentTools DocumentTools => null;
        }

        private sealed class ServiceActions : Service.IConnectorActions
        {
            /// <summary>
            /// Keyed by the provider's class name; a later registration of the same name replaces
            /// the earlier one.
            /// </summary>
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : Service.IActionProvider where TProvider : class, TAction
                => Factories[typeof(TProvider).Name] = factory;
        }

        /// <summary>
        /// One setting type that serves both halves, so both settings lists can create it.
        /// </summary>
        private class Setting : Service.ISetting, Client.ISetting
        {
            public string Id { get; set; }
            public string DisplayName { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// For example, with CheckedValue "Yes", setting Checked to true stores "Yes", and
            /// Checked then reads true.
            /// </summary>
            public bool Checked { get => Value == CheckedValue; set => Value = value ? CheckedValue : UncheckedValue; }
            public string DefaultValue { get; set; }
            public IEnumerable<string> LookupValues { get; set; }
            public string Tooltip { get; set; }
            public string CheckedValue { get; set; }
            public string UncheckedValue { get; set; }
            /// <summary>
            /// The service-side editor and validation always report their default values.
            /// </summary>
            public Service.SettingEditors SettingEditor => default;
            public Service.TextBoxValidations TextBoxValidation => default;
            public Client.ConnectorBrowseButtons BrowseButtonType { get; set; }
            public string Category { get; set; }
            public Client.ConnectorEditModes EditMode { get; set; }
            public bool Enabled { get; set; }
            public string ParentId { get; set; }
            /// <summary>
            /// Explicit implementations keep the client-side editor and validation separate from
            /// the service-side ones of the same name.
            /// </summary>
            Client.ConnectorSettingEditors Client.ISetting.SettingEditor { get; set; }
            Client.ConnectorTextBoxValidations Client.ISetting.TextBoxValidation { get; set; }
            public bool Visible { get; set; }
        }

        /// <summary> Keeps each setting's id and default value, as the settings editors start them. </summary>
        private class Settings<T> : List<T> where T : class, ISettingBase
        {
            /// <summary>
            /// Creates a Setting with its default equal to its starting value, casts it to T
            /// through object, and always returns true.
            /// </summary>
            protected bool Add(string id, string value, string checked_value = "", string unchecked_value = "")
            {
                Add((T)(object)new Setting { Id = id, Value = value, DefaultValue = value, CheckedValue = checked_value, UncheckedValue = unchecked_value });
                return true;
            }

            /// <summary>
            /// Lookup ignores case and returns null for an unknown id, so setting .Value on that
            /// result throws; two ids that differ only in case make SingleOrDefault throw.
            /// </summary>
            public T this[string id] => this.SingleOrDefault(s => string.Equals(s.Id, id, StringComparison.InvariantCultureIgnoreCase));
            public bool Contains(string id) => this[id] != null;
        }

        private sealed class ServiceSettings : Settings<Service.ISetting>, Service.ISettings
        {
            /// <summary>
            /// A null value falls back to the default value.
            /// </summary>
            public bool Add(string id, string display_name, string tooltip, Service.SettingEditors editor, Service.TextBoxValidations textbox_validation, string value, string default_value,
                            IEnumerable<string> lookup_values, string checked_value, string unchecked_value) => Add(id, value ?? default_value, checked_value, unchecked_value);
            public bool AddTextSetting(string id, string display_name, string tooltip, Service.TextBoxValidations textbox_validation = Service.TextBoxValidations.None, string default_value = "") => Add(id, default_value);
            public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value = "") => Add(id, default_value);
            public bool AddListSetting(string id, string display_name, string tooltip, string default_value, IEnumerable<string> lookup_values) => Add(id, default_value);
            /// <summary>
            /// A checkbox starts as its checked or unchecked value, depending on
            /// checked_by_default.
            /// </summary>
            public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default)
                => Add(id, checked_by_default ? checked_value : unchecked_value, checked_value, unchecked_value);
        }

        private sealed class ClientSettings : Settings<Client.ISetting>, Client.ISettings
        {
            public bool AddBrowseSetting(string id, string display_name, string tooltip, Client.ConnectorBrowseButtons browse_button_type, Client.ConnectorEditModes edit_mode = Client.ConnectorEditModes.None, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);
            public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default, string parent_id = "", string category = "") => Add(id, checked_by_default ? checked_value : unchecked_value, checked_value, unchecked_value);
            public bool AddListSetting(string id, string display_name, string tooltip, Client.ConnectorEditModes edit_mode, string default_value, IEnumerable<string> lookup_values, string parent_id = "", string category = "") => Add(id, default_value);
            public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);
            public bool AddTextSetting(string id, string display_name, string tooltip, Client.ConnectorTextBoxValidations textbox_validation = Client.ConnectorTextBoxValidations.None, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);
            /// <summary>
            /// Handlers are accepted and dropped, so these events never fire.
            /// </summary>
            public event EventHandler<Client.SettingsInitialisedEventArgs> InitialisedForEdit { add { } remove { } }
            public event EventHandler<Client.SettingBrowsingEventArgs> SettingBrowsing { add { } remove { } }
            public event EventHandler<Client.SettingChangingEventArgs> SettingChanging { add { } remove { } }
        }

        private sealed class ClientActions : Client.IConnectorActions
        {
            public readonly Dictionary<Type, Func<object>> Factories = new Dictionary<Type, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory) where TAction : Client.Actions.IActionProvider where TProvider : class, TAction
            {
                // The first provider registered for an action type is kept, and later ones are
                // ignored.
                if (!Factories.ContainsKey(typeof(TAction)))
                    Factories.Add(typeof(TAction), provider_factory);
            }
        }

        /// <summary>
        /// Acts as the context, the progress collection and every progress item. CreateItem and the
        /// indexer return this object, while Count is 0 and enumeration is empty.
        /// </summary>
        private sealed class ClientContext : Client.IContext, Client.IProgressItems, Client.IProgressItem
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public readonly List<string> UserErrors = new List<string>();
            public void LogUserErrorMessage(string error_message, params object[] args) => UserErrors.Add(error_message);
            /// <summary>
            /// Placeholders are returned unchanged.
            /// </summary>
            public string ReplacePlaceholders(string input_text) => input_text;
            public string ReplacePlaceholders(string input_text, Client.ReplacePlaceholderOptions options) => input_text;
            /// <summary>
            /// No system values are available; every lookup fails.
            /// </summary>
            public Client.ActionResult SystemValue(string value_name, ref string system_value) => Client.ActionResult.Failure;
            public bool RunningAsService => false;
            public bool RoutingMode => false;
            public Client.DialogFilter AcceptableDialogs => Client.DialogFilter.None;
            public Client.Tools.IDocumentTools DocumentTools => null;
            public Client.Tools.IFormTools FormTools => null;
            public IWin32Window OwnerWindow => null;
            public Client.IProgressItems ProgressItems => this;
            public IDocumentReferenceCollection PreviousDocumentReferences { get; set; }
            public Client.IProgressItem CreateItem(string title, string status_message, int status_max = 100, int status_value = 0, IWin32Window owner = null) => this;
            public Client.IProgressItem this[int index] => this;
            public int Count => 0;
            public IEnumerator<Client.IProgressItem> GetEnumerator() => Enumerable.Empty<Client.IProgressItem>().GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
            public int StatusMax { get; set; }
            public string StatusMessage { get; set; }
            public int StatusValue { get; set; }
            public string Title { get; set; }
            public bool UserCancelled { get; set; }
            public void Complete(string status_message) { }
            public void Update(string status_message, int status_value) { }
            public void Dispose() { }
        }

        #endregion
    }
}
