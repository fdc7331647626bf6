/*
 * Loads the constituent plug-in assembly from the bin folder, picks its first concrete type that
 * implements IConnection, and drives it through Connect and its UploadHandler. The plug-in works
 * against an XML database that the constructor writes into a per-instance temporary folder, which
 * it makes the current directory. Each test loads and connects a fresh plug-in, passing the serial
 * number, user, password and database number as connection parameters. It then uploads or browses
 * and reloads the XML file to check what was written. TestLog collects the plug-in's user error
 * messages, and these become the assertion messages when a step fails.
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
    /// The Raiser's Edge 7 constituent plug-in, loaded as the host loads it from bin/Plugins, against the
    /// Interop.DRAVOLIN stand-in's local database RE7Database1.xml (made here in a temporary current directory).
    /// </summary>
    [Collection("CurrentDirectory")]
    public class RaisersEdgeConstituentTests : IDisposable
    {
        /// <summary>
        /// A unique folder per instance, so tests never share a database file.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "re7-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDirectory = System.Environment.CurrentDirectory;
        /// <summary>
        /// Passed to the plug-in in LoadPlugin. The user errors it collects are what the failing
        /// assertions print.
        /// </summary>
        private readonly TestLog _log = new TestLog();
        private string DatabasePath => Path.Combine(_temp, "RE7Database1.xml");

        public RaisersEdgeConstituentTests()
        {
            Directory.CreateDirectory(_temp);
            // Set before anything loads the plug-in; Dispose restores the previous directory.
            System.Environment.CurrentDirectory = _temp;
            // Record fields by the API's numbers: 5 constituent ID, 14 record ID, 11 first name, 22 last name.
            new XElement("Database", new XAttribute("SerialNumber", "WRE12345"), new XAttribute("NextId", 100),
                new XElement("Users", new XElement("User", new XAttribute("Id", 7), new XAttribute("Name", "ann"), new XAttribute("Password", "pw"))),
                new XElement("Records", Record("C100", 1, "Jane", "Smith"), Record("C200", 2, "Bob", "Jones"))).Save(DatabasePath);
        }

        /// <summary>
        /// The address ID is the record ID plus 50, so record 1 gets address 51 and record 2 gets
        /// address 52. Each record's single address is its preferred one.
        /// </summary>
        private static XElement Record(string constituent_id, int id, string first, string last)
        {
            var fields = new[] { (5, constituent_id), (14, id.ToString()), (11, first), (22, last) };
            // Every record has a preferred address (address fields: 6 ID, 15 preferred, 24 city).
            var address = new XElement("CConstitAddress", new XAttribute("Id", id + 50), new[] { (6, (id + 50).ToString()), (15, "-1"), (24, "Auckland") }.Select(f => new XElement("Field", new XAttribute("Number", f.Item1), f.Item2)));
            return new XElement("CRecord", new XAttribute("Id", id), fields.Select(f => new XElement("Field", new XAttribute("Number", f.Item1), f.Item2)),
                new XElement("Collection", new XAttribute("Name", "Addresses"), address));
        }

        /// <summary>
        /// Restores the directory before deleting, so the folder is no longer current. An
        /// IOException leaves the folder behind instead of failing the test.
        /// </summary>
        public void Dispose()
        {
            System.Environment.CurrentDirectory = _oldDirectory;
            try { Directory.Delete(_temp, true); } catch (IOException) { }
        }

        [Fact]
        public void Connect_LogsInWithTheDatabasesSerialNumber_AndRefusesAnother()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345", "pw"), string.Join("; ", _log.UserErrors));
            // Disconnects before the second attempt, so the refused connect starts without an open
            // session.
            connection.Disconnect(true);
            // WRE99999 differs from the database's WRE12345, and the refusal is expected to log a
            // message that mentions the serial number.
            Assert.False(Connect(connection, "WRE99999", "pw"));
            Assert.Contains(_log.UserErrors, e => e.Contains("serial number"));
        }

        [Fact]
        public void UploadDocument_UpdatesTheConstituentsNameAliasAndPreferredAddress()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345", "pw"), string.Join("; ", _log.UserErrors));
            UploadTargetField[] fields = null;
            // The fields come back through the ref array, and the call returns 1.
            Assert.Equal(1, connection.UploadHandler.GetBuiltinUploadFields(ref fields));
            var values = new Dictionary<string, string>
            {
                ["Constituent:ID"] = "C100",
                ["Constituent:First Name"] = "Janet",
                ["Alias[1]:Object Action"] = "Create",
                ["Alias[1]:Alias"] = "J. Smith",
                ["Preferred Address:Object Action"] = "Update",
                ["Preferred Address:City"] = "Wellington",
            };
            // Each name is checked before filtering, so a field the plug-in does not offer fails
            // here instead of being dropped from the upload.
            foreach (var name in values.Keys) Assert.Contains(fields, f => f.FieldName == name);
            // Only fields with a value are passed. Value is set on the plug-in's own field objects
            // before they are collected.
            var upload = fields.Where(f => values.ContainsKey(f.FieldName)).Select(f => { f.Value = values[f.FieldName]; return f; }).ToArray();
            UserConfigurableParameter[] parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;
            // doc.pdf is never created; the upload is judged only by what it writes to the
            // database.
            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref upload, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            string id = null;
            // Property 1 of the most recent upload gives the constituent ID, here C100.
            Assert.Equal(1, connection.RecentDocumentProperty(1, ref id));
            Assert.Equal("C100", id);
            var record = XDocument.Load(DatabasePath).Root.Element("Records").Elements("CRecord").Single(r => (string)r.Attribute("Id") == "1");
            Assert.Equal("Janet", Field(record, 11));
            Assert.Equal("J. Smith", Field(record.Elements("Collection").Single(c => (string)c.Attribute("Name") == "Aliases").Elements().Single(), 3));
            var address = record.Elements("Collection").Single(c => (string)c.Attribute("Name") == "Addresses").Elements().Single();
            Assert.Equal("Wellington", Field(address, 24));
        }

        [Fact]
        public void UploadDocument_AnAttributesCategoryIsStoredAsTheConstituentAttributeTypesId()
        {
            // Attribute types by record type: 2 gift, 1 constituent; both named "Interests".
            var database = XDocument.Load(DatabasePath);
            // The gift type (record type 2, Id 30) comes first, so only matching on record type 1
            // yields 31.
            database.Root.Add(new XElement("AttributeTypes",
                new XElement("AttributeType", new XAttribute("Id", 30), new XAttribute("Description", "Interests"), new XAttribute("RecordType", 2)),
                new XElement("AttributeType", new XAttribute("Id", 31), new XAttribute("Description", "Interests"), new XAttribute("RecordType", 1))));
            database.Save(DatabasePath);
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345", "pw"), string.Join("; ", _log.UserErrors));
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            var values = new Dictionary<string, string> { ["Constituent:ID"] = "C100", ["Attribute[1]:Object Action"] = "Create", ["Attribute[1]:Category"] = "Interests", ["Attribute[1]:Description"] = "Golf" };
            var upload = fields.Where(f => values.ContainsKey(f.FieldName)).Select(f => { f.Value = values[f.FieldName]; return f; }).ToArray();
            UserConfigurableParameter[] parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;
            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref upload, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var record = XDocument.Load(DatabasePath).Root.Element("Records").Elements("CRecord").Single(r => (string)r.Attribute("Id") == "1");
            var attribute = record.Elements("Collection").Single(c => (string)c.Attribute("Name") == "Attributes").Elements().Single();
            Assert.Equal("31", Field(attribute, 2));
        }

        [Fact]
        public void UploadDocument_AnAddressClearedAndCopiedFromThePreferredAddress_KeepsTheCopiedValues()
        {
            // A second address of C100 (address field 14 type).
            var database = XDocument.Load(DatabasePath);
            database.Root.Element("Records").Elements("CRecord").Single(r => (string)r.Attribute("Id") == "1").Element("Collection").Add(
                new XElement("CConstitAddress", new XAttribute("Id", 60), new[] { (6, "60"), (15, "0"), (14, "Home"), (24, "Hamilton") }.Select(f => new XElement("Field", new XAttribute("Number", f.Item1), f.Item2))));
            database.Save(DatabasePath);
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345", "pw"), string.Join("; ", _log.UserErrors));
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            var values = new Dictionary<string, string>
            {
                ["Constituent:ID"] = "C100",
                ["Address[1]:Object Action"] = "Update",
                ["Address[1]:Search Fields"] = "Type",
                ["Address[1]:Type"] = "Home",
                ["Address[1]:Clear All Fields"] = "True",
                ["Address[1]:Copy From Preferred Address"] = "True",
            };
            var upload = fields.Where(f => values.ContainsKey(f.FieldName)).Select(f => { f.Value = values[f.FieldName]; return f; }).ToArray();
            // Checks that every Address[1] field named above exists, since any missing one would
            // otherwise be silently left out of the upload.
            Assert.Equal(values.Count, upload.Length);
            UserConfigurableParameter[] parameters = connection.UploadHandler.UploadParameters;
            IStatusProvider status = null;
            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref upload, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            var record = XDocument.Load(DatabasePath).Root.Element("Records").Elements("CRecord").Single(r => (string)r.Attribute("Id") == "1");
            var address = record.Elements("Collection").Single(c => (string)c.Attribute("Name") == "Addresses").Elements().Single(a => (string)a.Attribute("Id") == "60");
            Assert.Equal(("Auckland", "Home"), (Field(address, 24), Field(address, 14)));
        }

        [Fact]
        public void BrowseStaticFieldValue_PicksAConstituentOnTheSearchScreen()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345", "pw"), string.Join("; ", _log.UserErrors));
            // BrowseStaticFieldValue blocks while the search screen is open. A Windows Forms timer
            // ticks on the same thread through the screen's message loop, so it can fill the
            // screen and close it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The timer keeps polling every 200 ms until a form named SearchScreen is open.
                var screen = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "SearchScreen");
                if (screen == null) return;
                timer.Stop();
                // The query Jones matches only record 2, Bob Jones, so the expected value is C200.
                screen.Controls.Find("Query", true)[0].Text = "Jones";
                ((Button)screen.Controls.Find("Open", true)[0]).PerformClick();
            };
            timer.Start();
            string value = "";
            UserConfigurableParameter[] parameters = null;
            UploadTargetField[] fields = null;
            // The field is named the same way as the upload fields; parameters and fields may be
            // null here.
            Assert.Equal(1, connection.UploadHandler.BrowseStaticFieldValue("Constituent:ID", ref value, ref parameters, ref fields));
            timer.Dispose();
            Assert.Equal("C200", value);
        }

        private static string Field(XElement element, int number) =>
            element.Elements("Field").Where(f => (int)f.Attribute("Number") == number).Select(f => f.Value).SingleOrDefault();

        /// <summary>
        /// Copies the connection parameters and fills four of them by ID. Array.FindIndex returns
        /// -1 for a missing ID, and the indexer then throws.
        /// </summary>
        private static bool Connect(IConnection connection, string serial, string password)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("SerialNumber", serial), ("Username", "ann"), ("Password", password), ("DatabaseNumber", "1") })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            return connection.Connect(ref parameters);
        }

        private IConnection LoadPlugin()
        {
            // Walks up from the test's base folder until it finds the folder holding PriraTor.sln.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "RaisersEdgeConstituent", "RaisersEdgeConstituent.dll"));
            // The interface is matched by full name rather than by type identity, and the first
            // concrete match is used.
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)Activator.CreateInstance(type);
            // Null settings are passed by ref, and Initialise must report success before the
            // connection is used.
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Plug-in debug messages are discarded; only user errors are kept for assertions.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
