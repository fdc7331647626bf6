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
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using Service = PriraTor.Connectors.Sdk.Service;

namespace PriraTor.Tests
{
    /// <summary>
    /// The DocuShare connector (bin/Connectors/DocuShare/DocuShare.dll) against the stand-in DocuShare server on 127.0.0.1, reached
    /// through the connection's Server setting. No licence is installed, so the main application's host refuses the client half;
    /// its jobs run behind that gate through the host's own Connector, ConnectorContext and field sets, its forms driven as a user
    /// drives them. The service half runs in process as Integration Services calls it.
    /// </summary>
    [Collection("GalmeVik")]
    public class DocuShareTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "DocuShareTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        private readonly DocuShareServer _server = new DocuShareServer();
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(Root(), "bin", "Connectors", "DocuShare", "DocuShare.dll"));
        private readonly Connector _connector;
        private readonly ConnectorContext _application_context;
        private readonly ConnectorContext _prompting;
        private readonly DsObject _invoices;
        private readonly DsObject _scan;
        private string _drive_error;

        public DocuShareTests()
        {
            Directory.CreateDirectory(_temp);
            _server.AddUser("scanner", "secret");
            _invoices = _server.AddCollection("Server", "Invoices");
            _scan = _server.AddDocument(_invoices.Handle, "scan.pdf", "application/pdf", Encoding.UTF8.GetBytes("%PDF first"));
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
            _prompting.Dispose();
            _application_context.Dispose();
            _manager.Dispose();
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        private static string Root()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "PriraTor.sln")))
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            return folder;
        }

        private string Write(string name, string text)
        {
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        private ISettings Connection(string password = "secret")
        {
            var connection = _manager.InitialiseConnectionSettings(_connector, _application_context);
            connection["Server"].Value = _server.Url;
            connection["Username"].Value = "scanner";
            connection["Password"].Value = password;
            return connection;
        }

        private (T, ISettings) Action<T>(string action_id) where T : class, IActionProvider
        {
            var action = _connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
            return (action, _manager.InitialiseActionSettings(_connector, action, _application_context));
        }

        private static string Content(DsObject document) => Encoding.UTF8.GetString(document.Versions.Last().Content);

        /// <summary>Runs user on the form of that type once it shows; a message box on the way is noted and closed.</summary>
        private void WhenShown(string form_type_name, Action<Form> user)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            var done = false;
            timer.Tick += (s, e) =>
            {
                var message = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                if (message != null)
                {
                    _drive_error = "message: " + string.Join(" ", message.Controls.Cast<Control>().Select(c => c.Text));
                    message.Close();
                    return;
                }
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                // The timer ticks on after the user is done, which wakes the dialog's loop to close.
                if (done && form == null) timer.Dispose();
                if (form == null || done) return;
                done = true;
                try { user(form); }
                catch (Exception ex) { _drive_error = ex.ToString(); form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void UploadDocument_RefusedByTheHost_CreatesThePathsCollectionsAndTheDocumentWithItsProperties()
        {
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

            Assert.Equal(ActionResult.Success, upload.UploadDocument(_application_context, connection, settings, fields, Write("in.pdf", "%PDF upload"), null, new DocumentReferences(), new DocumentInfo()));

            var year = _server.Objects.Values.Single(o => o.Title == "2024");
            Assert.Equal((_invoices.Handle, true), (year.Parent, year.IsCollection));
            var stored = _server.Objects.Values.Single(o => o.Parent == year.Handle);
            Assert.Equal(("Globex 17", "globex", "in.pdf"), (stored.Title, stored.Properties["keywords"], stored.Properties["document"]));
            Assert.StartsWith("%PDF upload", Content(stored));

            // A handle that is not a collection's: the server refuses and the upload fails.
            ((TargetField)fields["DocuShare Folder/File"]).Value = "Nowhere -cf 999";
            Assert.Equal(ActionResult.Failure, upload.UploadDocument(_application_context, connection, settings, fields, Write("in.pdf", "%PDF"), null, new DocumentReferences(), new DocumentInfo()));
        }

        [Fact]
        public void ImportDocument_DownloadsTheDocumentPickedInTheBrowser_ARefusedLogonFails()
        {
            var (import, settings) = Action<IJobImportDocument>("ImportDocument");
            var references = new DocumentReferences();
            WhenShown("BrowseCollections_Form", form =>
            {
                var tree = Find<TreeView>(form, "Collections_TreeView");
                var invoices = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Invoices");
                invoices.Expand();
                tree.SelectedNode = invoices.Nodes.Cast<TreeNode>().Single(n => n.Text == "scan.pdf");
                Find<Button>(form, "OK_Button").PerformClick();
            });

            var imported = import.ImportDocument(_prompting, Connection(), settings, null, null, _temp, out var path, references);

            Assert.Equal((ActionResult.Success, ""), (imported, _prompting.GetUserErrorMessage("")));
            Assert.Null(_drive_error);
            Assert.Equal("%PDF first", File.ReadAllText(path));
            Assert.Equal("scan.pdf -rf " + _scan.Handle.Split('-')[1], references["DOCID"].InternalValue);
            Assert.Equal(ActionResult.Failure, import.ImportDocument(_prompting, Connection("wrong"), settings, null, null, _temp, out _, new DocumentReferences()));
        }

        [Fact]
        public void OutputDocument_SavesInTheChosenCollectionWithTheFormsValues_AndRemembersThoseMarkedForReuse()
        {
            var (output, settings) = Action<IJobOutputDocument>("OutputDocument");
            settings["ObjectType"].Value = "Invoice";
            var references = new DocumentReferences();
            WhenShown("OutputDocument_Form", form =>
            {
                Find<TextBox>(form, "Collection_TextBox").Text = _invoices.Handle;
                Find<TextBox>(form, "Author_TextBox").Text = "Scanner One";
                Find<CheckBox>(form, "Author_CheckBox").Checked = true;
                Find<Button>(form, "Save_Button").PerformClick();
            });

            var saved = output.OutputDocument(_prompting, Connection(), settings, Write("out.pdf", "%PDF output"), references, new DocumentInfo());

            Assert.Null(_drive_error);
            Assert.Equal((ActionResult.Success, ""), (saved, _prompting.GetUserErrorMessage("")));
            var stored = _server.Objects[references["DOCID"].InternalValue];
            Assert.Equal(("Invoice", _invoices.Handle, "out", "Scanner One"), (stored.Class, stored.Parent, stored.Title, stored.Properties["author"]));
            Assert.Equal(("true", "Scanner One"), (settings["ReuseDocushareAuthor"].Value, settings["DocushareAuthor"].Value));
        }

        [Fact]
        public void KfiBrowse_MenuItemsOfTheClassPropertyNumberedByPosition()
        {
            var (browse, field) = Action<IKfiBrowse>("PropertyMenuItem");
            field["LookupField"].Value = "Invoice || Status";
            var values = new List<string> { "" };
            WhenShown("ChooseFromList_Form", form =>
            {
                var list = Find<ListBox>(form, "Items_ListBox");
                Assert.Equal(new[] { "1. Open", "2. Paid" }, list.Items.Cast<string>());
                list.SelectedIndex = 1;
                Find<Button>(form, "OK_Button").PerformClick();
            });

            var browsed = ConnectorsUtil.ShowBrowseDialog(browse, _prompting, Connection(), field, values, new List<string>(), out _);

            Assert.Null(_drive_error);
            Assert.Equal(ConnectorActionResult.UserAccepted, browsed);
            Assert.Equal(new[] { "2. Paid" }, values);
        }

        #region The service half, as Integration Services calls it

        private (T, Service.ISettings, Service.ISettings) ServiceProvider<T>(string provider_name, string password = "secret") where T : class, Service.IActionProvider
        {
            var server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
            var connector = (Service.IConnector)Activator.CreateInstance(_assembly.GetType("PriraTor.Connectors.DocuShare.Service.Connector"), true);
            var actions = new ServiceActions();
            connector.RegisterActions(_service_context, actions);
            var provider = (T)actions.Factories[provider_name]();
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
            var result = download.GetContentStreamAsync(_service_context, connection, null, settings, _scan.Handle, CancellationToken.None).Result;

            Assert.Equal(Service.StatusCodes.Success, result.Status);
            Assert.Equal("%PDF first", new StreamReader(result.ContentStream).ReadToEnd());

            var (refused_download, refused, _) = ServiceProvider<Service.Actions.IDownload>("DocumentDownloadProvider", "wrong");
            var refused_result = refused_download.GetContentStreamAsync(_service_context, refused, null, settings, _scan.Handle, CancellationToken.None).Result;
            Assert.Equal((Service.StatusCodes.Error, "Error logging on"), (refused_result.Status, refused_result.Errors.Single()));
        }

        private readonly ServiceContext _service_context = new ServiceContext();

        private sealed class ServiceContext : Service.IContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public Service.Tools.IDocumentTools DocumentTools => null;
        }

        private sealed class ServiceActions : Service.IConnectorActions
        {
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : Service.IActionProvider where TProvider : class, TAction
            {
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion
    }
}
