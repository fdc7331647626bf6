// Stands in for the vendor's SKY API web service as the Raiser's Edge NXT connector (080) calls it: the OAuth
// token endpoint (refresh grant) on oauth2.sky.eltelix.com and the REST endpoints on api.sky.eltelix.com that the
// connector's fund look-up, gift upload and constituent upload use, plus the file store a document's upload
// request points at.
// The connector's hosts are fixed, so the service is reached the way any HTTP client reaches a host through the
// process's web proxy: the listener on 127.0.0.1 is that proxy, answers CONNECT for the two hosts with TLS under a
// throw-away certificate, and serves the requests inside on records kept in memory. A JSON body may start with
// the byte-order mark that the connector writes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace SkyApi.Server
{
    public sealed class SkyApiServer : IDisposable
    {
        public const string API_HOST = "api.sky.eltelix.com";
        public const string OAUTH_HOST = "oauth2.sky.eltelix.com";

        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _clients = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _refreshTokens = new Dictionary<string, string>();
        private readonly HashSet<string> _accessTokens = new HashSet<string>();
        private int _nextId = 100;

        /// <summary> The throw-away certificate the TLS hosts present. </summary>
        public X509Certificate2 Certificate { get; }

        /// <summary> The proxy address to give the process (http://127.0.0.1:port/). </summary>
        public Uri ProxyAddress => new Uri("http://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/");

        /// <summary> Each request served: "METHOD host/path". </summary>
        public List<string> Requests { get; } = new List<string>();

        public Dictionary<string, JObject> Constituents { get; } = new Dictionary<string, JObject>();
        public List<JObject> Funds { get; } = new List<JObject>();
        public Dictionary<string, JObject> Gifts { get; } = new Dictionary<string, JObject>();
        public List<JObject> GiftAttachments { get; } = new List<JObject>();
        public List<JObject> GiftCustomFields { get; } = new List<JObject>();
        public List<JObject> Notes { get; } = new List<JObject>();
        /// <summary> Document entries by file id; the bytes are null until they have been sent. </summary>
        public Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>();

        public SkyApiServer(string work_folder)
        {
            Certificate = MakeCertificate(work_folder);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary> Registers an application and a refresh token it may use, as a sign-in would leave it. </summary>
        public void AddClient(string client_id, string client_secret, string refresh_token)
        {
            lock (_lock)
            {
                _clients[client_id] = client_secret;
                _refreshTokens[refresh_token] = client_id;
            }
        }

        public string AddConstituent(string first, string last)
        {
            lock (_lock)
            {
                var id = NewId();
                Constituents[id] = new JObject { ["id"] = id, ["first"] = first, ["last"] = last, ["type"] = "Individual" };
                return id;
            }
        }

        public string AddFund(string description, string lookup_id)
        {
            lock (_lock)
            {
                var id = NewId();
                Funds.Add(new JObject { ["id"] = id, ["description"] = description, ["lookup_id"] = lookup_id });
                return id;
            }
        }

        private string NewId() => (_nextId++).ToString();

        private static X509Certificate2 MakeCertificate(string folder)
        {
            Directory.CreateDirectory(folder);
            // The certificate is self-signed, names both hosts and is valid for one day. Unlike
            // the publicly issued certificates of real hosts, a client accepts it only if the
            // process has been set up to trust Certificate.
            foreach (string arguments in new[] { "req -x509 -newkey rsa:2048 -nodes -subj /CN=" + API_HOST + " -addext subjectAltName=DNS:" + API_HOST + ",DNS:" + OAUTH_HOST + " -days 1 -keyout key.pem -out cert.pem",
                "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out server.pfx -inkey key.pem -in cert.pem -passout pass:pfx" })
                using (var openssl = Process.Start(new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }))
                {
                    openssl.StandardError.ReadToEnd();
                    openssl.WaitForExit();
                }
            return new X509Certificate2(Path.Combine(folder, "server.pfx"), "pfx");
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    string host = null;
                    while (true)
                    {
                        var request = Request.Read(stream);
                        if (request == null)
                            return;
                        if (request.Method == "CONNECT")
                        {
                            host = request.Target.Split(':')[0];
                            if (host != API_HOST && host != OAUTH_HOST)
                            {
                                // Only the two service hosts get a tunnel. A CONNECT for any other
                                // host gets a 502 and the connection closes, whereas a general web
                                // proxy would open a tunnel to whatever host was named.
                                Write(stream, 502, "text/plain", "Unknown host");
                                return;
                            }
                            Write(stream, "HTTP/1.1 200 Connection Established\r\n\r\n");
                            var ssl = new SslStream(stream);
                            ssl.AuthenticateAsServer(Certificate, false, SslProtocols.Tls12, false);
                            stream = ssl;
                            continue;
                        }
                        if (request.Expects100)
                            Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                        request.ReadBody(stream);

                        // A plain request names its host in its target or Host header (the file store on 127.0.0.1).
                        var target = request.Target.StartsWith("http://") ? new Uri(request.Target).PathAndQuery : request.Target;
                        var path = target.Split('?')[0];
                        var query = HttpUtility.ParseQueryString(target.Contains("?") ? target.Substring(target.IndexOf('?') + 1) : "");
                        (int status, string body) reply;
                        lock (_lock)
                        {
                            Requests.Add(request.Method + " " + (host ?? "127.0.0.1") + path);
                            try
                            {
                                reply = host == OAUTH_HOST ? Token(request)
                                      : host == API_HOST ? Api(request, path, query)
                                      : Store(request, path);
                            }
                            catch (Exception e)
                            {
                                reply = Error(500, e.Message);
                            }
                        }
                        Write(stream, reply.status, "application/json", reply.body);
                    }
                }
            }
            catch (IOException) { }
            catch (AuthenticationException) { }
            catch (ObjectDisposedException) { }
        }

        private (int, string) Token(Request request)
        {
            var form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(request.Body));
            if (request.Method != "POST" || request.Path != "/token")
                return (404, "{\"error\":\"not_found\"}");
            if (!_clients.TryGetValue(form["client_id"] ?? "", out var secret) || secret != form["client_secret"])
                return (401, "{\"error\":\"invalid_client\"}");
            if (form["grant_type"] != "refresh_token" || !_refreshTokens.TryGetValue(form["refresh_token"] ?? "", out var owner) || owner != form["client_id"])
                return (400, "{\"error\":\"invalid_grant\",\"error_description\":\"The refresh token is not valid\"}");

            // A refresh token is good for one use; the reply carries its successor.
            _refreshTokens.Remove(form["refresh_token"]);
            var access = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            // Access tokens stay valid for the whole life of the server. The reply says expires_in
            // 3600, but here a token is never dropped; an OAuth service would refuse it once that
            // many seconds had passed.
            _accessTokens.Add(access);
            _refreshTokens[refresh] = owner;
            return (200, new JObject { ["access_token"] = access, ["token_type"] = "bearer", ["expires_in"] = 3600, ["refresh_token"] = refresh,
                                       ["tenant_id"] = "tenant-1", ["tenant_name"] = "Stand-in Foundation" }.ToString());
        }

        private (int, string) Api(Request request, string path, System.Collections.Specialized.NameValueCollection query)
        {
            var authorization = request.Header("authorization") ?? "";
            if (string.IsNullOrEmpty(request.Header("bb-api-subscription-key")) ||
                !authorization.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) || !_accessTokens.Contains(authorization.Substring(7)))
                return Error(401, "Access denied due to invalid subscription key or token");

            var route = request.Method + " " + path;
            if (route == "GET /fundraising/v1/funds")
            {
                int offset = int.Parse(query["offset"] ?? "0"), limit = int.Parse(query["limit"] ?? "500");
                return (200, new JObject { ["count"] = Funds.Count, ["value"] = new JArray(Funds.Skip(offset).Take(limit)) }.ToString());
            }
            if (route.StartsWith("GET /fundraising/v1/funds/"))
            {
                var fund = Funds.FirstOrDefault(f => (string)f["id"] == path.Substring("/fundraising/v1/funds/".Length));
                return fund == null ? Error(404, "Fund not found") : (200, fund.ToString());
            }
            if (route.StartsWith("GET /constituent/v1/constituents/") || route.StartsWith("PATCH /constituent/v1/constituents/"))
            {
                if (!Constituents.TryGetValue(path.Substring("/constituent/v1/constituents/".Length), out var constituent))
                    return Error(404, "Constituent not found");
                if (request.Method == "GET")
                    return (200, constituent.ToString());
                foreach (var property in JObject.Parse(Encoding.UTF8.GetString(request.Body).TrimStart('\uFEFF')).Properties())
                    if (property.Name != "id")
                        constituent[property.Name] = property.Value;
                return (200, "");
            }
            if (route == "POST /constituent/v1/notes")
            {
                var note = JObject.Parse(Encoding.UTF8.GetString(request.Body).TrimStart('\uFEFF'));
                if (!Constituents.ContainsKey((string)note["constituent_id"] ?? ""))
                    return Error(400, "constituent_id does not identify a constituent");
                note["id"] = NewId();
                Notes.Add(note);
                return (200, new JObject { ["id"] = note["id"] }.ToString());
            }
            if (route == "POST /gift/v1/gifts")
            {
                var gift = JObject.Parse(Encoding.UTF8.GetString(request.Body).TrimStart('\uFEFF'));
                if (!Constituents.ContainsKey((string)gift["constituent_id"] ?? ""))
                    return Error(400, "constituent_id does not identify a constituent");
                var splits = (gift["gift_splits"] as JArray ?? new JArray()).Cast<JObject>().ToList();
                if (splits.Count == 0)
                    return Error(400, "A gift needs at least one gift split");
                if (splits.Any(s => !Funds.Any(f => (string)f["id"] == (string)s["fund_id"])))
                    return Error(400, "A gift split's fund_id does not identify a fund");
                if (splits.Sum(s => (double?)s["amount"]?["value"] ?? 0) != ((double?)gift["amount"]?["value"] ?? 0))
                    return Error(400, "The gift splits do not add up to the gift amount");
                var id = NewId();
                gift["id"] = id;
                Gifts[id] = gift;
                return (200, new JObject { ["id"] = id }.ToString());
            }
            if (route == "POST /gift/v1/documents")
            {
                var file_id = Guid.NewGuid().ToString("N");
                Files[file_id] = null;
                var url = "http://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/files/" + file_id;
                return (200, new JObject { ["file_id"] = file_id, ["file_upload_request"] = new JObject { ["method"] = "PUT", ["url"] = url,
                    ["headers"] = new JArray(new JObject { ["name"] = "x-ms-blob-type", ["value"] = "BlockBlob" }) } }.ToString());
            }
            if (route == "POST /gift/v1/gifts/attachments" || route == "POST /gift/v1/gifts/customfields")
            {
                var item = JObject.Parse(Encoding.UTF8.GetString(request.Body).TrimStart('\uFEFF'));
                if (!Gifts.ContainsKey((string)item["parent_id"] ?? ""))
                    return Error(400, "parent_id does not identify a gift");
                if (route.EndsWith("attachments") && (string)item["type"] == "Physical" &&
                    (!Files.TryGetValue((string)item["file_id"] ?? "", out var bytes) || bytes == null))
                    return Error(400, "file_id does not identify an uploaded file");
                item["id"] = NewId();
                (route.EndsWith("attachments") ? GiftAttachments : GiftCustomFields).Add(item);
                return (200, new JObject { ["id"] = item["id"] }.ToString());
            }
            return Error(404, "Resource not found");
        }

        /// <summary> The file store a document entry's upload request names: PUT the bytes of a known file id. </summary>
        private (int, string) Store(Request request, string path)
        {
            var file_id = path.StartsWith("/files/") ? path.Substring(7) : "";
            if (request.Method != "PUT" || !Files.ContainsKey(file_id) || request.Header("x-ms-blob-type") != "BlockBlob")
                return (400, "");
            Files[file_id] = request.Body;
            return (201, "");
        }

        private static (int, string) Error(int status, string message) => (status, new JArray(new JObject { ["message"] = message }).ToString());

        private static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        private static void Write(Stream stream, int status, string content_type, string body)
        {
            var content = Encoding.UTF8.GetBytes(body);
            // The reason phrase is always OK for codes below 300 and Error for 300 and above, so
            // 201 goes out as "201 OK" and 404 as "404 Error". A standard HTTP server sends the
            // phrase defined for each code.
            Write(stream, "HTTP/1.1 " + status + " " + (status < 300 ? "OK" : "Error") + "\r\nContent-Type: " + content_type + "; charset=utf-8\r\nContent-Length: " + content.Length + "\r\n\r\n");
            stream.Write(content, 0, content.Length);
            stream.Flush();
        }

        public void Dispose() => _listener.Stop();

        private sealed class Request
        {
            public string Method, Target;
            public Dictionary<string, string> Headers = new Dictionary<string, string>();
            public byte[] Body = new byte[0];
            public string Path => Target.Split('?')[0];
            public bool Expects100 => string.Equals(Header("expect"), "100-continue", StringComparison.OrdinalIgnoreCase);
            public string Header(string name) => Headers.TryGetValue(name, out var value) ? value : null;

            public static Request Read(Stream stream)
            {
                var head = new StringBuilder();
                while (!head.ToString().EndsWith("\r\n\r\n"))
                {
                    int b = stream.ReadByte();
                    if (b < 0)
                        return null;
                    head.Append((char)b);
                }
                var lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                var first = lines[0].Split(' ');
                var request = new Request { Method = first[0], Target = first[1] };
                foreach (var line in lines.Skip(1))
                    request.Headers[line.Substring(0, line.IndexOf(':')).Trim().ToLowerInvariant()] = line.Substring(line.IndexOf(':') + 1).Trim();
                return request;
            }

            public void ReadBody(Stream stream)
            {
                var body = new MemoryStream();
                if (string.Equals(Header("transfer-encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
                {
                    while (true)
                    {
                        int size = Convert.ToInt32(ReadLine(stream).Split(';')[0], 16);
                        Copy(stream, body, size);
                        ReadLine(stream);
                        if (size == 0)
                            break;
                    }
                }
                else
                    Copy(stream, body, int.Parse(Header("content-length") ?? "0"));
                Body = body.ToArray();
            }

            private static void Copy(Stream from, Stream to, int count)
            {
                var buffer = new byte[8192];
                while (count > 0)
                {
                    int read = from.Read(buffer, 0, Math.Min(buffer.Length, count));
                    if (read <= 0)
                        throw new IOException("Connection closed inside a request body");
                    to.Write(buffer, 0, read);
                    count -= read;
                }
            }

            private static string ReadLine(Stream stream)
            {
                var line = new StringBuilder();
                int b;
                while ((b = stream.ReadByte()) >= 0 && b != '\n')
                    if (b != '\r') line.Append((char)b);
                return line.ToString();
            }
        }
    }
}
