/*
 * Tests a plug-in in bin/Plugins through the host's Plugin_Class and directly through its
 * IConnection, against a ContentServerHost seeded for each test. The seed is a group, member
 * ann/pw, two roots, an Invoices folder and a scan document with one version. HostConnect loads
 * and connects a plug-in, and Upload drives its upload interface. The window jobs run through
 * OnStaThread on an STA thread, while WhenShown's watcher thread finds the named form and plays
 * the user on the form's own thread through BeginInvoke. Failures while playing are stored in
 * _driveError and rethrown by OnStaThread. LoadPlugin creates the IConnection type directly with a
 * TestLog, to check refusals before any session exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ContentServer.WebServices;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Plugins;
using PriraTor.Interfaces;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The LivelinkECM plug-in in bin/Plugins. Its loader (LivelinkProxy) loads the back end for the chosen
    /// server version from its own folder: the jobs run through the host's Plugin_Class and the 10.5
    /// web-services back end (064) (connect and upload also through the 10.0 one, 063) against the Content
    /// Server stand-in on 127.0.0.1; the 9.7 LAPI back end
    /// (062) is not built, so that version's connect takes the loader's failure branch. The window-driven
    /// jobs run as the main application runs them, on STA threads with the forms' synchronization context,
    /// and their dialogs are played on those threads.
    /// </summary>
    [Collection("GalmeVik")]
    public class LivelinkEcmTests : IDisposable
    {
        /// <summary>
        /// Collects the plug-in's messages and user errors for connections made through LoadPlugin.
        /// </summary>
        private readonly TestLog _log = new TestLog();
        private readonly ContentServerHost _server = new ContentServerHost();
        /// <summary>
        /// A per-test working folder for files to upload and imported documents, deleted
        /// recursively in Dispose.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "LivelinkEcmTests_" + Guid.NewGuid().ToString("N"));
        private readonly ContentServerHost.Node _invoices, _scan;

        public LivelinkEcmTests()
        {
            Directory.CreateDirectory(_temp);
            // Group 2001 is ann's department group.
            _server.Members.Add(new ContentServerHost.Member { Id = 2001, Name = "Accounts", IsGroup = true });
            _server.Members.Add(new ContentServerHost.Member { Id = 1000, Name = "ann", Password = "pw", FirstName = "Ann", LastName = "Lee", DepartmentGroupId = 2001 });
            // "Enterprise" is the name PickNode expands first; Invoices lives under it and scan
            // under Invoices.
            var enterprise = _server.AddRoot("EnterpriseWS", "Enterprise");
            _server.AddRoot("PersonalWS", "Personal");
            _invoices = _server.AddNode(enterprise.Id, "Invoices", "Folder");
            _scan = _server.AddNode(_invoices.Id, "scan", "Document");
            // One version with a fixed file name and a few fixed bytes. The import test expects it
            // saved as scan.pdf, and the output tests count the versions added to it.
            _scan.Versions.Add(new ContentServerHost.Version { FileName = "scan.pdf", Content = new byte[] { 0x25, 0x50, 0x44, 0x46, 0xE2, 0x0D, 0x0A, 0x00 } });
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        /// <summary>Connects the plug-in, loaded by the host's Plugin_Class, to the stand-in through the version's back end.</summary>
        private Plugin_Class HostConnect(string password, out bool connected, string version = "V10.5")
        {
            // A fresh AppContext for each connect, so every plug-in instance has settings of its
            // own.
            var context = new AppContext();
            var plugin = new Plugin_Class(new PluginSettings(context));
            Assert.True(plugin.LoadDetails(context.License, PluginDll(), true));
            Assert.True(plugin.LoadPlugin());
            var connection = plugin.ConnectionInterface;
            // A copy of the connection parameters is filled by ID. FindIndex gives -1 for an
            // unknown ID, and the index then throws.
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("Host", _server.Url), ("Username", "ann"), ("Password", password), ("ServerVersion", version) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            // connected comes back separately, so a caller still gets the plug-in and its Errors
            // when connecting fails.
            connected = connection.Connect(ref parameters);
            return plugin;
        }

        /// <summary>
        /// The common case: the right password on V10.5, with the connect asserted.
        /// </summary>
        private Plugin_Class HostConnect()
        {
            var plugin = HostConnect("pw", out bool connected);
            Assert.True(connected);
            return plugin;
        }

        [Fact]
        public void LivelinkEcmConnectLogsOnThroughThe105WebServicesBackEnd()
        {
            HostConnect("pw", out bool connected);

            Assert.True(connected);
            // A successful V10.5 logon makes exactly these three server calls, in this order.
            Assert.Equal(new[] { "AuthenticateUser", "GetSessionExpirationDate", "GetAuthenticatedUser" }, _server.Calls);

            HostConnect("wrong", out connected);
            Assert.False(connected);
        }

        [Fact]
        public void LivelinkEcmConnectAndUploadRunThroughThe100WebServicesBackEnd()
        {
            // The V10.0 back end; Errors is the assertion message, so a failure shows the
            // plug-in's user errors.
            var plugin = HostConnect("pw", out bool connected, "V10.0");
            Assert.True(connected, Errors(plugin));
            string file = Path.Combine(_temp, "page.tif");
            File.WriteAllBytes(file, new byte[] { 0x49, 0x49, 0x2A, 0x00, 0xFF, 0x0A });

            // The Document/Folder value has the "<id>||-<id>" shape that the KFI browse returns in
            // Hidden[0].
            Assert.True(Upload(plugin, file, new[] { ("Title", "Invoice 8"), ("Document/Folder", _invoices.Id + "||-" + _invoices.Id) }), Errors(plugin));

            Assert.Equal(File.ReadAllBytes(file), _server.Nodes.Single(n => n.Name == "Invoice 8" && n.ParentId == _invoices.Id).Versions.Single().Content);
        }

        [Fact]
        public void LivelinkEcmImportFetchesTheDocumentPickedInTheBrowseForm()
        {
            var job = ImportJob(_temp);

            Assert.True(OnStaThread(job) == 1, Errors(job.Plugin));
            // The document is saved under its version's file name in the folder the job was given.
            Assert.Equal(Path.Combine(_temp, "scan.pdf"), job.Path);
            Assert.Equal(_scan.Versions[0].Content, File.ReadAllBytes(job.Path));
            string reference = null;
            // Recent document 1 is the one just imported, and its reference is the scan's node id
            // as a string.
            job.Plugin.ConnectionInterface.RecentDocumentProperty(1, ref reference);
            Assert.Equal(_scan.Id.ToString(), reference);
        }

        [Fact]
        public void LivelinkEcmUploadCreatesTheDocumentInAMissingSubFolderThenAddsAVersion()
        {
            var plugin = HostConnect();
            string file = Path.Combine(_temp, "page.tif");
            File.WriteAllBytes(file, new byte[] { 0x49, 0x49, 0x2A, 0x00, 0xFF, 0x0A });
            // No "2026" folder exists under Invoices, so the upload must create it as a Folder and
            // place the document inside.
            var fields = new[] { ("Title", "Invoice 7"), ("Document/Folder", _invoices.Id + "||-" + _invoices.Id), ("SubFolder1", "2026") };

            Assert.True(Upload(plugin, file, fields), Errors(plugin));

            var folder = _server.Nodes.Single(n => n.Name == "2026");
            Assert.Equal(("Folder", _invoices.Id), (folder.Type, folder.ParentId));
            var document = _server.Nodes.Single(n => n.Name == "Invoice 7");
            Assert.Equal(folder.Id, document.ParentId);
            Assert.Equal(File.ReadAllBytes(file), document.Versions.Single().Content);

            // The same name again: refused, unless existing documents are updated with a new version.
            Assert.False(Upload(plugin, file, fields));
            Assert.True(Upload(plugin, file, fields, ("UpdateExistingDocuments", "Enabled")));
            Assert.Equal(2, document.Versions.Count);
            Assert.Single(_server.Nodes, n => n.Name == "Invoice 7");
        }

        [Fact]
        public void LivelinkEcmUploadUpdatingExistingDocumentsTakesNoFolderOfTheSameNameForTheDocument()
        {
            var plugin = HostConnect();
            // A folder already carries the document's title. With updating enabled the upload must
            // fail and create nothing, neither inside the folder nor beside it.
            var folder = _server.AddNode(_invoices.Id, "Invoice 9", "Folder");
            string file = Path.Combine(_temp, "page.tif");
            File.WriteAllBytes(file, new byte[] { 0x49, 0x49, 0x2A, 0x00, 0xFF, 0x0A });

            Assert.False(Upload(plugin, file, new[] { ("Title", "Invoice 9"), ("Document/Folder", _invoices.Id + "||-" + _invoices.Id) }, ("UpdateExistingDocuments", "Enabled")));

            Assert.DoesNotContain(_server.Nodes, n => n.ParentId == folder.Id);
            Assert.Equal(new[] { "Folder" }, _server.Nodes.Where(n => n.Name == "Invoice 9").Select(n => n.Type));
        }

        [Fact]
        public void LivelinkEcmOutputSavesANewVersionOfTheLastImportedDocument()
        {
            var job = OutputJob();

            Assert.True(OnStaThread(job) == 1, Errors(job.Plugin));
            // The output adds the job's file as the newest version of scan, which takes the count
            // from 1 to 2.
            Assert.Equal(File.ReadAllBytes(job.Path), _scan.Versions.Last().Content);
            Assert.Equal(2, _scan.Versions.Count);
        }

        [Fact]
        public void LivelinkEcmKfiBrowseReturnsTheFolderPickedAndItsNodeId()
        {
            var job = BrowseJob();

            Assert.True(OnStaThread(job) == 1, Errors(job.Plugin));
            // Values[0] receives the folder's display name and Hidden[0] its "<id>||-<id>"
            // reference.
            Assert.Equal(("Invoices", _invoices.Id + "||-" + _invoices.Id), (job.Values[0], job.Hidden[0]));
        }

        [Fact]
        public void LivelinkEcmImportOutputAndKfiBrowseFinishFromWindowThreadsUnderLoad()
        {
            // Uploads run at once on other threads; the window jobs one at a time (Mono's forms stall modal windows on several threads at once).
            bool busy = true;
            string file = Path.Combine(_temp, "load.tif");
            // A 64 KiB (1 << 16 = 65536 bytes) zero-filled file, so each upload carries some
            // weight.
            File.WriteAllBytes(file, new byte[1 << 16]);
            int uploads = 0, failed = 0;
            // ToArray connects all four plug-ins on this thread before any uploader starts. Each
            // thread then loops until busy is cleared, and the ref conditional counts each result
            // into uploads or failed. Titles are fresh GUIDs, so no upload is refused for a
            // repeated name.
            var uploaders = Enumerable.Range(0, 4).Select(n => HostConnect()).ToArray().Select(plugin => new Thread(() =>
            {
                while (Volatile.Read(ref busy))
                    Interlocked.Increment(ref Upload(plugin, file, new[] { ("Title", Guid.NewGuid().ToString("N")), ("Document/Folder", _invoices.Id + "||-" + _invoices.Id) }) ? ref uploads : ref failed);
            }) { IsBackground = true }).ToArray();
            foreach (var thread in uploaders) thread.Start();
            try
            {
                // i % 3 cycles import, output and browse over 15 jobs, five of each. Each import
                // gets its own folder (i0, i3, …, i12) so the downloaded scan.pdf files do not
                // collide.
                foreach (var job in Enumerable.Range(0, 15).Select(i => i % 3 == 0 ? ImportJob(Directory.CreateDirectory(Path.Combine(_temp, "i" + i)).FullName) : i % 3 == 1 ? OutputJob() : BrowseJob()))
                    Assert.True(OnStaThread(job) == 1, Errors(job.Plugin));
            }
            finally
            {
                // The finally block stops and joins the uploaders even when a window job fails, so
                // no thread outlives the test.
                Volatile.Write(ref busy, false);
                foreach (var thread in uploaders) thread.Join();
            }
            // Each of the five output jobs adds a version to scan, so it ends with 1 + 5 = 6, and
            // no concurrent upload may fail.
            Assert.Equal((6, 0), (_scan.Versions.Count, failed));
            Assert.True(uploads > 0);
        }

        /// <summary>A window-driven job of a connected plug-in: Run plays its window and answers the job's result.</summary>
        private class Job
        {
            /// <summary>
            /// Path is the imported file's path for import, or the file to save for output. Values
            /// and Hidden are the one-element arrays the browse fills by ref.
            /// </summary>
            public Plugin_Class Plugin;
            public Func<int> Run;
            public string Path = "";
            public string[] Values = new string[1], Hidden = new string[1];
        }

        private Job ImportJob(string folder)
        {
            var job = new Job { Plugin = HostConnect() };
            var parameters = job.Plugin.ImportInterface.ImportParameters.ToArray();
            // The form watcher is armed before the blocking call, because ImportDocument shows the
            // modal form and does not return until it closes.
            job.Run = () =>
            {
                WhenShown("BrowseFolders_Form", form => PickNode(form, "Enterprise", "Invoices", "scan"));
                return job.Plugin.ImportInterface.ImportDocument(folder, ref parameters, ref job.Path);
            };
            return job;
        }

        private Job OutputJob()
        {
            // Each output job writes a small file at a unique path and saves it against the scan
            // node's id.
            var job = new Job { Plugin = HostConnect(), Path = Path.Combine(_temp, Guid.NewGuid().ToString("N") + ".pdf") };
            var parameters = job.Plugin.OutputInterface.OutputParameters.ToArray();
            File.WriteAllBytes(job.Path, new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31 });
            job.Run = () =>
            {
                WhenShown("Output_Form", form => ((Button)form.Controls["Create_Button"]).PerformClick());
                return job.Plugin.OutputInterface.OutputDocument(job.Path, ref parameters, _scan.Id.ToString());
            };
            return job;
        }

        private Job BrowseJob()
        {
            var job = new Job { Plugin = HostConnect() };
            var parameters = job.Plugin.KfiInterface.FieldBrowseParameters.ToArray();
            // Browse starts in "Enterprise Workspace" and only folders may be picked; the user
            // then picks Enterprise/Invoices.
            parameters[Array.FindIndex(parameters, p => p.ID == "Browse")].Value = "Enterprise Workspace";
            parameters[Array.FindIndex(parameters, p => p.ID == "Select")].Value = "Folder Only";
            job.Run = () =>
            {
                WhenShown("BrowseFolders_Form", form => PickNode(form, "Enterprise", "Invoices"));
                return job.Plugin.KfiInterface.BrowseField(ref parameters, ref job.Values, ref job.Hidden);
            };
            return job;
        }

        /// <summary>
        /// The user error messages joined with "; ", or an empty string when there is no log
        /// handler or no list.
        /// </summary>
        private static string Errors(Plugin_Class plugin) => string.Join("; ", plugin.LogHandler?.UserErrorMessages ?? new string[0]);

        private bool Upload(Plugin_Class plugin, string file, (string name, string value)[] fields, params (string id, string value)[] options)
        {
            // Every field is sent as a String-typed target field; the options then override upload
            // parameters by ID.
            var upload_fields = fields.Select(f => new UploadTargetField { FieldName = f.name, Value = f.value, SelectedType = "String" }).ToArray();
            var parameters = plugin.UploadInterface.UploadParameters.ToArray();
            foreach (var (id, value) in options)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            IStatusProvider status = new Status();
            return plugin.UploadInterface.UploadDocument(file, "", ref upload_fields, ref parameters, ref status);
        }

        /// <summary>Expands the tree of the browse form along the names given, selects the last and presses OK.</summary>
        private static void PickNode(Form form, params string[] names)
        {
            // Find with true searches nested controls; exactly one tree and one OK button must
            // exist.
            var tree = (TreeView)form.Controls.Find("Nodes_TreeView", true).Single();
            TreeNodeCollection level = tree.Nodes;
            TreeNode node = null;
            foreach (string name in names)
            {
                // Each level must hold exactly one node with that text, and each node is expanded
                // before its children are searched.
                node = level.Cast<TreeNode>().Single(n => n.Text == name);
                node.Expand();
                level = node.Nodes;
            }
            tree.SelectedNode = node;
            ((Button)form.Controls.Find("OK_Button", true).Single()).PerformClick();
        }

        /// <summary>
        /// Set on a form's thread when playing the user fails and read by OnStaThread. It is never
        /// cleared, so once set, every later OnStaThread call in the same test throws.
        /// </summary>
        private Exception _driveError;

        /// <summary>Runs the job on an STA thread with the forms' synchronization context, as on the main application's window thread; answers its result.</summary>
        private int OnStaThread(Job job)
        {
            // Written by the STA thread and read only after Join has returned.
            int result = 0;
            Exception error = null;
            var thread = new Thread(() =>
            {
                // The forms' synchronization context on this thread makes continuations and posts
                // return to it, as on the main application's window thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try { result = job.Run(); } catch (Exception ex) { error = ex; }
            }) { IsBackground = true };
            // The apartment state must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A job that hangs fails after 60 s; the thread is a background thread, so it cannot
            // keep the test process alive.
            Assert.True(thread.Join(60000), "the job did not finish in 60 s");
            // A failure while playing the form takes precedence over the job's own exception,
            // since it usually explains it.
            if (error != null || _driveError != null) throw new Exception("test body failed: " + (_driveError ?? error), _driveError ?? error);
            return result;
        }

        /// <summary>Once the named form is shown, plays the user on it (on its own thread); a failure aborts the form.</summary>
        private void WhenShown(string form_name, Action<Form> user)
        {
            // The watcher polls OpenForms every 100 ms, up to 300 times (about 30 s), for a
            // visible form with that Name and a created handle. If none appears it simply ends,
            // and the job then fails on OnStaThread's 60 s limit.
            var watcher = new Thread(() =>
            {
                Form form = null;
                for (int i = 0; i < 300 && form == null; i++)
                {
                    Thread.Sleep(100);
                    form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Name == form_name && f.IsHandleCreated);
                }
                if (form == null) return;
                // BeginInvoke runs the user's steps on the form's own thread. On failure the error
                // is kept, and DialogResult Abort closes the modal form so the blocked job
                // returns.
                form.BeginInvoke((Action)(() =>
                {
                    try { user(form); }
                    catch (Exception ex) { _driveError = ex; form.DialogResult = DialogResult.Abort; }
                }));
            }) { IsBackground = true };
            watcher.Start();
        }

        private class Status : IStatusProvider
        {
            public int ProgessIncrements { get; set; }
            public int ProgressPosition { get; set; }
            public string StatusMessage { get; private set; }
            /// <summary>
            /// Each call advances the position by one and keeps the latest message.
            /// </summary>
            public void IncrementStatus(string status_message) { ProgressPosition++; StatusMessage = status_message; }
            public void SetStatus(string status_message, int progress_position = 0) { StatusMessage = status_message; ProgressPosition = progress_position; }
        }

        [Fact]
        public void LivelinkEcmConnectReportsTheVersionsConnectorThatCannotBeLoaded()
        {
            var connection = LoadPlugin();
            // ServerVersion defaults to V10.0 in the parameters a directly loaded connection
            // offers.
            Assert.Equal("V10.0", Parameter(connection.ConnectionParameters, "ServerVersion").Value);

            Assert.False(Connect(connection, ("ServerVersion", "V9.7.1")));

            // The V9.7.1 back end cannot be loaded, so connect takes the loader's failure branch
            // and reports this user error.
            Assert.Contains("Unable to initialise the Content Server 9.7 connector.", _log.UserErrors);
        }

        [Fact]
        public void LivelinkEcmConnectRefusesUnknownVersionAndNonNumericPortBeforeLoading()
        {
            var connection = LoadPlugin();

            Assert.False(Connect(connection, ("ServerVersion", "V11")));
            Assert.Contains("Unknown version: V11", _log.UserErrors);

            Assert.False(Connect(connection, ("Port", "port")));
            // No "Attempting to load assembly" message across both refusals shows the unknown
            // version and the non-numeric port were both refused before any back end was loaded.
            Assert.DoesNotContain(_log.Messages, m => m.Contains("Attempting to load assembly"));
        }

        [Fact]
        public void LivelinkEcmJobsAnswerNotConnectedWithoutASession()
        {
            var connection = LoadPlugin();
            var parameters = new UserConfigurableParameter[0];
            string path = "";
            string[] values = new string[0], hidden = new string[0];

            // Each job answers 2 when no connect has succeeded.
            Assert.Equal(2, connection.ImportHandler.ImportDocument(Path.GetTempPath(), ref parameters, ref path));
            Assert.Equal(2, connection.OutputHandler.OutputDocument("scan.pdf", ref parameters, ""));
            Assert.Equal(2, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));
        }

        private bool Connect(IConnection connection, params (string id, string value)[] values)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            // The defaults are applied first, then the caller's values in order, so a caller's
            // value for the same ID overwrites a default.
            foreach (var (id, value) in new[] { ("Host", "127.0.0.1"), ("Username", "ann"), ("Password", "pw") }.Concat(values))
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        /// <summary>
        /// Single throws if the ID is missing or repeated.
        /// </summary>
        private static UserConfigurableParameter Parameter(UserConfigurableParameter[] parameters, string id) => parameters.Single(p => p.ID == id);

        private static string PluginDll()
        {
            // The loop walks up from the base directory until a folder containing bin/Plugins is
            // found. TrimEnd drops a trailing separator so GetDirectoryName yields the parent
            // rather than the same folder, for example ".../bin/Debug/" to ".../bin".
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "bin", "Plugins"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(root, "bin", "Plugins", "PriraTor.Plugins.LivelinkECM", "PriraTor.Plugins.LivelinkECM.dll");
        }

        private IConnection LoadPlugin()
        {
            var assembly = Assembly.LoadFrom(PluginDll());
            // The first non-abstract type implementing IConnection, matched by full name.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            // No system settings are given; the log goes in by ref, and Initialise must report
            // success.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private class TestLog : ILogging
        {
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// User errors are added without a lock; only Messages is locked.
            /// </summary>
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { lock (Messages) Messages.Add(log_message); }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
