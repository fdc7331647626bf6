/*
 * Drives a donor-database plug-in and its connector end to end against an XML database,
 * RE7Database1.xml, written fresh into a temporary folder that each test makes the current
 * directory. The first class loads the plug-in assembly by reflection from the solution's
 * bin/Plugins folder. It connects with serial number, user and password, then uses the KFI and
 * upload handlers, reading results back from the XML and the output folder. The second class loads
 * the connector assembly into the connector host, builds settings and field sets through the
 * manager, and checks uploads and lookups the same way. Both restore the previous current
 * directory and delete the folder on Dispose.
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
    /// The older Raiser's Edge 7 plug-in (081's RaisersEdgePlugin: gift batches), loaded as the host loads it from
    /// bin/Plugins, against the Interop.DRAVOLIN stand-in (which compiles 059's interop) and its local database
    /// RE7Database1.xml, made here in a temporary current directory.
    /// </summary>
    [Collection("CurrentDirectory")]
    public class RaisersEdge7Tests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance gives each test its own folder and database.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "re7p-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor changes it, so Dispose can put it back. The current
        /// directory is process-wide; the collection attribute makes xUnit run the tests sharing it
        /// one after another.
        /// </summary>
        private readonly string _oldDirectory = System.Environment.CurrentDirectory;
        /// <summary>
        /// Gathers the plug-in's user-facing errors. Assertions use them as failure messages and
        /// match their text.
        /// </summary>
        private readonly TestLog _log = new TestLog();
        private string DatabasePath => Path.Combine(_temp, "RE7Database1.xml");

        /// <summary>
        /// Points the current directory at the temporary folder, then writes the database there. It
        /// holds user ann/pw, record C100, appeals SPRING and AUTUMN, and batch B1. B1's
        /// BatchFields collection defines field 1 "Constituent ID" and field 2 "Amount". NextId
        /// starts at 100, above every Id used.
        /// </summary>
        public RaisersEdge7Tests()
        {
            Directory.CreateDirectory(_temp);
            System.Environment.CurrentDirectory = _temp;
            // Fields by the API's numbers: record 5 constituent ID, 14 record ID; appeal 1 appeal ID, 7 ID;
            // batch 1 ID, 2 batch number; batch field 1 ID, 4 field number, 10 field name.
            new XElement("Database", new XAttribute("SerialNumber", "WRE12345"), new XAttribute("NextId", 100),
                new XElement("Users", new XElement("User", new XAttribute("Id", 7), new XAttribute("Name", "ann"), new XAttribute("Password", "pw"))),
                new XElement("Records", Element("CRecord", 1, (5, "C100"), (14, "1"))),
                new XElement("Appeals", Element("CAppeal", 2, (1, "SPRING"), (7, "2")), Element("CAppeal", 3, (1, "AUTUMN"), (7, "3"))),
                new XElement("Batches", Element("CBatchAPI", 4, (1, "4"), (2, "B1")).AddTo(new XElement("Collection", new XAttribute("Name", "BatchFields"),
                    Element("CBatchField", 5, (1, "5"), (4, "1"), (10, "Constituent ID")), Element("CBatchField", 6, (1, "6"), (4, "2"), (10, "Amount")))))).Save(DatabasePath);
        }

        /// <summary>
        /// Builds an element of the given type carrying an Id and one Field child per tuple. For
        /// example, ("CAppeal", 2, (1, "SPRING")) gives &lt;CAppeal Id="2"&gt;&lt;Field
        /// Number="1"&gt;SPRING&lt;/Field&gt;&lt;/CAppeal&gt;.
        /// </summary>
        private static XElement Element(string type, int id, params (int, string)[] fields) =>
            new XElement(type, new XAttribute("Id", id), fields.Select(f => new XElement("Field", new XAttribute("Number", f.Item1), f.Item2)));

        public void Dispose()
        {
            // The current directory is restored before its folder is deleted. An IOException from
            // the delete is ignored, so a file still held open does not fail the test.
            System.Environment.CurrentDirectory = _oldDirectory;
            try { Directory.Delete(_temp, true); } catch (IOException) { }
        }

        [Fact]
        public void Connect_LogsInWithTheDatabasesSerialNumber_AndRefusesAnother()
        {
            var connection = LoadPlugin();
            // The joined error log is the failure message, so a refused connection shows the
            // plug-in's reason.
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            connection.Disconnect(true);
            // The same instance is reused after Disconnect. A serial number unlike the database's
            // SerialNumber attribute must be refused, with an error mentioning it.
            Assert.False(Connect(connection, "WRE99999"));
            Assert.Contains(_log.UserErrors, e => e.Contains("serial number"));
        }

        [Fact]
        public void BrowseField_ListsTheAppealIds()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            // Browses appeals in list form. The call returns 1, and the values list starts with an
            // empty entry followed by the appeal IDs in database order.
            Set(parameters, "BrowseMode", "Appeal");
            Set(parameters, "DisplayAsList", "CheckBox:Checked");
            string[] values = null, hidden = null;
            Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));
            Assert.Equal(new[] { "", "SPRING", "AUTUMN" }, values);
        }

        [Fact]
        public void UploadDocument_AddsAGiftRowWithTheTemplateBatchsFields()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            // Parameters are copied into an array because Set and the handler's ref arguments work
            // on arrays.
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            Set(parameters, "TemplateBatchNumber", "B1");
            Set(parameters, "OutputDirectory", Path.Combine(_temp, "out"));
            File.WriteAllText(Path.Combine(_temp, "doc.pdf"), "%PDF");
            UploadTargetField[] fields = null, custom = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            // The custom fields come from the template batch when "Template Batch" is picked on the message box.
            var timer = new Timer { Interval = 200 };
            // GetCustomUploadFields waits on a message box. The Windows Forms timer ticks on this
            // thread while that box pumps messages, so the handler can find the form by name and
            // click its first option. Stopping the timer first prevents a second click.
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "CustomMessageBox");
                // A tick before the box exists just returns and waits another 200 ms.
                if (box == null) return;
                timer.Stop();
                ((Button)box.Controls.Find("Option0", true)[0]).PerformClick();
            };
            timer.Start();
            // Returns 1 once the box is answered. By then, custom holds the template batch's
            // fields, taken from its BatchFields collection.
            Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref fields, ref parameters, ref custom));
            timer.Dispose();
            Assert.Contains(custom, f => f.FieldName == "Amount");
            // Only the Amount custom field is sent, alongside every built-in field, and values are
            // filled by field name.
            var upload = fields.Concat(custom.Where(f => f.FieldName == "Amount")).ToArray();
            foreach (var (name, value) in new[] { ("Batch Number", "B1"), ("Constituent ID", "C100"), ("Amount", "25.00") })
                upload[Array.FindIndex(upload, f => f.FieldName == name)].Value = value;
            IStatusProvider status = null;
            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref upload, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            string id = null;
            // Property 1 of the most recent upload is its constituent ID, C100 here.
            Assert.Equal(1, connection.RecentDocumentProperty(1, ref id));
            Assert.Equal("C100", id);
            // The upload must add a TempRecords collection to batch B1 holding one row. That row's
            // fields follow the BatchFields numbering: 1 is C100 and 2 is 25.00.
            var row = XDocument.Load(DatabasePath).Root.Element("Batches").Element("CBatchAPI").Elements("Collection")
                .Single(c => (string)c.Attribute("Name") == "TempRecords").Elements().Single();
            Assert.Equal(new[] { "C100", "25.00" }, new[] { 1, 2 }.Select(n => row.Elements("Field").Single(f => (int)f.Attribute("Number") == n).Value));
            // The document is copied to the output folder, into the subfolder named by the default template.
            var copy = Directory.GetFiles(Path.Combine(_temp, "out"), "doc.pdf", SearchOption.AllDirectories).Single();
            // The record has no name fields here, so only the tail of the subfolder name is
            // checked: the constituent ID and the bracketed record ID.
            Assert.EndsWith("- C100 [1]", Path.GetDirectoryName(copy));
        }

        [Fact]
        public void UploadDocument_WithoutATemplateBatch_IsRefused()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            fields[Array.FindIndex(fields, f => f.FieldName == "Constituent ID")].Value = "C100";
            IStatusProvider status = null;
            // No TemplateBatchNumber is set, so the upload must fail with exactly this message and
            // write no TempRecords collection.
            Assert.False(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref fields, ref parameters, ref status));
            Assert.Contains("Template Batch Number is required", _log.UserErrors);
            Assert.Null(XDocument.Load(DatabasePath).Root.Element("Batches").Element("CBatchAPI").Elements("Collection").FirstOrDefault(c => (string)c.Attribute("Name") == "TempRecords"));
        }

        [Fact]
        public void UploadDocument_ASecondDocumentOfTheSameNameForTheDonor_AddsItsGiftAndKeepsBothCopies()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            Set(parameters, "TemplateBatchNumber", "B1");
            Set(parameters, "OutputDirectory", Path.Combine(_temp, "out"));
            File.WriteAllText(Path.Combine(_temp, "doc.pdf"), "%PDF");
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            fields[Array.FindIndex(fields, f => f.FieldName == "Batch Number")].Value = "B1";
            fields[Array.FindIndex(fields, f => f.FieldName == "Constituent ID")].Value = "C100";
            IStatusProvider status = null;

            // The same file and fields are uploaded twice. Each upload must succeed and add its
            // own gift row.
            for (int upload = 1; upload <= 2; upload++)
                Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var rows = XDocument.Load(DatabasePath).Root.Element("Batches").Element("CBatchAPI").Elements("Collection")
                .Single(c => (string)c.Attribute("Name") == "TempRecords").Elements();
            Assert.Equal(2, rows.Count());
            // The second copy is renamed rather than overwritten. With ordinal order, "doc
            // (1).pdf" sorts first because a space (0x20) is below a period (0x2E).
            Assert.Equal(new[] { "doc (1).pdf", "doc.pdf" }, Directory.GetFiles(Path.Combine(_temp, "out"), "*.pdf", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void UploadDocument_TheDefaultSubfolderNamesAnIndividualDonorSurnameFirst()
        {
            // Record fields 11 first name, 22 last name.
            var database = XDocument.Load(DatabasePath);
            // First and last name fields are added to record C100 before the plug-in loads, so the
            // subfolder is named "Last, First - ID [record ID]".
            database.Root.Element("Records").Element("CRecord").Add(new XElement("Field", new XAttribute("Number", 11), "Jane"), new XElement("Field", new XAttribute("Number", 22), "Smith"));
            database.Save(DatabasePath);
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            Set(parameters, "TemplateBatchNumber", "B1");
            Set(parameters, "OutputDirectory", Path.Combine(_temp, "out"));
            File.WriteAllText(Path.Combine(_temp, "doc.pdf"), "%PDF");
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            fields[Array.FindIndex(fields, f => f.FieldName == "Batch Number")].Value = "B1";
            fields[Array.FindIndex(fields, f => f.FieldName == "Constituent ID")].Value = "C100";
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var copy = Directory.GetFiles(Path.Combine(_temp, "out"), "doc.pdf", SearchOption.AllDirectories).Single();
            Assert.Equal("Smith, Jane - C100 [1]", Path.GetFileName(Path.GetDirectoryName(copy)));
        }

        /// <summary>
        /// Finds the parameter with this ID in the array and sets its Value.
        /// </summary>
        private static void Set(UserConfigurableParameter[] parameters, string id, string value) =>
            parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;

        private static bool Connect(IConnection connection, string serial)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            // Fills the four connection parameters. Connect's result says whether the plug-in
            // accepted them; otherwise the reason goes to the test log.
            foreach (var (id, value) in new[] { ("SerialNumber", serial), ("Username", "ann"), ("Password", "pw"), ("DatabaseNumber", "1") })
                Set(parameters, id, value);
            return connection.Connect(ref parameters);
        }

        private IConnection LoadPlugin()
        {
            // Walks up from the test binaries to the folder holding PriraTor.sln, where the built
            // plug-in sits under bin/Plugins.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "RaisersEdgePlugin", "RaisersEdgePlugin.dll"));
            // Takes the first concrete type in the assembly that implements IConnection, matched
            // by the interface's full name.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)Activator.CreateInstance(type);
            ISystemSettings settings = null;
            ILogging log = _log;
            // Initialise gets null settings and this test log, and must succeed before Connect is
            // called.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Debug messages are dropped; only user errors are kept for the assertions.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }

    internal static class RaisersEdge7XmlExtensions
    {
        /// <summary>
        /// Adds the child but returns the parent, so a batch and its nested collection can be built
        /// in one expression.
        /// </summary>
        public static XElement AddTo(this XElement element, XElement child)
        {
            element.Add(child);
            return element;
        }
    }
}

namespace PriraTor.Tests
{
    using GalmeVik.Integrations;
    using GalmeVik.Integrations.Connectors;
    using GalmeVik.Integrations.Connectors.Upload;
    using PriraTor.Connectors.Sdk.Client;
    using PriraTor.Connectors.Sdk.Client.Actions;
    using PriraTor.Connectors.Sdk.Client.Actions.Upload;
    using AppContext = GalmeVik.Common.AppContext;

    /// <summary>
    /// 081's Raiser's Edge 7 connector (bin/Connectors/Raisers Edge) through the main application's connector host, as
    /// RaisersEdgeConnectorTests drives it, against the Interop.DRAVOLIN stand-in's database RE7Database1.xml.
    /// </summary>
    [Collection("GalmeVik")]
    public class RaisersEdge7ConnectorUploadTests : IDisposable
    {
        /// <summary>
        /// Written into the database's SerialNumber attribute. The connection settings built below
        /// set only user, password and database number.
        /// </summary>
        private const string SERIAL = "XXXX-XXXX-XXXX-XXXX-XXXX";
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "re7u-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDirectory = System.Environment.CurrentDirectory;
        /// <summary>
        /// The application context, host manager and connector are created per test instance and
        /// torn down in Dispose.
        /// </summary>
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        private readonly Connector _connector;
        private readonly ConnectorContext _application;
        private string DatabasePath => Path.Combine(_temp, "RE7Database1.xml");

        public RaisersEdge7ConnectorUploadTests()
        {
            Directory.CreateDirectory(_temp);
            // Writes one individual constituent C100 with first and last names, appeal SPRING with
            // its description, fund GEN, and batch TEMPLATE. TEMPLATE's two batch fields both
            // carry meta object 0.
            System.Environment.CurrentDirectory = _temp;
            // Record 5 constituent ID, 11 first name, 22 last name, 14 ID, 58 is constituent; appeal 1 appeal ID, 5 description,
            // 7 ID; fund 4 description, 6 fund ID, 9 ID; batch 1 ID, 2 number; batch field 1 ID, 3 meta object, 4 number, 10 name.
            new XElement("Database", new XAttribute("SerialNumber", SERIAL), new XAttribute("NextId", 100),
                new XElement("Users", new XElement("User", new XAttribute("Id", 7), new XAttribute("Name", "ann"), new XAttribute("Password", "pw"))),
                new XElement("Records", Element("CRecord", 1, (5, "C100"), (11, "Ada"), (22, "Lovelace"), (14, "1"), (58, "1"))),
                new XElement("Appeals", Element("CAppeal", 2, (1, "SPRING"), (5, "Spring Appeal"), (7, "2"))),
                new XElement("Funds", Element("CFund", 6, (4, "General Fund"), (6, "GEN"), (9, "6"))),
                new XElement("Batches", Element("CBatchAPI", 9, (1, "9"), (2, "TEMPLATE")).AddTo(new XElement("Collection", new XAttribute("Name", "BatchFields"),
                    Element("CBatchField", 10, (1, "10"), (3, "0"), (4, "1"), (10, "Constituent ID")), Element("CBatchField", 11, (1, "11"), (3, "0"), (4, "2"), (10, "Amount")))))).Save(DatabasePath);
            // Loads the connector assembly from the solution root's bin/Connectors folder. The
            // manager is initialised before the connector is built with the context's license,
            // actions are registered on the connector's context, and only then is it loaded, which
            // must report success.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Raisers Edge", "Raisers Edge.dll"));
            _manager.Initialise(_context);
            _connector = new Connector(assembly, assembly.GetType("PriraTor.Connectors.RaisersEdge.Client.Connector"), _context.License);
            _application = new ConnectorContext(_connector, _context);
            _connector.RegisterActions(_application);
            Assert.True(_manager.LoadConnector(_connector, _application));
        }

        /// <summary>
        /// Same element builder as the plug-in tests: an Id attribute plus one numbered Field per
        /// tuple.
        /// </summary>
        private static XElement Element(string type, int id, params (int, string)[] fields) =>
            new XElement(type, new XAttribute("Id", id), fields.Select(f => new XElement("Field", new XAttribute("Number", f.Item1), f.Item2)));

        public void Dispose()
        {
            // Tears down in reverse order of setup: unload the connector, dispose its context and
            // the manager, then restore the directory and delete the folder.
            _connector.Unload(_application);
            _application.Dispose();
            _manager.Dispose();
            System.Environment.CurrentDirectory = _oldDirectory;
            try { Directory.Delete(_temp, true); } catch (IOException) { }
        }

        [Fact]
        public void Uploads_ASecondDocumentOfTheSameNameForTheDonor_SucceedAndKeepBothCopies()
        {
            var document = Path.Combine(_temp, "doc.pdf");
            File.WriteAllText(document, "%PDF");

            // Each action gets its own settings and field set. The two gift actions use TEMPLATE
            // as their template batch and name batches B7 and B8, which are not in the database
            // beforehand.
            var (gift, gift_settings, gift_fields) = Upload("GiftBatch");
            gift_settings["TemplateBatchNumber"].Value = "TEMPLATE";
            gift_settings["OutputDirectory"].Value = Path.Combine(_temp, "gifts");
            Set(gift_fields, "Batch Number", "B7");
            Set(gift_fields, "Constituent ID", "C100");
            // The full gift action keeps Amount inside the nested field sets Gift Splits/Gift
            // Split 1, which Use un-ignores. The basic action has it at top level as
            // Split1:Amount.
            Set(Use(gift_fields, "Gift Splits", "Gift Split 1"), "Amount", "25.00");
            var (basic_gift, basic_gift_settings, basic_gift_fields) = Upload("GiftBatchBasic");
            basic_gift_settings["TemplateBatchNumber"].Value = "TEMPLATE";
            basic_gift_settings["OutputDirectory"].Value = Path.Combine(_temp, "basic gifts");
            Set(basic_gift_fields, "Batch Number", "B8");
            Set(basic_gift_fields, "Constituent ID", "C100");
            Set(basic_gift_fields, "Split1:Amount", "10.00");
            var (constituent, constituent_settings, constituent_fields) = Upload("Constituent");
            constituent_settings["OutputDirectory"].Value = Path.Combine(_temp, "constituents");
            Set(constituent_fields, "Object Action", "Update");
            Set(constituent_fields, "Constituent ID", "C100");

            // Runs every action twice with the same document. The context's user error message is
            // the failure text.
            foreach (var (upload, settings, fields) in new[] { (gift, gift_settings, gift_fields), (basic_gift, basic_gift_settings, basic_gift_fields), (constituent, constituent_settings, constituent_fields) })
                for (int time = 1; time <= 2; time++)
                    Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), settings, fields, document, null, new DocumentReferences(), new DocumentInfo()), _application.GetUserErrorMessage(""));

            // Batches B7 and B8 must each hold two rows, and each output folder must hold both
            // doc.pdf and doc (1).pdf.
            var batches = XDocument.Load(DatabasePath).Root.Element("Batches").Elements("CBatchAPI").ToArray();
            foreach (var number in new[] { "B7", "B8" })
                Assert.Equal(2, Collection(batches.Single(b => Field(b, 2) == number), "TempRecords").Count());
            foreach (var folder in new[] { "gifts", "basic gifts", "constituents" })
                Assert.Equal(new[] { "doc (1).pdf", "doc.pdf" }, Directory.GetFiles(Path.Combine(_temp, folder), "*.pdf", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void UploadConstituentBasic_LeavesAnIgnoredFieldAsItIs_AndLookupValues_GivesTheAppealsId()
        {
            var (upload, upload_settings, fields) = Upload("ConstituentBasic");
            Set(fields, "Constituent:Object Action", "Update");
            Set(fields, "Constituent:ID", "C100");
            Set(fields, "Constituent:First Name", "Augusta Ada");
            Set(fields, "Constituent:Last Name", "King");
            ((TargetField)fields.Fields["Constituent:Last Name"]).IsIgnored = true;

            // none.pdf is never created, yet the constituent update must still succeed.
            Assert.True(ActionResult.Success == upload.UploadDocument(_application, Connection(), upload_settings, fields, Path.Combine(_temp, "none.pdf"), null, new DocumentReferences(), new DocumentInfo()), _application.GetUserErrorMessage(""));

            var record = XDocument.Load(DatabasePath).Root.Element("Records").Elements().Single(r => Field(r, 5) == "C100");
            Assert.Equal(("Augusta Ada", "Lovelace"), (Field(record, 11), Field(record, 22)));

            var action_id = "LookupValues";
            // LookupValues with query Appeal/ID/Equals/SPRING selects the one appeal. Format {Id}
            // gives the display value SPRING, and {Description} gives the hidden value "Spring
            // Appeal".
            var browse = _connector.Actions.GetActionDescriptorByIdAllowingDefault<IKfiBrowse>(ref action_id).CreateInstance<IKfiBrowse>();
            var field = _manager.InitialiseActionSettings(_connector, browse, _application);
            field["LookupQuery"].Value = "Appeal/ID/Equals/SPRING";
            field["DisplayValueFormat"].Value = "{Id}";
            field["HiddenValueFormat"].Value = "{Description}";
            var display = new List<string>();
            var hidden = new List<string>();
            Assert.True(ActionResult.Success == browse.GetFieldValues(_application, Connection(), field, display, hidden), _application.GetUserErrorMessage(""));
            Assert.Equal(new[] { "SPRING" }, display);
            Assert.Equal(new[] { "Spring Appeal" }, hidden);
        }

        private ISettings Connection()
        {
            // Fresh connection settings on every call, with user, password and database number 1;
            // no serial number is set.
            var connection = _manager.InitialiseConnectionSettings(_connector, _application);
            connection["Username"].Value = "ann";
            connection["Password"].Value = "pw";
            connection["DatabaseNumber"].Value = "1";
            return connection;
        }

        private (IUploadDocument, ISettings, FieldSet) Upload(string action_id)
        {
            // Resolves the upload action by ID and initialises its settings. It then fills a
            // "Root" definition with the built-in fields, which must succeed, and returns an
            // editable FieldSet made from it.
            var upload = _connector.Actions.GetActionDescriptorByIdAllowingDefault<IUploadDocument>(ref action_id).CreateInstance<IUploadDocument>();
            var upload_settings = _manager.InitialiseActionSettings(_connector, upload, _application);
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(_application, Connection(), upload_settings, definition));
            return (upload, upload_settings, FieldSet.FromDefinition(definition.AsReadOnly()));
        }

        private static FieldSet Use(FieldSet root, params string[] path)
        {
            // Walks down the nested field sets by name, clearing IsIgnored at each level, and
            // returns the innermost one.
            var set = root;
            foreach (var name in path)
            {
                set = (FieldSet)set.FieldSets[name];
                set.IsIgnored = false;
            }
            return set;
        }

        private static void Set(FieldSet set, string field, string value)
        {
            // Sets the value and clears IsIgnored on the field.
            var target = (TargetField)set.Fields[field];
            target.Value = value;
            target.IsIgnored = false;
        }

        /// <summary>
        /// The children of every Collection with this Name, or empty if there is none.
        /// </summary>
        private static IEnumerable<XElement> Collection(XElement element, string name) =>
            element.Elements("Collection").Where(c => (string)c.Attribute("Name") == name).Elements();

        /// <summary>
        /// The text of the Field with this Number, or null if absent. For example, Field(record,
        /// 11) reads the first name.
        /// </summary>
        private static string Field(XElement element, int number) =>
            element.Elements("Field").SingleOrDefault(f => (int)f.Attribute("Number") == number)?.Value;
    }
}
