/*
 * Each test instance gets a database under a new name, holding one user, two companies, two
 * contacts and one group. The tests load the plug-in assembly by reflection and initialise it with
 * a logger that records what it reports. They connect as that user and then drive the plug-in's
 * KFI, output and upload handlers. Where the plug-in opens a dialog, the test calls WhenShown
 * before the blocking call, so the timer's ticks run on the dialog's own message loop and fill in
 * and press its controls. OnStaThread runs each body, waits for it with a timeout, and rethrows
 * any failure from the body or from the timer callback with the log attached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Act.Framework;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the CRM plug-in (031) loaded from bin/Plugins/ActBySage as the host loads it, against a database of the
    /// CRM SDK's stand-in (stubs/Act.Framework) that the test sets up on "localhost". Each test runs on its own STA
    /// thread, where the plug-in builds its forms and shows them; a timer plays the user.
    /// </summary>
    public class ActBySageTests : IDisposable
    {
        /// <summary>
        /// A new GUID in "N" form (no hyphens) gives each instance its own database folder, so
        /// Dispose can delete that folder without touching another test's data.
        /// </summary>
        private readonly string _database = "Sales_" + Guid.NewGuid().ToString("N");
        private readonly TestLog _log = new TestLog();
        /// <summary>
        /// Ids returned as the records are added; the tests compare them with what the plug-in
        /// records.
        /// </summary>
        private readonly Guid _acme, _beta, _smith, _vip;

        public ActBySageTests()
        {
            // Contacts name their company by its text, which matches the names given to
            // AddCompany.
            var db = LocalDatabase.Create("localhost", _database);
            db.AddUser("ann", "pw");
            _beta = db.AddCompany("Beta Pty");
            _acme = db.AddCompany("Acme Ltd");
            _smith = db.AddContact("Jo", "Smith", "Acme Ltd");
            db.AddContact("Kim", "Young", "Beta Pty");
            _vip = db.AddGroup("VIP");
            // Save writes the records out, so a separate LocalDatabase.Open, like the one in the
            // assertions, can see them.
            db.Save();
        }

        /// <summary>
        /// Recursive delete, so it also removes the scan files that Scan writes into this folder.
        /// </summary>
        public void Dispose() => Directory.Delete(LocalDatabase.DatabaseFolder("localhost", _database), true);

        [Fact]
        public void ConnectLogsOnReusesTheSessionAndFailsForAMissingDatabase() => OnStaThread(() =>
        {
            // A second Connect on the same instance reuses the session, and the plug-in reports
            // that through its plug-in log rather than as a user error.
            var connection = LoadPlugin();
            Assert.True(Connect(connection, _database));
            Assert.True(Connect(connection, _database));
            Assert.Contains("Using existing connection.", _log.Messages);

            // A database name that was never created makes Connect return false and produces a
            // user-facing error.
            Assert.False(Connect(connection, "Missing"));
            Assert.Contains("Failed to verify database exists!", _log.UserErrors);
        });

        [Fact]
        public void KfiBrowseReturnsTheChosenCompanyAndItsGuid() => OnStaThread(() =>
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, _database));
            // ToArray gives a separate array for the ref argument, though its elements are the
            // same parameter objects.
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            // One slot for the displayed value and one for the hidden value that the browse fills.
            string[] values = new string[1], hidden = new string[1];

            // This must be set up before BrowseField, because that call blocks while the browse
            // dialog is open. The timer then types a lower-case fragment, searches and selects the
            // row.
            WhenShown(form => { Get<TextBox>(form, "SearchFor_Text").Text = "acme"; Click(form, "Search_Button"); Click(form, "SelectRow_Button"); });
            // BrowseField returns 1 once a row has been selected.
            Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

            Assert.Equal("Acme Ltd", values[0]);
            Assert.Equal(_acme.ToString(), hidden[0]);
        });

        [Fact]
        public void KfiBrowseWithABlankMaxRowsStillFindsTheCompany() => OnStaThread(() =>
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, _database));
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            string[] values = new string[1], hidden = new string[1];

            // Clearing MaxRows_Text before the search shows that an empty row limit still lets the
            // search return the company.
            WhenShown(form => { Get<TextBox>(form, "MaxRows_Text").Text = ""; Get<TextBox>(form, "SearchFor_Text").Text = "acme"; Click(form, "Search_Button"); Click(form, "SelectRow_Button"); });
            Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

            Assert.Equal("Acme Ltd", values[0]);
        });

        [Fact]
        public void OutputAttachesTheScanAsAHistoryToTheContactChosenInTheForm() => OnStaThread(() =>
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, _database));
            var parameters = connection.OutputHandler.OutputParameters.ToArray();
            // Sets the lookup type to Contact, finding the parameter by ID rather than by
            // position.
            parameters[Array.FindIndex(parameters, p => p.ID == "DEFAULT_LOOKUP_TYPE")].Value = "Contact";

            WhenShown(form =>
            {
                Get<TextBox>(form, "DocumentTitle_Text").Text = "Invoice 7";
                Get<TextBox>(form, "Regarding_Text").Text = "Order 7";
                // Searching by last name with "smi" should match only Smith, so Upload files the
                // history against that contact.
                Get<ComboBox>(form, "SearchBy_Combo").SelectedItem = "Last Name";
                Get<TextBox>(form, "SearchFor_Text").Text = "smi";
                Click(form, "Search_Button");
                Click(form, "Upload_Button");
            });
            // OutputDocument blocks until Upload closes the dialog and then returns 1.
            Assert.Equal(1, connection.OutputHandler.OutputDocument(Scan(), ref parameters, ""));

            var history = Assert.Single(LocalDatabase.Open("localhost", _database).Histories);
            Assert.Equal(new[] { _smith }, history.ContactIDs);
            // The history should be of e-mail type, take its attachment name from the title box,
            // and its attachment file should hold the scan's text.
            Assert.Equal(Act.Framework.Histories.SystemHistoryType.Email, history.Type);
            Assert.Equal(("Invoice 7", "Order 7", "%PDF-1.4"), (history.AttachmentName, history.Regarding, File.ReadAllText(history.AttachmentFile)));
        });

        [Fact]
        public void UploadFilesTheDocumentAgainstTheEntityGuidAndFailsForAnUnknownGuid() => OnStaThread(() =>
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, _database));
            UploadTargetField[] fields = null;
            // GetBuiltinUploadFields fills the ref array. Values are then set by field name, so
            // the order of the fields does not matter.
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            fields = fields.ToArray();
            // EntityGuid points at the group, so the history should be linked to that group and
            // not to a contact.
            foreach (var (name, value) in new[] { ("EntityGuid", _vip.ToString()), ("AttachmentTab", "Document"), ("Title", "Minutes"), ("Regarding", "AGM"), ("Details", "Signed") })
                fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            var parameters = connection.UploadHandler.UploadParameters;
            // Status keeps the last message the plug-in set, so both success and failure can be
            // checked.
            IStatusProvider status = new Status();

            Assert.True(connection.UploadHandler.UploadDocument(Scan(), "", ref fields, ref parameters, ref status));
            var history = Assert.Single(LocalDatabase.Open("localhost", _database).Histories);
            Assert.Equal(new[] { _vip }, history.GroupIDs);
            Assert.Equal(("AGM", "Signed", "Minutes"), (history.Regarding, history.Details, history.AttachmentName));
            Assert.Equal("Upload success", status.StatusMessage);

            // A fresh random GUID matches no entity, so the same fields now make the upload return
            // false and set the status to Upload failed.
            fields[Array.FindIndex(fields, f => f.FieldName == "EntityGuid")].Value = Guid.NewGuid().ToString();
            Assert.False(connection.UploadHandler.UploadDocument(Scan(), "", ref fields, ref parameters, ref status));
            Assert.Equal("Upload failed", status.StatusMessage);
        });

        /// <summary>
        /// Sets username, password and database by ID. FindIndex returns -1 for a missing ID, and
        /// the array indexer then throws, which fails the test.
        /// </summary>
        private bool Connect(IConnection connection, string database)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("username", "ann"), ("password", "pw"), ("database", database) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        private IConnection LoadPlugin()
        {
            // Walks up from the test's output folder until it finds a folder containing
            // bin/Plugins. If it reaches the root without one, GetDirectoryName returns null and
            // Path.Combine throws.
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "bin", "Plugins"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "ActBySage", "ActBySage.dll"));
            // The first concrete type that implements IConnection. It is matched by the
            // interface's full name, so it still matches if that interface was loaded from another
            // copy of its assembly.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            // No system settings are passed; the test log goes in by ref as the ILogging the
            // plug-in reports to.
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private string Scan()
        {
            // Each call writes a new, uniquely named file inside the database folder, so Dispose
            // removes it together with the database.
            string path = Path.Combine(LocalDatabase.DatabaseFolder("localhost", _database), "scan" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllText(path, "%PDF-1.4");
            return path;
        }

        private Exception _driveError;

        /// <summary>
        /// WinForms dialogs and their timers need a single-threaded apartment, so the body runs on
        /// its own STA thread. Exceptions are caught there and rethrown on the test thread.
        /// </summary>
        private void OnStaThread(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits up to 60 s. On timeout, the message lists the log and every form still open,
            // to show which dialog was left waiting.
            Assert.True(thread.Join(60000), "the plug-in's dialog did not close: " + string.Join(" | ", _log.Messages.Concat(_log.UserErrors)) + " open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
            // If both the body and the timer callback failed, the timer callback's error becomes
            // the inner exception.
            if (error != null || _driveError != null) throw new Exception("test body failed: " + string.Join(" | ", _log.Messages.Concat(_log.UserErrors)), _driveError ?? error);
        }

        /// <summary>Once the plug-in's browse form is shown, plays the user on it; a failure cancels the form.</summary>
        private void WhenShown(Action<Form> user)
        {
            // A WinForms timer ticks on this thread's message loop, which the modal dialog keeps
            // running, so its handler can touch the form's controls.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The form is found by visibility and type name. Until the dialog shows, each tick
                // returns and the next one comes 100 ms later.
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ActBrowser_Form");
                if (form == null) return;
                // Disposing the timer first stops any further ticks, so the user's actions run
                // only once.
                timer.Dispose();
                try { user(form); }
                catch (Exception ex) { _driveError = ex; form.DialogResult = DialogResult.Abort; }
            };
            timer.Start();
        }

        /// <summary>
        /// Reads the control by name, via reflection, from a public or non-public property of the
        /// form. An unknown name gives a null PropertyInfo and then a NullReferenceException, which
        /// the tick handler records.
        /// </summary>
        private static T Get<T>(Form form, string name) =>
            (T)form.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// PerformClick raises the button's Click event as a user press would.
        /// </summary>
        private static void Click(Form form, string button) => Get<Button>(form, button).PerformClick();

        /// <summary>
        /// Keeps only the latest status message and progress position.
        /// </summary>
        private class Status : IStatusProvider
        {
            public int ProgessIncrements { get; set; }
            public int ProgressPosition { get; set; }
            public string StatusMessage { get; private set; }
            public void IncrementStatus(string status_message) { ProgressPosition++; StatusMessage = status_message; }
            public void SetStatus(string status_message, int progress_position = 0) { StatusMessage = status_message; ProgressPosition = progress_position; }
        }

        private class TestLog : ILogging
        {
            public readonly List<string> Messages = new List<string>();
            public readonly List<string> UserErrors = new List<string>();
            /// <summary>
            /// The debug level is ignored; every plug-in message is kept.
            /// </summary>
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { lock (Messages) Messages.Add(log_message); }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
