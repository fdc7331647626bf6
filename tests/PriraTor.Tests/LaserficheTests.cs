/*
 * Tests the repository plug-in by loading its assembly straight from the bin plug-ins folder,
 * creating its IConnection by reflection and calling its connect, upload, import, output and
 * field-browse handlers. The constructor builds a server folder holding repository Main: an XML
 * catalogue with one user, a volume, a tag, a link type, template Invoice with two fields, folder
 * Invoices and document 3 with its PDF. After each call, the tests read the catalogue back from
 * disk to check what the plug-in wrote. Dialogs are driven by WhenShown timers held in using
 * blocks around the blocking calls, and TestLog collects the user errors that assertions inspect.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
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
    /// Drives the Laserfiche plug-in in bin/Plugins/LaserfichePlugin through PriraTor.Interfaces. Its SDK 8.3
    /// runtime is the Interop.LFSO83Lib and DocumentProcessor83 stand-ins beside it; the server is a folder
    /// made by each test and the repository "Main" a folder in it with repository.xml.
    /// </summary>
    public class LaserficheTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID folder for each test instance, deleted whole by Dispose.
        /// </summary>
        private readonly string _server = Path.Combine(Path.GetTempPath(), "LaserficheTests_" + Guid.NewGuid().ToString("N"));
        private readonly string _repository;
        private readonly TestLog _log = new TestLog();

        public LaserficheTests()
        {
            _repository = Path.Combine(_server, "Main");
            Directory.CreateDirectory(Path.Combine(_repository, "volumes", "DEFAULT", "3"));
            File.WriteAllText(Path.Combine(_repository, "volumes", "DEFAULT", "3", "electronic.pdf"), "%PDF-1.4 contract");
            // Ids 1 to 3 are already used by the two folders and the document. InvNo is required
            // and must match INV-[0-9]+, and Status is a list of Open and Paid; the constraint and
            // list tests rely on these.
            new XElement("Repository", new XAttribute("NextId", 4),
                new XElement("User", new XAttribute("Name", "ann"), new XAttribute("Password", "pw")),
                new XElement("Volume", new XAttribute("Name", "DEFAULT")),
                new XElement("Tag", new XAttribute("Name", "Confidential"), new XAttribute("Description", "Restricted")),
                new XElement("LinkType", new XAttribute("Source", "Supporting")),
                new XElement("Template", new XAttribute("Name", "Invoice"),
                    new XElement("Field", new XAttribute("Name", "InvNo"), new XAttribute("Type", "String"), new XAttribute("Required", true), new XAttribute("Regex", "INV-[0-9]+")),
                    new XElement("Field", new XAttribute("Name", "Status"), new XAttribute("Type", "List"), new XElement("Item", "Open"), new XElement("Item", "Paid"))),
                new XElement("Folder", new XAttribute("Id", 1), new XAttribute("Name", ""), new XAttribute("Volume", "DEFAULT"),
                    new XElement("Folder", new XAttribute("Id", 2), new XAttribute("Name", "Invoices")),
                    new XElement("Document", new XAttribute("Id", 3), new XAttribute("Name", "Contract"), new XAttribute("Volume", "DEFAULT"),
                        new XElement("ElectFile", new XAttribute("File", "electronic.pdf"), new XAttribute("Extension", "pdf"), new XAttribute("MimeType", "application/pdf")))))
                .Save(Path.Combine(_repository, "repository.xml"));
        }

        /// <summary>
        /// The recursive delete also removes the out and import folders the tests create.
        /// </summary>
        public void Dispose() => Directory.Delete(_server, true);

        [Fact]
        public void ConnectRefusesWrongPassword()
        {
            var connection = LoadPlugin();
            // The catalogue's user has password pw, so logging on with "wrong" must fail and log a
            // user error.
            var parameters = ConnectionParameters(connection, "wrong");

            Assert.False(connection.Connect(ref parameters));
            Assert.Contains(_log.UserErrors, e => e.Contains("Logon failed"));
        }

        [Fact]
        public void UploadFilesPdfWithTemplateFieldsAndTag()
        {
            var connection = Connect();
            // The built-in fields choose the target folder, template and tag; the custom fields
            // carry the template field values with their types.
            var fields = UploadFields(connection, ("Parent Folder/Document", "\\Invoices"), ("Template", "Invoice"), ("Tags", "Confidential"))
                .Concat(new[] { Custom("InvNo", "INV-7", "String"), Custom("Status", "Paid", "List") }).ToArray();
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            // The logged user errors become the message, so a refusal shows the plug-in's reason.
            Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4 scan"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            // Reads the catalogue fresh from disk, so this checks what the upload saved.
            var document = Entry("Invoices", "scan");
            Assert.Equal("Invoice", (string)document.Attribute("Template"));
            // The field values in document order: InvNo, then Status.
            Assert.Equal("INV-7|Paid", string.Join("|", document.Elements("Field").Select(f => f.Element("Value").Value)));
            Assert.Equal("Confidential", (string)document.Element("Tag").Attribute("Name"));
            // The uploaded file is stored as electronic.pdf under its new document Id.
            Assert.Equal("%PDF-1.4 scan", File.ReadAllText(Path.Combine(_repository, "volumes", "DEFAULT", (string)document.Attribute("Id"), "electronic.pdf")));
            string id = "";
            // Index 0 is expected to give the Id of the document just uploaded.
            connection.RecentDocumentProperty(0, ref id);
            Assert.Equal((string)document.Attribute("Id"), id);
        }

        [Theory]
        [InlineData("8.0")]
        [InlineData("8.1")]
        [InlineData("8.2")]
        [InlineData("9.0")]
        [InlineData("9.1")]
        public void UploadRunsThroughConnectorOfChosenSdkVersion(string version)
        {
            // The version's DocumentProcessor runtime (stand-in) is installed beside the plug-in for this test only.
            string number = version.Replace(".", ""), runtime = Path.Combine(PluginFolder, "DocumentProcessor" + number + ".dll");
            // Version 8.2, for example, gives number 82 and DocumentProcessor82.dll, copied from
            // bin; overwrite replaces any copy already there.
            File.Copy(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", Path.GetFileName(runtime)), runtime, true);
            try
            {
                var connection = LoadPlugin();
                var parameters = ConnectionParameters(connection, "pw");
                // The version is chosen explicitly, so the connector type name must carry the same
                // number, for example V82.
                Set(parameters, ("SdkVersion", version));
                Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
                Assert.Equal("LaserficheConnectorV" + number + "_Class", ConnectorName(connection));
                var fields = UploadFields(connection, ("Parent Folder/Document", "\\Invoices"), ("Template", "Invoice"), ("Tags", "Confidential"))
                    .Concat(new[] { Custom("InvNo", "INV-8", "String") }).ToArray();
                var upload = connection.UploadHandler.UploadParameters;
                IStatusProvider status = null;

                Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4 scan"), "", ref fields, ref upload, ref status), string.Join("; ", _log.UserErrors));

                var document = Entry("Invoices", "scan");
                Assert.Equal("INV-8", document.Element("Field").Element("Value").Value);
                Assert.Equal("Confidential", (string)document.Element("Tag").Attribute("Name"));
                Assert.True(File.Exists(Path.Combine(_repository, "volumes", "DEFAULT", (string)document.Attribute("Id"), "electronic.pdf")));
            }
            finally
            {
                // Deleted in finally so that later tests, whose Auto Detect is expected to find
                // only the 8.3 runtime, never see it.
                File.Delete(runtime);
            }
        }

        [Fact]
        public void UploadRefusesFieldValueFailingTemplateConstraint()
        {
            var connection = Connect();
            var fields = UploadFields(connection, ("Parent Folder/Document", "\\Invoices"), ("Template", "Invoice"))
                .Concat(new[] { Custom("InvNo", "X-1", "String") }).ToArray();
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            // X-1 fails the InvNo pattern INV-[0-9]+, so the upload must fail, log a constraint
            // error and add no document named scan.
            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4 scan"), "", ref fields, ref parameters, ref status));

            Assert.Contains(_log.UserErrors, e => e.Contains("constraint"));
            Assert.Empty(XDocument.Load(Path.Combine(_repository, "repository.xml")).Descendants("Document").Where(d => (string)d.Attribute("Name") == "scan"));
        }

        /// <summary>
        /// "INV-7 draft" only fails the pattern if the pattern must cover the whole value; 65000 is
        /// above 32767, the largest 16-bit short.
        /// </summary>
        [Theory]
        [InlineData("String", "INV-[0-9]+|CR-[0-9]+", "INV-7 draft")]
        [InlineData("Short", "", "65000")]
        public void UploadRefusesValueOutsideTemplateFieldLimits(string type, string regex, string value)
        {
            string file = Path.Combine(_repository, "repository.xml");
            var repository = XDocument.Load(file);
            // A Ref field with the case's type and pattern is added to the template and saved
            // before connecting.
            repository.Descendants("Template").Single().Add(new XElement("Field", new XAttribute("Name", "Ref"), new XAttribute("Type", type), new XAttribute("Regex", regex)));
            repository.Save(file);
            var connection = Connect();
            var fields = UploadFields(connection, ("Parent Folder/Document", "\\Invoices"), ("Template", "Invoice"))
                .Concat(new[] { Custom("InvNo", "INV-1", "String"), Custom("Ref", value, type) }).ToArray();
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            Assert.False(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf", "%PDF-1.4 scan"), "", ref fields, ref parameters, ref status));

            Assert.Empty(XDocument.Load(file).Descendants("Document").Where(d => (string)d.Attribute("Name") == "scan"));
        }

        [Fact]
        public void ImportExportsDocumentPickedInRepositoryBrowser()
        {
            var connection = Connect();
            var parameters = connection.ImportHandler.ImportParameters;
            // The export target folder, created under the server folder.
            string path = "", folder = Directory.CreateDirectory(Path.Combine(_server, "import")).FullName;

            // The timer is armed before ImportDocument, which blocks while the browse dialog is
            // modal; using disposes the timer afterwards.
            using (WhenShown("LFBrowse_Form", form =>
                   {
                       var tree = form.Controls.Find("Entries_TreeView", true).OfType<TreeView>().Single();
                       // Contract sits directly under the first root node, the repository's top
                       // folder.
                       tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Contract");
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(1, connection.ImportHandler.ImportDocument(folder, ref parameters, ref path));

            // path comes back set to the exported file, whose content must equal the stored PDF of
            // document 3.
            Assert.Equal("%PDF-1.4 contract", File.ReadAllText(path));
            string reference = "";
            connection.RecentDocumentProperty(0, ref reference);
            // The recent reference is the entry's path from the repository root.
            Assert.Equal("\\Contract", reference);
        }

        [Fact]
        public void OutputFilesScannedPageInDefaultFolder()
        {
            var connection = Connect();
            var parameters = connection.OutputHandler.OutputParameters;
            parameters[Array.FindIndex(parameters, p => p.ID == "DefaultFolder")].Value = "\\Invoices";
            // WriteFile creates the folder and an empty file, which the bitmap then overwrites as
            // a 40 by 20 TIFF.
            string scan = WriteFile("page.tif", "");
            using (var image = new Bitmap(40, 20))
                image.Save(scan, ImageFormat.Tiff);

            using (WhenShown("LFOutput_Form", form => form.Controls.Find("OK_Button", true).OfType<Button>().Single().PerformClick()))
                Assert.Equal(1, connection.OutputHandler.OutputDocument(scan, ref parameters, ""));

            var document = Entry("Invoices", "page");
            // A scanned page is stored as a page image, with no electronic file.
            Assert.Null(document.Element("ElectFile"));
            // The page's file name is read from the Page element rather than assumed.
            var page = Path.Combine(_repository, "volumes", "DEFAULT", (string)document.Attribute("Id"), (string)document.Element("Page").Attribute("File"));
            using (var stored = Image.FromFile(page))
                Assert.Equal(new Size(40, 20), stored.Size);
        }

        [Fact]
        public void KfiBrowseOffersTemplateListFieldValues()
        {
            var connection = Connect();
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            // List Values mode offers the items of the template's list field, here Open and Paid.
            Set(parameters, ("BrowseMode", "List Values"), ("Template", "Invoice"), ("ListField", "Status"));
            // values has one slot for the chosen item; hidden starts as null.
            string[] values = new string[1], hidden = null;

            using (WhenShown("LFChooseFromList_Form", form =>
                   {
                       var list = form.Controls.Find("Items_ListBox", true).OfType<ListBox>().Single();
                       Assert.Equal(new[] { "Open", "Paid" }, list.Items.Cast<string>());
                       // Index 1 selects Paid, which the browse must return in values[0].
                       list.SelectedIndex = 1;
                       ((Button)form.AcceptButton).PerformClick();
                   }))
                Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

            Assert.Equal("Paid", values[0]);
        }

        /// <summary>
        /// Every test that needs a live session starts here, with the correct password.
        /// </summary>
        private IConnection Connect()
        {
            var connection = LoadPlugin();
            var parameters = ConnectionParameters(connection, "pw");
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            Assert.Equal("LaserficheConnectorV83_Class", ConnectorName(connection)); // Auto Detect finds only the 8.3 runtime
            return connection;
        }

        /// <summary>
        /// Reads the public LaserficheConnector property and returns its runtime type name, which
        /// shows which SDK version's connector Connect picked.
        /// </summary>
        private static string ConnectorName(IConnection connection) =>
            connection.GetType().GetProperty("LaserficheConnector").GetValue(connection).GetType().Name;

        private static string PluginFolder => Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "LaserfichePlugin");

        /// <summary>
        /// Takes the first concrete type whose interfaces include one named
        /// PriraTor.Interfaces.IConnection, and creates it with non-public constructors allowed.
        /// </summary>
        private IConnection LoadPlugin()
        {
            var assembly = Assembly.LoadFrom(Path.Combine(PluginFolder, "LaserfichePlugin.dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)Activator.CreateInstance(type, true);
            // Settings are passed as null, and the log is the TestLog, so user errors land in
            // _log.UserErrors.
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private UserConfigurableParameter[] ConnectionParameters(IConnection connection, string password)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            // The server is the temp folder, and Main is the repository built in the constructor.
            Set(parameters, ("Server", _server), ("Repository", "Main"), ("UserName", "ann"), ("Password", password));
            return parameters;
        }

        /// <summary>
        /// An unknown ID gives FindIndex -1, and the indexing then throws, failing the test.
        /// </summary>
        private static void Set(UserConfigurableParameter[] parameters, params (string id, string value)[] values)
        {
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
        }

        private static UploadTargetField[] UploadFields(IConnection connection, params (string name, string value)[] values)
        {
            UploadTargetField[] fields = null;
            // The handler fills in the built-in field list, which is copied into a new array
            // before values are set by field name.
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            fields = fields.ToArray();
            foreach (var (name, value) in values)
                fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            return fields;
        }

        /// <summary>
        /// Custom fields set isUserCustom and carry a type name such as String, Short or List.
        /// </summary>
        private static UploadTargetField Custom(string name, string value, string type) =>
            new UploadTargetField { FieldName = name, Value = value, SelectedType = type, isUserCustom = true };

        /// <summary>
        /// Single throws if the folder or document is missing or duplicated, so an upload that
        /// stored nothing fails the test here.
        /// </summary>
        private XElement Entry(string folder, string name) =>
            XDocument.Load(Path.Combine(_repository, "repository.xml")).Descendants("Folder")
                .Single(f => (string)f.Attribute("Name") == folder).Elements("Document").Single(d => (string)d.Attribute("Name") == name);

        private string WriteFile(string name, string content)
        {
            // Input files go in an out folder, apart from the repository folder.
            string folder = Path.Combine(_server, "out");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>Acts on a modal window, found by its type name, once it is shown (from a UI timer).</summary>
        private static Timer WhenShown(string form_type_name, Action<Form> act)
        {
            // A WinForms timer ticks through the UI message loop, which keeps running while the
            // plug-in's modal dialog is open.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == form_type_name);
                if (form == null) return;
                // Stopped rather than disposed, because the caller's using block disposes it; the
                // action runs once.
                timer.Stop();
                act(form);
            };
            timer.Start();
            return timer;
        }

        private class TestLog : ILogging
        {
            /// <summary>
            /// Only user error messages are kept; plug-in debug messages are dropped.
            /// </summary>
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
