using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using eDocs.Rest.Server;
using Newtonsoft.Json.Linq;
using OAuth2.Server;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.WebServices.Core;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Browse, download and upload through a service connector, the connection jobs over HTTP, and a job import through a client
    /// connector. The licence gate of the Integration Services server lets only the LDAP connector through without a licence (its
    /// id is exempt), and LDAP browses, downloads and uploads nothing; every connector that does (eDocs REST, OneDrive, SMTP, ...)
    /// is refused at load. So the HTTP tests go through LDAP, and the eDocs REST service half runs in process as the server's
    /// controllers and upload job call it, with the server's own settings, field sets and references, against the eDocs REST
    /// stand-in (stubs/eDocs.Rest.Server) on 127.0.0.1.
    /// </summary>
    public class ConnectorHttpJobsTests : IClassFixture<ConnectorHttpJobsTests.LdapServer>
    {
        /// <summary>
        /// A server whose connectors folder holds only LDAP (no licence is loaded; the LDAP id is exempt).
        /// </summary>
        public sealed class LdapServer : IDisposable
        {
            /// <summary>
            /// Started once, when xUnit builds the fixture, and stopped in Dispose, so every test
            /// in the class talks to the same process.
            /// </summary>
            public readonly IntegrationServerProcess Server;

            public LdapServer()
            {
                // The built LDAP connector, found under the repository root that FindRoot returns.
                var built = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "LDAP");
                // A new GUID-named folder for each fixture, so this server's connectors folder
                // never holds files left by another run.
                var connectors = Path.Combine(Path.GetTempPath(), "http-jobs-" + Guid.NewGuid().ToString("N"));
                var folder = Directory.CreateDirectory(Path.Combine(connectors, "LDAP")).FullName;
                // Only the top-level files of the built folder are copied, because
                // Directory.GetFiles does not recurse into subfolders.
                foreach (var file in Directory.GetFiles(built)) File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                // Because the server scans this folder, LDAP is the only connector it can load.
                Server = new IntegrationServerProcess(connectors_folder: connectors);
            }

            public void Dispose() => Server.Dispose();
        }

        private readonly IntegrationServerProcess _server;

        /// <summary>
        /// xUnit hands the single LdapServer instance to each new instance of the test class, so
        /// only its Server is kept.
        /// </summary>
        public ConnectorHttpJobsTests(LdapServer fixture)
        {
            _server = fixture.Server;
        }

        #region Over HTTP (LDAP, the connector the licence gate lets run)

        [Fact]
        public void ConnectionSettings_OverHttp_DefinitionsWithDefaults()
        {
            // The settings come back as a JSON array, and the order of the ids is part of what is
            // asserted.
            var settings = _server.Json(HttpMethod.Get, "api/integrations/LDAP/connection/settings");
            Assert.Equal(new[] { "Host", "BaseDN", "AuthenticationType", "Username", "Password" }, settings.Select(s => (string)s["id"]));
            Assert.Equal("www.openldap.org:389", (string)settings[0]["value"]);
            // Index 2 is AuthenticationType, by the order asserted just above, and its lookup
            // values are a JSON array of strings.
            Assert.Contains("Secure", settings[2]["lookupValues"].Select(v => (string)v));
        }

        [Fact]
        public void InteractiveAuthorisationParameters_OverHttp_NoneForLdap()
        {
            // Only the Host setting is posted, and the reply is a JSON object whose type names the
            // kind of interactive sign-in.
            var parameters = _server.Json(HttpMethod.Post, "api/integrations/LDAP/connection/interactiveAuthorisationParameters",
                "{\"connectionSettings\":[{\"id\":\"Host\",\"value\":\"127.0.0.1:1\"}]}");
            Assert.Equal("NONE", (string)parameters["type"]);
        }

        [Fact]
        public void OAuthAccessToken_OverHttp_TradesTheSignInsCodeForTokensOnce()
        {
            using (var token_server = new TokenServer())
            {
                // The client must be registered before IssueCode, so the code issued below belongs
                // to client-1 with scope files.read.
                token_server.AddClient("client-1", "secret-1", "http://127.0.0.1/callback");
                // The request is serialised once and the same string is posted twice, so the
                // second call presents a code that has already been used.
                var request = new JObject
                {
                    ["tokenEndpointUri"] = token_server.Url + "token", ["code"] = token_server.IssueCode("client-1", "files.read"), ["clientId"] = "client-1",
                    ["clientSecret"] = "secret-1", ["redirectUri"] = "http://127.0.0.1/callback", ["scope"] = "files.read"
                }.ToString();

                var token = _server.Json(HttpMethod.Post, "api/integrations/LDAP/connection/getOAuthAccessToken", request);

                Assert.True((bool)token["success"]);
                // AccessTokens maps each token the token server issued to its client and scope, so
                // this lookup proves the returned token came from the trade itself.
                Assert.Equal(("client-1", "files.read"), token_server.AccessTokens[(string)token["accessToken"]]);
                // 3600 seconds, as reported by the token server and passed through unchanged.
                Assert.Equal(3600, (int)token["expiresIn"]);
                Assert.False(string.IsNullOrEmpty((string)token["refreshToken"]));
                // A code is good for one trade: the token endpoint's refusal comes back as its OAuth error.
                var again = _server.Json(HttpMethod.Post, "api/integrations/LDAP/connection/getOAuthAccessToken", request);
                Assert.Equal((false, "invalid_grant"), ((bool)again["success"], (string)again["error"]));
            }
        }

        [Fact]
        public void Browse_OverHttp_NoProviderInTheOnlyLicensedConnector()
        {
            Assert.Empty(_server.Json(HttpMethod.Get, "api/integrations/LDAP/browse/actions"));
            // The POST routes get a body with an empty nodeId, and the GET route gets no body.
            foreach (var (method, path) in new[] { (HttpMethod.Get, "settings"), (HttpMethod.Post, "getNode"), (HttpMethod.Post, "getNodeChildren") })
                AssertNoProvider(_server.Send(method, "api/integrations/LDAP/browse/" + path, method == HttpMethod.Post ? "{\"nodeId\":\"\"}" : null));
        }

        [Fact]
        public void Download_OverHttp_NoProviderInTheOnlyLicensedConnector()
        {
            Assert.Empty(_server.Json(HttpMethod.Get, "api/integrations/LDAP/download/actions"));
            AssertNoProvider(_server.Send(HttpMethod.Post, "api/integrations/LDAP/download/openStream", "{\"nodeId\":\"1\"}"));
        }

        [Fact]
        public void Upload_OverHttp_NoProviderInTheOnlyLicensedConnector()
        {
            Assert.Empty(_server.Json(HttpMethod.Get, "api/integrations/LDAP/upload/actions"));
            AssertNoProvider(_server.Send(HttpMethod.Post, "api/integrations/LDAP/upload/defaultProperties", "{}"));
            AssertNoProvider(_server.Send(HttpMethod.Post, "api/integrations/LDAP/upload/updateProperties", "{}"));
        }

        /// <summary>
        /// Both the 404 status and the message that names the LDAP integration are needed, so a
        /// refusal for any other reason fails the test; .Result reads the body synchronously.
        /// </summary>
        private static void AssertNoProvider(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            Assert.Contains("Could not find integration action provider: IntegrationId='LDAP'", response.Content.ReadAsStringAsync().Result);
        }

        #endregion

        #region In process: the eDocs REST service half as the server calls it

        /// <summary>
        /// The library DOCS on the eDOCS REST stand-in: the user SCANNER; the profile form DEF_PROF, whose AUTHOR_ID column
        /// is looked up in the PEOPLE table.
        /// </summary>
        internal static EdocsRestServer EdocsLibrary()
        {
            // The caller owns the returned server and disposes it through using, which ends the
            // library at the end of each test.
            var server = new EdocsRestServer("DOCS");
            server.AddUser("SCANNER", "secret");
            server.AddForm("DEF_PROF", new { name = "DOCNAME", prompt = "Document Name" }, new { name = "AUTHOR_ID", prompt = "Author", lookup = "PEOPLE" });
            // AddLookup returns an object whose Add returns that same object, so the two PEOPLE
            // rows are added in one chain.
            server.AddLookup("PEOPLE", ("AUTHOR_ID", "Author", true), ("FULL_NAME", "Full Name", true)).Add("AJONES", "Ann Jones").Add("JSMITH", "John Smith");
            return server;
        }

        [Fact]
        public async Task EdocsService_Browse_RootNodeThenFolderChildren()
        {
            using (var edocs = EdocsLibrary())
            {
                // AddFolder returns a JSON object, and its id string is what the browse result is
                // compared with.
                var contracts = edocs.AddFolder("Contracts", author: "JSMITH");
                // Leases sits inside Contracts, and the memo document sits in public; the Single()
                // below therefore checks that neither one is listed among the folder children of
                // public.
                edocs.AddFolder("Leases", (string)contracts["id"]);
                edocs.AddDocument("memo", "public", "JSMITH", "memo.pdf", Encoding.UTF8.GetBytes("%PDF memo"));
                var (browse, connection, settings) = Provider<IBrowse>("FolderBrowseProvider", edocs.Url);

                // An empty node id asks for the root, which comes back with id ROOT, is named
                // after the library, and is a container.
                var root = await browse.GetNodeAsync(_context, connection, new ClientAuthorisation(), settings, "", CancellationToken.None);
                Assert.Equal(StatusCodes.Success, root.Status);
                Assert.Equal(("ROOT", "DOCS", true), (root.Node.Id, root.Node.Name, root.Node.IsContainer));

                var children = await browse.GetChildrenAsync(_context, connection, new ClientAuthorisation(), settings, "public", CancellationToken.None);
                Assert.Equal(StatusCodes.Success, children.Status);
                var folder = children.Children.Single();
                // AUTHOR_ID is the folder's author passed to AddFolder, read back from the node
                // properties.
                Assert.Equal(((string)contracts["id"], "Contracts", "public", "JSMITH"), (folder.Id, folder.Name, folder.ParentId, folder.Properties["AUTHOR_ID"]));
            }
        }

        [Fact]
        public async Task EdocsService_Download_LatestVersionThenLocksIt()
        {
            using (var edocs = EdocsLibrary())
            {
                // Two content versions are given; the download should return the second, the
                // latest.
                var invoice = edocs.AddDocument("Invoice", "public", "JSMITH", "invoice.pdf", Encoding.UTF8.GetBytes("%PDF version 1"), Encoding.UTF8.GetBytes("%PDF version 2"));
                var (download, connection, settings) = Provider<IDownload>("DownloadDocumentProvider", edocs.Url);
                // Checkout is turned on here, so the download also locks the document; that lock
                // is asserted after the stream is closed.
                settings["Checkout"].Checked = true;

                var result = await download.GetContentStreamAsync(_context, connection, new ClientAuthorisation(), settings, invoice.Id, CancellationToken.None);

                Assert.Equal(StatusCodes.Success, result.Status);
                using (var stream = result.ContentStream)
                {
                    Assert.EndsWith(".pdf", result.FileName);
                    // 14 is the UTF-8 byte length of "%PDF version 2": four for %PDF, one space,
                    // seven for version, one space and one for 2.
                    Assert.Equal(14, result.ContentLength);
                    stream.Position = 0; // as the server's download cache reads it
                    Assert.Equal("%PDF version 2", new StreamReader(stream).ReadToEnd());
                }
                // The lock is held by SCANNER, the user that Provider sets on the connection, and
                // the profile STATUS becomes "3".
                Assert.Equal(("SCANNER", "3"), (invoice.LockedBy, (string)invoice.Profile["STATUS"]));
            }
        }

        [Fact]
        public async Task EdocsService_Upload_DefaultFieldsThenANewVersionOfTheParentDocument()
        {
            using (var edocs = EdocsLibrary())
            {
                var invoice = edocs.AddDocument("Invoice", "public", "JSMITH", "invoice.pdf", Encoding.UTF8.GetBytes("%PDF first"));
                var (upload, connection, settings) = Provider<IUpload>("UploadDocumentProvider", edocs.Url);
                // As the server's upload job: built-in fields into its field set definition, a field set from it, then the upload.
                var definition = (IFieldSetDefinition)Server("Connectors.Upload.FieldSetDefinition", "Root", false);
                var defaults = await upload.GetBuiltinUploadFieldsAsync(_context, connection, new ClientAuthorisation(), settings, definition, CancellationToken.None);
                Assert.Equal(StatusCodes.Success, defaults.Status);
                // AsReadOnly and the static FieldSet.FromDefinition are reached by reflection,
                // with a null target for the static call, turning the filled definition into a
                // field set with values.
                var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
                var fields = (IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
                // ACROBAT is the value that GetBuiltinUploadFieldsAsync put into the definition
                // for APP_ID.
                Assert.Equal("ACROBAT", fields.BuiltinFields["APP_ID"].Value);
                fields.BuiltinFields["DOCNAME"].Value = "Invoice 42";
                // Setting the parent document number to the existing invoice makes the upload add
                // a version to it rather than create a new document.
                fields.BuiltinFields["Parent Document Number"].Value = invoice.Id;
                fields.BuiltinFields["VERSION_COMMENT"].Value = "rescanned";
                // A GUID file name under the temp folder, so tests running at the same time never
                // write the same file.
                var document = Path.Combine(Path.GetTempPath(), "http-jobs-" + Guid.NewGuid().ToString("N") + ".pdf");
                File.WriteAllText(document, "%PDF scan");
                var references = (IDocumentReferenceCollection)Server("Connectors.DocumentReferences");

                var result = await upload.UploadDocumentAsync(_context, connection, new ClientAuthorisation(), settings, fields, document, null, references, CancellationToken.None);

                Assert.Equal(StatusCodes.Success, result.Status);
                // The invoice started with one version, so the new one is the last and carries
                // number 2.
                var version = invoice.Versions.Last();
                Assert.Equal((2, "Invoice 42", "rescanned", "%PDF scan"), (version.Number, (string)version.Profile["DOCNAME"], version.Comment, Encoding.UTF8.GetString(version.Content)));
                // The references collection receives the parent document id first and then the new
                // version id.
                Assert.Equal(new[] { invoice.Id, version.Id }, references.Select(r => r.InternalValue));
                File.Delete(document);
            }
        }

        [Fact]
        public async Task EdocsService_Search_DocumentAndFolderHitsCarryTheirNumberUnderTheDocumentNumberField()
        {
            using (var edocs = EdocsLibrary())
            {
                // DEF_QBE is a second form with only DOCNAME, added for the search providers
                // alongside DEF_PROF.
                edocs.AddForm("DEF_QBE", new { name = "DOCNAME", prompt = "Document Name" });
                var folder = edocs.AddFolder("Contracts 2026");
                var memo = edocs.AddDocument("Contracts memo", "public", "JSMITH", "memo.pdf", Encoding.UTF8.GetBytes("%PDF memo"));
                // Each tuple pairs a provider with the search type it serves and the id of the one
                // hit it should return: the memo for documents, the folder for folders.
                foreach (var (provider_name, type_id, id) in new[] { ("DocumentSearchProvider", "Documents", memo.Id), ("FolderSearchProvider", "Folders", (string)folder["id"]) })
                {
                    var (search, connection, settings) = Provider<ISearch>(provider_name, edocs.Url);
                    var types = await search.GetSearchTypesAsync(_context, connection, new ClientAuthorisation(), settings, CancellationToken.None);
                    // The field id comes from the provider's own search type, because the hit
                    // properties are keyed by that id and not by the display name.
                    var number_field = types.SearchTypes.Single(t => t.Id == type_id).Fields.Single(f => f.Name == "Document Number").Id;

                    // DOCNAME starting with "Contracts" matches both "Contracts 2026" and
                    // "Contracts memo". Single() below then checks that each provider returns only
                    // its own kind.
                    var hits = await search.SearchNodesAsync(_context, connection, new ClientAuthorisation(), settings,
                        new PriraTor.Connectors.Sdk.Service.Actions.Search.SearchQuery(type_id, PriraTor.Connectors.Sdk.Service.Actions.Search.LogicalOperators.And,
                            new[] { new PriraTor.Connectors.Sdk.Service.Actions.Search.SearchFilter("DOCNAME", PriraTor.Connectors.Sdk.Service.Actions.Search.FilterOperators.StartsWith, "Contracts") }),
                        null, CancellationToken.None);

                    Assert.Equal(StatusCodes.Success, hits.Status);
                    var hit = hits.Nodes.Single();
                    // TryGetValue yields null when the number field is missing, so a hit without
                    // it fails the tuple comparison.
                    Assert.Equal((id, id), (hit.Id, hit.Properties.TryGetValue(number_field, out var number) ? number : null));
                }
            }
        }

        #endregion

        #region In process: job import through the eDocs REST client connector

        [Fact]
        public void EdocsClient_ImportDocument_SignInRefusedFailsBeforeAnyDialog()
        {
            // Every client connector here that imports a job document picks it in a window, and the outputs talk to
            // fixed cloud hosts: the import is driven up to its sign-in, which the stand-in refuses.
            using (var edocs = EdocsLibrary())
            {
                // The connector assembly is loaded straight from the built Connectors folder; the
                // client connector and its import provider are then made from it by type name.
                var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Alravia.eDocs.REST", "Alravia.eDocs.REST.dll"));
                var context = ClientHost<PriraTor.Connectors.Sdk.Client.IContext>("TestContext");
                var connector = (PriraTor.Connectors.Sdk.Client.IConnector)Activator.CreateInstance(assembly.GetType("PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Connector"));
                // The import provider is built through a constructor of any visibility that takes
                // the connector instance.
                var import = (PriraTor.Connectors.Sdk.Client.Actions.IJobImportDocument)Activator.CreateInstance(
                    assembly.GetType("PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Actions.JobImportDocumentProvider"), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { connector }, null);
                var connection = ClientHost<PriraTor.Connectors.Sdk.Client.ISettings>("TestSettings");
                var import_settings = ClientHost<PriraTor.Connectors.Sdk.Client.ISettings>("TestSettings");
                Assert.True(connector.SettingDefinitions(context, connection));
                Assert.True(import.SettingDefinitions(context, import_settings));
                // The password is set to "wrong" while the other values match the library, so
                // sign-in is the step that fails.
                connection["ServiceUrl"].Value = edocs.Url;
                connection["Library"].Value = "DOCS";
                connection["UserId"].Value = "SCANNER";
                connection["Password"].Value = "wrong";
                var references = ClientHost<IDocumentReferenceCollection>("TestReferences");

                // Empty arrays are passed for both string inputs; the out path and the references
                // are what the failure must leave untouched.
                var result = import.ImportDocument(context, connection, import_settings, new string[0], new string[0], Path.GetTempPath(), out var path, references);

                Assert.Equal(PriraTor.Connectors.Sdk.Client.ActionResult.Failure, result);
                Assert.Null(path);
                Assert.Empty(references);
                // The library logs each request it receives, and exactly one connect call is
                // expected; nothing is requested after the refused sign-in.
                Assert.Equal("POST /edocsapi/v1.0/connect?library=DOCS", edocs.Requests.Single());
            }
        }

        /// <summary>
        /// Creates a private type nested in ConnectorJobsTests by simple name; the true argument
        /// lets a non-public parameterless constructor be used.
        /// </summary>
        private static T ClientHost<T>(string type_name)
        {
            return (T)Activator.CreateInstance(typeof(ConnectorJobsTests).GetNestedType(type_name, BindingFlags.NonPublic), true);
        }

        #endregion

        #region Test-side host: the server's own settings and field types, a context, an action registry

        /// <summary>
        /// The server's assembly, found through one of its public types; Server and the field-set
        /// calls above look up its internal types in it.
        /// </summary>
        private readonly Assembly _server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
        /// <summary>
        /// One context serves every in-process provider call; its logging discards everything.
        /// </summary>
        private readonly Context _context = new Context();

        /// <summary>
        /// Prefixes the name with the server namespace and calls whichever constructor, public or
        /// not, matches the arguments.
        /// </summary>
        private object Server(string type_name, params object[] args)
        {
            return Activator.CreateInstance(_server027.GetType("PriraTor.IntegrationServices." + type_name),
                                            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        /// <summary>
        /// The provider the eDocs REST service connector registers under that class name, with the server's connection and
        /// action settings defined by the connector and the connection pointed at the stand-in.
        /// </summary>
        private (T, ISettings, ISettings) Provider<T>(string provider_name, string url) where T : class, IActionProvider
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Alravia.eDocs.REST", "Alravia.eDocs.REST.dll"));
            var connector = (IConnector)Activator.CreateInstance(assembly.GetType("PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Connector"));
            var actions = new Actions();
            connector.RegisterActions(_context, actions);
            // Factories is keyed by the provider class name; a name the connector did not register
            // throws KeyNotFoundException.
            var provider = (T)actions.Factories[provider_name]();
            // The connection and the action each get their own ConnectorSettings from the server
            // assembly, both logging into a Logger that discards.
            var connection = (ISettings)Server("Connectors.ConnectorSettings", new Logger());
            var settings = (ISettings)Server("Connectors.ConnectorSettings", new Logger());
            // The definitions have to be added before the values below are set, because the
            // indexer can only return settings that were defined.
            Assert.True(connector.SettingDefinitions(_context, connection));
            Assert.True(provider.SettingDefinitions(_context, settings));
            connection["ServiceUrl"].Value = url;
            connection["Library"].Value = "DOCS";
            connection["UserId"].Value = "SCANNER";
            connection["Password"].Value = "secret";
            return (provider, connection, settings);
        }

        private sealed class Logger : IWebLogger
        {
            public void LogMessage(LogLevels log_level, string message) { }
            public void LogException(LogLevels log_level, Exception ex) { }
        }

        private sealed class Context : IContext
        {
            public void LogDebugMessage(LogLevel log_level, string log_message, params object[] args) { }
            public void LogException(LogLevel log_level, Exception exception, bool log_inner_exceptions = false) { }
            public PriraTor.Connectors.Sdk.Service.Tools.IDocumentTools DocumentTools => null;
        }

        /// <summary>
        /// A registry keyed by provider class name; registering the same name again replaces the
        /// earlier factory.
        /// </summary>
        private sealed class Actions : IConnectorActions
        {
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            /// <summary>
            /// The method name is the interface member's own spelling and must match it exactly to
            /// implement it.
            /// </summary>
            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        #endregion
    }
}
