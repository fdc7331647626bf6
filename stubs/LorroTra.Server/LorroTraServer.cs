// Stands in for the LorroTra Practice Management web API as the LorroTra connector (082) reaches it through its client
// library (stubs/PriraTor.Connectors.LorroTraSolutions.PracticeManagement.Library): the session sign-in
// (POST api/session with the database, user name and password; it answers a bearer token that the later calls carry),
// the folder tags (GET api/folders/tags) and the document upload (POST api/documents, a multipart form with the
// property's UPRN, one part per tag and the file). An HTTP listener on 127.0.0.1 keeping, per database, its users,
// properties (UPRNs), tags and the uploaded documents in memory; an unknown database, UPRN or tag is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorroTra.Server
{
    public sealed class LorroTraServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, (string Database, string User)> _tokens = new Dictionary<string, (string, string)>();

        /// <summary>http://127.0.0.1:port/, the connector's Server Url.</summary>
        public string Url { get; }

        public Dictionary<string, Database> Databases { get; } = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);

        public LorroTraServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public Database AddDatabase(string name)
        {
            lock (_lock) return Databases[name] = new Database();
        }

        public void Dispose() => _listener.Close();

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(http));
            }
        }

        private void Answer(HttpListenerContext http)
        {
            var request = http.Request;
            int status;
            string body;
            try
            {
                byte[] data;
                using (var memory = new MemoryStream())
                {
                    request.InputStream.CopyTo(memory);
                    data = memory.ToArray();
                }
                var path = request.Url.AbsolutePath.TrimStart('/').ToLowerInvariant();
                lock (_lock)
                {
                    if (path == "api/session" && request.HttpMethod == "POST")
                        (status, body) = SignIn(JObject.Parse(Encoding.UTF8.GetString(data)));
                    else if (!_tokens.TryGetValue((request.Headers["Authorization"] ?? "").Replace("Bearer ", ""), out var session))
                        (status, body) = (401, "{\"message\":\"Not signed in.\"}");
                    else if (path == "api/folders/tags" && request.HttpMethod == "GET")
                        (status, body) = (200, JsonConvert.SerializeObject(Databases[session.Database].Tags));
                    else if (path == "api/documents" && request.HttpMethod == "POST")
                        (status, body) = Upload(Databases[session.Database], session.User, request.ContentType, data);
                    else
                        (status, body) = (404, "{\"message\":\"No such resource.\"}");
                }
            }
            catch (Exception ex)
            {
                (status, body) = (400, new JObject { ["message"] = ex.Message }.ToString(Formatting.None));
            }

            var bytes = Encoding.UTF8.GetBytes(body);
            http.Response.StatusCode = status;
            http.Response.ContentType = "application/json";
            http.Response.OutputStream.Write(bytes, 0, bytes.Length);
            http.Response.Close();
        }

        private (int, string) SignIn(JObject login)
        {
            if (!Databases.TryGetValue((string)login["Database"] ?? "", out var database)
                || !database.Users.TryGetValue((string)login["Username"] ?? "", out var password) || password != (string)login["Password"])
                return (401, "{\"message\":\"The database, user name or password is incorrect.\"}");
            var token = Guid.NewGuid().ToString("N");
            _tokens[token] = ((string)login["Database"], (string)login["Username"]);
            return (200, new JObject { ["token"] = token }.ToString(Formatting.None));
        }

        private static (int, string) Upload(Database database, string user, string content_type, byte[] data)
        {
            var parts = Parse(content_type, data);
            var uprn = parts.Where(p => p.Name == "uprn").Select(p => Encoding.UTF8.GetString(p.Data)).FirstOrDefault();
            if (!database.Properties.Contains(uprn ?? ""))
                return (404, new JObject { ["message"] = $"No property with UPRN '{uprn}'." }.ToString(Formatting.None));
            var tags = parts.Where(p => p.Name == "tags").Select(p => Encoding.UTF8.GetString(p.Data)).ToList();
            var unknown = tags.FirstOrDefault(t => !database.Tags.Contains(t));
            if (unknown != null)
                return (400, new JObject { ["message"] = $"Unknown tag '{unknown}'." }.ToString(Formatting.None));
            var file = parts.FirstOrDefault(p => p.Name == "file");
            if (file.Name == null)
                return (400, "{\"message\":\"No file was uploaded.\"}");
            var document = new Document { Id = database.Documents.Count + 1, Uprn = uprn, Tags = tags, FileName = file.FileName, Content = file.Data, UploadedBy = user };
            database.Documents.Add(document);
            return (201, new JObject { ["id"] = document.Id }.ToString(Formatting.None));
        }

        /// <summary>The parts of a multipart/form-data body: name, file name and bytes.</summary>
        private static List<(string Name, string FileName, byte[] Data)> Parse(string content_type, byte[] body)
        {
            var boundary = "--" + content_type.Split(';').Select(p => p.Trim()).First(p => p.StartsWith("boundary=")).Substring(9).Trim('"');
            var latin1 = Encoding.GetEncoding(28591);
            var parts = new List<(string, string, byte[])>();
            foreach (var part in latin1.GetString(body).Split(new[] { boundary }, StringSplitOptions.None).Skip(1))
            {
                var split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (split < 0) continue;
                var disposition = part.Substring(0, split).Split(new[] { "\r\n" }, StringSplitOptions.None)
                                      .FirstOrDefault(h => h.StartsWith("Content-Disposition", StringComparison.OrdinalIgnoreCase)) ?? "";
                string Parameter(string name) => disposition.Split(';').Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith(name + "="))?.Substring(name.Length + 1).Trim('"');
                parts.Add((Parameter("name"), Parameter("filename"), latin1.GetBytes(part.Substring(split + 4, part.Length - split - 6))));
            }
            return parts;
        }

        public sealed class Database
        {
            /// <summary>User names and their passwords.</summary>
            public Dictionary<string, string> Users { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            /// <summary>The UPRNs of the properties the practice holds.</summary>
            public HashSet<string> Properties { get; } = new HashSet<string>();
            public List<string> Tags { get; } = new List<string>();
            public List<Document> Documents { get; } = new List<Document>();
        }

        public sealed class Document
        {
            public int Id { get; set; }
            public string Uprn { get; set; }
            public List<string> Tags { get; set; }
            public string FileName { get; set; }
            public byte[] Content { get; set; }
            public string UploadedBy { get; set; }
        }
    }
}
