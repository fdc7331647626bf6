/*
 * Runs TrimConnectorUtil in process against a database that the constructor writes as XML in a
 * temporary folder, then checks what each call returns and what was written back to database.xml.
 * Drive has to be set up before the call that opens windows: its Windows Forms timer ticks only
 * while that call's message loop runs on the test thread. Each step is given the next window, in
 * the order the windows open. Records and StoredDocument reload the XML on every use, so the
 * assertions see what the connector stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Plugins.TRIM;
using GalmeVik.Uploads;
using PriraTor.Models;
using Xunit;
using ZenviVia;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the HP TRIM library (053, with 052's SDK proxy) through 023's records manager adapter
    /// (TrimConnectorUtil, the COM class the client program creates), in process against the SDK's
    /// stand-in (stubs/Interop.TRIMSDK): a database "45" in a folder the test makes, named by
    /// TRIMSDK_STANDIN_DATABASES. The SDK's and the library's windows are answered as a user would.
    /// </summary>
    public class HPTrimTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own database, its own
        /// files and a folder name that differs from every other test's; Dispose deletes the
        /// folder.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "HPTrimTests_" + Guid.NewGuid().ToString("N"));
        private readonly string _database;
        private readonly PriraTorSettings_Class _settings;
        private readonly TrimConnectorUtil _trim = new TrimConnectorUtil();
        /// <summary>
        /// Holds message box texts collected by Drive, which become the failure message in the
        /// profile-form output test.
        /// </summary>
        private readonly List<string> _messages = new List<string>();

        public HPTrimTests()
        {
            // The database id is this folder's name. SelectDatabase returns "45" for the database
            // whose Name attribute is "Test Records".
            _database = Path.Combine(_temp, "databases", "45");
            Directory.CreateDirectory(Path.Combine(_database, "documents"));
            File.WriteAllText(Path.Combine(_database, "documents", "d8.pdf"), "%PDF-1.4 invoice");
            // Seeds the database. Location 1 (Smith, Ann) is the current user. Record type 3 is
            // Document and type 4 is the container type Folder. It adds the lookup set Colours
            // with two items and action 6. Record F26/7 (uri 7) is a folder, and record D26/8 (uri
            // 8) sits inside it with one revision stored as d8.pdf. The assertions count on
            // exactly these two records and on F26/7 resolving to uri 7.
            new XElement("Database", new XAttribute("Name", "Test Records"), new XAttribute("CurrentUser", 1),
                new XElement("Location", new XAttribute("Uri", 1), new XAttribute("Surname", "Smith"), new XAttribute("GivenNames", "Ann"), new XAttribute("IsWithin", true)),
                new XElement("RecordType", new XAttribute("Uri", 3), new XAttribute("Name", "Document")),
                new XElement("RecordType", new XAttribute("Uri", 4), new XAttribute("Name", "Folder"), new XAttribute("Container", true), new XAttribute("StoreType", "tsNoStore")),
                new XElement("LookupSet", new XAttribute("Uri", 5), new XAttribute("Name", "Colours"), new XElement("Item", "Red"), new XElement("Item", "Green")),
                new XElement("ActionDef", new XAttribute("Uri", 6), new XAttribute("Name", "Review")),
                new XElement("Record", new XAttribute("Uri", 7), new XAttribute("Number", "F26/7"), new XAttribute("Title", "Contracts"), new XAttribute("RecordType", 4)),
                new XElement("Record", new XAttribute("Uri", 8), new XAttribute("Number", "D26/8"), new XAttribute("Title", "Invoice 100"), new XAttribute("RecordType", 3), new XAttribute("Container", 7),
                    new XElement("Revision", new XAttribute("File", "d8.pdf"), new XAttribute("Extension", "pdf"))))
                .Save(Path.Combine(_database, "database.xml"));
            // The variable is process-wide, so Dispose clears it again. It is set before the
            // connector is initialised and before any test calls it.
            System.Environment.SetEnvironmentVariable("TRIMSDK_STANDIN_DATABASES", Path.Combine(_temp, "databases"));

            _settings = new PriraTorSettings_Class { ApplicationPath = _temp };
            // "Document" is the value that <<RECORD_TYPE>> takes in the profile-form output's
            // title.
            _settings.CurrentJob = new JobSettings_Class { TRIMDatabaseName = "45", TrimSdkBitness = ZenviVia.TrimSdkBitnesses.Force32Bit, TRIMDefaultRecordType = "Document" };
            // KfiCode returns text unchanged, so any placeholder that is filled in a result was
            // filled by the connector itself.
            _trim.Initialise(_settings, new KfiCode());
        }

        public void Dispose()
        {
            // The connector is disposed before its database folder is deleted. The variable is
            // then cleared so that later code in the process does not see this folder.
            _trim.Dispose();
            System.Environment.SetEnvironmentVariable("TRIMSDK_STANDIN_DATABASES", null);
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void Databases_TheUserPicksTheDatabaseByName_AndItsIdComesBack()
        {
            // Drive only starts a timer. The list is answered once SelectDatabase shows its window
            // and pumps messages.
            Drive(form =>
            {
                var list = Find<ListView>(form, "Main_ListView");
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "Test Records").Selected = true;
                Find<Button>(form, "OK_Button").PerformClick();
            });

            // The database picked by its display name comes back as its id, which is the folder
            // name "45".
            Assert.Equal("45", _trim.SelectDatabase(0, PriraTor.Plugins.HP.TRIM.TrimSdkBitnesses.Force32Bit));
        }

        [Fact]
        public void Import_TheRecordFoundInTheSdkWindowIsImportedAsItsDocument()
        {
            // The user searches, picks the record in the SDK's window, then presses Import.
            Drive(form => form.BeginInvoke((Action)(() =>
                  {
                      // These clicks are posted with BeginInvoke, so they run after the tick
                      // handler returns. Search then opens the SDK's picker, and a later tick
                      // finds it as the newest unanswered window and hands it to the second step.
                      Find<Button>(form, "Search_Button").PerformClick();
                      Find<Button>(form, "Import_Button").PerformClick();
                  })),
                  picker => Choose(picker, "D26/8  Invoice 100"));
            string imported = null;

            // The path of the imported copy comes back through the ref argument, and its content
            // must match d8.pdf's.
            _trim.ImportDocument(0, _settings.CurrentJob, ref imported);

            Assert.Equal("%PDF-1.4 invoice", File.ReadAllText(imported));
        }

        [Fact]
        public void Output_ProfileFormNewRecordFilesTheDocumentInTheDefaultContainer()
        {
            // The container is given by number and stored as its uri, so the new record's
            // Container attribute reads "7".
            _settings.CurrentJob.TRIM50DefaultContainer = "F26/7";
            // The connector fills in <<RECORD_TYPE>> from the job's default record type, so
            // "Letter for <<RECORD_TYPE>>" becomes "Letter for Document".
            _settings.CurrentJob.TRIM50DefaultTitle = "Letter for <<RECORD_TYPE>>";
            string document = WriteFile("letter.pdf", "%PDF-1.4 letter");
            // The first window is the profile form, where NewRecord is clicked through
            // BeginInvoke. The second is the properties window that this click opens, which is
            // accepted with OK.
            Drive(form => form.BeginInvoke((Action)(() => Find<Button>(form, "NewRecord_Button").PerformClick())),
                  properties => Find<Button>(properties, "OK_Button").PerformClick());
            var reference = new PluginDocumentReference();

            // If the output fails, any message box texts that Drive collected are shown as the
            // reason.
            Assert.True(_trim.OutputDocument(0, document, _settings.CurrentJob, false, "", ref reference), string.Join("; ", _messages));

            XElement record = Records().Single(r => (string)r.Attribute("Number") == reference.DocumentId);
            Assert.Equal("Letter for Document", (string)record.Attribute("Title"));
            Assert.Equal("7", (string)record.Attribute("Container"));
            // The newest revision holds the output file's text, which shows that the document was
            // stored and not only the record.
            Assert.Equal("%PDF-1.4 letter", StoredDocument(record));
            Assert.Equal("HP Records Manager", reference.IntegrationName);
        }

        [Fact]
        public void KfiBrowse_ALookupSetFieldTakesTheItemChosen()
        {
            var field = Field(PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.LookupSet);
            field.TRIMLookupSetName = "Colours";
            // Choose selects the item whose text is "Green" among the lookup set's items and
            // presses OK.
            Drive(picker => Choose(picker, "Green"));

            Assert.Equal("Green", _trim.BrowseKfiField(0, field, ""));
        }

        [Fact]
        public void KfiBrowse_RecordActionForm_BuildsTheActionFromTheSdkWindows_AndAppendsItOnRequest()
        {
            var field = Field(PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.RecordActions);
            // The user picks the action and the responsible location, sets the start and presses OK.
            Drive(form => form.BeginInvoke((Action)(() =>
                  {
                      // Each browse click opens its picker modally inside this posted callback.
                      // Days is therefore set only after the action picker has been answered, and
                      // OK is pressed only after the location picker has been answered.
                      Find<Button>(form, "BrowseAction_Button").PerformClick();
                      Find<NumericUpDown>(form, "Days_NumericUpDown").Value = 2;
                      Find<Button>(form, "BrowseLocation_Button").PerformClick();
                      Find<Button>(form, "OK_Button").PerformClick();
                  })),
                  actions => Choose(actions, "Review"),
                  locations => Choose(locations, "Smith, Ann"),
                  // The field already holds an action: the user appends the new one to it.
                  append => Find<Button>(append, "Left_Button").PerformClick());

            // Actions are joined by "|||", and the parts of one action by " || ". The new action
            // holds the chosen action name, the location shown as "Smith, Ann -lu 1" for location
            // uri 1, the 2 days set in the form, and then two zeros. Appending keeps the existing
            // action first.
            Assert.Equal("Call || Smith, Ann -lu 1 || 0 || 0 || 0|||Review || Smith, Ann -lu 1 || 2 || 0 || 0", _trim.BrowseKfiField(0, field, "Call || Smith, Ann -lu 1 || 0 || 0 || 0"));
        }

        [Fact]
        public void KfiBrowse_CancellingTheAppendOrOverwriteQuestionKeepsTheFieldsValue()
        {
            var field = Field(PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.Records);
            Drive(picker => Choose(picker, "D26/8  Invoice 100"),
                  question => Find<Button>(question, "Right_Button").PerformClick());

            Assert.Equal("F26/7", _trim.BrowseKfiField(0, field, "F26/7"));
        }

        [Fact]
        public void Upload_ALocationSearchWithoutForceNewUsesTheLocationFound()
        {
            // The search string has no commas, so it fills one column and maps to AuthorLoc.
            Assert.True(Upload("Scan One,TYPE||PERSON||SURNAME||Smith||GIVENNAMES||Ann", out PluginDocumentReference reference, out string error, "Title", "AuthorLoc"), error);

            XDocument database = XDocument.Load(Path.Combine(_database, "database.xml"));
            // There is still exactly one location, so the search matched Smith, Ann (uri 1)
            // instead of creating a new one.
            Assert.Single(database.Root.Elements("Location"));
            Assert.Equal("1", (string)database.Root.Elements("Record").Single(r => (string)r.Attribute("Number") == reference.DocumentId).Attribute("AuthorLoc"));
        }

        [Fact]
        public void Upload_AnIndexRowBecomesARecordInItsContainer()
        {
            // The index row "scan.pdf,Scan One,F26/7,Document" maps columns 1 to 3 to Title,
            // Container and Record Type.
            Assert.True(Upload("Scan One,F26/7,Document", out PluginDocumentReference reference, out string error, "Title", "Container", "Record Type"), error);

            XElement record = Records().Single(r => (string)r.Attribute("Number") == reference.DocumentId);
            Assert.Equal("Scan One", (string)record.Attribute("Title"));
            Assert.Equal("7", (string)record.Attribute("Container"));
            Assert.Equal("%PDF-1.4 scan", StoredDocument(record));
        }

        [Fact]
        public void Upload_EachUploadStartsFromTheBuiltinFields_SoARevisionKeepsTheRecordsTitle()
        {
            Assert.True(Upload("Scan One,F26/7", out _, out string error, "Title", "Container"), error);

            // The next upload maps only Record: a new revision of D26/8, none of the previous upload's values.
            Assert.True(Upload("D26/8", out PluginDocumentReference reference, out error, "Record"), error);

            Assert.Equal("D26/8", reference.DocumentId);
            // If the first upload's values had carried over, D26/8's title would now be "Scan
            // One".
            Assert.Equal("Invoice 100", (string)Records().Single(r => (string)r.Attribute("Number") == "D26/8").Attribute("Title"));
        }

        [Fact]
        public void Upload_IntoAContainerThatIsNotThere_FailsNamingIt()
        {
            Assert.False(Upload("Scan One,F26/99", out _, out string error, "Title", "Container"));

            // The error names the container number together with the reason the lookup failed.
            Assert.Contains("Get container F26/99 (no such record) failed", error);
            // Two is the number of seeded records, so nothing was created before the container
            // lookup failed.
            Assert.Equal(2, Records().Count());
        }

        [Fact]
        public void Output_ToADatabaseThatIsNotSetUpFails_AndStoresNothing()
        {
            // There is no folder "99" under the databases folder.
            _settings.CurrentJob.TRIMDatabaseName = "99";
            var reference = new PluginDocumentReference();

            // No Drive is set up here, so no window is answered during this call.
            Assert.False(_trim.OutputDocument(0, WriteFile("a.pdf", "%PDF"), _settings.CurrentJob, false, "", ref reference));

            Assert.Equal(2, Records().Count());
        }

        [Fact]
        public void ForceNewRecord_CreatesTheRecordWithoutTheProfileForm_OnlyWhenTheUserAcceptsItsProperties()
        {
            _settings.CurrentJob.ForceNewRecordInTRIM = true;
            _settings.CurrentJob.DefaultTitleToFileName = true;
            string document = WriteFile("memo.pdf", "%PDF-1.4 memo");
            var reference = new PluginDocumentReference();

            // Each Drive starts its own timer. This one stops after its single step, so the second
            // output call gets a fresh timer.
            Drive(properties => Find<Button>(properties, "Cancel_Button").PerformClick());
            // Cancelling the properties window makes the output return false and leaves only the
            // two seeded records.
            Assert.False(_trim.OutputDocument(0, document, _settings.CurrentJob, false, "", ref reference));
            Assert.Equal(2, Records().Count());

            Drive(properties => Find<Button>(properties, "OK_Button").PerformClick());
            Assert.True(_trim.OutputDocument(0, document, _settings.CurrentJob, false, "", ref reference));
            // DefaultTitleToFileName takes the file name without its extension, so memo.pdf gives
            // the title "memo".
            Assert.Equal("memo", (string)Records().Single(r => (string)r.Attribute("Number") == reference.DocumentId).Attribute("Title"));
        }

        /// <summary>
        /// A case-insensitive Contains on "invoice" matches "Invoice 100". "~/" keeps the slash
        /// inside the number F26/7, whose title is Contracts. Equals "invoice" matches no title and
        /// gives an empty string, not the old value. A query with no condition leaves "kept".
        /// </summary>
        [Theory]
        [InlineData("Record/Title/Contains/invoice", "{Number}: {Title}", "D26/8: Invoice 100")]
        [InlineData("Record/Number/F26~/7", "{Title}", "Contracts")]
        [InlineData("Record/Title/Equals/invoice", "{Number}", "")]
        [InlineData("Record/Number", "{Title}", "kept")]
        public void KfiBrowse_ObjectQueryFillsTheFieldFromTheFirstMatch_AndABadQueryKeepsTheValue(string query, string format, string expected)
        {
            var field = Field(PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes.ExecuteObjectQuery);
            string[] value = { query };
            // The query and the result format are saved in the field's settings as one-element
            // arrays. {Number} and {Title} in the format take the matched record's attributes.
            field.GalvelorSettings.SaveArraySetting("TrimObjectLookupQuery", ref value);
            value = new[] { format };
            field.GalvelorSettings.SaveArraySetting("TrimQueryResultFormat", ref value);

            Assert.Equal(expected, _trim.BrowseKfiField(0, field, "kept"));
        }

        /// <summary>Uploads scan.pdf with one index row: its values after the file name go to the fields named, in turn.</summary>
        private bool Upload(string values, out PluginDocumentReference reference, out string error, params string[] fields)
        {
            // Each call rewrites scan.pdf and index.txt in the same temporary folder, so a second
            // upload in one test reads only its own row.
            string document = WriteFile("scan.pdf", "%PDF-1.4 scan");
            // The index file holds one line: the document's file name followed by the given
            // comma-separated values.
            var file = new CsvIndexFile(WriteFile("index.txt", "scan.pdf," + values + "\r\n")) { ReadOnly = true };
            Assert.True(file.OpenFile());
            // Column 0 is the file name, so field i reads column i + 1. For example, fields Title
            // and Container with values "Scan One,F26/7" give Title "Scan One" and Container
            // "F26/7".
            var mapped = fields.Select((name, i) => new UploadField { FieldName = name, FieldType = "String", ValueSource = UploadFieldSources.CsvIndexFile, CsvColumnIndex = i + 1 }).ToList();
            var row = new UploadRowData(mapped, file.CurrentRecord, new ReplacePlaceholderSettings(new GalmeVik.Common.AppContext()));
            var upload = new Upload_Class { TRIMDatabaseName = "45", TrimSdkBitness = ZenviVia.TrimSdkBitnesses.Force32Bit };
            // Returns true on success; otherwise error carries the connector's message.
            return _trim.UploadDocument(document, upload, row, out reference, out error);
        }

        private KFI_Field_Class Field(PriraTor.Plugins.HP.TRIM.Interfaces.TrimFieldBrowseTypes browse_type)
        {
            // Each field gets a new KFI over the same settings.ini in the temporary folder, with
            // the browse type stored as its int value.
            var store = new SettingsStore_Class(Path.Combine(_temp, "settings.ini"));
            var kfi = new KFI_Class { TRIMDatabaseName = "45", TrimSdkBitness = ZenviVia.TrimSdkBitnesses.Force32Bit, SettingsStore = store, SettingsSection = "KFI" };
            var field = kfi.Fields.AddNew();
            field.TRIMBrowseButtonType = (int)browse_type;
            return field;
        }

        /// <summary>
        /// Parses the file again on every call, so the result reflects everything the connector has
        /// stored so far.
        /// </summary>
        private IEnumerable<XElement> Records() => XDocument.Load(Path.Combine(_database, "database.xml")).Root.Elements("Record");

        /// <summary>
        /// The last Revision element is taken as the record's current file.
        /// </summary>
        private string StoredDocument(XElement record) =>
            File.ReadAllText(Path.Combine(_database, "documents", (string)record.Elements("Revision").Last().Attribute("File")));

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Searches child controls at every depth. Single throws when the name matches no control
        /// or several.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>Picks the item of that text in the SDK's choose-one window and presses OK.</summary>
        private static void Choose(Form picker, string item)
        {
            var list = Find<ListBox>(picker, "Items_ListBox");
            // IndexOf returns -1 for a text that is not listed, which leaves nothing selected when
            // OK is pressed.
            list.SelectedIndex = list.Items.IndexOf(item);
            Find<Button>(picker, "OK_Button").PerformClick();
        }

        /// <summary>
        /// Answers each window that opens, in turn, with the next step; a message box's text is kept.
        /// </summary>
        private void Drive(params Action<Form>[] steps)
        {
            // Holds the windows already answered, so a window left open beneath a newer one is not
            // answered twice.
            var done = new HashSet<Form>();
            int step = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms lists forms in the order they opened, so the last visible, unanswered
                // form is the newest window.
                var form = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Visible && !done.Contains(f));
                if (form == null) return;
                // The window is marked and the step counted before the step runs. A step that
                // opens a modal window nests a message loop, and later ticks inside that loop then
                // see the updated state.
                done.Add(form);
                // The timer stops once the last step is handed out, so windows that open after
                // that are not answered.
                if (++step == steps.Length) timer.Stop();
                // A message box keeps its text in a private msgbox_text field. When that field is
                // present, its text is collected for failure messages.
                if (form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) is string text) _messages.Add(text);
                steps[step - 1](form);
            };
            timer.Start();
        }

        /// <summary>The client program's KFI code: no placeholder of its own is set here.</summary>
        private class KfiCode : KfiCodeInterface
        {
            /// <summary>
            /// Returning the input unchanged leaves every placeholder for the connector to resolve.
            /// </summary>
            public string ReplacePlaceholders(string input_text, ReplacePlaceholderSettings replace_settings) => input_text;
            public string ConvertKFIToLongFormat(string short_format_string, KFI_Class current_kfi) => short_format_string;
            public string ConvertKFIToShortFormat(string long_format_string, KFI_Class current_kfi) => long_format_string;
            public string ValidateRecognitionValue(GalmeVik.ProcessingInfo.DocumentKfiField field_processing_info, KFI_Field_Class current_field, string zone_value, ReplacePlaceholderSettings replace_settings) => zone_value;
            public ReplacePlaceholderSettings GetUnsureContextReplaceSettings() => null;
            public string ReplaceSecurePlaceholders(string input_text) => input_text;
        }
    }
}
