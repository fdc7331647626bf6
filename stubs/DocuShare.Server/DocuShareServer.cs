// Stands in for a DocuShare server's HTTP/XML interface as the DocuShare plug-in and connector (016) call it, under
// /dscgi/ds.py/: LOGIN (a session cookie for a user's name and password), PROPFIND (an object's properties, a collection's
// children with Depth 1, the class schemas), SEARCH (and/or trees of eq/contains conditions with * wildcards, in a scope),
// MKCOL (a new collection), APPLYUPLOAD (a new document from a multipart form, or a new version of a document), PROPPATCH
// (an object's or version's properties) and GET (a document's current content; also /dsweb/Get/). It is an HTTP listener on 127.0.0.1 keeping
// users, class schemas, collections and documents with their versions in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace DocuShare.Server
{
    public sealed class DocuShareServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private int _next = 1;

        public DocuShareServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            Task.Run(Serve);
            Objects["Server"] = new DsObject { Handle = "Server", Class = "Server", IsCollection = true, Properties = { ["displayname"] = "DocuShare" } };
            Classes.Add(new DsClass("Document", "Document", "title", "summary", "description", "keywords", "author"));
            Classes.Add(new DsClass("Collection", "Collection", "title", "summary", "description", "keywords"));
        }

        /// <summary>The server address to give the connector or plug-in (http://127.0.0.1:port).</summary>
        public string Url { get; }
        public Dictionary<string, DsObject> Objects { get; } = new Dictionary<string, DsObject>();
        public List<DsClass> Classes { get; } = new List<DsClass>();
        public Dictionary<string, string> Passwords { get; } = new Dictionary<string, string>();
        public List<string> Requests { get; } = new List<string>();

        public void Dispose() => _listener.Close();

        public DsObject AddUser(string user_name, string password)
        {
            Passwords[user_name] = password;
            return Add("User", null, user_name, false, ("username", user_name));
        }

        public DsObject AddCollection(string parent, string title) => Add("Collection", parent, title, true);

        public DsObject AddDocument(string parent, string title, string content_type, byte[] content, string class_name = "Document", params (string, string)[] properties)
        {
            var document = Add(class_name, parent, title, false, properties);
            document.Properties["getcontenttype"] = content_type;
            document.Properties["document"] = title;
            AddVersion(document, content);
            return document;
        }

        public DsObject AddVersion(DsObject document, byte[] content)
        {
            var version = Add("Version", null, document.Title, false);
            version.Content = content;
            document.Versions.Add(version);
            return version;
        }

        private DsObject Add(string class_name, string parent, string title, bool collection, params (string, string)[] properties)
        {
            var item = new DsObject { Handle = (class_name == "Document" ? "File" : class_name) + "-" + _next++, Class = class_name, Parent = parent, IsCollection = collection };
            item.Properties["displayname"] = item.Properties["title"] = title;
            foreach (var (name, value) in properties)
                item.Properties[name] = value;
            Objects[item.Handle] = item;
            return item;
        }

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                try
                {
                    lock (_lock)
                        Answer(http);
                }
                catch (Exception ex)
                {
                    Write(http.Response, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
                }
            }
        }

        private void Answer(HttpListenerContext http)
        {
            var request = http.Request;
            // The clients join the server address and the interface's path with a doubled '/'.
            var path = request.Url.AbsolutePath.TrimStart('/');
            // The plug-in fetches a document's content from /dsweb/Get/<handle>, which answers as GET does.
            if (path.StartsWith("dsweb/Get/"))
                path = "dscgi/ds.py/GET/" + path.Substring("dsweb/Get/".Length);
            if (!path.StartsWith("dscgi/ds.py/"))
            {
                Write(http.Response, 404, "text/plain", new byte[0]);
                return;
            }
            var parts = path.Substring("dscgi/ds.py/".Length).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var action = parts.FirstOrDefault() ?? "";
            var handle = parts.Length > 1 ? parts[1] : "Server";
            var class_name = parts.Length > 2 ? parts[2] : null;
            Requests.Add(action + " " + handle);
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            var response = http.Response;

            if (action == "LOGIN")
            {
                var login = XElement.Load(new MemoryStream(body.ToArray()));
                var user_name = (string)login.Element("username");
                if (!Passwords.TryGetValue(user_name ?? "", out var password) || password != (string)login.Element("password"))
                {
                    Write(response, 401, "text/plain", new byte[0]);
                    return;
                }
                var session = Guid.NewGuid().ToString("N");
                _sessions[session] = user_name;
                response.Headers["DocuShare-user"] = user_name;
                response.Headers["DocuShare-handle"] = Objects.Values.First(o => o.Class == "User" && o.Title == user_name).Handle;
                response.Headers["Set-Cookie"] = "AmberUser=" + session;
                Write(response, 200, "text/xml", new byte[0]);
                return;
            }

            var cookie = Regex.Match(request.Headers["Cookie"] ?? "", @"AmberUser=(\w+)");
            if (!cookie.Success || !_sessions.TryGetValue(cookie.Groups[1].Value, out var user))
            {
                Write(response, 401, "text/plain", new byte[0]);
                return;
            }
            if (!Objects.TryGetValue(handle, out var target))
            {
                Write(response, 404, "text/plain", new byte[0]);
                return;
            }

            switch (action)
            {
                case "PROPFIND":
                    var find = XElement.Load(new MemoryStream(body.ToArray()));
                    if (find.Descendants("classschema").Any())
                    {
                        var schemata = new XElement("schemata", Classes.Select(c => c.ToXml()));
                        MultiStatus(response, new[] { Response(target.Handle, new XElement("prop", schemata)) });
                        return;
                    }
                    var names = find.Element("prop")?.Elements().Select(e => e.Name.LocalName).ToList();
                    var items = new List<DsObject> { target };
                    if (request.Headers["Depth"] == "1")
                        items.AddRange(Objects.Values.Where(o => o.Parent == target.Handle));
                    MultiStatus(response, items.Select(o => Response(o.Handle, o.ToProp(names, Objects))));
                    return;

                case "SEARCH":
                    var search = XElement.Load(new MemoryStream(body.ToArray())).Element("simplesearch");
                    var selected = search.Element("select")?.Element("prop")?.Elements().Select(e => e.Name.LocalName).ToList();
                    var scope = (string)search.Element("from")?.Element("scope")?.Element("href");
                    var limit = (int?)search.Element("limit")?.Element("nresults") ?? int.MaxValue;
                    var where = search.Element("where").Elements().FirstOrDefault();
                    var found = Objects.Values.Where(o => o.Class != "Server" && o.Class != "Version" && (string.IsNullOrEmpty(scope) || IsInside(o, scope)) && Matches(o, where))
                                       .Take(limit);
                    MultiStatus(response, found.Select(o => Response(o.Handle, o.ToProp(selected, Objects))));
                    return;

                case "MKCOL":
                    var title = (string)XElement.Load(new MemoryStream(body.ToArray())).Descendants("displayname").Single();
                    var collection = Add(class_name ?? "Collection", target.Handle, title, true);
                    response.Headers["DocuShare-handle"] = collection.Handle;
                    Write(response, 201, "text/xml", new byte[0]);
                    return;

                case "APPLYUPLOAD":
                    var form = ReadForm(request.ContentType, body.ToArray());
                    var content = form["file1"].Content;
                    if (target.IsCollection)
                    {
                        var document = AddDocument(target.Handle, form.TryGetValue("title", out var t) ? t.Text : form["file1"].FileName, ContentType(form["file1"].FileName),
                                                   content, class_name ?? "Document");
                        document.Properties["document"] = form["file1"].FileName;
                        document.Properties["entityowner"] = user;
                        foreach (var field in form.Where(f => f.Key != "file1" && f.Key != "parent"))
                            document.Properties[field.Key] = field.Value.Text;
                        Write(response, 201, "text/xml", Xml(new XElement("document", Ref("handle", document.Handle), new XElement("preferred_version", Ref("handle", document.Versions.Last().Handle)))));
                    }
                    else
                    {
                        var version = AddVersion(target, content);
                        Write(response, 200, "text/xml", Xml(new XElement("preferred_version", Ref("handle", version.Handle))));
                    }
                    return;

                case "PROPPATCH":
                    foreach (var property in XElement.Load(new MemoryStream(body.ToArray())).Element("set").Element("prop").Elements())
                        target.Properties[property.Name.LocalName] = property.Value;
                    if (target.Properties.TryGetValue("title", out var new_title))
                        target.Properties["displayname"] = new_title;
                    MultiStatus(response, new[] { Response(target.Handle, new XElement("prop")) });
                    return;

                case "GET":
                    Write(response, 200, target.Properties.TryGetValue("getcontenttype", out var type) ? type : "application/octet-stream", target.Versions.Last().Content);
                    return;
            }
            Write(response, 400, "text/plain", new byte[0]);
        }

        private bool IsInside(DsObject item, string scope)
        {
            for (var parent = item.Parent; parent != null; parent = Objects.TryGetValue(parent, out var p) ? p.Parent : null)
                if (parent == scope)
                    return true;
            return false;
        }

        /// <summary>and/or of eq/contains conditions; an empty and/or asks nothing.</summary>
        private bool Matches(DsObject item, XElement where)
        {
            if (where == null)
                return true;
            switch (where.Name.LocalName)
            {
                case "and": return where.Elements().All(e => Matches(item, e));
                case "or": return !where.Elements().Any() || where.Elements().Any(e => Matches(item, e));
            }
            var property = where.Element("prop").Elements().Single().Name.LocalName;
            var literal = (string)where.Element("literal") ?? "";
            string value;
            switch (property)
            {
                case "entitytype": value = item.Class; break;
                case "handle": value = item.Handle; break;
                case "content": value = item.Versions.Count > 0 ? Encoding.UTF8.GetString(item.Versions.Last().Content) : ""; break;
                default: item.Properties.TryGetValue(property, out value); break;
            }
            var pattern = Regex.Escape(literal.Trim('*')).Replace("\\*", ".*");
            if (where.Name.LocalName == "eq" && !literal.StartsWith("*") && !literal.EndsWith("*"))
                return string.Equals(value, literal, StringComparison.OrdinalIgnoreCase);
            return value != null && Regex.IsMatch(value, (literal.StartsWith("*") || where.Name.LocalName == "contains" ? "" : "^") + pattern +
                                                          (literal.EndsWith("*") || where.Name.LocalName == "contains" ? "" : "$"), RegexOptions.IgnoreCase);
        }

        private static string ContentType(string file_name)
        {
            switch (Path.GetExtension(file_name ?? "").ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".tif": case ".tiff": return "image/tiff";
                case ".txt": return "text/plain";
                default: return "application/octet-stream";
            }
        }

        /// <summary>The parts of a multipart/form-data body by name: their text, file name and bytes.</summary>
        private static Dictionary<string, (string Text, string FileName, byte[] Content)> ReadForm(string content_type, byte[] body)
        {
            var boundary = Encoding.ASCII.GetBytes("--" + Regex.Match(content_type, "boundary=(.+)").Groups[1].Value.Trim('"'));
            var form = new Dictionary<string, (string, string, byte[])>();
            var at = IndexOf(body, boundary, 0);
            while (at >= 0)
            {
                var start = at + boundary.Length + 2;
                var next = IndexOf(body, boundary, start);
                if (next < 0)
                    break;
                var header_end = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                var header = Encoding.UTF8.GetString(body, start, header_end - start);
                var content = body.Skip(header_end + 4).Take(next - 2 - header_end - 4).ToArray();
                var name = Regex.Match(header, "name=\"([^\"]*)\"").Groups[1].Value;
                var file_name = Regex.Match(header, "filename=\"([^\"]*)\"");
                form[name] = (Encoding.UTF8.GetString(content), file_name.Success ? file_name.Groups[1].Value : null, content);
                at = next;
            }
            return form;
        }

        private static int IndexOf(byte[] data, byte[] find, int from)
        {
            for (var i = from; i <= data.Length - find.Length; i++)
            {
                var j = 0;
                while (j < find.Length && data[i + j] == find[j])
                    j++;
                if (j == find.Length)
                    return i;
            }
            return -1;
        }

        internal static XElement Ref(string name, string handle) => new XElement(name, new XElement("dsref", new XAttribute("handle", handle)));

        private static XElement Response(string handle, XElement prop) =>
            new XElement("response", new XElement("href", handle), new XElement("propstat", prop, new XElement("status", "HTTP/1.1 200 OK")));

        private static void MultiStatus(HttpListenerResponse response, IEnumerable<XElement> responses) =>
            Write(response, 207, "text/xml", Xml(new XElement("multistatus", responses)));

        private static byte[] Xml(XElement element) => Encoding.UTF8.GetBytes(element.ToString(SaveOptions.DisableFormatting));

        private static void Write(HttpListenerResponse response, int status, string content_type, byte[] content)
        {
            response.StatusCode = status;
            response.ContentType = content_type;
            response.ContentLength64 = content.Length;
            response.OutputStream.Write(content, 0, content.Length);
            response.Close();
        }
    }

    public sealed class DsObject
    {
        public string Handle { get; set; }
        public string Class { get; set; }
        public string Parent { get; set; }
        public bool IsCollection { get; set; }
        public byte[] Content { get; set; }
        public string Title => Properties.TryGetValue("title", out var title) ? title : null;
        public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();
        public List<DsObject> Versions { get; } = new List<DsObject>();

        /// <summary>The asked properties that the object has (all when none are named).</summary>
        internal XElement ToProp(List<string> names, Dictionary<string, DsObject> objects)
        {
            var prop = new XElement("prop", DocuShareServer.Ref("handle", Handle));
            if (Parent != null)
                prop.Add(DocuShareServer.Ref("parents", Parent));
            if (IsCollection)
                prop.Add(new XElement("iscollection"));
            foreach (var property in Properties.Where(p => names == null || names.Contains(p.Key)))
                prop.Add(property.Key == "entityowner" && objects.Values.FirstOrDefault(o => o.Class == "User" && o.Title == property.Value) is DsObject owner
                             ? DocuShareServer.Ref("entityowner", owner.Handle)
                             : new XElement(property.Key, property.Value));
            return prop;
        }
    }

    /// <summary>A class schema: its properties, with menu items for a Menu property.</summary>
    public sealed class DsClass
    {
        public DsClass(string name, string base_class, params string[] system_properties)
        {
            Name = name;
            BaseClass = base_class;
            foreach (var property in system_properties)
                Properties.Add((property, "String", true, new string[0]));
        }

        public string Name { get; }
        public string BaseClass { get; }
        public List<(string Name, string Type, bool System, string[] Items)> Properties { get; } = new List<(string, string, bool, string[])>();

        internal XElement ToXml() =>
            new XElement("classschema", new XAttribute("name", Name), new XElement("label", Name), new XElement("base_class", BaseClass), new XElement("isInstantiable"),
                         Properties.Select(p => new XElement("propschema", new XElement("name", p.Name), new XElement("label", p.Name), new XElement("type", p.Type),
                                                             p.System ? new XElement("system") : null, new XElement("length", p.Type == "Menu" ? p.Items.Length : 128),
                                                             p.Type == "Menu" ? new XElement("items", p.Items.Select((item, i) => new XElement("item", new XAttribute("id", i + 1), new XAttribute("position", i + 1), item))) : null)));
    }
}
