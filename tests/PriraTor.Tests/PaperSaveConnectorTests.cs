/*
 * Drives the connector's upload action end to end against an in-process ApplicationService that
 * records logins, logouts and stored documents. The constructor starts that service with two users
 * and an Invoice document type. It then loads the built connector assembly by reflection,
 * registers its actions with test host objects nested in ConnectorJobsTests, and fills in the
 * connection and upload settings. Setting definitions must be created before any setting is
 * assigned by name. xUnit builds a new instance for each test, so every test gets its own server,
 * folder and connector, and Dispose removes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PaperSave;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The PaperSave connector (bin/Connectors/PaperSave/PaperSave.dll) against the stand-in PaperSave Application
    /// Service on 127.0.0.1, reached through the connection's "Service URL", driven through ConnectorJobsTests'
    /// test-side host as 023 drives an upload connector.
    /// </summary>
    public class PaperSaveConnectorTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance holds the document and the server's store.
        /// </summary>
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "PaperSaveConnectorTests-" + Guid.NewGuid().ToString("N"));
        private readonly ApplicationService _server;
        private readonly IContext _context = Host<IContext>("TestContext");
        private readonly IConnector _connector;
        private readonly IUploadDocument _upload;
        private readonly ISettings _connection = Host<ISettings>("TestSettings");
        private readonly ISettings _upload_settings = Host<ISettings>("TestSettings");
        private readonly string _document;

        public PaperSaveConnectorTests()
        {
            Directory.CreateDirectory(_temp);
            _document = Path.Combine(_temp, "scan.pdf");
            File.WriteAllText(_document, "%PDF invoice");
            _server = new ApplicationService(Path.Combine(_temp, "store"));
            // The second user lets the session test switch credentials to a different logon that
            // still works.
            _server.AddUser("CORP", "scanner", "secret");
            _server.AddUser("CORP", "clerk", "pass");
            // Fields are declared out of rank order. Rank and ID agree for each field, so the
            // connector is expected to list them as Vendor, Amount, Status. Status has the default
            // "Open" and only Open or Paid as allowed values, and Vendor is required.
            _server.AddDocumentType("Invoice",
                new Field { ID = 2, Name = "Amount", Rank = 2 },
                new Field { ID = 1, Name = "Vendor", Rank = 1, Required = true },
                new Field { ID = 3, Name = "Status", Rank = 3, DefaultValue = "Open",
                            ListFieldValues = new[] { new ListFieldValue { DisplayName = "Open" }, new ListFieldValue { DisplayName = "Paid" } } });

            // FindRoot gives the repository root, so the test runs the built connector DLL rather
            // than a project reference.
            var assem = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "PaperSave", "PaperSave.dll"));
            // Single throws unless the assembly holds exactly one type assignable to IConnector.
            _connector = assem.GetTypes().Where(t => typeof(IConnector).IsAssignableFrom(t)).Select(t => (IConnector)Activator.CreateInstance(t)).Single();
            var actions = Host<IConnectorActions>("TestActions");
            _connector.RegisterActions(_context, actions);
            // RegisterActions fills the actions host's Factories dictionary. The IUploadDocument
            // factory is called here to create the upload action.
            _upload = (IUploadDocument)Get<Dictionary<Type, Func<object>>>(actions, "Factories")[typeof(IUploadDocument)]();
            // These calls create the setting entries. The indexer assignments below depend on them
            // existing first.
            Assert.True(_connector.SettingDefinitions(_context, _connection));
            Assert.True(_upload.SettingDefinitions(_context, _upload_settings));
            // The server's own address, so connection failures come only from values a test
            // changes.
            _connection["ServiceUrl"].Value = _server.Url;
            _connection["Domain"].Value = "CORP";
            _connection["Username"].Value = "scanner";
            _connection["Password"].Value = "secret";
            _upload_settings["DocumentType"].Value = "Invoice";
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_temp, true);
        }

        private static T Host<T>(string type_name)
        {
            // The host types are non-public nested classes, so they are found with NonPublic and
            // built with nonPublic set to true.
            return (T)Activator.CreateInstance(typeof(ConnectorJobsTests).GetNestedType(type_name, BindingFlags.NonPublic), true);
        }

        /// <summary>
        /// GetField with no binding flags finds only public fields, so the host fields read here
        /// must be public.
        /// </summary>
        private static T Get<T>(object host, string field) => (T)host.GetType().GetField(field).GetValue(host);

        /// <summary>The document type's fields as the connector declares them, and a field set of them for the test to fill.</summary>
        private (List<string> names, IFieldSet fields) Fields()
        {
            var definition = Host<IFieldSetDefinition>("TestFieldSetDefinition");
            // The connector reports its built-in upload fields into the definition, which collects
            // them in FieldNames.
            Assert.Equal(ActionResult.Success, _upload.GetBuiltinUploadFields(_context, _connection, _upload_settings, definition));
            var names = Get<List<string>>(definition, "FieldNames");
            var type = typeof(ConnectorJobsTests).GetNestedType("TestFieldSet", BindingFlags.NonPublic);
            // The field set is built from those names, so fields can be indexed by the names the
            // connector declared.
            return (names, (IFieldSet)Activator.CreateInstance(type, new object[] { names }));
        }

        private ActionResult Upload(IFieldSet fields, IDocumentReferenceCollection references = null)
        {
            // A fresh references collection is used unless the caller passes one to inspect
            // afterwards.
            return _upload.UploadDocument(_context, _connection, _upload_settings, fields, _document, null,
                                          references ?? Host<IDocumentReferenceCollection>("TestReferences"), null);
        }

        [Fact]
        public void UploadDocument_SendsTheDocumentWithItsTypesFieldValuesAndReferencesItsId()
        {
            var (names, fields) = Fields();
            fields.Fields["Vendor"].Value = "Acme";
            fields.Fields["Amount"].Value = "12.50";
            var references = Host<IDocumentReferenceCollection>("TestReferences");

            Assert.Equal(new[] { "Vendor", "Amount", "Status" }, names);
            Assert.Equal(ActionResult.Success, Upload(fields, references));

            var stored = _server.Documents.Single();
            Assert.Equal("Invoice", stored.DocumentType);
            Assert.Equal("%PDF invoice", File.ReadAllText(stored.FilePath));
            Assert.Equal("scan.pdf", Path.GetFileName(stored.FilePath));
            // Status was never set, so the type's default "Open" is sent for it.
            Assert.Equal(new[] { "Acme", "12.50", "Open" }, new[] { stored.Values["Vendor"], stored.Values["Amount"], stored.Values["Status"] });
            // The first stored document gets ID 1, and the connector writes that ID back as a
            // DocumentId reference.
            Assert.Equal("1", references.FirstItemByType(DocumentReferenceTypes.DocumentId).InternalValue);
        }

        [Fact]
        public void Session_IsReusedUntilTheCredentialsChangeAndClosedOnUnload()
        {
            var (_, fields) = Fields();
            fields.Fields["Vendor"].Value = "Acme";
            Assert.Equal(ActionResult.Success, Upload(fields));
            // The first upload logs on once as CORP\scanner.
            Assert.Equal(new[] { "CORP\\scanner" }, _server.Logins);

            _connection["Username"].Value = "clerk";
            _connection["Password"].Value = "pass";
            // After the credentials change, the old session is logged off and a new one opened for
            // clerk. Two uploads with the same credentials would log on only once.
            Assert.Equal(ActionResult.Success, Upload(fields));
            Assert.Equal(new[] { "CORP\\scanner", "CORP\\clerk" }, _server.Logins);
            Assert.Equal(new[] { "CORP\\scanner" }, _server.Logouts);

            // Unload logs off the session still open, which is the clerk's.
            Assert.Equal(ActionResult.Success, _connector.Unload(_context));
            Assert.Equal(new[] { "CORP\\scanner", "CORP\\clerk" }, _server.Logouts);
            Assert.Equal(2, _server.Documents.Count);
        }

        [Fact]
        public void UploadDocument_FailsOnABadUrlABadLogonOrAValueTheServiceRefuses()
        {
            var (_, fields) = Fields();
            // The context's UserErrors list grows with each failure, so errors.Last() is the
            // message from the latest upload.
            var errors = Get<List<string>>(_context, "UserErrors");
            // Unload drops any session already open, so each upload below must log on with the
            // settings as they stand.
            _connector.Unload(_context);

            // A value with no scheme or host is refused before any call is made.
            _connection["ServiceUrl"].Value = "papersave/service.svc";
            Assert.Equal(ActionResult.Failure, Upload(fields));
            Assert.Equal("Service URL is invalid", errors.Last());

            _connection["ServiceUrl"].Value = _server.Url;
            _connection["Password"].Value = "wrong";
            Assert.Equal(ActionResult.Failure, Upload(fields));
            // Only the prefix is checked, since the text after it comes from the server's logon
            // failure.
            Assert.StartsWith("Creation session failed - Logon failure", errors.Last());

            _connection["Password"].Value = "secret";
            fields.Fields["Vendor"].Value = "Acme";
            // Vendor is filled so that the only problem left is "Void", which is not in Status's
            // list.
            fields.Fields["Status"].Value = "Void";
            Assert.Equal(ActionResult.Failure, Upload(fields));
            Assert.Equal("Upload failed - 'Void' is not a value of list field 'Status'.", errors.Last());
            // None of the three failed uploads may leave a stored document.
            Assert.Empty(_server.Documents);
        }
    }
}
