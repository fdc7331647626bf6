/*
 * Loads the VelviNix ECM plug-in assembly by reflection. It initialises the plug-in with an
 * in-memory settings object and a log that collects user errors, then connects it to _server,
 * which the constructor fills with a user, classes, a field and a view. Through the IConnection
 * handlers it checks logon, upload, revision, import, output and field browsing. Tests that open a
 * plug-in dialog first call WhenShown, which arms a WinForms timer that finds the visible form and
 * drives its controls; any exception from that driving is kept in _driveError and asserted after
 * the blocking call returns. Dispose removes the server and temp folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LUILib.StandIn;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the VelviNix ECM plug-in in bin/Plugins through PriraTor.Interfaces against the ECM
    /// server stand-in on 127.0.0.1 (reached through the DAS client stand-in, LUILib).
    /// </summary>
    public class VelviNixEcmPluginTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each test instance gets its own
        /// folder. WriteFile and SettingsFile write here, and Dispose deletes it with everything in
        /// it.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "VelviNixEcmPluginTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Gathers the messages the plug-in reports as user errors; assertions join them with "; "
        /// so a failed Connect or upload shows the plug-in's reason.
        /// </summary>
        private readonly TestLog _log = new TestLog();
        private readonly EcmStandInServer _server = new EcmStandInServer();
        /// <summary>
        /// Set only by the WhenShown timer callback when driving a dialog throws. Tests assert it
        /// is null after the plug-in call returns, because an exception raised on a timer tick
        /// would not otherwise reach the test method.
        /// </summary>
        private Exception _driveError;

        /// <summary>
        /// The seeded data is what the assertions rely on: user ann with password pw, class IDs 3
        /// (Invoice) and 4 (Letter), document field reference, and view clients whose record 12 has
        /// child record 121.
        /// </summary>
        public VelviNixEcmPluginTests()
        {
            Directory.CreateDirectory(_temp);
            _server.AddUser("ann", 7, "pw");
            _server.Classes.Add(new EcmClass { ID = 3, Name = "Invoice", Abbrev = "inv", Extension = "pdf" });
            _server.Classes.Add(new EcmClass { ID = 4, Name = "Letter", Abbrev = "let" });
            _server.DocumentFields.Add(new EcmField { Name = "reference", Caption = "Reference", ShortName = "ref" });
            var clients = new EcmView { Name = "clients", Display = "Clients", MaxLevels = 2 };
            clients.Fields.Add(new EcmField { Name = "name", Caption = "Client Name", ShortName = "name" });
            var acme = new EcmRecord { ID = 12, Description = "Acme" };
            acme.Values["name"] = "Acme";
            acme.Children.Add(new EcmRecord { ID = 121, Description = "Acme matter" });
            clients.Records.Add(acme);
            _server.Views.Add(clients);
        }

        /// <summary>
        /// Disposes the server before removing the folder; the recursive delete also removes files
        /// the plug-in downloaded into it.
        /// </summary>
        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void VelviNixEcmConnectLogsOnAndRefusesWrongPassword()
        {
            // The same connection is used for the failed and the successful logon, so a refused
            // password must leave the plug-in able to connect on a second try.
            var connection = LoadPlugin();
            Assert.False(Connect(connection, "wrong"));
            Assert.Contains(_log.UserErrors, e => e.Contains("Invalid username or password"));

            Assert.True(Connect(connection, "pw"), string.Join("; ", _log.UserErrors));
        }

        [Fact]
        public void VelviNixEcmUploadCreatesDocumentWithFieldsIndexNoteAndPage()
        {
            // The settings file pairs caption Reference with field name reference, and the test
            // expects the "Reference" upload field to arrive in doc.Fields["reference"].
            var connection = Connected(SettingsFile());
            // The precis holds a DOCID placeholder that the assertion expects to become the new
            // document's own ID; for DocID 1 the precis would be "Invoice 1". Class and Indexes
            // use the "text -obj$ID key" form, and the assertions expect class 3 and index
            // clients/12.
            var fields = Fields(("Precis", "Invoice <<ECM:DOCID>>"), ("Class", "INV -obj$ID 3"), ("Reference", "R-17"),
                ("Indexes", "Acme -obj$ID clients/12"), ("Note Title", "Scanned"), ("Note Text", "by the test"));
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            // Only the first upload parameter is changed here; the other upload tests keep every
            // default.
            parameters[0].Value = "Document";
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4 one"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var doc = _server.Documents.Single();
            Assert.Equal("Invoice " + doc.DocID, doc.Precis);
            Assert.Equal(3, doc.ClassID);
            Assert.Equal("R-17", doc.Fields["reference"]);
            Assert.Equal(new[] { "clients/12" }, doc.Indexes);
            Assert.Equal("Scanned", doc.Notes.Single().Key);
            Assert.Equal("%PDF-1.4 one", System.Text.Encoding.ASCII.GetString(doc.Pages.Single().Content));
            string reference = "";
            // Index 1 is expected to return the ID of the document just uploaded, as text.
            connection.RecentDocumentProperty(1, ref reference);
            Assert.Equal(doc.DocID.ToString(), reference);
        }

        [Fact]
        public void VelviNixEcmUploadReplacesPlaceholdersWrittenInLowerCase()
        {
            var connection = Connected();
            // The same placeholder in lower case, so the replacement is expected to ignore case.
            var fields = Fields(("Precis", "Invoice <<ecm:docid>>"));
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4 one"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var doc = _server.Documents.Single();
            Assert.Equal("Invoice " + doc.DocID, doc.Precis);
        }

        [Fact]
        public void VelviNixEcmUploadRevisionChecksOutAndInANewVersion()
        {
            // The first upload creates a document. The second names it in "Revision Of Document
            // ID" and is expected to add version 2 in the same DocSetID, leave version 1's page as
            // it was and clear the checkout.
            var connection = Connected();
            var fields = Fields(("Precis", "Contract"));
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            IStatusProvider status = null;
            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("v1.pdf", "version one"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));
            var first = _server.Documents.Single();

            // The field array is replaced outright, so the revision carries no precis. The
            // parameters come back by ref from the first call and are passed on as they are.
            fields = Fields(("Revision Of Document ID", first.DocID.ToString()));
            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("v2.pdf", "version two"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var second = _server.Documents.Single(d => d.Version == 2);
            Assert.Equal(first.DocSetID, second.DocSetID);
            Assert.Equal("version two", System.Text.Encoding.ASCII.GetString(second.Pages.Single().Content));
            Assert.Equal("version one", System.Text.Encoding.ASCII.GetString(first.Pages.Single().Content));
            Assert.Equal(0, first.CheckedOutUserID);

            fields = Fields(("Revision Of Document ID", first.DocID.ToString()));
            // A .tif revision of a PDF document is expected to be refused, with a user error
            // naming both file types.
            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("v3.tif", "tiff"), "", ref fields, ref parameters, ref status));
            Assert.Contains(_log.UserErrors, e => e.Contains("Upload file type TIF is invalid, should be PDF"));
        }

        [Fact]
        public void VelviNixEcmImportSearchesDocumentsAndDownloadsThePickedOne()
        {
            var connection = Connected();
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            IStatusProvider status = null;
            // Two documents are uploaded so the search returns more than one row, and the wanted
            // row has to be chosen by its DocID.
            foreach (var (name, text) in new[] { ("a.pdf", "first"), ("b.pdf", "second") })
            {
                var fields = Fields(("Precis", "Doc " + text));
                Assert.True(connection.UploadHandler.UploadDocument(WriteFile(name, text), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));
            }
            var wanted = _server.Documents.Single(d => d.Precis == "Doc second");

            // Armed before ImportDocument because that call shows the search dialog and blocks
            // until it closes.
            WhenShown("SearchIndexes_Form", form =>
            {
                Find<Button>(form, "Search_Button").PerformClick();
                var list = Find<ListView>(form, "SearchResults_ListView");
                // Clears any default selection so that only the wanted row is selected when OK is
                // clicked.
                list.SelectedItems.Clear();
                list.Items.Cast<ListViewItem>().Single(i => i.Text.Contains(wanted.DocID.ToString())).Selected = true;
                Find<Button>(form, "OK_Button").PerformClick();
            });
            var import_parameters = new UserConfigurableParameter[0];
            string path = "";
            // The target folder is passed with a trailing separator. A result of 1 means success,
            // and path is expected to name the downloaded copy.
            int result = connection.ImportHandler.ImportDocument(_temp + Path.DirectorySeparatorChar, ref import_parameters, ref path);

            Assert.Null(_driveError);
            Assert.True(result == 1, string.Join("; ", _log.UserErrors));
            Assert.Equal("second", File.ReadAllText(path));
        }

        [Fact]
        public void VelviNixEcmOutputSavesProfiledDocument()
        {
            var connection = Connected(SettingsFile());
            var parameters = connection.OutputHandler.OutputParameters.ToArray();

            WhenShown("OutputDocument_Form", form =>
            {
                Find<TextBox>(form, "Precis_TextBox").Text = "Letter to Acme";
                var classes = Find<ComboBox>(form, "Class_ComboBox");
                // Class entries are matched by their ending. If no entry ends with Letter,
                // FindIndex gives -1, which leaves no class selected.
                classes.SelectedIndex = classes.Items.Cast<string>().ToList().FindIndex(c => c.EndsWith("Letter"));
                Find<TextBox>(form, "Field_reference").Text = "L-9";
                Find<Button>(form, "OK_Button").PerformClick();
            });
            int result = connection.OutputHandler.OutputDocument(WriteFile("letter.pdf", "%PDF letter"), ref parameters, "");

            Assert.Null(_driveError);
            Assert.Equal(1, result);
            var doc = _server.Documents.Single();
            Assert.Equal("Letter to Acme", doc.Precis);
            Assert.Equal(4, doc.ClassID);
            Assert.Equal("L-9", doc.Fields["reference"]);
        }

        [Fact]
        public void VelviNixEcmKfiBrowsesClassifications()
        {
            var connection = Connected();
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            // The ChooseFromList dialog is closed by setting DialogResult rather than by a click.
            // Index 1, following the seeded order Invoice then Letter, is expected to yield class
            // 4 as "let -obj$ID 4".
            parameters[0].Value = "Classification";

            WhenShown("ChooseFromList_Form", form =>
            {
                Find<ListBox>(form, "").SelectedIndex = 1;
                form.DialogResult = DialogResult.OK;
            });
            string[] values = new string[0], hidden = new string[0];
            int result = connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden);

            Assert.Null(_driveError);
            Assert.Equal(1, result);
            Assert.Equal("let -obj$ID 4", values.Single());
        }

        /// <summary>
        /// Each caller gets a newly loaded plug-in that is already logged on as ann. An empty
        /// settings_file passes no schema file.
        /// </summary>
        private IConnection Connected(string settings_file = "")
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "pw", settings_file), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private bool Connect(IConnection connection, string password, string settings_file = "")
        {
            var parameters = connection.ConnectionParameters.ToArray();
            // Parameters are found by ID, not by position. If the plug-in has no parameter with a
            // given ID, FindIndex returns -1 and the indexer throws IndexOutOfRangeException.
            foreach (var (id, value) in new[] { ("Server", _server.Url), ("Username", "ann"), ("Password", password), ("DocumentSchemaFile", settings_file) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        private string SettingsFile()
        {
            string path = Path.Combine(_temp, "ecm.xml");
            // The schema gives field reference the caption Reference and type 2, and it defines
            // one search profile, Clients, over the clients view.
            File.WriteAllText(path, "<?xml version=\"1.0\"?><EcmSettingsFile><Fields><FieldProperties><DefaultCaption>Reference</DefaultCaption>" +
                "<FieldName>reference</FieldName><FieldType>2</FieldType></FieldProperties></Fields>" +
                "<SearchFormProfiles><SearchFormProfile><Name>Clients</Name><Views><ViewSearchSettings><Name>clients</Name></ViewSearchSettings></Views></SearchFormProfile></SearchFormProfiles></EcmSettingsFile>");
            return path;
        }

        /// <summary>
        /// Every tuple becomes an upload field with SelectedType "String", whatever its value.
        /// </summary>
        private static UploadTargetField[] Fields(params (string name, string value)[] fields) =>
            fields.Select(f => new UploadTargetField { FieldName = f.name, Value = f.value, SelectedType = "String" }).ToArray();

        private string WriteFile(string name, string content)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, content);
            return path;
        }

        private IConnection LoadPlugin()
        {
            // Walks up from the test's base directory until a folder holds bin/Plugins. TrimEnd
            // makes GetDirectoryName return the parent rather than just dropping a trailing
            // separator. If no folder matches, the root eventually becomes null and Path.Combine
            // throws.
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "bin", "Plugins"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "PriraTor.Plugins.VelviNixECM", "PriraTor.Plugins.VelviNixECM.dll"));
            // The interface is matched by its full name, so a type counts even if its IConnection
            // Type object is not the one this test assembly references.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = new Settings();
            ILogging log = _log;
            // Initialise has to succeed before Connect, because it hands over the settings and the
            // log the plug-in uses.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private void WhenShown(string form_type_name, Action<Form> user)
        {
            // A WinForms timer ticks on the UI thread through whatever message loop is running.
            // The modal plug-in dialog's own loop therefore fires it, and it polls every 100 ms
            // until the form appears.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The form is matched by the simple type name and must be visible, so a form that
                // is created but not yet shown is skipped until a later tick.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                if (form == null) return;
                // Disposed before the driving code runs, so it acts once even if that code opens
                // further dialogs.
                timer.Dispose();
                try { user(form); }
                catch (Exception ex) { _driveError = ex; form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        /// <summary>
        /// An empty name means the single control of type T directly on the form; any other name
        /// searches nested controls too. Both forms throw unless exactly one control matches.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control =>
            name == "" ? form.Controls.OfType<T>().Single() : (T)form.Controls.Find(name, true).Single();

        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            /// <summary>
            /// Plug-in diagnostic messages are dropped; only user errors are kept.
            /// </summary>
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        /// <summary>The host's settings in memory; placeholder settings return the text as it is.</summary>
        private class Settings : ISystemSettings
        {
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
            /// <summary>
            /// A missing path returns the caller's default. A stored value is cast to T, so a value
            /// saved under one type and read as another throws InvalidCastException.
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
            /// Returns the stored array when there is one, otherwise the ref argument itself, which
            /// is left unchanged.
            /// </summary>
            public string[] ArraySetting(string setting_path, ref string[] default_value) => Get(setting_path, default_value);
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
