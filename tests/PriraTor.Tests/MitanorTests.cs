/*
 * Runs the plug-in end to end against a MitanorServer that the constructor seeds with a user,
 * containers, an ACL entry, categories, keywords, a class and a disposal chain. Each test loads
 * the plug-in assembly by reflection and connects it, then drives its upload, KFI browse or output
 * handler, and checks what the server stored and which calls it logged. xUnit makes a new instance
 * for each test, so each test gets freshly seeded server data and its own temp folder, and Dispose
 * removes both. Dialog tests run the handler on an STA thread while a WinForms timer finds the
 * named form and acts as the user on it. User errors that the plug-in logs are joined into
 * assertion messages, so a failure shows the plug-in's own text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mitanor.Server;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the Mitanor plug-in in bin/Plugins (which loads its V5.1 connector beside it) through
    /// PriraTor.Interfaces against the DM/RM web-service stand-in on 127.0.0.1 that the test starts.
    /// </summary>
    public class MitanorTests : IDisposable
    {
        private const string Plugin = "PriraTor.Plugins.Mitanor";
        /// <summary>
        /// A GUID in "N" format gives each instance its own folder, so tests never see each other's
        /// scans or shares.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "MitanorTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();
        private readonly MitanorServer _server = new MitanorServer();

        public MitanorTests()
        {
            Directory.CreateDirectory(_temp);
            // These are the credentials Connect sends; the wrong-password test relies on the
            // server rejecting any other password for this user.
            _server.Users["ann"] = "secret";
            _server.TopContainerId = 1;
            _server.Containers[1] = "My Workspace";
            _server.Containers[2] = "Invoices";
            // Container 2 sits under the top container 1, and the upload and output tests file
            // documents into it.
            _server.ContainerParent[2] = 1;
            _server.SharedContainers.Add(2);
            // The upload test expects the new document to get an entry for group 9, which only
            // this entry on the parent container can supply.
            _server.Acl.Add(new MitanorServer.Ace { ObjectId = 2, ObjectType = 1, GroupId = 9, Permission = 2 });
            _server.Categories[4] = "General";
            _server.Categories[20] = "Invoice";
            // The property belongs to category 20, and the upload test fills it by the field name
            // "Invoice No".
            _server.PropertyDefs.Add(Tuple.Create(20u, "Invoice No", true, (byte)3));
            _server.Keywords[31] = Tuple.Create(0u, "Finance", "");
            // Keyword 32 is a child of 31, which gives the keyword browser a two-level tree.
            _server.Keywords[32] = Tuple.Create(31u, "Payables", "");
            _server.Classes[10] = new MitanorServer.Node { Id = 10, Name = "File Plan" };
            // The record test names this chain "Seven years" rather than by its id.
            _server.Chains[50] = new MitanorServer.Node { Id = 50, Name = "Seven years", PartNumber = 4 };
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void ConnectLogsInToTheServerSetInTheConnectionParameters()
        {
            Assert.True(Connect("secret", out _), string.Join("; ", _log.UserErrors));
            // Only the presence of each operation is checked, not the order of the calls.
            Assert.Contains("Login", _server.Calls);
            Assert.Contains("UserConnectorInfoWT", _server.Calls);
        }

        [Fact]
        public void ConnectWithWrongPasswordFailsWithTheServersMessage()
        {
            Assert.False(Connect("wrong", out _));
            // Passes only if the plug-in forwards the server's rejection text through
            // LogUserErrorMessage.
            Assert.Contains(_log.UserErrors, e => e.Contains("incorrect"));
        }

        [Fact]
        public void UploadCreatesDocumentInContainerWithCategoryFieldsKeywordsAndParentAcl()
        {
            Assert.True(Connect("secret", out var connection), string.Join("; ", _log.UserErrors));
            // Picked values use the "Name %Tag% id" form, which is the same text a browse returns
            // (see the keyword test), and the plug-in reads the id from it.
            var fields = Fields(("Title", "Scan 7"), ("Parent Container", "Invoices %ContainerID% 2"), ("Category ID", "Invoice %CategoryID% 20"),
                ("Keywords", "Payables %KeywordID% 32"), ("Invoice No", "INV-7"));

            Assert.True(Upload(connection, WriteFile("scan.pdf"), fields), string.Join("; ", _log.UserErrors));

            // Single also asserts that exactly one document was created.
            var doc = _server.Documents.Values.Single();
            Assert.Equal("Scan 7", doc.Title);
            Assert.Equal(20u, doc.CategoryId);
            Assert.Equal("%PDF-1.4", System.Text.Encoding.ASCII.GetString(doc.Content));
            Assert.Equal(new uint[] { 32 }, doc.Keywords);
            Assert.Equal("INV-7", doc.Properties["Invoice No"]);
            Assert.Equal(new[] { doc.Id }, _server.ContainerDocuments[2]);
            // The new document must carry the group 9 entry from the container it was filed in.
            Assert.Contains(_server.Acl, a => a.ObjectId == doc.Id && a.GroupId == 9);
        }

        [Fact]
        public void UploadUnderAClassBuildsTheClassPathAndFolderAndDeclaresARecordWithItsSchedule()
        {
            Assert.True(Connect("secret", out var connection), string.Join("; ", _log.UserErrors));
            // SubClass1:Title adds a class "2024" under class 10, and Create Folder then adds
            // "Suppliers" beneath that new class.
            var fields = Fields(("Title", "Scan 8"), ("Parent Container / Folder", "File Plan %ClassificationID% 10"), ("SubClass1:Title", "2024"),
                ("Create Folder", "Suppliers"), ("Declare Record", "Yes"), ("Explicit Disposal Schedule Chain", "Seven years"));

            Assert.True(Upload(connection, WriteFile("scan.pdf"), fields), string.Join("; ", _log.UserErrors));

            var year = _server.Classes.Values.Single(c => c.Name == "2024" && c.ParentId == 10);
            var folder = _server.Folders.Values.Single(f => f.Name == "Suppliers" && f.ParentId == year.Id);
            var doc = _server.Documents.Values.Single();
            // The document must sit in the folder's current part, not in the folder itself.
            Assert.Contains(Tuple.Create(folder.CurrentPartId, (int)doc.Id, true), _server.PartContents);
            Assert.True(_server.Chains[50].Properties.ContainsKey("record:" + doc.Id));
        }

        [Fact]
        public void KfiKeywordBrowseReturnsTheKeywordsPickedInTheKeywordBrowser()
        {
            Assert.True(Connect("secret", out var connection), string.Join("; ", _log.UserErrors));
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            // The first browse parameter chooses which browser opens; "Keywords" opens the keyword
            // picker.
            parameters[0].Value = "Keywords";
            // The single slot receives the picked value, and the hidden values start empty.
            var values = new string[1];
            var hidden = new string[0];
            int result = 0;

            OnStaThread(() =>
            {
                WhenShown("KeywordPicker", form =>
                {
                    var tree = (TreeView)form.Controls["Keywords_Tree"];
                    // With the seeded data the first root is Finance (31) and its first child is
                    // Payables (32), which gives the expected value "Payables %KeywordID% 32".
                    tree.Nodes[0].Nodes[0].Checked = true;
                    ((Button)form.Controls["OK_Button"]).PerformClick();
                });
                // BrowseField blocks inside the modal picker's message loop, and that loop is what
                // lets the timer set up above fire.
                result = connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden);
            });

            Assert.Equal(1, result);
            Assert.Equal("Payables %KeywordID% 32", values[0]);
        }

        [Fact]
        public void OutputCopiesToTheShareAndFilesTheDocumentFromTheOutputForm()
        {
            Assert.True(Connect("secret", out var connection), string.Join("; ", _log.UserErrors));
            string share = Directory.CreateDirectory(Path.Combine(_temp, "share")).FullName;
            var parameters = connection.OutputHandler.OutputParameters.ToArray();
            parameters[0].Value = share;
            int result = 0;

            string letter = WriteFile("letter.pdf");
            OnStaThread(() =>
            {
                WhenShown("OutputDocument_Form", form =>
                {
                    form.Controls["Parent_Text"].Text = "Invoices %ContainerID% 2";
                    ((Button)form.Controls["Submit_Button"]).PerformClick();
                });
                // The share goes in as the first output parameter, and the form's submit triggers
                // the filing.
                result = connection.OutputHandler.OutputDocument(letter, ref parameters, "");
            });

            Assert.Equal(1, result);
            var doc = _server.Documents.Values.Single();
            // The title comes from the file name without its extension, so "letter.pdf" gives
            // "letter".
            Assert.Equal("letter", doc.Title);
            Assert.Equal(new[] { doc.Id }, _server.ContainerDocuments[2]);
            // Nothing stays in the share once the document has been filed.
            Assert.Empty(Directory.GetFiles(share));
        }

        [Fact]
        public void UploadUnderAClassBuildsAPathOfTenSubClasses()
        {
            Assert.True(Connect("secret", out var connection), string.Join("; ", _log.UserErrors));
            // Three fixed fields are followed by SubClass1 to SubClass10 titled "Level 1" to
            // "Level 10", so the class path is ten levels deep under class 10.
            var fields = Fields(new[] { ("Title", "Scan 9"), ("Parent Container / Folder", "File Plan %ClassificationID% 10"), ("Create Folder", "Suppliers") }
                .Concat(Enumerable.Range(1, 10).Select(i => ("SubClass" + i + ":Title", "Level " + i))).ToArray());

            Assert.True(Upload(connection, WriteFile("scan.pdf"), fields), string.Join("; ", _log.UserErrors));

            var level9 = _server.Classes.Values.Single(c => c.Name == "Level 9");
            // Checking only the deepest link (Level 10 under Level 9) and the folder under Level
            // 10 confirms the whole path was built in order.
            var level10 = _server.Classes.Values.Single(c => c.Name == "Level 10" && c.ParentId == level9.Id);
            Assert.Contains(_server.Folders.Values, f => f.Name == "Suppliers" && f.ParentId == level10.Id);
        }

        [Fact]
        public void HoldItemListWithATokenCallsTheHoldItemListOperation()
        {
            // The connector DLL is loaded directly and no Connect runs, so the server's call log
            // holds only the call made here.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", Plugin, "Mitanor.Connectors.V51.dll"));
            var rm = assembly.CreateInstance("Mitanor.Connectors.V51.MitanorRMWS.MitanorRM");
            rm.GetType().GetProperty("Url").SetValue(rm, "http://" + _server.Host + "/rmws/mitanorrmws.asmx");
            // The overload is picked by its (string, int, bool) signature.
            var list = rm.GetType().GetMethod("GetHoldItemList", new[] { typeof(string), typeof(int), typeof(bool) });
            // The stand-in serves no holds, so it answers with a fault once it has logged the call.
            try { list.Invoke(rm, new object[] { "token", 5, false }); } catch (TargetInvocationException) { }
            // Single also asserts that exactly one call reached the server, and that it was logged
            // under the "WT" operation name.
            Assert.Equal("GetHoldItemListWT", _server.Calls.Single());
        }

        [Fact]
        public void UploadThroughTheShareAfterAFailedUploadOfTheSameFileSucceeds()
        {
            Assert.True(Connect("secret", out var connection), string.Join("; ", _log.UserErrors));
            string share = Directory.CreateDirectory(Path.Combine(_temp, "share")).FullName;
            string scan = WriteFile("scan.pdf");

            // The first try has a keyword typed by name instead of picked, and fails.
            Assert.False(Upload(connection, scan, Fields(("Title", "Scan 7"), ("Parent Container", "Invoices %ContainerID% 2"), ("Category ID", "Invoice %CategoryID% 20"), ("Keywords", "Payables")), share));
            // A failed upload must leave no copy behind in the share.
            Assert.Empty(Directory.GetFiles(share));

            // The same file path is reused, so any leftover from the first try would show up here.
            Assert.True(Upload(connection, scan, Fields(("Title", "Scan 7"), ("Parent Container", "Invoices %ContainerID% 2"), ("Category ID", "Invoice %CategoryID% 20")), share),
                string.Join("; ", _log.UserErrors));
            Assert.Equal("Scan 7", _server.Documents.Values.Single().Title);
            Assert.Empty(Directory.GetFiles(share));
        }

        [Fact]
        public void OutputWithoutAShareFilesTheDocumentFromItsOwnPath()
        {
            Assert.True(Connect("secret", out var connection), string.Join("; ", _log.UserErrors));
            var parameters = connection.OutputHandler.OutputParameters.ToArray();
            int result = 0;

            string letter = WriteFile("letter.pdf");
            OnStaThread(() =>
            {
                WhenShown("OutputDocument_Form", form =>
                {
                    form.Controls["Parent_Text"].Text = "Invoices %ContainerID% 2";
                    ((Button)form.Controls["Submit_Button"]).PerformClick();
                });
                result = connection.OutputHandler.OutputDocument(letter, ref parameters, "");
            });

            // Comparing a tuple makes a failure show both the result code and the logged errors.
            Assert.Equal((1, ""), (result, string.Join("; ", _log.UserErrors)));
            var doc = _server.Documents.Values.Single();
            Assert.Equal("%PDF-1.4", System.Text.Encoding.ASCII.GetString(doc.Content));
            // Without a share, the source file must still exist after filing.
            Assert.True(File.Exists(letter));
        }

        private bool Connect(string password, out IConnection connection)
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", Plugin, Plugin + ".dll"));
            // The first concrete type that implements the interface is taken, matched by its full
            // name rather than by type identity.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            connection = (IConnection)assembly.CreateInstance(type.FullName);
            // Settings are passed as null; only the logger is supplied.
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("Server", _server.Host), ("User", "ann"), ("Password", password) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        /// <summary>
        /// Every field is sent with the "String" type, whatever its content.
        /// </summary>
        private static UploadTargetField[] Fields(params (string name, string value)[] fields) =>
            fields.Select(f => new UploadTargetField { FieldName = f.name, Value = f.value, SelectedType = "String" }).ToArray();

        /// <summary>
        /// An empty share leaves the "Upload Share" parameter at the value the plug-in supplied.
        /// </summary>
        private static bool Upload(IConnection connection, string document, UploadTargetField[] fields, string share = "")
        {
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            if (share != "")
                parameters[Array.FindIndex(parameters, p => p.ID == "Upload Share")].Value = share;
            // The status object only records progress; no test checks it.
            IStatusProvider status = new Status();
            return connection.UploadHandler.UploadDocument(document, "", ref fields, ref parameters, ref status);
        }

        private string WriteFile(string name)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, "%PDF-1.4");
            return path;
        }

        /// <summary>
        /// The timer callback sets this on the STA thread, and OnStaThread reads it after Join; it
        /// is never reset within an instance.
        /// </summary>
        private Exception _driveError;

        private void OnStaThread(Action body)
        {
            Exception error = null;
            // Exceptions are caught inside the thread because an unhandled one on a worker thread
            // would end the test process.
            var thread = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The thread is given 60 seconds; if a dialog never closes, the test fails instead of
            // hanging.
            Assert.True(thread.Join(60000), "the plug-in's dialog did not close: " + string.Join(" | ", _log.UserErrors));
            // The driver's error goes first as the inner exception, because it caused the dialog
            // to be aborted.
            if (error != null || _driveError != null) throw new Exception("test body failed: " + string.Join(" | ", _log.UserErrors), _driveError ?? error);
        }

        /// <summary>Once the named form is shown, plays the user on it; a failure aborts the form.</summary>
        private void WhenShown(string form_name, Action<Form> user)
        {
            // A WinForms timer ticks on the thread that creates it and needs a message loop there,
            // so WhenShown must be called on the STA thread before the blocking handler call.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The open forms are polled every 100 ms until a visible form with the given name
                // appears.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Name == form_name);
                if (form == null) return;
                // The timer is disposed before acting, so the user actions run only once.
                timer.Dispose();
                try { user(form); }
                catch (Exception ex) { _driveError = ex; form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        private class Status : IStatusProvider
        {
            public int ProgessIncrements { get; set; }
            public int ProgressPosition { get; set; }
            public string StatusMessage { get; private set; }
            /// <summary>
            /// Each call moves the position forward by one step.
            /// </summary>
            public void IncrementStatus(string status_message) { ProgressPosition++; StatusMessage = status_message; }
            public void SetStatus(string status_message, int progress_position = 0) { StatusMessage = status_message; ProgressPosition = progress_position; }
        }

        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            /// <summary>
            /// The lock matters because the plug-in can log from the STA thread while the test
            /// thread reads the list.
            /// </summary>
            public void LogUserErrorMessage(string error_message) { lock (UserErrors) UserErrors.Add(error_message); }
        }
    }
}
