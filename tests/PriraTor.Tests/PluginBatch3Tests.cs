using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the SharePoint plug-in in bin/Plugins (with its "Standard" web-services connector) through
    /// PriraTor.Interfaces against a small SharePoint 2007 server on 127.0.0.1 that the test starts.
    /// </summary>
    public class PluginBatch3Tests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "PluginBatch3Tests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();

        public PluginBatch3Tests() => Directory.CreateDirectory(_temp);

        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void SharePointUploadPutsDocumentIntoLibraryFolderAndChecksItIn()
        {
            using (var server = new SharePointServer())
            {
                var connection = Connect(server);
                string document = WriteFile("scan.pdf");
                var fields = new[] { new UploadTargetField { FieldName = "Folder", Value = "Shared Documents/2024", SelectedType = "String" } };
                var upload_parameters = connection.UploadHandler.UploadParameters.ToArray();
                IStatusProvider status = null;

                Assert.True(connection.UploadHandler.UploadDocument(document, "", ref fields, ref upload_parameters, ref status), string.Join("; ", _log.UserErrors));

                Assert.Equal("%PDF-1.4", server.Files["sites/acc/Shared Documents/2024/scan.pdf"]);
                Assert.Contains("checkin document", server.Calls);
            }
        }

        [Fact]
        public void SharePointOutputSavesNewDocumentIntoConfiguredFolder()
        {
            using (var server = new SharePointServer())
            {
                var connection = Connect(server);
                var parameters = connection.OutputHandler.OutputParameters.ToArray();
                parameters[Array.FindIndex(parameters, p => p.ID == "Folder")].Value = server.Url + "sites/acc/Shared Documents/Out";
                parameters[Array.FindIndex(parameters, p => p.ID == "Show Profile Form")].Value = "No";

                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("letter.pdf"), ref parameters, ""));

                Assert.Equal("%PDF-1.4", server.Files["sites/acc/Shared Documents/Out/letter.pdf"]);
            }
        }

        [Fact]
        public void SharePointAdvancedUploadCreatesFolderSetsContentTypeMetadataPermissionsAndStartsWorkflow()
        {
            using (var server = SharePoint2010Server())
            {
                var connection = Connect(server.Url + "sites/acc/", "Advanced");
                var fields = new[]
                {
                    new UploadTargetField { FieldName = "Folder", Value = "Shared Documents/2024/May", SelectedType = "String" },
                    new UploadTargetField { FieldName = "ContentType", Value = "Invoice", SelectedType = "String" },
                    new UploadTargetField { FieldName = "Supplier", Value = "Acme", SelectedType = "Text" },
                    new UploadTargetField { FieldName = "Document ACL", Value = "Approvers||Read", SelectedType = "String" },
                    new UploadTargetField { FieldName = "RunWorkflow", Value = "Approval", SelectedType = "String" },
                };
                var upload_parameters = connection.UploadHandler.UploadParameters.ToArray();
                IStatusProvider status = null;

                Assert.True(connection.UploadHandler.UploadDocument(WriteFile("scan.pdf"), "", ref fields, ref upload_parameters, ref status), string.Join("; ", _log.UserErrors));

                var item = server.FindItem("/sites/acc/Shared Documents/2024/May/scan.pdf");
                Assert.Equal("%PDF-1.4", item.Content);
                Assert.Equal("0x010100A1", item.ContentTypeId);
                Assert.Equal("Acme", item.Values["Supplier"]);
                Assert.Equal("Approvers=Read", string.Join(";", item.Permissions.Select(p => p.Key + "=" + string.Join(",", p.Value))));
                Assert.Null(item.CheckedOutBy);
                Assert.True(server.FindItem("/sites/acc/Shared Documents/2024").IsFolder);
                Assert.Equal(new[] { "Approval|/sites/acc/Shared Documents/2024/May/scan.pdf|" }, server.StartedWorkflows);
            }
        }

        [Fact]
        public void SharePointAdvancedOutputAddsNewVersionOfExistingDocument()
        {
            using (var server = SharePoint2010Server())
            {
                var library = server.Webs[0].Lists[0];
                library.AddFolder("Out");
                library.AddItem(library.RootFolder + "/Out/letter.pdf", false).Versions.Add(new byte[] { 1 });
                var connection = Connect(server.Url + "sites/acc/", "Advanced");
                var parameters = connection.OutputHandler.OutputParameters.ToArray();
                parameters[Array.FindIndex(parameters, p => p.ID == "Folder")].Value = server.Url + "sites/acc/Shared Documents/Out";
                parameters[Array.FindIndex(parameters, p => p.ID == "Show Profile Form")].Value = "No";

                Assert.Equal(1, connection.OutputHandler.OutputDocument(WriteFile("letter.pdf"), ref parameters, ""));

                var item = server.FindItem("/sites/acc/Shared Documents/Out/letter.pdf");
                Assert.Equal(2, item.Versions.Count);
                Assert.Equal("%PDF-1.4", item.Content);
                Assert.Null(item.CheckedOutBy);
            }
        }

        [Fact]
        public void SharePointAdvancedConnectIsRefusedWithWrongPassword()
        {
            using (var server = SharePoint2010Server())
            {
                var connection = LoadPlugin("SharePoint");
                var parameters = connection.ConnectionParameters.ToArray();
                foreach (var (id, value) in new[] { ("Site", server.Url + "sites/acc/"), ("Connector", "Advanced"), ("Username", "ann"), ("Password", "wrong") })
                    parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;

                Assert.False(connection.Connect(ref parameters));
                Assert.Contains("Could not connect to SharePoint server. Check credentials or server connection.", _log.UserErrors);
            }
        }

        /// <summary>A SharePoint 2010 site /sites/acc with a "Shared Documents" library, an "Invoice" content type with a Supplier column, and an Approvers group.</summary>
        private static SharePointStandIn.SharePointServer SharePoint2010Server()
        {
            var server = new SharePointStandIn.SharePointServer(14);
            var ann = server.AddUser("ann", "pw", "Ann");
            server.AddGroup("Approvers", ann);
            var library = server.AddWeb("/sites/acc", "Accounts").AddLibrary("Shared Documents");
            library.AddField(new SharePointStandIn.SPField("Supplier", "Text"));
            library.AddContentType("0x010100A1", "Invoice", "Supplier");
            library.Workflows.Add(new SharePointStandIn.SPWorkflow { Name = "Approval" });
            return server;
        }

        private IConnection Connect(string site, string connector)
        {
            var connection = LoadPlugin("SharePoint");
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("Site", site), ("Connector", connector), ("Username", "ann"), ("Password", "pw") })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private IConnection Connect(SharePointServer server)
        {
            var connection = LoadPlugin("SharePoint");
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in new[] { ("Site", server.Url + "sites/acc/"), ("Connector", "Standard"), ("Username", "ann"), ("Password", "pw") })
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            Assert.True(connection.Connect(ref parameters), string.Join("; ", _log.UserErrors));
            return connection;
        }

        private string WriteFile(string name)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, "%PDF-1.4");
            return path;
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

        /// <summary>
        /// A SharePoint 2007 web at /sites/acc/ in memory, with one document library "Shared Documents":
        /// FrontPage RPC (url to web url, getDocsMetaInfo, create url-directories, put document, checkin
        /// document) and the Lists service (GetListCollection, GetListItems, UpdateListItems).
        /// </summary>
        private class SharePointServer : IDisposable
        {
            public readonly string Url;
            public readonly List<string> Calls = new List<string>();
            public readonly Dictionary<string, string> Files = new Dictionary<string, string>();
            private readonly HashSet<string> _folders = new HashSet<string> { "sites/acc/Shared Documents" };
            private readonly HttpListener _listener = new HttpListener();
            private const string Web = "/sites/acc";

            public SharePointServer()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                _listener.Prefixes.Add(Url);
                _listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public void Dispose() => _listener.Close();

            private void Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); } catch { return; }
                    string reply;
                    try { reply = Answer(context.Request); }
                    catch (Exception ex) { reply = ex.ToString(); context.Response.StatusCode = 500; }
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    context.Response.ContentType = reply.StartsWith("<?xml") ? "text/xml; charset=utf-8" : "text/html";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }

            private string Answer(HttpListenerRequest request)
            {
                byte[] body;
                using (var ms = new MemoryStream()) { request.InputStream.CopyTo(ms); body = ms.ToArray(); }
                string text = Encoding.UTF8.GetString(body);
                string path = request.Url.AbsolutePath;
                if (path.EndsWith("/_vti_rpc") || path.EndsWith("/author.dll"))
                {
                    int newline = text.IndexOf('\n');
                    string call = newline < 0 ? text : text.Substring(0, newline);
                    var form = call.Split('&').Select(p => p.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p.Length > 1 ? p[1].Replace('+', ' ') : ""));
                    string method = form["method"].Split(':')[0];
                    Calls.Add(method);
                    switch (method)
                    {
                        case "url to web url":
                            return Rpc(method, "<p>webUrl=" + Web + "\n<p>fileUrl=" + form["url"].Substring(Math.Min(form["url"].Length, Web.Length)).TrimStart('/') + "\n");
                        case "getDocsMetaInfo":
                            string name = "sites/acc/" + form["url_list"].Trim('[', ']');
                            return Rpc(method, _folders.Contains(name) ? "<ul>\n<li>url=" + form["url_list"].Trim('[', ']') + "\n</ul>\n"
                                : Files.ContainsKey(name) ? "<ul>\n<li>document_name=" + form["url_list"].Trim('[', ']') + "\n</ul>\n" : "");
                        case "create url-directories":
                            foreach (Match m in Regex.Matches(form["urldirs"], @"url=([^;\]]+)"))
                                _folders.Add("sites/acc/" + m.Groups[1].Value);
                            return Rpc(method, "");
                        case "put document":
                            string document = Regex.Match(form["document"], @"document_name=([^;\]]+)").Groups[1].Value;
                            Files["sites/acc/" + document] = text.Substring(newline + 1);
                            return Rpc(method, "");
                        default:
                            return Rpc(method, "");
                    }
                }
                if (path.EndsWith("/lists.asmx"))
                {
                    var envelope = XDocument.Parse(text);
                    var call = envelope.Root.Descendants().First(e => e.Parent.Name.LocalName == "Body");
                    Calls.Add(call.Name.LocalName);
                    string result = "";
                    switch (call.Name.LocalName)
                    {
                        case "GetListCollection":
                            result = "<Lists><List ID=\"{11111111-1111-1111-1111-111111111111}\" Title=\"Shared Documents\" ServerTemplate=\"101\" DefaultViewUrl=\""
                                + Web + "/Shared Documents/Forms/AllItems.aspx\" /></Lists>";
                            break;
                        case "GetListItems":
                            string query = Uri.UnescapeDataString(call.ToString());
                            var row = Files.Keys.FirstOrDefault(f => query.Contains(f + "<"));
                            result = "<listitems xmlns:rs=\"urn:schemas-microsoft-com:rowset\" xmlns:z=\"#RowsetSchema\"><rs:data ItemCount=\"" + (row == null ? 0 : 1) + "\">"
                                + (row == null ? "" : "<z:row ows_ID=\"1\" ows_FileRef=\"1;#" + row + "\" ows_FileLeafRef=\"1;#" + row.Split('/').Last() + "\" />")
                                + "</rs:data></listitems>";
                            break;
                        case "CheckOutFile":
                            result = "true";
                            break;
                        default:
                            result = "<Results><Result ID=\"1,Update\"><ErrorCode>0x00000000</ErrorCode></Result></Results>";
                            break;
                    }
                    return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                        + call.Name.LocalName + "Response xmlns=\"http://schemas.microsoft.com/sharepoint/soap/\"><" + call.Name.LocalName + "Result>"
                        + result + "</" + call.Name.LocalName + "Result></" + call.Name.LocalName + "Response></soap:Body></soap:Envelope>";
                }
                throw new InvalidOperationException("unexpected request " + request.HttpMethod + " " + path);
            }

            private static string Rpc(string method, string rest) => "<html><head><title>vermeer RPC packet</title></head>\n<body>\n<p>method=" + method + ":12.0.0.4518\n" + rest + "</body>\n</html>\n";
        }
    }
}
