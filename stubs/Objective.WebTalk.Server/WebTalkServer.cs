// Stands in for the Objective WebTalk SOAP server as the Objective WebTalk connector (071) calls it: SOAP 1.1 over
// HTTPS with Basic authentication, one service per path under services/ (createsession, destroysession, inspect,
// search, fetchsearch, openstream, readstream, updatemetadata), the session id in the WebTalk-Session-Id header.
// It listens on 127.0.0.1 under a throw-away certificate and works on folders, documents (with versions, content
// and catalogue fields) and object types kept in memory; message shapes are those of the connector's proxies.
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
using System.Xml.Linq;

namespace Objective.WebTalk.Server
{
    public sealed class WebTalkServer : IDisposable
    {
        private static readonly XNamespace SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace URN = "urn:objective.com";
        private static readonly XNamespace XSI = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly XNamespace XSD = "http://www.w3.org/2001/XMLSchema";

        public class Version
        {
            public string Id;
            public string Number;
            public string Label;
            public byte[] Content;
            public string Extension;
            public DateTime Date;
        }

        public class Item
        {
            public string Id;
            public string Name;
            public string ClassName;
            public string TypeId;
            public string ParentId;
            public bool Container;
            /// <summary> Catalogue field values by "catalogue/field". </summary>
            public Dictionary<string, string> Fields = new Dictionary<string, string>();
            public List<Version> Versions = new List<Version>();
        }

        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private readonly Dictionary<string, (List<string> ids, string attributes, string behaviours)> _results = new Dictionary<string, (List<string>, string, string)>();
        private readonly Dictionary<string, MemoryStream> _streams = new Dictionary<string, MemoryStream>();
        /// <summary> What a search that names no behaviours returns for each object. </summary>
        private const string DEFAULT_BEHAVIOURS = "className,idObject,container,versions,referencesByFolders";
        private int _nextId = 100;
        private XNamespace _reply = URN;

        public X509Certificate2 Certificate { get; }
        public Uri Url => new Uri("https://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port + "/");
        public Dictionary<string, Item> Items { get; } = new Dictionary<string, Item>();
        /// <summary> Each call served: "service user". </summary>
        public List<string> Calls { get; } = new List<string>();

        public WebTalkServer(string work_folder)
        {
            Certificate = MakeCertificate(work_folder);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void AddUser(string user_name, string password) => _users[user_name] = password;

        public Item Add(string parent_id, string name, string class_name, string type_id, bool container = false, string id = null)
        {
            lock (_lock)
            {
                var item = new Item { Id = id ?? (class_name.Substring(0, 1) + "A" + _nextId++), Name = name, ClassName = class_name, TypeId = type_id, ParentId = parent_id, Container = container };
                Items[item.Id] = item;
                return item;
            }
        }

        public Item AddDocument(string parent_id, string name, string extension, byte[] content)
        {
            var document = Add(parent_id, name, "document", "dotdA9");
            document.Versions.Add(new Version { Id = "vA" + _nextId++, Number = "1", Label = "1.0", Content = content, Extension = extension, Date = DateTime.Now });
            return document;
        }

        public int SessionCount { get { lock (_lock) return _sessions.Count; } }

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
                    while (true)
                    {
                        var request_line = ReadLine(ssl);
                        if (string.IsNullOrEmpty(request_line))
                            return;
                        var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        for (var line = ReadLine(ssl); !string.IsNullOrEmpty(line); line = ReadLine(ssl))
                            headers[line.Substring(0, line.IndexOf(':'))] = line.Substring(line.IndexOf(':') + 1).Trim();
                        if (headers.TryGetValue("Expect", out var expect) && expect.StartsWith("100"))
                            Write(ssl, "HTTP/1.1 100 Continue\r\n\r\n");
                        // Only a Content-Length header sizes the body here, so a chunked request
                        // body is not decoded and is read as empty, unlike an HTTP/1.1 server,
                        // which must accept chunked transfer coding.
                        var body = new byte[headers.TryGetValue("Content-Length", out var length) ? int.Parse(length) : 0];
                        for (int read = 0, n; read < body.Length; read += n)
                            if ((n = ssl.Read(body, read, body.Length - read)) == 0)
                                return;

                        var user = Authenticate(headers);
                        if (user == null)
                        {
                            Write(ssl, "HTTP/1.1 401 Unauthorized\r\nWWW-Authenticate: Basic realm=\"WebTalk\"\r\nContent-Length: 0\r\n\r\n");
                            continue;
                        }

                        var service = request_line.Split(' ')[1].TrimEnd('/').Split('/').Last();
                        int status = 200;
                        XElement reply;
                        lock (_lock)
                        {
                            Calls.Add(service + " " + user);
                            try
                            {
                                reply = Dispatch(service, user, XDocument.Parse(Encoding.UTF8.GetString(body)));
                            }
                            catch (Exception e)
                            {
                                status = 500;
                                reply = new XElement(SOAP + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
                            }
                        }
                        var envelope = new XElement(SOAP + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SOAP), new XAttribute(XNamespace.Xmlns + "xsi", XSI),
                                                    new XAttribute(XNamespace.Xmlns + "xsd", XSD), new XElement(SOAP + "Body", reply));
                        var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                        Write(ssl, $"HTTP/1.1 {status} {(status == 200 ? "OK" : "Internal Server Error")}\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: {bytes.Length}\r\n\r\n");
                        ssl.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (AuthenticationException) { }
            catch (ObjectDisposedException) { }
        }

        private string Authenticate(Dictionary<string, string> headers)
        {
            if (!headers.TryGetValue("Authorization", out var authorization) || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(new[] { ':' }, 2);
            return pair.Length == 2 && _users.TryGetValue(pair[0], out var password) && password == pair[1] ? pair[0] : null;
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int c = stream.ReadByte(); c >= 0 && c != '\n'; c = stream.ReadByte())
                if (c != '\r')
                    line.Append((char)c);
            return line.ToString();
        }

        private static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private XElement Dispatch(string service, string user, XDocument envelope)
        {
            var body = envelope.Root.Element(SOAP + "Body").Elements().First();
            // The reply's body element takes the namespace the request's came in (the message contracts' own).
            _reply = body.Name.Namespace;
            if (service == "createsession")
            {
                var id = Guid.NewGuid().ToString("N");
                _sessions[id] = user;
                return new XElement(_reply + "sendResponse", new XElement("createsessionResult", new XElement("idSession", id), new XElement("idUser", "uA" + user)));
            }

            var header = envelope.Root.Element(SOAP + "Header")?.Elements().FirstOrDefault(e => e.Name.LocalName == "WebTalk-Session-Id")?.Value;
            if (header == null || !_sessions.TryGetValue(header, out var owner) || owner != user)
                throw new InvalidOperationException("Session is not valid");

            switch (service)
            {
                case "destroysession":
                    _sessions.Remove(header);
                    return new XElement(_reply + "sendResponse", new XElement("destroysessionResult"));
                case "inspect":
                    return Inspect(body);
                case "search":
                    return Search(body.Element("searchRequest").Element("searchInput").Element("searchInfo"));
                case "fetchsearch":
                    return FetchSearch(body.Element("fetchSearchInput").Element("fetchSearchInfo"));
                case "openstream":
                    return OpenStream(body.Element("openstreamRequest"));
                case "readstream":
                    return ReadStream(body);
                case "updatemetadata":
                    return UpdateMetadata(body);
                default:
                    throw new InvalidOperationException($"No service '{service}'");
            }
        }

        private Item Find(string id) => Items.TryGetValue(id ?? "", out var item) ? item : throw new InvalidOperationException($"Object '{id}' not found");

        private XElement Inspect(XElement request)
        {
            var item = Find((string)request.Element("idObject"));
            var relatives = (int?)request.Element("depth") > 0 ? Items.Values.Where(i => i.ParentId == item.Id) : Enumerable.Empty<Item>();
            return new XElement(_reply + "inspectResult",
                                Object(item, (string)request.Element("attributes"), (string)request.Element("behaviours"), (string)request.Element("sections")),
                                new XElement("relatives", relatives.Select(r => Object(r, (string)request.Element("childAttributes"), (string)request.Element("behaviours"), "none"))));
        }

        /// <summary> Which objects a search finds: its object types (type id or class), under a folder, by name and by catalogue fields. </summary>
        private XElement Search(XElement info)
        {
            var types = info.Element("objectTypes")?.Elements().Select(e => e.Value).ToList() ?? new List<string>();
            IEnumerable<Item> found = Items.Values.Where(i => types.Count == 0 || types.Contains(i.TypeId) || types.Contains(i.ClassName));

            var graph = info.Element("graphQuery");
            if (graph?.Element("idObject") != null)
                found = found.Where(i => IsUnder(i, (string)graph.Element("idObject")));

            var text = (string)info.Element("textQuery");
            if (!string.IsNullOrEmpty(text))
                found = found.Where(i => i.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);

            var conditions = info.Element("metadataQuery")?.Elements("condition").ToList();
            if (conditions?.Count > 0)
                found = found.Where(i => conditions.Aggregate((bool?)null, (so_far, c) =>
                {
                    var match = Matches(i, (string)c.Element("field"), (string)c.Element("operator"), (string)c.Element("value"));
                    return so_far == null ? match : (string)c.Element("logicalOperator") == "or" ? so_far.Value || match : so_far.Value && match;
                }) == true);

            var limit = (int?)info.Element("numResults") ?? int.MaxValue;
            var ids = found.OrderBy(i => i.Name).Take(limit).Select(i => i.Id).ToList();
            var result_id = "sr" + _nextId++;
            _results[result_id] = (ids, (string)info.Element("attributes") ?? "name,idObject", (string)info.Element("behaviours") ?? DEFAULT_BEHAVIOURS);
            return new XElement(_reply + "sendResponse", new XElement("searchResult", new XElement("resultId", result_id), new XElement("numberOfResults", ids.Count)));
        }

        private bool IsUnder(Item item, string folder_id)
        {
            for (var parent = item.ParentId; parent != null; parent = Items.TryGetValue(parent, out var p) ? p.ParentId : null)
                if (parent == folder_id)
                    return true;
            return false;
        }

        private static bool Matches(Item item, string field, string op, string value)
        {
            var values = item.Fields.Where(f => f.Key.EndsWith("/" + field)).Select(f => f.Value ?? "");
            switch (op)
            {
                case "contains": return values.Any(v => v.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
                case "begins": return values.Any(v => v.StartsWith(value, StringComparison.OrdinalIgnoreCase));
                case "ends": return values.Any(v => v.EndsWith(value, StringComparison.OrdinalIgnoreCase));
                case "is exactly": return values.Any(v => string.Equals(v, value, StringComparison.OrdinalIgnoreCase));
                default: throw new InvalidOperationException($"Operator '{op}' is not supported");
            }
        }

        private XElement FetchSearch(XElement info)
        {
            var result_id = (string)info.Element("searchResultId");
            if (!_results.TryGetValue(result_id, out var result))
                throw new InvalidOperationException($"Search result '{result_id}' not found");
            var start = (int)info.Element("rangeStart");
            var end = Math.Min((int)info.Element("rangeEnd"), result.ids.Count - 1);
            if ((bool?)info.Element("closeResultSet") == true)
                _results.Remove(result_id);
            return new XElement(_reply + "fetchsearchResult",
                                new XElement("numOfResults", result.ids.Count), new XElement("rangeStart", start), new XElement("rangeEnd", end),
                                new XElement("fetchSearchItems", result.ids.Skip(start).Take(end - start + 1)
                                    .Select(id => new XElement("searchResult", Object(Items[id], result.attributes, result.behaviours, "none")))));
        }

        private XElement OpenStream(XElement request)
        {
            var item = Find((string)request.Element("idObject"));
            var wanted = request.Element("version")?.Elements().FirstOrDefault();
            var version = item.Versions.LastOrDefault(v => wanted == null || (wanted.Name.LocalName == "idVersion" ? v.Id : v.Label) == wanted.Value)
                          ?? throw new InvalidOperationException($"Version '{wanted?.Value}' of '{item.Id}' not found");
            var stream_id = "st" + _nextId++;
            _streams[stream_id] = new MemoryStream(version.Content, false);
            return new XElement(_reply + "sendResponse", new XElement("openstreamResult", new XElement("idStream", stream_id), new XElement("fileExtension", version.Extension)));
        }

        private XElement ReadStream(XElement request)
        {
            var stream_id = (string)request.Element("idStream");
            if (!_streams.TryGetValue(stream_id, out var stream))
                throw new InvalidOperationException($"Stream '{stream_id}' not found");
            var chunk = new byte[Math.Min((int)request.Element("numBytes"), stream.Length - stream.Position)];
            stream.Read(chunk, 0, chunk.Length);
            var last = stream.Position >= stream.Length;
            if (last)
                _streams.Remove(stream_id);
            return new XElement(_reply + "readstreamResult", new XElement("dataChunk", Convert.ToBase64String(chunk)), new XElement("lastChunk", last ? "true" : "false"));
        }

        private XElement UpdateMetadata(XElement request)
        {
            var updated = new List<string>();
            foreach (var info in request.Element("updatemetadataInput").Elements("updatemetadataInfo"))
            {
                var item = Find((string)info.Element("idObject"));
                foreach (var field in info.Element("catalogueFields")?.Elements("catalogueField") ?? Enumerable.Empty<XElement>())
                    item.Fields[(string)field.Element("idCatalogue") + "/" + (string)field.Element("idField")] = (string)field.Element("value");
                updated.Add(item.Id);
            }
            return new XElement(_reply + "updatemetadataResult", updated.Select(id => new XElement("idObject", id)));
        }

        /// <summary> An object as inspect and fetchsearch give it: the attributes, behaviours and sections asked for. </summary>
        private XElement Object(Item item, string attributes, string behaviours, string sections)
        {
            var asked = new HashSet<string>((attributes ?? "").Split(','));
            var have = new HashSet<string>((behaviours ?? "").Split(','));
            var parts = new HashSet<string>((sections ?? "").Split(','));
            var version = item.Versions.LastOrDefault();
            var values = new Dictionary<string, object>
            {
                ["name"] = item.Name,
                ["idObject"] = item.Id,
                ["numChildCount"] = Items.Values.Count(i => i.ParentId == item.Id),
            };
            if (version != null)
            {
                values["idVersionCurrent"] = version.Id;
                values["textVersionLabel"] = version.Label;
                values["typeFileVersCurr"] = version.Extension;
                values["numBytesFile"] = version.Content.Length;
            }

            var behaviour = new XElement("behaviours");
            if (have.Contains("idObject")) behaviour.Add(new XElement("idObject", item.Id));
            if (have.Contains("className")) behaviour.Add(new XElement("className", item.ClassName));
            if (have.Contains("container")) behaviour.Add(Typed("container", item.Container));
            if (have.Contains("versions") && version != null)
                behaviour.Add(new XElement("versions", new XElement("latestDraftId", version.Id), new XElement("latestDraftDate", version.Date.ToString("s")),
                                           item.Versions.Select(v => new XElement("version", new XElement("idObject", v.Id), new XElement("idVersion", v.Number), new XElement("label", v.Label)))));
            if (have.Contains("referencesByFolders") && item.ParentId != null && Items.TryGetValue(item.ParentId, out var parent))
                behaviour.Add(new XElement("references", new XElement("treeReference", new XElement("name", "folders"), new XElement("parent", parent.Id), new XElement("parentName", parent.Name))));

            return new XElement("object",
                                new XElement("attributes", values.Where(v => asked.Contains(v.Key)).Select(v => new XElement("attribute", new XElement("name", v.Key), Typed("value", v.Value)))),
                                behaviour,
                                parts.Contains("catalogues")
                                    ? new XElement("catalogues", item.Fields.GroupBy(f => f.Key.Split('/')[0]).Select(g => new XElement("catalogue", new XElement("catalogId", g.Key),
                                          new XElement("fields", g.Select(f => new XElement("field", new XElement("fieldId", f.Key.Split('/')[1]), new XElement("name", f.Key.Split('/')[1]), Typed("value", f.Value)))))))
                                    : null);
        }

        private static XElement Typed(string name, object value)
        {
            var type = value is bool ? "xsd:boolean" : value is int ? "xsd:int" : "xsd:string";
            var text = value is bool b ? (b ? "true" : "false") : Convert.ToString(value);
            return new XElement(name, new XAttribute(XSI + "type", type), text);
        }
    }
}
