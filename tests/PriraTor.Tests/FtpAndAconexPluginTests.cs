/*
 * Loads the FTP plug-in and a document-registration plug-in from the build's bin/Plugins folder by
 * reflection and drives each through the plug-in interfaces. Each plug-in is initialised with a
 * log that records user errors, connected with parameters set by ID, and sent a document through
 * UploadDocument with target fields and upload parameters. RecentDocumentProperty then reads back
 * a reference to the uploaded document. Each test starts a local server, then checks the files or
 * records that server holds. The constructor creates a temporary folder for each test instance,
 * and Dispose deletes it with all its contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Reflection;
using System.Text;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the FTP and Aconex plug-ins in bin/Plugins through PriraTor.Interfaces, as
    /// PluginsTests does, against Debian's pyftpdlib and the Aconex stand-in (stubs/Aconex.Server),
    /// which the tests start on 127.0.0.1.
    /// </summary>
    public class FtpAndAconexPluginTests : IDisposable
    {
        /// <summary>
        /// A GUID suffix keeps separate test instances and runs from sharing a folder.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "FtpAndAconexPluginTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();

        public FtpAndAconexPluginTests() => Directory.CreateDirectory(_temp);

        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void FtpUploadStoresDocumentAndIndexInRemoteFolder()
        {
            // The server is started with the user "scan" and password "secret". It exposes its
            // port for the connection and its root folder, which the assertions read directly.
            using (var server = PythonServerProcess.Ftp("scan", "secret"))
            {
                // Parameters are matched by ID, so their order in the plug-in's list does not
                // matter.
                var connection = Connect(LoadPlugin("FTP"), ("server", "127.0.0.1"), ("port", server.Port.ToString()), ("user", "scan"), ("pass", "secret"));
                var upload = connection.UploadHandler;
                var parameters = upload.UploadParameters.ToArray();
                // The remote folder is set by position: the test takes the first upload parameter
                // to be the folder.
                parameters[0].Value = "/in/docs";

                // No target fields are given, and the index file is uploaded next to the document.
                // If the upload fails, the logged user errors become the assertion message.
                Assert.True(Upload(upload, WriteFile("scan.pdf", "%PDF-1.4"), new UploadTargetField[0], parameters, WriteFile("scan.idx", "index")),
                    string.Join("; ", _log.UserErrors));

                // The remote path /in/docs is found as in/docs under the server's root folder.
                Assert.Equal("%PDF-1.4", File.ReadAllText(Path.Combine(server.Folder, "in", "docs", "scan.pdf")));
                Assert.Equal("index", File.ReadAllText(Path.Combine(server.Folder, "in", "docs", "scan.idx")));
                string reference = null;
                // Asking for property 1 fills the ref string. For this plug-in the test expects
                // the document's full remote path.
                connection.RecentDocumentProperty(1, ref reference);
                Assert.Equal("/in/docs/scan.pdf", reference);
                connection.Disconnect(true);
            }
        }

        [Fact]
        public void AconexUploadRegistersDocumentWithSchemaIdsAndFile()
        {
            using (var server = new Aconex.Server.AconexServer(Path.Combine(_temp, "aconex")))
            {
                // The project's DocumentTypeId field gets one allowed value, id 7 named Drawing.
                // The upload below sends the type as "drawing", and the record must hold 7, so the
                // plug-in must map the name to its id without regard to case.
                server.AddUser("ann", "pw");
                server.AddProject("42", "Tower").Fields["DocumentTypeId"].Values["7"] = "Drawing";
                // Only a certificate whose hash equals the server's own is accepted. The callback
                // sits on the process-wide ServicePointManager, so finally removes it, keeping it
                // from affecting other tests.
                RemoteCertificateValidationCallback trust = (sender, certificate, chain, errors) => certificate?.GetCertHashString() == server.Certificate.GetCertHashString();
                ServicePointManager.ServerCertificateValidationCallback += trust;
                try
                {
                    var connection = Connect(LoadPlugin("Aconex"), ("ServiceBaseUrl", server.Url), ("Username", "ann"), ("Password", "pw"));
                    var upload = connection.UploadHandler;
                    var parameters = upload.UploadParameters.ToArray();
                    // The attach option is found by ID and set with a checkbox value string. The
                    // record's HasFile field is expected to be "true" below.
                    parameters[Array.FindIndex(parameters, p => p.ID == "AttachFileToDocument")].Value = "CheckBox:Checked";
                    // Fields are given by display names such as Document Number, while the server
                    // stores them under schema ids such as DocumentNumber.
                    var fields = new[] { Field("Project ID", "42"), Field("Document Number", "DOC-1"), Field("Document Type", "drawing"), Field("Revision", "A") };

                    Assert.True(Upload(upload, WriteFile("scan.pdf", "%PDF-1.4"), fields, parameters), string.Join("; ", _log.UserErrors));

                    var document = server.Documents.Values.Single();
                    // Compares project, registering user, file name and decoded content as one
                    // tuple.
                    Assert.Equal(("42", "ann", "scan.pdf", "%PDF-1.4"), (document.ProjectId, document.RegisteredBy, document.FileName, Encoding.ASCII.GetString(document.Content)));
                    // Each schema field must hold exactly one value, in order DOC-1, 7, A and
                    // true.
                    Assert.Equal(new[] { "DOC-1", "7", "A", "true" }, new[] { "DocumentNumber", "DocumentTypeId", "Revision", "HasFile" }.Select(f => document.Fields[f].Single()));
                    string document_id = null;
                    // For this plug-in the recent document property is the server's document id.
                    connection.RecentDocumentProperty(1, ref document_id);
                    Assert.Equal(document.Id, document_id);
                }
                finally { ServicePointManager.ServerCertificateValidationCallback -= trust; }
            }
        }

        /// <summary>
        /// The plug-in receives null system settings and the test log, both by ref. The test fails
        /// if Initialise returns false.
        /// </summary>
        private IConnection LoadPlugin(string name)
        {
            // Plugins\<Name>\<Name>.dll, and the first concrete class whose interface is IConnection.
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", name, name + ".dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
            ISystemSettings settings = null;
            ILogging log = _log;
            Assert.True(connection.Initialise(ref settings, ref log));
            return connection;
        }

        /// <summary>
        /// Fills the named values into a copy of the plug-in's parameter list, then connects with
        /// that array. An ID missing from the list makes FindIndex return -1, and indexing the
        /// array with it throws.
        /// </summary>
        private static IConnection Connect(IConnection connection, params (string id, string value)[] values)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            Assert.True(connection.Connect(ref parameters));
            return connection;
        }

        /// <summary>
        /// Null parameters become an empty array, because UploadDocument takes them by ref. The
        /// index path defaults to an empty string for tests with no index file, and the status
        /// provider is passed as null.
        /// </summary>
        private static bool Upload(IUpload upload, string document, UploadTargetField[] fields, UserConfigurableParameter[] parameters = null, string index = "")
        {
            parameters = parameters ?? new UserConfigurableParameter[0];
            IStatusProvider status = null;
            return upload.UploadDocument(document, index, ref fields, ref parameters, ref status);
        }

        /// <summary>
        /// Every field is sent with the String type.
        /// </summary>
        private static UploadTargetField Field(string name, string value) => new UploadTargetField { FieldName = name, Value = value, SelectedType = "String" };

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Plug-in debug messages are dropped. Only user error messages are kept, so a failed
        /// upload can report them in its assertion.
        /// </summary>
        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }
    }
}
