using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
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
    /// connector's address setting pointed at it. The connectors are loaded and driven through the test-side host of
    /// ConnectorJobsTests (its loading, context, settings, field set and references).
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
                var loaded = (ITuple)typeof(ConnectorJobsTests).GetMethod("LoadUploadConnector", BindingFlags.NonPublic | BindingFlags.Static)
                                                                .Invoke(null, new object[] { "LorroTraPM", context });
                var (connector, upload, connection, settings, fields) = ((IConnector)loaded[0], (IUploadDocument)loaded[1], (ISettings)loaded[2], (ISettings)loaded[3], (IFieldSet)loaded[4]);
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
                var (_, authorization, body) = server.Received[1];
                Assert.Equal("Bearer t1", authorization);
                Assert.Contains("100023336956", body);
                Assert.Contains("Planning", body);
                Assert.Contains("Rates", body);
                Assert.Contains("filename=scan.pdf", body);
                Assert.Contains("%PDF document", body);
            }
        }

        [Fact]
        public void MerchantWarrior_AddCard_SendsTheCardToTheTokenServiceAndReportsItsRefusal()
        {
            // A billing service: the listener declines, as an unpaid merchant account would be.
            using (var server = new HttpServer(request => (200, "<mwResponse><responseCode>-2</responseCode><responseMessage>Transaction declined</responseMessage></mwResponse>")))
            {
                var context = Host<IContext>("TestContext");
                var assem = Assembly.LoadFrom(Path.Combine(RepoRoot(), "bin", "Connectors", "MerchantWarrior", "MerchantWarrior.dll"));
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

        private static string RepoRoot()
        {
            return (string)typeof(ConnectorJobsTests).GetMethod("RepoRoot", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        private static T Host<T>(string type_name)
        {
            return (T)Activator.CreateInstance(typeof(ConnectorJobsTests).GetNestedType(type_name, BindingFlags.NonPublic), true);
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
        /// Answers each request ("METHOD /path?query") with the status and body the test gives, and keeps the request,
        /// its Authorization header and its body.
        /// </summary>
        private sealed class HttpServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Func<string, (int Status, string Body)> _answer;
            public readonly List<(string Request, string Authorization, string Body)> Received = new List<(string, string, string)>();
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
                    lock (Received) Received.Add((request, http.Request.Headers["Authorization"], body));
                    var (status, text) = _answer(request);
                    var bytes = Encoding.UTF8.GetBytes(text);
                    http.Response.StatusCode = status;
                    http.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    http.Response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }

        #endregion
    }
}
