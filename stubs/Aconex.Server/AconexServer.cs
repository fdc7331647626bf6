// Stands in for the Aconex register web service as the Aconex plug-in (005, AconexHttpClient) calls it: XML over
// HTTPS with Basic authentication on every call, GET api/projects, GET api/projects/{id}/register/schema and
// POST api/projects/{id}/register (multipart/mixed: the Document XML, then the file as base64 under X-Filename).
// It listens on 127.0.0.1 under a throw-away certificate and works on users, projects with their register schemas
// and registered documents kept in memory; a refused call answers the Error XML the plug-in reads.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Aconex.Server
{
    public sealed class AconexServer : IDisposable
    {
        public class SchemaField
        {
            public string Identifier, Name, DataType;
            public bool Mandatory;
            /// <summary> The allowed values by id, for a field limited to a list; null for a free value. </summary>
            public Dictionary<string, string> Values;
        }

        public class Project
        {
            public string Id, Name;
            public Dictionary<string, SchemaField> Fields = new Dictionary<string, SchemaField>();

            public SchemaField AddField(string identifier, string name, string data_type, bool mandatory, bool list)
                => Fields[identifier] = new SchemaField { Identifier = identifier, Name = name, DataType = data_type, Mandatory = mandatory, Values = list ? new Dictionary<string, string>() : null };
        }

        public class Document
        {
            public string Id, ProjectId, RegisteredBy, FileName;
            /// <summary> Each field's values as sent, by identifier (a list field of text may carry several). </summary>
            public Dictionary<string, List<string>> Fields = new Dictionary<string, List<string>>();
            public byte[] Content;
        }

        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>();
        private int _nextId = 1;

        public X509Certificate2 Certificate { get; }
        public string Url => "https://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/";
        public Dictionary<string, Project> Projects { get; } = new Dictionary<string, Project>();
        public Dictionary<string, Document> Documents { get; } = new Dictionary<string, Document>();

        public AconexServer(string work_folder)
        {
            Certificate = MakeCertificate(work_folder);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void AddUser(string user_name, string password) => _users[user_name] = password;

        /// <summary> A project whose register schema holds the document number, type (a list of ids) and revision. </summary>
        public Project AddProject(string id, string name)
        {
            var project = new Project { Id = id, Name = name };
            project.AddField("DocumentNumber", "Document No", "STRING", true, false);
            project.AddField("DocumentTypeId", "Type", "INTEGER", true, true);
            project.AddField("Revision", "Revision", "STRING", true, false);
            project.AddField("HasFile", "Has File", "BOOLEAN", false, false);
            lock (_lock) Projects[id] = project;
            return project;
        }

        public void Dispose() => _listener.Stop();

        private static X509Certificate2 MakeCertificate(string folder)
        {
            Directory.CreateDirectory(folder);
            foreach (string arguments in new[] { "req -x509 -newkey rsa:2048 -nodes -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1 -days 1 -keyout key.pem -out cert.pem",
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
                using (var ssl = new SslStream(client.GetStream()))
                {
                    ssl.AuthenticateAsServer(Certificate, false, SslProtocols.Tls12, false);
                    var head = new StringBuilder();
                    while (!head.ToString().EndsWith("\r\n\r\n"))
                    {
                        int next = ssl.ReadByte();
                        if (next < 0) return;
                        head.Append((char)next);
                    }
                    var lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    var headers = lines.Skip(1).ToDictionary(l => l.Substring(0, l.IndexOf(':')).ToLowerInvariant(), l => l.Substring(l.IndexOf(':') + 1).Trim());
                    if (headers.TryGetValue("expect", out var expect) && expect.StartsWith("100"))
                        Write(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    // Only a body with Content-Length is read; a request with a chunked body,
                    // which any HTTP/1.1 server must accept, is handled here as if its body were
                    // empty.
                    var body = new byte[headers.TryGetValue("content-length", out var length) ? int.Parse(length) : 0];
                    for (int read = 0, count; read < body.Length; read += count)
                        if ((count = ssl.Read(body, read, body.Length - read)) == 0) return;

                    var request = lines[0].Split(' ');
                    (int status, string reply) answer;
                    lock (_lock)
                        answer = Answer(request[0], request[1].Split('?')[0], headers, body);
                    byte[] content = Encoding.UTF8.GetBytes(answer.reply);
                    Write(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 " + answer.status + " " + (answer.status == 200 ? "OK" : "Error") + "\r\nContent-Type: application/xml\r\n"
                        + (answer.status == 401 ? "WWW-Authenticate: Basic realm=\"Aconex\"\r\n" : "") + "Content-Length: " + content.Length + "\r\nConnection: close\r\n\r\n"));
                    Write(ssl, content);
                }
            }
            catch (IOException) { }
            catch (AuthenticationException) { }
            catch (ObjectDisposedException) { }
        }

        private static void Write(Stream stream, byte[] bytes) => stream.Write(bytes, 0, bytes.Length);

        private (int, string) Answer(string method, string path, Dictionary<string, string> headers, byte[] body)
        {
            if (!headers.TryGetValue("authorization", out var authorization) || !authorization.StartsWith("Basic "))
                return Error(401, "NO_SUITABLE_AUTHENTICATION_METHOD", "No Basic credentials were given");
            string user;
            try
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
                user = pair.Substring(0, pair.IndexOf(':'));
                if (!_users.TryGetValue(user, out var password) || password != pair.Substring(pair.IndexOf(':') + 1))
                    return Error(401, "LOGIN_FAILED", "The user name or password is wrong");
            }
            catch (Exception e) when (e is FormatException || e is ArgumentOutOfRangeException)
            {
                return Error(401, "LOGIN_FAILED", "The credentials could not be read");
            }

            var parts = path.Trim('/').Split('/');
            if (method == "GET" && path.TrimEnd('/') == "/api/projects")
                return (200, new XElement("ProjectResults", new XAttribute("TotalResults", Projects.Count), new XElement("SearchResults",
                    Projects.Values.Select(p => new XElement("Project", new XElement("ProjectId", p.Id), new XElement("ProjectName", p.Name), new XElement("ProjectShortName", p.Name))))).ToString());
            // Only the project list, the register schema and document registration are served. Any
            // other path of the Aconex API, such as its mail operations, gets 404 or 405 here.
            if (parts.Length < 4 || parts[0] != "api" || parts[1] != "projects" || parts[3] != "register" || parts.Length > 5 || (parts.Length == 5 && parts[4] != "schema"))
                return Error(404, "OPERATION_NOT_SUPPORTED", "No such operation: " + method + " " + path);
            if (!Projects.TryGetValue(parts[2], out var project))
                return Error(404, "PROJECT_NOT_FOUND", "Project " + parts[2] + " does not exist");
            if (method == "GET" && parts.Length == 5)
                return (200, Schema(project).ToString());
            if (method == "POST" && parts.Length == 4)
                return Register(project, user, headers.TryGetValue("content-type", out var type) ? type : "", body);
            return Error(405, "OPERATION_NOT_SUPPORTED", "No such operation: " + method + " " + path);
        }

        private static XElement Schema(Project project)
            => new XElement("RegisterSchema", new XAttribute("projectId", project.Id), new XAttribute("projectName", project.Name),
                new XElement("EntityCreationSchemaFields", project.Fields.Values.Select(f => new XElement(f.Values == null ? "SingleValueSchemaField" : "MultiValueSchemaField",
                    new XElement("Attributes", new XElement("EntityField", new XAttribute("MandatoryStatus", f.Mandatory ? "MANDATORY" : "OPTIONAL"))),
                    new XElement("FieldName", f.Name), new XElement("DataType", f.DataType), new XElement("Identifier", f.Identifier),
                    f.Values == null ? null : new XElement("SchemaValues", f.Values.Select(v => new XElement("SchemaValue", new XElement("Id", v.Key), new XElement("Value", v.Value))))))));

        /// <summary>
        /// Registers a document: each element of the Document part must be a field of the project's schema, with a
        /// value of its type or from its list; mandatory fields must be given, and HasFile true needs the file part.
        /// </summary>
        private (int, string) Register(Project project, string user, string content_type, byte[] body)
        {
            int at = content_type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (!content_type.StartsWith("multipart/") || at < 0)
                return Error(400, "INVALID_DOCUMENT", "A multipart body is expected");
            string boundary = "--" + content_type.Substring(at + 9).Trim('"');
            var sections = Encoding.UTF8.GetString(body).Replace("\uFEFF", "").Replace("\r\n", "\n").Split(new[] { boundary }, StringSplitOptions.None)
                .Skip(1).TakeWhile(s => !s.StartsWith("--")).Select(ReadPart).ToList();
            if (sections.Count == 0)
                return Error(400, "INVALID_DOCUMENT", "The body holds no Document part");

            var document = new Document { Id = _nextId.ToString(), ProjectId = project.Id, RegisteredBy = user };
            XElement xml;
            try { xml = XElement.Parse(sections[0].content); }
            catch (XmlException e) { return Error(400, "INVALID_DOCUMENT", "The Document part is not XML: " + e.Message); }
            foreach (var element in xml.Elements())
            {
                if (!project.Fields.TryGetValue(element.Name.LocalName, out var field))
                    return Error(400, "INVALID_DOCUMENT", "Field '" + element.Name.LocalName + "' is not in the register schema of project " + project.Id);
                if (element.Value == "")
                    continue;
                if (!document.Fields.TryGetValue(field.Identifier, out var values))
                    document.Fields[field.Identifier] = values = new List<string>();
                else if (field.Values == null || field.DataType != "STRING")
                    return Error(400, "INVALID_DOCUMENT", "Field '" + field.Identifier + "' takes one value");
                if (!Valid(field, element.Value))
                    return Error(400, "INVALID_DOCUMENT", "'" + element.Value + "' is not a value of field '" + field.Identifier + "'");
                values.Add(element.Value);
            }
            var missing = project.Fields.Values.FirstOrDefault(f => f.Mandatory && !document.Fields.ContainsKey(f.Identifier));
            if (missing != null)
                return Error(400, "INVALID_DOCUMENT", "Mandatory field '" + missing.Identifier + "' is missing");

            if (document.Fields.TryGetValue("HasFile", out var has_file) && has_file[0] == "true")
            {
                var file = sections.Skip(1).FirstOrDefault(s => s.headers.ContainsKey("x-filename"));
                if (file.headers == null)
                    return Error(400, "INVALID_DOCUMENT", "HasFile is set but no file part was sent");
                try { document.Content = Convert.FromBase64String(file.content); }
                catch (FormatException) { return Error(400, "INVALID_DOCUMENT", "The file part is not base64"); }
                document.FileName = file.headers["x-filename"];
            }
            _nextId++;
            Documents[document.Id] = document;
            return (200, new XElement("RegisterDocumentResult", new XElement("RegisterDocument", document.Id)).ToString());
        }

        /// <summary> A part after its boundary line: header lines up to a blank line, then the content. </summary>
        private static (Dictionary<string, string> headers, string content) ReadPart(string section)
        {
            var lines = section.Split('\n').Skip(1).ToList();
            int blank = lines.IndexOf("");
            var headers = lines.Take(Math.Max(blank, 0)).Where(l => l.Contains(":"))
                .ToDictionary(l => l.Substring(0, l.IndexOf(':')).Trim().ToLowerInvariant(), l => l.Substring(l.IndexOf(':') + 1).Trim());
            return (headers, string.Join("\n", lines.Skip(blank + 1)).Trim());
        }

        private static bool Valid(SchemaField field, string value)
        {
            if (field.Values != null)
                return field.DataType == "STRING" ? field.Values.ContainsValue(value) : field.Values.ContainsKey(value);
            switch (field.DataType)
            {
                case "BOOLEAN": return value == "true" || value == "false";
                case "DATE": return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out _);
                case "DOUBLE": return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
                case "INTEGER": return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out _);
                case "LONG": return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out _);
                default: return true;
            }
        }

        private static (int, string) Error(int status, string code, string description)
            => (status, new XElement("Error", new XElement("ErrorCode", code), new XElement("ErrorDescription", description),
                new XElement("RequestID", Guid.NewGuid().ToString("N")), new XElement("SystemTime", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc))).ToString());
    }
}
