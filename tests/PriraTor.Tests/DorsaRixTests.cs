/*
 * Loads the DorsaRix plug-in from bin/Plugins and drives it through IConnection against a
 * DorsaRixServer that each test seeds and then inspects through Documents and Calls. The
 * constructor adds user ann with password pw, an Accounts domain with Invoices and Out folders,
 * and an Invoice document type with its Invoice Data property set. Tests that open a plug-in form
 * run the call on an STA thread through OnStaThread, after WhenShown has set a timer on that
 * thread to play the user on the named form. A failure while playing the user is kept in
 * _driveError and aborts the form; the error is rethrown once the thread ends, with the log
 * attached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DorsaRix.WebService;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the DorsaRix plug-in in bin/Plugins (with the V80 connector it loads beside itself) through
    /// PriraTor.Interfaces against the DorsaRix SOAP service stand-in on 127.0.0.1.
    /// </summary>
    public class DorsaRixTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "DorsaRixTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();
        private readonly DorsaRixServer _server = new DorsaRixServer();
        /// <summary>
        /// A WhenShown tick on the STA thread sets it, and OnStaThread reads it after joining that
        /// thread.
        /// </summary>
        private Exception _driveError;

        public DorsaRixTests()
        {
            Directory.CreateDirectory(_temp);
            _server.AddUser("ann", "pw");
            _server.AddDomain("Accounts");
            _server.AddFolder("Accounts/Invoices");
            _server.AddFolder("Accounts/Out");
            // The upload and browse tests name this type as "Invoice::34", its name and its id.
            _server.AddDocumentType(34, "Invoice", 7, "Invoice Data");
            // The upload field "Amount::Invoice Data::0" targets this Amount property.
            _server.AddPropertySet("Invoice Data", "Invoice Data", ("Amount", "Amount", "NUMBER", false));
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void DorsaRixConnectSignsInAndRefusesWrongPassword()
        {
            var connection = LoadPlugin();
            // The wrong password is refused with the service's message as a user error, and the
            // same connection then signs in.
            Assert.False(Connect(connection, "wrong"));
            Assert.Contains("Unable to connect. Invalid user name or password.", _log.UserErrors);

            Assert.True(Connect(connection, "pw"));
        }

        [Fact]
        public void DorsaRixUploadStoresFileInChunksWithMetadataPropertySetAndAssociation()
        {
            // With a chunk size of 4, the 16-byte file is only stored whole if every chunk arrives
            // and the chunks are joined in order.
            _server.ChunkSize = 4;
            // The document the association below points at must already exist.
            _server.AddDocument("Accounts/Invoices/po.pdf", new byte[] { 1 });
            var connection = Connected();
            string document = WriteFile("scan.pdf", "%PDF-1.4 invoice");
            var fields = new[]
            {
                Field("Folder", "Accounts\\Invoices"), Field("Document Name", "INV-7"), Field("Author", "ann"),
                Field("Keywords", "paid"), Field("Document Type", "Invoice::34"), Field("Amount::Invoice Data::0", "12.50"),
                Field("Document Associations", "Accounts\\Invoices\\po.pdf || 2"),
            };
            var parameters = new UserConfigurableParameter[0];
            IStatusProvider status = new Status();

            Assert.True(connection.UploadHandler.UploadDocument(document, "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            // Folder "Accounts\Invoices" and name INV-7 give the expected key
            // Accounts/Invoices/INV-7.pdf: backslashes become slashes, and the uploaded file's
            // .pdf extension is appended.
            var stored = _server.Documents["Accounts/Invoices/INV-7.pdf"];
            Assert.Equal("%PDF-1.4 invoice", System.Text.Encoding.ASCII.GetString(stored.Content));
            Assert.Equal("ann", stored.Properties["Author"]);
            Assert.Equal("paid", stored.Properties["Keywords"]);
            Assert.Equal("34", stored.Properties["DocumentTypeID"]);
            // The amount is expected as a row of its property set, Invoice Data:Amount=12.50.
            Assert.Contains("Invoice Data:Amount=12.50", stored.PropertySetRows);
            // The association text "path || 2" is expected as the slash path and 2 joined by a
            // bar.
            Assert.Contains("Accounts/Invoices/po.pdf|2", stored.Associations);
            string id = "";
            connection.RecentDocumentProperty(1, ref id);
            // The plug-in's most recent document id is the stored document's id.
            Assert.Equal(stored.Id.ToString(), id);
        }

        [Fact]
        public void DorsaRixUploadOfNewVersionFailsWhileAnotherUserHasDocumentCheckedOut()
        {
            // A document already sits at the name the upload targets, checked out by another user.
            _server.AddDocument("Accounts/Invoices/INV-7.pdf", new byte[] { 1 });
            _server.Documents["Accounts/Invoices/INV-7.pdf"].CheckedOutBy = "bob";
            var connection = Connected();
            var fields = new[] { Field("Folder", "Accounts\\Invoices"), Field("Document Name", "INV-7"), Field("Allow Version Control", "Yes") };
            var parameters = new UserConfigurableParameter[0];
            IStatusProvider status = new Status();

            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4 v2"), "", ref fields, ref parameters, ref status));

            Assert.Contains("UploadFile Error: Document cannot be checked out", _log.UserErrors);
            // The failed version leaves the stored content unchanged.
            Assert.Equal(new byte[] { 1 }, _server.Documents["Accounts/Invoices/INV-7.pdf"].Content);
        }

        [Fact]
        public void DorsaRixUploadStopsWhenTheServerRefusesToCreateItsFolder()
        {
            var connection = Connected();
            // No domain "Sales", so the server refuses to create the folder.
            var fields = new[] { Field("Folder", "Sales\\Q1"), Field("Document Name", "INV-7") };
            var parameters = new UserConfigurableParameter[0];
            IStatusProvider status = new Status();

            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4 invoice"), "", ref fields, ref parameters, ref status));

            // The refusal stops the upload before any UploadFileChunk call reaches the server.
            Assert.DoesNotContain("UploadFileChunk", _server.Calls);
            Assert.Contains(_log.UserErrors, e => e.StartsWith("Unable to create folder path"));
        }

        [Fact]
        public void DorsaRixImportDownloadsDocumentChosenInLibrary()
        {
            _server.AddDocument("Accounts/Invoices/inv.pdf", System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 stored"));
            var connection = Connected();
            string imported = null;
            int result = 0;

            OnStaThread(() =>
            {
                WhenShown("ChooseFolder_Form", form =>
                {
                    // The folder tree is keyed by backslash paths: Accounts, then
                    // Accounts\Invoices, then the document itself.
                    var tree = Find<TreeView>(form, "Folder_TreeView");
                    var folder = tree.Nodes["Accounts"];
                    folder.Expand();
                    folder = folder.Nodes["Accounts\\Invoices"];
                    folder.Expand();
                    tree.SelectedNode = folder.Nodes["Accounts\\Invoices\\inv.pdf"];
                    Find<Button>(form, "OK_Button").PerformClick();
                });
                var parameters = new UserConfigurableParameter[0];
                // ImportDocument gets _temp and sets imported to the downloaded file's path; a
                // result of 1 means success.
                result = connection.ImportHandler.ImportDocument(_temp, ref parameters, ref imported);
            });

            Assert.Equal(1, result);
            Assert.Equal("%PDF-1.4 stored", File.ReadAllText(imported));
        }

        [Fact]
        public void DorsaRixOutputUploadsDocumentIntoDefaultFolderWithDescription()
        {
            var connection = Connected();
            string document = WriteFile("letter.pdf", "%PDF-1.4 letter");
            int result = 0;

            OnStaThread(() =>
            {
                WhenShown("OutputDocument_Form", form =>
                {
                    Find<TextBox>(form, "Description_Text").Text = "Letter to ann";
                    Find<Button>(form, "Submit_Button").PerformClick();
                });
                var parameters = connection.OutputHandler.OutputParameters.ToArray();
                // The first output parameter is the default folder; the expected key shows that
                // the file keeps its own name, letter.pdf, there.
                parameters[0].Value = "Accounts\\Out\\";
                result = connection.OutputHandler.OutputDocument(document, ref parameters, "");
            });

            Assert.Equal(1, result);
            var stored = _server.Documents["Accounts/Out/letter.pdf"];
            Assert.Equal("%PDF-1.4 letter", System.Text.Encoding.ASCII.GetString(stored.Content));
            // The description typed into the form is stored as the Description property.
            Assert.Equal("Letter to ann", stored.Properties["Description"]);
        }

        [Fact]
        public void DorsaRixKfiBrowsesDocumentTypesAndReturnsNameWithId()
        {
            var connection = Connected();
            // values and hidden are passed as one-element arrays.
            var values = new string[1];
            var hidden = new string[1];
            int result = 0;

            OnStaThread(() =>
            {
                WhenShown("ChooseFromList_Form", form =>
                {
                    Find<ListBox>(form, "Items_ListBox").SelectedItem = "Invoice";
                    Find<Button>(form, "OK_Button").PerformClick();
                });
                var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
                parameters[Array.FindIndex(parameters, p => p.ID == "browse type")].Value = "Document Type";
                result = connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden);
            });

            Assert.Equal(1, result);
            // The pick comes back as name::id.
            Assert.Equal("Invoice::34", values[0]);
        }

        private static UploadTargetField Field(string name, string value) => new UploadTargetField { FieldName = name, Value = value };

        private IConnection Connected()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "pw"), string.Join("; ", _log.UserErrors));
            return connection;
        }

        /// <summary>
        /// host is the server's Url and the user is always ann; FindIndex returns -1 for a missing
        /// parameter id, and indexing with it throws.
        /// </summary>
        private bool Connect(IConnection connection, string password)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("host", _server.Url), ("username", "ann"), ("password", password) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        private IConnection LoadPlugin()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "bin", "Plugins"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "PriraTor.Plugins.DorsaRix", "PriraTor.Plugins.DorsaRix.dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            // The type found above is created through the assembly by its full name.
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Windows Forms dialogs need an STA thread, so body runs on a new one. A join lasting over
        /// 60 seconds fails the test with the log. An exception from body or from the user player
        /// is rethrown afterwards, with the player's error preferred as the inner exception.
        /// </summary>
        private void OnStaThread(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the plug-in's dialog did not close: " + string.Join(" | ", _log.Messages.Concat(_log.UserErrors)));
            if (error != null || _driveError != null) throw new Exception("test body failed: " + string.Join(" | ", _log.Messages.Concat(_log.UserErrors)), _driveError ?? error);
        }

        /// <summary>Once the plug-in's form is shown, plays the user on it; a failure cancels the form.</summary>
        private void WhenShown(string form_type_name, Action<Form> user)
        {
            // A Windows Forms timer ticks in the message loop of the thread that created it, which
            // a modal form shown on that thread keeps running, so it must be set up before the
            // plug-in call that shows the form.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                if (form == null) return;
                // Disposing the timer at the first find means the user is played on the form only
                // once.
                timer.Dispose();
                // Setting DialogResult closes the modal form, so the plug-in call returns and
                // OnStaThread can rethrow the saved error.
                try { user(form); }
                catch (Exception ex) { _driveError = ex; form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        /// <summary>
        /// Searches nested controls too; Single throws unless exactly one control has the name.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Keeps the last status message and position; IncrementStatus advances the position by
        /// one.
        /// </summary>
        private class Status : IStatusProvider
        {
            public int ProgessIncrements { get; set; }
            public int ProgressPosition { get; set; }
            public string StatusMessage { get; private set; }
            public void IncrementStatus(string status_message) { ProgressPosition++; StatusMessage = status_message; }
            public void SetStatus(string status_message, int progress_position = 0) { StatusMessage = status_message; ProgressPosition = progress_position; }
        }

        /// <summary>
        /// Keeps plug-in messages and user errors for assertions and failure messages.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> Messages = new List<string>();
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { lock (Messages) Messages.Add(log_message); }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
