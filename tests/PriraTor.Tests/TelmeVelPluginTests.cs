/*
 * Loads the TelmeVel plug-in assembly from the build output and drives it through its IConnection
 * interface. The tests check what it writes into a per-test store folder and what it reads over
 * ODBC. Each test instance makes a fresh temporary folder with a store that holds one user and the
 * client number file. It points the plug-in at that store through a process-wide environment
 * variable, and Dispose deletes the whole folder. LoadPlugin and Connect create, initialise and
 * log on a new plug-in instance, Parameters fills its declared parameters by ID, and WhenShown
 * answers the plug-in's windows from a UI timer.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the TelmeVel plug-in in bin/Plugins/TelmeVel through PriraTor.Interfaces: its upload files records
    /// through the Interop.ob stand-in, whose store folder each test makes (TELMEVEL_STANDIN_STORE); its KFI
    /// browse reads the clients over unixODBC from a Virtuoso server (Debian's virtuoso-opensource-7-bin and
    /// libvirtodbc0), whose SQL takes the plug-in's SELECT TOP; where the store's odbc.txt names that server, the
    /// stand-in's client_add also puts the new client into its custo table.
    /// </summary>
    public class TelmeVelPluginTests : IDisposable
    {
        /// <summary>
        /// The name is unique per instance, so each test gets its own store; Dispose removes this
        /// folder with everything under it.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "TelmeVelPluginTests_" + Guid.NewGuid().ToString("N"));
        private readonly string _store;
        /// <summary>
        /// Collects the messages the plug-in reports as user errors, so assertions can show them as
        /// the failure message.
        /// </summary>
        private readonly TestLog _log = new TestLog();

        public TelmeVelPluginTests()
        {
            _store = Directory.CreateDirectory(Path.Combine(_temp, "store")).FullName;
            // One tab-separated user and password line; the tests log on with these, and a wrong
            // password must be refused.
            File.WriteAllText(Path.Combine(_store, "users.txt"), "ann\tpw\n");
            // Seeds the client file with 7; the add-client test expects the next client it files
            // to be numbered 8.
            File.WriteAllText(Path.Combine(_store, "clients.txt"), "7\n");
            // The variable is process-wide and is set before this test loads the plug-in, so the
            // plug-in's store code finds this test's folder.
            System.Environment.SetEnvironmentVariable("TELMEVEL_STANDIN_STORE", _store);
        }

        /// <summary>
        /// Deletes the temporary folder together with the store and any scanned file under it.
        /// </summary>
        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void ConnectRefusesWrongPassword()
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection.ConnectionParameters, ("Username", "ann"), ("Password", "wrong"));

            // A wrong password makes Connect return false and log this exact message; this
            // Contains overload compares whole strings in the list.
            Assert.False(connection.Connect(ref parameters));
            Assert.Contains("Connect failed: Check username and password", _log.UserErrors);
        }

        [Fact]
        public void UploadFilesRecordWithItsFieldsUnderTheClient()
        {
            var connection = Connect(("Username", "ann"), ("Password", "pw"));
            UploadTargetField[] fields = null;
            // The plug-in fills the array with its built-in fields, and the loop below sets four
            // of them by FieldName. A name it does not declare makes FindIndex return -1, and the
            // indexing then throws.
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            foreach (var (name, value) in new[] { ("ClientID", "7"), ("Category", "Letters"), ("Description", "Engagement"), ("Notes", "signed") })
                fields[Array.FindIndex(fields, f => f.FieldName == name)].Value = value;
            string document = Path.Combine(_temp, "scan.pdf");
            // Only the bytes matter: the test checks that they arrive unchanged in the store.
            File.WriteAllText(document, "%PDF-1.4");
            var parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;

            // The joined user errors become the failure message if the upload returns false.
            Assert.True(connection.UploadHandler.UploadDocument(document, "", ref fields, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            // The first record filed into the fresh store is expected under records/1, with its
            // fields in record.xml and the document copied beside it.
            var record = XDocument.Load(Path.Combine(_store, "records", "1", "record.xml")).Root;
            // Joins the logged-on user and the four field values so that one comparison checks
            // them all.
            Assert.Equal("ann|7|Letters|Engagement|signed", string.Join("|", (string)record.Attribute("User"), (string)record.Element("ClientID"),
                (string)record.Element("Category"), (string)record.Element("Description"), (string)record.Element("Notes")));
            Assert.Equal("%PDF-1.4", File.ReadAllText(Path.Combine(_store, "records", "1", "scan.pdf")));
        }

        [Fact]
        public void KfiBrowseFindsTheClientOfAMatterOverOdbc()
        {
            // Starts a database server for this test only; leaving the using block kills it and
            // restores ODBCINI.
            using (var server = new VirtuosoServer())
            {
                server.Execute("CREATE TABLE custo (custo_id INTEGER, Company VARCHAR(50))");
                server.Execute("CREATE TABLE matterproject (ccustomerid INTEGER, imatterno INTEGER)");
                // Clients 1 to 3 exist with no Company; only the matter table ties them to matter
                // numbers.
                foreach (var id in new[] { 1, 2, 3 })
                    server.Execute("INSERT INTO custo (custo_id) VALUES (?)", id);
                // Matter 70 belongs to client 2 and matter 71 to client 3, so a query on matter 70
                // must yield only 2.
                server.Execute("INSERT INTO matterproject (ccustomerid, imatterno) VALUES (?, ?)", 2, 70);
                server.Execute("INSERT INTO matterproject (ccustomerid, imatterno) VALUES (?, ?)", 3, 71);
                // The data source and its login go in as connection parameters, so the plug-in
                // opens its own ODBC connection to the same DSN.
                var connection = Connect(("Username", "ann"), ("Password", "pw"), ("OdbcDataSource", server.Dsn),
                    ("OdbcUsername", VirtuosoServer.User), ("OdbcPassword", VirtuosoServer.Password));
                // PrimaryQuery is a WHERE clause over the matter table. With AutoClose checked and
                // no timer set, the test relies on the browse returning its single match without
                // waiting on a window.
                var parameters = Parameters(connection.KFIHandler.FieldBrowseParameters, ("BrowseMode", "Client"),
                    ("PrimaryQuery", "WHERE matterproject.imatterno = 70"), ("AutoClose", "CheckBox:Checked"));
                string[] values = null, hidden = null;

                // The browse is expected to return 1 and to put the matching client's ID into
                // values.
                Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

                Assert.Equal(new[] { "2" }, values);
            }
        }

        [Fact]
        public void AddClientFromFindClientFilesTheClientAndTheKfiFieldGetsItsId_AndFindClientFindsItByItsId()
        {
            using (var server = new VirtuosoServer())
            {
                server.Execute("CREATE TABLE custo (custo_id INTEGER, Company VARCHAR(50))");
                // Gives the store the same connection string the plug-in uses, so the added client
                // lands in this server's custo table as well as in clients/8.xml.
                File.WriteAllText(Path.Combine(_store, "odbc.txt"), $"DSN={server.Dsn};UID={VirtuosoServer.User};PWD={VirtuosoServer.Password};");
                var connection = Connect(("Username", "ann"), ("Password", "pw"), ("OdbcDataSource", server.Dsn),
                    ("OdbcUsername", VirtuosoServer.User), ("OdbcPassword", VirtuosoServer.Password));
                // An empty PrimaryQuery and no AutoClose make the browse show its find-client
                // window, which the timers below answer.
                var parameters = Parameters(connection.KFIHandler.FieldBrowseParameters, ("BrowseMode", "Client"), ("PrimaryQuery", ""));
                string[] values = null, hidden = null;

                // The three timers start before the browse and tick only while its modal windows
                // pump messages; each waits for its own window type, so their nesting order does
                // not matter. The last one fires after 30 seconds and closes every open window,
                // newest first, so a window left open cannot hang the test.
                using (WhenShown("AddClient_Form", form =>
                       {
                           form.Controls.Find("Company_TextBox", true)[0].Text = "Acme";
                           ((Button)form.Controls.Find("Save_Button", true)[0]).PerformClick();
                       }))
                using (WhenShown("FindClient_Form", form => form.Controls.OfType<Button>().First(b => b.Text == "Add Client...").PerformClick()))
                using (WhenShown("", form => Application.OpenForms.OfType<Form>().Reverse().ToList().ForEach(f => f.Close()), 30000))
                    Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));

                // The KFI field receives the new client's number, 8, one past the 7 seeded in
                // clients.txt.
                Assert.Equal(new[] { "8" }, values);
                var client = XDocument.Load(Path.Combine(_store, "clients", "8.xml")).Root;
                // The client file records who added the client and the Company text typed into the
                // add-client form.
                Assert.Equal("ann|Acme", (string)client.Attribute("User") + "|" + (string)client.Element("cclientcompany"));
                // Looks the new client up by its ID; custo was created empty, so this succeeds
                // only if the add reached custo over ODBC.
                parameters = Parameters(connection.KFIHandler.FieldBrowseParameters, ("BrowseMode", "Client"),
                    ("PrimaryQuery", "WHERE custo.custo_id = " + values[0]), ("AutoClose", "CheckBox:Checked"));
                string[] found = null;

                // A fallback only: after 5 seconds, any window still open is closed.
                using (WhenShown("", form => Application.OpenForms.OfType<Form>().Reverse().ToList().ForEach(f => f.Close()), 5000))
                    Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref found, ref hidden));

                Assert.Equal(new[] { "8" }, found);
            }
        }

        /// <summary>Acts on a window, found by its type name ("" for any), once it is shown (from a UI timer).</summary>
        private static System.Windows.Forms.Timer WhenShown(string form_type_name, Action<Form> act, int interval = 100)
        {
            // A Windows Forms timer ticks on the UI thread, so the action can touch the form's
            // controls directly.
            var timer = new System.Windows.Forms.Timer { Interval = interval };
            timer.Tick += (s, e) =>
            {
                // OpenForms keeps forms in the order they opened, so LastOrDefault finds a form
                // opened from another one, such as add-client over find-client.
                var form = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Visible && (form_type_name == "" || f.GetType().Name == form_type_name));
                if (form == null) return;
                // Stopping the timer before acting keeps a modal window opened by the action from
                // getting a second tick that would act again.
                timer.Stop();
                act(form);
            };
            timer.Start();
            // The timer is returned so that a using block disposes it, which stops it once the
            // call under test ends.
            return timer;
        }

        private IConnection Connect(params (string id, string value)[] values)
        {
            var connection = LoadPlugin();
            var parameters = Parameters(connection.ConnectionParameters, values);
            // Logging on must succeed; if it fails, the plug-in's user errors explain why.
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private IConnection LoadPlugin()
        {
            // Loads the built plug-in from bin/Plugins/TelmeVel under the root that FindRoot
            // returns.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", "TelmeVel", "TelmeVel.dll"));
            // Picks the first concrete type that declares an interface with IConnection's full
            // name; First throws if there is none.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            // Settings go in as null and the test log as the logger; Initialise must succeed
            // before Connect is called.
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private static UserConfigurableParameter[] Parameters(UserConfigurableParameter[] declared, params (string id, string value)[] values)
        {
            // ToArray copies the array, so the declared array keeps its order and length. Each ID
            // given must be declared, or FindIndex returns -1 and the assignment throws.
            var parameters = declared.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return parameters;
        }

        /// <summary>
        /// Virtuoso on a free loopback port with a temporary database, and a user DSN for it in an odbc.ini of its own
        /// (ODBCINI); the DSN's name is new each time, as unixODBC keeps what it read of a DSN for 20 seconds.
        /// </summary>
        internal sealed class VirtuosoServer : IDisposable
        {
            public const string User = "dba", Password = "dba";
            /// <summary>
            /// Eight hex characters of a new GUID give each server a DSN name that no earlier test
            /// used.
            /// </summary>
            public readonly string Dsn = "TelmeVel" + Guid.NewGuid().ToString("N").Substring(0, 8);
            private readonly string _folder = Path.Combine(Path.GetTempPath(), "virtuoso-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// Kept so that Dispose can put back whatever ODBCINI held, or clear it if it was
            /// unset.
            /// </summary>
            private readonly string _oldOdbcIni = System.Environment.GetEnvironmentVariable("ODBCINI");
            private readonly Process _process;

            public VirtuosoServer()
            {
                // Both the server binary and the ODBC driver must exist; the message names the
                // packages to install.
                if (!File.Exists("/usr/bin/virtuoso-t") || !File.Exists(Driver))
                    throw new InvalidOperationException("Virtuoso is not installed: apt-get install virtuoso-opensource-7-bin libvirtodbc0");
                Directory.CreateDirectory(_folder);
                // Port 0 makes the system pick a free loopback port; the listener is stopped at
                // once so that the server can bind to it.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                File.WriteAllText(Path.Combine(_folder, "virtuoso.ini"), string.Join("\n", "[Database]", $"DatabaseFile = {_folder}/db.db",
                    $"TransactionFile = {_folder}/db.trx", $"ErrorLogFile = {_folder}/db.log", $"xa_persistent_file = {_folder}/db.pxa",
                    "[Parameters]", $"ServerPort = 127.0.0.1:{port}", ""));
                File.WriteAllText(Path.Combine(_folder, "odbc.ini"), $"[{Dsn}]\nDriver = {Driver}\nAddress = 127.0.0.1:{port}\n");
                // The variable is process-wide, so the test and the plug-in in the same process
                // both see this DSN.
                System.Environment.SetEnvironmentVariable("ODBCINI", Path.Combine(_folder, "odbc.ini"));
                _process = Process.Start(new ProcessStartInfo("/usr/bin/virtuoso-t", $"-f -c \"{_folder}/virtuoso.ini\"")
                    { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = _folder });
                // Draining both redirected streams keeps the server from blocking on a full pipe;
                // the lines themselves are dropped.
                _process.OutputDataReceived += (s, e) => { };
                _process.ErrorDataReceived += (s, e) => { };
                _process.BeginOutputReadLine();
                _process.BeginErrorReadLine();
                // Polls by opening and closing a connection every 100 ms, for up to about 30
                // seconds while the server runs. Once the server exits or the tries run out,
                // Dispose cleans up and the ODBC error is rethrown.
                for (var i = 0; ; i++)
                {
                    try { using (var c = Open()) break; }
                    catch (OdbcException) when (i < 300 && !_process.HasExited) { Thread.Sleep(100); }
                    catch (OdbcException) { Dispose(); throw; }
                }
            }

            // Debian installs the driver in the machine's own multiarch folder (x86_64-linux-gnu, aarch64-linux-gnu, ...).
            private static readonly string Driver = Directory.GetDirectories("/usr/lib").Select(d => Path.Combine(d, "odbc", "virtodbc_r.so")).FirstOrDefault(File.Exists) ?? "virtodbc_r.so";

            /// <summary>
            /// Connects through the private DSN with User and Password; the caller owns and
            /// disposes the open connection.
            /// </summary>
            private OdbcConnection Open()
            {
                var connection = new OdbcConnection($"DSN={Dsn};UID={User};PWD={Password};");
                connection.Open();
                return connection;
            }

            /// <summary>
            /// Opens a fresh connection for each statement. The values bind to the ? markers in
            /// order; the p0, p1 names only keep them distinct.
            /// </summary>
            public void Execute(string sql, params object[] values)
            {
                using (var connection = Open())
                using (var command = new OdbcCommand(sql, connection))
                {
                    foreach (var value in values)
                        command.Parameters.AddWithValue("p" + command.Parameters.Count, value);
                    command.ExecuteNonQuery();
                }
            }

            public void Dispose()
            {
                // Kill throws InvalidOperationException when the process has already exited, and
                // that case is ignored.
                try { _process.Kill(); _process.WaitForExit(5000); } catch (InvalidOperationException) { }
                System.Environment.SetEnvironmentVariable("ODBCINI", _oldOdbcIni);
                // A folder that cannot be deleted is left behind rather than failing the test.
                try { Directory.Delete(_folder, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// Plug-in debug messages are dropped; only user errors are kept for assertions.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
