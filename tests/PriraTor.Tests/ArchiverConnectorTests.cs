/*
 * Loads the archiver connector assembly from the build output and wraps it in the host's
 * Connector, using the app context's licence. It registers and loads the connector's actions,
 * creates its upload action, then sets up connection and action settings. ArchivePath points at a
 * folder under a per-test temp directory, and the first upload creates the archive there. Fields
 * builds a field set from the built-in upload fields plus named custom string fields. Upload
 * passes that set with document and index paths to UploadDocument, and the tests then read
 * store.xml with LINQ to XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GalmeVik.Common;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;
using HostConnectorSettings = GalmeVik.Integrations.Connectors.ConnectorSettings;

namespace PriraTor.Tests
{
    /// <summary>
    /// The PriraTor Archiver connector (bin/Connectors/PriraTor Archiver/PriraTor Archiver.dll) through the main application's
    /// connector host. No licence is installed, so the host refuses it; its upload runs behind that gate through the host's own
    /// Connector, ConnectorContext and field sets, into an archive folder that the test names in the connection settings.
    /// </summary>
    [Collection("GalmeVik")]
    public class ArchiverConnectorTests : IDisposable
    {
        /// <summary>
        /// A GUID in the folder name keeps each test's files and archive apart.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "ArchiverConnectorTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        private readonly Connector _connector;
        private readonly ConnectorContext _application_context;
        private readonly IUploadDocument _upload;
        private readonly HostConnectorSettings _connection, _settings;
        private readonly string _archive;

        public ArchiverConnectorTests()
        {
            Directory.CreateDirectory(_temp);
            // The manager is initialised with the same context whose License is handed to the
            // Connector below.
            _manager.Initialise(_context);
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "PriraTor Archiver", "PriraTor Archiver.dll"));
            _connector = new Connector(assembly, assembly.GetType("PriraTor.Connectors.Archiver.Client.Connector"), _context.License);
            _application_context = new ConnectorContext(_connector, _context);
            _connector.RegisterActions(_application_context);
            // Load has to succeed even though the licence check refuses the upload filter, as the
            // first test asserts.
            Assert.True(_connector.Load(_application_context) == ActionResult.Success);
            var action_id = "";
            _upload = _connector.Actions.GetActionDescriptorByIdAllowingDefault<IUploadDocument>(ref action_id).CreateInstance<IUploadDocument>();
            _connection = _manager.InitialiseConnectionSettings(_connector, _application_context);
            _settings = _manager.InitialiseActionSettings(_connector, _upload, _application_context);
            // The archive folder itself is not created here; the upload must create it.
            _archive = Path.Combine(_temp, "archive");
            _connection["ArchivePath"].Value = _archive;
        }

        public void Dispose()
        {
            // The connector context is disposed before the manager, then the whole temp tree is
            // deleted.
            _application_context.Dispose();
            _manager.Dispose();
            Directory.Delete(_temp, true);
        }

        private string Write(string name, string text)
        {
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>The user's own (custom) upload fields with their values.</summary>
        private FieldSet Fields(params (string Name, string Value)[] values)
        {
            // The definition starts with the action's built-in upload fields. Each requested name
            // is then added as a String field, and its value is set through TargetField.
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, _upload.GetBuiltinUploadFields(_application_context, _connection, _settings, definition));
            foreach (var (name, _) in values)
                definition.AddField(name, "", false, "", definition.AvailableFieldTypes, "String", 0, 0, ValueRequiredTypes.None, ValueRequiredTypes.None, false, true, false);
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            foreach (var (name, value) in values)
                ((TargetField)fields[name]).Value = value;
            return fields;
        }

        /// <summary>
        /// A null references argument is replaced with a new empty object, so only the test that
        /// reads DOCID needs to pass its own.
        /// </summary>
        private ActionResult Upload(FieldSet fields, string document, string index, DocumentReferences references = null) =>
            _upload.UploadDocument(_application_context, _connection, _settings, fields, document, index, references ?? new DocumentReferences(), new DocumentInfo());

        [Fact]
        public void UploadDocument_RefusedByTheHost_CreatesTheArchiveWithTheDocumentItsIndexAndFields()
        {
            Assert.Equal("PriraTor Archiver", _connector.Id);
            Assert.False(_connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));
            var references = new DocumentReferences();

            // The field name "Invoice Number" is stored in the archive as Invoice_Number, used
            // both in the structure and as the record's element name.
            Assert.Equal(ActionResult.Success, Upload(Fields(("Invoice Number", "INV-1")), Write("scan.pdf", "document"), Write("scan.idx", "index"), references));

            Assert.Equal("document", File.ReadAllText(Path.Combine(_archive, "Documents", "scan.pdf")));
            Assert.Equal("index", File.ReadAllText(Path.Combine(_archive, "Documents", "scan.idx")));
            var store = XDocument.Load(Path.Combine(_archive, "store.xml")).Root;
            Assert.Equal("Invoice_Number", store.Element("structure").Element("fields").Element("field").Element("name").Value);
            var record = store.Element("data").Element("record");
            Assert.Equal("INV-1", record.Element("Invoice_Number").Value);
            Assert.Equal("Documents/scan.pdf", record.Element("path").Value);
            // The first uploaded document gets DOCID "0", written into the references passed in.
            Assert.Equal("0", references["DOCID"].InternalValue);
        }

        [Fact]
        public void ReopenedArchive_CountsOnFromItsStoredSize()
        {
            // The size is read again from store.xml on every call. Single throws if the element is
            // missing or repeated.
            Func<long> size = () => long.Parse(XDocument.Load(Path.Combine(_archive, "store.xml")).Descendants("EzeArchiveSizeInBytes").Single().Value);
            Assert.Equal(ActionResult.Success, Upload(Fields(("Title", "a")), Write("a.pdf", "a"), Write("a.idx", "index")));
            long first = size();

            // Unloading and loading between uploads makes the second upload start from the stored
            // size. It must end larger than the first upload's value.
            Assert.Equal(ActionResult.Success, _connector.Unload(_application_context));
            Assert.Equal(ActionResult.Success, _connector.Load(_application_context));
            Assert.Equal(ActionResult.Success, Upload(Fields(("Title", "b")), Write("b.pdf", "b"), Write("b.idx", "index")));

            Assert.True(size() > first, $"{size()} <= {first}");
        }

        [Fact]
        public void ExistingArchive_OffersItsFields_RefusesOtherFieldsAndAChangedFixedSetting()
        {
            Assert.Equal(ActionResult.Success, Upload(Fields(("Title", "a")), Write("a.pdf", "a"), Write("a.idx", "index")));

            // An empty CustomFields object for GetCustomUploadFields to fill from the existing
            // archive.
            var custom = new CustomFields(new ICoreFieldDefinitionObject[0], null);
            Assert.Equal(ActionResult.Success, _upload.GetCustomUploadFields(_application_context, _connection, _settings, Fields(), custom));
            Assert.Equal(new[] { "Title" }, custom.Fields.Select(f => f.Name));

            // The archive was created with Title, so an upload with only Subject fails with the
            // field-mismatch message.
            Assert.Equal(ActionResult.Failure, Upload(Fields(("Subject", "b")), Write("b.pdf", "b"), Write("b.idx", "index")));
            Assert.Equal("The fields defined in the upload do not match the fields defined in the archive.", _application_context.GetUserErrorMessage(""));

            // StoreIndexes is changed after the archive exists, and the upload passes no index
            // file; the changed fixed setting is refused.
            _settings["StoreIndexes"].Value = "false";
            Assert.Equal(ActionResult.Failure, Upload(Fields(("Title", "b")), Write("b.pdf", "b"), null));
            Assert.StartsWith("The archive setting 'Store indexes' cannot be changed", _application_context.GetUserErrorMessage(""));
            // Neither failed upload added a record.
            Assert.Single(XDocument.Load(Path.Combine(_archive, "store.xml")).Root.Element("data").Elements("record"));
        }
    }
}
