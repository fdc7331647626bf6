/*
 * Drives the DocuShare connector and plug-in assemblies from bin against a DocuShareServer run in
 * process. The constructor seeds it with a user, an Invoices collection holding scan.pdf, and an
 * Invoice class with a Status menu. Connector tests get actions from Action and credentials from
 * Connection, and answer the modal forms through WhenShown, whose timer records any message box or
 * exception in _drive_error. Plug-in tests load through PluginManager in Plugin and call the
 * host's Plugins_Code entry points. Service tests build providers with ServiceProvider, which also
 * keeps the service connector that the CheckUserAuth tests call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DocuShare.Server;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using GalmeVik.Common;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Plugins;
using GalmeVik.Uploads;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using Service = PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Tests
{
    /// <summary>
    /// The DocuShare connector (bin/Connectors/DocuShare/DocuShare.dll) and the legacy DocuShare plug-in (bin/Plugins/DocuShare) against
    /// the stand-in DocuShare server on 127.0.0.1, reached through the connection's Server setting. The plug-in runs through the main
    /// application's plug-in host (PluginManager, Plugin_Class and the host's job calls), its licence gates refusing. No licence is installed, so the main application's host refuses the client half;
    /// its jobs run behind that gate through the host's own Connector, ConnectorContext and field sets, its forms driven as a user
    /// drives them. The service half runs in process as Integration Services calls it.
    /// </summary>
    [Collection("GalmeVik")]
    public class DocuShareTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder for the files it uploads and the documents it
        /// downloads, and Dispose deletes it.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "DocuShareTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        /// <summary>
        /// Each test instance gets its own server and objects; Dispose disposes it after the
        /// contexts and manager.
        /// </summary>
        private readonly DocuShareServer _server = new DocuShareServer();
        /// <summary>
        /// Loaded from the repository's bin folder. The service tests take their connector type
        /// from this same assembly, and the model test reads its types from it.
        /// </summary>
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(Root(), "bin", "Connectors", "DocuShare", "DocuShare.dll"));
        private readonly Connector _connector;
        private readonly ConnectorContext _application_context;
        /// <summary>
        /// Passed to the tests whose actions show forms or browse, while _application_context
        /// serves the direct calls.
        /// </summary>
        private readonly ConnectorContext _prompting;
        /// <summary>
        /// _invoices and _scan are the seeded collection and document. Their handles, whole or just
        /// the part after the first hyphen, appear in the expected values.
        /// </summary>
        private readonly DsObject _invoices;
        private readonly DsObject _scan;
        /// <summary>
        /// Set by WhenShown's timer when a message box shows or the user callback throws. Every
        /// driven test asserts that it stays null.
        /// </summary>
        private string _drive_error;
        /// <summary>
        /// The most recent timer started by WhenShown, kept so that Dispose can stop one still
        /// ticking.
        /// </summary>
        private System.Windows.Forms.Timer _drive_timer;
        /// <summary>
        /// The application path at the start of the test. Plugin points it at bin, and Dispose puts
        /// it back.
        /// </summary>
        private readonly string _application_path = ApplicationInstance.ApplicationPath;

        public DocuShareTests()
        {
            Directory.CreateDirectory(_temp);
            // Connection and PluginConnection log on as this user by default, and a different
            // password is refused.
            _server.AddUser("scanner", "secret");
            _invoices = _server.AddCollection("Server", "Invoices");
            _scan = _server.AddDocument(_invoices.Handle, "scan.pdf", "application/pdf", Encoding.UTF8.GetBytes("%PDF first"));
            // Invoice derives from Document and has a Status menu of Open and Paid. The menu-item
            // lookups number these 1 and 2.
            var invoice = new DsClass("Invoice", "Document");
            invoice.Properties.Add(("Status", "Menu", false, new[] { "Open", "Paid" }));
            _server.Classes.Add(invoice);
            _manager.Initialise(_context);
            _connector = new Connector(_assembly, _assembly.GetType("PriraTor.Connectors.DocuShare.Client.Connector"), _context.License);
            _application_context = new ConnectorContext(_connector, _context);
            _connector.RegisterActions(_application_context);
            // The context of a job run by a user, where the connector's own dialogs may show.
            _prompting = new ConnectorContext(_connector, _context, new ReplacePlaceholderSettings(_context), null, DialogFilter.Integrations, false);
        }

        public void Dispose()
        {
            // Dispose stops any leftover timer first, then disposes the two contexts, the manager
            // and the server, and finally deletes the folder.
            _drive_timer?.Dispose();
            _prompting.Dispose();
            _application_context.Dispose();
            _manager.Dispose();
            _server.Dispose();
            // Restores the path only when it was known at the start and a plug-in test has since
            // changed it.
            if (_application_path != null && _application_path != ApplicationInstance.ApplicationPath)
                ApplicationInstance.SetApplicationPath(_application_path);
            Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Walks up from the test's base directory one parent at a time until a folder holds
        /// PriraTor.sln. The bin paths of all loaded assemblies are built from that folder.
        /// </summary>
        private static string Root()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "PriraTor.sln")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return folder;
        }

        /// <summary>
        /// Writes the text to a file of that name in _temp, replacing any earlier file, and returns
        /// the full path.
        /// </summary>
        private string Write(string name, string text)
        {
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Builds fresh connection settings on each call, pointed at the server's URL with the
        /// seeded user. Passing another password gives the refused logon that some tests expect.
        /// </summary>
        private ISettings Connection(string password = "secret")
        {
            var connection = _manager.InitialiseConnectionSettings(_connector, _application_context);
            connection["Server"].Value = _server.Url;
            connection["Username"].Value = "scanner";
            connection["Password"].Value = password;
            return connection;
        }

        /// <summary>
        /// Creates the action registered under action_id, which is passed to the lookup by
        /// reference, together with the action settings the manager initialises for that action.
        /// </summary>
        private (T, ISettings) Action<T>(string action_id) where T : class, IActionProvider
        {
            var action = _connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
            return (action, _manager.InitialiseActionSettings(_connector, action, _application_context));
        }

        /// <summary>
        /// Returns the text of the document's newest version, so a replaced document shows its
        /// latest content.
        /// </summary>
        private static string Content(DsObject document) => Encoding.UTF8.GetString(document.Versions.Last().Content);

        /// <summary>Runs user on the form of that type once it shows; a message box on the way is noted and closed.</summary>
        private void WhenShown(string form_type_name, Action<Form> user)
        {
            // Disposed with the test too: a window that closes by itself before a tick leaves the timer running on this thread.
            var timer = _drive_timer = new System.Windows.Forms.Timer { Interval = 100 };
            // done marks that the callback has run. After that, the timer only waits for the form
            // to go before disposing itself.
            var done = false;
            timer.Tick += (s, e) =>
            {
                // A message box is found by a type name containing MessageBox. Its control texts
                // go to _drive_error and it is closed so the action can go on, while the timer
                // keeps waiting for the form.
                var message = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                if (message != null)
                {
                    _drive_error = "message: " + string.Join(" ", message.Controls.Cast<Control>().Select(c => c.Text));
                    message.Close();
                    return;
                }
                // Only a visible form whose type name matches exactly is answered.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                // The timer ticks on after the user is done, which wakes the dialog's loop to close.
                if (done && form == null) timer.Dispose();
                if (form == null || done) return;
                done = true;
                // A throwing callback is recorded and the form is aborted. This ends the modal
                // loop, so the test fails on _drive_error rather than leaving the dialog open.
                try { user(form); }
                catch (Exception ex) { _drive_error = ex.ToString(); form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        /// <summary>
        /// Searches nested controls as well; Single throws unless exactly one control has that
        /// name.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void UploadDocument_RefusedByTheHost_CreatesThePathsCollectionsAndTheDocumentWithItsProperties()
        {
            // The host's licence check refuses upload, yet the action taken from the connector is
            // called directly and succeeds.
            Assert.Equal("DocuShare", _connector.Id);
            Assert.False(_connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));
            var (upload, settings) = Action<IUploadDocument>("UploadDocument");
            var connection = Connection();
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(_application_context, connection, settings, definition));
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            ((TargetField)fields["DocuShare Folder/File"]).Value = "\\Invoices\\ 2024 \\";
            ((TargetField)fields["Title"]).Value = "Globex 17";
            ((TargetField)fields["Keywords"]).Value = "globex";

            // The spaces and trailing separator around 2024 are dropped. The existing Invoices
            // collection is reused, and a 2024 collection is created in it to hold the document.
            Assert.Equal(ActionResult.Success, upload.UploadDocument(_application_context, connection, settings, fields, Write("in.pdf", "%PDF upload"), null, new DocumentReferences(), new DocumentInfo()));

            var year = _server.Objects.Values.Single(o => o.Title == "2024");
            Assert.Equal((_invoices.Handle, true), (year.Parent, year.IsCollection));
            var stored = _server.Objects.Values.Single(o => o.Parent == year.Handle);
            // The Title and Keywords fields set the title and keywords properties. The document
            // property holds the uploaded file's name.
            Assert.Equal(("Globex 17", "globex", "in.pdf"), (stored.Title, stored.Properties["keywords"], stored.Properties["document"]));
            Assert.StartsWith("%PDF upload", Content(stored));

            // A handle that is not a collection's: the server refuses and the upload fails.
            ((TargetField)fields["DocuShare Folder/File"]).Value = "Nowhere -cf 999";
            // The -cf form names a collection by number. No collection has 999, so the server
            // refuses and the action fails.
            Assert.Equal(ActionResult.Failure, upload.UploadDocument(_application_context, connection, settings, fields, Write("in.pdf", "%PDF"), null, new DocumentReferences(), new DocumentInfo()));
        }

        [Fact]
        public void ImportDocument_DownloadsTheDocumentPickedInTheBrowser_ARefusedLogonFails()
        {
            var (import, settings) = Action<IJobImportDocument>("ImportDocument");
            var references = new DocumentReferences();
            // The tree's first node is the root. Invoices is found among its children, expanded,
            // and scan.pdf is picked inside it.
            WhenShown("BrowseCollections_Form", form =>
            {
                var tree = Find<TreeView>(form, "Collections_TreeView");
                var invoices = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Invoices");
                invoices.Expand();
                tree.SelectedNode = invoices.Nodes.Cast<TreeNode>().Single(n => n.Text == "scan.pdf");
                Find<Button>(form, "OK_Button").PerformClick();
            });

            // Passing _prompting lets the browse form show, and the path of the downloaded file
            // comes back in path.
            var imported = import.ImportDocument(_prompting, Connection(), settings, null, null, _temp, out var path, references);

            Assert.Equal((ActionResult.Success, ""), (imported, _prompting.GetUserErrorMessage("")));
            Assert.Null(_drive_error);
            Assert.Equal("%PDF first", File.ReadAllText(path));
            // The connector's DOCID is the file name, then -rf, then the part of the handle after
            // its first hyphen.
            Assert.Equal("scan.pdf -rf " + _scan.Handle.Split('-')[1], references["DOCID"].InternalValue);
            // When the logon with the wrong password is refused, the import fails.
            Assert.Equal(ActionResult.Failure, import.ImportDocument(_prompting, Connection("wrong"), settings, null, null, _temp, out _, new DocumentReferences()));
        }

        [Fact]
        public void OutputDocument_SavesInTheChosenCollectionWithTheFormsValues_AndRemembersThoseMarkedForReuse()
        {
            var (output, settings) = Action<IJobOutputDocument>("OutputDocument");
            // ObjectType chooses Invoice as the class the saved document is created with.
            settings["ObjectType"].Value = "Invoice";
            var references = new DocumentReferences();
            WhenShown("OutputDocument_Form", form =>
            {
                Find<TextBox>(form, "Collection_TextBox").Text = _invoices.Handle;
                Find<TextBox>(form, "Author_TextBox").Text = "Scanner One";
                // Ticking the author box marks the author for reuse, which the action writes back
                // into its own settings (checked below).
                Find<CheckBox>(form, "Author_CheckBox").Checked = true;
                Find<Button>(form, "Save_Button").PerformClick();
            });

            var saved = output.OutputDocument(_prompting, Connection(), settings, Write("out.pdf", "%PDF output"), references, new DocumentInfo());

            Assert.Null(_drive_error);
            Assert.Equal((ActionResult.Success, ""), (saved, _prompting.GetUserErrorMessage("")));
            var stored = _server.Objects[references["DOCID"].InternalValue];
            // The title comes from the file name out.pdf without its extension, and the parent is
            // the collection typed on the form.
            Assert.Equal(("Invoice", _invoices.Handle, "out", "Scanner One"), (stored.Class, stored.Parent, stored.Title, stored.Properties["author"]));
            // The remembered author is stored in the same settings object as ReuseDocushareAuthor
            // and DocushareAuthor.
            Assert.Equal(("true", "Scanner One"), (settings["ReuseDocushareAuthor"].Value, settings["DocushareAuthor"].Value));
        }

        [Fact]
        public void OutputDocument_AutoSave_SavesInTheDefaultCollectionGivenAsNameCfNumber()
        {
            var (output, settings) = Action<IJobOutputDocument>("OutputDocument");
            // The default collection is given as its name, then -cf, then the part of its handle
            // after the first hyphen.
            settings["DefaultCollection"].Value = "Invoices -cf " + _invoices.Handle.Split('-')[1];
            settings["AutoSaveDocument"].Value = "true";
            var references = new DocumentReferences();
            // The window saves and closes by itself; were it left open, it is closed here.
            WhenShown("OutputDocument_Form", form => form.Close());

            var saved = output.OutputDocument(_prompting, Connection(), settings, Write("auto.pdf", "%PDF auto"), references, new DocumentInfo());

            Assert.Null(_drive_error);
            Assert.Equal(ActionResult.Success, saved);
            // The DOCID is the new object's handle, and that object sits in the default
            // collection.
            Assert.Equal(_invoices.Handle, _server.Objects[references["DOCID"].InternalValue].Parent);
        }

        [Fact]
        public void KfiBrowse_MenuItemsOfTheClassPropertyNumberedByPosition()
        {
            // The PropertyMenuItem action's settings take a lookup field made of the class and
            // property joined by ||.
            var (browse, field) = Action<IKfiBrowse>("PropertyMenuItem");
            field["LookupField"].Value = "Invoice || Status";
            // The list starts with one empty value, which the accepted choice replaces.
            var values = new List<string> { "" };
            WhenShown("ChooseFromList_Form", form =>
            {
                var list = Find<ListBox>(form, "Items_ListBox");
                // Items are prefixed with their 1-based position in the class's Status menu.
                Assert.Equal(new[] { "1. Open", "2. Paid" }, list.Items.Cast<string>());
                list.SelectedIndex = 1;
                Find<Button>(form, "OK_Button").PerformClick();
            });

            // ShowBrowseDialog shows the connector's list form through _prompting and fills values
            // on acceptance.
            var browsed = ConnectorsUtil.ShowBrowseDialog(browse, _prompting, Connection(), field, values, new List<string>(), out _);

            Assert.Null(_drive_error);
            Assert.Equal(ConnectorActionResult.UserAccepted, browsed);
            Assert.Equal(new[] { "2. Paid" }, values);
        }

        [Fact]
        public void KfiObjectQuery_FindsTheDocumentAndTheUser_WhileACustomClassExists()
        {
            var (browse, field) = Action<IKfiBrowse>("ObjectQuery");
            // With {Handle} as the return format, each object found comes back as its handle.
            field["ReturnFormat"].Value = "{Handle}";
            // Runs one query of the form class/property/operator/value and returns the single
            // value. A query that matches nothing gives an empty string, as the last assert shows.
            string Lookup(string query)
            {
                field["LookupQuery"].Value = query;
                var values = new List<string> { "" };
                Assert.Equal(ActionResult.Success, browse.GetFieldValues(_prompting, Connection(), field, values, new List<string>()));
                return values.Single();
            }

            Assert.Equal(_scan.Handle, Lookup("Document/Name/Contains/scan"));
            // The server holds a User object for the seeded user, which the Equals query finds by
            // name.
            Assert.Equal(_server.Objects.Values.Single(o => o.Class == "User").Handle, Lookup("User/Name/Equals/scanner"));

            // A collection of a custom collection class is found as a collection only.
            _server.Classes.Add(new DsClass("Archive", "Collection"));
            // An Archive object is added straight into the server's objects under Invoices,
            // flagged as a collection, with display name and title Old.
            _server.Objects["Archive-90"] = new DsObject { Handle = "Archive-90", Class = "Archive", Parent = _invoices.Handle, IsCollection = true, Properties = { ["displayname"] = "Old", ["title"] = "Old" } };
            Assert.Equal(("Archive-90", "", ""), (Lookup("Collection/Name/Contains/Old"), Lookup("Document/Name/Contains/Old"), Lookup("User/Name/Equals/Old")));
        }

        [Fact]
        public void Models_AnEmptyLockDiscovery_IsNotLocked_AnActiveLockIs()
        {
            var plugin = Assembly.LoadFrom(Path.Combine(Root(), "bin", "Plugins", "DocuShare", "DocuShare.dll"));
            // The same lock rules are checked on the connector's Document and Prop models and on
            // the plug-in's Prop schema type.
            foreach (var model in new[] { _assembly.GetType("PriraTor.Connectors.DocuShare.Library.Models.Document"), _assembly.GetType("PriraTor.Connectors.DocuShare.Library.Models.Prop"),
                                          plugin.GetType("DocuSharePlugin.DocuShare.Schema.Prop") })
            {
                // Deserialises the XML with an XmlSerializer built for the current model and reads
                // its IsLocked property.
                bool IsLocked(string xml) => (bool)model.GetProperty("IsLocked").GetValue(new System.Xml.Serialization.XmlSerializer(model).Deserialize(new StringReader(xml)));
                Assert.False(IsLocked("<prop><lockdiscovery/></prop>"), model.FullName);
                Assert.True(IsLocked("<prop><lockdiscovery><activelock><depth>0</depth></activelock></lockdiscovery></prop>"), model.FullName);
            }
        }

        [Fact]
        public void PluginUtilsScale_ResizesTheCallersRectangle()
        {
            var scale = Assembly.LoadFrom(Path.Combine(Root(), "bin", "PriraTor.PluginUtils.dll")).GetType("PriraTor.PluginUtils.Common.ExtensionMethods").GetMethod("Scale");
            // Rectangle is a struct, so the resized value is read back from the argument array.
            // Reflection leaves a by-reference argument's result there.
            var arguments = new object[] { new System.Drawing.Rectangle(10, 20, 100, 50), 2.0, 0.5 };

            scale.Invoke(null, arguments);

            // The width of 100 × 2.0 gives 200 and the height of 50 × 0.5 gives 25, while the
            // location 10, 20 is unchanged.
            Assert.Equal(new System.Drawing.Rectangle(10, 20, 200, 25), arguments[0]);
        }

        #region The legacy plug-in, as the main application's plug-in host runs it

        /// <summary>
        /// Set by Plugin and handed to Plugins_Code by the import and output tests.
        /// </summary>
        private PluginManager _plugins;

        /// <summary>The plug-in as the host finds it in bin/Plugins and loads it; no licence lets it run a job.</summary>
        private Plugin_Class Plugin()
        {
            // The application path is pointed at the repository's bin before plug-ins are searched
            // for, and Dispose restores the earlier path.
            var bin = Path.Combine(Root(), "bin");
            if (ApplicationInstance.ApplicationPath != bin)
                ApplicationInstance.SetApplicationPath(bin);
            _plugins = new PluginManager();
            Assert.True(_plugins.FindAvailablePlugins(_context));
            var plugin = _plugins.AvailablePlugins.ItemById("DocuShare");
            Assert.True(plugin.LoadPlugin());
            // None of the output, KFI or upload licence checks passes, so the jobs below run
            // without a licence.
            Assert.False(plugin.CheckLicense(PluginInterfaceFlags.Output) || plugin.CheckLicense(PluginInterfaceFlags.KFI) || plugin.CheckLicense(PluginInterfaceFlags.Upload));
            return plugin;
        }

        /// <summary>
        /// Copies the declared parameters with their default values and then sets each listed id.
        /// An id that is not declared gives index -1, and the assignment throws.
        /// </summary>
        private PriraTor.Interfaces.UserConfigurableParameter[] Parameters(PriraTor.Interfaces.UserConfigurableParameter[] declared, params (string id, string value)[] values)
        {
            var parameters = Plugins_Code.CloneParametersWithDefaultValues(declared);
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        /// <summary>
        /// The plug-in's connection parameters, filled with the server URL and the seeded user;
        /// another password gives a refused logon.
        /// </summary>
        private PriraTor.Interfaces.UserConfigurableParameter[] PluginConnection(Plugin_Class plugin, string password = "secret") =>
            Parameters(plugin.ConnectionInterface.ConnectionParameters, ("Server", _server.Url), ("Username", "scanner"), ("Password", password));

        /// <summary>A job whose integration is the plug-in, its settings stored as the job editor stores them.</summary>
        private PriraTor.Models.Job PluginJob(Plugin_Class plugin, params (string id, string value)[] output_values)
        {
            // The job carries the connection and output parameters in PluginSettings. Each one is
            // stored with its default value and the encrypted and path flags the host reports for
            // it.
            var job = PriraTor.Models.Job.Default();
            job.IntegrationType = "DocuShare";
            foreach (var parameter in PluginConnection(plugin).Concat(Parameters(plugin.OutputInterface.OutputParameters, output_values)))
                GalmeVik.Settings.ConfigHelper.SetSettingValue(job.PluginSettings.Properties, parameter.ID, parameter.DefaultValue,
                    Plugins_Code.PluginPropertyIsEncrypted(parameter), Plugins_Code.PluginPropertyIsPath(parameter), parameter.Value);
            return job;
        }

        /// <summary>
        /// A host context with no owner window handle and with placeholder settings for the test's
        /// AppContext.
        /// </summary>
        private PluginSettingsContext HostContext() => PluginSettingsContext.Create(false, IntPtr.Zero, new ReplacePlaceholderSettings(_context));

        [Fact]
        public void PluginConnect_LogsOnAtTheServerSetting_ARefusedLogonIsReported()
        {
            var plugin = Plugin();
            // The plug-in declares all four interfaces: import, output, KFI and upload.
            Assert.Equal(PluginInterfaceFlags.Import | PluginInterfaceFlags.Output | PluginInterfaceFlags.KFI | PluginInterfaceFlags.Upload, plugin.AvailableInterfaces);

            var refused = PluginConnection(plugin, "wrong");
            // A wrong password fails to connect and leaves the failure message in the plug-in's
            // log.
            Assert.False(plugin.ConnectionInterface.Connect(ref refused));
            Assert.Contains("Connector to DocuShare failed", plugin.LogHandler.GetFormattedMessage(" ", true));

            var connection = PluginConnection(plugin);
            Assert.True(plugin.ConnectionInterface.Connect(ref connection));
            // The server's request list shows that the logon was a LOGIN to the Server setting.
            Assert.Contains("LOGIN Server", _server.Requests);
        }

        [Fact]
        public void PluginImport_DownloadsTheDocumentPickedInTheBrowser_AndKeepsItsReference()
        {
            var plugin = Plugin();
            var references = new IntegrationDocumentReferences();
            WhenShown("BrowseCollections_Form", form =>
            {
                var tree = Find<TreeView>(form, "Collections_TreeView");
                var invoices = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Invoices");
                invoices.Expand();
                tree.SelectedNode = invoices.Nodes.Cast<TreeNode>().Single(n => n.Text == "scan.pdf");
                Find<Button>(form, "OK_Button").PerformClick();
            });

            // ImportFromPlugin returns 1 on success, and otherwise error carries the reason. The
            // downloaded file is read at path under _temp.
            var imported = Plugins_Code.ImportFromPlugin(HostContext(), _temp, _context, PluginJob(plugin), _plugins, references, out var path, out var error);

            Assert.Null(_drive_error);
            Assert.True(imported == 1, error);
            Assert.Equal("%PDF first", File.ReadAllText(Path.Combine(_temp, path)));
            // Unlike the connector, the plug-in's reference keeps the whole handle after -rf.
            Assert.Equal("scan.pdf -rf " + _scan.Handle, references.Items.Single().InternalValue);
        }

        [Fact]
        public void PluginKfiBrowse_FindsTheCollectionBySearch_ShownUnderItsParent_AndReturnsItsHandleString()
        {
            var plugin = Plugin();
            var field = Plugins_Code.CloneParametersWithDefaultValues(plugin.KfiInterface.FieldBrowseParameters);
            WhenShown("BrowseCollections_Form", form =>
            {
                // A search for part of the name shows a single top node, DocuShare, with the
                // matching Invoices collection under it.
                Find<TextBox>(form, "Search_TextBox").Text = "voic";
                Find<Button>(form, "Search_Button").PerformClick();
                var tree = Find<TreeView>(form, "Collections_TreeView");
                var parent = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("DocuShare", parent.Text);
                tree.SelectedNode = parent.Nodes.Cast<TreeNode>().Single(n => n.Text == "Invoices");
                Find<Button>(form, "OK_Button").PerformClick();
            });
            var values = new[] { "" };
            string[] hidden = null;

            var browsed = Plugins_Code.BrowsePluginKfiField(plugin, 0, PluginConnection(plugin), field, HostContext(), ref values, ref hidden, out var error);

            Assert.Null(_drive_error);
            Assert.True(browsed == PluginActionResult.UserAccepted, error);
            // The chosen collection comes back as its name, then -cf, then the part of its handle
            // after the first hyphen.
            Assert.Equal("Invoices -cf " + _invoices.Handle.Split('-')[1], values.Single());
        }

        [Fact]
        public void PluginKfiBrowse_SearchFindsTheCollection_WhileACustomCollectionClassExists()
        {
            // With an extra class derived from Collection on the server, the search still finds
            // Invoices under the first top node.
            _server.Classes.Add(new DsClass("Archive", "Collection"));
            var plugin = Plugin();
            var field = Plugins_Code.CloneParametersWithDefaultValues(plugin.KfiInterface.FieldBrowseParameters);
            WhenShown("BrowseCollections_Form", form =>
            {
                Find<TextBox>(form, "Search_TextBox").Text = "voic";
                Find<Button>(form, "Search_Button").PerformClick();
                var tree = Find<TreeView>(form, "Collections_TreeView");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Invoices");
                Find<Button>(form, "OK_Button").PerformClick();
            });
            var values = new[] { "" };
            string[] hidden = null;

            var browsed = Plugins_Code.BrowsePluginKfiField(plugin, 0, PluginConnection(plugin), field, HostContext(), ref values, ref hidden, out var error);

            Assert.Null(_drive_error);
            Assert.True(browsed == PluginActionResult.UserAccepted, error);
            Assert.Equal("Invoices -cf " + _invoices.Handle.Split('-')[1], values.Single());
        }

        [Fact]
        public void PluginOutput_SavesADocumentOfTheJobsTypeInTheCollectionTyped_WithTheFormsValues()
        {
            var plugin = Plugin();
            // The output parameters set ObjectType and a default collection, so the form only has
            // to supply the author.
            var job = PluginJob(plugin, ("ObjectType", "Invoice"), ("DefaultCollection", "Invoices -cf " + _invoices.Handle.Split('-')[1]));
            var references = new IntegrationDocumentReferences();
            WhenShown("OutputDocument_Form", form =>
            {
                Find<TextBox>(form, "Author_TextBox").Text = "Scanner One";
                Find<Button>(form, "Save_Button").PerformClick();
            });

            // OutputToPlugin returns 1 on success, and the single reference is the new object's
            // handle.
            var output = Plugins_Code.OutputToPlugin(HostContext(), Write("out.pdf", "%PDF output"), _context, job, _plugins, null, references, out var error);

            Assert.Null(_drive_error);
            Assert.True(output == 1, error);
            var stored = _server.Objects[references.Items.Single().InternalValue];
            Assert.Equal(("Invoice", _invoices.Handle, "out", "Scanner One"), (stored.Class, stored.Parent, stored.Title, stored.Properties["author"]));
            Assert.StartsWith("%PDF output", Content(stored));
        }

        [Fact]
        public void PluginUpload_CreatesTheMissingCollectionsOfThePath_AndTheDocumentWithItsProperties_ANewTopLevelIsRefused()
        {
            var plugin = Plugin();
            PriraTor.Interfaces.UploadTargetField[] fields = null;
            plugin.UploadInterface.GetBuiltinUploadFields(ref fields);
            // Works on a copy of the array GetBuiltinUploadFields filled, which Set then edits by
            // field name.
            fields = fields.ToArray();
            void Set(string name, string value) => fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            Set("DocuShare Folder/File", "\\Invoices\\ 2024 \\March");
            Set("Title", "Globex 17");
            Set("Keywords", "globex");
            Set("Comment", "scanned");
            // Each call writes in.pdf again and runs the host's UploadDocument under a headless
            // progress item. The placeholder replacer it uses is built on an empty upload field
            // list.
            bool Upload(out IntegrationDocumentReferences references, out string error)
            {
                using (var progress = new ProgressManager { Headless = true }.Attach(new ItemProgress("Upload", "Uploading...", 1)))
                    return Plugins_Code.UploadDocument(plugin, HostContext(), Write("in.pdf", "%PDF upload"), "", PluginConnection(plugin), new PriraTor.Interfaces.UserConfigurableParameter[0],
                        fields, null, progress, new UploadPlaceholderReplacer(new UploadRowData(new List<PriraTor.Models.UploadField>(), null, new ReplacePlaceholderSettings(_context))), out references, out error);
            }

            Assert.True(Upload(out var uploaded, out var upload_error), upload_error);

            // Two collections made, one under the other.
            var year = _server.Objects.Values.Single(o => o.Title == "2024");
            var month = _server.Objects.Values.Single(o => o.Title == "March");
            Assert.Equal((_invoices.Handle, year.Handle, true), (year.Parent, month.Parent, month.IsCollection));
            var stored = _server.Objects.Values.Single(o => o.Parent == month.Handle);
            // The comment is set afterwards on the new document, a patch answered by 207 Multi-Status.
            Assert.Equal(("Globex 17", "globex", "scanned"), (stored.Title, stored.Properties["keywords"], stored.Properties["revision_comments"]));
            Assert.StartsWith("%PDF upload", Content(stored));
            // The single reference returned is the stored document's handle.
            Assert.Equal(stored.Handle, uploaded.Items.Single().InternalValue);

            // A path whose first collection, Archive, does not exist at the top level is refused
            // rather than created.
            Set("DocuShare Folder/File", "\\Archive\\2024");
            Assert.False(Upload(out _, out var refused));
            // The refusal text comes back through error.
            Assert.Contains("Root collection in upload path doesn't exist!", refused);
        }

        #endregion

        #region The service half, as Integration Services calls it

        /// <summary>
        /// Builds a fresh service connector, registers its actions into a ServiceActions, and
        /// creates the provider registered under provider_name, which is the provider's class name.
        /// The connection and action settings are ConnectorSettings from the Integration Services
        /// assembly, made through its non-public constructor. The connector's and provider's
        /// SettingDefinitions fill them, and then the server URL and the user are set.
        /// </summary>
        private (T, Service.ISettings, Service.ISettings) ServiceProvider<T>(string provider_name, string password = "secret") where T : class, Service.IActionProvider
        {
            var server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
            // The connector is kept in _service_connector for the CheckUserAuth tests, and each
            // call replaces it.
            var connector = _service_connector = (Service.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.DocuShare.Service.Connector"), true);
            var actions = new ServiceActions();
            connector.RegisterActions(_service_context, actions);
            var provider = (T)actions.Factories[provider_name]();
            // Creates each settings object with null as its single constructor argument.
            Service.ISettings NewSettings() => (Service.ISettings)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.ConnectorSettings"),
                                                                                            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { null }, null);
            var (connection, settings) = (NewSettings(), NewSettings());
            Assert.True(connector.SettingDefinitions(_service_context, connection));
            Assert.True(provider.SettingDefinitions(_service_context, settings));
            connection["Server"].Value = _server.Url;
            connection["Username"].Value = "scanner";
            connection["Password"].Value = password;
            return (provider, connection, settings);
        }

        [Fact]
        public void ServiceDownload_TheDocumentsContent_ARefusedLogonIsUnauthorised()
        {
            var (download, connection, settings) = ServiceProvider<Service.Actions.IDownload>("DocumentDownloadProvider");
            // Result blocks the test thread until the asynchronous download completes.
            var result = download.GetContentStreamAsync(_service_context, connection, null, settings, _scan.Handle, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            Assert.Equal("%PDF first", new StreamReader(result.ContentStream).ReadToEnd());

            var (refused_download, refused, _) = ServiceProvider<Service.Actions.IDownload>("DocumentDownloadProvider", "wrong");
            var refused_result = refused_download.GetContentStreamAsync(_service_context, refused, null, settings, _scan.Handle, CancellationToken.None).Result;
            // With the wrong password the download reports Error, with the single message Error
            // logging on.
            Assert.Equal((Service.StatusCodes.Error, "Error logging on"), (refused_result.Status, refused_result.Errors.Single()));
        }

        [Fact]
        public void ServiceBrowse_TheServersCollectionsThenACollectionsDocuments_SelectableAsTheSettingsSay()
        {
            var (browse, connection, settings) = ServiceProvider<Service.Actions.IBrowse>("DocumentAndCollectionBrowseProvider");

            // Browsing starts from the handle Server, and the collections listed there cannot be
            // selected.
            var top = browse.GetChildrenAsync(_service_context, connection, null, settings, "Server", CancellationToken.None).Result;
            var invoices = top.Children.Single(n => n.Id == _invoices.Handle);
            Assert.Equal((Service.StatusCodes.Success, "Invoices", false), (top.Status, invoices.Name, invoices.CanSelect));
            var documents = browse.GetChildrenAsync(_service_context, connection, null, settings, _invoices.Handle, CancellationToken.None).Result;
            // Inside Invoices only scan.pdf is listed, and it can be selected.
            Assert.Equal(new[] { ("scan.pdf", _scan.Handle, true) }, documents.Children.Select(n => (n.Name, n.Id, n.CanSelect)));

            // A document has no children to browse.
            Assert.Equal(Service.StatusCodes.Error, browse.GetChildrenAsync(_service_context, connection, null, settings, _scan.Handle, CancellationToken.None).Result.Status);
        }

        [Fact]
        public void ServiceGetNode_ACollectionAndADocumentByTheirHandles()
        {
            var (browse, connection, settings) = ServiceProvider<Service.Actions.IBrowse>("DocumentAndCollectionBrowseProvider");
            (Service.StatusCodes, string, string, bool) Node(string handle)
            {
                var result = browse.GetNodeAsync(_service_context, connection, null, settings, handle, CancellationToken.None).Result;
                // Comparing IsContainer to true makes a missing node read as false instead of
                // null.
                return (result.Status, result.Node?.Id, result.Node?.Name, result.Node?.IsContainer == true);
            }

            // A collection resolves to a container node and a document to a node that is not a
            // container.
            Assert.Equal((Service.StatusCodes.Success, _invoices.Handle, "Invoices", true), Node(_invoices.Handle));
            Assert.Equal((Service.StatusCodes.Success, _scan.Handle, "scan.pdf", false), Node(_scan.Handle));
        }

        [Fact]
        public void ServiceGetNode_TheServerHandleThatBrowseStartsFrom_IsTheRoot()
        {
            var (browse, connection, settings) = ServiceProvider<Service.Actions.IBrowse>("DocumentAndCollectionBrowseProvider");

            // Server, the handle browsing starts from, resolves to a container node with that same
            // id.
            var result = browse.GetNodeAsync(_service_context, connection, null, settings, "Server", CancellationToken.None).Result;

            Assert.Equal((Service.StatusCodes.Success, "Server", true), (result.Status, result.Node?.Id, result.Node?.IsContainer == true));
        }

        [Fact]
        public void ServiceLookup_TheMenuItemsOfTheClassProperty_AnObjectTypeIsRequired()
        {
            var (lookup, connection, settings) = ServiceProvider<Service.Actions.ILookup>("PropertyMenuItemLookupProvider");
            settings["ObjectProperty"].Value = "Status";
            // Without ObjectType the lookup fails, even though ObjectProperty is set.
            Assert.Equal(Service.StatusCodes.Error, lookup.LookupValuesAsync(_service_context, connection, null, settings, CancellationToken.None).Result.Status);

            settings["ObjectType"].Value = "Invoice";
            var result = lookup.LookupValuesAsync(_service_context, connection, null, settings, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            // Each menu item comes back with its name and, as its value, its 1-based position in
            // the menu.
            Assert.Equal(new[] { ("Open", "1"), ("Paid", "2") }, result.Values.Select(v => (v.Name, v.Value)));
        }

        [Fact]
        public void ServiceSearch_FindsTheDocumentsWhoseTitleContainsTheValue()
        {
            // A second document whose name does not contain sca, so the result shows the filter
            // leaves it out.
            _server.AddDocument(_invoices.Handle, "letter.pdf", "application/pdf", Encoding.UTF8.GetBytes("%PDF letter"));
            var (search, connection, settings) = ServiceProvider<Service.Actions.ISearch>("DocumentAndCollectionSearchProvider");
            var query = new Service.Actions.Search.SearchQuery("Document", Service.Actions.Search.LogicalOperators.And,
                new[] { new Service.Actions.Search.SearchFilter("displayname", Service.Actions.Search.FilterOperators.Contains, "sca") });

            var result = search.SearchNodesAsync(_service_context, connection, null, settings, query, null, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            // Each node carries its parent collection's handle in the ParentHandle property.
            Assert.Equal(new[] { (_scan.Handle, "scan.pdf", _invoices.Handle) }, result.Nodes.Select(n => (n.Id, n.Name, n.Properties["ParentHandle"])));
        }

        [Fact]
        public void ServiceSearch_FindsTheCollection_WhileACustomCollectionClassExists()
        {
            _server.Classes.Add(new DsClass("Archive", "Collection"));
            var (search, connection, settings) = ServiceProvider<Service.Actions.ISearch>("DocumentAndCollectionSearchProvider");
            var query = new Service.Actions.Search.SearchQuery("Collection", Service.Actions.Search.LogicalOperators.And,
                new[] { new Service.Actions.Search.SearchFilter("displayname", Service.Actions.Search.FilterOperators.Contains, "voic") });

            var result = search.SearchNodesAsync(_service_context, connection, null, settings, query, null, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            // Among the collections, only Invoices matches voic, even with the custom collection
            // class present.
            Assert.Equal(new[] { _invoices.Handle }, result.Nodes.Select(n => n.Id));
        }

        [Fact]
        public void ServiceUpload_CreatesTheMissingCollectionsOfThePathAndTheDocument()
        {
            var (upload, connection, settings) = ServiceProvider<Service.Actions.IUpload>("UploadDocumentProvider");
            var server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
            // The field set definition is made through the Integration Services type's non-public
            // constructor, with the name Root.
            var definition = (Service.Actions.Upload.IFieldSetDefinition)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSetDefinition"),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { "Root", false }, null);
            Assert.Equal(Service.StatusCodes.Success, upload.GetBuiltinUploadFieldsAsync(_service_context, connection, null, settings, definition, CancellationToken.None).Result.Status);
            // AsReadOnly and FromDefinition are called by reflection to turn the filled definition
            // into the field set the provider takes.
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            var fields = (Service.Actions.Upload.IFieldSet)server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            // 2025 does not yet exist under Invoices, so the upload creates it as a collection for
            // the document.
            fields.Fields["DocuShare Folder/File"].Value = "\\Invoices\\2025";
            fields.Fields["Title"].Value = "Initech 3";
            // DocumentReferences from the same assembly, made through its non-public constructor.
            var references = (IDocumentReferenceCollection)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.DocumentReferences"), true);

            var result = upload.UploadDocumentAsync(_service_context, connection, null, settings, fields, Write("svc.pdf", "%PDF service"), null, references, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            var year = _server.Objects.Values.Single(o => o.Title == "2025");
            var stored = _server.Objects.Values.Single(o => o.Parent == year.Handle);
            Assert.Equal((_invoices.Handle, "Initech 3"), (year.Parent, stored.Title));
            Assert.StartsWith("%PDF service", Content(stored));
        }

        [Fact]
        public void ServiceCheckUserAuth_LogsOnWithTheSettings_ARefusedLogonFails()
        {
            var (_, connection, _) = ServiceProvider<Service.Actions.IDownload>("DocumentDownloadProvider");
            // The authorisation type is None, so the check has only the connection settings to log
            // on with.
            var none = new Service.Authorisation.ClientAuthorisation { Type = Service.Authorisation.InteractiveAuthorisationTypes.None };
            Assert.Equal(Service.StatusCodes.Success, _service_connector.CheckUserAuth(_service_context, connection, none).Status);

            connection["Password"].Value = "wrong";
            // The same settings object, now with a wrong password, gives Unauthorised.
            Assert.Equal(Service.StatusCodes.Unauthorised, _service_connector.CheckUserAuth(_service_context, connection, none).Status);
        }

        [Fact]
        public void ServiceUpload_ReplacesADocumentOfAClassNamedWithDocument_StoringAMenuPropertyAsItsItemNumber()
        {
            var purchase = new DsClass("PurchaseDocument", "Document");
            purchase.Properties.Add(("Status", "Menu", false, new[] { "Open", "Paid" }));
            _server.Classes.Add(purchase);
            // The last argument makes order.pdf a PurchaseDocument, a class whose name contains
            // Document and which has its own Status menu.
            var order = _server.AddDocument(_invoices.Handle, "order.pdf", "application/pdf", Encoding.UTF8.GetBytes("%PDF order"), "PurchaseDocument");
            var (upload, connection, settings) = ServiceProvider<Service.Actions.IUpload>("UploadDocumentProvider");
            var server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
            var definition = (Service.Actions.Upload.IFieldSetDefinition)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSetDefinition"),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { "Root", false }, null);
            Assert.Equal(Service.StatusCodes.Success, upload.GetBuiltinUploadFieldsAsync(_service_context, connection, null, settings, definition, CancellationToken.None).Result.Status);
            var required = Service.Actions.Upload.ValueRequiredTypes.None;
            // Picks the 12-parameter AddField overload by reflection to add a Status field of type
            // Menu.
            definition.GetType().GetMethods().Single(m => m.Name == "AddField" && m.GetParameters().Length == 12)
                .Invoke(definition, new object[] { "Status", "", false, "", new[] { "Menu" }, "Menu", 0, 0, required, required, true, false });
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            var fields = (Service.Actions.Upload.IFieldSet)server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            // -rf followed by the part of the handle after its first hyphen names the existing
            // order.pdf, so the upload replaces it.
            fields.Fields["DocuShare Folder/File"].Value = "order -rf " + order.Handle.Split('-')[1];
            fields.Fields["Object Type"].Value = "PurchaseDocument";
            // The menu value is given as the numbered item "2. Paid" and stored as the item number
            // 2.
            fields.Fields["Status"].Value = "2. Paid";
            var references = (IDocumentReferenceCollection)Activator.CreateInstance(server027.GetType("PriraTor.IntegrationServices.Connectors.DocumentReferences"), true);

            var result = upload.UploadDocumentAsync(_service_context, connection, null, settings, fields, Write("new.pdf", "%PDF replaced"), null, references, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            // The replacement adds a second version to the same object, with Status set to 2.
            Assert.Equal((2, "2"), (order.Versions.Count, order.Properties["Status"]));
            Assert.StartsWith("%PDF replaced", Content(order));
        }

        [Fact]
        public void ServiceCheckUserAuth_ManyChecksInTurn_EachGivesItsConnectionBackToThePool()
        {
            var (_, connection, _) = ServiceProvider<Service.Actions.IDownload>("DocumentDownloadProvider");
            var none = new Service.Authorisation.ClientAuthorisation { Type = Service.Authorisation.InteractiveAuthorisationTypes.None };

            // The pool holds 50 connections; a check that kept its connection would leave the 51st waiting for one.
            var checks = System.Threading.Tasks.Task.Run(() => Enumerable.Range(0, 60).Select(_ => _service_connector.CheckUserAuth(_service_context, connection, none).Status).ToList());

            // The 60 checks run one after another on a pool thread, so a check that never returns
            // shows up as this timed-out wait.
            Assert.True(checks.Wait(TimeSpan.FromSeconds(60)), "the checks used up the connection pool");
            Assert.All(checks.Result, status => Assert.Equal(Service.StatusCodes.Success, status));
        }

        /// <summary>
        /// One context is shared by every service connector and provider within a test.
        /// </summary>
        private readonly ServiceContext _service_context = new ServiceContext();
        private Service.IConnector _service_connector;

        /// <summary>
        /// Both log methods do nothing, and DocumentTools is null.
        /// </summary>
        private sealed class ServiceContext : Service.IContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public Service.Tools.IDocumentTools DocumentTools => null;
        }

        /// <summary>
        /// Collects the factories the connector registers, so ServiceProvider can create a provider
        /// by its class name.
        /// </summary>
        private sealed class ServiceActions : Service.IConnectorActions
        {
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : Service.IActionProvider where TProvider : class, TAction
            {
                // Factories are keyed by the provider type's name, so registering the same
                // provider again replaces the earlier factory.
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion
    }
}
