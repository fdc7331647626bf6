/*
 * Runs the CSV Creator connector's upload action directly, even though the host's licence check
 * refuses it, and reads back the files it writes. The constructor builds one connector, context,
 * upload action and pair of settings per test, with OutputFolder under a fresh temp folder that
 * holds scan.pdf. Fields declares upload fields whose names give Header or Line and Column
 * positions, and Upload sends them with that document. The tests check the CSV lines, the copied
 * document, the DOCID reference, and how an existing CSV is appended to or given a new numbered
 * version.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GalmeVik.Common;
using GalmeVik.Integrations;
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
    /// The CSV Creator connector (bin/Connectors/CSV Creator/CSV Creator.dll) through the main application's connector host.
    /// No licence is installed, so the host refuses it; its upload runs behind that gate through the host's own Connector,
    /// ConnectorContext and field sets, as GalmeVikConnectorsTests does for FileSystem. It writes local files only.
    /// </summary>
    [Collection("GalmeVik")]
    public class CsvCreatorConnectorTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, so runs do not share output; Dispose deletes it.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "CsvCreatorConnectorTests-" + Guid.NewGuid().ToString("N"));
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        private readonly Connector _connector;
        private readonly ConnectorContext _application_context;
        private readonly IUploadDocument _upload;
        private readonly HostConnectorSettings _connection, _settings;
        private readonly string _document;

        public CsvCreatorConnectorTests()
        {
            Directory.CreateDirectory(_temp);
            _manager.Initialise(_context);
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "CSV Creator", "CSV Creator.dll"));
            _connector = new Connector(assembly, assembly.GetType("PriraTor.Connectors.CsvCreator.Client.Connector"), _context.License);
            _application_context = new ConnectorContext(_connector, _context);
            // Registers the connector's actions against this context so the upload action can be
            // looked up next.
            _connector.RegisterActions(_application_context);
            // The id starts empty and is passed by reference to the lookup that allows a default,
            // which yields the upload action.
            var action_id = "";
            _upload = _connector.Actions.GetActionDescriptorByIdAllowingDefault<IUploadDocument>(ref action_id).CreateInstance<IUploadDocument>();
            _connection = _manager.InitialiseConnectionSettings(_connector, _application_context);
            _settings = _manager.InitialiseActionSettings(_connector, _upload, _application_context);
            // The CSV and any copy are written to out under the temp folder; the blank-folder test
            // clears this setting.
            _settings["OutputFolder"].Value = Path.Combine(_temp, "out");
            _document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(_document, "%PDF invoice");
        }

        public void Dispose()
        {
            // The connector context is disposed before the manager it was built alongside, then
            // the folder is removed.
            _application_context.Dispose();
            _manager.Dispose();
            Directory.Delete(_temp, true);
        }

        /// <summary>Upload fields as the user types them (the connector allows any name), with their values.</summary>
        private FieldSet Fields(params (string Name, string Value)[] values)
        {
            // The connector first adds its builtin fields. Each named value is then added as an
            // optional String field, which AllowArbitraryFieldNameEntry permits, and the built
            // field set receives the values by name. With no values only the builtin fields
            // remain, which the last test uses to make the upload fail.
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, _upload.GetBuiltinUploadFields(_application_context, _connection, _settings, definition));
            Assert.True(definition.AllowArbitraryFieldNameEntry);
            foreach (var (name, _) in values)
                definition.AddField(name, "", false, "", definition.AvailableFieldTypes, "String", 0, 0, ValueRequiredTypes.None, ValueRequiredTypes.None, false, true, false);
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            foreach (var (name, value) in values)
                ((TargetField)fields[name]).Value = value;
            return fields;
        }

        /// <summary>
        /// Uploads _document with the shared connection and action settings. It uses a fresh
        /// DocumentReferences unless the caller passes one to read DOCID from.
        /// </summary>
        private ActionResult Upload(FieldSet fields, DocumentReferences references = null) =>
            _upload.UploadDocument(_application_context, _connection, _settings, fields, _document, null, references ?? new DocumentReferences(), new DocumentInfo());

        [Fact]
        public void UploadDocument_RefusedByTheHost_WritesTheHeaderAndDataLinesAndCopiesTheDocument()
        {
            Assert.Equal("CSV Creator", _connector.Id);
            // The host refuses upload for this connector, yet the action called directly below
            // still succeeds.
            Assert.False(_connector.CheckLicense(ConnectorFilters.SupportsUploadDocument));
            _settings["CreateHeader"].Value = "true";
            _settings["CopyDocument"].Value = "true";
            _settings["UseTemporaryExtension"].Value = "true";
            var references = new DocumentReferences();

            // The fields are given out of order, but the output puts the header first and lines
            // and columns in number order. Header[1] gives the first line, and Line[2], which has
            // only Column[1], gives a line with one value.
            Assert.Equal(ActionResult.Success, Upload(Fields(("Line[1]:Column[2]", "Acme, Ltd"), ("Header[1]:Column[2]", "Supplier"), ("Header[1]:Column[1]", "Invoice"),
                                                              ("Line[1]:Column[1]", "INV-7"), ("Line[2]:Column[1]", "INV-8")), references));

            // Every value is quoted, which keeps the comma inside the first line's supplier in one
            // column.
            Assert.Equal(new[] { "\"Invoice\",\"Supplier\"", "\"INV-7\",\"Acme, Ltd\"", "\"INV-8\"" }, File.ReadAllLines(Path.Combine(_temp, "out", "scan.csv")));
            // The copy keeps the CSV's name with the document's extension, and is the document id.
            var copy = Path.Combine(_temp, "out", "scan.pdf");
            Assert.Equal("%PDF invoice", File.ReadAllText(copy));
            // With UseTemporaryExtension on, no .tmp file is left behind once the upload has
            // finished.
            Assert.False(File.Exists(copy + ".tmp"));
            Assert.Equal(copy, references["DOCID"].InternalValue);
        }

        [Fact]
        public void CopyDocument_WithBlankFolderAndName_WritesTheCsvBesideTheDocumentAndKeepsIt()
        {
            _settings["OutputFolder"].Value = "";
            _settings["CopyDocument"].Value = "true";
            var references = new DocumentReferences();

            Assert.Equal(ActionResult.Success, Upload(Fields(("Line[1]:Column[1]", "INV-7")), references));

            // A blank OutputFolder puts the CSV in the document's own folder, and with no base
            // name the CSV takes the document's name: scan.csv.
            Assert.Equal(new[] { "\"INV-7\"" }, File.ReadAllLines(Path.Combine(_temp, "scan.csv")));
            Assert.Equal("%PDF invoice", File.ReadAllText(_document));
            // The document is left as it was, and its own path becomes the DOCID.
            Assert.Equal(_document, references["DOCID"].InternalValue);
        }

        [Fact]
        public void ExistingCsv_AppendAddsDataLinesOnly_NewVersionWritesTheNextNumber_NoFieldsFails()
        {
            _settings["CreateHeader"].Value = "true";
            _settings["OutputBaseFilename"].Value = "batch";
            // A third part in the field name gives the column's header text. So the first upload
            // writes the header Invoice above INV-7 in batch.csv.
            Assert.Equal(ActionResult.Success, Upload(Fields(("Line[1]:Column[1]:Invoice", "INV-7"))));
            _settings["ExistingBehaviour"].Value = "Append";
            // Append adds only the new data line to the existing batch.csv, with no second header.
            Assert.Equal(ActionResult.Success, Upload(Fields(("Line[1]:Column[1]:Invoice", "INV-8"))));
            Assert.Equal(new[] { "\"Invoice\"", "\"INV-7\"", "\"INV-8\"" }, File.ReadAllLines(Path.Combine(_temp, "out", "batch.csv")));

            _settings["ExistingBehaviour"].Value = "New Version";
            var references = new DocumentReferences();
            // New Version leaves batch.csv alone and writes the next number. This upload makes
            // batch (1).csv, and the next makes batch (2).csv with its own header.
            Assert.Equal(ActionResult.Success, Upload(Fields(("Line[1]:Column[1]:Invoice", "INV-9")), references));
            Assert.Equal(ActionResult.Success, Upload(Fields(("Line[1]:Column[1]:Invoice", "INV-10"))));
            Assert.Equal(Path.Combine(_temp, "out", "batch (1).csv"), references["DOCID"].InternalValue);
            Assert.Equal(new[] { "\"Invoice\"", "\"INV-10\"" }, File.ReadAllLines(Path.Combine(_temp, "out", "batch (2).csv")));

            // With no upload fields the action fails and records the user error checked next.
            Assert.Equal(ActionResult.Failure, Upload(Fields()));
            Assert.Equal("CSV Creator requires one or more upload fields to be defined.", _application_context.GetUserErrorMessage(""));
        }
    }
}
