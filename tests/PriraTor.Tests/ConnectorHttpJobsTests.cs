using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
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
    /// controllers and upload job call it, with the server's own settings, field sets and references, against a stand-in eDocs
    /// REST service on 127.0.0.1.
    /// </summary>
    public class ConnectorHttpJobsTests : IClassFixture<ConnectorHttpJobsTests.LdapServer>
    {
        /// <summary>
        /// A server whose connectors folder holds only LDAP (no licence is loaded; the LDAP id is exempt).
        /// </summary>
        public sealed class LdapServer : IDisposable
        {
            public readonly IntegrationServerProcess Server;

            public LdapServer()
            {
                var built = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "LDAP");
                var connectors = Path.Combine(Path.GetTempPath(), "http-jobs-" + Guid.NewGuid().ToString("N"));
                var folder = Directory.CreateDirectory(Path.Combine(connectors, "LDAP")).FullName;
                foreach (var file in Directory.GetFiles(built)) File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                Server = new IntegrationServerProcess(connectors_folder: connectors);
            }

            public void Dispose() => Server.Dispose();
        }

        private readonly IntegrationServerProcess _server;

        public ConnectorHttpJobsTests(LdapServer fixture)
        {
            _server = fixture.Server;
        }

        #region Over HTTP (LDAP, the connector the licence gate lets run)

        [Fact]
        public void ConnectionSettings_OverHttp_DefinitionsWithDefaults()
        {
            var settings = _server.Json(HttpMethod.Get, "api/integrations/LDAP/connection/settings");
            Assert.Equal(new[] { "Host", "BaseDN", "AuthenticationType", "Username", "Password" }, settings.Select(s => (string)s["id"]));
            Assert.Equal("www.openldap.org:389", (string)settings[0]["value"]);
            Assert.Contains("Secure", settings[2]["lookupValues"].Select(v => (string)v));
        }

        [Fact]
        public void InteractiveAuthorisationParameters_OverHttp_NoneForLdap()
        {
            var parameters = _server.Json(HttpMethod.Post, "api/integrations/LDAP/connection/interactiveAuthorisationParameters",
                "{\"connectionSettings\":[{\"id\":\"Host\",\"value\":\"127.0.0.1:1\"}]}");
            Assert.Equal("NONE", (string)parameters["type"]);
        }

        [Fact]
        public void OAuthAccessToken_OverHttp_PostsTheCodeToTheTokenEndpoint()
        {
            using (var token_server = new HttpServer(request => (200, "{\"access_token\":\"at-1\",\"expires_in\":3600,\"refresh_token\":\"rt-1\",\"token_type\":\"Bearer\"}")))
            {
                var token = _server.Json(HttpMethod.Post, "api/integrations/LDAP/connection/getOAuthAccessToken", new JObject
                {
                    ["tokenEndpointUri"] = token_server.Url + "oauth/token", ["code"] = "code-1", ["clientId"] = "client-1",
                    ["clientSecret"] = "secret-1", ["redirectUri"] = "http://127.0.0.1/callback", ["scope"] = "files.read"
                }.ToString());

                Assert.True((bool)token["success"]);
                Assert.Equal("at-1", (string)token["accessToken"]);
                Assert.Equal(3600, (int)token["expiresIn"]);
                Assert.Equal("rt-1", (string)token["refreshToken"]);
                var (request, _, body) = token_server.Received.Single();
                Assert.Equal("POST /oauth/token", request);
                foreach (var pair in new[] { "grant_type=authorization_code", "code=code-1", "client_id=client-1", "client_secret=secret-1", "scope=files.read" })
                    Assert.Contains(pair, body.Split('&'));
            }
        }

        [Fact]
        public void Browse_OverHttp_NoProviderInTheOnlyLicensedConnector()
        {
            Assert.Empty(_server.Json(HttpMethod.Get, "api/integrations/LDAP/browse/actions"));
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

        private static void AssertNoProvider(HttpResponseMessage response)
        {
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            Assert.Contains("Could not find integration action provider: IntegrationId='LDAP'", response.Content.ReadAsStringAsync().Result);
        }

        #endregion

        #region In process: the eDocs REST service half as the server calls it

        private const string CONNECT = "POST /edocsapi/v1.0/connect?library=DOCS";

        [Fact]
        public async Task EdocsService_Browse_RootNodeThenFolderChildren()
        {
            using (var edocs = EdocsServer(request => request.StartsWith("GET /edocsapi/v1.0/folders/public?library=DOCS")
                ? (200, "{\"list\":[{\"id\":\"11\",\"DOCNAME\":\"Contracts\",\"type\":\"folders\",\"AUTHOR_ID\":\"JSMITH\"},{\"id\":\"12\",\"DOCNAME\":\"memo\",\"type\":\"documents\"}]}")
                : (404, "")))
            {
                var (browse, connection, settings) = Provider<IBrowse>("FolderBrowseProvider", edocs.Url);

                var root = await browse.GetNodeAsync(_context, connection, new ClientAuthorisation(), settings, "", CancellationToken.None);
                Assert.Equal(StatusCodes.Success, root.Status);
                Assert.Equal(("ROOT", "DOCS", true), (root.Node.Id, root.Node.Name, root.Node.IsContainer));

                var children = await browse.GetChildrenAsync(_context, connection, new ClientAuthorisation(), settings, "public", CancellationToken.None);
                Assert.Equal(StatusCodes.Success, children.Status);
                var folder = children.Children.Single();
                Assert.Equal(("11", "Contracts", "public", "JSMITH"), (folder.Id, folder.Name, folder.ParentId, folder.Properties["AUTHOR_ID"]));
                Assert.Equal("GET /edocsapi/v1.0/folders/public?library=DOCS&start=0&max=250&ascending=DOCNAME&filter=ITEM_TYPE%3DF%2CW", edocs.Received.Last().Request);
                Assert.Equal("session-1", edocs.Received.Last().Headers["X-DM-DST"]);
            }
        }

        [Fact]
        public async Task EdocsService_Download_LatestVersionThenLocksIt()
        {
            using (var edocs = EdocsServer(request =>
                request.StartsWith("GET /edocsapi/v1.0/documents/77/profile") ? (200, "{\"id\":\"77\",\"DOCNAME\":\"Invoice\",\"STATUS\":\"0\"}")
                : request.StartsWith("GET /edocsapi/v1.0/documents/77/versions?") ? (200, "{\"list\":[{\"version\":\"2\",\"VERSION_ID\":\"502\",\"VERSION_LABEL\":\"2\",\"FILE_EXTENSION\":\"pdf\"}," +
                                                                                          "{\"version\":\"1\",\"VERSION_ID\":\"501\",\"VERSION_LABEL\":\"1\",\"FILE_EXTENSION\":\"pdf\"}]}")
                : request.StartsWith("GET /edocsapi/v1.0/documents/77/versions/502?") ? (200, "%PDF version 2")
                : request.StartsWith("PUT /edocsapi/v1.0/documents/77/profile") ? (200, "") : (404, "")))
            {
                var (download, connection, settings) = Provider<IDownload>("DownloadDocumentProvider", edocs.Url);
                settings["Checkout"].Checked = true;

                var result = await download.GetContentStreamAsync(_context, connection, new ClientAuthorisation(), settings, "77", CancellationToken.None);

                Assert.Equal(StatusCodes.Success, result.Status);
                using (var stream = result.ContentStream)
                {
                    Assert.EndsWith(".pdf", result.FileName);
                    Assert.Equal(14, result.ContentLength);
                    stream.Position = 0; // as the server's download cache reads it
                    Assert.Equal("%PDF version 2", new StreamReader(stream).ReadToEnd());
                }
                var (request, _, body) = edocs.Received.Last();
                Assert.Equal("PUT /edocsapi/v1.0/documents/77/profile?library=DOCS", request);
                Assert.Contains("%LOCK", body);
                Assert.Contains("502", body);
            }
        }

        [Fact]
        public async Task EdocsService_Upload_DefaultFieldsThenANewVersionOfTheParentDocument()
        {
            using (var edocs = EdocsServer(request => request.StartsWith("POST /edocsapi/v1.0/documents/77/versions/0?library=DOCS")
                ? (201, "{\"list\":[{\"id\":\"77\",\"VERSION_ID\":\"503\"}]}") : (404, "")))
            {
                var (upload, connection, settings) = Provider<IUpload>("UploadDocumentProvider", edocs.Url);
                // As the server's upload job: built-in fields into its field set definition, a field set from it, then the upload.
                var definition = (IFieldSetDefinition)Server("Connectors.Upload.FieldSetDefinition", "Root", false);
                var defaults = await upload.GetBuiltinUploadFieldsAsync(_context, connection, new ClientAuthorisation(), settings, definition, CancellationToken.None);
                Assert.Equal(StatusCodes.Success, defaults.Status);
                var read_only = definition.GetType().GetMethod("AsReadOnly", Type.EmptyTypes).Invoke(definition, null);
                var fields = (IFieldSet)_server027.GetType("PriraTor.IntegrationServices.Connectors.Upload.FieldSet").GetMethod("FromDefinition").Invoke(null, new[] { read_only });
                Assert.Equal("ACROBAT", fields.BuiltinFields["APP_ID"].Value);
                fields.BuiltinFields["DOCNAME"].Value = "Invoice 42";
                fields.BuiltinFields["Parent Document Number"].Value = "77";
                fields.BuiltinFields["VERSION_COMMENT"].Value = "rescanned";
                var document = Path.Combine(Path.GetTempPath(), "http-jobs-" + Guid.NewGuid().ToString("N") + ".pdf");
                File.WriteAllText(document, "%PDF scan");
                var references = (IDocumentReferenceCollection)Server("Connectors.DocumentReferences");

                var result = await upload.UploadDocumentAsync(_context, connection, new ClientAuthorisation(), settings, fields, document, null, references, CancellationToken.None);

                Assert.Equal(StatusCodes.Success, result.Status);
                var (_, _, body) = edocs.Received.Last();
                Assert.Contains("\"DOCNAME\":\"Invoice 42\"", body);
                Assert.Contains("rescanned", body);
                Assert.Contains("%PDF scan", body);
                Assert.Equal(new[] { "77", "503" }, references.Select(r => r.InternalValue));
                File.Delete(document);
            }
        }

        #endregion

        #region In process: job import through the eDocs REST client connector

        [Fact]
        public void EdocsClient_ImportDocument_SignInRefusedFailsBeforeAnyDialog()
        {
            // Every client connector here that imports a job document picks it in a window, and the outputs talk to
            // fixed cloud hosts: the import is driven up to its sign-in, which the stand-in refuses.
            using (var edocs = new HttpServer(request => (401, "{\"message\":\"Invalid credentials\"}")))
            {
                var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Alravia.eDocs.REST", "Alravia.eDocs.REST.dll"));
                var context = ClientHost<PriraTor.Connectors.Sdk.Client.IContext>("TestContext");
                var connector = (PriraTor.Connectors.Sdk.Client.IConnector)Activator.CreateInstance(assembly.GetType("PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Connector"));
                var import = (PriraTor.Connectors.Sdk.Client.Actions.IJobImportDocument)Activator.CreateInstance(
                    assembly.GetType("PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Actions.JobImportDocumentProvider"), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { connector }, null);
                var connection = ClientHost<PriraTor.Connectors.Sdk.Client.ISettings>("TestSettings");
                var import_settings = ClientHost<PriraTor.Connectors.Sdk.Client.ISettings>("TestSettings");
                Assert.True(connector.SettingDefinitions(context, connection));
                Assert.True(import.SettingDefinitions(context, import_settings));
                connection["ServiceUrl"].Value = edocs.Url;
                connection["Library"].Value = "DOCS";
                connection["UserId"].Value = "SCANNER";
                connection["Password"].Value = "wrong";
                var references = ClientHost<IDocumentReferenceCollection>("TestReferences");

                var result = import.ImportDocument(context, connection, import_settings, new string[0], new string[0], Path.GetTempPath(), out var path, references);

                Assert.Equal(PriraTor.Connectors.Sdk.Client.ActionResult.Failure, result);
                Assert.Null(path);
                Assert.Empty(references);
                Assert.Equal(CONNECT, edocs.Received.Single().Request);
            }
        }

        private static T ClientHost<T>(string type_name)
        {
            return (T)Activator.CreateInstance(typeof(ConnectorJobsTests).GetNestedType(type_name, BindingFlags.NonPublic), true);
        }

        #endregion

        #region Test-side host: the server's own settings and field types, a context, an action registry, a stand-in eDocs REST service

        private readonly Assembly _server027 = typeof(PriraTor.IntegrationServices.IntegrationServicesSettings).Assembly;
        private readonly Context _context = new Context();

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
            var provider = (T)actions.Factories[provider_name]();
            var connection = (ISettings)Server("Connectors.ConnectorSettings", new Logger());
            var settings = (ISettings)Server("Connectors.ConnectorSettings", new Logger());
            Assert.True(connector.SettingDefinitions(_context, connection));
            Assert.True(provider.SettingDefinitions(_context, settings));
            connection["ServiceUrl"].Value = url;
            connection["Library"].Value = "DOCS";
            connection["UserId"].Value = "SCANNER";
            connection["Password"].Value = "secret";
            return (provider, connection, settings);
        }

        private static HttpServer EdocsServer(Func<string, (int, string)> answer)
        {
            var server = new HttpServer(request => request.StartsWith(CONNECT) ? (200, "{\"library\":\"DOCS\",\"userid\":\"SCANNER\"}") : answer(request));
            server.ResponseHeaders["X-DM-DST"] = "session-1";
            return server;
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

        private sealed class Actions : IConnectorActions
        {
            public readonly Dictionary<string, Func<object>> Factories = new Dictionary<string, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                Factories[typeof(TProvider).Name] = factory;
            }
        }

        /// <summary>
        /// Answers each request ("METHOD /path?query") with the status and body the test gives (and ResponseHeaders), and
        /// keeps the request, its headers and its body.
        /// </summary>
        private sealed class HttpServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Func<string, (int Status, string Body)> _answer;
            public readonly List<(string Request, NameValueCollection Headers, string Body)> Received = new List<(string, NameValueCollection, string)>();
            public readonly Dictionary<string, string> ResponseHeaders = new Dictionary<string, string>();
            public string Url { get; }

            public HttpServer(Func<string, (int Status, string Body)> answer)
            {
                var port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
                port.Stop();
                _answer = answer;
                _listener.Prefixes.Add(Url);
                _listener.Start();
                Task.Run(Serve);
            }

            private async Task Serve()
            {
                while (true)
                {
                    HttpListenerContext http;
                    try { http = await _listener.GetContextAsync(); }
                    catch (Exception) { return; }

                    string body;
                    using (var reader = new StreamReader(http.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    var request = http.Request.HttpMethod + " " + http.Request.RawUrl;
                    lock (Received) Received.Add((request, http.Request.Headers, body));
                    var (status, text) = _answer(request);
                    var bytes = Encoding.UTF8.GetBytes(text);
                    http.Response.StatusCode = status;
                    foreach (var header in ResponseHeaders)
                        http.Response.AddHeader(header.Key, header.Value);
                    http.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    http.Response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }

        #endregion
    }
}
