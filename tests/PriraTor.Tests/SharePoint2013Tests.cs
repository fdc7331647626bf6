/*
 * Loads the SharePoint 2013 plug-in DLL from bin/Plugins through reflection and drives its
 * connection, upload, output, import and KFI handlers through the PriraTor.Interfaces contracts,
 * against a local SharePointServer. The constructor seeds that server with two users, one group, a
 * term set, and a library with three fields, two content types and two workflows. Each test
 * connects, makes handler calls and then checks the server's items, versions, permissions and
 * started workflows. Calls that open a dialog run on an STA thread through OnStaThread, and
 * WhenShown waits for the expected form and acts as the user through private fields and methods.
 * TestLog collects the plug-in's user errors for assert messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PriraTor.Interfaces;
using SharePointStandIn;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the SharePoint 2013 plug-in in bin/Plugins (086 with SharePoint_Library, 089) through
    /// PriraTor.Interfaces as the host's Plugin_Class does, against the SharePoint stand-in server
    /// (stubs/Microsoft.SharePoint.Client) on 127.0.0.1, through the client object model stand-in.
    /// </summary>
    public class SharePoint2013Tests : IDisposable
    {
        /// <summary>
        /// A temp folder for each test instance. It holds written scan files and import downloads,
        /// and Dispose deletes it.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "SharePoint2013Tests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();
        /// <summary>
        /// Created new for each test instance and shut down in Dispose.
        /// </summary>
        private readonly SharePointServer _server = new SharePointServer(15);
        /// <summary>
        /// Kept as fields so tests can add folders and items to the library, compare term ids, and
        /// pass the Status field's id in lookup parameters.
        /// </summary>
        private readonly SPList _library;
        private readonly SPTerm _finance;
        private readonly SPField _status;

        public SharePoint2013Tests()
        {
            Directory.CreateDirectory(_temp);
            // The first user belongs to the Approvers group and is the account every connection
            // signs in with.
            var ann = _server.AddUser("ann", "pw", "Ann", "ann@example.org");
            _server.AddUser("bob", "pw2", "Bob", "bob@example.org");
            _server.AddGroup("Approvers", ann);
            var terms = _server.AddTermStore("Managed Metadata").AddTermSet("Departments");
            _finance = terms.AddTerm("Finance");
            terms.AddTerm("Sales");
            _library = _server.AddWeb("/sites/acc", "Accounts").AddLibrary("Documents", "Shared Documents");
            _library.AddField(new SPField("Supplier", "Text"));
            // The taxonomy field is bound by id to the first term store and to this term set. That
            // binding lets a chosen or uploaded term resolve to Finance with its id.
            _library.AddField(new SPField("Department", "TaxonomyFieldType") { SspId = _server.TermStores[0].Id, TermSetId = terms.Id });
            _status = _library.AddField(new SPField("Status", "Choice"));
            _status.Choices.AddRange(new[] { "Open", "Closed" });
            // Invoice lists all three fields as its columns. The Document Set content type id is
            // the one the document-set test expects on the created folder.
            _library.AddContentType("0x010100A1", "Invoice", "Supplier", "Department", "Status");
            _library.AddContentType("0x0120D520", "Document Set");
            _library.Workflows.Add(new SPWorkflow { Name = "Approval" });
            // One workflow without Is2013 and one with it, so an upload can start both kinds. The
            // document-set test starts the first through RunWorkflow with the List:: prefix and
            // the second through the indexed Workflow[1] fields.
            _library.Workflows.Add(new SPWorkflow { Name = "Review", Is2013 = true });
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void UploadCreatesFolderAndSetsContentTypeMetadataTermAndPermissions()
        {
            var connection = Connect("pw");

            // Sets folder, content type, a text column, a managed metadata value given as
            // Label|Finance, and a document ACL. The ACL is split on || into alternating principal
            // and permission entries, and the domain-qualified user is expected to be stored by
            // user name alone.
            Assert.True(Upload(connection, ("Folder", "Shared Documents/2024", "Text"), ("ContentType", "Invoice", "Text"), ("Supplier", "Acme", "Text"),
                ("Department", "Label|Finance", "TaxonomyFieldType"), ("Document ACL", "Approvers||Read||acc\\bob||Contribute,Read", "Text")), string.Join("; ", _log.UserErrors));

            var item = _server.FindItem("/sites/acc/Shared Documents/2024/scan.pdf");
            Assert.Equal("%PDF-1.4", item.Content);
            Assert.Equal("0x010100A1", item.ContentTypeId);
            Assert.Equal("Acme", item.Values["Supplier"]);
            // The term is stored as label and term id joined by a pipe.
            Assert.Equal("Finance|" + _finance.Id, item.Values["Department"]);
            // Permissions are flattened to principal=levels pairs in order, so both grants and
            // their levels are checked in one comparison.
            Assert.Equal("Approvers=Read;bob=Contribute,Read", string.Join(";", item.Permissions.Select(p => p.Key + "=" + string.Join(",", p.Value))));
            // The upload must leave the file checked in.
            Assert.Null(item.CheckedOutBy);
            Assert.True(_server.FindItem("/sites/acc/Shared Documents/2024").IsFolder);
        }

        [Fact]
        public void UploadIntoDocumentSetStartsSharePoint2010And2013Workflows()
        {
            var connection = Connect("pw");

            // Uploads into document set INV-1 at the library root. Each expected workflow entry
            // holds the workflow name, the uploaded file's path and its initiation parameters,
            // which are empty for the 2010 workflow.
            Assert.True(Upload(connection, ("Folder", "Shared Documents", "Text"), ("DocumentSet", "INV-1", "Text"), ("ContentType", "Document Set", "Text"),
                ("RunWorkflow", "List::Approval", "Text"), ("Workflow[1]:Name", "Review", "Text"), ("Workflow[1]:Version", "2013", "Text"),
                ("Workflow[1]:Initiation Parameter[1]:Name", "Amount", "Text"), ("Workflow[1]:Initiation Parameter[1]:Value", "12.50", "Text")), string.Join("; ", _log.UserErrors));

            var set = _server.FindItem("/sites/acc/Shared Documents/INV-1");
            Assert.True(set.IsFolder);
            Assert.Equal("0x0120D520", set.ContentTypeId);
            Assert.Equal(new[] { "Approval|/sites/acc/Shared Documents/INV-1/scan.pdf|", "Review|/sites/acc/Shared Documents/INV-1/scan.pdf|Amount=12.50" }, _server.StartedWorkflows);
        }

        [Fact]
        public void UploadIsRefusedAndRolledBackOnUnknownWorkflowOrMissingFolder()
        {
            var connection = Connect("pw");

            // An unknown workflow name must fail the whole upload, remove the file and log an
            // error about starting the 2010 workflow.
            Assert.False(Upload(connection, ("Folder", "Shared Documents", "Text"), ("RunWorkflow", "Unknown", "Text")));
            Assert.Null(_server.FindItem("/sites/acc/Shared Documents/scan.pdf"));
            Assert.Contains(_log.UserErrors, e => e.StartsWith("Start 2010 workflow 'Unknown' failed."));

            // With missing-folder creation unchecked, a folder that does not exist refuses the
            // upload, and the folder is not created.
            Assert.False(Upload(connection, new[] { ("Folder", "Shared Documents/Missing", "Text") }, "CheckBox:Unchecked"));
            Assert.Contains(_log.UserErrors, e => e.StartsWith("SharePoint folder does not exist"));
            Assert.Null(_server.FindItem("/sites/acc/Shared Documents/Missing"));
        }

        [Fact]
        public void CustomUploadFieldsAreTheContentTypesVisibleColumns()
        {
            var connection = Connect("pw");
            // The folder is given here as a full URL, while the upload tests use a
            // library-relative path.
            var fields = new[] { Field("Folder", _server.Url + "sites/acc/Shared Documents", "Text"), Field("ContentType", "Invoice", "Text") };
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            UploadTargetField[] custom = null;

            // The call returns 1 and fills custom with one entry for each column of the chosen
            // content type. Only the taxonomy column is expected to be a custom lookup.
            Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref fields, ref parameters, ref custom));

            Assert.Equal(new[] { "Supplier:Text:False", "Department:TaxonomyFieldType:True", "Status:Choice:False" },
                custom.Select(f => f.FieldName + ":" + f.SelectedType + ":" + f.isCustomLookup));
        }

        [Fact]
        public void OutputAddsNewDocumentWithTitleAndThenNewVersion()
        {
            var connection = Connect("pw");
            var parameters = connection.OutputHandler.OutputParameters.ToArray();
            // Parameters are found by ID, not by position. The profile form is switched off so the
            // first output runs without a dialog.
            parameters[Array.FindIndex(parameters, p => p.ID == "Folder")].Value = "Shared Documents/Out";
            parameters[Array.FindIndex(parameters, p => p.ID == "Show Profile Form")].Value = "No";
            string document = Scan("letter.pdf");

            Assert.Equal(1, connection.OutputHandler.OutputDocument(document, ref parameters, ""));

            var item = _server.FindItem("/sites/acc/Shared Documents/Out/letter.pdf");
            Assert.Equal("letter.pdf", item.Values["Title"]);
            Assert.Single(item.Versions);
            string reference = "";
            // Property 1 of the most recent document returns the item's absolute URL. That URL is
            // then passed as the reference for the second output.
            Assert.Equal((int)GetValue.OK, connection.RecentDocumentProperty(1, ref reference));
            Assert.Equal(new Uri(_server.Url + "sites/acc/Shared Documents/Out/letter.pdf").AbsoluteUri, reference);

            int result = 0;
            // New content for the same file. The second call passes the reference, and the test
            // expects the profile form to appear; the comment typed there becomes the check-in
            // comment of a second version.
            File.WriteAllText(document, "%PDF-1.5");
            OnStaThread(() =>
            {
                WhenShown("OutputProfile_Form", form =>
                {
                    Get<TextBox>(form, "_comments").Text = "signed";
                    form.DialogResult = DialogResult.OK;
                });
                result = connection.OutputHandler.OutputDocument(document, ref parameters, reference);
            });

            Assert.Equal(1, result);
            Assert.Equal(2, item.Versions.Count);
            Assert.Equal("%PDF-1.5", item.Content);
            Assert.Equal("signed", item.CheckInComments.Last());
            Assert.Null(item.CheckedOutBy);
        }

        [Fact]
        public void OutputOfATitleWithADotAndNoExtensionKeepsTheWholeTitleInTheFileName()
        {
            var connection = Connect("pw");
            var parameters = connection.OutputHandler.OutputParameters.ToArray();
            parameters[Array.FindIndex(parameters, p => p.ID == "Folder")].Value = "Shared Documents/Out";
            parameters[Array.FindIndex(parameters, p => p.ID == "Show Profile Form")].Value = "No";
            // The title comes from the output file name without its extension. The expected title
            // keeps 1.2, and no file is created under a name cut at the first dot.
            parameters[Array.FindIndex(parameters, p => p.ID == "TitleSource")].Value = "Use output filename (no file extension)";

            Assert.Equal(1, connection.OutputHandler.OutputDocument(Scan("minutes 1.2.pdf"), ref parameters, ""));

            var item = _server.FindItem("/sites/acc/Shared Documents/Out/minutes 1.2.pdf");
            Assert.Equal(("%PDF-1.4", "minutes 1.2"), (item?.Content, item?.Values["Title"]));
            Assert.Null(_server.FindItem("/sites/acc/Shared Documents/Out/minutes 1.pdf"));
        }

        [Fact]
        public void ImportDownloadsTheDocumentChosenInTheBrowser()
        {
            // Puts a folder holding one stored version of order.pdf in the library. The import
            // points at that folder's URL, and the browse dialog picks the file.
            _library.AddFolder("In");
            _library.AddItem(_library.RootFolder + "/In/order.pdf", false).Versions.Add(System.Text.Encoding.UTF8.GetBytes("order"));
            var connection = Connect("pw");
            var parameters = connection.ImportHandler.ImportParameters.ToArray();
            parameters[0].Value = _server.Url + "sites/acc/Shared Documents/In";
            string downloaded = null;
            int result = 0;

            OnStaThread(() =>
            {
                WhenShown("BrowseFolders_Form", form =>
                {
                    var nodes = Get<ListBox>(form, "_nodes");
                    nodes.SelectedItem = nodes.Items.Cast<object>().Single(n => n.ToString().Contains("order.pdf"));
                    // Choose is a private method of the form, so it is invoked through reflection
                    // in place of a user action.
                    form.GetType().GetMethod("Choose", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                });
                // The path of the downloaded file is returned through the ref argument, and the
                // test then reads its content.
                result = connection.ImportHandler.ImportDocument(_temp, ref parameters, ref downloaded);
            });

            Assert.Equal(1, result);
            Assert.Equal("order", File.ReadAllText(downloaded));
        }

        [Fact]
        public void KfiLookupOfChoiceColumnReturnsTheChosenValue()
        {
            var connection = Connect("pw");
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            string folder = _server.Url + "sites/acc/Shared Documents";
            parameters[Array.FindIndex(parameters, p => p.ID == "browse")].Value = "Lookup Column";
            // The lookup value is six URL-escaped parts joined by pipes: two folder URLs, the
            // field id, the field name, the content type id and the content type name. Escaping
            // keeps a pipe or space inside a part from changing how the value is split.
            parameters[Array.FindIndex(parameters, p => p.ID == "lookup")].Value = string.Join("|",
                new[] { folder, folder, _status.Id.ToString(), "Status", "0x010100A1", "Invoice" }.Select(Uri.EscapeDataString));
            var values = new[] { "" };
            var hidden = new[] { "" };
            int result = 0;

            OnStaThread(() =>
            {
                WhenShown("ChooseFromList_Form", form =>
                {
                    Get<ListBox>(form, "_list").SelectedItem = "Closed";
                    form.DialogResult = DialogResult.OK;
                });
                // The one-element values array receives the choice picked in the dialog.
                result = connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden);
            });

            Assert.Equal(1, result);
            Assert.Equal("Closed", values[0]);
        }

        [Fact]
        public void KfiLookupOfManagedMetadataColumnReturnsTheChosenTerm()
        {
            var connection = Connect("pw");
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            string folder = _server.Url + "sites/acc/Shared Documents";
            parameters[Array.FindIndex(parameters, p => p.ID == "browse")].Value = "Lookup Column";
            parameters[Array.FindIndex(parameters, p => p.ID == "lookup")].Value = string.Join("|",
                new[] { folder, folder, _library.Fields.Single(f => f.Name == "Department").Id.ToString(), "Department", "0x010100A1", "Invoice" }.Select(Uri.EscapeDataString));
            var values = new[] { "" };
            var hidden = new[] { "" };
            int result = 0;

            OnStaThread(() =>
            {
                WhenShown("ChooseTerms_Form", form =>
                {
                    var tree = Get<TreeView>(form, "TermSet_TreeView");
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Finance");
                    form.DialogResult = DialogResult.OK;
                });
                result = connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden);
            });

            Assert.True(1 == result, string.Join("; ", _log.UserErrors));
            Assert.Equal("Finance", values[0]);
            // The visible value is the term label, and the hidden value holds label and term id.
            Assert.Equal("Finance|" + _finance.Id, hidden[0]);
        }

        [Fact]
        public void KfiPersonSearchAndFolderSearchReturnTheChosenMemberAndFolder()
        {
            _library.AddFolder("2023");
            _library.AddFolder("2024").Values["Supplier"] = "Acme";
            var connection = Connect("pw");
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            var values = new[] { "" };
            var hidden = new[] { "" };
            int person = 0, search = 0;

            OnStaThread(() =>
            {
                parameters[Array.FindIndex(parameters, p => p.ID == "browse")].Value = "Person";
                WhenShown("MemberSearch_Form", form =>
                {
                    // The partial text bo must find only the second user. The hidden value uses
                    // SharePoint's id;#name form for a user.
                    Get<TextBox>(form, "_text").Text = "bo";
                    form.GetType().GetMethod("Search", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    Get<ListBox>(form, "_results").SelectedIndex = 0;
                    form.DialogResult = DialogResult.OK;
                });
                person = connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden);
                Assert.Equal(new[] { "Bob", "2;#Bob" }, new[] { values[0], hidden[0] });

                // The same parameter and value arrays are reused for the folder search; only the
                // browse mode changes.
                parameters[Array.FindIndex(parameters, p => p.ID == "browse")].Value = "Search";
                WhenShown("SearchFolders_Form", form =>
                {
                    Get<TextBox>(form, "_url").Text = _server.Url + "sites/acc/Shared Documents";
                    Get<TextBox>(form, "_field").Text = "Supplier";
                    Get<ComboBox>(form, "_comparison").SelectedItem = "Eq";
                    // Lower-case text compared with Eq must match exactly one folder, the one
                    // whose Supplier value differs only in case.
                    Get<TextBox>(form, "_text").Text = "acme";
                    form.GetType().GetMethod("Search", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    var results = Get<ListBox>(form, "_results");
                    Assert.Single(results.Items);
                    results.SelectedIndex = 0;
                    form.GetType().GetMethod("Choose", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                });
                search = connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden);
            });

            Assert.Equal(new[] { 1, 1 }, new[] { person, search });
            // Both sides are compared as absolute URIs, so the escaping of the space in the
            // library name does not matter.
            Assert.Equal(new Uri(_server.Url + "sites/acc/Shared Documents/2024").AbsoluteUri, new Uri(values[0]).AbsoluteUri);
        }

        [Fact]
        public void ConnectIsRefusedWithWrongPasswordAndWithClaimsSignIn()
        {
            // Both attempts use fresh parameter arrays from the same loaded plug-in. Claims-based
            // sign-in is refused even with the correct password.
            var connection = LoadPlugin();
            var parameters = Parameters(connection, "wrong");
            Assert.False(connection.Connect(ref parameters));

            parameters = Parameters(connection, "pw");
            parameters[Array.FindIndex(parameters, p => p.ID == "AuthenticationMethod")].Value = "Claims-based";
            Assert.False(connection.Connect(ref parameters));

            // Each refused connect logs the same user error, so exactly two are expected.
            Assert.Equal(2, _log.UserErrors.Count(e => e == "Could not connect to SharePoint server. Check credentials or server connection."));
        }

        /// <summary>
        /// Upload with missing folders created. The overload below takes the checkbox value exactly
        /// as stored in the CreateMissingFolders parameter.
        /// </summary>
        private bool Upload(IConnection connection, params (string name, string value, string type)[] values)
        {
            return Upload(connection, values, "CheckBox:Checked");
        }

        private bool Upload(IConnection connection, (string name, string value, string type)[] values, string create_missing_folders)
        {
            // Fields are built from name, value and type triples. Each upload writes a new
            // scan.pdf and passes a null status provider.
            var fields = values.Select(v => Field(v.name, v.value, v.type)).ToArray();
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            parameters[Array.FindIndex(parameters, p => p.ID == "CreateMissingFolders")].Value = create_missing_folders;
            IStatusProvider status = null;
            return connection.UploadHandler.UploadDocument(Scan("scan.pdf"), "", ref fields, ref parameters, ref status);
        }

        private static UploadTargetField Field(string name, string value, string type) => new UploadTargetField { FieldName = name, Value = value, SelectedType = type };

        /// <summary>
        /// The file's text, %PDF-1.4, is compared later with the content stored on the server item.
        /// </summary>
        private string Scan(string name)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, "%PDF-1.4");
            return path;
        }

        /// <summary>
        /// Fills the site URL, user name and password into a copy of the plug-in's connection
        /// parameters, finding each one by ID.
        /// </summary>
        private UserConfigurableParameter[] Parameters(IConnection connection, string password)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("Site", _server.Url + "sites/acc/"), ("Username", "ann"), ("Password", password) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        private IConnection Connect(string password)
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection, password);
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        /// <summary>
        /// Takes the first concrete type whose interfaces include IConnection, matched by full
        /// name. It creates that type and initialises it with null system settings and the test
        /// log.
        /// </summary>
        private IConnection LoadPlugin()
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "SharePoint 2013", "SharePoint 2013.dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Set from the timer handler on the dialog thread when a scripted user action throws.
        /// OnStaThread reads it after Join and passes it on as the inner exception.
        /// </summary>
        private Exception _driveError;

        /// <summary>
        /// WinForms dialogs need a single-threaded apartment, so the body runs on a new STA thread,
        /// and any exception it throws is kept for after Join. The 60-second join fails the test if
        /// a dialog never closes; the message lists the logged user errors.
        /// </summary>
        private void OnStaThread(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the plug-in's dialog did not close: " + string.Join(" | ", _log.UserErrors));
            if (error != null || _driveError != null) throw new Exception("test body failed: " + string.Join(" | ", _log.UserErrors), _driveError ?? error);
        }

        /// <summary>Once the plug-in's form of that type is shown, plays the user on it; a failure cancels the form.</summary>
        private void WhenShown(string form_type, Action<Form> user)
        {
            // A WinForms timer fires on the thread that created it, through that thread's message
            // loop. Created inside the OnStaThread body before the plug-in call, it ticks while
            // the plug-in's modal dialog is pumping messages.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every 100 ms, looks among visible open forms for one whose type name matches,
                // until one appears.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type);
                if (form == null) return;
                // Disposed before the user action runs, so the action runs only once, for the
                // first matching form.
                timer.Dispose();
                // On failure, Abort closes the modal dialog so the plug-in call returns and the
                // thread can be joined.
                try { user(form); }
                catch (Exception ex) { _driveError = ex; form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        /// <summary>
        /// Reads a private instance field of the form by name. The cast fails if that field holds a
        /// different control type.
        /// </summary>
        private static T Get<T>(Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Keeps only user error messages. The lock guards the list because the plug-in logs from
        /// the dialog thread while asserts read it on the test thread.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) { lock (UserErrors) UserErrors.Add(error_message); }
        }
    }
}
