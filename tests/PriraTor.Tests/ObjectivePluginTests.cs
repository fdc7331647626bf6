/*
 * Runs the scanner plug-in as the host would, against a throwaway folder-backed object store. The
 * constructor seeds the store with one key=value file per object, locates and loads the plug-in
 * assembly, and initialises it with in-memory settings and a log that keeps user errors. Each test
 * then connects, uploads or browses, and checks the resulting store files or the returned value.
 * Browse tests drive the plug-in's modal forms from a timer, so the form's message loop runs the
 * simulated user. Dispose disconnects and deletes the store and the batch caches, so no test sees
 * another test's files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Objective 7.x plug-in (072) in bin/Plugins/Objective 7.X, driven through PriraTor.Interfaces as the host drives a
    /// plug-in, against the native Objective API stand-in (stubs/objpb) whose object store is a folder the test fills and
    /// names as the connection's Server.
    /// </summary>
    public class ObjectivePluginTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own store folder,
        /// named with 32 hex digits and no hyphens.
        /// </summary>
        private readonly string _store = Path.Combine(Path.GetTempPath(), "ObjectivePluginTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Collects the user-facing errors the plug-in reports; tests check it for expected
        /// messages and include it in assertion text.
        /// </summary>
        private readonly TestLog _log = new TestLog();
        private readonly IConnection _connection;
        private readonly Settings _settings = new Settings();

        public ObjectivePluginTests()
        {
            // The type definitions, catalogue, fields, validation policy, keywords, the user and
            // the folder chain fA0, fA1, fA2 below are the objects that the later asserts look up
            // by id.
            Directory.CreateDirectory(_store);
            Put("dotdA9", "name=Document");
            Put("dotdA12", "name=Folder");
            Put("dotdA25", "name=Catalogue");
            Put("dotdA100", "name=Invoice", "id_supertype=dotdA9", "id_type_catalogue=cA5");
            Put("cA5", "name=Invoice", "id_type_definition=dotdA25", "type_objects=dotdA100", "id_fields=dfdA9");
            Put("dfdA6", "name=Topic", "id_type=dotdA64");
            Put("dfdA9", "name=Status", "id_validation=vpA1");
            Put("vpA1", "type=0", "values=Open,Paid,Held");
            Put("kA7", "name=Freight");
            Put("kA8", "name=Customs");
            // Connect signs on with this user name and password; the wrong password is rejected in
            // the first test.
            Put("uA1", "name=scanner", "password=secret", "id_home_folder=fA1");
            Put("fA0", "name=Global Folder", "id_type_definition=dotdA12");
            Put("fA1", "name=Home", "id_parent=fA0", "id_type_definition=dotdA12");
            Put("fA2", "name=Invoices", "id_parent=fA1", "id_type_definition=dotdA12");
            Put("A3", "name=INV-41", "id_parent=fA2", "id_type_definition=dotdA100", "Status=Paid");
            // A4 starts at version 1 with keyword kA8, which the version-upload test expects to
            // become version 2 with kA8,kA7.
            Put("A4", "name=INV-42", "id_parent=fA2", "id_type_definition=dotdA100", "Status=Open", "id_version_current=1", "keywords=kA8");

            // Walks up from the test output folder until it finds one containing bin/Plugins. If
            // no ancestor has it, GetDirectoryName eventually returns null and the loop ends in an
            // exception rather than running forever.
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "bin", "Plugins"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "Objective 7.X", "Objective 7.X.dll"));
            // Single requires exactly one concrete type implementing IConnection, matched by full
            // name; none or several throw.
            var type = assembly.GetTypes().Single(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == typeof(IConnection).FullName));
            _connection = (IConnection)Activator.CreateInstance(type);
            // The RALROTRO scanner-batch customisations are switched on (a plug-in setting read as the plug-in initialises).
            _settings.SaveBooleanSetting(@"Plugin\Global\UseRalrotroCustomisations", true);
            // Initialise takes its arguments by ref, and a ref argument must be a variable of
            // exactly the parameter type, hence these interface-typed locals.
            ISystemSettings settings = _settings;
            ILogging log = _log;
            Assert.True(_connection.Initialise(ref settings, ref log));
        }

        public void Dispose()
        {
            // Disconnect runs first, while the store folder it is connected to still exists.
            _connection.Disconnect(true);
            Directory.Delete(_store, true);
            // Clears the batch caches on disk so a cached list from this test cannot satisfy a
            // later test's browse.
            DeleteRalroTroCache();
        }

        /// <summary>A RALROTRO scanner batch offering one enabled and one disabled document type; the plug-in's cache of them is cleared.</summary>
        private void PutScannerBatch()
        {
            // The enabled type dtA31 and the disabled dtA32 let tests check that only enabled
            // document types are offered.
            Put("dotdA200", "name=Scanner Batch");
            Put("cA20", "name=Scanner Batch Type Catalogue", "id_type_definition=dotdA25");
            Put("cA21", "name=Document Type Type Catalogue", "id_type_definition=dotdA25");
            Put("bA30", "name=Batch A", "id_type_definition=dotdA200", "Is Disabled=N", "Document Types=dtA31,dtA32");
            Put("dtA31", "name=Tax Return", "Is Disabled=N");
            Put("dtA32", "name=Old Form", "Is Disabled=Y");
            DeleteRalroTroCache();
        }

        /// <summary>The plug-in's disk cache of scanner batches and their document types, so the browse asks the store.</summary>
        private static void DeleteRalroTroCache()
        {
            var folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "FenbeVo", "PriraTor", "Cache", "RALROTRO");
            // File.Delete does nothing when a named file is absent, so this can run whether or not
            // a browse created the caches.
            foreach (var cache in new[] { "PriraTor_RALROTRO_Cache_BA.TMP", "PriraTor_QUANODEX_Cache_DT_Batch A.TMP" })
                File.Delete(Path.Combine(folder, cache));
        }

        /// <summary>
        /// Writes one line per attribute into a file named by the id; the plug-in reads these
        /// objects from the folder given as Server.
        /// </summary>
        private void Put(string id, params string[] attributes) => File.WriteAllLines(Path.Combine(_store, id), attributes);

        private bool Connect(string password)
        {
            // The copy is edited in place and then passed by ref to Connect; indexing an array
            // element updates it whether the parameter type is a class or a struct.
            var parameters = _connection.ConnectionParameters.ToArray();
            Set(parameters, "Server", _store);
            Set(parameters, "Username", "scanner");
            Set(parameters, "Password", password);
            return _connection.Connect(ref parameters);
        }

        /// <summary>
        /// FindIndex gives -1 for an unknown id, so a misspelt parameter id fails with
        /// IndexOutOfRangeException instead of being ignored.
        /// </summary>
        private static void Set(UserConfigurableParameter[] parameters, string id, string value) => parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;

        /// <summary>
        /// Splits each line at its first '=' only, so a value such as "a=b" stays whole. A line
        /// without '=' or a repeated key throws, which fails the test.
        /// </summary>
        private static Dictionary<string, string> Read(string path) =>
            File.ReadAllLines(path).Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);

        /// <summary>
        /// A wrong password must fail and log the sign-on error; the right one must then succeed on
        /// the same connection object.
        /// </summary>
        [Fact]
        public void Connect_SignsOnAsTheStoresUser_AWrongPasswordIsRefused()
        {
            Assert.False(Connect("wrong"));
            Assert.Contains(_log.UserErrors, e => e.Contains("Invalid user name or password"));
            Assert.True(Connect("secret"), string.Join("; ", _log.UserErrors));
        }

        /// <summary>
        /// Uploads with a new sub folder and a catalogue field, then checks that an unknown keyword
        /// makes the upload fail without leaving anything behind.
        /// </summary>
        [Fact]
        public void Upload_AddsTheDocumentInANewSubFolderWithItsCatalogueField()
        {
            Assert.True(Connect("secret"));
            var scan = Path.Combine(_store, ".scan.pdf");
            File.WriteAllText(scan, "%PDF invoice 43");
            var fields = new[]
            {
                new UploadTargetField { FieldName = "Name", Value = "INV-43" },
                new UploadTargetField { FieldName = "Document Type", Value = "Invoice -obj$ID dotdA100" },
                new UploadTargetField { FieldName = "Parent Folder", Value = "Invoices -obj$ID fA2" },
                new UploadTargetField { FieldName = "Create Sub Folder", Value = "2026" },
                new UploadTargetField { FieldName = "Invoice||Status", Value = "Open" }
            };
            var parameters = _connection.UploadHandler.UploadParameters.ToArray();
            IStatusProvider status = new Status();

            Assert.True(_connection.UploadHandler.UploadDocument(scan, "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            string id = "";
            // Index 1 asks for the most recent upload; the call is expected to return 1 and fill
            // id with the new document's id.
            Assert.Equal(1, _connection.RecentDocumentProperty(1, ref id));
            var document = Read(Path.Combine(_store, id));
            var folder = Read(Path.Combine(_store, document["id_parent"]));
            // Comparing tuples checks name, type and catalogue field value in one assert, and a
            // mismatch shows all three.
            Assert.Equal(("INV-43", "dotdA100", "Open"), (document["name"], document["id_type_definition"], document["Status"]));
            // The new folder "2026" must sit under fA2, the Parent Folder given above.
            Assert.Equal(("2026", "fA2"), (folder["name"], folder["id_parent"]));
            // Document content is kept beside the object as "<id>.content".
            Assert.Equal("%PDF invoice 43", File.ReadAllText(Path.Combine(_store, id + ".content")));

            // A keyword field names keywords that must exist: an unknown one fails the upload and the new document is removed.
            fields[3].Value = "";
            // kA7 exists in the store and kA99 does not; the lookup must fail on the second id.
            fields[4] = new UploadTargetField { FieldName = "Invoice||Topic", Value = "kA7/kA99" };
            var stored = Directory.GetFiles(_store).Length;
            Assert.False(_connection.UploadHandler.UploadDocument(scan, "", ref fields, ref parameters, ref status));
            Assert.Contains(_log.UserErrors, e => e.Contains("Unable to find keyword with id kA99"));
            // The file count taken before the failed upload must be unchanged, so the partly
            // created document was removed.
            Assert.Equal(stored, Directory.GetFiles(_store).Length);
        }

        /// <summary>
        /// With the scanner-batch setting on, naming a batch and one of its document types must
        /// store that type's id on the document.
        /// </summary>
        [Fact]
        public void UploadFromAScannerBatch_RecordsTheBatchsDocumentTypeOnTheDocument()
        {
            PutScannerBatch();
            Assert.True(Connect("secret"));
            var scan = Path.Combine(_store, ".scan.pdf");
            File.WriteAllText(scan, "%PDF tax return");
            var fields = new[]
            {
                new UploadTargetField { FieldName = "Name", Value = "TR-1" },
                new UploadTargetField { FieldName = "Document Type", Value = "Invoice -obj$ID dotdA100" },
                new UploadTargetField { FieldName = "Parent Folder", Value = "Invoices -obj$ID fA2" },
                new UploadTargetField { FieldName = "RALROTRO SCANNER BATCH", Value = "Batch A" },
                new UploadTargetField { FieldName = "RALROTRO DOCUMENT TYPE", Value = "Tax Return" }
            };
            var parameters = _connection.UploadHandler.UploadParameters.ToArray();
            IStatusProvider status = new Status();

            Assert.True(_connection.UploadHandler.UploadDocument(scan, "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            string id = "";
            _connection.RecentDocumentProperty(1, ref id);
            // "Tax Return" is dtA31 in Batch A, so the document records that id rather than the
            // name.
            Assert.Equal("dtA31", Read(Path.Combine(_store, id))["Document Type"]);
        }

        /// <summary>
        /// The parent value "A4,5" names object A4 at version 5; A4 is at version 1, so the upload
        /// must be refused before version 1 is accepted.
        /// </summary>
        [Fact]
        public void UploadToAParentDocument_AddsAVersionAndItsKeywords_OnlyOnTheVersionNamed()
        {
            Assert.True(Connect("secret"));
            var scan = Path.Combine(_store, ".scan.pdf");
            File.WriteAllText(scan, "%PDF invoice 42 corrected");
            var fields = new[]
            {
                new UploadTargetField { FieldName = "Parent Document", Value = "INV-42 -obj$ID A4,5" },
                new UploadTargetField { FieldName = "Keywords", Value = "Freight -obj$ID kA7" }
            };
            var parameters = _connection.UploadHandler.UploadParameters.ToArray();
            IStatusProvider status = new Status();

            Assert.False(_connection.UploadHandler.UploadDocument(scan, "", ref fields, ref parameters, ref status));
            Assert.Contains(_log.UserErrors, e => e.Contains("does not match target version '5'"));

            fields[0].Value = "INV-42 -obj$ID A4,1";
            // The same fields with the matching version 1 must now succeed.
            Assert.True(_connection.UploadHandler.UploadDocument(scan, "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));
            var document = Read(Path.Combine(_store, "A4"));
            // The version moves from 1 to 2, and kA7 is appended after the existing kA8 rather
            // than replacing it.
            Assert.Equal(("2", "kA8,kA7"), (document["id_version_current"], document["keywords"]));
            Assert.Equal("%PDF invoice 42 corrected", File.ReadAllText(Path.Combine(_store, "A4.content")));
        }

        /// <summary>
        /// A lookup query returns the first match without showing a form; the current user mode
        /// returns the signed-on user's id.
        /// </summary>
        [Fact]
        public void KfiLookupValue_ReturnsTheObjectTheQueryFinds_CurrentUserIdNeedsNoForm()
        {
            Assert.True(Connect("secret"));
            // BrowseField fills these one-element arrays by ref; values[0] holds the returned
            // value.
            string[] values = { "" }, hidden = { "" };
            var parameters = _connection.KFIHandler.FieldBrowseParameters.ToArray();
            Set(parameters, "Browse Mode", "Lookup Value");
            // The query reads type, field, operator and value separated by "|||"; "open" in lower
            // case is expected to match A4's "Open", not A3's "Paid".
            Set(parameters, "Lookup Query", "Invoice|||Status|||is exactly|||open");

            Assert.Equal(1, _connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));
            Assert.Equal("INV-42 -obj$ID A4", values[0]);

            Set(parameters, "Browse Mode", "Get Current User ID");
            Assert.Equal(1, _connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));
            Assert.Equal("uA1", values[0]);
        }

        /// <summary>
        /// Browses folders from Home and picks Invoices in the tree, expecting the picked folder's
        /// name and id back.
        /// </summary>
        [Fact]
        public void KfiFolderBrowse_TheFolderPickedInTheTreeIsReturnedWithItsId()
        {
            Assert.True(Connect("secret"));
            var parameters = _connection.KFIHandler.FieldBrowseParameters.ToArray();
            Set(parameters, "Browse Mode", "Folders And Files");
            Set(parameters, "Start At Parent ID", "Home -obj$ID fA1");

            var value = Browse(parameters, "FolderBrowse_Form", form =>
            {
                var tree = (TreeView)form.Controls.Find("Objective_TreeView", true).Single();
                // TreeNodeCollection.Find matches node keys, so this expects the plug-in to key
                // each node by its object id.
                tree.SelectedNode = tree.Nodes.Find("fA2", true).Single();
                ((Button)form.Controls.Find("Select_Button", true).Single()).PerformClick();
            });

            Assert.Equal("Invoices -obj$ID fA2", value);
        }

        /// <summary>
        /// The list must offer the Status field's validation policy values in stored order; index 1
        /// is "Paid".
        /// </summary>
        [Fact]
        public void KfiFieldLookup_OffersTheFieldsValidationPolicyValues()
        {
            Assert.True(Connect("secret"));
            var parameters = _connection.KFIHandler.FieldBrowseParameters.ToArray();
            Set(parameters, "Browse Mode", "Field Lookup");
            Set(parameters, "Lookup List Field", "Status -obj$ID dfdA9");

            var value = Browse(parameters, "ChooseFromList_Form", form =>
            {
                var list = form.Controls.OfType<ListBox>().Single();
                Assert.Equal(new[] { "Open", "Paid", "Held" }, list.Items.Cast<string>());
                list.SelectedIndex = 1;
                // A form without an AcceptButton throws here, and Browse then aborts the form and
                // reports the exception.
                form.AcceptButton.PerformClick();
            });

            Assert.Equal("Paid", value);
        }

        /// <summary>
        /// Only A3 has Status=Paid, so the search must return exactly one row, which is then
        /// selected.
        /// </summary>
        [Fact]
        public void KfiSearchObjects_TheSearchFormFindsObjectsOfTheTypeByAField()
        {
            Assert.True(Connect("secret"));
            var parameters = _connection.KFIHandler.FieldBrowseParameters.ToArray();
            Set(parameters, "Browse Mode", "Search Objects");
            Set(parameters, "Search Object Types", "Invoice");
            Set(parameters, "Default Search Field", "Status");
            Set(parameters, "Default Search Operator", "is exactly");
            Set(parameters, "Default Search Value", "Paid");

            var value = Browse(parameters, "Search_Form", form =>
            {
                ((Button)form.Controls.Find("Search_Button", true).Single()).PerformClick();
                var grid = (DataGridView)form.Controls.Find("Results_DataGridView", true).Single();
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Selected = true;
                ((Button)form.Controls.Find("Select_Button", true).Single()).PerformClick();
            });

            Assert.Equal("INV-41 -obj$ID A3", value);
        }

        /// <summary>
        /// Batch A lists dtA31 and dtA32, but dtA32 is disabled, so only "Tax Return" may appear.
        /// </summary>
        [Fact]
        public void KfiRalroTroDocumentTypes_TheScannerBatchsEnabledTypesAreOffered()
        {
            PutScannerBatch();
            Assert.True(Connect("secret"));
            var parameters = _connection.KFIHandler.FieldBrowseParameters.ToArray();
            Set(parameters, "Browse Mode", "RALROTRO Doctypes");
            Set(parameters, "RALROTRO Scanner Batch", "(Batch A)");

            var value = Browse(parameters, "RalroTroDocTypeBrowse_Form", form =>
            {
                var list = (ListView)form.Controls.Find("DocumentType_ListView", true).Single();
                Assert.Equal(new[] { "Tax Return" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                list.Items[0].Selected = true;
                ((Button)form.Controls.Find("Select_Button", true).Single()).PerformClick();
            });

            Assert.Equal("Tax Return", value);
        }

        /// <summary>
        /// The sub folder lookup must find the existing fB399 among 300 siblings instead of
        /// creating a new folder.
        /// </summary>
        [Fact]
        public void UploadIntoAnExistingSubFolderOfAFullFolder_FindsThatFolder()
        {
            // 300 sub folders: looking one up by name opens each child in turn, more than the API has handles for unless each is freed.
            for (var i = 100; i < 400; i++)
                Put("fB" + i, "name=Batch " + i, "id_parent=fA2", "id_type_definition=dotdA12");
            Assert.True(Connect("secret"));
            var scan = Path.Combine(_store, ".scan.pdf");
            File.WriteAllText(scan, "%PDF batch");
            var fields = new[]
            {
                new UploadTargetField { FieldName = "Name", Value = "B-1" },
                new UploadTargetField { FieldName = "Document Type", Value = "Invoice -obj$ID dotdA100" },
                new UploadTargetField { FieldName = "Parent Folder", Value = "Invoices -obj$ID fA2" },
                new UploadTargetField { FieldName = "Create Sub Folder", Value = "Batch 399" }
            };
            var parameters = _connection.UploadHandler.UploadParameters.ToArray();
            IStatusProvider status = new Status();

            Assert.True(_connection.UploadHandler.UploadDocument(scan, "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            string id = "";
            _connection.RecentDocumentProperty(1, ref id);
            Assert.Equal("fB399", Read(Path.Combine(_store, id))["id_parent"]);
            // fA0, fA1, fA2 and fB100 to fB399 make 303; an unchanged count shows that no new
            // entry starting with "f" was added.
            Assert.Equal(303, Directory.GetFiles(_store, "f*").Length);
        }

        /// <summary>
        /// The batch is managed by workgroup gA40; the browse must offer gA40 and its enabled child
        /// gA41, but not the disabled gA42.
        /// </summary>
        [Fact]
        public void KfiRalroTroWorkgroups_TheManagingWorkgroupAndItsActiveWorkgroupsAreOffered()
        {
            PutScannerBatch();
            Put("dotdA300", "name=Agency");
            Put("dotdA301", "name=Workgroup");
            Put("gA39", "name=Revenue Agency", "id_type_definition=dotdA300");
            Put("gA40", "name=Accounts", "id_parent=gA39", "id_type_definition=dotdA301");
            Put("gA41", "name=Payables", "id_parent=gA40", "id_type_definition=dotdA301", "ancestor group=gA40", "Work to be Allocated=fA2", "Is Disabled=N");
            Put("gA42", "name=Closed Desk", "id_parent=gA40", "id_type_definition=dotdA301", "ancestor group=gA40", "Work to be Allocated=fA2", "Is Disabled=Y");
            // Appending adds the managing workgroup to the batch object written by
            // PutScannerBatch.
            File.AppendAllLines(Path.Combine(_store, "bA30"), new[] { "Managed By=gA40" });
            // This workgroup cache is deleted before and after the test, so the file found at the
            // end must have been written during this browse.
            var cache = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "FenbeVo", "PriraTor", "Cache", "RALROTRO", "PriraTor_RALROTRO_Cache_WG_Batch A.TMP");
            File.Delete(cache);
            try
            {
                Assert.True(Connect("secret"));
                var parameters = _connection.KFIHandler.FieldBrowseParameters.ToArray();
                Set(parameters, "Browse Mode", "RALROTRO Workgroups");
                Set(parameters, "RALROTRO Scanner Batch", "Batch A");

                var value = Browse(parameters, "RalroTroWorkgroupsBrowse_Form", form =>
                {
                    var list = (ListView)form.Controls.Find("Workgroups_ListView", true).Single();
                    // The managing workgroup comes first, then its active workgroup; "Closed Desk"
                    // is left out because it is disabled.
                    Assert.Equal(new[] { "Accounts", "Payables" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                    list.Items[0].Selected = true;
                    ((Button)form.Controls.Find("Select_Button", true).Single()).PerformClick();
                });

                Assert.Equal("Accounts", value);
                Assert.Empty(_log.UserErrors);
                // The browse must have saved the workgroup list to the cache file.
                Assert.True(File.Exists(cache));
            }
            finally
            {
                File.Delete(cache);
            }
        }

        /// <summary>Browses the field, acting on the plug-in's form as a user would once it shows; gives the value returned.</summary>
        private string Browse(UserConfigurableParameter[] parameters, string form_name, Action<Form> user)
        {
            // Browse takes one value back through values[0].
            string[] values = { "" }, hidden = { "" };
            Exception drive_error = null;
            // A Windows Forms timer ticks on the UI thread only while a message loop runs, such as
            // the one of the modal form BrowseField shows, so the user action runs while that form
            // is open.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Polls every 100 ms until a visible form of the expected name appears; ticks
                // before that do nothing.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Name == form_name);
                if (form == null) return;
                // Disposing the timer first ensures the user action runs only once, even if it
                // pumps messages itself.
                timer.Dispose();
                // A failed assert inside the action is stored and the form is closed with Abort,
                // so BrowseField returns and the failure is raised by the check below instead of
                // blocking on an open dialog.
                try { user(form); }
                catch (Exception ex) { drive_error = ex; form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
            var result = _connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden);
            Assert.Null(drive_error);
            // A result other than 1 fails the test and shows the logged user errors.
            Assert.True(result == 1, string.Join("; ", _log.UserErrors));
            return values[0];
        }

        /// <summary>
        /// Records the last message and progress that an upload reports; the tests do not assert on
        /// it.
        /// </summary>
        private class Status : IStatusProvider
        {
            public int ProgessIncrements { get; set; }
            public int ProgressPosition { get; set; }
            public string StatusMessage { get; private set; }
            /// <summary>
            /// Each increment sets the message and advances the position by one; SetStatus sets
            /// both outright, with the position defaulting to 0.
            /// </summary>
            public void IncrementStatus(string status_message) { StatusMessage = status_message; ProgressPosition++; }
            public void SetStatus(string status_message, int progress_position = 0) { StatusMessage = status_message; ProgressPosition = progress_position; }
        }

        /// <summary>
        /// Plug-in debug messages are dropped; only user error messages are kept for assertions.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        /// <summary>The host's settings in memory; placeholder settings return the text as it is.</summary>
        private class Settings : ISystemSettings
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
            /// <summary>
            /// An unsaved path returns the default. A value saved with one type and read as another
            /// throws InvalidCastException from the cast, for example SaveIntegerSetting followed
            /// by BooleanSetting.
            /// </summary>
            private T Get<T>(string path, T default_value) => _values.TryGetValue(path, out var v) ? (T)v : default_value;
            public string StringSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public int IntegerSetting(string setting_path, int default_value) => Get(setting_path, default_value);
            public bool BooleanSetting(string setting_path, bool default_value) => Get(setting_path, default_value);
            public double DoubleSetting(string setting_path, double default_value) => Get(setting_path, default_value);
            public DateTime DateSetting(string setting_path, DateTime default_value) => Get(setting_path, default_value);
            public string PathSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public string EncryptedSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            /// <summary>
            /// Returns the saved array or the default but never assigns the ref parameter.
            /// </summary>
            public string[] ArraySetting(string setting_path, ref string[] default_value) => Get(setting_path, default_value);
            /// <summary>
            /// Every save overwrites any earlier value at the same path, whatever its type.
            /// </summary>
            public void SaveStringSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveIntegerSetting(string setting_path, int new_value) => _values[setting_path] = new_value;
            public void SaveBooleanSetting(string setting_path, bool new_value) => _values[setting_path] = new_value;
            public void SaveDoubleSetting(string setting_path, double new_value) => _values[setting_path] = new_value;
            public void SaveDateSetting(string setting_path, DateTime new_value) => _values[setting_path] = new_value;
            public void SavePathSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveEncryptedSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveArraySetting(string setting_path, ref string[] new_value) => _values[setting_path] = new_value;
        }
    }
}
