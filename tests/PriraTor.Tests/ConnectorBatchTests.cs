using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Jobs of the web-API connectors in bin/Connectors that can run against a small HTTP listener on 127.0.0.1, the
    /// connector's address setting pointed at it. The connectors are loaded and driven as in ConnectorJobsTests, through its
    /// test-side host (context, settings, field set definition, field set and references).
    /// </summary>
    public class ConnectorBatchTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "ConnectorBatchTests-" + Guid.NewGuid().ToString("N"));

        public ConnectorBatchTests()
        {
            Directory.CreateDirectory(_temp);
        }

        public void Dispose()
        {
            Directory.Delete(_temp, true);
        }

        [Fact]
        public void LorroTra_UploadDocument_SignsInAndPostsTheDocumentWithItsUprnAndTags()
        {
            using (var server = new HttpServer(request => request.StartsWith("POST /api/session") ? (200, "{\"token\":\"t1\"}")
                                                        : request.StartsWith("POST /api/documents") ? (201, "") : (404, "")))
            {
                var context = Host<IContext>("TestContext");
                var (connector, upload, connection, settings, fields) = LoadUploadConnector("LorroTraPM", "PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Client.Connector", context);
                connection["ServerUrl"].Value = server.Url;
                connection["Database"].Value = "Practice";
                connection["Username"].Value = "scanner";
                connection["Password"].Value = "secret";
                fields.Fields["UPRN"].Value = "100023336956";
                fields.Fields["Tags"].Value = "Planning||||Rates";
                var document = Path.Combine(_temp, "scan.pdf");
                File.WriteAllText(document, "%PDF document");

                Assert.Equal("DorlaLor", connector.Id);
                Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, document, null, Host<IDocumentReferenceCollection>("TestReferences"), null));

                Assert.Equal(new[] { "POST /api/session", "POST /api/documents" }, server.Received.Select(r => r.Request));
                Assert.Contains("\"Database\":\"Practice\",\"Username\":\"scanner\",\"Password\":\"secret\"", server.Received[0].Body);
                var (_, headers, body) = server.Received[1];
                Assert.Equal("Bearer t1", headers["Authorization"]);
                Assert.Contains("100023336956", body);
                Assert.Contains("Planning", body);
                Assert.Contains("Rates", body);
                Assert.Contains("filename=scan.pdf", body);
                Assert.Contains("%PDF document", body);
            }
        }

        [Fact]
        public void EdocsRest_UploadDocument_ConnectsAndProfilesTheDocumentInThePublicFolder()
        {
            using (var server = new HttpServer(request => request.StartsWith("POST /edocsapi/v1.0/connect?library=DOCS") ? (200, "{\"library\":\"DOCS\",\"userid\":\"SCANNER\"}")
                                                        : request.StartsWith("POST /edocsapi/v1.0/documents?library=DOCS") ? (201, "{\"list\":[{\"id\":\"1234\",\"VERSION_ID\":\"55\"}]}") : (404, "")))
            {
                server.ResponseHeaders["X-DM-DST"] = "session-1";
                var context = Host<IContext>("TestContext");
                var (connector, upload, connection, settings, fields) = LoadUploadConnector("Alravia.eDocs.REST", "PriraTor.Connectors.AlraVia.eDocs.Rest.Client.Connector", context);
                connection["ServiceUrl"].Value = server.Url;
                connection["Library"].Value = "DOCS";
                connection["UserId"].Value = "SCANNER";
                connection["Password"].Value = "secret";
                fields.Fields["DOCNAME"].Value = "Invoice 42";
                fields.Fields["AUTHOR_ID"].Value = "JSMITH";
                var document = Path.Combine(_temp, "scan.pdf");
                File.WriteAllText(document, "%PDF document");
                var references = Host<IDocumentReferenceCollection>("TestReferences");

                Assert.Equal("AlraVia.eDocs.Rest", connector.Id);
                Assert.Equal(ActionResult.Success, upload.UploadDocument(context, connection, settings, fields, document, null, references, null));

                Assert.Equal(new[] { "POST /edocsapi/v1.0/connect?library=DOCS", "POST /edocsapi/v1.0/documents?library=DOCS" }, server.Received.Select(r => r.Request));
                Assert.Contains("\"userid\":\"SCANNER\",\"password\":\"secret\"", server.Received[0].Body);
                var (_, headers, body) = server.Received[1];
                // The session of the connect goes with the upload.
                Assert.Equal("session-1", headers["X-DM-DST"]);
                Assert.Contains("\"DOCNAME\":\"Invoice 42\"", body);
                Assert.Contains("\"AUTHOR_ID\":\"JSMITH\"", body);
                // No parent folder given: the library's public folder.
                Assert.Contains("\"ref\":{\"type\":\"folders\",\"id\":\"public\",\"lib\":\"DOCS\"}", body);
                Assert.Contains("filename=scan.pdf", body);
                Assert.Contains("%PDF document", body);
                Assert.Equal(new[] { "1234", "55" }, references.Select(r => r.InternalValue));
            }
        }

        [Fact]
        public void MerchantWarrior_AddCard_SendsTheCardToTheTokenServiceAndReportsItsRefusal()
        {
            // A billing service: the listener declines, as an unpaid merchant account would be.
            using (var server = new HttpServer(request => (200, "<mwResponse><responseCode>-2</responseCode><responseMessage>Transaction declined</responseMessage></mwResponse>")))
            {
                var context = Host<IContext>("TestContext");
                var assem = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "MerchantWarrior", "MerchantWarrior.dll"));
                // By name: the assembly also holds the WPF API key window, which Mono can't load, so GetTypes() fails here.
                var connector = (IConnector)Activator.CreateInstance(assem.GetType("PriraTor.Connectors.MerchantWarrior.Client.Connector"));
                var actions = new Actions();
                connector.RegisterActions(context, actions);
                var browse = (IKfiBrowse)actions.Factories[typeof(IKfiBrowse)]();
                var connection = Host<ISettings>("TestSettings");
                var field = Host<ISettings>("TestSettings");
                Assert.True(connector.SettingDefinitions(context, connection));
                Assert.True(browse.SettingDefinitions(context, field));
                connection["ServiceAddress"].Value = server.Url;
                connection["MerchantUuid"].Value = "mw-uuid";
                // The key is stored as the API key window stores it: encrypted by the connector's PasswordEncrypt.
                connection["ApiKey"].Value = (string)assem.GetType("PriraTor.Connectors.MerchantWarrior.Security.PasswordEncrypt")
                                                          .GetMethod("EncryptPassword").Invoke(null, new object[] { "api-key" });
                field["CardName"].Value = "J Citizen";
                field["CardNumber"].Value = "4111111111111111";
                field["ExpiryDate"].Value = "08/27";
                var display_values = new List<string>();

                Assert.Equal(ActionResult.Failure, browse.ShowBrowseDialog(context, connection, field, display_values, new List<string>()));

                var request = server.Received.Single().Request;
                Assert.StartsWith("POST /token/?", request);
                foreach (var parameter in new[] { "merchantUUID=mw-uuid", "apiKey=api-key", "method=addCard", "cardName=J%20Citizen", "cardNumber=4111111111111111",
                                                  "cardExpiryMonth=08", "cardExpiryYear=27", "cardGlobal=0" })
                    Assert.Contains(parameter, request.Split('?')[1].Split('&'));
                Assert.Empty(display_values);
                var user_errors = (List<string>)context.GetType().GetField("UserErrors").GetValue(context);
                Assert.Equal("Add card failed - Transaction declined [-2].", user_errors.Single());
            }
        }

        #region Test-side host: ConnectorJobsTests' host types, an action registry, and an HTTP listener on 127.0.0.1

        private static T Host<T>(string type_name, params object[] args)
        {
            return (T)Activator.CreateInstance(typeof(ConnectorJobsTests).GetNestedType(type_name, BindingFlags.NonPublic),
                                               BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        /// <summary>
        /// As ConnectorJobsTests.LoadUploadConnector (settings, built-in fields, the first upload action registered), with the
        /// connector type named: these assemblies also hold WPF windows, which Mono can't load, so GetTypes() fails here.
        /// </summary>
        private static (IConnector, IUploadDocument, ISettings, ISettings, IFieldSet) LoadUploadConnector(string name, string connector_type, IContext context)
        {
            var assem = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", name, name + ".dll"));
            var connector = (IConnector)Activator.CreateInstance(assem.GetType(connector_type));
            var actions = new Actions();
            connector.RegisterActions(context, actions);
            var upload = (IUploadDocument)actions.Factories[typeof(IUploadDocument)]();
            var connection_settings = Host<ISettings>("TestSettings");
            Assert.True(connector.SettingDefinitions(context, connection_settings));
            var upload_settings = Host<ISettings>("TestSettings");
            Assert.True(upload.SettingDefinitions(context, upload_settings));
            var definition = Host<IFieldSetDefinition>("TestFieldSetDefinition");
            Assert.NotEqual(ActionResult.Failure, upload.GetBuiltinUploadFields(context, connection_settings, upload_settings, definition));
            var field_names = (List<string>)definition.GetType().GetField("FieldNames").GetValue(definition);
            return (connector, upload, connection_settings, upload_settings, Host<IFieldSet>("TestFieldSet", field_names));
        }

        private class Actions : IConnectorActions
        {
            public readonly Dictionary<Type, Func<object>> Factories = new Dictionary<Type, Func<object>>();

            public void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory) where TAction : IActionProvider where TProvider : class, TAction
            {
                if (!Factories.ContainsKey(typeof(TAction)))
                    Factories.Add(typeof(TAction), provider_factory);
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
