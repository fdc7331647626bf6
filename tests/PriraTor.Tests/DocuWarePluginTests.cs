/*
 * Loads the DocuWare plug-in as the host does, by finding a concrete IConnection type in
 * bin/Plugins/DocuWare/DocuWare.dll, and checks connecting, uploading and field browsing. The
 * constructor writes the whole server into a temp folder: users.txt, and an Invoices cabinet
 * folder holding its fields, a Store dialog and a SUPPLIER select list, with a scan.pdf beside
 * them. Connect aims the plug-in's ServerName at that folder, so each test sees only its own
 * files. Where the plug-in opens a list dialog, Pick answers it from a WinForms timer and reports
 * what was offered. User errors the plug-in logs land in _errors for assertion messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The DocuWare plug-in (bin/Plugins/DocuWare), loaded as the host loads it, against the DocuWare proxy stand-in
    /// (stubs/DocuWareConnector), whose "server" is a folder made here: its users and an Invoices file cabinet.
    /// </summary>
    public class DocuWarePluginTests : IDisposable
    {
        private readonly string _server = Path.Combine(Path.GetTempPath(), "DocuWarePluginTests-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> _errors = new List<string>();
        private string Cabinet => Path.Combine(_server, "Invoices");

        public DocuWarePluginTests()
        {
            Directory.CreateDirectory(Path.Combine(Cabinet, "dialogs"));
            Directory.CreateDirectory(Path.Combine(Cabinet, "lists"));
            // Each line is a user and a password; ann is a Windows account with an empty password,
            // and bob is absent, so his Windows logon is refused.
            File.WriteAllLines(Path.Combine(_server, "users.txt"), new[] { "scanner|secret", "CORP\\ann|" });
            // Custom upload fields come back in the order of these lines; the upload test never
            // gives DOCDATE a value.
            File.WriteAllLines(Path.Combine(Cabinet, "fields.txt"), new[] { "SUPPLIER|Supplier|String|40", "AMOUNT|Amount|Int32|10", "DOCDATE|Date|DateTime|0" });
            File.WriteAllLines(Path.Combine(Cabinet, "dialogs", "Store.txt"), new[] { "SUPPLIER", "AMOUNT" });
            // The list is written as Globex then Acme, while the browse test expects it offered as
            // Acme then Globex.
            File.WriteAllLines(Path.Combine(Cabinet, "lists", "SUPPLIER.txt"), new[] { "Globex", "Acme" });
            File.WriteAllText(Path.Combine(_server, "scan.pdf"), "%PDF-1.4 scan");
        }

        /// <summary>
        /// Also removes whatever the plug-in stored under Invoices/documents.
        /// </summary>
        public void Dispose() => Directory.Delete(_server, true);

        [Fact]
        public void Connect_SignsInListedUsers_AndRefusesAWrongPasswordOrAnUnknownWindowsUser()
        {
            // One loaded connection takes all four attempts, so earlier refusals must not stop a
            // later logon.
            var connection = LoadPlugin();
            Assert.False(Connect(connection, "DocuWareAuthentication", "scanner", "wrong"));
            Assert.False(Connect(connection, "WindowsAuthentication", "CORP\\bob", ""));
            Assert.True(Connect(connection, "WindowsAuthentication", "CORP\\ann", ""));
            Assert.True(Connect(connection, "DocuWareAuthentication", "scanner", "secret"));
        }

        [Fact]
        public void UploadDocument_StoresTheFileWithItsIndexValues_ThenANewVersionOfIt()
        {
            var connection = Connected();
            UploadTargetField[] fields = null, custom = null;
            UserConfigurableParameter[] parameters = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            Set(fields, "FileCabinet", "Invoices");
            // A result of 1 reports success, and the custom fields returned are the cabinet's
            // fields.
            Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref fields, ref parameters, ref custom));
            Assert.Equal(new[] { "SUPPLIER", "AMOUNT", "DOCDATE" }, custom.Select(f => f.FieldName));
            // The upload gets the built-in and custom fields together in one array.
            var upload = fields.Concat(custom).ToArray();
            Set(upload, "SUPPLIER", "Acme");
            Set(upload, "AMOUNT", "1,250");
            IStatusProvider status = null;

            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_server, "scan.pdf"), "", ref upload, ref parameters, ref status), string.Join("; ", _errors));
            string id = null;
            connection.RecentDocumentProperty(1, ref id);
            // The comma in "1,250" is dropped in the stored index, and DOCDATE, left empty, writes
            // no line.
            Assert.Equal(new[] { "SUPPLIER=Acme", "AMOUNT=1250" }, File.ReadAllLines(Path.Combine(Cabinet, "documents", id, "index.txt")));

            // Naming the stored id as Parent Document makes the next upload a second version of
            // that document.
            Set(upload, "Parent Document", id);
            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_server, "scan.pdf"), "", ref upload, ref parameters, ref status), string.Join("; ", _errors));
            Assert.True(File.Exists(Path.Combine(Cabinet, "documents", id, "version2", "scan.pdf")));
            // An id the cabinet does not hold makes the upload fail and log a user error.
            Set(upload, "Parent Document", "99");
            Assert.False(connection.UploadHandler.UploadDocument(Path.Combine(_server, "scan.pdf"), "", ref upload, ref parameters, ref status));
            Assert.Contains(_errors, e => e.Contains("Document 99 not found"));
        }

        [Fact]
        public void BrowseField_OffersTheFieldsSelectListAndReturnsThePick()
        {
            var connection = Connected();
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            foreach (var (id, value) in new[] { ("DW_KFIBrowse_FileCabinet", "Invoices"), ("DW_KFIBrowse_FileCabinetDialog", "Store"), ("DW_KFIBrowse_FileCabinetField", "SUPPLIER") })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            string[] values = null, hidden = null;
            string[] offered = null;

            // The timer starts before BrowseField opens its modal dialog and ticks in that
            // dialog's message loop; disposing it ends the polling even if no dialog appeared.
            using (Pick("Globex", items => offered = items))
                Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

            Assert.Equal(new[] { "Acme", "Globex" }, offered);
            Assert.Equal(new[] { "Globex" }, values);
        }

        [Fact]
        public void EditCustomParameter_PicksTheDialogsFields_AndUploadBrowsesTheCabinets()
        {
            var connection = Connected();
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            parameters[Array.FindIndex(parameters, p => p.ID == "DW_KFIBrowse_FileCabinet")].Value = "Invoices";
            parameters[Array.FindIndex(parameters, p => p.ID == "DW_KFIBrowse_FileCabinetDialog")].Value = "Store";
            string value = "", cabinet = "";
            string[] offered = null;

            using (Pick("AMOUNT", items => offered = items))
                Assert.Equal(1, connection.KFIHandler.EditCustomParameter("DW_KFIBrowse_FileCabinetField", ref parameters, ref value));
            // EditCustomParameter offers the Store dialog's fields in the dialog file's order.
            Assert.Equal(new[] { "SUPPLIER", "AMOUNT" }, offered);
            Assert.Equal("AMOUNT", value);

            UploadTargetField[] fields = null;
            UserConfigurableParameter[] upload_parameters = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            using (Pick("Invoices", items => offered = items))
                Assert.Equal(1, connection.UploadHandler.BrowseStaticFieldValue("FileCabinet", ref cabinet, ref upload_parameters, ref fields));
            // Only the Invoices cabinet is offered, not the users.txt and scan.pdf files beside
            // it.
            Assert.Equal(new[] { "Invoices" }, offered);
            Assert.Equal("Invoices", cabinet);
        }

        /// <summary>Picks the item in the plug-in's list dialog when it opens, handing over what it offered.</summary>
        private static IDisposable Pick(string item, Action<string[]> offered)
        {
            // A Windows Forms timer polls every 200 ms for a visible ChooseFromList_Dialog. When
            // it finds one, it stops, reports the list box items, selects the item and clicks OK.
            // Single throws unless the form has exactly one list box and one OK button.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "ChooseFromList_Dialog");
                if (form == null) return;
                timer.Stop();
                var list = form.Controls.OfType<ListBox>().Single();
                offered(list.Items.Cast<string>().ToArray());
                list.SelectedItem = item;
                form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// FindIndex returns -1 for a missing name, so an unknown field throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void Set(UploadTargetField[] fields, string name, string value) =>
            fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;

        private IConnection Connected()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "DocuWareAuthentication", "scanner", "secret"), string.Join("; ", _errors));
            return connection;
        }

        private bool Connect(IConnection connection, string method, string user, string password)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            // ServerName is the temp folder itself, and Port is "0".
            foreach (var (id, value) in new[] { ("DW_Connection_AuthMethod", method), ("DW_Connection_ServerName", _server), ("DW_Connection_Port", "0"),
                         ("DW_Connection_Username", user), ("DW_Connection_Password", password) })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        private IConnection LoadPlugin()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "DocuWare", "DocuWare.dll"));
            // The first concrete type whose interfaces include one named
            // PriraTor.Interfaces.IConnection becomes the connection.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)Activator.CreateInstance(type);
            // Initialise gets null settings and a TestLog that collects user errors into _errors.
            ISystemSettings settings = null;
            ILogging log = new TestLog(_errors);
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private class TestLog : ILogging
        {
            private readonly List<string> _errors;
            public TestLog(List<string> errors) => _errors = errors;
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => _errors.Add(error_message);
        }
    }
}
