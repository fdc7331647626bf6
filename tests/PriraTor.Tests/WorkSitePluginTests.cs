/*
 * Tests the WorkSite plug-in by loading its DLL, initialising it with NoSettings and TestLog, and
 * connecting to a server that is just a folder. The constructor writes LEGAL/database.xml with two
 * users, a document class, two custom attributes, three folders and one document with one version,
 * its content file, and an nrt.ini in the temporary folder, then points the process-wide
 * SystemRoot variable at that folder; Dispose restores SystemRoot and deletes everything. Tests
 * call the plug-in's handlers and read database.xml back through Db and Version to check what was
 * written. Windows the plug-in shows are answered by Answer, a timer acting on each new modal form
 * in turn, disposed by a using once the call returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the WorkSite plug-in in bin/Plugins/WorkSitePlugin through PriraTor.Interfaces against the DMS
    /// stand-ins (stubs/IManage, NortaNia, LanbeTor): the server named by the plug-in's Server setting is a
    /// folder made by each test, holding the database LEGAL. The file type comes from %SystemRoot%\nrt.ini.
    /// </summary>
    public class WorkSitePluginTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "WorkSitePluginTests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// _server is the folder given as the Server setting; _database is its LEGAL subfolder,
        /// named by the Database setting.
        /// </summary>
        private readonly string _server, _database;
        /// <summary>
        /// Read before the constructor changes SystemRoot, so Dispose can restore it.
        /// </summary>
        private readonly string _systemRoot = System.Environment.GetEnvironmentVariable("SystemRoot");
        /// <summary>
        /// Collects the plug-in's user error messages for assertions and failure messages.
        /// </summary>
        private readonly TestLog _log = new TestLog();

        public WorkSitePluginTests()
        {
            _server = Path.Combine(_temp, "WSSERVER");
            _database = Path.Combine(_server, "LEGAL");
            // Version files are named document.version.extension, as 1.1.pdf below is for document
            // 1 version 1.
            Directory.CreateDirectory(Path.Combine(_database, "content"));
            // M001 has C001 as its parent; folders 2 and 3 sit under workspace 1, folder 2 holds
            // document 1, and folder 3 belongs to bob with a private default.
            new XElement("Database",
                new XElement("User", new XAttribute("Id", "ann"), new XAttribute("Name", "Ann Lee"), new XAttribute("Password", "pw")),
                new XElement("User", new XAttribute("Id", "bob"), new XAttribute("Name", "Bob Ray"), new XAttribute("Password", "pw2")),
                new XElement("Class", new XAttribute("Name", "DOC"), new XAttribute("Description", "Document")),
                new XElement("CustomAttribute", new XAttribute("Number", 1), new XAttribute("Name", "C001"), new XAttribute("Description", "Acme Ltd")),
                new XElement("CustomAttribute", new XAttribute("Number", 2), new XAttribute("Name", "M001"), new XAttribute("Description", "Acme lease"), new XAttribute("Parent", "C001")),
                Folder(1, "workspace", "Acme", "", "ann"),
                Folder(2, "folder", "Correspondence", "1", "ann", new XElement("DocumentRef", new XAttribute("Number", 1))),
                Folder(3, "folder", "Board", "1", "bob", new XElement("Security", new XAttribute("Default", "imPrivate"))),
                new XElement("Document", new XAttribute("Number", 1), new XElement("Version", new XAttribute("Number", 1), new XAttribute("Extension", "pdf"),
                    Attr("imProfileDescription", "Lease"), Attr("imProfileClass", "DOC"), Attr("imProfileAuthor", "ann"), Attr("imProfileType", "ACROBAT"))))
                .Save(Path.Combine(_database, "database.xml"));
            File.WriteAllText(Path.Combine(_database, "content", "1.1.pdf"), "%PDF-lease");
            // Maps .pdf to the ACROBAT type in a [PriraTor] section; uploads are expected to set
            // imProfileType to ACROBAT.
            File.WriteAllText(Path.Combine(_temp, "nrt.ini"), "[PriraTor]\n.pdf=ACROBAT\n");
            // SystemRoot is process-wide, so anything reading it during the test sees the
            // temporary folder.
            System.Environment.SetEnvironmentVariable("SystemRoot", _temp);
        }

        public void Dispose()
        {
            // Restored before deleting, so SystemRoot never names a deleted folder.
            System.Environment.SetEnvironmentVariable("SystemRoot", _systemRoot);
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void ConnectLogsInToServerFolderAndRefusesWrongPassword()
        {
            var connection = LoadPlugin();
            // Same server and database as Connect, with a wrong password.
            var wrong = Parameters(connection.ConnectionParameters, ("Server", _server), ("Username", "ann"), ("Password", "nope"), ("Database", "LEGAL"));
            Assert.False(connection.Connect(ref wrong));
            // Matched as a substring of any logged user error.
            Assert.Contains(_log.UserErrors, e => e.Contains("invalid user name or password"));

            var right = Parameters(connection.ConnectionParameters, ("Server", _server), ("Username", "ann"), ("Password", "pw"), ("Database", "LEGAL"));
            Assert.True(connection.Connect(ref right), string.Join("; ", _log.UserErrors));
        }

        [Fact]
        public void UploadFilesDocumentWithProfileClientFromMatterAndSecurity()
        {
            var connection = Connect();
            // Folder 2 is Correspondence; client Custom1 should be filled from matter M001's
            // parent, C001; "bob||R" should become a read right for bob and "private" the
            // imPrivate default.
            var fields = Fields(connection, ("Folder", "2"), ("Description", "Invoice 7"), ("Custom2", "M001"), ("Populate Client Using Matter", "M001"),
                ("Security User ACL", "bob||R"), ("Security Default Visibility", "private"));
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-invoice"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            // Document 1 exists, so the upload becomes document 2, version 1.
            var version = Version(2, 1);
            Assert.Equal("Invoice 7|DOC|ann|ACROBAT|C001|M001", string.Join("|", new[] { "imProfileDescription", "imProfileClass", "imProfileAuthor", "imProfileType", "imProfileCustom1", "imProfileCustom2" }
                .Select(a => version.Elements("Attr").Single(e => (string)e.Attribute("Id") == a).Value)));
            Assert.Equal("imPrivate|bob:imRightRead", (string)version.Element("Security").Attribute("Default") + "|"
                + string.Join(",", version.Element("Security").Elements("UserACL").Select(a => a.Attribute("Name").Value + ":" + a.Attribute("Right").Value)));
            // The new document must also be referenced from folder 2.
            Assert.Contains(Db().Elements("Folder").Single(f => (int)f.Attribute("Id") == 2).Elements("DocumentRef"), r => (int)r.Attribute("Number") == 2);
            Assert.Equal("%PDF-invoice", File.ReadAllText(Path.Combine(_database, "content", "2.1.pdf")));
            string id = "";
            // Property 4 of the most recent document is expected to be its document number.
            connection.RecentDocumentProperty(4, ref id);
            Assert.Equal("2", id);
        }

        [Fact]
        public void UploadWithLowercaseCustomFieldNameSetsCustomAttribute()
        {
            var connection = Connect();
            // Added outside Fields, which looks a name up exactly among the declared fields and
            // would throw for a name it does not find.
            var fields = Fields(connection, ("Folder", "2"), ("Description", "Memo"))
                .Concat(new[] { new UploadTargetField { FieldName = "custom1", Value = "C001" } }).ToArray();
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("memo.pdf", "%PDF-memo"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            Assert.Equal("C001", Version(2, 1).Elements("Attr").Single(e => (string)e.Attribute("Id") == "imProfileCustom1").Value);
        }

        [Fact]
        public void UploadToFolderWithoutWriteRightIsRefused()
        {
            var connection = Connect();
            // Folder 3 belongs to bob with a private default, while the session signs in as ann.
            var fields = Fields(connection, ("Folder", "3"), ("Description", "Minutes"));
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("minutes.pdf", "%PDF-minutes"), "", ref fields, ref parameters, ref status));
            Assert.Contains("Exiting upload. No permissions to write to folder.", _log.UserErrors);
            // The refused upload must leave folder 3 with no document reference.
            Assert.Empty(Db().Elements("Folder").Single(f => (int)f.Attribute("Id") == 3).Elements("DocumentRef"));
        }

        [Fact]
        public void UploadAsNewVersionChecksOutAndAddsVersionToLatest()
        {
            var connection = Connect();
            // Asks for a new version of document 1 rather than a new document, with a comment.
            var fields = Fields(connection, ("Parent Document New Version", "1"), ("Comments", "signed"));
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("signed.pdf", "%PDF-signed"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            Assert.Equal("signed", Version(1, 2).Elements("Attr").Single(e => (string)e.Attribute("Id") == "imProfileComment").Value);
            // No CheckedOut attribute on version 1 afterwards, so the document was checked back
            // in.
            Assert.Null(Version(1, 1).Attribute("CheckedOut"));
            Assert.Equal("%PDF-signed", File.ReadAllText(Path.Combine(_database, "content", "1.2.pdf")));
        }

        [Fact]
        public void ImportCopiesDocumentPickedInBrowseWindow()
        {
            var connection = Connect();
            var parameters = connection.ImportHandler.ImportParameters;
            string import_folder = Path.Combine(_temp, "import");
            Directory.CreateDirectory(import_folder);
            string path = "";

            // The list entry is chosen by its prefix, database and document number with version;
            // the using disposes the timer once the import returns.
            using (Answer(form => Pick(form, "LEGAL\\1,1")))
                Assert.Equal(1, connection.ImportHandler.ImportDocument(import_folder, ref parameters, ref path));

            Assert.Equal("%PDF-lease", File.ReadAllText(path));
            string id = "";
            connection.RecentDocumentProperty(0, ref id);
            // Property 0 is the document's id, ending with its database and document number with
            // version.
            Assert.EndsWith("!database:LEGAL:!document:1,1:", id);
        }

        [Fact]
        public void OutputFilesNewDocumentInPickedFolder()
        {
            var connection = Connect();
            var parameters = connection.OutputHandler.OutputParameters;

            // The browse list shows paths of database, workspace and folder.
            using (Answer(form => Pick(form, "LEGAL\\Acme\\Correspondence")))
                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("letter.pdf", "%PDF-letter"), ref parameters, ""));

            // The description is the uploaded file's name without its extension.
            Assert.Equal("letter", Version(2, 1).Elements("Attr").Single(e => (string)e.Attribute("Id") == "imProfileDescription").Value);
            Assert.Contains(Db().Elements("Folder").Single(f => (int)f.Attribute("Id") == 2).Elements("DocumentRef"), r => (int)r.Attribute("Number") == 2);
            Assert.Equal("%PDF-letter", File.ReadAllText(Path.Combine(_database, "content", "2.1.pdf")));
        }

        [Fact]
        public void OutputOfImportedDocumentChosenAsNewVersionAddsVersion()
        {
            var connection = Connect();
            var parameters = connection.OutputHandler.OutputParameters;
            // The id of document 1 version 1 on this server's session, passed as the document the
            // output came from.
            string previous = "!nrtdms:0:!session:" + _server + ":!database:LEGAL:!document:1,1:";

            // The step picks the new-version option on the window and accepts it.
            using (Answer(form =>
                   {
                       ((RadioButton)form.Controls.Find("NewVersion_RadioButton", true).Single()).Checked = true;
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("lease.pdf", "%PDF-lease-2"), ref parameters, previous));

            // The new version keeps version 1's description, "Lease", rather than taking one from
            // the file name.
            Assert.Equal("Lease", Version(1, 2).Elements("Attr").Single(e => (string)e.Attribute("Id") == "imProfileDescription").Value);
            Assert.Equal("%PDF-lease-2", File.ReadAllText(Path.Combine(_database, "content", "1.2.pdf")));
        }

        [Fact]
        public void KfiBrowseReturnsPickedFolderId()
        {
            var connection = Connect();
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            // Null arrays: the plug-in must create them.
            string[] values = null, hidden = null;

            using (Answer(form => Pick(form, "LEGAL\\Acme\\Board")))
                Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

            // Folder 3, picked by its path, is identified as ordinary folder 3 in database LEGAL.
            Assert.EndsWith("!database:LEGAL:!folder:ordinary,3:", values.Single());
        }

        private IConnection Connect()
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection.ConnectionParameters, ("Server", _server), ("Username", "ann"), ("Password", "pw"), ("Database", "LEGAL"));
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private IConnection LoadPlugin()
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "WorkSitePlugin", "WorkSitePlugin.dll"));
            // The first concrete type implementing IConnection, compared by full name.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = new NoSettings();
            ILogging log = _log;
            // Initialise takes settings and log by ref; the same TestLog stays the one the tests
            // read.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private static UserConfigurableParameter[] Parameters(UserConfigurableParameter[] declared, params (string id, string value)[] values)
        {
            // A new array, so FindIndex and the returned array are separate from the declared
            // array.
            var parameters = declared.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        private static UploadTargetField[] Fields(IConnection connection, params (string name, string value)[] values)
        {
            UploadTargetField[] declared = null;
            // The declared fields are filled by ref; Value is then set on the entries named by the
            // test.
            connection.UploadHandler.GetBuiltinUploadFields(ref declared);
            var fields = declared.ToArray();
            foreach (var (name, value) in values)
                fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            return fields;
        }

        /// <summary>
        /// An empty parent marks a top-level folder; content adds child elements such as document
        /// references or security.
        /// </summary>
        private static XElement Folder(int id, string type, string name, string parent, string owner, params object[] content) =>
            new XElement("Folder", new XAttribute("Id", id), new XAttribute("Type", type), new XAttribute("Name", name), new XAttribute("Parent", parent), new XAttribute("Owner", owner), content);

        private static XElement Attr(string id, string value) => new XElement("Attr", new XAttribute("Id", id), value);

        /// <summary>
        /// Reloaded from disk on every call, so it sees what the plug-in has written since.
        /// </summary>
        private XElement Db() => XDocument.Load(Path.Combine(_database, "database.xml")).Root;

        /// <summary>
        /// Single throws if the document or version is missing or repeated.
        /// </summary>
        private XElement Version(int number, int version) =>
            Db().Elements("Document").Single(d => (int)d.Attribute("Number") == number).Elements("Version").Single(v => (int)v.Attribute("Number") == version);

        private string WriteFile(string name, string content)
        {
            // Written under an "out" subfolder of the temporary folder, which is created if
            // needed.
            string folder = Path.Combine(_temp, "out");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        private static void Pick(Form form, string item)
        {
            // Found by control name anywhere on the form, nested controls included.
            var list = form.Controls.Find("Items_ListBox", true).OfType<ListBox>().Single();
            // The first entry starting with the given text is selected; if none does, FindIndex
            // gives -1, which clears the selection.
            list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith(item));
            ((Button)form.AcceptButton).PerformClick();
        }

        /// <summary>Acts on the modal DMS windows in turn as each is shown (from a UI timer).</summary>
        private static Timer Answer(params Action<Form>[] steps)
        {
            // Forms already acted on, so a form still open on a later tick is not acted on again.
            var done = new HashSet<Form>();
            int step = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Modal && !done.Contains(f));
                if (form == null) return;
                done.Add(form);
                // The step counter is raised before the step runs; with two steps, the first new
                // form runs steps[0], the second runs steps[1] and stops the timer.
                if (++step == steps.Length) timer.Stop();
                steps[step - 1](form);
            };
            timer.Start();
            // Returned so the caller's using disposes it once the plug-in call returns, whether or
            // not every step ran.
            return timer;
        }

        /// <summary>
        /// Keeps user errors in order; plug-in debug messages are dropped.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        /// <summary>No stored settings: every setting reads its default (placeholders are left as they are).</summary>
        private class NoSettings : ISystemSettings
        {
            public string StringSetting(string setting_path, string default_value) => default_value;
            public int IntegerSetting(string setting_path, int default_value) => default_value;
            public bool BooleanSetting(string setting_path, bool default_value) => default_value;
            public double DoubleSetting(string setting_path, double default_value) => default_value;
            public DateTime DateSetting(string setting_path, DateTime default_value) => default_value;
            public string PathSetting(string setting_path, string default_value) => default_value;
            public string EncryptedSetting(string setting_path, string default_value) => default_value;
            /// <summary>
            /// The default array is returned as it was passed.
            /// </summary>
            public string[] ArraySetting(string setting_path, ref string[] default_value) => default_value;
            public void SaveStringSetting(string setting_path, string new_value) { }
            public void SaveIntegerSetting(string setting_path, int new_value) { }
            public void SaveBooleanSetting(string setting_path, bool new_value) { }
            public void SaveDoubleSetting(string setting_path, double new_value) { }
            public void SaveDateSetting(string setting_path, DateTime new_value) { }
            public void SavePathSetting(string setting_path, string new_value) { }
            public void SaveEncryptedSetting(string setting_path, string new_value) { }
            public void SaveArraySetting(string setting_path, ref string[] new_value) { }
        }
    }
}
