using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives plug-ins of the second batch in bin/Plugins through PriraTor.Interfaces against small
    /// servers on 127.0.0.1 that the tests start.
    /// </summary>
    public class PluginBatch2Tests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "PluginBatch2Tests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();

        public PluginBatch2Tests() => Directory.CreateDirectory(_temp);

        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void CyleDexUploadWritesFileToStoreAndCreatesRecord()
        {
            using (var server = new CyleDexServer())
            {
                var connection = LoadPlugin("PriraTor.Plugins.CyleDex");
                var parameters = connection.ConnectionParameters.ToArray();
                parameters[Array.FindIndex(parameters, p => p.ID == "Site URL")].Value = server.Url + "axis2/services/WSEngine";
                parameters[Array.FindIndex(parameters, p => p.ID == "Username")].Value = "ann";
                parameters[Array.FindIndex(parameters, p => p.ID == "Password")].Value = "pw";
                Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));

                string document = Path.Combine(_temp, "scan.pdf");
                File.WriteAllText(document, "%PDF-1.4");
                var fields = new[]
                {
                    new UploadTargetField { FieldName = "Store Name", Value = "invoices", SelectedType = "Text" },
                    new UploadTargetField { FieldName = "Amount", Value = "12.50", SelectedType = "Decimal" },
                };
                var upload_parameters = new UserConfigurableParameter[0];
                IStatusProvider status = new TestStatus();
                Assert.True(connection.UploadHandler.UploadDocument(document, "", ref fields, ref upload_parameters, ref status), string.Join("; ", _log.UserErrors));

                Assert.Equal(new[] { "login", "listArchives", "createFile", "openFile", "writeFile", "closeFile", "createRecordFromStrings" }, server.Calls);
                Assert.Equal("ann:pw", server.Login);
                Assert.Equal("%PDF-1.4", server.Written);
                Assert.Equal("5|Amount=12.50|77", server.Record);
                string record_id = null;
                connection.RecentDocumentProperty(1, ref record_id);
                Assert.Equal("91", record_id);
            }
        }

        private IConnection LoadPlugin(string name)
        {
            var assembly = Assembly.LoadFrom(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Plugins", name, name + ".dll"));
            var type = assembly.GetTypes().First(t => !t.IsAbstract && t.GetInterfaces().Any(i => i.FullName == "PriraTor.Interfaces.IConnection"));
            var connection = (IConnection)assembly.CreateInstance(type.FullName);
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

        private class TestStatus : IStatusProvider
        {
            public int ProgessIncrements { get; set; }
            public int ProgressPosition { get; set; }
            public string StatusMessage { get; private set; }
            public void IncrementStatus(string status_message) => StatusMessage = status_message;
            public void SetStatus(string status_message, int progress_position = 0) => StatusMessage = status_message;
        }

        /// <summary>A CyleDex WSEngine SOAP service in memory: one store "invoices" (id 5).</summary>
        private class CyleDexServer : IDisposable
        {
            public readonly string Url;
            public readonly List<string> Calls = new List<string>();
            public string Login, Written = "", Record;
            private readonly HttpListener _listener = new HttpListener();
            private static readonly XNamespace Ns = "http://ws.cyledex";

            public CyleDexServer()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                _listener.Prefixes.Add(Url);
                _listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); } catch { return; }
                    XElement call = XDocument.Load(context.Request.InputStream).Descendants().First(e => e.Name.Namespace == Ns);
                    string name = call.Name.LocalName;
                    string Arg(string arg) => call.Element(Ns + arg)?.Value;
                    Calls.Add(name);
                    object result = null;
                    switch (name)
                    {
                        case "login": Login = Arg("username") + ":" + Arg("password"); result = new XElement(Ns + "return", new XElement(Ns + "id", 1), new XElement(Ns + "name", "ann")); break;
                        case "listArchives": result = new XElement(Ns + "return", new XElement(Ns + "id", 5), new XElement(Ns + "name", "Invoices")); break;
                        case "createFile": result = new XElement(Ns + "return", 77); break;
                        case "writeFile": Written += Encoding.ASCII.GetString(Convert.FromBase64String(Arg("data"))); break;
                        case "createRecordFromStrings":
                            Record = Arg("archiveId") + "|" + string.Join("|", call.Elements(Ns + "data").Select(d => d.Element(Ns + "key").Value + "=" + d.Element(Ns + "value").Value)) + "|" + Arg("fileId");
                            result = new XElement(Ns + "return", 91);
                            break;
                    }
                    XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
                    var response = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(Ns + (name + "Response"), result)));
                    byte[] body = Encoding.UTF8.GetBytes(response.ToString(SaveOptions.DisableFormatting));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }
    }
}
