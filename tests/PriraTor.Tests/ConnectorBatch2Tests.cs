using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Jobs of the second batch of web-API connectors in bin/Connectors that run against a small HTTP listener on 127.0.0.1,
    /// the connector's address setting pointed at it, through ConnectorJobsTests' test-side host (context, settings).
    /// </summary>
    public class ConnectorBatch2Tests
    {
        [Fact]
        public async Task IxlevanAuthority_PurchaseOrderLinesTableQuery_LogsInAndTabulatesTheCreditorsOrderLines()
        {
            using (var server = new HttpServer(request =>
                request.StartsWith("POST /api/v2/authority/login") ? (200, "{\"result\":{\"accessToken\":\"t1\",\"expiresIn\":3600},\"status\":\"Success\"}")
                : request.StartsWith("GET /api/v2/accountspayableocr/availablepurchaseorders") ? (200, "{\"result\":[{\"orderId\":7,\"orderLineId\":1,\"description\":\"Paper\"},"
                                                                                                    + "{\"orderId\":7,\"orderLineId\":2,\"description\":\"Toner\"}],\"resultCount\":2,\"status\":\"Success\"}")
                : (404, "")))
            {
                var context = Host<IContext>("TestContext");
                var assem = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Ixlevan.Authority.Purchases", "Ixlevan.Authority.Purchases.dll"));
                // By name: the assembly also holds WPF windows, which Mono can't load, so GetTypes() fails here.
                var connector = (IConnector)Activator.CreateInstance(assem.GetType("PriraTor.Connectors.IxlevanAuthority.Purchases.Client.Connector"));
                var actions = new Actions();
                connector.RegisterActions(context, actions);
                var query = (ITableQuery)actions.Factories[typeof(ITableQuery)]();
                var connection = Host<ISettings>("TestSettings");
                var query_settings = Host<ISettings>("TestSettings");
                connector.SettingDefinitions(context, connection);
                query.SettingDefinitions(context, query_settings);
                connection["ApiBaseUrl"].Value = server.Url;
                connection["AuthenticationType"].Value = "Login";
                connection["Username"].Value = "scanner";
                connection["Password"].Value = "secret";
                query_settings["CreditorId"].Value = "42";
                query_settings["OrderIds"].Value = "7";
                query_settings["ReturnColumns"].Value = "Order={OrderId}|Line={OrderLineId}|Item={Description}";

                var result = await query.ExecuteQueryAsync(context, connection, query_settings, CancellationToken.None);

                Assert.Equal(ActionResult.Success, result.Result);
                Assert.Equal(new[] { "Order", "Line", "Item" }, result.Value.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "7|1|Paper", "7|2|Toner" }, result.Value.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
                Assert.Contains("\"userName\":\"scanner\",\"password\":\"secret\"", server.Received[0].Body);
                var (request, headers, _) = server.Received[1];
                Assert.Equal("Bearer t1", headers["Authorization"]);
                Assert.Contains(Uri.EscapeDataString("CreditorId eq 42 and (OrderId eq 7)"), request);
                Assert.Contains(Uri.EscapeDataString("OrderId asc,OrderLineId asc"), request);
            }
        }

        #region Test-side host: ConnectorJobsTests' host types, an action registry, and an HTTP listener on 127.0.0.1

        private static T Host<T>(string type_name, params object[] args)
        {
            return (T)Activator.CreateInstance(typeof(ConnectorJobsTests).GetNestedType(type_name, BindingFlags.NonPublic),
                                               BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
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

        /// <summary>Answers each request ("METHOD /path?query") with the status and body the test gives, and keeps the request, its headers and body.</summary>
        private sealed class HttpServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Func<string, (int Status, string Body)> _answer;
            public readonly List<(string Request, NameValueCollection Headers, string Body)> Received = new List<(string, NameValueCollection, string)>();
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
                    http.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    http.Response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }

        #endregion
    }
}
