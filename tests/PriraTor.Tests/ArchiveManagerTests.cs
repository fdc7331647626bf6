/*
 * Builds a fresh archive in a temporary folder and runs the archive manager code against it:
 * ArchiveStore, ArchiveIndex, Program.processCommandLine and Main_Form. The archive is a store.xml
 * file with three fields, settings and three records, plus one small document per record under
 * Documents0001. The constructor builds it for each test, and Dispose removes it. Form tests load
 * Main_Form without showing it and reach its private fields and handlers by reflection through
 * Field and Call. Answer closes the next modal message box from a timer, so the call that opened
 * it can return. Opening a store for writing leaves a backup index behind, so a later writable
 * open in the same test gets a read-only store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using PriraTor.Archiver;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Archive manager (009) on an archive in the format that the Archiver plug-in writes:
    /// store.xml (fields, settings, records) and the documents under Documents0001.
    /// </summary>
    public class ArchiveManagerTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance gives every test its own folder, so tests never share or
        /// inherit an archive.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "archmgr_" + Guid.NewGuid().ToString("N"));
        private readonly string _archive;

        public ArchiveManagerTests()
        {
            _archive = Path.Combine(_root, "Archive");
            // CreateDirectory creates every missing parent, so this one call makes _root, the
            // archive folder and the documents folder.
            Directory.CreateDirectory(Path.Combine(_archive, "Documents0001"));
            // Each row holds the record index, document type, date and supplier, in that order.
            // The index also names the record's document file.
            var records = new[] {
                new[] { "1", "Invoice", "2010-03-20", "Acme" },
                new[] { "2", "Receipt", "2011-07-05", "Bolt Ltd" },
                new[] { "3", "Invoice", "2012-01-11", "Cogs Inc" } };
            // EzeArchiveDiscPath holds this archive's own folder; the export test checks that a
            // copy rewrites it to the copy's folder.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><store><structure><fields>" +
                "<field index=\"0\"><name>Document_Type</name></field><field index=\"1\"><name>Document_Date</name></field>" +
                "<field index=\"2\"><name>Supplier</name></field></fields></structure><settings>" +
                "<EzeArchiveVersion>1.5.0</EzeArchiveVersion><EzeArchiveDiscPath>" + _archive + "</EzeArchiveDiscPath></settings><data>";
            foreach (var r in records)
            {
                // Placeholder {0} is used twice, so each record's index attribute and its path
                // agree; record 2 points at Documents0001/2.pdf.
                xml += string.Format("<record index=\"{0}\"><Document_Type>{1}</Document_Type><Document_Date>{2}</Document_Date>" +
                    "<Supplier>{3}</Supplier><path>Documents0001/{0}.pdf</path></record>", r[0], r[1], r[2], r[3]);
                // Each document gets non-empty content, so the structure check passes until a test
                // empties one to cause a zero-byte fault.
                File.WriteAllText(Path.Combine(_archive, "Documents0001", r[0] + ".pdf"), "%PDF-1.4 " + r[0]);
            }
            // The tests later edit this exact text with string Replace, so a change to the element
            // layout here would silently turn those edits into no-ops.
            File.WriteAllText(Path.Combine(_archive, "store.xml"), xml + "</data></store>");
        }

        public void Dispose()
        {
            // Any failure to delete is swallowed, so a file still held open only leaves a stray
            // temp folder and does not fail the test.
            try { Directory.Delete(_root, true); } catch (Exception) { }
        }

        /// <summary>
        /// Asserting the Open result stops a test from going on with a store that did not open.
        /// With read_only false the store opens for writing.
        /// </summary>
        private ArchiveStore OpenStore(MemoryLogger log, bool read_only = false)
        {
            var store = new ArchiveStore(_archive) { Log = log };
            Assert.True(store.Open(read_only));
            return store;
        }

        private static List<string> Log(MemoryLogger log)
        {
            // The messages are copied into a list, so assertions look at a snapshot and not at a
            // live sequence.
            return log.Messages().ToList();
        }

        private static T Field<T>(object obj, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field shows up as a
            // NullReferenceException. A wrong T shows up as an InvalidCastException.
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        private static object Call(object obj, string name, params object[] args)
        {
            // Reflection wraps any exception thrown by the private method in a
            // TargetInvocationException.
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
        }

        /// <summary>
        /// The Archive manager's window, loaded (not shown) on the test archive as the command line opens it.
        /// </summary>
        private Main_Form LoadForm()
        {
            string path; bool read_only, no_warning, no_check, log_to_file; List<string> messages;
            // The --no-warning flag skips the opening warning dialog, so loading never waits for a
            // user; the log test looks for the message this flag writes.
            Program.processCommandLine(new[] { _archive, "--no-warning" }, out path, out read_only, out no_warning, out no_check, out log_to_file, out messages);
            var form = new Main_Form(path, read_only, no_warning, no_check, log_to_file, messages);
            // The load handler is called directly instead of showing the form, so the load logic
            // runs while the window stays hidden.
            Call(form, "Main_Form_Load", form, EventArgs.Empty);
            return form;
        }

        /// <summary>Answers the next message box that the form shows on this thread.</summary>
        private static void Answer(DialogResult answer)
        {
            // A Windows Forms timer ticks through the thread's message loop. That loop keeps
            // running while a modal box is open, so the tick can fire during the blocking call
            // made after Answer.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The box is the last visible open form that is not the main window. If it is not
                // open yet, this tick returns and the next one tries again.
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is Main_Form));
                if (box == null) return;
                // The timer is disposed before answering, so each call to Answer closes exactly
                // one box.
                timer.Dispose();
                // Setting DialogResult on a modal form closes it and hands that value back to the
                // code that showed it.
                box.DialogResult = answer;
            };
            timer.Start();
        }

        [Fact]
        public void Open_ParsesCommandLineAndOpensArchiveForWriting()
        {
            string path; bool read_only, no_warning, no_check, log_to_file; List<string> messages;
            // The flags are matched without regard to case ("--READONLY" counts). An unknown flag
            // is added to messages instead of stopping the parse.
            Program.processCommandLine(new[] { _archive, "--READONLY", "--no-warning", "--no-structure-check", "--log-to-file", "--bogus" },
                out path, out read_only, out no_warning, out no_check, out log_to_file, out messages);
            Assert.Equal(_archive, path);
            Assert.True(read_only && no_warning && no_check && log_to_file);
            Assert.Contains("Invalid command line parameter: '--bogus'", messages);

            Assert.True(ArchiveStore.IsValidArchivePath(_archive));
            var log = new MemoryLogger();
            var store = OpenStore(log);
            // A writable open creates a backup index and the deleted-documents folder; both are
            // checked below.
            Assert.False(store.ReadOnly);
            Assert.True(File.Exists(store.BackupIndexFilePath));
            Assert.True(Directory.Exists(store.DeletedDocumentsPath));
            Assert.Equal(new[] { 1, 2, 3 }, store.Records().Select(r => r.Index).ToArray());
            Assert.Equal(new[] { "Document_Type", "Document_Date", "Supplier" }, store.FieldNames(false).ToArray());

            // A second session finds the first one's backup, so it falls back to read-only.
            var second = OpenStore(new MemoryLogger());
            Assert.True(second.ReadOnly);
        }

        [Fact]
        public void CheckStructure_ReportsFaultyDocumentsAndFields()
        {
            var log = new MemoryLogger();
            var store = OpenStore(log, read_only: true);
            // The structure check also runs on a read-only store.
            Assert.True(store.CheckStructure());
            Assert.Contains(Log(log), m => m.EndsWith("All records and documents are well-formed."));

            // Emptying document 2 gives the zero-byte fault. Renaming record 3's Supplier to
            // Vendor gives both the invalid-field and the missing-field messages.
            File.WriteAllText(Path.Combine(_archive, "Documents0001", "2.pdf"), "");
            File.WriteAllText(Path.Combine(_archive, "store.xml"), File.ReadAllText(Path.Combine(_archive, "store.xml"))
                .Replace("<Supplier>Cogs Inc</Supplier>", "<Vendor>Cogs Inc</Vendor>"));
            // A new ArchiveIndex reads the edited store.xml, since the store opened above still
            // holds the index it read before the edit.
            var index = new ArchiveIndex(_archive) { Log = log };
            index.Load(index.IndexFilePath);
            Assert.False(index.CheckRecords());
            var messages = Log(log);
            Assert.Contains(messages, m => m.EndsWith("FAULTY DOCUMENT: 'Documents0001/2.pdf' in record ID 2: File is zero bytes"));
            Assert.Contains(messages, m => m.EndsWith("INVALID FIELD: 'Vendor' in record ID 3 is not a valid field name for this archive"));
            Assert.Contains(messages, m => m.EndsWith("MISSING FIELD: Record ID 3 is missing a required field"));
        }

        [Fact]
        public void CheckRecords_ReportsARecordWithNoFieldsAndChecksTheRest()
        {
            var log = new MemoryLogger();
            File.WriteAllText(Path.Combine(_archive, "store.xml"), File.ReadAllText(Path.Combine(_archive, "store.xml"))
                .Replace("</data>", "<record index=\"4\" /></data>"));
            var index = new ArchiveIndex(_archive) { Log = log };
            index.Load(index.IndexFilePath);
            Assert.False(index.CheckRecords());
            Assert.Contains(Log(log), m => m.EndsWith("MISSING FIELD: Record ID 4 is missing a required field"));
        }

        [Fact]
        public void CheckStructure_DuplicateRecordIdIsAFault()
        {
            File.WriteAllText(Path.Combine(_archive, "store.xml"), File.ReadAllText(Path.Combine(_archive, "store.xml"))
                .Replace("<record index=\"3\">", "<record index=\"2\">"));
            var log = new MemoryLogger();
            Assert.False(OpenStore(log, read_only: true).CheckStructure());
            Assert.Contains(Log(log), m => m.EndsWith("ERROR: Some records have duplicate ID."));
        }

        [Fact]
        public void Open_FaultyArchiveShowsTheLogInsteadOfTheRecords()
        {
            File.WriteAllText(Path.Combine(_archive, "store.xml"), File.ReadAllText(Path.Combine(_archive, "store.xml"))
                .Replace("<Supplier>Cogs Inc</Supplier>", ""));
            using (var form = LoadForm())
            {
                // A failed check on load switches to tab 1 (the log) and disables Export, instead
                // of listing the records.
                Assert.Equal(1, Field<TabControl>(form, "TabContainer").SelectedIndex);
                Assert.False(Field<Button>(form, "Export_Button").Enabled);
                Assert.Contains(Log(Field<MemoryLogger>(form, "_real_log")), m => m.EndsWith("MISSING FIELD: Record ID 3 is missing a required field"));
            }
        }

        [Fact]
        public void Search_FiltersRecordsByFieldAndDateRange()
        {
            using (var form = LoadForm())
            {
                var search = Field<DataSet>(form, "_search_dataset").Tables["Search"];
                var view = (DataView)Field<DataGridView>(form, "Results_Grid").DataSource;
                Assert.Equal(3, view.Count);

                // Row 0 of the Search table is one condition. The lower-case "invoice" still
                // matches "Invoice", so 2 of the 3 records remain.
                search.Rows[0]["Field"] = "Document_Type";
                search.Rows[0]["Value"] = "invoice";
                Assert.True((bool)Call(form, "Filter_Results_Grid"));
                Assert.Equal(2, view.Count);

                // Choosing a date field fills the hidden date column and sets the range to all dates.
                var combo = Field<ComboBox>(form, "DateField_Combo");
                // Choosing the date field sets From to the earliest record date. Until is then set
                // before record 3's date, and the invoice filter is still active, so only record 1
                // passes.
                combo.SelectedIndex = combo.Items.IndexOf("Document_Date");
                Assert.Equal(new DateTime(2010, 3, 20), Field<DateTimePicker>(form, "DateFrom_Picker").Value.Date);
                Field<DateTimePicker>(form, "DateUntil_Picker").Value = new DateTime(2011, 12, 31);
                Assert.True((bool)Call(form, "Filter_Results_Grid"));
                Assert.Single(view);
                // The grid's view carries each record's index in the prirator_archiver_index
                // column.
                Assert.Equal(1, (int)view[0]["prirator_archiver_index"]);
            }
        }

        [Fact]
        public void Search_DefaultDateRangeKeepsRecordsTimedOnTheLatestDay()
        {
            // Record 3 gets a time of day. If the default Until bound stopped at midnight of the
            // latest day, record 3 would drop out and the count would be 2, not 3.
            File.WriteAllText(Path.Combine(_archive, "store.xml"), File.ReadAllText(Path.Combine(_archive, "store.xml"))
                .Replace("2012-01-11", "2012-01-11 14:30"));
            using (var form = LoadForm())
            {
                var view = (DataView)Field<DataGridView>(form, "Results_Grid").DataSource;
                var combo = Field<ComboBox>(form, "DateField_Combo");
                combo.SelectedIndex = combo.Items.IndexOf("Document_Date");
                Assert.True((bool)Call(form, "Filter_Results_Grid"));
                Assert.Equal(3, view.Count);
            }
        }

        [Fact]
        public void Edit_GridValueUpdatesTheIndexRecord()
        {
            using (var form = LoadForm())
            {
                var grid = Field<DataGridView>(form, "Results_Grid");
                // In default order grid row 1 is record 2, and editing its cell writes through to
                // the store's record.
                grid.Rows[1].Cells["Supplier"].Value = "Bolt & Sons";
                var store = Field<ArchiveStore>(form, "_archive");
                Assert.Equal("Bolt & Sons", store.Records().Single(r => r.Index == 2)["Supplier"]);
                // UpdateRecord returns false for a field name the archive does not define.
                Assert.False(store.UpdateRecord(2, "Vendor", "x"));
            }
        }

        [Fact]
        public void Export_CopiesRecordsAndDocumentsToNewArchive()
        {
            var store = OpenStore(new MemoryLogger(), read_only: true);
            string target = Path.Combine(_root, "Export");
            ArchiveStore exported;
            // CreateEmptyCopyAt makes a new archive with the same fields but no records.
            // CopyRecordsTo then copies only the listed indexes and their documents, and its last
            // status report is "Finished".
            Assert.True(store.CreateEmptyCopyAt(target, out exported));
            var status = new List<string>();
            Assert.True(store.CopyRecordsTo(exported, new[] { 1, 3 }, status.Add));
            Assert.Equal("Finished", status.Last());

            Assert.True(ArchiveStore.IsValidArchivePath(target));
            Assert.True(File.Exists(Path.Combine(target, "Documents0001", "3.pdf")));
            Assert.False(File.Exists(Path.Combine(target, "Documents0001", "2.pdf")));
            var copy = new ArchiveStore(target);
            Assert.True(copy.Open(true));
            Assert.Equal(new[] { 1, 3 }, copy.Records().Select(r => r.Index).ToArray());
            Assert.Equal(store.FieldNames(false), copy.FieldNames(false));
            var doc = new XmlDocument();
            doc.Load(Path.Combine(target, "store.xml"));
            // The copy's EzeArchiveDiscPath names the copy's folder, not the source archive's.
            Assert.Equal(target, doc.SelectSingleNode("/store/settings/EzeArchiveDiscPath").InnerText);
        }

        [Fact]
        public void Export_NewArchiveWithoutIndexIsAFailure()
        {
            // A file named Documents is copied with the other files, so the new archive's
            // documents folder and index cannot be made.
            File.WriteAllText(Path.Combine(_archive, "Documents"), "notes");
            var store = OpenStore(new MemoryLogger(), read_only: true);
            ArchiveStore exported;
            // CreateEmptyCopyAt is expected to show a message box here; OK closes it so the call
            // can return false.
            Answer(DialogResult.OK);
            Assert.False(store.CreateEmptyCopyAt(Path.Combine(_root, "Export"), out exported));
            Assert.False(File.Exists(Path.Combine(_root, "Export", "store.xml")));
        }

        [Fact]
        public void Delete_MovesDocumentsToDeletedFolderAndDropsTheRecord()
        {
            var store = OpenStore(new MemoryLogger());
            // A second file with the same base name as the deleted document is moved along with
            // it.
            File.WriteAllText(Path.Combine(_archive, "Documents0001", "2.txt"), "index");
            Assert.True(store.DeleteDocument("Documents0001/2.pdf"));
            Assert.True(store.DeleteRecord(2));
            // Deleted files keep their subfolder, moved under "Documents (Deleted)" inside the
            // archive.
            string deleted = Path.Combine(_archive, "Documents (Deleted)", "Documents0001");
            Assert.True(File.Exists(Path.Combine(deleted, "2.pdf")));
            Assert.True(File.Exists(Path.Combine(deleted, "2.txt")));
            Assert.False(File.Exists(Path.Combine(_archive, "Documents0001", "2.pdf")));
            Assert.Equal(new[] { 1, 3 }, store.Records().Select(r => r.Index).ToArray());
        }

        [Fact]
        public void Delete_FromTheGridDropsTheBoundRecord_AndTheRestExports()
        {
            using (var form = LoadForm())
            {
                var grid = Field<DataGridView>(form, "Results_Grid");
                // Clearing the selection first makes row 1 (record 2) the only selected row when
                // DeleteRows runs.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                // Yes answers the delete confirmation that DeleteRows shows.
                Answer(DialogResult.Yes);
                Call(form, "DeleteRows");
                Assert.Equal(2, ((DataView)grid.DataSource).Count);
                Assert.Equal("2 records displayed.", Field<Label>(form, "ResultCount_Box").Text);
                // The displayed IDs go straight into the export, which must succeed without the
                // deleted record.
                var shown = (IEnumerable<int>)Call(form, "DisplayedResultIDs");
                Assert.Equal(new[] { 1, 3 }, shown.ToArray());

                var store = Field<ArchiveStore>(form, "_archive");
                ArchiveStore exported;
                Assert.True(store.CreateEmptyCopyAt(Path.Combine(_root, "Export"), out exported));
                Assert.True(store.CopyRecordsTo(exported, shown, s => { }));
            }
        }

        [Fact]
        public void SaveKeepsChangesAndRevertRestoresTheArchive()
        {
            var store = OpenStore(new MemoryLogger());
            Assert.True(store.UpdateRecord(1, "Supplier", "Acme Pty"));
            store.DeleteDocument("Documents0001/3.pdf");
            store.DeleteRecord(3);
            Assert.True(store.Save());
            // Revert after Save puts back the backup index and the deleted document, so the
            // supplier edit and the removal of record 3 are both undone.
            Assert.True(store.Revert());
            // CleanUp removes both the backup index and the deleted-documents folder.
            Assert.True(store.CleanUp());
            Assert.True(File.Exists(Path.Combine(_archive, "Documents0001", "3.pdf")));
            Assert.False(File.Exists(store.BackupIndexFilePath));
            Assert.False(Directory.Exists(store.DeletedDocumentsPath));
            var reverted = OpenStore(new MemoryLogger(), read_only: true);
            Assert.Equal("Acme", reverted.Records().First()["Supplier"]);
            Assert.Equal(3, reverted.Records().Count());

            // The second writable open works because the previous CleanUp removed the backup.
            store = OpenStore(new MemoryLogger());
            store.UpdateRecord(1, "Supplier", "Acme Pty");
            store.DeleteDocument("Documents0001/3.pdf");
            store.DeleteRecord(3);
            Assert.True(store.Save());
            // Without Revert, CleanUp keeps the saved changes and discards the deleted document
            // with its folder.
            Assert.True(store.CleanUp());
            Assert.False(Directory.Exists(store.DeletedDocumentsPath));
            Assert.False(File.Exists(Path.Combine(_archive, "Documents0001", "3.pdf")));
            var saved = OpenStore(new MemoryLogger(), read_only: true);
            Assert.Equal("Acme Pty", saved.Records().First()["Supplier"]);
            Assert.Equal(new[] { 1, 2 }, saved.Records().Select(r => r.Index).ToArray());
        }

        [Fact]
        public void Log_ShowsMessagesInLogTabAndDumpsThemToFile()
        {
            using (var form = LoadForm())
            {
                var tabs = Field<TabControl>(form, "TabContainer");
                tabs.SelectedIndex = 1;
                // Setting SelectedIndex in code does not fire the handler here, so the handler is
                // called directly to fill Log_Box.
                Call(form, "TabContainer_Selected", tabs, new TabControlEventArgs(tabs.TabPages[1], 1, TabControlAction.Selected));
                string shown = Field<TextBox>(form, "Log_Box").Text;
                Assert.Contains("Disabled the warning dialog when opening the archive. Careful!", shown);
                Assert.Contains("Archive opened successfully.", shown);

                // The log goes to ArchiveManager.log in the archive folder. Each line ends with
                // the level name and the message.
                Call(form, "DumpLogToFile");
                string[] lines = File.ReadAllLines(Path.Combine(_archive, "ArchiveManager.log"));
                Assert.Contains(lines, l => l.EndsWith("InfoDetail - All records and documents are well-formed."));
            }
        }
    }
}
