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
    /// The older Raiser's Edge 7 plug-in (081's RaisersEdgePlugin: gift batches), loaded as the host loads it from
    /// bin/Plugins, against the Interop.DRAVOLIN stand-in (which compiles 059's interop) and its local database
    /// RE7Database1.xml, made here in a temporary current directory.
    /// </summary>
    [Collection("CurrentDirectory")]
    public class RaisersEdge7Tests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "re7p-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDirectory = System.Environment.CurrentDirectory;
        private readonly TestLog _log = new TestLog();
        private string DatabasePath => Path.Combine(_temp, "RE7Database1.xml");

        public RaisersEdge7Tests()
        {
            Directory.CreateDirectory(_temp);
            System.Environment.CurrentDirectory = _temp;
            // Fields by the API's numbers: record 5 constituent ID, 14 record ID; appeal 1 appeal ID, 7 ID;
            // batch 1 ID, 2 batch number; batch field 1 ID, 4 field number, 10 field name.
            new XElement("Database", new XAttribute("SerialNumber", "WRE12345"), new XAttribute("NextId", 100),
                new XElement("Users", new XElement("User", new XAttribute("Id", 7), new XAttribute("Name", "ann"), new XAttribute("Password", "pw"))),
                new XElement("Records", Element("CRecord", 1, (5, "C100"), (14, "1"))),
                new XElement("Appeals", Element("CAppeal", 2, (1, "SPRING"), (7, "2")), Element("CAppeal", 3, (1, "AUTUMN"), (7, "3"))),
                new XElement("Batches", Element("CBatchAPI", 4, (1, "4"), (2, "B1")).AddTo(new XElement("Collection", new XAttribute("Name", "BatchFields"),
                    Element("CBatchField", 5, (1, "5"), (4, "1"), (10, "Constituent ID")), Element("CBatchField", 6, (1, "6"), (4, "2"), (10, "Amount")))))).Save(DatabasePath);
        }

        private static XElement Element(string type, int id, params (int, string)[] fields) =>
            new XElement(type, new XAttribute("Id", id), fields.Select(f => new XElement("Field", new XAttribute("Number", f.Item1), f.Item2)));

        public void Dispose()
        {
            System.Environment.CurrentDirectory = _oldDirectory;
            try { Directory.Delete(_temp, true); } catch (IOException) { }
        }

        [Fact]
        public void Connect_LogsInWithTheDatabasesSerialNumber_AndRefusesAnother()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            connection.Disconnect(true);
            Assert.False(Connect(connection, "WRE99999"));
            Assert.Contains(_log.UserErrors, e => e.Contains("serial number"));
        }

        [Fact]
        public void BrowseField_ListsTheAppealIds()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            var parameters = connection.KFIHandler.FieldBrowseParameters.ToArray();
            Set(parameters, "BrowseMode", "Appeal");
            Set(parameters, "DisplayAsList", "CheckBox:Checked");
            string[] values = null, hidden = null;
            Assert.Equal(1, connection.KFIHandler.BrowseField(ref parameters, ref values, ref hidden));
            Assert.Equal(new[] { "", "SPRING", "AUTUMN" }, values);
        }

        [Fact]
        public void UploadDocument_AddsAGiftRowWithTheTemplateBatchsFields()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            Set(parameters, "TemplateBatchNumber", "B1");
            Set(parameters, "OutputDirectory", Path.Combine(_temp, "out"));
            File.WriteAllText(Path.Combine(_temp, "doc.pdf"), "%PDF");
            UploadTargetField[] fields = null, custom = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            // The custom fields come from the template batch when "Template Batch" is picked on the message box.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "CustomMessageBox");
                if (box == null) return;
                timer.Stop();
                ((Button)box.Controls.Find("Option0", true)[0]).PerformClick();
            };
            timer.Start();
            Assert.Equal(1, connection.UploadHandler.GetCustomUploadFields(ref fields, ref parameters, ref custom));
            timer.Dispose();
            Assert.Contains(custom, f => f.FieldName == "Amount");
            var upload = fields.Concat(custom.Where(f => f.FieldName == "Amount")).ToArray();
            foreach (var (name, value) in new[] { ("Batch Number", "B1"), ("Constituent ID", "C100"), ("Amount", "25.00") })
                upload[Array.FindIndex(upload, f => f.FieldName == name)].Value = value;
            IStatusProvider status = null;
            Assert.True(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref upload, ref parameters, ref status), string.Join("; ", _log.UserErrors));

            string id = null;
            Assert.Equal(1, connection.RecentDocumentProperty(1, ref id));
            Assert.Equal("C100", id);
            var row = XDocument.Load(DatabasePath).Root.Element("Batches").Element("CBatchAPI").Elements("Collection")
                .Single(c => (string)c.Attribute("Name") == "TempRecords").Elements().Single();
            Assert.Equal(new[] { "C100", "25.00" }, new[] { 1, 2 }.Select(n => row.Elements("Field").Single(f => (int)f.Attribute("Number") == n).Value));
            // The document is copied to the output folder, into the subfolder named by the default template.
            var copy = Directory.GetFiles(Path.Combine(_temp, "out"), "doc.pdf", SearchOption.AllDirectories).Single();
            Assert.EndsWith("- C100 [1]", Path.GetDirectoryName(copy));
        }

        [Fact]
        public void UploadDocument_WithoutATemplateBatch_IsRefused()
        {
            var connection = LoadPlugin();
            Assert.True(Connect(connection, "WRE12345"), string.Join("; ", _log.UserErrors));
            var parameters = connection.UploadHandler.UploadParameters.ToArray();
            UploadTargetField[] fields = null;
            connection.UploadHandler.GetBuiltinUploadFields(ref fields);
            fields[Array.FindIndex(fields, f => f.FieldName == "Constituent ID")].Value = "C100";
            IStatusProvider status = null;
            Assert.False(connection.UploadHandler.UploadDocument(Path.Combine(_temp, "doc.pdf"), "", ref fields, ref parameters, ref status));
            Assert.Contains("Template Batch Number is required", _log.UserErrors);
            Assert.Null(XDocument.Load(DatabasePath).Root.Element("Batches").Element("CBatchAPI").Elements("Collection").FirstOrDefault(c => (string)c.Attribute("Name") == "TempRecords"));
        }

        private static void Set(UserConfigurableParameter[] parameters, string id, string value) =>
            parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;

        private static bool Connect(IConnection connection, string serial)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("SerialNumber", serial), ("Username", "ann"), ("Password", "pw"), ("DatabaseNumber", "1") })
                Set(parameters, id, value);
            return connection.Connect(ref parameters);
        }

        private IConnection LoadPlugin()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "PriraTor.sln"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var assembly = Assembly.LoadFrom(Path.Combine(root, "bin", "Plugins", "RaisersEdgePlugin", "RaisersEdgePlugin.dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)Activator.CreateInstance(type);
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }

    internal static class RaisersEdge7XmlExtensions
    {
        public static XElement AddTo(this XElement element, XElement child)
        {
            element.Add(child);
            return element;
        }
    }
}
