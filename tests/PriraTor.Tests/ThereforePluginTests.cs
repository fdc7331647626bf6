/*
 * Loads the Therefore plug-in assembly from the build output and drives its connection, upload,
 * KFI, import and output handlers against a per-test store folder described by definitions.xml.
 * The constructor writes one user and one category with plain, money, keyword, dependent and table
 * fields, and points the plug-in at the store through an environment variable. It also registers
 * the client's type library key when the key is missing; Dispose undoes only what the constructor
 * did. Each test logs on through Connect and seeds documents with SeedDocument where needed. It
 * answers the plug-in's modal windows with WhenShown timers, then asserts on the files and
 * index.xml left in the store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the Therefore plug-in in bin/Plugins/ThereforePlugin through PriraTor.Interfaces against the
    /// Therefore.API stand-in, whose server is a store folder made by each test (THEREFORE_STANDIN_STORE).
    /// The client counts as installed when its type library is registered, so the test registers it.
    /// </summary>
    public class ThereforePluginTests : IDisposable
    {
        /// <summary>
        /// Checked and, when absent, created under HKEY_CLASSES_ROOT; Dispose removes the whole
        /// GUID key above it.
        /// </summary>
        private const string TypeLibKey = @"TypeLib\{37687F89-8603-4E42-A5F4-4FBAB011D5F3}\3.0\0";
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "ThereforePluginTests_" + Guid.NewGuid().ToString("N"));
        private readonly string _store;
        /// <summary>
        /// True only when this instance created the key, so Dispose never removes a registration
        /// that was already there.
        /// </summary>
        private readonly bool _registered;
        private readonly TestLog _log = new TestLog();

        public ThereforePluginTests()
        {
            _store = Path.Combine(_temp, "store");
            Directory.CreateDirectory(_store);
            File.WriteAllText(Path.Combine(_store, "users.txt"), "ann\tpw\n");
            // Category 3, Invoices. InvNo is mandatory with length 20, Supplier is a
            // single-keyword field with keywords 1 and 2, and SupplierName belongs to field 3 and
            // holds two names. LineAmount is a column of the table field Lines.
            new XElement("Definitions",
                new XElement("Category", new XAttribute("No", 3), new XAttribute("Name", "Invoices"),
                    Field(1, "InvNo", "StringField", new XAttribute("Mandatory", true), new XAttribute("Length", 20)),
                    Field(2, "Amount", "MoneyField"),
                    Field(3, "Supplier", "CustomField", new XAttribute("Keyword", "Single"), new XElement("Keyword", 1), new XElement("Keyword", 2)),
                    Field(4, "SupplierName", "StringField", new XAttribute("BelongsTo", 3), new XElement("Keyword", "Acme"), new XElement("Keyword", "Globex")),
                    Field(5, "Lines", "TableField"),
                    Field(6, "LineAmount", "MoneyField", new XAttribute("BelongsToTable", 5)))).Save(Path.Combine(_store, "definitions.xml"));
            System.Environment.SetEnvironmentVariable("THEREFORE_STANDIN_STORE", _store);
            // The key is created only when it is absent; creating it needs write access to
            // HKEY_CLASSES_ROOT.
            if (Registry.ClassesRoot.OpenSubKey(TypeLibKey) == null)
            {
                Registry.ClassesRoot.CreateSubKey(TypeLibKey).Close();
                _registered = true;
            }
        }

        public void Dispose()
        {
            // Deletes the GUID key and every subkey, including the ones CreateSubKey made along
            // the way.
            if (_registered) Registry.ClassesRoot.DeleteSubKeyTree(@"TypeLib\{37687F89-8603-4E42-A5F4-4FBAB011D5F3}");
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void ConnectRefusesWrongPassword()
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection.ConnectionParameters, ("Username", "ann"), ("Password", "wrong"));

            Assert.False(connection.Connect(ref parameters));
            // Matches any logged error that contains this text, not only the whole message.
            Assert.Contains(_log.UserErrors, e => e.Contains("Logon failed"));
        }

        [Fact]
        public void UploadArchivesDocumentWithIndexDataKeywordAndTableRow()
        {
            var connection = Connect();
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            // User-added fields are appended to the built-in ones, each with its value and type
            // name; Lines:2:LineAmount joins the table field, 2 and the column with colons.
            fields = fields.Concat(new[] { Custom("InvNo", "INV-7", "String"), Custom("Amount", "12.50", "Currency"),
                Custom("Supplier", "2", "Keyword"), Custom("Lines:2:LineAmount", "4.25", "Currency") }).ToArray();
            // The built-in Category field takes the category by name; the store's definitions give
            // it number 3.
            fields[Array.FindIndex(fields, f => f.FieldName == "Category")].Value = "Invoices";
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            // WriteFile puts scan.pdf in _temp/out; the failure message lists the plug-in's user
            // errors.
            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var document = XDocument.Load(Path.Combine(_store, "documents", "1", "index.xml")).Root;
            Assert.Equal("3", (string)document.Attribute("Category"));
            // 12.50 comes back as 12.5. Choosing keyword 2 for Supplier is expected to fill
            // SupplierName, the field that belongs to it, with its second keyword.
            Assert.Equal("INV-7|12.5|2|Globex", string.Join("|", new[] { "InvNo", "Amount", "Supplier", "SupplierName" }
                .Select(col => document.Elements("Value").Single(v => (string)v.Attribute("Col") == col).Value)));
            // The one table row is expected as row 1, holding 4.25.
            Assert.Equal("1:4.25", string.Join(";", document.Element("Table").Elements("Row").Select(r => (string)r.Attribute("No") + ":" + r.Element("Value").Value)));
            Assert.Equal("%PDF-1.4", File.ReadAllText(Path.Combine(_store, "documents", "1", "scan.pdf")));
            string id = "";
            // Index 0 is expected to hold the number of the document just uploaded.
            connection.RecentDocumentProperty(0, ref id);
            Assert.Equal("1", id);
        }

        [Fact]
        public void KfiBrowseListsCategoryFieldKeywords()
        {
            var connection = Connect();
            // With DisplayAsList checked and no timer set, the list is expected back without a
            // window. The names expected are SupplierName's keywords, not Supplier's own 1 and 2.
            var parameters = Parameters(connection.KFIHandler.FieldBrowseParameters, ("BrowseMode", "Select Keyword"),
                ("DisplayAsList", "CheckBox:Checked"), ("Category", "Invoices"), ("CategoryField", "Supplier"));
            string[] values = null, hidden = null;

            Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

            Assert.Equal(new[] { "Acme", "Globex" }, values);
        }

        [Fact]
        public void KfiKeywordFieldSetUpThroughItsDialogsPicksAKeywordForAnEmptyField()
        {
            var connection = Connect();
            // The Category parameter holds what its own browse stores: the name with its number.
            var parameters = Parameters(connection.KFIHandler.FieldBrowseParameters, ("BrowseMode", "Select Keyword"),
                ("Category", "Invoices -obj$ID 3"));
            // Receives the column picked in the dialog.
            string column = "";

            // The timer picks Supplier in the list and clicks the form's accept button, which
            // closes the dialog so that EditCustomParameter returns.
            using (WhenShown("ChooseFromList_Form", form =>
                   {
                       var list = form.Controls.OfType<ListBox>().Single();
                       list.SelectedIndex = list.Items.IndexOf("Supplier");
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(1, connection.KFIHandler.EditCustomParameter("CategoryField", ref parameters, ref column));
            Assert.Equal("Supplier", column);

            // Stores the picked column in the CategoryField parameter for the browse below.
            parameters[Array.FindIndex(parameters, p => p.ID == "CategoryField")].Value = column;
            // Without DisplayAsList, the browse shows a chooser; picking index 1 is expected to
            // give the second keyword.
            string[] values = new string[0], hidden = new string[0];
            using (WhenShown("ChooseFromList_Form", form =>
                   {
                       form.Controls.OfType<ListBox>().Single().SelectedIndex = 1;
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

            Assert.Equal(new[] { "Globex" }, values);
        }

        [Fact]
        public void ImportDownloadsDocumentPickedInServerDialog()
        {
            var connection = Connect();
            // Document 1 holds a stream with content v1 for the picker to list.
            SeedDocument(1, "scan.pdf", "v1");
            var parameters = connection.ImportHandler.ImportParameters;
            string path = "";

            // Picks the first entry of the server dialog's list and accepts it.
            using (WhenShown("PickerForm", form =>
                   {
                       form.Controls.Find("Items_ListBox", true).OfType<ListBox>().Single().SelectedIndex = 0;
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(1, connection.ImportHandler.ImportDocument(Path.Combine(_temp, "import"), ref parameters, ref path));

            // The plug-in sets path to the downloaded copy, whose content must match the seeded
            // stream.
            Assert.Equal("v1", File.ReadAllText(path));
        }

        [Fact]
        public void OutputChecksInFileAsNewVersionOfPreviousDocument()
        {
            var connection = Connect();
            SeedDocument(1, "scan.pdf", "v1");
            var parameters = connection.OutputHandler.OutputParameters;

            // The output form's OK button confirms the check-in of the file as a new version of
            // document 1, which is passed as the last argument.
            using (WhenShown("OutputDocument_Form", form => form.Controls.Find("OK_Button", true).OfType<Button>().Single().PerformClick()))
                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("scan.pdf", "v2"), ref parameters, "1"));

            string folder = Path.Combine(_store, "documents", "1");
            // The current stream now holds v2, v1 moves to versions/1, and the index's Version
            // goes from 1 to 2.
            Assert.Equal("v2", File.ReadAllText(Path.Combine(folder, "scan.pdf")));
            Assert.Equal("v1", File.ReadAllText(Path.Combine(folder, "versions", "1", "scan.pdf")));
            Assert.Equal("2", (string)XDocument.Load(Path.Combine(folder, "index.xml")).Root.Attribute("Version"));
        }

        [Fact]
        public void UploadOfAVersionOfAnotherFileTypeFailsAndLeavesTheDocumentCheckedIn()
        {
            var connection = Connect();
            SeedDocument(1, "scan.pdf", "v1");
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            // Naming document 1 as Parent Document makes this upload a new version of it.
            fields[Array.FindIndex(fields, f => f.FieldName == "Parent Document")].Value = "1";
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            // A .tif against the stored .pdf stream is expected to make the upload fail.
            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("scan.tif", "II*"), "", ref fields, ref parameters, ref status));

            var document = XDocument.Load(Path.Combine(_store, "documents", "1", "index.xml")).Root;
            // No CheckedOutBy attribute and a Version of 1 show that the failed upload left the
            // document as it was.
            Assert.Null(document.Attribute("CheckedOutBy"));
            Assert.Equal("1", (string)document.Attribute("Version"));
        }

        private IConnection Connect()
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection.ConnectionParameters, ("Username", "ann"), ("Password", "pw"));
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private IConnection LoadPlugin()
        {
            // Loads the built plug-in from bin/Plugins/ThereforePlugin under the root that
            // FindRoot returns.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "ThereforePlugin", "ThereforePlugin.dll"));
            // Picks the first concrete type that declares an interface with IConnection's full
            // name; First throws if there is none.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            // Settings go in as null and the test log as the logger; Initialise must succeed
            // before Connect.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private static UserConfigurableParameter[] Parameters(UserConfigurableParameter[] declared, params (string id, string value)[] values)
        {
            // Copies the declared array, then sets values by ID; an undeclared ID makes FindIndex
            // return -1, and the assignment throws.
            var parameters = declared.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        /// <summary>
        /// Builds a field as a user would add it: isUserCustom is set, and its type name goes in
        /// SelectedType.
        /// </summary>
        private static UploadTargetField Custom(string name, string value, string type) =>
            new UploadTargetField { FieldName = name, Value = value, SelectedType = type, isUserCustom = true };

        /// <summary>
        /// Extra attributes and keyword elements passed in content go inside the Field element.
        /// </summary>
        private static XElement Field(int no, string col_name, string type, params object[] content) =>
            new XElement("Field", new XAttribute("No", no), new XAttribute("ColName", col_name), new XAttribute("Type", type), content);

        /// <summary>An archived Invoices document with one stream, as the server keeps it.</summary>
        private void SeedDocument(int no, string file, string content)
        {
            // Writes the stream file and an index.xml for category 3 at version 1, with one InvNo
            // value and stream 0 pointing at the file.
            string folder = Path.Combine(_store, "documents", no.ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, file), content);
            new XElement("Document", new XAttribute("No", no), new XAttribute("Category", 3), new XAttribute("Version", 1),
                new XElement("Value", new XAttribute("Col", "InvNo"), new XAttribute("Type", "String"), "INV-1"),
                new XElement("Stream", new XAttribute("No", 0), new XAttribute("File", file))).Save(Path.Combine(folder, "index.xml"));
        }

        private string WriteFile(string name, string content)
        {
            // Files to upload or output live under _temp/out, outside the store, so Dispose still
            // removes them.
            string folder = Path.Combine(_temp, "out");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>Acts on a modal window, found by its type name, once it is shown (from a UI timer).</summary>
        private static Timer WhenShown(string form_type_name, Action<Form> act)
        {
            // Ticks every 100 ms on the UI thread until the window shows.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms with exactly this type name count; FirstOrDefault takes the
                // earliest one opened.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                if (form == null) return;
                // The timer is stopped before acting, so the window is handled once even if acting
                // opens further windows.
                timer.Stop();
                act(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Plug-in debug messages are dropped; only user errors are kept for assertions.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
