/*
 * Integration tests that load the built connector assembly, pick out its client and service
 * connectors by reflection, and drive their action providers against a MelriDexServer reached
 * through its BaseUrl. The constructor seeds the server with one user, one library, one folder,
 * two document types and one property set, and fills the Host, Username and Password connection
 * settings that the client tests pass to every provider. Client tests get providers through the
 * factories recorded by TestActions, with small local implementations of the context, settings,
 * field-set and reference interfaces. The host tests wrap the same assembly in the application's
 * own Connector and ConnectorContext and answer its folder window through InFolderWindow on an STA
 * thread. The service region builds settings, field sets and references from the
 * IntegrationServices assembly by type name and calls the service providers directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelriDex.Server;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.WebServices.Core;
using Xunit;
using Service = PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Tests
{
    /// <summary>
    /// The MelriDex connector (065) as the host loads it from bin/Connectors/MelriDex/MelriDex.dll and drives it
    /// through the client SDK, against the stand-in srv.asmx (stubs/MelriDex.Server) on 127.0.0.1, reached through
    /// the connector's Host setting; the job import goes through the main application's host (Connector, ConnectorContext, its
    /// settings) and picks in the connector's folder window as a user would. The service half (Integration Services) is refused by 027's connector wrapper
    /// (no licence), so its providers run in process as the server's controllers call them, with 027's own settings,
    /// field sets and references.
    /// </summary>
    [Collection("GalmeVik")]
    public class MelriDexConnectorTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own server; tests add users, libraries, folders, documents
        /// and field options to it before acting, then read the results back through Find.
        /// </summary>
        private readonly MelriDexServer _server = new MelriDexServer();
        /// <summary>
        /// The "N" GUID format gives 32 hex digits with no hyphens, so every test instance gets its
        /// own folder; Dispose deletes it recursively.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "MelriDexConnectorTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Collects messages logged through LogUserErrorMessage, so tests can assert on what the
        /// connector reported to the user.
        /// </summary>
        private readonly TestContext _context = new TestContext();
        /// <summary>
        /// The client connector whose Id is "MelriDex", found among the assembly's connector types
        /// in the constructor.
        /// </summary>
        private readonly IConnector _connector;
        /// <summary>
        /// Holds the provider factories registered by the connector, keyed by action interface;
        /// Action&lt;T&gt; reads from it.
        /// </summary>
        private readonly TestActions _actions = new TestActions();
        /// <summary>
        /// Starts empty; the connector's SettingDefinitions adds its settings here, and the
        /// constructor then fills in the sign-in values.
        /// </summary>
        private readonly TestSettings _connection = new TestSettings();
        /// <summary>
        /// Kept so the host tests and the service region can resolve other types from the same dll.
        /// </summary>
        private readonly Assembly _assembly;

        /// <summary>
        /// The server is seeded before the connector loads, and SettingDefinitions has to run
        /// before the three assignments at the end: the TestSettings indexer returns null for an id
        /// that was never defined, so indexing first would throw a NullReferenceException.
        /// </summary>
        public MelriDexConnectorTests()
        {
            Directory.CreateDirectory(_temp);
            // These credentials match the values written into the connection settings below; the
            // wrong-password test changes only Password to show the sign-in being refused.
            _server.Users["scanner"] = "secret";
            _server.Libraries["Finance"] = new List<string>();
            _server.Folders.Add(@"\Finance\Invoices");
            // Each document type is (id, name, property set); type 7 is bound to the INVOICE
            // property set, and type 8 has none. Browse and lookup list them as "Invoice::7" and
            // "Receipt::8".
            _server.DocumentTypes.Add((7, "Invoice", "INVOICE"));
            _server.DocumentTypes.Add((8, "Receipt", null));
            // INVOICE gets two fields, Supplier and Amount; the upload test fills Supplier through
            // the custom field name "Supplier::INVOICE".
            _server.PropertySets["INVOICE"] = new List<(string, string, bool)> { ("Supplier", "CHAR", true), ("Amount", "NUMBER", false) };

            // The dll is loaded from bin/Connectors/MelriDex under the root returned by FindRoot,
            // so the connector has to be built to that folder first, or LoadFrom throws.
            var folder = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "MelriDex");
            var assem = _assembly = Assembly.LoadFrom(Path.Combine(folder, "MelriDex.dll"));
            // The assembly holds two connectors (MelriDex and infoRouter) on one base; the host lists each by Id.
            // Its WPF view types do not load under Mono; the connector types do.
            Type[] types;
            // GetTypes throws ReflectionTypeLoadException if any type fails to load; ex.Types
            // holds null for those types, so dropping the nulls keeps only the types that did
            // load.
            try { types = assem.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(type => type != null).ToArray(); }
            // Only concrete IConnector types in the client namespace are kept, and each is created
            // with its parameterless constructor; Single throws unless exactly one of them reports
            // the Id "MelriDex".
            _connector = types
                              .Where(type => type.Namespace == "PriraTor.Connectors.MelriDex.Client" && typeof(IConnector).IsAssignableFrom(type) && !type.IsAbstract)
                              .Select(type => (IConnector)Activator.CreateInstance(type))
                              .Single(connector => connector.Id == "MelriDex");
            // Registration fills _actions.Factories; without this call, Action<T> would find no
            // entry for the interface and throw KeyNotFoundException.
            _connector.RegisterActions(_context, _actions);
            // Defines the connection settings that the tests index, such as Host, Username,
            // Password and ImpersonateUser, and requires the call to report success.
            Assert.True(_connector.SettingDefinitions(_context, _connection));
            // The connector reaches the server only through this Host value.
            _connection["Host"].Value = _server.BaseUrl.ToString();
            _connection["Username"].Value = "scanner";
            _connection["Password"].Value = "secret";
        }

        /// <summary>
        /// xUnit calls this after every test, because each test runs on a new instance of the
        /// class.
        /// </summary>
        public void Dispose()
        {
            _server.Dispose();
            // The recursive delete also removes scanned and downloaded files that tests wrote into
            // the folder.
            Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Calls every factory registered for interface T, so every provider of that kind is built,
        /// then keeps the one whose ActionDescriptorAttribute Id equals name. A provider class
        /// without the attribute makes the lambda throw, and Single throws if no provider matches
        /// or more than one does.
        /// </summary>
        private T Action<T>(string name) where T : IActionProvider
        {
            return _actions.Factories[typeof(T)].Select(factory => (T)factory())
                           .Single(action => action.GetType().GetCustomAttribute<ActionDescriptorAttribute>().Id == name);
        }

        /// <summary>
        /// Gives the document-type browse together with its own settings, defined by the provider
        /// and with DisplayAsList turned on. The connect tests share it.
        /// </summary>
        private (IKfiBrowse browse, TestSettings settings) DocumentTypesBrowse()
        {
            var browse = Action<IKfiBrowse>("BrowseDocumentTypes");
            var settings = new TestSettings();
            Assert.True(browse.SettingDefinitions(_context, settings));
            // TestSetting.Checked = true writes the CheckedValue that the provider declared when
            // it defined the setting.
            settings["DisplayAsList"].Checked = true;
            return (browse, settings);
        }

        [Fact]
        public void Connect_SignsInWithTheConnectionSettingsAndRefusesAWrongPassword()
        {
            var (browse, settings) = DocumentTypesBrowse();
            // The password is changed after setup, so the next call signs in with bad credentials.
            _connection["Password"].Value = "wrong";
            // The call must fail and log exactly one user error; Single also fails the test if the
            // connector logged none, or more than one.
            Assert.Equal(ActionResult.Failure, browse.GetFieldValues(_context, _connection, settings, new List<string>(), new List<string>()));
            Assert.Contains("Invalid user name or password", _context.UserErrors.Single());
        }

        [Fact]
        public void Connect_WithAnImpersonateUser_AsksATicketForThatUser()
        {
            // The server gets a second account, so that a ticket can be asked for that user.
            _server.Users["clerk"] = "other";
            var (browse, settings) = DocumentTypesBrowse();
            // Username is blank and only ImpersonateUser is set, yet the call below must still
            // succeed.
            _connection["Username"].Value = "";
            _connection["ImpersonateUser"].Value = "clerk";
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(_context, _connection, settings, new List<string>(), new List<string>()));
        }

        [Fact]
        public void KfiBrowse_DocumentTypes_ListsTheServersTypes()
        {
            var (browse, settings) = DocumentTypesBrowse();
            var values = new List<string>();
            // The values arrive as "name::id", in the order the server holds the types.
            Assert.Equal(ActionResult.Success, browse.GetFieldValues(_context, _connection, settings, values, new List<string>()));
            Assert.Equal(new[] { "Invoice::7", "Receipt::8" }, values);
        }

        [Fact]
        public void UploadDocument_StoresTheFileWithItsTypePropertiesAndPropertySetRow()
        {
            var upload = Action<IUploadDocument>("UploadDocument");
            var upload_settings = new TestSettings();
            Assert.True(upload.SettingDefinitions(_context, upload_settings));
            var definition = new TestFieldSetDefinition();
            // The provider reports its built-in fields by calling AddField on the definition;
            // TestFieldSetDefinition keeps only their names.
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(_context, _connection, upload_settings, definition));
            // The field set is built from the built-in names plus one custom field named
            // "field::property set", as the TestFieldSet summary describes.
            var fields = new TestFieldSet(definition.FieldNames, new[] { "Supplier::INVOICE" });
            // The indexer uses Single, so each name set here must have been registered by
            // GetBuiltinUploadFields or be in the custom list; otherwise the test throws
            // InvalidOperationException.
            fields["Folder"].Value = @"\Finance\Invoices";
            fields["Document Name"].Value = "INV-42";
            fields["Document Type"].Value = "Invoice::7";
            fields["Author"].Value = "Scanner";
            fields["Publish"].Value = "true";
            fields["Supplier::INVOICE"].Value = "Acme";
            var document = Path.Combine(_temp, "scan.pdf");
            // The file is written as text, and the server's copy is later compared as UTF-8 bytes.
            File.WriteAllText(document, "%PDF document");

            // The two null arguments are passed as they stand, with an empty reference collection.
            Assert.Equal(ActionResult.Success, upload.UploadDocument(_context, _connection, upload_settings, fields, document, null, new TestReferences(), null));

            // The stored path is the folder field, then the Document Name, then the extension of
            // the uploaded file: \Finance\Invoices + INV-42 + .pdf.
            var stored = _server.Find(@"\Finance\Invoices\INV-42.pdf");
            Assert.NotNull(stored);
            Assert.Equal("%PDF document", System.Text.Encoding.UTF8.GetString(stored.Content));
            // Of the document type "Invoice::7", only the id part, "7", is stored as
            // DocumentTypeID.
            Assert.Equal("7", stored.Properties["DocumentTypeID"]);
            Assert.Equal("Scanner", stored.Properties["Author"]);
            Assert.True(stored.Published);
            // The custom field "Supplier::INVOICE" ends up as the Supplier column of the
            // document's INVOICE property set row.
            Assert.Equal("Acme", stored.PropertySets["INVOICE"]["Supplier"]);
        }

        [Fact]
        public void JobImport_ThroughTheHost_OpensTheFolderWindow_AndDownloadsTheDocumentPickedThere()
        {
            // Store returns the server's document record, so its content can be set in place.
            Store(@"\Finance\Invoices", "INV-1.pdf").Content = System.Text.Encoding.UTF8.GetBytes("%PDF one");
            var app = new GalmeVik.Common.AppContext();
            // The application's host Connector wraps the already loaded assembly and the client
            // connector type, checked against the application's licence.
            var connector = new GalmeVik.Integrations.Connectors.Connector(_assembly, _assembly.GetType("PriraTor.Connectors.MelriDex.Client.MelriDexConnector"), app.License);
            // Both the manager and the job context are disposed when the test ends, even if an
            // assertion fails.
            using (var manager = new GalmeVik.Integrations.Connectors.ConnectorsManager())
            using (var job = new GalmeVik.Integrations.Connectors.ConnectorContext(connector, app, new GalmeVik.Common.ReplacePlaceholderSettings(app), null, DialogFilter.Integrations, false))
            {
                // The manager is initialised with the application before it is asked to build any
                // settings.
                manager.Initialise(app);
                connector.RegisterActions(job);
                // The host builds the connection settings, and the three sign-in values are then
                // written in one tuple assignment.
                var connection = manager.InitialiseConnectionSettings(connector, job);
                (connection["Host"].Value, connection["Username"].Value, connection["Password"].Value) = (_server.BaseUrl.ToString(), "scanner", "secret");
                var action_id = "";
                // action_id starts empty and goes by reference to the host's lookup, which returns
                // the descriptor used to create the import provider.
                var import = connector.Actions.GetActionDescriptorByIdAllowingDefault<IJobImportDocument>(ref action_id).CreateInstance<IJobImportDocument>();
                var settings = manager.InitialiseActionSettings(connector, import, job);
                // With RootFolder pointing at the invoices folder, InFolderWindow is given no
                // nodes to open and picks the file at once.
                settings["RootFolder"].Value = @"\Finance\Invoices";

                // If the job never completes, result stays Failure and the assertion below reports
                // it.
                var result = ActionResult.Failure;
                string path = null;
                // ImportDocument runs inside InFolderWindow, on the STA thread where the folder
                // window appears; it accepts only "*.pdf" files, downloads into _temp, and returns
                // the file path through path.
                InFolderWindow("INV-1.pdf", () => result = import.ImportDocument(job, connection, settings, new[] { "*.pdf" }, null, _temp, out path, new GalmeVik.Integrations.Connectors.DocumentReferences()));

                // Comparing a tuple reports the result and the user error message together when
                // either one is wrong.
                Assert.Equal((ActionResult.Success, ""), (result, job.GetUserErrorMessage("")));
                // The downloaded file must hold the bytes stored on the server.
                Assert.Equal("%PDF one", File.ReadAllText(path));
            }
        }

        /// <summary>
        /// Runs job on a thread of its own, with a synchronization context of that thread (Mono's forms context posts to the thread
        /// that first made one, which an earlier test may have left); in the connector's folder window the user double-clicks each
        /// node named in open in turn, once it is listed, then picks the node named pick once it is listed (at any level), and
        /// presses OK; an error shown instead is closed (the caller asserts the messages), and so is the window after 10 s.
        /// </summary>
        private static void InFolderWindow(string pick, Action job, params string[] open)
        {
            // The window and its timer must live on the thread that runs job, because the timer's
            // ticks are handled by that thread's message loop.
            var thread = new Thread(() =>
            {
                // Turning AutoInstall off stops the first control on this thread from installing
                // its own context over the ThreadContext set on the next line.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new ThreadContext());
                // A forms timer ticks only while this thread pumps messages, which happens while
                // job has the folder window or a message box open.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                // ticks counts the ticks that found nothing; opened counts how many of the names
                // in open have already been double-clicked.
                var (ticks, opened) = (0, 0);
                // Flattens the tree depth-first, each node before its descendants, so a name is
                // found at any level.
                IEnumerable<TreeNode> Listed(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => Listed(n.Nodes).Prepend(n));
                timer.Tick += (sender, e) =>
                {
                    // Any visible message box is closed first; the caller then checks the errors
                    // that were logged.
                    Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"))?.Close();
                    // The folder window is recognised by its type name, and only while it is
                    // visible.
                    var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ChooseFolder_Form");
                    // The tree lives in a private field, so it is read by reflection; when no form
                    // is found, the ?. chain leaves tree null.
                    var tree = (TreeView)form?.GetType().GetField("TreeView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // The names in open are worked through in order, and after the last of them
                    // the pick becomes the target.
                    var name = opened < open.Length ? open[opened] : pick;
                    // A disabled or missing window counts as nothing found, so the tick only adds
                    // to the wait.
                    var node = form != null && form.Enabled ? Listed(tree.Nodes).FirstOrDefault(n => n.Text == name) : null;
                    if (node != null && opened < open.Length)
                    {
                        // The window lists a node's children when it is double-clicked (TreeView.NodeMouseDoubleClick).
                        opened++;
                        // Calls the protected OnNodeMouseDoubleClick with a left-button, two-click
                        // event, which raises NodeMouseDoubleClick as a real double-click would.
                        typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                                        .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
                        // The next tick looks for the next name, which gives the window time to
                        // list the new children; ticks that find a node do not count toward the
                        // limit.
                        return;
                    }
                    // The limit is 100 empty ticks of 100 ms each, about 10 s, after which the
                    // helper gives up.
                    if (node == null && ++ticks < 100) return;
                    timer.Stop();
                    // When nothing was found, the window is closed, so job returns with whatever a
                    // closed window gives it.
                    if (node == null) { form?.Close(); return; }
                    // The target node is selected, then the private OK_Button is clicked, just as
                    // a user would.
                    tree.SelectedNode = node;
                    ((Button)form.GetType().GetField("OK_Button", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
                };
                // The timer is started before job, so that it is already ticking when the job's
                // window opens.
                timer.Start();
                job();
                timer.Dispose();
            });
            // Windows Forms dialogs and tree views need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The 30 s wait is longer than the 10 s give-up, so a window closed after giving up
            // still lets the thread end within the limit.
            Assert.True(thread.Join(30000), "the folder window did not close");
        }

        [Fact]
        public void AssociateDocuments_RootFolderButton_InTheHostsSettingsGrid_OpensTheFolderWindow_AndKeepsThePick()
        {
            // A second library, picked straight from the first level, so no node has to be opened.
            _server.Libraries["Legal"] = new List<string>();
            // The value must come back as the library path "\Legal", with cancel left false.
            Assert.Equal((@"\Legal", false), BrowseRootFolder("Legal"));
        }

        [Fact]
        public void AssociateDocuments_RootFolderButton_WithoutARootFolder_OpensALibraryThenAFolder_AndKeepsThePickTwoLevelsDown()
        {
            // A library with two folder levels under it; the helper opens "Legal", then
            // "Contracts", and then picks the innermost folder.
            _server.Libraries["Legal"] = new List<string>();
            _server.Folders.Add(@"\Legal\Contracts");
            _server.Folders.Add(@"\Legal\Contracts\Signed 2027");
            Assert.Equal((@"\Legal\Contracts\Signed 2027", false), BrowseRootFolder("Signed 2027", "Legal", "Contracts"));
        }

        /// <summary>
        /// Presses Associate Documents' Root Folder button (ButtonDots) as the KFI field window's grid calls the host, and in
        /// the folder window opens the nodes named in open and picks the one named pick (InFolderWindow); the value and cancel.
        /// </summary>
        private (string, bool) BrowseRootFolder(string pick, params string[] open)
        {
            var app = new GalmeVik.Common.AppContext();
            var connector = new GalmeVik.Integrations.Connectors.Connector(_assembly, _assembly.GetType("PriraTor.Connectors.MelriDex.Client.MelriDexConnector"), app.License);
            // This context is used only to register the connector's actions, and is disposed
            // straight after.
            using (var loader = new GalmeVik.Integrations.Connectors.ConnectorContext(connector, app))
                connector.RegisterActions(loader);
            // The integration context plays the host's part when the settings grid calls out.
            var host = new GalmeVik.Integrations.IntegrationContext(app, null, new GalmeVik.Common.ReplacePlaceholderSettings(app));
            // The wrapper exposes the connector's default settings and its browse providers as the
            // host sees them.
            var wrapper = new GalmeVik.Integrations.Wrappers.ConnectorWrapper(connector, app);
            var connection = wrapper.DefaultConnectionSettings(host);
            (connection["Host"].Value, connection["Username"].Value, connection["Password"].Value) = (_server.BaseUrl.ToString(), "scanner", "secret");
            // Single throws unless exactly one browse provider has the Id "AssociateDocuments".
            var browse = wrapper.KfiBrowseProviders.Single(p => p.Id == "AssociateDocuments");
            var settings = browse.DefaultSettings(host);
            // value and cancel go by reference; the browse writes the picked folder into value,
            // and would set cancel if the window were cancelled.
            var (value, cancel) = ("", false);
            // Browses the RootFolder setting with BrowseExtensionData(0), inside InFolderWindow,
            // so that the folder window it opens gets answered.
            InFolderWindow(pick, () => browse.OnSettingBrowsing(host, null, connection, settings, new GalmeVik.Integrations.BrowseExtensionData(0), "RootFolder", ref value, ref cancel), open);
            return (value, cancel);
        }

        #region The service half, as Integration Services calls it

        /// <summary>
        /// The IntegrationServices assembly, found through one of its public types; the other types
        /// are resolved from it by name.
        /// </summary>
        private readonly Assembly _server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
        private readonly ServiceContext _service_context = new ServiceContext();

        /// <summary>
        /// Builds PriraTor.IntegrationServices.&lt;type_name&gt; with whatever constructor matches
        /// args, public or not; an unknown name makes GetType return null, and CreateInstance then
        /// throws.
        /// </summary>
        private object Server(string type_name, params object[] args) =>
            Activator.CreateInstance(_server027.GetType("PriraTor.IntegrationServices." + type_name), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);

        /// <summary>The provider of that class the MelriDex service connector registers, with 027's settings defined by the connector and it.</summary>
        private (T, Service.ISettings, Service.ISettings) ServiceProvider<T>(string provider_name) where T : class, Service.IActionProvider
        {
            // The service connector is a separate type in the same dll as the client connector.
            var connector = (Service.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.MelriDex.Service.MelriDexConnector"));
            var actions = new ServiceActions();
            connector.RegisterActions(_service_context, actions);
            // ServiceActions keys its factories by provider class name, so provider_name must
            // match that class name exactly.
            var provider = (T)actions.Factories[provider_name]();
            // Connection settings and action settings are two separate ConnectorSettings objects,
            // each with a logger that discards everything.
            var connection = (Service.ISettings)Server("Connectors.ConnectorSettings", new Logger());
            var settings = (Service.ISettings)Server("Connectors.ConnectorSettings", new Logger());
            // The connector defines the connection settings and the provider defines its own
            // action settings; both calls must succeed before any value is set.
            Assert.True(connector.SettingDefinitions(_service_context, connection));
            Assert.True(provider.SettingDefinitions(_service_context, settings));
            connection["Host"].Value = _server.BaseUrl.ToString();
            connection["Username"].Value = "scanner";
            connection["Password"].Value = "secret";
            return (provider, connection, settings);
        }

        /// <summary>
        /// Adds a document directly to the server's list, with an empty content array rather than
        /// null.
        /// </summary>
        private StoredDocument Store(string folder, string name)
        {
            // The Id is 100 plus the current document count: the first document stored gets 100,
            // and the second gets 101.
            var document = new StoredDocument { Id = 100 + _server.Documents.Count, Folder = folder, Name = name, Content = new byte[0] };
            _server.Documents.Add(document);
            return document;
        }

        [Fact]
        public async Task ServiceBrowse_ServerRefusesTheUnlicensedConnector_LibrariesThenAFolderAndItsDocuments()
        {
            // Builds the service connector inside the IntegrationServices Connector wrapper, so
            // that its licence check can be read.
            var hosted = Server("Connectors.Connector", _assembly, _assembly.GetType("PriraTor.Connectors.MelriDex.Service.MelriDexConnector"), new Logger(),
                                new GalmeVik.IntegrationServices.IntegrationUtils(new GalmeVik.Common.AppContext()));
            Assert.Equal("MelriDex", hosted.GetType().GetProperty("Id").GetValue(hosted));
            // The wrapper reports the connector as unlicensed, which is why the rest of the test
            // calls the providers directly.
            Assert.False((bool)hosted.GetType().GetProperty("IsLicensed").GetValue(hosted));

            Store(@"\Finance\Invoices", "INV-1.pdf");
            var (browse, connection, settings) = ServiceProvider<Service.Actions.IBrowse>("DocumentAndFolderBrowse");

            // With no root folder and no favourites, browsing opens on the libraries.
            var libraries = await browse.GetChildrenAsync(_service_context, connection, new ClientAuthorisation(), settings, null, CancellationToken.None);
            // The root call succeeds even though no folder id is passed.
            Assert.Equal(Service.StatusCodes.Success, libraries.Status);
            // Node Ids are query strings of a type and a path, with the backslashes escaped as
            // %5C; a library is type=Domain, and its path ends with a backslash.
            Assert.Equal(new[] { ("Finance", "type=Domain&path=%5CFinance%5C") }, libraries.Children.Select(n => (n.Name, n.Id)));

            // The folder id is built the same way: "\Finance\Invoices" escapes to
            // %5CFinance%5CInvoices.
            var folder_id = "type=Folder&path=" + Uri.EscapeDataString(@"\Finance\Invoices");
            var folder = await browse.GetNodeAsync(_service_context, connection, new ClientAuthorisation(), settings, folder_id, CancellationToken.None);
            // The folder node is named by its last path segment, and it can be selected.
            Assert.Equal(("Invoices", true), (folder.Node.Name, folder.Node.CanSelect));
            var documents = await browse.GetChildrenAsync(_service_context, connection, new ClientAuthorisation(), settings, folder_id, CancellationToken.None);
            Assert.Equal(new[] { "INV-1.pdf" }, documents.Children.Select(n => n.Name));

            // Documents that cannot be chosen are left out of a folder's children.
            settings["CanSelectDocument"].Checked = false;
            // The same folder, listed again with CanSelectDocument off, must come back with no
            // children.
            documents = await browse.GetChildrenAsync(_service_context, connection, new ClientAuthorisation(), settings, folder_id, CancellationToken.None);
            Assert.Empty(documents.Children);
        }

        [Fact]
        public async Task ServiceSearch_DocumentsAndFoldersByNameWithinTheFolderPath()
        {
            // A second folder whose name also contains "Invoice", so the folder search has two
            // matches.
            _server.Folders.Add(@"\Finance\Invoices 2024");
            Store(@"\Finance\Invoices", "Invoice 7.pdf");
            Store(@"\Finance\Invoices", "Receipt 3.pdf");
            var (search, connection, settings) = ServiceProvider<Service.Actions.ISearch>("DocumentAndFolderSearch");
            // FolderPath keeps the search under \Finance.
            settings["FolderPath"].Value = @"\Finance";
            var types = await search.GetSearchTypesAsync(_service_context, connection, new ClientAuthorisation(), settings, CancellationToken.None);
            // Builds an And query with one filter, Name contains "Invoice"; Single checks that the
            // server offered a search type with that id.
            SearchQuery Query(string type) => new SearchQuery(types.SearchTypes.Single(t => t.Id == type).Id, LogicalOperators.And, new[] { new SearchFilter("Name", FilterOperators.Contains, "Invoice") });

            // "Receipt 3.pdf" does not match, so only one document comes back, and it is not a
            // container.
            var found = await search.SearchNodesAsync(_service_context, connection, new ClientAuthorisation(), settings, Query("Document"), null, CancellationToken.None);
            Assert.Equal(Service.StatusCodes.Success, found.Status);
            Assert.Equal(new[] { ("Invoice 7.pdf", false) }, found.Nodes.Select(n => (n.Name, n.IsContainer)));

            found = await search.SearchNodesAsync(_service_context, connection, new ClientAuthorisation(), settings, Query("Folder"), null, CancellationToken.None);
            // The results are sorted before comparing, because the test does not rely on the
            // server's order.
            Assert.Equal(new[] { "Invoices", "Invoices 2024" }, found.Nodes.Select(n => n.Name).OrderBy(n => n));
            // Every folder result carries a type=Folder id, like the ids used by browse.
            Assert.All(found.Nodes, n => Assert.StartsWith("type=Folder&", n.Id));
        }

        [Fact]
        public async Task ServiceLookup_DocumentTypesAsNameAndId()
        {
            // Lists the server's document types through the lookup provider.
            var (lookup, connection, settings) = ServiceProvider<Service.Actions.ILookup>("DocumentTypeLookup");

            var result = await lookup.LookupValuesAsync(_service_context, connection, new ClientAuthorisation(), settings, CancellationToken.None);

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            // Each value takes the same "name::id" form as the client browse and the upload's
            // Document Type field, with the plain type name as the display name.
            Assert.Equal(new[] { "Invoice=Invoice::7", "Receipt=Receipt::8" }, result.Values.Select(v => v.Name + "=" + v.Value));
        }

        [Fact]
        public async Task ServiceFieldOptions_LookupListsEveryOption_SearchFiltersThem_AMissingSettingIsAnError()
        {
            // Options are keyed as "property set.field".
            _server.FieldOptions["INVOICE.Supplier"] = new List<string> { "Acme", "Globex", "Acme Holdings" };
            var (lookup, connection, settings) = ServiceProvider<Service.Actions.ILookup>("FieldOptionLookup");
            settings["PropertySet"].Value = "INVOICE";
            // With PropertySet set but LookupField still empty, the lookup must return Error.
            Assert.Equal(Service.StatusCodes.Error, (await lookup.LookupValuesAsync(_service_context, connection, new ClientAuthorisation(), settings, CancellationToken.None)).Status);
            settings["LookupField"].Value = "Supplier";

            var values = await lookup.LookupValuesAsync(_service_context, connection, new ClientAuthorisation(), settings, CancellationToken.None);
            // Every option comes back, in the server's order.
            Assert.Equal(new[] { "Acme", "Globex", "Acme Holdings" }, values.Values.Select(v => v.Value));

            // Only the provider and its settings are taken; the connection from the lookup above
            // is reused.
            var (search, _, search_settings) = ServiceProvider<Service.Actions.ISearch>("FieldOptionSearch");
            search_settings["PropertySet"].Value = "INVOICE";
            search_settings["LookupField"].Value = "Supplier";
            // "Starts with Acme" keeps the two Acme entries and drops Globex; the node Ids are the
            // option texts.
            var query = new SearchQuery("FieldOptions", LogicalOperators.And, new[] { new SearchFilter("Text", FilterOperators.StartsWith, "Acme") });
            var found = await search.SearchNodesAsync(_service_context, connection, new ClientAuthorisation(), search_settings, query, null, CancellationToken.None);
            Assert.Equal(new[] { "Acme", "Acme Holdings" }, found.Nodes.Select(n => n.Id));
        }

        [Fact]
        public async Task ServiceUpload_NewDocumentInTheFolder_ThenANewVersionOfIt_NoFolderIsAnError()
        {
            var (upload, connection, settings) = ServiceProvider<Service.Actions.IUpload>("UploadDocument");
            // A writable field-set definition named "Root", for the provider to fill with its
            // built-in fields.
            var definition = (Service.Actions.Upload.IFieldSetDefinition)Server("Connectors.Upload.FieldSetDefinition", "Root", false);
            // The third argument is passed as null, and the call must report Success.
            Assert.Equal(Service.StatusCodes.Success, (await upload.GetBuiltinUploadFieldsAsync(_service_context, connection, null, settings, definition, CancellationToken.None)).Status);
            // Type.EmptyTypes picks the overload of AsReadOnly that takes no arguments.
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            // The static FromDefinition builds a field set with one field for each defined field,
            // so the built-in fields below can be indexed.
            var fields = (Service.Actions.Upload.IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.BuiltinFields["Folder"].Value = @"\Finance\Invoices";
            fields.BuiltinFields["Document Name"].Value = "INV-42";
            fields.BuiltinFields["Document Type"].Value = "Invoice::7";
            fields.BuiltinFields["Publish"].Value = "true";
            // An empty references collection from the IntegrationServices assembly.
            var references = (IDocumentReferenceCollection)Server("Connectors.DocumentReferences");
            var document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(document, "%PDF document");

            Assert.Equal(Service.StatusCodes.Success, (await upload.UploadDocumentAsync(_service_context, connection, null, settings, fields, document, null, references, CancellationToken.None)).Status);
            var stored = _server.Find(@"\Finance\Invoices\INV-42.pdf");
            // The upload stores the content, the type id taken from "Invoice::7", and the
            // published flag.
            Assert.Equal(("%PDF document", "7", true), (System.Text.Encoding.UTF8.GetString(stored.Content), stored.Properties["DocumentTypeID"], stored.Published));

            // A parent document wins over the folder: its new version replaces the content.
            fields.BuiltinFields["Parent Document ID"].Value = stored.Id.ToString();
            // The comment is recorded on the new version.
            fields.BuiltinFields["Version Comments"].Value = "signed";
            File.WriteAllText(document, "%PDF signed");
            // The same path is uploaded again with new content; the checks that follow read the
            // same stored record, so the version updates that document rather than adding one.
            Assert.Equal(Service.StatusCodes.Success, (await upload.UploadDocumentAsync(_service_context, connection, null, settings, fields, document, null, references, CancellationToken.None)).Status);
            Assert.Equal(("%PDF signed", "signed"), (System.Text.Encoding.UTF8.GetString(stored.Content), stored.VersionComments.Last()));

            // With both Parent Document ID and Folder cleared, the upload has nowhere to go and is
            // refused with the single error shown below.
            fields.BuiltinFields["Parent Document ID"].Value = "";
            fields.BuiltinFields["Folder"].Value = "";
            var refused = await upload.UploadDocumentAsync(_service_context, connection, null, settings, fields, document, null, references, CancellationToken.None);
            Assert.Equal((Service.StatusCodes.Error, "A valid folder path or parent document is required for upload."), (refused.Status, refused.Errors.Single()));
        }

        /// <summary>
        /// Discards every log call made through the IntegrationServices settings objects.
        /// </summary>
        private sealed class Logger : IWebLogger
        {
            public void LogMessage(LogLevels log_level, string message) { }
            public void LogException(LogLevels log_level, Exception ex) { }
        }

        /// <summary>
        /// A service context that logs nothing and offers no document tools.
        /// </summary>
        private sealed class ServiceContext : Service.IContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public Service.Tools.IDocumentTools DocumentTools => null;
        }

        /// <summary>
        /// Records each service provider factory under its provider class name; a second
        /// registration with the same class name replaces the first.
        /// </summary>
        private sealed class ServiceActions : Service.IConnectorActions
        {
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : Service.IActionProvider where TProvider : class, TAction
            {
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion

        /// <summary>Runs what is posted to it on the thread that made it, between that thread's window messages.</summary>
        private sealed class ThreadContext : SynchronizationContext
        {
            /// <summary>
            /// A hidden control whose window handle belongs to the thread that builds this context.
            /// </summary>
            private readonly Control _control = new Control();
            /// <summary>
            /// CreateControl makes the handle at once, on the constructing thread; BeginInvoke and
            /// Invoke need a handle to send messages to.
            /// </summary>
            public ThreadContext() => _control.CreateControl();
            /// <summary>
            /// Post queues the callback on the owning thread and returns at once; Send waits until
            /// that thread has run it.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => _control.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => _control.Invoke(d, state);
        }

        /// <summary>
        /// Keeps a list of factories for each action interface, because several providers can share
        /// one interface; Action&lt;T&gt; tells them apart by Id.
        /// </summary>
        private class TestActions : IConnectorActions
        {
            public readonly Dictionary<Type, List<Func<object>>> Factories = new Dictionary<Type, List<Func<object>>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                // The first registration for an interface creates its list; later ones append to
                // it.
                if (!Factories.TryGetValue(typeof(TAction), out var list))
                    Factories.Add(typeof(TAction), list = new List<Func<object>>());
                list.Add(provider_factory);
            }
        }

        /// <summary>
        /// A client context that logs nothing, shows no dialogs, and keeps the user errors for the
        /// tests to assert on.
        /// </summary>
        private class TestContext : IContext, IProgressItems
        {
            public readonly List<string> UserErrors = new List<string>();

            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            /// <summary>
            /// The message is stored without its args applied.
            /// </summary>
            public void LogUserErrorMessage(string error_message, params object[] args) => UserErrors.Add(error_message);
            public string ReplacePlaceholders(string input_text) => input_text;
            public string ReplacePlaceholders(string input_text, ReplacePlaceholderOptions options) => input_text;
            /// <summary>
            /// No system values are available: every request fails.
            /// </summary>
            public ActionResult SystemValue(string value_name, ref string system_value) => ActionResult.Failure;
            public bool RunningAsService => false;
            public bool RoutingMode => true;
            public DialogFilter AcceptableDialogs => DialogFilter.None;
            public IDocumentTools DocumentTools => null;
            public IFormTools FormTools => null;
            public IWin32Window OwnerWindow => null;
            /// <summary>
            /// Serves as its own, always empty, progress list; creating or indexing an item throws.
            /// </summary>
            public IProgressItems ProgressItems => this;
            public IDocumentReferenceCollection PreviousDocumentReferences { get; set; }
            public IProgressItem CreateItem(string title, string status_message, int status_max = 100, int status_value = 0, IWin32Window owner = null) => throw new NotSupportedException();
            public IProgressItem this[int index] => throw new NotSupportedException();
            public int Count => 0;
            public IEnumerator<IProgressItem> GetEnumerator() => Enumerable.Empty<IProgressItem>().GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        private class TestSetting : ISetting
        {
            public string Id { get; set; }
            public string DisplayName { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// Checked compares Value with CheckedValue; setting it writes CheckedValue or
            /// UncheckedValue. For a checkbox defined with Y and N, setting true stores Y.
            /// </summary>
            public bool Checked { get => Value == CheckedValue; set => Value = value ? CheckedValue : UncheckedValue; }
            public string DefaultValue { get; set; }
            public IEnumerable<string> LookupValues { get; set; }
            public string Tooltip { get; set; }
            public ConnectorBrowseButtons BrowseButtonType { get; set; }
            public string Category { get; set; }
            public string CheckedValue { get; set; }
            public ConnectorEditModes EditMode { get; set; }
            public bool Enabled { get; set; }
            public string ParentId { get; set; }
            public ConnectorSettingEditors SettingEditor { get; set; }
            public ConnectorTextBoxValidations TextBoxValidation { get; set; }
            public string UncheckedValue { get; set; }
            public bool Visible { get; set; }
        }

        private class TestSettings : ISettings
        {
            private readonly List<ISetting> _settings = new List<ISetting>();

            /// <summary>
            /// The starting value is also kept as the default. A duplicate id is not rejected, but
            /// the string indexer would then throw, because it uses SingleOrDefault.
            /// </summary>
            private bool Add(string id, string value, string checked_value = "", string unchecked_value = "")
            {
                _settings.Add(new TestSetting { Id = id, Value = value, DefaultValue = value, CheckedValue = checked_value, UncheckedValue = unchecked_value });
                return true;
            }

            /// <summary>
            /// Each Add method keeps only the id, the default value and, for checkboxes, the two
            /// values; display names, tooltips and lookup lists are dropped.
            /// </summary>
            public bool AddBrowseSetting(string id, string display_name, string tooltip, ConnectorBrowseButtons browse_button_type, ConnectorEditModes edit_mode = ConnectorEditModes.None, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);
            /// <summary>
            /// A checkbox starts with its checked or unchecked value, according to
            /// checked_by_default.
            /// </summary>
            public bool AddCheckBoxSetting(string id, string display_name, string tooltip, string checked_value, string unchecked_value, bool checked_by_default, string parent_id = "", string category = "") => Add(id, checked_by_default ? checked_value : unchecked_value, checked_value, unchecked_value);
            public bool AddListSetting(string id, string display_name, string tooltip, ConnectorEditModes edit_mode, string default_value, IEnumerable<string> lookup_values, string parent_id = "", string category = "") => Add(id, default_value);
            public bool AddPasswordSetting(string id, string display_name, string tooltip, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);
            public bool AddTextSetting(string id, string display_name, string tooltip, ConnectorTextBoxValidations textbox_validation = ConnectorTextBoxValidations.None, string default_value = "", string parent_id = "", string category = "") => Add(id, default_value);

            public ISetting this[int index] => _settings[index];
            /// <summary>
            /// Ids match case-insensitively with the invariant culture; an unknown id gives null.
            /// </summary>
            public ISetting this[string id] => _settings.SingleOrDefault(s => string.Equals(s.Id, id, StringComparison.InvariantCultureIgnoreCase));
            public int Count => _settings.Count;
            public bool Contains(string id) => this[id] != null;
            public IEnumerator<ISetting> GetEnumerator() => _settings.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            /// <summary>
            /// The events accept and drop their handlers, and are never raised.
            /// </summary>
            public event EventHandler<SettingsInitialisedEventArgs> InitialisedForEdit { add { } remove { } }
            public event EventHandler<SettingBrowsingEventArgs> SettingBrowsing { add { } remove { } }
            public event EventHandler<SettingChangingEventArgs> SettingChanging { add { } remove { } }
        }

        private class TestFieldSetDefinition : IFieldSetDefinition
        {
            public readonly List<string> FieldNames = new List<string>();

            /// <summary>
            /// Records only the field name and returns null, so the tests learn which built-in
            /// fields the provider defines and nothing more.
            /// </summary>
            public ITargetFieldDefinition AddField(string name, string static_value_default, bool default_to_static_value, IEnumerable<string> field_types, string selected_type,
                                                   int system_max_length = 0, int user_max_length_default = 0, ValueRequiredTypes value_required_default = ValueRequiredTypes.None, bool is_custom_lookup = false)
            {
                FieldNames.Add(name);
                return null;
            }

            public bool AllowArbitraryFieldNameEntry { get; set; }
            public IEnumerable<string> AvailableFieldTypes { get; set; }
            public ValueRequiredTypes ValueRequired { get; set; }
            public ValueRequiredTypes ValueRequiredDefault { get; set; }
            public string Name => "";
            public FieldDefinitionObjectTypes ObjectType => default;
            public bool IsUserCustom => false;
            public string TemplateName => "";
            public IFieldsView<IReadOnlyTargetFieldDefinition> Fields => throw new NotSupportedException();
            public IFieldsView<IReadOnlyFieldSetDefinition> FieldSets => throw new NotSupportedException();
            public IFieldTemplates Templates => throw new NotSupportedException();
            public IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types, bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default) => throw new NotSupportedException();
            public IFieldSetDefinition AddFieldSet(string name, IFieldSetDefinition copy_from_template, ValueRequiredTypes value_required_default) => throw new NotSupportedException();
            public IFieldDefinitionObject this[int index] => throw new NotSupportedException();
            public IFieldDefinitionObject this[string name] => throw new NotSupportedException();
            /// <summary>
            /// Count and Contains work from the recorded names; the other members throw or return
            /// empty values.
            /// </summary>
            public int Count => FieldNames.Count;
            public bool Contains(string name) => FieldNames.Contains(name);
            public IEnumerator<IFieldDefinitionObject> GetEnumerator() => throw new NotSupportedException();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }

        /// <summary>
        /// A mapped field with a settable name and value and no definition or parent.
        /// </summary>
        private class TestField : ITargetField
        {
            public string Name { get; set; }
            public string Value { get; set; }
            public string SelectedType { get; set; }
            public bool IsIgnored => false;
            public IReadOnlyTargetFieldDefinition Definition => null;
            public IFieldSet Root => null;
            public IFieldSet Parent => null;
        }

        private class TestFieldsView<T> : List<T>, IFieldsView<T> where T : IFieldObject
        {
            public TestFieldsView(IEnumerable<T> items) : base(items) { }
            /// <summary>
            /// The name must match exactly, case included; Single throws if the name is missing or
            /// repeated.
            /// </summary>
            public T this[string name] => this.Single(f => f.Name == name);
            public bool Contains(string name) => this.Any(f => f.Name == name);
        }

        /// <summary>
        /// The mapped fields of an upload: the built-in ones and the user's own ("field::property set").
        /// </summary>
        private class TestFieldSet : TestFieldsView<IFieldObject>, IFieldSet
        {
            private readonly string[] _custom;

            /// <summary>
            /// One field for each built-in name plus each custom name, each starting with an empty
            /// Value.
            /// </summary>
            public TestFieldSet(IEnumerable<string> names, string[] custom) : base(names.Concat(custom).Select(n => new TestField { Name = n, Value = "" }))
            {
                _custom = custom;
            }

            /// <summary>
            /// Hides the base indexer so that callers get an ITargetField without casting.
            /// </summary>
            public new ITargetField this[string name] => (ITargetField)base[name];
            public IFieldsView<ITargetField> Fields => new TestFieldsView<ITargetField>(this.Cast<ITargetField>());
            /// <summary>
            /// A field counts as built-in when its name is not in the custom list, so the two views
            /// split the fields between them.
            /// </summary>
            public IFieldsView<ITargetField> BuiltinFields => new TestFieldsView<ITargetField>(this.Cast<ITargetField>().Where(f => !_custom.Contains(f.Name)));
            public IFieldsView<ITargetField> CustomFields => new TestFieldsView<ITargetField>(this.Cast<ITargetField>().Where(f => _custom.Contains(f.Name)));
            /// <summary>
            /// The set has no nested field sets.
            /// </summary>
            public IFieldsView<IFieldSet> FieldSets => new TestFieldsView<IFieldSet>(new IFieldSet[0]);
            public IFieldsView<IFieldSet> BuiltinFieldSets => FieldSets;
            public IFieldsView<IFieldSet> CustomFieldSets => FieldSets;
            public IReadOnlyFieldSetDefinition Definition => null;
            public string Name => "";
            public bool IsIgnored => false;
            /// <summary>
            /// This set is its own root, and has no parent.
            /// </summary>
            public IFieldSet Root => this;
            public IFieldSet Parent => null;
        }

        /// <summary>
        /// A plain list of references, with lookup by name or type on top.
        /// </summary>
        private class TestReferences : List<IDocumentReference>, IDocumentReferenceCollection
        {
            private class Reference : IDocumentReference
            {
                public string Name { get; set; }
                public string UserDisplayName { get; set; }
                public string UserDisplayValue { get; set; }
                public string BarcodeValue { get; set; }
                public string InternalValue { get; set; }
                public DocumentReferenceTypes ReferenceType { get; set; }
            }

            /// <summary>
            /// Always adds the reference and returns true, even for a name already present.
            /// </summary>
            public bool Add(string name, string display_name, string display_value, string internal_value, string barcode_value, DocumentReferenceTypes reference_type = DocumentReferenceTypes.Custom)
            {
                Add(new Reference { Name = name, UserDisplayName = display_name, UserDisplayValue = display_value, InternalValue = internal_value, BarcodeValue = barcode_value, ReferenceType = reference_type });
                return true;
            }

            /// <summary>
            /// Returns the first reference with that exact name, or null, so Contains is false for
            /// a name that is absent.
            /// </summary>
            public IDocumentReference this[string name] => ItemByName(name);
            public IEnumerable<string> Names => this.Select(r => r.Name);
            public bool Contains(string name) => ItemByName(name) != null;
            public bool ContainsType(DocumentReferenceTypes reference_type) => FirstItemByType(reference_type) != null;
            public IDocumentReference ItemByIndex(int index) => this[index];
            public IDocumentReference ItemByName(string name) => this.FirstOrDefault(r => r.Name == name);
            public IDocumentReference FirstItemByType(DocumentReferenceTypes reference_type) => this.FirstOrDefault(r => r.ReferenceType == reference_type);
        }
    }
}
