using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using PriraTor.Interfaces;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// Drives the WebDAV, FTP and Aconex plug-ins in bin/Plugins through PriraTor.Interfaces, as
    /// PluginsTests does, against small servers on 127.0.0.1 that the tests start.
    /// </summary>
    public class PluginBatchTests : IDisposable
    {
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "PluginBatchTests_" + Guid.NewGuid().ToString("N"));
        private readonly TestLog _log = new TestLog();

        public PluginBatchTests() => Directory.CreateDirectory(_temp);

        public void Dispose() => Directory.Delete(_temp, true);

        [Fact]
        public void WebDavUploadCreatesMissingCollectionsPutsDocumentAndSetsProperties()
        {
            using (var server = new DavServer())
            {
                var connection = Connect(LoadPlugin("WebDAV"), ("ServerURL", server.Url + "dav"));
                var fields = new[] { Field("Collection Path", "Invoices/2024"), Field("Name", "INV-1"), Field("DAV:author", "Ann") };

                Assert.True(Upload(connection.UploadHandler, WriteFile("scan.pdf", "%PDF-1.4"), fields), string.Join("; ", _log.UserErrors));

                Assert.Equal(new[] { "/dav/Invoices/", "/dav/Invoices/2024/" }, server.Created);
                Assert.Equal("%PDF-1.4", Encoding.ASCII.GetString(server.Files["/dav/Invoices/2024/INV-1.pdf"]));
                Assert.Equal("Ann", server.Properties["/dav/Invoices/2024/INV-1.pdf"]["author"]);
                string uri = null;
                connection.RecentDocumentProperty(1, ref uri);
                Assert.Equal(server.Url + "dav/Invoices/2024/INV-1.pdf", uri);
            }
        }

        [Fact]
        public void FtpUploadStoresDocumentAndIndexInRemoteFolder()
        {
            using (var server = new FtpServer())
            {
                var connection = Connect(LoadPlugin("FTP"), ("server", "127.0.0.1"), ("port", server.Port.ToString()), ("user", "scan"), ("pass", "secret"));
                var upload = connection.UploadHandler;
                var parameters = upload.UploadParameters.ToArray();
                parameters[0].Value = "/in/docs";

                Assert.True(Upload(upload, WriteFile("scan.pdf", "%PDF-1.4"), new UploadTargetField[0], parameters, WriteFile("scan.idx", "index")),
                    string.Join("; ", _log.UserErrors));

                Assert.Equal("%PDF-1.4", server.Files["/in/docs/scan.pdf"]);
                Assert.Equal("index", server.Files["/in/docs/scan.idx"]);
                Assert.Equal("scan:secret", server.Login);
                string reference = null;
                connection.RecentDocumentProperty(1, ref reference);
                Assert.Equal("/in/docs/scan.pdf", reference);
                connection.Disconnect(true);
            }
        }

        [Fact]
        public void AconexUploadRegistersDocumentWithSchemaIdsAndFile()
        {
            using (var server = new AconexServer(_temp))
            {
                var connection = Connect(LoadPlugin("Aconex"), ("ServiceBaseUrl", server.Url), ("Username", "ann"), ("Password", "pw"));
                var upload = connection.UploadHandler;
                var parameters = upload.UploadParameters.ToArray();
                parameters[Array.FindIndex(parameters, p => p.ID == "AttachFileToDocument")].Value = "CheckBox:Checked";
                var fields = new[] { Field("Project ID", "42"), Field("Document Number", "DOC-1"), Field("Document Type", "drawing"), Field("Revision", "A") };

                Assert.True(Upload(upload, WriteFile("scan.pdf", "%PDF-1.4"), fields, parameters), string.Join("; ", _log.UserErrors));

                Assert.Equal(new[] { "GET /api/projects/42/register/schema", "POST /api/projects/42/register" }, server.Requests);
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("ann:pw")), server.Authorization);
                Assert.Contains("<DocumentNumber>DOC-1</DocumentNumber><DocumentTypeId>7</DocumentTypeId><Revision>A</Revision><HasFile>true</HasFile>", server.Body);
                Assert.Contains("X-Filename: scan.pdf", server.Body);
                Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4")), server.Body);
                string document_id = null;
                connection.RecentDocumentProperty(1, ref document_id);
                Assert.Equal("271", document_id);
            }
        }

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

        private static IConnection Connect(IConnection connection, params (string id, string value)[] values)
        {
            var parameters = connection.ConnectionParameters.ToArray();
            foreach (var (id, value) in values)
                parameters[Array.FindIndex(parameters, p => p.ID == id)].Value = value;
            Assert.True(connection.Connect(ref parameters));
            return connection;
        }

        private static bool Upload(IUpload upload, string document, UploadTargetField[] fields, UserConfigurableParameter[] parameters = null, string index = "")
        {
            parameters = parameters ?? new UserConfigurableParameter[0];
            IStatusProvider status = null;
            return upload.UploadDocument(document, index, ref fields, ref parameters, ref status);
        }

        private static UploadTargetField Field(string name, string value) => new UploadTargetField { FieldName = name, Value = value, SelectedType = "String" };

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(_temp, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private class TestLog : ILogging
        {
            public readonly List<string> UserErrors = new List<string>();
            public void LogPluginMessage(string log_message, PluginDebugLevel log_level) { }
            public void LogUserErrorMessage(string error_message) => UserErrors.Add(error_message);
        }

        /// <summary>A WebDAV server in memory: PROPFIND (depth 0), MKCOL, PUT and PROPPATCH under /dav/.</summary>
        private class DavServer : IDisposable
        {
            public readonly string Url = "http://127.0.0.1:" + FreePort() + "/";
            public readonly List<string> Created = new List<string>();
            public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
            public readonly Dictionary<string, Dictionary<string, string>> Properties = new Dictionary<string, Dictionary<string, string>>();
            private readonly HashSet<string> _collections = new HashSet<string> { "/dav/" };
            private readonly HttpListener _listener = new HttpListener();
            private static readonly XNamespace D = "DAV:";

            public DavServer()
            {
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
                    var request = context.Request;
                    var response = context.Response;
                    string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
                    string folder = path.TrimEnd('/') + "/";
                    byte[] body;
                    using (var memory = new MemoryStream()) { request.InputStream.CopyTo(memory); body = memory.ToArray(); }
                    XElement reply = null;
                    switch (request.HttpMethod)
                    {
                        case "PROPFIND":
                            bool is_collection = _collections.Contains(folder);
                            if (!is_collection && !Files.ContainsKey(path)) { response.StatusCode = 404; break; }
                            reply = new XElement(D + "multistatus", new XElement(D + "response",
                                new XElement(D + "href", Url.TrimEnd('/') + (is_collection ? folder : path)),
                                new XElement(D + "propstat", new XElement(D + "prop",
                                    new XElement(D + "displayname", Path.GetFileName(path.TrimEnd('/'))),
                                    new XElement(D + "resourcetype", is_collection ? new XElement(D + "collection") : null)),
                                    new XElement(D + "status", "HTTP/1.1 200 OK"))));
                            break;
                        case "MKCOL":
                            _collections.Add(folder);
                            Created.Add(folder);
                            response.StatusCode = 201;
                            break;
                        case "PUT":
                            Files[path] = body;
                            response.StatusCode = 201;
                            break;
                        case "PROPPATCH":
                            var prop = XDocument.Parse(Encoding.UTF8.GetString(body)).Descendants(D + "prop").First();
                            Properties[path] = prop.Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                            reply = new XElement(D + "multistatus", new XElement(D + "response", new XElement(D + "href", path),
                                new XElement(D + "propstat", new XElement(D + "prop", prop.Elements().Select(e => new XElement(e.Name))),
                                    new XElement(D + "status", "HTTP/1.1 200 OK"))));
                            break;
                    }
                    if (reply != null)
                    {
                        response.StatusCode = 207;
                        byte[] xml = Encoding.UTF8.GetBytes(reply.ToString());
                        response.ContentType = "text/xml";
                        response.ContentLength64 = xml.Length;
                        response.OutputStream.Write(xml, 0, xml.Length);
                    }
                    else
                        response.ContentLength64 = 0;
                    response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }

        /// <summary>
        /// An HTTPS server for the register API on a self-signed certificate that this process trusts:
        /// the register schema of project 42, and registering a document in it.
        /// </summary>
        private class AconexServer : IDisposable
        {
            public readonly List<string> Requests = new List<string>();
            public string Authorization, Body;
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly X509Certificate2 _certificate;
            private readonly RemoteCertificateValidationCallback _trust;

            public string Url => "https://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/";

            public AconexServer(string folder)
            {
                // A throw-away self-signed certificate, made with openssl (which Debian's ca-certificates brings).
                string pfx = Path.Combine(folder, "server.pfx");
                foreach (string arguments in new[] { "req -x509 -newkey rsa:2048 -nodes -subj /CN=127.0.0.1 -days 1 -keyout key.pem -out cert.pem",
                    "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out server.pfx -inkey key.pem -in cert.pem -passout pass:pfx" })
                    using (var openssl = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl", arguments)
                        { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }))
                    {
                        openssl.StandardError.ReadToEnd();
                        openssl.WaitForExit();
                    }
                _certificate = new X509Certificate2(pfx, "pfx");
                _trust = (sender, certificate, chain, errors) => errors == SslPolicyErrors.None || certificate?.GetCertHashString() == _certificate.GetCertHashString();
                ServicePointManager.ServerCertificateValidationCallback += _trust;
                _listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        using (var client = _listener.AcceptTcpClient())
                        using (var ssl = new SslStream(client.GetStream()))
                        {
                            ssl.AuthenticateAsServer(_certificate, false, SslProtocols.Tls12, false);
                            var head = new StringBuilder();
                            while (!head.ToString().EndsWith("\r\n\r\n"))
                                head.Append((char)ssl.ReadByte());
                            var lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                            var headers = lines.Skip(1).ToDictionary(l => l.Substring(0, l.IndexOf(':')).ToLowerInvariant(), l => l.Substring(l.IndexOf(':') + 1).Trim());
                            var body = new byte[headers.TryGetValue("content-length", out var length) ? int.Parse(length) : 0];
                            for (int read = 0; read < body.Length; )
                                read += ssl.Read(body, read, body.Length - read);
                            string request_line = string.Join(" ", lines[0].Split(' ').Take(2));
                            Requests.Add(request_line);
                            headers.TryGetValue("authorization", out Authorization);
                            string reply;
                            if (request_line == "GET /api/projects/42/register/schema")
                                reply = "<RegisterSchema projectId=\"42\"><EntityCreationSchemaFields><MultiValueSchemaField><Attributes><EntityField MandatoryStatus=\"MANDATORY\" /></Attributes>"
                                    + "<FieldName>Type</FieldName><DataType>STRING</DataType><Identifier>DocumentTypeId</Identifier>"
                                    + "<SchemaValues><SchemaValue><Id>7</Id><Value>Drawing</Value></SchemaValue></SchemaValues></MultiValueSchemaField></EntityCreationSchemaFields></RegisterSchema>";
                            else
                            {
                                Body = Encoding.UTF8.GetString(body);
                                reply = "<RegisterDocumentResult><RegisterDocument>271</RegisterDocument></RegisterDocumentResult>";
                            }
                            byte[] content = Encoding.UTF8.GetBytes(reply);
                            byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/xml\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
                            ssl.Write(response, 0, response.Length);
                            ssl.Write(content, 0, content.Length);
                        }
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }

            public void Dispose()
            {
                ServicePointManager.ServerCertificateValidationCallback -= _trust;
                _listener.Stop();
            }
        }

        /// <summary>An FTP server in memory for one client: log-in, folders (CWD/MKD/PWD) and passive STOR.</summary>
        private class FtpServer : IDisposable
        {
            public readonly Dictionary<string, string> Files = new Dictionary<string, string>();
            public string Login;
            private readonly HashSet<string> _folders = new HashSet<string> { "/" };
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private TcpListener _data;
            private string _cwd = "/", _user;

            public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

            public FtpServer()
            {
                _listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private string Full(string path) => path.StartsWith("/") ? path.TrimEnd('/') : (_cwd.TrimEnd('/') + "/" + path).TrimEnd('/');

            private void Serve()
            {
                try
                {
                    using (var client = _listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    using (var reader = new StreamReader(stream, Encoding.ASCII))
                    {
                        var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                        writer.WriteLine("220 Ready");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            string command = line.Split(' ')[0].ToUpperInvariant();
                            string argument = line.Length > command.Length ? line.Substring(command.Length + 1) : "";
                            switch (command)
                            {
                                case "USER": _user = argument; writer.WriteLine("331 Password required"); break;
                                case "PASS": Login = _user + ":" + argument; writer.WriteLine("230 Logged in"); break;
                                case "FEAT": writer.WriteLine("211 No features"); break;
                                case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
                                case "TYPE": case "OPTS": case "NOOP": writer.WriteLine("200 OK"); break;
                                case "PWD": writer.WriteLine("257 \"" + _cwd + "\""); break;
                                case "CWD":
                                    string folder = Full(argument);
                                    if (folder == "" || _folders.Contains(folder)) { _cwd = folder == "" ? "/" : folder; writer.WriteLine("250 OK"); }
                                    else writer.WriteLine("550 No such folder");
                                    break;
                                case "MKD": _folders.Add(Full(argument)); writer.WriteLine("257 Created"); break;
                                case "EPSV": case "PASV":
                                    _data = new TcpListener(IPAddress.Loopback, 0);
                                    _data.Start();
                                    int port = ((IPEndPoint)_data.LocalEndpoint).Port;
                                    writer.WriteLine(command == "EPSV" ? "229 Entering Extended Passive Mode (|||" + port + "|)"
                                        : "227 Entering Passive Mode (127,0,0,1," + port / 256 + "," + port % 256 + ")");
                                    break;
                                case "STOR":
                                    writer.WriteLine("150 Opening data connection");
                                    using (var data = _data.AcceptTcpClient())
                                    using (var content = new StreamReader(data.GetStream(), Encoding.ASCII))
                                        Files[Full(argument)] = content.ReadToEnd();
                                    _data.Stop();
                                    writer.WriteLine("226 Transfer complete");
                                    break;
                                case "NLST":
                                    writer.WriteLine("150 Opening data connection");
                                    using (var data = _data.AcceptTcpClient())
                                    {
                                        byte[] names = Encoding.ASCII.GetBytes(string.Concat(Files.Keys.Where(f => f.StartsWith(Full(argument) + "/")).Select(f => f + "\r\n")));
                                        data.GetStream().Write(names, 0, names.Length);
                                    }
                                    _data.Stop();
                                    writer.WriteLine("226 Transfer complete");
                                    break;
                                case "QUIT": writer.WriteLine("221 Bye"); return;
                                default: writer.WriteLine("502 Not implemented"); break;
                            }
                        }
                    }
                }
                catch (IOException) { }
                catch (SocketException) { }
            }

            public void Dispose() => _listener.Stop();
        }
    }
}
