/*
 * Loads the CyleDex plug-in assembly from bin/Plugins, initialises it with a log that collects
 * user errors, and connects it to a CyleDexServer run in process with one user and an archive. One
 * test fills the builtin and archive-specific upload fields and checks the record and stored file
 * the upload leaves, plus the recent document property. The other answers the plug-in's store
 * picker from a WinForms timer and checks the name it reports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the CyleDex plug-in in bin/Plugins through PriraTor.Interfaces against the CyleDex
    /// stand-in (stubs/CyleDex.Server), which the tests start on 127.0.0.1.
    /// </summary>
    public class CyleDexPluginTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder for the document to upload, and Dispose removes
        /// it.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "CyleDexPluginTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();

        public CyleDexPluginTests() => Directory.CreateDirectory(_temp);

        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void CyleDexUploadWritesFileToStoreAndCreatesRecord()
        {
            // The using block disposes the server when the test ends, whether it passes or fails.
            using (var server = new CyleDex.Server.CyleDexServer())
            {
                server.AddUser("ann", "pw");
                var store = server.AddArchive("Invoices");
                // The archive's field types decide the custom upload fields and the SelectedType
                // values checked below.
                store.Fields["Amount"] = CyleDex.Server.CyleDexServer.Decimal;
                store.Fields["Paid"] = CyleDex.Server.CyleDexServer.Boolean;
                var connection = LoadPlugin("PriraTor.Plugins.CyleDex");
                var parameters = connection.ConnectionParameters.ToArray();
                // The site URL is the server's base URL followed by the web-service path the
                // plug-in is given.
                parameters[Array.FindIndex(parameters, p => p.ID == "Site URL")].Value = server.Url + "axis2/services/WSEngine";
                parameters[Array.FindIndex(parameters, p => p.ID == "Username")].Value = "ann";
                parameters[Array.FindIndex(parameters, p => p.ID == "Password")].Value = "pw";
                // If the connection fails, the assert message lists the user errors the plug-in
                // logged.
                Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));

                string document = Path.Combine(_temp, "scan.pdf");
                File.WriteAllText(document, "%PDF-1.4");
                UploadTargetField[] fields = null, custom = null;
                var upload_parameters = new UserConfigurableParameter[0];
                connection.UploadHandler.GetBuiltinUploadFields(ref fields);
                // The store is named in lower case, yet the record lands in the archive added as
                // Invoices.
                fields[Array.FindIndex(fields, f => f.FieldName == "Store Name")].Value = "invoices";
                // Returns 1 here and fills custom with one field per archive field: Amount, then
                // Paid.
                Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref fields, ref upload_parameters, ref custom));
                Assert.Equal(new[] { "Amount:Decimal", "Paid:Boolean" }, custom.Select(f => f.FieldName + ":" + f.SelectedType));
                (custom[0].Value, custom[1].Value) = ("12.50", "true");
                // Builtin and custom fields go to UploadDocument together as one array.
                fields = fields.Concat(custom).ToArray();
                IStatusProvider status = new TestStatus();
                Assert.True(connection.UploadHandler.UploadDocument(document, "", ref fields, ref upload_parameters, ref status), string.Join("; ", _log.UserErrors));

                var record = server.Records.Values.Single();
                var file = server.Files[record.FileId];
                // The boolean "true" comes back on the record as "True", while the decimal is kept
                // as typed.
                Assert.Equal((store.Id, "ann", "12.50", "True"), (record.ArchiveId, record.CreatedBy, record.Fields["Amount"], record.Fields["Paid"]));
                Assert.Equal(("scan.pdf", false, "%PDF-1.4"), (file.Name, file.IsOpen, Encoding.ASCII.GetString(file.Content.ToArray())));
                string record_id = null;
                // Index 1 of RecentDocumentProperty gives the id of the record just created.
                connection.RecentDocumentProperty(1, ref record_id);
                Assert.Equal(record.Id.ToString(), record_id);
            }
        }

        [Fact]
        public void CyleDexBrowseStoreNameReportsThePickedStore()
        {
            using (var server = new CyleDex.Server.CyleDexServer())
            {
                server.AddUser("ann", "pw");
                server.AddArchive("Invoices");
                var connection = LoadPlugin("PriraTor.Plugins.CyleDex");
                var parameters = connection.ConnectionParameters.ToArray();
                parameters[Array.FindIndex(parameters, p => p.ID == "Site URL")].Value = server.Url + "axis2/services/WSEngine";
                parameters[Array.FindIndex(parameters, p => p.ID == "Username")].Value = "ann";
                parameters[Array.FindIndex(parameters, p => p.ID == "Password")].Value = "pw";
                Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
                UploadTargetField[] fields = null;
                var upload_parameters = new UserConfigurableParameter[0];
                connection.UploadHandler.GetBuiltinUploadFields(ref fields);
                // The timer polls every 100 ms. Its ticks run while the plug-in's modal picker
                // pumps messages on this thread, which lets the test choose an item.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var form = System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ChooseItemFromList_Form");
                    if (form == null) return;
                    // Disposing the timer at the first sight of the form keeps it from answering
                    // twice.
                    timer.Dispose();
                    var list = form.Controls.OfType<System.Windows.Forms.ListBox>().Single();
                    list.SelectedIndex = 0;
                    // Setting DialogResult closes the modal picker, so BrowseStaticFieldValue
                    // returns with the first store in the list.
                    form.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                timer.Start();
                string value = "";

                // Returns 1 here and sets value to the name of the store that was picked.
                Assert.Equal(1, connection.UploadHandler.BrowseStaticFieldValue("Store Name", ref value, ref upload_parameters, ref fields));
                Assert.Equal("Invoices", value);
            }
        }

        private IConnection LoadPlugin(string name)
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", name, name + ".dll"));
            // The connection class is the first concrete type with an interface named
            // PriraTor.Interfaces.IConnection, matched by full name rather than by type.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            // The settings are passed as null, and the log handed in is the TestLog that gathers
            // user errors.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Plug-in debug messages are dropped, and user errors are kept so failed asserts can show
        /// them.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        /// <summary>
        /// Keeps only the latest status message; the progress values are stored but never read.
        /// </summary>
        private class TestStatus : IStatusProvider
        {
            public int ProgessIncrements { get; set; }
            public int ProgressPosition { get; set; }
            public string StatusMessage { get; private set; }
            public void IncrementStatus(string status_message) => StatusMessage = status_message;
            public void SetStatus(string status_message, int progress_position = 0) => StatusMessage = status_message;
        }
    }
}
