/*
 * Runs the records manager connector's import, output, upload, browse and lookup jobs in process
 * against a small XML database that the constructor writes into a temporary folder named by an
 * environment variable. Each test takes an action and its settings from Action<T> and connection
 * settings from Connection(). Before calling the job, it uses Drive to queue answers for the
 * windows the job will open. The timer behind Drive ticks on the test's thread, so its answers run
 * inside the job's modal message loop. Results are checked by reloading database.xml and reading
 * the stored document files, and Dispose removes everything the constructor made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Connectors.Upload;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The records manager connector (bin/Connectors/HP Records Manager/HP Records Manager.dll) running the records
    /// manager SDK in process through its Library (052's proxy and the newer operations) against the SDK's stand-in
    /// (stubs/Interop.TRIMSDK): a database "45" in a folder the test makes, named by TRIMSDK_STANDIN_DATABASES. The
    /// connection asks for the 64-bit SDK, the bitness of this process, so no bridge process is started. No licence is
    /// installed, so the main application's host refuses the client half; its jobs run behind that gate through the
    /// host's own Connector, ConnectorContext and field sets. The SDK's windows are answered as a user would.
    /// </summary>
    [Collection("GalmeVik")]
    public class HPRecordsManagerConnectorTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form gives each test instance its own folder, and xUnit makes a new
        /// instance for every test, so each test writes to a fresh database.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "HPRecordsManagerConnectorTests-" + Guid.NewGuid().ToString("N"));
        private readonly string _database;
        private readonly AppContext _context = new AppContext();
        private readonly ConnectorsManager _manager = new ConnectorsManager();
        /// <summary>
        /// The connector is loaded by path from the built output under the root that
        /// IntegrationServerProcess.FindRoot returns, so the tests need a build of it there.
        /// </summary>
        private readonly Assembly _assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "HP Records Manager", "HP Records Manager.dll"));
        private readonly Connector _connector;
        private readonly ConnectorContext _application_context;
        /// <summary>
        /// This form is the owner of the jobs' windows but is never shown, so Drive's Visible
        /// filter never picks it as a window to answer.
        /// </summary>
        private readonly Form _owner = new Form();

        public HPRecordsManagerConnectorTests()
        {
            // The folder name must equal the DatabaseId that Connection() sets.
            _database = Path.Combine(_temp, "databases", "45");
            Directory.CreateDirectory(Path.Combine(_database, "documents"));
            // Record D26/8's only revision points at this file, and the import test reads this
            // text back.
            File.WriteAllText(Path.Combine(_database, "documents", "d8.pdf"), "%PDF-1.4 invoice");
            // The tests depend on these Uris: record 7 (F26/7) has the container type Folder (Uri
            // 4), and record 8 is a Document filed in it through Container 7. Tests compare the
            // "7" and "Uri" attributes as strings.
            new XElement("Database", new XAttribute("Name", "Test Records"), new XAttribute("CurrentUser", 1),
                new XElement("Location", new XAttribute("Uri", 1), new XAttribute("Surname", "Smith"), new XAttribute("GivenNames", "Ann"), new XAttribute("IsWithin", true)),
                new XElement("RecordType", new XAttribute("Uri", 3), new XAttribute("Name", "Document")),
                new XElement("RecordType", new XAttribute("Uri", 4), new XAttribute("Name", "Folder"), new XAttribute("Container", true), new XAttribute("StoreType", "tsNoStore")),
                new XElement("LookupSet", new XAttribute("Uri", 5), new XAttribute("Name", "Colours"), new XElement("Item", "Red"), new XElement("Item", "Green")),
                new XElement("SecurityLevel", new XAttribute("Uri", 9), new XAttribute("Name", "Restricted")),
                new XElement("Classification", new XAttribute("Uri", 10), new XAttribute("Name", "Finance"), new XAttribute("IdNumber", "FIN")),
                new XElement("Record", new XAttribute("Uri", 7), new XAttribute("Number", "F26/7"), new XAttribute("Title", "Contracts"), new XAttribute("RecordType", 4)),
                new XElement("Record", new XAttribute("Uri", 8), new XAttribute("Number", "D26/8"), new XAttribute("Title", "Invoice 100"), new XAttribute("RecordType", 3), new XAttribute("Container", 7),
                    new XElement("Revision", new XAttribute("File", "d8.pdf"), new XAttribute("Extension", "pdf"))))
                .Save(Path.Combine(_database, "database.xml"));
            // The variable is process-wide, which is why Dispose clears it and the shared
            // collection keeps these tests from running in parallel.
            System.Environment.SetEnvironmentVariable("TRIMSDK_STANDIN_DATABASES", Path.Combine(_temp, "databases"));

            // The manager is initialised before the connector is built from _context.License.
            _manager.Initialise(_context);
            // The type is looked up by its full name, so a rename in the connector makes GetType
            // return null.
            _connector = new Connector(_assembly, _assembly.GetType("PriraTor.Connectors.HPRecordsManager.Client.Connector"), _context.License);
            // A job run from the main window (its owner), which may ask the user.
            _application_context = new ConnectorContext(_connector, _context, null, _owner, DialogFilter.Integrations, false);
            // The actions must be registered before Action<T> looks them up in _connector.Actions.
            _connector.RegisterActions(_application_context);
            // Asserting here makes every test fail at construction if the connector cannot load.
            Assert.Equal(ActionResult.Success, _connector.Load(_application_context));
        }

        /// <summary>
        /// Dispose undoes the setup in reverse order: connector, context, owner, manager, variable,
        /// then files.
        /// </summary>
        public void Dispose()
        {
            _connector.Unload(_application_context);
            _application_context.Dispose();
            _owner.Dispose();
            _manager.Dispose();
            System.Environment.SetEnvironmentVariable("TRIMSDK_STANDIN_DATABASES", null);
            // The recursive delete also removes the files that Write left in the temporary root.
            Directory.Delete(_temp, true);
        }

        /// <summary>
        /// Each call builds new settings, so the upload tests call it once and pass the same
        /// instance to both of their calls.
        /// </summary>
        private ISettings Connection()
        {
            var connection = _manager.InitialiseConnectionSettings(_connector, _application_context);
            connection["DatabaseId"].Value = "45";
            connection["SdkBitness"].Value = "64-bit";
            return connection;
        }

        private (T, ISettings) Action<T>(string action_id) where T : class, IActionProvider
        {
            // The id is passed by ref, so the lookup may change it, but only this local copy is
            // affected.
            var action = _connector.Actions.GetActionDescriptorByIdAllowingDefault<T>(ref action_id).CreateInstance<T>();
            // The settings start from the action's defaults, and the tests then overwrite single
            // keys.
            return (action, _manager.InitialiseActionSettings(_connector, action, _application_context));
        }

        /// <summary>
        /// This loads the file again on every call, so it sees records the connector wrote after
        /// setup.
        /// </summary>
        private IEnumerable<XElement> Records() => XDocument.Load(Path.Combine(_database, "database.xml")).Root.Elements("Record");

        /// <summary>
        /// This reads the file named by the last Revision in document order. For example, record 8
        /// gives d8.pdf, whose text is "%PDF-1.4 invoice".
        /// </summary>
        private string StoredDocument(XElement record) =>
            File.ReadAllText(Path.Combine(_database, "documents", (string)record.Elements("Revision").Last().Attribute("File")));

        /// <summary>
        /// Files go in the temporary root, beside the databases folder rather than inside the
        /// database.
        /// </summary>
        private string Write(string name, string text)
        {
            var path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ImportDocument_RefusedByTheHost_TheRecordFoundByItsNumberIsImportedAsItsDocument()
        {
            // This confirms the host refuses the client half, so the job runs behind the licence
            // gate.
            Assert.False(_connector.IsLicensed);
            var (import, settings) = Action<IJobImportDocument>("ImportDocument");
            // BeginInvoke posts the three clicks so they run after the tick handler returns, on
            // the window's own thread, in the order written.
            Drive(form => form.BeginInvoke((System.Action)(() =>
            {
                Find<TextBox>(form, "RecordNumber_TextBox").Text = "D26/8";
                Find<Button>(form, "Search_Button").PerformClick();
                Find<Button>(form, "Import_Button").PerformClick();
            })));
            var references = new DocumentReferences();

            // The message argument shows the context's collected user error when the assertion
            // fails.
            Assert.True(ActionResult.Success == import.ImportDocument(_application_context, Connection(), settings, new[] { "pdf" }, new string[0], _temp, out string imported, references), _application_context.GetUserErrorMessage(""));

            Assert.Equal("%PDF-1.4 invoice", File.ReadAllText(imported));
            // The remembered number is stored in quotes, so D26/8 is kept as "\"D26/8\"".
            Assert.Equal("\"D26/8\"", settings["PreviousRecordNumbers"].Value);
        }

        [Fact]
        public void OutputDocument_ForcedNewRecord_IsFiledInTheDefaultContainerWhenTheUserAcceptsItsProperties()
        {
            var (output, settings) = Action<IJobOutputDocument>("OutputDocument");
            // With a new record forced, the record type, container and title come from these
            // defaults.
            settings["ForceNewRecord"].Value = bool.TrueString;
            settings["DefaultRecordType"].Value = "Document";
            settings["DefaultContainer"].Value = "F26/7";
            settings["DefaultTitleToFileName"].Value = bool.FalseString;
            // <<RECORD_TYPE>> takes the record type's name, so the title becomes "Letter for
            // Document".
            settings["DefaultTitle"].Value = "Letter for <<RECORD_TYPE>>";
            // Only one window is expected here, the new record's properties, and pressing OK
            // accepts them.
            Drive(properties => Find<Button>(properties, "OK_Button").PerformClick());
            var references = new DocumentReferences();

            Assert.True(ActionResult.Success == output.OutputDocument(_application_context, Connection(), settings, Write("letter.pdf", "%PDF-1.4 letter"), references, new DocumentInfo()),
                        _application_context.GetUserErrorMessage(""));

            // The DOCID reference carries the new record's number, and Single also fails if two
            // records match.
            var record = Records().Single(r => (string)r.Attribute("Number") == references["DOCID"].InternalValue);
            // The container was given by number (F26/7) and is stored by Uri (7).
            Assert.Equal(("Letter for Document", "7"), ((string)record.Attribute("Title"), (string)record.Attribute("Container")));
            Assert.Equal("%PDF-1.4 letter", StoredDocument(record));
            Assert.Equal((string)record.Attribute("Uri"), references["DOCURI"].InternalValue);
        }

        [Fact]
        public void UploadDocument_TheFieldsMakeARecordInItsContainer()
        {
            var (upload, settings) = Action<IUploadDocument>("UploadDocument");
            var connection = Connection();
            var definition = new FieldSetDefinition("Root", false);
            // The built-in upload fields are added to the definition, which the next line turns
            // into a field set.
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(_application_context, connection, settings, definition));
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            // Each field must be un-ignored as well as given a value, as the loop does.
            foreach (var (name, value) in new[] { ("Title", "Scan One"), ("Record Type", "Document"), ("Container", "F26/7") })
            {
                // As the user maps a field in the upload's field set.
                ((TargetField)fields[name]).Value = value;
                ((TargetField)fields[name]).IsIgnored = false;
            }
            var references = new DocumentReferences();

            Assert.True(ActionResult.Success == upload.UploadDocument(_application_context, connection, settings, fields, Write("scan.pdf", "%PDF-1.4 scan"), null, references, new DocumentInfo()),
                        _application_context.GetUserErrorMessage(""));

            // No record in the database is titled "Scan One" before this test, so Single finds
            // just the uploaded one.
            var record = Records().Single(r => (string)r.Attribute("Title") == "Scan One");
            Assert.Equal("7", (string)record.Attribute("Container"));
            Assert.Equal("%PDF-1.4 scan", StoredDocument(record));
        }

        [Fact]
        public void UploadDocument_AppendingToARecordThatIsNotFound_FailsWithTheLookupError()
        {
            var (upload, settings) = Action<IUploadDocument>("UploadDocument");
            var connection = Connection();
            var definition = new FieldSetDefinition("Root", false);
            Assert.Equal(ActionResult.Success, upload.GetBuiltinUploadFields(_application_context, connection, settings, definition));
            var fields = FieldSet.FromDefinition(definition.AsReadOnly());
            ((TargetField)fields["Record To Append To"]).Value = "D26/99";
            ((TargetField)fields["Record To Append To"]).IsIgnored = false;
            // No error boxes, so the job's errors are only collected.
            using (var context = new ConnectorContext(_connector, _context, null, _owner, DialogFilter.None, false))
            {
                // D26/99 matches no record in the database. This context uses DialogFilter.None,
                // so no window is driven for it.
                Assert.Equal(ActionResult.Failure, upload.UploadDocument(context, connection, settings, fields, Write("scan.pdf", "%PDF-1.4 scan"), null, new DocumentReferences(), new DocumentInfo()));

                // The failure must come from the record lookup, not from the job's general
                // exception text.
                Assert.DoesNotContain("Upload document exception", context.GetUserErrorMessage(""));
            }
        }

        /// <summary>The browse fields that open the SDK's choose-one window: the field takes what the user picks there.</summary>
        [Theory]
        [InlineData("BrowseLookupSetItems", "LookupSet", "Colours", "Green", "Green")]
        [InlineData("BrowseRecordTypes", null, null, "Document", "Document")]
        [InlineData("BrowseSecurityLevels", null, null, "Restricted", "Restricted")]
        [InlineData("BrowseLocations", null, null, "Smith, Ann", "Smith, Ann -lu 1")]
        [InlineData("BrowseContainers", null, null, "F26/7  Contracts", "F26/7")]
        [InlineData("BrowseClassifications", null, null, "Finance", "Finance")]
        public void KfiBrowse_TheFieldTakesTheObjectChosenInTheSdkWindow(string action_id, string setting, string setting_value, string item, string expected)
        {
            // The data also shows how display values are formed: picking "Smith, Ann" yields
            // "Smith, Ann -lu 1", and picking "F26/7  Contracts" yields only the number "F26/7".
            var (browse, settings) = Action<IKfiBrowse>(action_id);
            // Only the lookup set items browse needs a setting, which names the set (Colours)
            // whose items are listed.
            if (setting != null)
                settings[setting].Value = setting_value;
            Drive(picker => Choose(picker, item));
            var display_values = new List<string>();

            Assert.True(ActionResult.Success == browse.ShowBrowseDialog(_application_context, Connection(), settings, display_values, new List<string>()), _application_context.GetUserErrorMessage(""));

            Assert.Equal(expected, display_values.Single());
        }

        [Fact]
        public void KfiBrowse_CancellingTheSdkWindowKeepsTheFieldsValue()
        {
            var (browse, settings) = Action<IKfiBrowse>("BrowseRecordTypes");
            Drive(picker => Find<Button>(picker, "Cancel_Button").PerformClick());
            // The list starts with a value so the test can show that Cancel leaves it in place.
            var display_values = new List<string> { "Folder" };

            Assert.Equal(ActionResult.Cancel, browse.ShowBrowseDialog(_application_context, Connection(), settings, display_values, new List<string>()));

            Assert.Equal("Folder", display_values.Single());
        }

        [Fact]
        public void WorkflowForm_CancelledEditsLeaveTheCallersListAsItWas()
        {
            // Only the settings are used here, for the form's WorkflowFormPosition.
            var (_, settings) = Action<IKfiBrowse>("BrowseWorkflowTemplates");
            Type Forms(string name) => _assembly.GetType("PriraTor.Connectors.HPRecordsManager.Forms." + name);
            // The true argument lets Activator use a non-public constructor.
            var form_settings = Activator.CreateInstance(Forms("WorkflowFormSettings"), true);
            Forms("WorkflowFormSettings").GetProperty("AllowMulti").SetValue(form_settings, true);
            Forms("WorkflowFormSettings").GetProperty("PositionSetting").SetValue(form_settings, settings["WorkflowFormPosition"]);
            // The list is built through MakeGenericType because WorkflowStartInfo is reached only
            // through reflection.
            var workflows = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(Forms("WorkflowStartInfo")));
            workflows.Add(Activator.CreateInstance(Forms("WorkflowStartInfo"), true));
            // In multi mode the user deletes the queued workflow from the grid, then presses Cancel.
            Drive(form => form.BeginInvoke((System.Action)(() =>
            {
                Find<DataGridView>(form, "Workflows_DataGridView").Rows[0].Selected = true;
                var item_button = Find<Button>(form, "WorkflowItem_DropDownButton");
                // The drop-down button's menu is read from its private _dropDownMenu field, so
                // renaming that field breaks this test.
                var menu = (ContextMenuStrip)item_button.GetType().GetField("_dropDownMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item_button);
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Delete").PerformClick();
                Find<Button>(form, "Cancel_Button").PerformClick();
            })));

            // DeclaredOnly picks the form's own ShowDialog over the overloads inherited from Form.
            // Its arguments are null, the context, the form settings, the list and the owner.
            using (var form = (Form)Activator.CreateInstance(Forms("Workflow_Form"), true))
                Assert.Equal(DialogResult.Cancel, form.GetType().GetMethod("ShowDialog", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Invoke(form, new object[] { null, _application_context, form_settings, workflows, _owner }));

            // The caller's list still holds its one entry, so the deletion was not written back on
            // Cancel.
            Assert.Single(workflows);
        }

        [Fact]
        public void KfiClassificationLookup_FindsTheClassificationByItsNumber()
        {
            var (lookup, settings) = Action<IKfiBrowse>("ClassificationLookup");
            // The lookup runs the query without any window, so nothing is driven here.
            settings["SearchQuery"].Value = "idNumber=\"FIN\"";
            var (display_values, hidden_values) = (new List<string>(), new List<string>());

            Assert.True(ActionResult.Success == lookup.ShowBrowseDialog(_application_context, Connection(), settings, display_values, hidden_values), _application_context.GetUserErrorMessage(""));

            Assert.Equal("Finance", display_values.Single());
        }

        [Fact]
        public void KfiLookupQuery_FillsTheFieldFromTheRecordFound()
        {
            var (lookup, settings) = Action<IKfiBrowse>("LookupQuery");
            // Of the two titles, only "Invoice 100" contains "invoice", which shows that the match
            // ignores case.
            settings["ObjectLookupQuery"].Value = "Record/Title/Contains/invoice";
            // The placeholders take the record's fields, giving "D26/8: Invoice 100".
            settings["QueryResultFormat"].Value = "{Number}: {Title}";
            var display_values = new List<string>();

            Assert.True(ActionResult.Success == lookup.ShowBrowseDialog(_application_context, Connection(), settings, display_values, new List<string>()), _application_context.GetUserErrorMessage(""));

            Assert.Equal("D26/8: Invoice 100", display_values.Single());
        }

        /// <summary>
        /// The search covers nested controls, and Single throws if the name is missing or repeated.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>Picks the item of that text in the SDK's choose-one window and presses OK.</summary>
        private static void Choose(Form picker, string item)
        {
            var list = Find<ListBox>(picker, "Items_ListBox");
            // If the text is absent, IndexOf returns -1, which clears the selection before OK is
            // pressed.
            list.SelectedIndex = list.Items.IndexOf(item);
            Find<Button>(picker, "OK_Button").PerformClick();
        }

        /// <summary>Answers each window that opens, in turn, with the next step.</summary>
        private static void Drive(params Action<Form>[] steps)
        {
            // Windows that have been answered are remembered, so one still open during a later
            // tick is not answered twice.
            var done = new HashSet<Form>();
            int step = 0;
            // This Windows Forms timer ticks through the message loop of the calling thread, so
            // Drive must run before the job call and returns at once. Its ticks fire while the
            // job's dialog pumps messages.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // This takes the most recently opened window that is visible and not yet answered.
                var form = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Visible && !done.Contains(f));
                if (form == null) return;
                done.Add(form);
                // The step is counted before it runs. With one step, the first window sets step to
                // 1, stops the timer and then runs steps[0].
                if (++step == steps.Length) timer.Stop();
                steps[step - 1](form);
            };
            timer.Start();
        }
    }
}
