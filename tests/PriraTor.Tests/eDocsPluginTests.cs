/*
 * Loads the eDocsPlugin assembly from bin/Plugins by reflection and drives its IConnection through
 * connect, upload, import, output and KFI browse. It works against a document library kept as
 * files in a per-test folder. The constructor writes library.xml with one user, one group, one
 * application and two profile forms, seeds folder profile 1 and document profile 2, and sets the
 * library environment variable to the folder. Tests read back the profile.xml and content files
 * the plug-in leaves under documents/<number>/<version>. Answer's timer handles the modal windows
 * the plug-in opens, and TestLog and TestSettings give the plug-in an in-memory log and settings.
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
    /// Drives the eDocs plug-in in bin/Plugins/eDocsPlugin through PriraTor.Interfaces against the DM
    /// client stand-ins (stubs/Interop.DOCSObjects, Interop.PCDCLIENTLib, Interop.DECoreLib), whose library
    /// is a folder made by each test and named by the plug-in's Library setting.
    /// </summary>
    public class eDocsPluginTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "eDocsPluginTests_" + Guid.NewGuid().ToString("N"));
        private readonly string _library;
        /// <summary>
        /// Collects user error messages so that failing asserts can show them.
        /// </summary>
        private readonly TestLog _log = new TestLog();
        private readonly TestSettings _settings = new TestSettings();

        public eDocsPluginTests()
        {
            _library = Path.Combine(_temp, "LIB");
            Directory.CreateDirectory(_library);
            // AUTHOR_ID defaults to %USER%, and uploads that never set it store the logged-in
            // user. TYPE_ID lists DEFAULT and INVOICE. DOCNUMBER is marked read-only.
            new XElement("Library",
                new XElement("User", new XAttribute("Id", "ann"), new XAttribute("Password", "pw")),
                new XElement("Group", new XAttribute("Name", "ACCOUNTS"), new XAttribute("Members", "ann")),
                new XElement("Application", new XAttribute("Id", "ACROBAT"), new XAttribute("Extension", "pdf")),
                new XElement("Form", new XAttribute("Name", "DEF_PROF"), new XAttribute("Type", 1), new XAttribute("AppIds", "ACROBAT"),
                    Column("DOCNAME", 0), Column("APP_ID", 0), Column("AUTHOR_ID", 0, new XAttribute("Default", "%USER%"), new XElement("Value", "ann")),
                    Column("TYPIST_ID", 0), Column("TYPE_ID", 0, new XElement("Value", "DEFAULT"), new XElement("Value", "INVOICE")),
                    Column("STORAGE", 0), Column("$DEFAULT_RIGHTS", 4), Column("INVOICE_DATE", 1), Column("DOCNUMBER", 4, new XAttribute("ReadOnly", true))),
                new XElement("Form", new XAttribute("Name", "FOLDER_PROF"), new XAttribute("Type", 1), new XAttribute("AppIds", "FOLDER"),
                    Column("DOCNAME", 0), Column("APP_ID", 0))).Save(Path.Combine(_library, "library.xml"));
            // Profiles 1 and 2 exist before any test, so the first document a test creates gets
            // number 3.
            SeedProfile(1, "FOLDER_PROF", "Accounts", "FOLDER", null);
            SeedProfile(2, "DEF_PROF", "Contract", "ACROBAT", "%PDF-contract");
            // Process-wide; Dispose clears it.
            System.Environment.SetEnvironmentVariable("EDOCS_STANDIN_LIBRARIES", _library);
        }

        public void Dispose()
        {
            System.Environment.SetEnvironmentVariable("EDOCS_STANDIN_LIBRARIES", null);
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void ConnectLogsInToLibraryFolderAndRefusesWrongPassword()
        {
            var connection = LoadPlugin();
            // The user is right but the password is wrong. The failure is reported through
            // LogUserErrorMessage and Connect returns false; nothing is thrown.
            var wrong = Parameters(connection.ConnectionParameters, ("username", "ann"), ("password", "nope"), ("library", _library));
            Assert.False(connection.Connect(ref wrong));
            Assert.Contains(_log.UserErrors, e => e.Contains("Invalid user name or password"));

            var right = Parameters(connection.ConnectionParameters, ("username", "ann"), ("password", "pw"), ("library", _library));
            Assert.True(connection.Connect(ref right), string.Join("; ", _log.UserErrors));
        }

        [Fact]
        public void UploadProfilesDocumentInFolderWithTrusteesAndContent()
        {
            var connection = Connect();
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            // The trustee text holds two entries split by |||, each written as name||flag||rights.
            // The profile must store ann as a user with rights 13 and ACCOUNTS as a group with
            // rights 1. invoice_date is a custom field whose value is written day/month/year.
            fields = Set(fields, ("DOCNAME", "Invoice 7"), ("APP_ID", "ACROBAT"), ("Parent Folder Number", "1"), ("Document Trustees", "ann||P||13|||ACCOUNTS||G||1"), ("TYPE_ID", "INVOICE"))
                .Concat(new[] { new UploadTargetField { FieldName = "invoice_date", Value = "25/12/2024", SelectedType = "Date", isUserCustom = true } }).ToArray();
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            // Fields and parameters go in by ref, and the status provider is left null.
            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-invoice"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var profile = LoadProfile(3);
            // DateTime.ToString uses the current culture, so here INVOICE_DATE is expected in the
            // machine's date format. Routing mode instead stores the date in ISO form.
            Assert.Equal("Invoice 7|ACROBAT|ann|INVOICE|1|" + new DateTime(2024, 12, 25).ToString(),
                string.Join("|", new[] { "DOCNAME", "APP_ID", "AUTHOR_ID", "TYPE_ID", "$DEFAULT_RIGHTS", "INVOICE_DATE" }.Select(c => Value(profile, c))));
            Assert.Equal("1", profile.Element("Parent").Value);
            Assert.Equal("ann:false:13|ACCOUNTS:true:1", string.Join("|", profile.Elements("Trustee").Select(t => t.Attribute("Name").Value + ":" + t.Attribute("Group").Value + ":" + t.Attribute("Rights").Value)));
            // The content lands in documents/3/1/3.pdf: the document-number folder, version 1,
            // then the number with the pdf extension registered for ACROBAT.
            Assert.Equal("%PDF-invoice", File.ReadAllText(Path.Combine(_library, "documents", "3", "1", "3.pdf")));
            string id = "";
            // The recent-document property at index 0 must read back 3, the new document's number.
            connection.RecentDocumentProperty(0, ref id);
            Assert.Equal("3", id);
        }

        [Fact]
        public void UploadInRoutingModeCreatesDocumentThroughServiceApi()
        {
            // Saved before Connect, so this test's connection runs in routing mode.
            _settings.SaveStringSetting("System\\Global\\RoutingMode", "True");
            var connection = Connect();
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            // PROFILE_FORM names DEF_PROF. AUTHOR_ID still comes out as the logged-in user, and
            // the new profile is left unlocked.
            fields = Set(fields, ("DOCNAME", "Routed"), ("APP_ID", "ACROBAT"), ("PROFILE_FORM", "DEF_PROF"), ("Parent Folder Number", "1"));
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("routed.pdf", "%PDF-routed"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var profile = LoadProfile(3);
            Assert.Equal("Routed|ann|false|1", Value(profile, "DOCNAME") + "|" + Value(profile, "AUTHOR_ID") + "|" + profile.Attribute("Locked").Value + "|" + profile.Element("Parent").Value);
            Assert.Equal("%PDF-routed", File.ReadAllText(Path.Combine(_library, "documents", "3", "1", "3.pdf")));
        }

        [Fact]
        public void UploadInRoutingModeReordersACustomDateField()
        {
            _settings.SaveStringSetting("System\\Global\\RoutingMode", "True");
            var connection = Connect();
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            fields = Set(fields, ("DOCNAME", "Routed"), ("APP_ID", "ACROBAT"), ("PROFILE_FORM", "DEF_PROF"))
                .Concat(new[] { new UploadTargetField { FieldName = "invoice_date", Value = "25/12/2024", SelectedType = "Date", isUserCustom = true } }).ToArray();
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("routed.pdf", "%PDF-routed"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));
            // In routing mode, the same 25/12/2024 input is stored reordered as 2024-12-25.
            Assert.Equal("2024-12-25", Value(LoadProfile(3), "INVOICE_DATE"));
        }

        [Fact]
        public void UploadWithReplaceDocumentLeavesOnlyTheNewVersion()
        {
            var connection = Connect();
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            // Only the replace field is set. Document 2 must end with a single version, Id 2,
            // whose content sits under version folder 2.
            fields = Set(fields, ("Replace Parent Document Number", "2"));
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("new.pdf", "%PDF-v2"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            // Single also proves that version 1 is gone.
            var version = LoadProfile(2).Elements("Version").Single();
            Assert.Equal("2", version.Attribute("Id").Value);
            Assert.Equal("%PDF-v2", File.ReadAllText(Path.Combine(_library, "documents", "2", "2", "2.pdf")));
        }

        [Fact]
        public void ImportCopiesVersionPickedInQuickRetrieve()
        {
            var connection = Connect();
            var parameters = connection.ImportHandler.ImportParameters;
            string import_folder = Path.Combine(_temp, "import");
            Directory.CreateDirectory(import_folder);
            string path = "";

            // Two modal windows in turn: the first picks document 2 and the second picks version
            // 1. Entries are matched by prefix, so "2  Contract" keeps its two spaces.
            using (Answer(form => Pick(form, "2  Contract"), form => Pick(form, "1")))
                Assert.Equal(1, connection.ImportHandler.ImportDocument(import_folder, ref parameters, ref path));

            // The content is copied into the import folder, named by document number and
            // extension, and the path comes back through ref.
            Assert.Equal(Path.Combine(import_folder, "2.pdf"), path);
            Assert.Equal("%PDF-contract", File.ReadAllText(path));
        }

        [Fact]
        public void OutputSavesDocumentThroughProfileForm()
        {
            var connection = Connect();
            // IDs match exactly, so the output handler must declare type_id in this case.
            var parameters = Parameters(connection.OutputHandler.OutputParameters, ("type_id", "DEFAULT"));

            // The profile form opens with DOCNAME taken from the file name without its extension.
            // The step changes TYPE_ID to INVOICE and accepts.
            using (Answer(form =>
                   {
                       Assert.Equal("letter", form.Controls.Find("DOCNAME", true).Single().Text);
                       form.Controls.Find("TYPE_ID", true).Single().Text = "INVOICE";
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("letter.pdf", "%PDF-letter"), ref parameters, ""));

            var profile = LoadProfile(3);
            Assert.Equal("letter|ann|INVOICE", Value(profile, "DOCNAME") + "|" + Value(profile, "AUTHOR_ID") + "|" + Value(profile, "TYPE_ID"));
            Assert.Equal("%PDF-letter", File.ReadAllText(Path.Combine(_library, "documents", "3", "1", "3.pdf")));
            string id = "";
            connection.RecentDocumentProperty(0, ref id);
            Assert.Equal("3", id);
        }

        [Fact]
        public void OutputPromptingForLocationSavesWithTheLibraryAndProfileFormChosen()
        {
            var connection = Connect();
            var parameters = Parameters(connection.OutputHandler.OutputParameters, ("prompt_for_location", "Yes"));

            // Two windows are accepted as shown, and the saved profile must use DEF_PROF.
            using (Answer(form => ((Button)form.AcceptButton).PerformClick(), form => ((Button)form.AcceptButton).PerformClick()))
                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("letter.pdf", "%PDF-letter"), ref parameters, ""));

            Assert.Equal("DEF_PROF", LoadProfile(3).Attribute("Form").Value);
        }

        [Fact]
        public void KfiBrowseFoldersReturnsPickedFolderNumber()
        {
            var connection = Connect();
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            string[] values = null, hidden = null;

            // The browse list shows number and name; picking "1  Accounts" returns the folder
            // number 1 as the value.
            using (Answer(form => Pick(form, "1  Accounts")))
                Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

            Assert.Equal(new[] { "1" }, values);
        }

        /// <summary>
        /// Loads the plug-in and connects with the seeded user's right password. A failure fails
        /// the test with the logged errors.
        /// </summary>
        private IConnection Connect()
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection.ConnectionParameters, ("username", "ann"), ("password", "pw"), ("library", _library));
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private IConnection LoadPlugin()
        {
            // FindRoot gives the repository root. Each call creates a new connection object from
            // the loaded assembly.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "eDocsPlugin", "eDocsPlugin.dll"));
            // Takes the first concrete type whose interfaces include IConnection, matched by the
            // interface's full name.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = _settings;
            ILogging log = _log;
            // Initialise receives the in-memory settings and log by ref, before any other call.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// No defaults are applied, unlike the Xero tests' helper. The declared array is copied and
        /// the named IDs are set. An unknown ID gives index -1 and throws IndexOutOfRangeException.
        /// </summary>
        private static UserConfigurableParameter[] Parameters(UserConfigurableParameter[] declared, params (string id, string value)[] values)
        {
            var parameters = declared.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        /// <summary>
        /// Same pattern for upload fields: names match exactly, and an unknown name throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static UploadTargetField[] Set(UploadTargetField[] declared, params (string name, string value)[] values)
        {
            var fields = declared.ToArray();
            foreach (var (name, value) in values)
                fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            return fields;
        }

        private static XElement Column(string name, int type, params object[] content) =>
            new XElement("Column", new XAttribute("Name", name), new XAttribute("Type", type), content);

        /// <summary>A saved profile with one version, as the DM library keeps it (content null: none uploaded).</summary>
        private void SeedProfile(int number, string form, string name, string app_id, string content)
        {
            string folder = Path.Combine(_library, "documents", number.ToString());
            // Version folder 1 is created even when content is null, which matches a version
            // written with Uploaded false.
            Directory.CreateDirectory(Path.Combine(folder, "1"));
            if (content != null) File.WriteAllText(Path.Combine(folder, "1", number + ".pdf"), content);
            // This is the profile.xml shape the tests read back: Column elements keyed by Name,
            // and one Version whose Uploaded attribute is true only when content was written.
            new XElement("Profile", new XAttribute("DocNumber", number), new XAttribute("Form", form), new XAttribute("Locked", false),
                new XElement("Column", new XAttribute("Name", "DOCNAME"), name), new XElement("Column", new XAttribute("Name", "APP_ID"), app_id),
                new XElement("Version", new XAttribute("Id", 1), new XAttribute("Label", "1"), new XAttribute("Author", "ann"), new XAttribute("Typist", ""),
                    new XAttribute("Comment", ""), new XAttribute("File", number + ".pdf"), new XAttribute("Locked", false), new XAttribute("Uploaded", content != null)))
                .Save(Path.Combine(folder, "profile.xml"));
        }

        /// <summary>
        /// Returns the Profile element. Tests read its Form and Locked attributes and its Parent,
        /// Trustee, Version and Column children.
        /// </summary>
        private XElement LoadProfile(int number) => XDocument.Load(Path.Combine(_library, "documents", number.ToString(), "profile.xml")).Root;

        /// <summary>
        /// Returns null when the column is absent. SingleOrDefault throws if the column appears
        /// twice.
        /// </summary>
        private static string Value(XElement profile, string column) =>
            profile.Elements("Column").Where(c => c.Attribute("Name").Value == column).Select(c => c.Value).SingleOrDefault();

        private string WriteFile(string name, string content)
        {
            // Files to upload or output go in "out", apart from the library folder the plug-in
            // writes.
            string folder = Path.Combine(_temp, "out");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        private static void Pick(Form form, string item)
        {
            // Selects the first entry that starts with the given text, then accepts. A missing
            // entry gives -1, which clears the selection before the click.
            var list = form.Controls.Find("Items_ListBox", true).OfType<ListBox>().Single();
            list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith(item));
            ((Button)form.AcceptButton).PerformClick();
        }

        /// <summary>Acts on the modal DM windows in turn as each is shown (from a UI timer).</summary>
        private static Timer Answer(params Action<Form>[] steps)
        {
            // Forms already handled are remembered, so a form that is still open on a later tick
            // is not acted on twice.
            var done = new HashSet<Form>();
            int step = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible modal forms count, and each tick handles at most one new form.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.Modal && !done.Contains(f));
                if (form == null) return;
                done.Add(form);
                // step is raised before the call, so steps[step - 1] is this form's action; for
                // example, the second form gets steps[1]. The timer stops once the last form is
                // taken.
                if (++step == steps.Length) timer.Stop();
                steps[step - 1](form);
            };
            // Ticks run on the test thread's message loop while the plug-in's modal window is
            // shown. The caller disposes the timer in a using block after the plug-in call.
            timer.Start();
            return timer;
        }

        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        /// <summary>Settings kept in memory (System\Global\RoutingMode and the like).</summary>
        private class TestSettings : ISystemSettings
        {
            /// <summary>
            /// Values are stored as objects under the exact path. Get returns the caller's default
            /// when the path is missing and otherwise casts the stored value to the requested type.
            /// </summary>
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
            private T Get<T>(string path, T default_value) => _values.TryGetValue(path, out var value) ? (T)value : default_value;
            public string StringSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public int IntegerSetting(string setting_path, int default_value) => Get(setting_path, default_value);
            public bool BooleanSetting(string setting_path, bool default_value) => Get(setting_path, default_value);
            public double DoubleSetting(string setting_path, double default_value) => Get(setting_path, default_value);
            public DateTime DateSetting(string setting_path, DateTime default_value) => Get(setting_path, default_value);
            public string PathSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public string EncryptedSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            /// <summary>
            /// Returns the stored array or the default, and never writes back through ref.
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
