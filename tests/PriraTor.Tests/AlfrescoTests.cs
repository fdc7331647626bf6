/*
 * Each test instance creates a CMIS server, a 3.4 web-services server (both with one admin
 * account) and a temp folder for the files handed to the plug-ins. The direct tests load a plug-in
 * assembly by reflection, connect it with URL, user and password, and call its upload or KFI
 * handlers. The host tests use PluginManager to find the CMIS plug-in and then call Plugins_Code
 * with a job built from the same connection values, so each job connects from its stored settings.
 * Dialog steps are set up through WhenShown before the blocking call, and the timer's error text
 * is checked along with each result. The shared xUnit collection runs these tests one at a time
 * with the other classes in it, which matters because HostPlugin changes the process-wide
 * application path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Alfresco.Server;
using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Plugins;
using PriraTor.Interfaces;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives both Alfresco plug-ins as the host loads them: the CMIS 1.0 one (bin/Plugins/AlfrescoPlugin) against
    /// the in-memory CMIS stand-in, and the older one (bin/Plugins/PriraTor.Plugins.Alfresco, with its 3.4 web-services
    /// connector Alfresco.Connectors.V34) against the 3.4 API stand-in; each test starts its server on 127.0.0.1,
    /// and dialogs are played through their own controls. The CMIS plug-in's import, output and KFI browse run
    /// through the host's plug-in loader and job calls (PluginManager, Plugins_Code), each job connecting anew.
    /// </summary>
    [Collection("GalmeVik")]
    public class AlfrescoTests : IDisposable
    {
        /// <summary>
        /// A unique temp folder for each instance; Dispose deletes it recursively.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "AlfrescoTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();
        /// <summary>
        /// Both servers accept admin with password secret, and some tests pass another password to
        /// check failure.
        /// </summary>
        private readonly CmisServer _server = new CmisServer("admin", "secret");
        private readonly RepositoryWebServicesServer _api = new RepositoryWebServicesServer("admin", "secret");
        private readonly AppContext _context = new AppContext();
        /// <summary>
        /// Set by HostPlugin and passed to the Plugins_Code calls, so HostPlugin must run before
        /// them.
        /// </summary>
        private PluginManager _plugins;
        /// <summary>
        /// Set by the WhenShown timer when playing the user throws or the window stays open;
        /// checked after each host call.
        /// </summary>
        private string _driveError;

        public AlfrescoTests() => Directory.CreateDirectory(_temp);

        public void Dispose()
        {
            _server.Dispose();
            _api.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void UploadCreatesDocumentWithAspectPropertyThenChecksInNewVersion()
        {
            var invoices = _server.AddFolder(_server.Root, "Invoices");
            var connection = Connect("secret");
            // Aspects holds two aspect names joined by "||". GetCustomUploadFields returns the
            // fields those aspects add, here cm:author and cm:counter, which are then filled in
            // and appended to the built-in fields.
            var fields = Fields(("Parent Folder", invoices.Id, "String"), ("Name", "inv-1.pdf", "String"), ("Title", "Invoice 1", "String"),
                ("Aspects", "P:cm:author || P:cm:countable", "String"));
            var parameters = new UserConfigurableParameter[0];
            IStatusProvider status = null;
            UploadTargetField[] custom = null;
            // Returns 1 once the custom fields have been produced; custom is null before this
            // call.
            Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref fields, ref parameters, ref custom));
            custom[Array.FindIndex(custom, f => f.FieldName == "cm:author")].Value = "Ann";
            custom[Array.FindIndex(custom, f => f.FieldName == "cm:counter")].Value = "7";
            fields = fields.Concat(custom).ToArray();

            // Each assert message carries the logged user errors, so a failed upload shows why.
            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));
            var created = _server.ChildrenOf(invoices).Single();
            Assert.Equal(("inv-1.pdf", "%PDF-1", "Ann", "7", "Invoice 1"), (created.Name, Encoding.UTF8.GetString(created.Content), created.Properties["cm:author"].Values[0],
                created.Properties["cm:counter"].Values[0], created.Properties["cm:title"].Values[0]));

            // Naming a Parent Document instead of a Parent Folder makes the second upload a new
            // version of the document just created, with Comment as its check-in comment.
            fields = Fields(("Parent Document", created.Id, "String"), ("Comment", "rescanned", "String"));
            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan2.pdf", "%PDF-2"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));
            var latest = _server.ChildrenOf(invoices).Single();
            // After check-in the folder still holds a single item. It is labelled 2.0, has the new
            // content and is no longer a working copy.
            Assert.Equal(("2.0", "%PDF-2", "rescanned", false), (latest.VersionLabel, Encoding.UTF8.GetString(latest.Content), latest.CheckinComment, latest.IsWorkingCopy));
            string id = null;
            // RecentDocumentProperty with 1 returns the id of the document last uploaded, which
            // here is the new version.
            connection.RecentDocumentProperty(1, ref id);
            Assert.Equal(latest.Id, id);
        }

        [Fact]
        public void UploadWithWrongPasswordFailsAndReportsIt()
        {
            // With this plug-in, Connect still returns true on a wrong password, because the
            // helper asserts the default expect_connected. The failure only shows up at upload.
            var connection = Connect("wrong");
            var fields = Fields(("Parent Folder", _server.Root.Id, "String"), ("Name", "a.pdf", "String"));
            var parameters = new UserConfigurableParameter[0];
            IStatusProvider status = null;

            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("a.pdf", "x"), "", ref fields, ref parameters, ref status));
            Assert.Contains(_log.UserErrors, e => e.Contains("could not be authenticated"));
            // When authentication fails, nothing may reach the root folder.
            Assert.Empty(_server.ChildrenOf(_server.Root));
        }

        [Fact]
        public void ImportChecksOutTheDocumentPickedInTheBrowseWindow()
        {
            var document = _server.AddDocument(_server.AddFolder(_server.Root, "Inbox"), "letter.pdf", "application/pdf", Encoding.UTF8.GetBytes("%PDF-letter"));
            var plugin = HostPlugin();
            // This must be set up before ImportFromPlugin, because that call blocks on the browse
            // dialog. The timer opens Company Home, then Inbox, selects letter.pdf and presses OK.
            WhenShown("BrowseFolders_Form", form => Choose(form, "Items_TreeView", "Company Home", "Inbox", "letter.pdf"));

            // The import writes the fetched file under _temp and returns its path; a result of 1
            // means success.
            var result = Plugins_Code.ImportFromPlugin(HostContext(), _temp, _context, HostJob(plugin), _plugins, new IntegrationDocumentReferences(), out var path, out var error);

            Assert.True(result == 1 && _driveError == null, error + _driveError);
            Assert.Equal("%PDF-letter", File.ReadAllText(path));
            // Importing should check the document out, leaving a checked-out id on it.
            Assert.NotNull(document.CheckedOutId);
        }

        [Fact]
        public void OutputSavesTheDocumentIntoTheFolderPickedInTheSaveWindow()
        {
            var folder = _server.AddFolder(_server.Root, "Out");
            var plugin = HostPlugin();
            WhenShown("SaveDocument_Form", form =>
            {
                Find<TextBox>(form, "Title_TextBox").Text = "Letter";
                // Choose ends by pressing OK, so the title has to be typed first.
                Choose(form, "Folders_TreeView", "Company Home", "Out");
            });
            var references = new IntegrationDocumentReferences();

            // references collects what the plug-in reports for the saved document; its single
            // item's InternalValue should be the new document's id.
            var result = Plugins_Code.OutputToPlugin(HostContext(), WriteFile("out.pdf", "%PDF-out"), _context, HostJob(plugin), _plugins, null, references, out var error);

            Assert.True(result == 1 && _driveError == null, error + _driveError);
            var saved = _server.ChildrenOf(folder).Single();
            Assert.Equal(("out.pdf", "%PDF-out", "Letter", saved.Id), (saved.Name, Encoding.UTF8.GetString(saved.Content), saved.Properties["cm:title"].Values[0], references.Items.Single().InternalValue));
        }

        [Fact]
        public void KfiBrowseReturnsTheFolderPickedInTheBrowseWindow()
        {
            var folder = _server.AddFolder(_server.AddFolder(_server.Root, "Clients"), "Acme");
            var plugin = HostPlugin();
            WhenShown("BrowseFolders_Form", form => Choose(form, "Items_TreeView", "Company Home", "Clients", "Acme"));
            var values = new string[1];
            string[] hidden = null;

            // Connection parameters come from HostConnection, while the browse parameters come
            // from CloneParametersWithDefaultValues with their defaults filled in.
            var result = Plugins_Code.BrowsePluginKfiField(plugin, 0, HostConnection(plugin), Plugins_Code.CloneParametersWithDefaultValues(plugin.KfiInterface.FieldBrowseParameters),
                HostContext(), ref values, ref hidden, out var error);

            // UserAccepted comes back once OK is pressed in the browse dialog, and the chosen
            // folder's id becomes the displayed value.
            Assert.True(result == PluginActionResult.UserAccepted && _driveError == null, error + _driveError);
            Assert.Equal(folder.Id, values[0]);
        }

        [Fact]
        public void OlderPluginConnectFailsOnWrongPassword()
        {
            // Unlike the CMIS plug-in, the older plug-in's Connect is expected to return false on
            // a wrong password.
            var connection = Connect("PriraTor.Plugins.Alfresco", _api.Url, "wrong", expect_connected: false);
            string[] values = new string[1], hidden = null;
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();

            // Browsing on the unconnected plug-in returns 2. The server saw only the startSession
            // call, so no browse request was sent.
            Assert.Equal(2, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));
            Assert.Equal(new[] { "startSession" }, _api.Calls);
        }

        [Fact]
        public void OlderPluginUploadCreatesDocumentWithAspectThenChecksInNewVersion()
        {
            var folder = _api.AddFolder(_api.CompanyHome, "Invoices");
            var connection = Connect("PriraTor.Plugins.Alfresco", _api.Url, "secret");
            // CM is a property-name prefix defined on the server class, joined to local names such
            // as author and title.
            const string CM = RepositoryWebServicesServer.CM;
            // Here the aspect's property is passed directly as a Text field, with no
            // GetCustomUploadFields step.
            var fields = Fields(("Parent Folder", folder.Uuid, "String"), ("Name", "inv-1.pdf", "String"), ("Title", "Invoice 1", "String"),
                ("Aspects", CM + "author", "String"), (CM + "author", "Ann", "Text"));
            var parameters = new UserConfigurableParameter[0];
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));
            var created = _api.ChildrenOf(folder).Single();
            Assert.Equal(("inv-1.pdf", "%PDF-1", "Ann", "Invoice 1"), (created.Name, Encoding.UTF8.GetString(created.Content), created.Properties[CM + "author"], created.Properties[CM + "title"]));

            fields = Fields(("Parent Document", created.Uuid, "String"), ("Comment", "rescanned", "String"));
            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan2.pdf", "%PDF-2"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));
            // With this plug-in the new version updates the same node in place: label 1.1, the new
            // content and comment, and no lock left on it.
            Assert.Equal(("1.1", "%PDF-2", "rescanned", null), (created.VersionLabel, Encoding.UTF8.GetString(created.Content), created.VersionComment, created.LockOwner));
            Assert.Single(_api.ChildrenOf(folder));
        }

        [Fact]
        public void OlderPluginUploadToAParentOfAnotherTypeFailsAndUploadsNothing()
        {
            var site = _api.AddFolder(_api.CompanyHome, "Sites");
            // Giving the folder the type site makes it a parent the plug-in refuses, so the upload
            // must fail, name that type and leave the folder empty.
            site.Type = "site";
            var connection = Connect("PriraTor.Plugins.Alfresco", _api.Url, "secret");
            var fields = Fields(("Parent Document / Folder", site.Uuid, "String"), ("Name", "inv-1.pdf", "String"));
            var parameters = new UserConfigurableParameter[0];
            IStatusProvider status = null;

            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1"), "", ref fields, ref parameters, ref status));
            Assert.Contains(_log.UserErrors, e => e.Contains("parent type 'site'"));
            Assert.Empty(_api.ChildrenOf(site));
        }

        private IConnection Connect(string password) => Connect("AlfrescoPlugin", _server.Url, password);

        /// <summary>
        /// Loads bin/Plugins/&lt;plugin&gt;/&lt;plugin&gt;.dll under the root that
        /// IntegrationServerProcess finds, creates its IConnection type, initialises it with the
        /// test log and connects. expect_connected lets the wrong-password test assert that the
        /// connection failed.
        /// </summary>
        private IConnection Connect(string plugin, string url, string password, bool expect_connected = true)
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", plugin, plugin + ".dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("ServerURL", url), ("Username", "admin"), ("Password", password) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            Assert.True(connection.Connect(ref parameters) == expect_connected, string.Join("; ", _log.UserErrors));
            return connection;
        }

        /// <summary>The CMIS plug-in as the host finds it in bin/Plugins and loads it.</summary>
        private Plugin_Class HostPlugin()
        {
            var bin = Path.Combine(IntegrationServerProcess.FindRoot(), "bin");
            // The application path is process-wide, so it is set only when it differs, and later
            // tests in the collection keep it.
            if (ApplicationInstance.ApplicationPath != bin)
                ApplicationInstance.SetApplicationPath(bin);
            // A new PluginManager scans the plug-in folder again on each call, and the plug-in is
            // loaded only if it is not loaded already.
            _plugins = new PluginManager();
            Assert.True(_plugins.FindAvailablePlugins(_context));
            var plugin = _plugins.AvailablePlugins.ItemById("AlfrescoPlugin");
            Assert.True(plugin.IsLoaded || plugin.LoadPlugin());
            return plugin;
        }

        private UserConfigurableParameter[] HostConnection(Plugin_Class plugin)
        {
            // Starts from the plug-in's connection parameters with their defaults filled in, then
            // sets the server URL, user and password by ID.
            var parameters = Plugins_Code.CloneParametersWithDefaultValues(plugin.ConnectionInterface.ConnectionParameters);
            foreach (var (id, value) in new[] { ("ServerURL", _server.Url), ("Username", "admin"), ("Password", "secret") })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        /// <summary>A job whose integration is the plug-in, its connection stored as the job editor stores it.</summary>
        private PriraTor.Models.Job HostJob(Plugin_Class plugin)
        {
            var job = PriraTor.Models.Job.Default();
            job.IntegrationType = plugin.Id;
            // Each parameter is stored in the job's plug-in settings under its ID, with its
            // default, its encrypted and path flags, and its value.
            foreach (var parameter in HostConnection(plugin))
                GalmeVik.Settings.ConfigHelper.SetSettingValue(job.PluginSettings.Properties, parameter.ID, parameter.DefaultValue,
                    Plugins_Code.PluginPropertyIsEncrypted(parameter), Plugins_Code.PluginPropertyIsPath(parameter), parameter.Value);
            return job;
        }

        /// <summary>
        /// A settings context with no window handle and with placeholders resolved against the
        /// test's AppContext.
        /// </summary>
        private PluginSettingsContext HostContext() => PluginSettingsContext.Create(false, IntPtr.Zero, new ReplacePlaceholderSettings(_context));

        /// <summary>Opens the tree along the given names, selects the last one and presses OK.</summary>
        private static void Choose(Form form, string tree_name, params string[] names)
        {
            var tree = Find<TreeView>(form, tree_name);
            TreeNodeCollection nodes = tree.Nodes;
            TreeNode node = null;
            // Each name must match exactly one node at its level, or Single throws; WhenShown
            // records that error and aborts the form. Each node is expanded before its children
            // are searched.
            foreach (string name in names)
            {
                node = nodes.Cast<TreeNode>().Single(n => n.Text == name);
                node.Expand();
                nodes = node.Nodes;
            }
            tree.SelectedNode = node;
            Find<Button>(form, "OK_Button").PerformClick();
        }

        /// <summary>Plays the user on the form of that type once it shows (on the window's own loop); a failure cancels the form.</summary>
        private void WhenShown(string form_type_name, Action<Form> user)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Stays at -1 until the user has been played; after that it counts the ticks while the
            // window stays open.
            int ticks_after = -1;
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                // The timer ticks on after the user is done, which wakes the window's loop to close; a window still open 10 s on is closed and noted.
                if (ticks_after >= 0 && form == null) timer.Dispose();
                if (ticks_after >= 0 && form != null && ++ticks_after == 100) { _driveError = "the window stayed open after OK"; form.Close(); }
                // Only the first tick that finds the form plays the user; later ticks only watch
                // for the window to close.
                if (form == null || ticks_after >= 0) return;
                ticks_after = 0;
                try { user(form); }
                catch (Exception ex) { _driveError = ex.ToString(); form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        /// <summary>
        /// Searches nested controls as well, and Single requires exactly one control with that
        /// name.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Builds upload fields from (name, value, type) triples, in the order given.
        /// </summary>
        private static UploadTargetField[] Fields(params (string Name, string Value, string Type)[] fields) =>
            fields.Select(f => new UploadTargetField { FieldName = f.Name, Value = f.Value, SelectedType = f.Type }).ToArray();

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            /// <summary>
            /// Plug-in messages are dropped; user errors are added under a lock.
            /// </summary>
            public void LogUserErrorMessage(string error_message) { lock (UserErrors) UserErrors.Add(error_message); }
        }
    }
}
