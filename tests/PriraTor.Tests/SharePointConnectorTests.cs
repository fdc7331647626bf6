/*
 * Runs a SharePoint connector assembly from the installed connectors folder against a
 * SharePointServer that each test builds afresh. The constructor adds two users, a group, and a
 * site with one document library holding two folders and one PDF of one version. Dispose tears
 * down the manager, the server and the temp folder. Client tests build a Connector through the
 * application host, fill its connection settings, create one action with its settings, call it,
 * and check the server's items and the returned references. Tests that open the connector's
 * windows run the job on an STA thread through WhileShown, whose timer drives the forms through
 * their private fields. Service tests create the service connector by reflection, collect its
 * provider factories in ServiceActions, and call the providers directly with settings objects made
 * from the Integration Services assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.WebServices.Core;
using SharePointStandIn;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using ServiceContext = PriraTor.Connectors.Sdk.Service.IContext;
using ServiceSettings = PriraTor.Connectors.Sdk.Service.ISettings;
using StatusCodes = PriraTor.Connectors.Sdk.Service.StatusCodes;

namespace PriraTor.Tests
{
    /// <summary>
    /// The SharePoint 2013 connector (086) from bin/Connectors/SharePoint 2013, and where it differs its 2016 version (087), against the SharePoint stand-in server
    /// (stubs/Microsoft.SharePoint.Client) on 127.0.0.1, reached through the connector's site URL setting with a user and
    /// password. The client half goes through the main application's host (Connector, ConnectorContext, its settings and
    /// field sets); no licence is installed, so the host refuses it and its jobs run behind that gate as the other connector
    /// tests run theirs; the import and the KFI browse pick in the folder browser, which the tests drive as a user would. Integration Services refuses the service half the same way, so
    /// its providers run in process as the server's controllers call them, with the server's own settings and field sets.
    /// </summary>
    [Collection("GalmeVik")]
    public class SharePointConnectorTests : IDisposable
    {
        /// <summary>
        /// Unique to each test instance through a GUID, so documents written by one test never meet
        /// another's; created in the constructor and deleted recursively in Dispose.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "SharePointConnectorTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The one server every test talks to; its Url is the base of _site, and its FindItem is
        /// how tests check what the connector stored.
        /// </summary>
        private readonly SharePointServer _server = new SharePointServer(15);
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        /// <summary>
        /// Loaded once per instance; only the service licence test uses it, to build the hosted
        /// connector wrapper.
        /// </summary>
        private readonly Assembly _assembly = ConnectorAssembly("2013");
        /// <summary>
        /// The single document library; tests add folders, fields, content types and workflows to
        /// it before calling the connector.
        /// </summary>
        private readonly SPList _library;
        /// <summary>
        /// The one document in the library, starting with one version; a test that adds a version
        /// expects downloads to return the newest.
        /// </summary>
        private readonly SPItem _scan;
        /// <summary>
        /// Absolute site URL; every folder and document URL in the assertions is this plus a path
        /// under "/Shared Documents".
        /// </summary>
        private readonly string _site;

        /// <summary>
        /// Each xunit test gets a new instance, so this setup and Dispose run once per test and no
        /// test sees another's server state.
        /// </summary>
        public SharePointConnectorTests()
        {
            Directory.CreateDirectory(_temp);
            // The manager must be initialised before InitialiseConnectionSettings and
            // InitialiseActionSettings are called on it.
            _manager.Initialise(_context);
            // The first user is kept so it can be made the only member of the group on the next
            // lines.
            var ann = _server.AddUser("ann", "pw", "Ann Archer", "ann@example.org");
            _server.AddUser("bob", "pw2", "Bob Baker", "bob@example.org");
            _server.AddGroup("Approvers", ann);
            // Item paths below use "Shared Documents", which is the second argument here, so URLs
            // are built from that name and not from "Documents".
            _library = _server.AddWeb("/sites/acc", "Accounts").AddLibrary("Documents", "Shared Documents");
            // The two folders are added in this order, and the service browse test expects them
            // listed in the same order.
            _library.AddFolder("2024");
            _library.AddFolder("Archive");
            // The false argument makes a document; the search test passes true to make a folder.
            _scan = _library.AddItem("/sites/acc/Shared Documents/2024/scan.pdf", false);
            // This first version's bytes are what import and the concurrent download test expect
            // to read back.
            _scan.Versions.Add(Encoding.UTF8.GetBytes("%PDF first"));
            _site = _server.Url + "sites/acc";
        }

        /// <summary>
        /// The manager goes first, then the server, then the temp folder, which is deleted with
        /// everything the tests wrote into it.
        /// </summary>
        public void Dispose()
        {
            _manager.Dispose();
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        /// <summary>The connector of that version as the hosts load it: Connectors\SharePoint {version}\SharePoint {version}.dll.</summary>
        private static Assembly ConnectorAssembly(string version)
        {
            // Each call loads from the same path, so the 2013 and 2016 connectors come from
            // sibling folders with matching DLL names.
            return Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "SharePoint " + version, "SharePoint " + version + ".dll"));
        }

        #region Client half through the main application's host

        /// <summary>
        /// Builds the connector directly rather than through the manager, because the manager
        /// leaves the unlicensed connector out, as the 2016 upload test checks.
        /// </summary>
        private Connector ClientConnector(string version = "2013")
        {
            var assembly = ConnectorAssembly(version);
            // The client connector type name is built from the version, so "2016" resolves
            // PriraTor.Connectors.SharePoint2016.Client.Connector.
            var connector = new Connector(assembly, assembly.GetType($"PriraTor.Connectors.SharePoint{version}.Client.Connector"), _context.License);
            // A short-lived context used only to register the actions; each test then opens its
            // own context for the calls.
            using (var application_context = new ConnectorContext(connector, _context))
                connector.RegisterActions(application_context);
            return connector;
        }

        /// <summary>
        /// The client side names its settings "Site", "Username" and "Password"; the service side
        /// uses "SiteUrl" for the site instead.
        /// </summary>
        private ISettings Connection(Connector connector, ConnectorContext application_context, string password = "pw")
        {
            var connection = _manager.InitialiseConnectionSettings(connector, application_context);
            connection["Site"].Value = _site;
            connection["Username"].Value = "ann";
            connection["Password"].Value = password;
            return connection;
        }

        /// <summary>The connector's one action of that type (the host's default for an empty id).</summary>
        private (T, ISettings) Action<T>(Connector connector, ConnectorContext application_context) where T : class, PriraTor.Connectors.Sdk.Client.Actions.IActionProvider
        {
            // An empty id asks the host for the connector's default action of type T; the id is
            // passed by ref, so the host may write the chosen id back into it.
            var action_id = "";
            var action = connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
            // The action's settings come from the manager, so each test sees the defaults the host
            // would give before it sets values itself.
            return (action, _manager.InitialiseActionSettings(connector, action, application_context));
        }

        [Fact]
        public void UploadDocument_HostRefusesTheUnlicensedConnector_DocumentGoesIntoTheNewFolder()
        {
            // The licence asserts below show the connector is refused by the host, yet the upload
            // call that follows still succeeds.
            var connector = ClientConnector();
            Assert.Equal("Microsoft.SharePoint.2013", connector.Id);
            Assert.False(connector.IsLicensed);
            Assert.False(connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));

            using (var application_context = new ConnectorContext(connector, _context))
            {
                var (upload, settings) = Action<IUploadDocument>(connector, application_context);
                var connection = Connection(connector, application_context);
                // GetBuiltinUploadFields fills this root definition; the FieldSet is then built
                // from a read-only copy, and its "Folder" entry is a TargetField.
                var definition = new FieldSetDefinition("Root", false);
                Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(application_context, connection, settings, definition));
                var fields = FieldSet.FromDefinition(definition.AsReadOnly());
                ((TargetField)fields["Folder"]).Value = _site + "/Shared Documents/2025";
                var document = Path.Combine(_temp, "invoice.pdf");
                File.WriteAllText(document, "%PDF invoice");
                var references = new DocumentReferences();

                Assert.Equal(ActionResult.Success, upload.UploadDocument(application_context, connection, settings, fields, document, null, references, new DocumentInfo()));

                // An empty default coming back means the action recorded no user error message.
                Assert.Equal("", application_context.GetUserErrorMessage(""));
                Assert.Equal("%PDF invoice", _server.FindItem("/sites/acc/Shared Documents/2025/invoice.pdf").Content);
                Assert.True(_server.FindItem("/sites/acc/Shared Documents/2025").IsFolder);
                // The DOCID reference holds the stored document's full URL under the site.
                Assert.Equal(_site + "/Shared Documents/2025/invoice.pdf", references.ItemByName("DOCID").InternalValue);
            }
        }

        [Fact]
        public void UploadDocument2016_TheManagerSkipsTheUnlicensedConnector_DocumentGoesIntoTheFolder()
        {
            // Loading every connector folder succeeds, yet the 2016 id is absent from the manager
            // afterwards, which is why ClientConnector builds it directly.
            Assert.True(_manager.LoadAllDetails(_context, Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors")));
            Assert.False(_manager.ContainsId("Microsoft.SharePoint.2016"));
            var connector = ClientConnector("2016");
            Assert.Equal("Microsoft.SharePoint.2016", connector.Id);
            Assert.False(connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));

            using (var application_context = new ConnectorContext(connector, _context))
            {
                var (upload, settings) = Action<IUploadDocument>(connector, application_context);
                var connection = Connection(connector, application_context);
                var definition = new FieldSetDefinition("Root", false);
                Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(application_context, connection, settings, definition));
                var fields = FieldSet.FromDefinition(definition.AsReadOnly());
                ((TargetField)fields["Folder"]).Value = _site + "/Shared Documents/2024";
                var document = Path.Combine(_temp, "invoice.pdf");
                File.WriteAllText(document, "%PDF invoice");
                var references = new DocumentReferences();

                Assert.Equal(ActionResult.Success, upload.UploadDocument(application_context, connection, settings, fields, document, null, references, new DocumentInfo()));

                Assert.Equal("", application_context.GetUserErrorMessage(""));
                Assert.Equal("%PDF invoice", _server.FindItem("/sites/acc/Shared Documents/2024/invoice.pdf").Content);
                Assert.Equal(_site + "/Shared Documents/2024/invoice.pdf", references.ItemByName("DOCID").InternalValue);
            }
        }

        [Fact]
        public void OutputDocument_SavesTheDocumentInTheDestinationFolderWithoutItsProfileForm()
        {
            var connector = ClientConnector();
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var (output, settings) = Action<IJobOutputDocument>(connector, application_context);
                // "No" keeps the profile form from opening, which this plain context could not
                // drive anyway.
                settings["Show Profile Form"].Value = "No";
                settings["Folder"].Value = _site + "/Shared Documents/Archive";
                var document = Path.Combine(_temp, "minutes.pdf");
                File.WriteAllText(document, "%PDF minutes");
                var references = new DocumentReferences();

                var result = output.OutputDocument(application_context, Connection(connector, application_context), settings, document, references, new DocumentInfo());

                Assert.Equal((ActionResult.Success, ""), (result, application_context.GetUserErrorMessage("")));
                Assert.Equal("%PDF minutes", _server.FindItem("/sites/acc/Shared Documents/Archive/minutes.pdf").Content);
                // The DOCID may come back URL-escaped, for example "Shared%20Documents", so it is
                // unescaped before it is compared with the plain URL.
                Assert.Equal(_site + "/Shared Documents/Archive/minutes.pdf", Uri.UnescapeDataString(references.ItemByName("DOCID").InternalValue));
            }
        }

        [Fact]
        public void OutputDocument2016_NoFolderAndNoWindowAllowed_CancelsAndStoresNothing()
        {
            var connector = ClientConnector("2016");
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var (output, settings) = Action<IJobOutputDocument>(connector, application_context);
                settings["Show Profile Form"].Value = "No";
                var document = Path.Combine(_temp, "minutes.pdf");
                File.WriteAllText(document, "%PDF minutes");

                var result = output.OutputDocument(application_context, Connection(connector, application_context), settings, document, new DocumentReferences(), new DocumentInfo());

                Assert.Equal((ActionResult.Cancel, ""), (result, application_context.GetUserErrorMessage("")));
                // Checks the whole library, so a document stored in any folder would fail the
                // test.
                Assert.DoesNotContain(_library.Items, i => i.Name == "minutes.pdf");
            }
        }

        [Fact]
        public void OAuthSignIn_TheSignInServiceIsNotReached_SoNoConnectionIsMade()
        {
            var connector = ClientConnector();
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var (upload, settings) = Action<IUploadDocument>(connector, application_context);
                var connection = Connection(connector, application_context);
                // Switching only the authentication method makes the upload fail with a message
                // containing "is not available" and store nothing.
                connection["AuthenticationMethod"].Value = "SharePoint Online Credentials";
                var definition = new FieldSetDefinition("Root", false);
                Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(application_context, connection, settings, definition));
                var fields = FieldSet.FromDefinition(definition.AsReadOnly());
                ((TargetField)fields["Folder"]).Value = _site + "/Shared Documents/2024";
                var document = Path.Combine(_temp, "invoice.pdf");
                File.WriteAllText(document, "%PDF invoice");

                Assert.NotEqual(ActionResult.Success, upload.UploadDocument(application_context, connection, settings, fields, document, null, new DocumentReferences(), new DocumentInfo()));
                Assert.Contains("is not available", application_context.GetUserErrorMessage(""));
                Assert.Null(_server.FindItem("/sites/acc/Shared Documents/2024/invoice.pdf"));
            }
        }

        /// <summary>The context of a job run by a user, where the connector's own windows may show.</summary>
        private ConnectorContext Prompting(Connector connector) =>
            new ConnectorContext(connector, _context, new ReplacePlaceholderSettings(_context), null, DialogFilter.Integrations, false);

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null, so
        /// GetValue throws NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Runs the job on a thread of its own; once the folder browser lists the entry of that name, selects it and presses OK
        /// (from a timer on the browser's thread). A failure to pick is thrown after the job.
        /// </summary>
        private void PickInBrowser(string name, Action job)
        {
            // Set once the pick is made, so later ticks only close message boxes and leave the
            // browser alone.
            var done = false;
            WhileShown(() =>
            {
                // An error the job shows the user is closed here; its message is asserted with the job's result.
                Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"))?.Close();
                var form = Shown("BrowseFolders_Form");
                // The timer ticks on after the pick, which wakes the dialog's loop to close.
                if (form == null || done) return;
                // The list belongs to the navigator control inside the browser form, so two
                // private fields are read in turn.
                var list = Field<ListView>(Field<Control>(form, "SPNavigator"), "SP_ListView");
                // The list is read by index up to VirtualListSize; the first matching index is
                // used, or -1 if none matches, for example "Archive" in ["2024", "Archive"] gives
                // 1.
                var index = Enumerable.Range(0, list.VirtualListSize).Where(i => list.Items[i].Text == name).DefaultIfEmpty(-1).First();
                // The entry is not listed yet, perhaps because the site is still being read; the
                // next tick tries again.
                if (index < 0) return;
                done = true;
                try { list.SelectedIndices.Add(index); Field<Button>(form, "OK_Button").PerformClick(); }
                catch { form.DialogResult = DialogResult.Abort; throw; }
            }, job);
        }

        /// <summary>
        /// Runs for both versions; the import dialog opens in the 2024 folder, where scan.pdf is
        /// the entry picked.
        /// </summary>
        [Theory]
        [InlineData("2013")]
        [InlineData("2016")]
        public void ImportDocument_DownloadsTheDocumentPickedInTheBrowser_WithItsUrl(string version)
        {
            var connector = ClientConnector(version);
            using (var application_context = Prompting(connector))
            {
                var (import, settings) = Action<IJobImportDocument>(connector, application_context);
                settings["ImportFolder"].Value = _site + "/Shared Documents/2024";
                var connection = Connection(connector, application_context);
                var references = new DocumentReferences();
                // Starts at Failure so that a job which never returns a result fails the
                // assertion.
                var result = ActionResult.Failure;
                string path = null;

                // The out path is written by the job thread, and the test reads it only after
                // WhileShown has joined that thread.
                PickInBrowser("scan.pdf", () => result = import.ImportDocument(application_context, connection, settings, null, null, _temp, out path, references));

                Assert.Equal((ActionResult.Success, ""), (result, application_context.GetUserErrorMessage("")));
                // The downloaded file holds the document's only version.
                Assert.Equal("%PDF first", File.ReadAllText(path));
                // The DOCURL reference holds the picked document's full URL.
                Assert.Equal(_site + "/Shared Documents/2024/scan.pdf", references.ItemByName("DOCURL").InternalValue);
            }
        }

        [Theory]
        [InlineData("2013")]
        [InlineData("2016")]
        public void KfiBrowse_TheFolderPickedUnderTheRootFolderRelativeToTheSite(string version)
        {
            var connector = ClientConnector(version);
            using (var application_context = Prompting(connector))
            {
                var (browse, field) = Action<IKfiBrowse>(connector, application_context);
                // The root folder is given relative to the site, yet the value returned is the
                // absolute URL of the picked folder.
                field["RootFolder"].Value = "Shared Documents";
                var connection = Connection(connector, application_context);
                var values = new List<string>();
                // Starts at Error, so a browse that never completes cannot pass as accepted.
                var browsed = ConnectorActionResult.Error;

                PickInBrowser("Archive", () => browsed = ConnectorsUtil.ShowBrowseDialog(browse, application_context, connection, field, values, new List<string>(), out _));

                Assert.Equal(ConnectorActionResult.UserAccepted, browsed);
                Assert.Equal(new[] { _site + "/Shared Documents/Archive" }, values);
            }
        }

        /// <summary>Runs the job on a thread of its own, with the tick run every 100 ms on that thread while the job's windows are up.</summary>
        private static void WhileShown(Action tick, Action job)
        {
            // Holds a failure from either the tick or the job; a later failure replaces an earlier
            // one.
            Exception error = null;
            var thread = new Thread(() =>
            {
                // The browser reads the site on this thread while the dialog waits; a call that completes through the forms'
                // synchronization context would post to the very thread that waits for it.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                // A forms timer ticks only while its thread pumps messages, so the tick runs only
                // while one of the job's modal windows is running its loop on this thread.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => { try { tick(); } catch (Exception ex) { error = ex; } };
                timer.Start();
                // The job's own exceptions are caught here, so the thread ends normally and the
                // failure is rethrown on the test thread.
                try { job(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            // Windows Forms dialogs need a single-threaded apartment, so the thread is set to STA
            // before it starts.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits up to 30 seconds; if the job's window never closes, the assertion fails and
            // the thread is left running.
            Assert.True(thread.Join(30000), "the window did not close");
            // The captured failure is rethrown as the inner exception, so a tick failure and a job
            // failure surface the same way.
            if (error != null) throw new Exception("the job or its window failed", error);
        }

        /// <summary>
        /// Matches the exact type name of the first visible open form, or returns null if none is
        /// shown.
        /// </summary>
        private static Form Shown(string type_name) =>
            Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == type_name);

        [Theory]
        [InlineData("2013")]
        [InlineData("2016")]
        public void KfiBrowse_TheFolderFoundBySearchFromTheSiteIsTheOneChosen(string version)
        {
            var connector = ClientConnector(version);
            using (var application_context = Prompting(connector))
            {
                var (browse, field) = Action<IKfiBrowse>(connector, application_context);
                var connection = Connection(connector, application_context);
                var values = new List<string>();
                var browsed = ConnectorActionResult.Error;
                // Drives the dialogs through numbered steps: 0 waits for the browser's list, 1
                // waits for the search window, 2 waits for the browser to show the found folder,
                // and 3 is done.
                var step = 0;

                WhileShown(() =>
                {
                    var browser = Shown("BrowseFolders_Form");
                    var search = Shown("SearchFolders_Form");
                    var navigator = browser == null ? null : Field<Control>(browser, "SPNavigator");
                    var listed = navigator != null && Field<ListView>(navigator, "SP_ListView").VirtualListSize > 0;
                    if (step == 0 && listed)
                    {
                        step = 1;
                        // The click is posted rather than made inside the tick, so the tick
                        // returns before the search window starts its modal loop on this thread.
                        browser.BeginInvoke(new Action(() => Field<Button>(browser, "Search_Button").PerformClick()));
                    }
                    else if (step == 1 && search != null)
                    {
                        step = 2;
                        // Types the folder name, runs the search with the form's accept button,
                        // picks the first result, then presses the OK button in the form's only
                        // button panel.
                        Field<TextBox>(search, "_text").Text = "Archive";
                        search.AcceptButton.PerformClick();
                        Field<ListBox>(search, "_results").SelectedIndex = 0;
                        search.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    }
                    else if (step == 2 && search == null && listed && Field<string>(navigator, "_currentFolderUrl").EndsWith("/Shared Documents"))
                    {
                        step = 3;
                        // OK stays disabled until a node is selected.
                        var ok = Field<Button>(browser, "OK_Button");
                        // Closing the browser instead of pressing OK makes the browse end without
                        // UserAccepted, which the assertion after the job catches.
                        if (ok.Enabled) ok.PerformClick(); else browser.Close();
                    }
                }, () => browsed = ConnectorsUtil.ShowBrowseDialog(browse, application_context, connection, field, values, new List<string>(), out _));

                Assert.Equal(ConnectorActionResult.UserAccepted, browsed);
                Assert.Equal(new[] { _site + "/Shared Documents/Archive" }, values);
            }
        }

        [Theory]
        [InlineData("2013")]
        [InlineData("2016")]
        public void KfiBrowse_WorkflowChoiceCancelled_IsACancelWithNoValue(string version)
        {
            // Giving the library a workflow gives the choice list something to offer before the
            // tick closes it.
            _library.Workflows.Add(new SPWorkflow { Name = "Approval" });
            var connector = ClientConnector(version);
            using (var application_context = Prompting(connector))
            {
                var (browse, field) = Action<IKfiBrowse>(connector, application_context);
                // This setting makes the browse offer workflow templates rather than folders.
                field["browse"].Value = "Workflow Templates";
                field["RootFolder"].Value = "Shared Documents";
                var connection = Connection(connector, application_context);
                var values = new List<string>();
                var browsed = ConnectorActionResult.Error;

                // Each tick closes the choice window whenever it is shown, so the browse ends as a
                // user cancel with no values added.
                WhileShown(() => Shown("ChooseFromList_Form")?.Close(),
                    () => browsed = ConnectorsUtil.ShowBrowseDialog(browse, application_context, connection, field, values, new List<string>(), out _));

                Assert.Equal((ConnectorActionResult.UserCancelled, 0), (browsed, values.Count));
            }
        }

        #endregion

        #region Service half as Integration Services calls it

        /// <summary>
        /// The Integration Services assembly, from which the tests build the server's own settings,
        /// field sets and reference collections by type name.
        /// </summary>
        private readonly Assembly _server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
        /// <summary>
        /// One context shared by every provider the test creates; it drops all logging, and its
        /// DocumentTools is null.
        /// </summary>
        private readonly ServiceHost _serviceContext = new ServiceHost();

        private object Server027(string type_name, params object[] args)
        {
            // Looks the type up under PriraTor.IntegrationServices and allows non-public
            // constructors; an unknown name makes GetType return null, and CreateInstance then
            // throws.
            return Activator.CreateInstance(_server027.GetType("PriraTor.IntegrationServices." + type_name), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        /// <summary>The provider of that class name the service connector registers, with the server's settings defined by the connector.</summary>
        private (T, ServiceSettings, ServiceSettings) Provider<T>(string provider_name, string password = "pw", string version = "2013") where T : class
        {
            // The true argument lets Activator use a non-public parameterless constructor of the
            // service connector.
            var connector = (PriraTor.Connectors.Sdk.Service.IConnector)Activator.CreateInstance(ConnectorAssembly(version).GetType($"PriraTor.Connectors.SharePoint{version}.Service.Connector"), true);
            var actions = new ServiceActions();
            // The connector registers each provider factory into ServiceActions, keyed by the
            // provider's class name.
            connector.RegisterActions(_serviceContext, actions);
            // An unregistered class name throws KeyNotFoundException from the dictionary.
            var provider = (T)actions.Factories[provider_name]();
            // Connection and action settings are separate instances, each filled with definitions
            // before any value is set.
            var connection = (ServiceSettings)Server027("Connectors.ConnectorSettings", new WebLogger());
            var settings = (ServiceSettings)Server027("Connectors.ConnectorSettings", new WebLogger());
            // The connector defines the connection setting names, such as "SiteUrl", and the
            // provider defines its own settings on the next line.
            Assert.True(connector.SettingDefinitions(_serviceContext, connection));
            Assert.True(((PriraTor.Connectors.Sdk.Service.IActionProvider)provider).SettingDefinitions(_serviceContext, settings));
            connection["SiteUrl"].Value = _site;
            connection["Username"].Value = "ann";
            connection["Password"].Value = password;
            return (provider, connection, settings);
        }

        [Fact]
        public async Task ServiceBrowse_ServerRefusesTheUnlicensedConnector_TheLibrarysFoldersAndTheFolderDocuments()
        {
            // Built only to read Id and IsLicensed through reflection; the providers called below
            // come from Provider, not from this wrapper.
            var hosted = Server027("Connectors.Connector", _assembly, _assembly.GetType("PriraTor.Connectors.SharePoint2013.Service.Connector"), new WebLogger(), new GalmeVik.IntegrationServices.IntegrationUtils(_context));
            Assert.Equal("Microsoft.SharePoint.2013", hosted.GetType().GetProperty("Id").GetValue(hosted));
            Assert.False((bool)hosted.GetType().GetProperty("IsLicensed").GetValue(hosted));

            var (browse, connection, settings) = Provider<IBrowse>("DocumentAndFolderBrowseProvider");
            settings["BrowseType"].Value = "Documents and Folders";

            // Lists the library root and then the 2024 folder with the same provider and settings.
            var library = await browse.GetChildrenAsync(_serviceContext, connection, new ClientAuthorisation(), settings, _site + "/Shared Documents", CancellationToken.None);
            var folder = await browse.GetChildrenAsync(_serviceContext, connection, new ClientAuthorisation(), settings, _site + "/Shared Documents/2024", CancellationToken.None);

            Assert.Equal((StatusCodes.Success, StatusCodes.Success), (library.Status, folder.Status));
            // The library's children are both folders, in the order the constructor added them,
            // and each is a container.
            Assert.Equal(new[] { "2024:True", "Archive:True" }, library.Children.Select(n => n.Name + ":" + n.IsContainer));
            // Node ids are full document URLs under the site.
            Assert.Equal(new[] { _site + "/Shared Documents/2024/scan.pdf" }, folder.Children.Select(n => n.Id));

            // A second provider and connection with the wrong password; it reuses the first
            // provider's settings, and browsing the site must not succeed.
            var (refused, wrong, _) = Provider<IBrowse>("DocumentAndFolderBrowseProvider", "wrong");
            Assert.NotEqual(StatusCodes.Success, (await refused.GetChildrenAsync(_serviceContext, wrong, new ClientAuthorisation(), settings, _site, CancellationToken.None)).Status);
        }

        [Fact]
        public async Task ServiceDownload_TheDocumentsLatestVersion()
        {
            // A second version is added, so a successful download must return this newer content
            // and not the first.
            _scan.Versions.Add(Encoding.UTF8.GetBytes("%PDF second"));
            var (download, connection, settings) = Provider<IDownload>("DocumentDownloadProvider");

            var result = await download.GetContentStreamAsync(_serviceContext, connection, new ClientAuthorisation(), settings, _site + "/Shared Documents/2024/scan.pdf", CancellationToken.None);

            Assert.Equal(StatusCodes.Success, result.Status);
            using (var stream = result.ContentStream)
                Assert.Equal("%PDF second", new StreamReader(stream).ReadToEnd());
            Assert.Equal("scan.pdf", result.FileName);
        }

        [Fact]
        public void ServiceDownload_SeveralClientsAtOnce_EachGetsTheDocument()
        {
            // Eight tasks, each building its own connector and provider, download at once; they
            // share only the service context and the server.
            var downloads = Enumerable.Range(0, 8).Select(_ => Task.Run(async () =>
            {
                var (download, connection, settings) = Provider<IDownload>("DocumentDownloadProvider");
                var result = await download.GetContentStreamAsync(_serviceContext, connection, new ClientAuthorisation(), settings, _site + "/Shared Documents/2024/scan.pdf", CancellationToken.None);
                using (var stream = result.ContentStream)
                    return new StreamReader(stream).ReadToEnd();
            })).ToArray();

            // Waits up to 60 seconds in total, so a deadlock fails the test rather than hanging
            // it.
            Assert.True(Task.WaitAll(downloads, 60000), "a download hung");
            // No second version is added in this test, so every download must read the first
            // version.
            Assert.All(downloads, d => Assert.Equal("%PDF first", d.Result));
        }

        [Fact]
        public async Task ServiceSearch_FoldersAndDocumentsByName()
        {
            // The true argument makes 2023 a folder inside Archive, so the folder search has to
            // look below the library root.
            _library.AddItem("/sites/acc/Shared Documents/Archive/2023", true);
            var (search, connection, settings) = Provider<ISearch>("DocumentAndFolderSearchProvider");
            // The search setting points at the library, so results come from under "Shared
            // Documents".
            settings["SiteUrl"].Value = _site + "/Shared Documents";
            var types = await search.GetSearchTypesAsync(_serviceContext, connection, new ClientAuthorisation(), settings, CancellationToken.None);
            // The three types appear in this order: "Files", "Files and Folders", "Folders".
            Assert.Equal(new[] { "Files", "Files and Folders", "Folders" }, types.SearchTypes.Select(t => t.Id));

            var folders = await search.SearchNodesAsync(_serviceContext, connection, new ClientAuthorisation(), settings,
                new SearchQuery("Folders", LogicalOperators.And, new[] { new SearchFilter("Name", FilterOperators.StartsWith, "202") }), null, CancellationToken.None);
            var files = await search.SearchNodesAsync(_serviceContext, connection, new ClientAuthorisation(), settings,
                new SearchQuery("Files", LogicalOperators.And, new[] { new SearchFilter("Name", FilterOperators.EndsWith, ".pdf") }), null, CancellationToken.None);

            // "202" matches 2024 at the library root and 2023 inside Archive, in that order;
            // Archive itself does not match.
            Assert.Equal(new[] { "2024", "2023" }, folders.Nodes.Select(n => n.Name));
            // Only scan.pdf ends in ".pdf", and its node id is the full URL.
            Assert.Equal(new[] { _site + "/Shared Documents/2024/scan.pdf" }, files.Nodes.Select(n => n.Id));
        }

        [Fact]
        public async Task ServiceSearch2016_TheFoldersSetting_OffersTheFolderSearch()
        {
            var (search, connection, settings) = Provider<ISearch>("DocumentAndFolderSearchProvider", version: "2016");
            // With the SearchType setting set to "Folders", only the folder search type is
            // offered.
            settings["SearchType"].Value = "Folders";

            var types = await search.GetSearchTypesAsync(_serviceContext, connection, new ClientAuthorisation(), settings, CancellationToken.None);

            Assert.Equal(new[] { "Folders" }, types.SearchTypes.Select(t => t.Id));
        }

        [Fact]
        public async Task ServiceSearch_UsersAndGroupsByName()
        {
            var (search, connection, settings) = Provider<ISearch>("UserAndGroupSearchProvider");
            var types = await search.GetSearchTypesAsync(_serviceContext, connection, new ClientAuthorisation(), settings, CancellationToken.None);

            var users = await search.SearchNodesAsync(_serviceContext, connection, new ClientAuthorisation(), settings,
                new SearchQuery("Users", LogicalOperators.And, new[] { new SearchFilter("Name", FilterOperators.Contains, "ba") }), null, CancellationToken.None);
            var all = await search.SearchNodesAsync(_serviceContext, connection, new ClientAuthorisation(), settings,
                new SearchQuery("Users and Groups", LogicalOperators.And, new[] { new SearchFilter("Name", FilterOperators.Contains, "a") }), null, CancellationToken.None);

            Assert.Equal(StatusCodes.Success, users.Status);
            // The node id puts a number before ";#" and the display name after it.
            Assert.Equal(new[] { "Bob Baker:2;#Bob Baker" }, users.Nodes.Select(n => n.Name + ":" + n.Id));
            Assert.Equal(new[] { "Approvers", "Ann Archer", "Bob Baker" }, all.Nodes.Select(n => n.Name));
        }

        [Theory]
        [InlineData("2013")]
        [InlineData("2016")]
        public async Task ServiceUpload_IntoTheFolder_ThenANewVersionOfTheSameName(string version)
        {
            var (upload, connection, settings) = Provider<PriraTor.Connectors.Sdk.Service.Actions.IUpload>("UploadDocumentProvider", version: version);
            // The field set definition comes from the server assembly; AsReadOnly is looked up
            // with no parameters, and the static FieldSet.FromDefinition builds the fields from
            // the read-only copy.
            var definition = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSetDefinition)Server027("Connectors.Upload.FieldSetDefinition", "Root", false);
            Assert.Equal(StatusCodes.Success, (await upload.GetBuiltinUploadFieldsAsync(_serviceContext, connection, new ClientAuthorisation(), settings, definition, CancellationToken.None)).Status);
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            var fields = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.BuiltinFields["Folder"].Value = _site + "/Shared Documents/Archive";
            var document = Path.Combine(_temp, "letter.pdf");
            File.WriteAllText(document, "%PDF letter");
            // The same reference collection is passed to both uploads below.
            var references = (IDocumentReferenceCollection)Server027("Connectors.DocumentReferences");

            var created = await upload.UploadDocumentAsync(_serviceContext, connection, new ClientAuthorisation(), settings, fields, document, null, references, CancellationToken.None);
            Assert.Equal(StatusCodes.Success, created.Status);
            // The local file is rewritten between the uploads, so the second upload sends new
            // content under the same name.
            File.WriteAllText(document, "%PDF letter, signed");
            var revised = await upload.UploadDocumentAsync(_serviceContext, connection, new ClientAuthorisation(), settings, fields, document, null, references, CancellationToken.None);

            Assert.Equal(StatusCodes.Success, revised.Status);
            var item = _server.FindItem("/sites/acc/Shared Documents/Archive/letter.pdf");
            // The second upload adds a version to the existing item rather than creating a new
            // one, leaving two versions with the newer content as current.
            Assert.Equal((2, "%PDF letter, signed"), (item.Versions.Count, item.Content));
        }

        [Theory]
        [InlineData("2013")]
        [InlineData("2016")]
        public async Task ServiceUpload_IntoANewDocumentSet_TheDocumentGoesIntoTheSetWithTheSetsColumnValues(string version)
        {
            // The library gets a Supplier column and a content type that carries it, so a document
            // set of that type can hold the column's value.
            _library.AddField(new SPField("Supplier", "Text"));
            _library.AddContentType("0x0120D520", "Document Set", "Supplier");
            var (upload, connection, settings) = Provider<PriraTor.Connectors.Sdk.Service.Actions.IUpload>("UploadDocumentProvider", version: version);
            var definition = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSetDefinition)Server027("Connectors.Upload.FieldSetDefinition", "Root", false);
            Assert.Equal(StatusCodes.Success, (await upload.GetBuiltinUploadFieldsAsync(_serviceContext, connection, new ClientAuthorisation(), settings, definition, CancellationToken.None)).Status);
            // The set's column values are passed as extra fields named "DocumentSet:Fields:" plus
            // the column name.
            definition.AddField("DocumentSet:Fields:Supplier", "Acme", true, new[] { "Text" }, "Text");
            var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
            var fields = (PriraTor.Connectors.Sdk.Service.Actions.Upload.IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
            fields.Fields["Folder"].Value = _site + "/Shared Documents/Archive";
            // The set's name and its content type name; the set is created inside the Folder given
            // on the line above.
            fields.Fields["DocumentSet"].Value = "INV-1";
            fields.Fields["Document Set Content Type"].Value = "Document Set";
            var document = Path.Combine(_temp, "invoice.pdf");
            File.WriteAllText(document, "%PDF invoice");

            var result = await upload.UploadDocumentAsync(_serviceContext, connection, new ClientAuthorisation(), settings, fields, document, null, (IDocumentReferenceCollection)Server027("Connectors.DocumentReferences"), CancellationToken.None);

            // Errors are joined into the compared value so a failure shows them; null Errors
            // counts as no errors.
            Assert.Equal((StatusCodes.Success, ""), (result.Status, string.Join("; ", result.Errors ?? new string[0])));
            var set = _server.FindItem("/sites/acc/Shared Documents/Archive/INV-1");
            // The set must have the given content type id and the column value; a missing column
            // gives null and fails.
            Assert.Equal(("0x0120D520", "Acme"), (set.ContentTypeId, set.Values.TryGetValue("Supplier", out var supplier) ? supplier : null));
            Assert.Equal("%PDF invoice", _server.FindItem("/sites/acc/Shared Documents/Archive/INV-1/invoice.pdf")?.Content);
            // The document must be stored only inside the set, not directly in the folder.
            Assert.Null(_server.FindItem("/sites/acc/Shared Documents/Archive/invoice.pdf"));
        }

        [Theory]
        [InlineData("2013")]
        [InlineData("2016")]
        public void OutputDocument_TitleWithADotAndNoExtension_TheFileNameKeepsTheWholeTitle(string version)
        {
            var connector = ClientConnector(version);
            using (var application_context = new ConnectorContext(connector, _context))
            {
                var (output, settings) = Action<IJobOutputDocument>(connector, application_context);
                settings["Show Profile Form"].Value = "No";
                // Takes the title from the output file name without its extension, so "minutes
                // 1.2.pdf" gives the title "minutes 1.2".
                settings["TitleSource"].Value = "Use output filename (no file extension)";
                settings["Folder"].Value = _site + "/Shared Documents/Archive";
                var document = Path.Combine(_temp, "minutes 1.2.pdf");
                File.WriteAllText(document, "%PDF minutes");

                var result = output.OutputDocument(application_context, Connection(connector, application_context), settings, document, new DocumentReferences(), new DocumentInfo());

                Assert.Equal((ActionResult.Success, ""), (result, application_context.GetUserErrorMessage("")));
                Assert.Equal("%PDF minutes", _server.FindItem("/sites/acc/Shared Documents/Archive/minutes 1.2.pdf")?.Content);
                // Proves the name is not cut at the title's last dot, which would have stored
                // "minutes 1.pdf".
                Assert.Null(_server.FindItem("/sites/acc/Shared Documents/Archive/minutes 1.pdf"));
            }
        }

        /// <summary>
        /// Discards every message and exception, so the server's settings objects have a logger to
        /// take.
        /// </summary>
        private sealed class WebLogger : IWebLogger
        {
            public void LogMessage(LogLevels log_level, string message) { }
            public void LogException(LogLevels log_level, Exception ex) { }
        }

        /// <summary>
        /// The context handed to the service connector and its providers; it logs nothing, and its
        /// DocumentTools is null.
        /// </summary>
        private sealed class ServiceHost : ServiceContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public PriraTor.Connectors.Sdk.Service.Tools.IDocumentTools DocumentTools => null;
        }

        private sealed class ServiceActions : PriraTor.Connectors.Sdk.Service.IConnectorActions
        {
            /// <summary>
            /// Maps a provider's simple class name to the factory the connector registered for it.
            /// </summary>
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : PriraTor.Connectors.Sdk.Service.IActionProvider where TProvider : class, TAction
            {
                // Keyed by TProvider's simple name, so a later registration with the same name
                // replaces the earlier one.
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion
    }
}
