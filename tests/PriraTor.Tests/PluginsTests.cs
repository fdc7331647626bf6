/*
 * Loads each built plug-in from its own folder under bin/Plugins and drives it as the host would.
 * It finds the plug-in's IConnection class, initialises it with in-memory settings and a log that
 * keeps user errors, and for the archiver connects it to a folder. Each test then changes upload
 * parameters by ID and calls UploadDocument, checking the files and XML written under a per-test
 * temporary folder. The order Initialise, then Connect, then upload is kept by LoadPlugin and
 * Connect. The parameter arrays are copied once and reused across uploads, so a value set before
 * one upload still holds for the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the built plug-ins in bin/Plugins through PriraTor.Interfaces as the host's
    /// Plugin_Class does: find the IConnection class, Initialise, Connect, then upload.
    /// </summary>
    public class PluginsTests : IDisposable
    {
        /// <summary>
        /// The text form checkbox parameters take; "CheckBox:Unchecked" turns one off.
        /// </summary>
        private const string CHECKED = "CheckBox:Checked";
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "PluginsTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestSettings _settings = new TestSettings();
        private readonly TestLog _log = new TestLog();

        public PluginsTests() => Directory.CreateDirectory(_temp);

        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void CsvCreatorWritesFieldsAsCsvAndCopiesDocument()
        {
            var connection = LoadPlugin("CSV Creator");
            var document = WriteFile("scan.pdf", "%PDF-1.4");
            // Placeholder settings return their default with this key replaced. The base name
            // "<<Job>>_1" therefore becomes "Invoices_1".
            _settings.Placeholders["<<Job>>"] = "Invoices";

            var upload = connection.UploadHandler;
            var parameters = upload.UploadParameters.ToArray();
            SetValue(parameters, "OutputFolder", Path.Combine(_temp, "out"));
            SetValue(parameters, "OutputBaseFilename", "<<Job>>_1");
            SetValue(parameters, "OutputFileExtension", "txt");
            SetValue(parameters, "CreateHeader", CHECKED);
            SetValue(parameters, "CopyDocument", CHECKED);
            // The supplier value holds a comma and quotes, to exercise CSV quoting.
            var fields = new[] { Field("Supplier", "Acme, \"Ltd\""), Field("Amount", "12.50") };

            Assert.True(Upload(upload, document, "", fields, parameters));

            string csv = File.ReadAllText(Path.Combine(_temp, "out", "Invoices_1.txt"));
            // The header row comes first because CreateHeader is on. Every value is quoted, inner
            // quotes are doubled, and each row ends in a newline, including the last. For example,
            // Acme, "Ltd" becomes "Acme, ""Ltd""".
            Assert.Equal("\"Supplier\",\"Amount\"" + System.Environment.NewLine + "\"Acme, \"\"Ltd\"\"\",\"12.50\"" + System.Environment.NewLine, csv);
            // The copied document takes the output base name but keeps the source's .pdf
            // extension.
            Assert.Equal("%PDF-1.4", File.ReadAllText(Path.Combine(_temp, "out", "Invoices_1.pdf")));
        }

        [Fact]
        public void ArchiverArchivesDocumentIndexAndFieldsIntoStore()
        {
            var connection = Connect(LoadPlugin("PriraTor Archiver"), Path.Combine(_temp, "archive"));
            var upload = connection.UploadHandler;
            var parameters = upload.UploadParameters.ToArray();

            Assert.True(Upload(upload, WriteFile("scan.pdf", "document"), WriteFile("scan.idx", "index"),
                new[] { Field("Invoice Number", "INV-1") }, parameters));

            string archive = Path.Combine(_temp, "archive");
            Assert.Equal("document", File.ReadAllText(Path.Combine(archive, "Documents", "scan.pdf")));
            Assert.Equal("index", File.ReadAllText(Path.Combine(archive, "Documents", "scan.idx")));
            var store = XDocument.Load(Path.Combine(archive, "store.xml")).Root;
            // The space in "Invoice Number" becomes an underscore, both in the structure's field
            // name and in the record's element name.
            Assert.Equal("Invoice_Number", store.Element("structure").Element("fields").Element("field").Element("name").Value);
            var record = store.Element("data").Element("record");
            Assert.Equal("INV-1", record.Element("Invoice_Number").Value);
            // Paths are stored relative to the archive, with forward slashes, and the index path
            // is kept as an attribute.
            Assert.Equal("Documents/scan.pdf", record.Element("path").Value);
            Assert.Equal("Documents/scan.idx", record.Attribute("indexpath").Value);
        }

        [Fact]
        public void ArchiverStartsNewDocumentsFolderAtFileCountAndRefusesOverSizeLimit()
        {
            var connection = Connect(LoadPlugin("PriraTor Archiver"), Path.Combine(_temp, "archive"));
            var upload = connection.UploadHandler;
            var parameters = upload.UploadParameters.ToArray();
            SetValue(parameters, "StoreIndexes", "CheckBox:Unchecked");
            SetValue(parameters, "UseOriginalFilenames", "CheckBox:Unchecked");
            // One file per Documents folder, so each upload opens the next numbered folder. The
            // size limit is 1, which is 1 MB.
            SetValue(parameters, "MaxFileCount", "1");
            SetValue(parameters, "MaxArchiveSize", "1");
            var fields = new[] { Field("Title", "a") };
            string index = WriteFile("a.idx", "index");

            // With original file names off, files are named from a running counter: the first is
            // 0.pdf in Documents0001 and the second 1.pdf in Documents0002.
            Assert.True(Upload(upload, WriteFile("a.pdf", "a"), index, fields, parameters));
            Assert.True(Upload(upload, WriteFile("b.pdf", "b"), index, fields, parameters));
            // At exactly 1024 × 1024 bytes the file reaches the 1 MB limit and is refused. No new
            // folder is made for it, and a user error names the limit.
            Assert.False(Upload(upload, WriteFile("big.pdf", new string('x', 1024 * 1024)), index, fields, parameters));

            string archive = Path.Combine(_temp, "archive");
            Assert.True(File.Exists(Path.Combine(archive, "Documents0001", "0.pdf")));
            Assert.True(File.Exists(Path.Combine(archive, "Documents0002", "1.pdf")));
            Assert.False(Directory.Exists(Path.Combine(archive, "Documents0003")));
            Assert.Contains(_log.UserErrors, m => m.Contains("Maximum archive size of 1MB"));
        }

        [Fact]
        public void ArchiverWithTheFileCountLimitLiftedKeepsFillingTheLastDocumentsFolder()
        {
            var connection = Connect(LoadPlugin("PriraTor Archiver"), Path.Combine(_temp, "archive"));
            var upload = connection.UploadHandler;
            var parameters = upload.UploadParameters.ToArray();
            SetValue(parameters, "StoreIndexes", "CheckBox:Unchecked");
            SetValue(parameters, "UseOriginalFilenames", "CheckBox:Unchecked");
            SetValue(parameters, "MaxFileCount", "1");
            var fields = new[] { Field("Title", "a") };
            string index = WriteFile("a.idx", "index");

            Assert.True(Upload(upload, WriteFile("a.pdf", "a"), index, fields, parameters));
            // A count of 0 lifts the limit, so later uploads stay in Documents0001 rather than
            // opening Documents0002.
            SetValue(parameters, "MaxFileCount", "0");
            Assert.True(Upload(upload, WriteFile("b.pdf", "b"), index, fields, parameters));
            Assert.True(Upload(upload, WriteFile("c.pdf", "c"), index, fields, parameters));

            string archive = Path.Combine(_temp, "archive");
            Assert.True(File.Exists(Path.Combine(archive, "Documents0001", "0.pdf")));
            // The counter keeps running across uploads, so the third file is 2.pdf in the same
            // folder.
            Assert.True(File.Exists(Path.Combine(archive, "Documents0001", "2.pdf")));
            Assert.False(Directory.Exists(Path.Combine(archive, "Documents0002")));
        }

        private IConnection LoadPlugin(string name)
        {
            // Plugins\<Name>\<Name>.dll, and the first concrete class whose interface is IConnection.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", name, name + ".dll"));
            // The interface is matched by its full name rather than by Type identity. First throws
            // if no concrete class implements it.
            var type = assembly.GetTypes().First(t => !t.IsAbstract &&
                t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            // ref arguments need variables of exactly the parameter types, so the test objects are
            // first stored as the interfaces.
            ISystemSettings settings = _settings;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        private static IConnection Connect(IConnection connection, string archive_path)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            SetValue(parameters, "ArchivePath", archive_path);
            // Connect takes the parameter array by ref, so the plug-in may replace it.
            Assert.True(connection.Connect(ref parameters));
            return connection;
        }

        private static bool Upload(IUpload upload, string document, string index, UploadTargetField[] fields, UserConfigurableParameter[] parameters)
        {
            // A new status object per upload, so no progress carries over between calls.
            IStatusProvider status = new TestStatus();
            return upload.UploadDocument(document, index, ref fields, ref parameters, ref status);
        }

        private static void SetValue(UserConfigurableParameter[] parameters, string id, string value)
        {
            // An unknown ID gives FindIndex -1, and the indexer then throws, failing the test.
            parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
        }

        private static UploadTargetField Field(string name, string value) => new UploadTargetField { FieldName = name, Value = value };

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Settings kept in memory; the placeholder settings return their default with the known
        /// placeholders replaced, as the host does.
        /// </summary>
        private class TestSettings : ISystemSettings
        {
            public readonly Dictionary<string, string> Placeholders = new Dictionary<string, string>();
            private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

            /// <summary>
            /// For paths ending in "Placeholders", the default is treated as a string and every key
            /// is replaced in dictionary order, so T must be string there. Other paths return the
            /// saved value cast to T, which throws if it was saved as another type, or the default
            /// if nothing was saved.
            /// </summary>
            private T Get<T>(string path, T default_value) =>
                path.EndsWith("Placeholders") ? (T)(object)Placeholders.Aggregate((string)(object)default_value, (s, p) => s.Replace(p.Key, p.Value))
                : _values.TryGetValue(path, out var value) ? (T)value : default_value;

            public string StringSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public int IntegerSetting(string setting_path, int default_value) => Get(setting_path, default_value);
            public bool BooleanSetting(string setting_path, bool default_value) => Get(setting_path, default_value);
            public double DoubleSetting(string setting_path, double default_value) => Get(setting_path, default_value);
            public DateTime DateSetting(string setting_path, DateTime default_value) => Get(setting_path, default_value);
            public string PathSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            public string EncryptedSetting(string setting_path, string default_value) => Get(setting_path, default_value);
            /// <summary>
            /// The default array passed by ref is returned unchanged and is never written back.
            /// </summary>
            public string[] ArraySetting(string setting_path, ref string[] default_value) => Get(setting_path, default_value);
            public void SaveStringSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveIntegerSetting(string setting_path, int new_value) => _values[setting_path] = new_value;
            public void SaveBooleanSetting(string setting_path, bool new_value) => _values[setting_path] = new_value;
            public void SaveDoubleSetting(string setting_path, double new_value) => _values[setting_path] = new_value;
            public void SaveDateSetting(string setting_path, DateTime new_value) => _values[setting_path] = new_value;
            public void SavePathSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveEncryptedSetting(string setting_path, string new_value) => _values[setting_path] = new_value;
            public void SaveArraySetting(string setting_path, ref string[] new_value) => _values[setting_path] = new_value;
        }

        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();

            /// <summary>
            /// Plug-in log messages are dropped; only user errors are kept for assertions.
            /// </summary>
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }

            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        private class TestStatus : IStatusProvider
        {
            public int ProgessIncrements { get; set; }
            public int ProgressPosition { get; set; }
            public string StatusMessage { get; private set; }
            /// <summary>
            /// Each increment advances the position by one and replaces the message.
            /// </summary>
            public void IncrementStatus(string status_message) { StatusMessage = status_message; ProgressPosition++; }
            public void SetStatus(string status_message, int progress_position = 0) { StatusMessage = status_message; ProgressPosition = progress_position; }
        }
    }
}
