// Stands in for the iManage Work server as the iManage Work connector (054) calls it: the session sign-in
// (PUT api/v1/session/login, answering an X-Auth-Token that every later request carries) and the REST API in both
// of the forms the connector speaks, V2 (api/v2/customers/{customer}/libraries/{library}/...) and V1 (api/v1/...,
// the user's default library). It is an HTTP listener on 127.0.0.1 keeping, per library, users, document classes,
// custom attribute values, workspaces, folders and documents with their versions in memory, and answers the
// look-ups, searches, browsing, uploads and downloads from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace iManage.Work.Server
{
    public sealed class WorkServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _passwords = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
        private int _nextNumber = 1000;

        public WorkServer(string customer_id = "1", string default_library = "ACTIVE")
        {
            CustomerId = customer_id;
            DefaultLibrary = default_library;
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            Task.Run(Serve);
        }

        /// <summary>The service URL to give the connector (http://127.0.0.1:port/).</summary>
        public string Url { get; }
        public string CustomerId { get; }
        public string DefaultLibrary { get; }

        /// <summary>Each request as "METHOD /path?query", in order.</summary>
        public List<string> Requests { get; } = new List<string>();

        public Dictionary<string, Library> Libraries { get; } = new Dictionary<string, Library>(StringComparer.OrdinalIgnoreCase);

        public Library this[string library] => Libraries.TryGetValue(library, out var found) ? found : Libraries[library] = new Library();

        public void AddUser(string library, string user_id, string password, string full_name, string email = null)
        {
            lock (_lock)
            {
                _passwords[user_id] = password;
                this[library].Users.Add(new JObject { ["id"] = user_id, ["user_id"] = user_id, ["full_name"] = full_name, ["email"] = email, ["database"] = library });
            }
        }

        public JObject AddClass(string library, string alias, string description, string parent = null)
        {
            var item = new JObject { ["id"] = alias, ["description"] = description, ["database"] = library };
            lock (_lock) (parent == null ? this[library].Classes : this[library].SubClasses).Add(parent == null ? item : new JObject(item) { ["parent"] = parent });
            return item;
        }

        public JObject AddCustom(string library, int number, string alias, string description, string parent_alias = null)
        {
            var item = new JObject { ["id"] = alias, ["description"] = description, ["enabled"] = true, ["database"] = library, ["custom_number"] = number };
            if (parent_alias != null)
                item["parent"] = new JObject { ["id"] = parent_alias };
            lock (_lock) this[library].Customs.Add(item);
            return item;
        }

        public JObject AddWorkspace(string library, string name, string custom1 = null, string custom2 = null, string owner = null)
        {
            var item = new JObject { ["id"] = NewContainerId(library), ["name"] = name, ["description"] = name, ["wstype"] = "workspace", ["database"] = library, ["owner"] = owner, ["custom1"] = custom1, ["custom2"] = custom2 };
            lock (_lock) this[library].Workspaces.Add(item);
            return item;
        }

        public JObject AddFolder(string library, string parent_id, string name, string folder_type = "regular", string owner = null, string default_security = "public")
        {
            lock (_lock)
            {
                var store = this[library];
                var parent = store.Find(parent_id);
                var item = new JObject
                {
                    ["id"] = NewContainerId(library), ["name"] = name, ["description"] = name, ["wstype"] = "folder", ["folder_type"] = folder_type,
                    ["database"] = library, ["parent_id"] = parent_id, ["owner"] = owner, ["default_security"] = default_security,
                    ["workspace_id"] = (string)parent?["wstype"] == "workspace" ? parent_id : (string)parent?["workspace_id"],
                    ["profile"] = new JObject { ["class"] = "DOC", ["custom1"] = parent?["custom1"], ["custom2"] = parent?["custom2"] }
                };
                store.Folders.Add(item);
                return item;
            }
        }

        /// <summary>A document filed in the folder, with its first version's content.</summary>
        public JObject AddDocument(string library, string folder_id, JObject profile, byte[] content)
        {
            lock (_lock)
            {
                var store = this[library];
                var number = ++_nextNumber;
                var document = new JObject(profile)
                {
                    ["id"] = library + "!" + number + ".1", ["document_number"] = number, ["version"] = 1, ["wstype"] = "document", ["database"] = library,
                    ["size"] = content.Length, ["folders"] = new JArray(folder_id)
                };
                store.Documents.Add(document);
                store.Contents[(string)document["id"]] = content;
                return document;
            }
        }

        public void Dispose() => _listener.Close();

        private string NewContainerId(string library) => library + "!" + ++_nextNumber;

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                try
                {
                    Answer(http);
                }
                catch (Exception ex)
                {
                    Write(http.Response, 500, Error("server_error", ex.Message));
                }
            }
        }

        private void Answer(HttpListenerContext http)
        {
            var request = http.Request;
            byte[] body;
            using (var buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            var path = request.Url.AbsolutePath.Trim('/');
            var query = HttpUtility.ParseQueryString(request.Url.Query);
            lock (_lock) Requests.Add(request.HttpMethod + " " + request.RawUrl);

            if (path == "api/v1/session/login" && request.HttpMethod == "PUT")
            {
                var login = JObject.Parse(Encoding.UTF8.GetString(body));
                var user_id = (string)login["user_id"];
                lock (_lock)
                {
                    if (user_id == null || !_passwords.TryGetValue(user_id, out var password) || password != (string)login["password"])
                    {
                        Write(http.Response, 401, Error("LOGIN_FAILED", "Invalid username or password"));
                        return;
                    }
                    var token = Guid.NewGuid().ToString("N");
                    // Tokens stored here never expire or get removed in this stub, even though the
                    // login answer gives a max_age of 3600, so a token stays valid for as long as
                    // the server runs; the real iManage Work server ends a session once it has
                    // timed out and then answers requests carrying its token with 401.
                    _tokens[token] = user_id;
                    Write(http.Response, 200, new JObject { ["X-Auth-Token"] = token, ["max_age"] = 3600, ["user"] = new JObject { ["id"] = user_id } });
                }
                return;
            }

            string user;
            lock (_lock)
            {
                var token = request.Headers["X-Auth-Token"];
                if (token == null || !_tokens.TryGetValue(token, out user))
                {
                    Write(http.Response, 401, Error("TOKEN_INVALID", "Authentication token is missing or expired"));
                    return;
                }
            }

            // The library part: api/v2/customers/{customer}/libraries/{library}/... or api/v1/... (the default library).
            string library;
            string[] parts;
            var segments = path.Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (segments.Length > 5 && segments[1] == "v2" && segments[2] == "customers" && segments[3] == CustomerId && segments[4] == "libraries")
            {
                library = segments[5];
                parts = segments.Skip(6).ToArray();
            }
            else if (segments.Length > 2 && segments[1] == "v1")
            {
                library = DefaultLibrary;
                parts = segments.Skip(2).ToArray();
            }
            else
            {
                Write(http.Response, 404, Error("NOT_FOUND", "No such resource: " + path));
                return;
            }

            lock (_lock)
            {
                if (!Libraries.TryGetValue(library, out var store))
                {
                    Write(http.Response, 404, Error("NRC_NO_RECORD", "Library not found: " + library));
                    return;
                }
                var (status, answer, content) = Route(store, user, request.HttpMethod, parts, query, body, request.ContentType);
                if (content != null)
                {
                    http.Response.StatusCode = status;
                    http.Response.ContentType = "application/octet-stream";
                    http.Response.OutputStream.Write(content, 0, content.Length);
                    http.Response.Close();
                }
                else
                    Write(http.Response, status, answer);
            }
        }

        private (int, JToken, byte[]) Route(Library store, string user, string method, string[] parts, System.Collections.Specialized.NameValueCollection query, byte[] body, string content_type)
        {
            var route = method + " " + string.Join("/", parts.Select((p, i) => i % 2 == 1 && parts.Length > 1 && !IsKeyword(p) ? "{}" : p));
            var limit = int.TryParse(query["limit"], out var l) && l > 0 ? l : int.MaxValue;
            JObject Json() => JObject.Parse(Encoding.UTF8.GetString(body));
            (int, JToken, byte[]) Data(JToken data) => (200, new JObject { ["data"] = data }, null);
            (int, JToken, byte[]) List(IEnumerable<JObject> items) => Data(new JArray(items.Take(limit).Select(i => new JObject(i))));
            (int, JToken, byte[]) NotFound(string what) => (404, Error("NRC_NO_RECORD", what + " not found"), null);

            switch (route)
            {
                case "GET users/me":
                    return Data(store.Users.FirstOrDefault(u => (string)u["id"] == user));
                case "GET users":
                    return List(store.Users.Where(u => Matches(query["query"], u, "id", "full_name") && Equal(query["email"], u["email"])));
                case "GET users/{}":
                    return List(store.Users.Where(u => Equal(parts[1], u["id"])));
                case "GET classes":
                    return List(store.Classes.Where(c => Matches(query["query"], c, "id", "description") && Equal(query["alias"], c["id"])));
                case "GET classes/{}":
                    return store.Classes.FirstOrDefault(c => Equal(parts[1], c["id"])) is JObject found_class ? Data(found_class) : NotFound("Class");
                case "GET classes/{}/subclasses":
                    return List(store.SubClasses.Where(c => Equal(parts[1], c["parent"]) && Matches(query["query"], c, "id", "description")));
            }

            if (method == "GET" && parts.Length == 3 && parts[0] == "customs" && parts[2] == "search")
                return List(Customs(store, parts[1], query));
            if (method == "GET" && parts.Length == 5 && parts[0] == "customs" && parts[4] == "search")
                return List(Customs(store, parts[3], query).Where(c => Equal(parts[2], c["parent"]?["id"])));
            if (method == "GET" && parts.Length == 2 && parts[0].StartsWith("custom"))
                return Customs(store, parts[0], query).FirstOrDefault(c => Equal(parts[1], c["id"])) is JObject custom ? Data(custom) : NotFound("Custom attribute");

            switch (route)
            {
                case "POST workspaces/search":
                    {
                        var filters = (JObject)Json()["filters"] ?? new JObject();
                        var found = store.Workspaces.Where(w => WorkspaceMatches(w, filters)).Take(filters["limit"] != null ? (int)filters["limit"] : limit);
                        return (200, new JObject { ["data"] = new JObject { ["results"] = new JArray(found.Select(w => new JObject(w))) } }, null);
                    }
                case "GET workspaces/search":
                    return List(store.Workspaces.Where(w => WorkspaceMatches(w, JObject.FromObject(query.AllKeys.ToDictionary(k => k, k => query[k])))));
                case "GET workspaces/{}":
                    return store.Workspaces.FirstOrDefault(w => Equal(parts[1], w["id"])) is JObject workspace ? Data(workspace) : NotFound("Workspace");
                case "GET workspaces/{}/children":
                    return List(store.Folders.Where(f => Equal(parts[1], f["parent_id"])));
                case "POST workspaces/{}/folders":
                case "POST folders/{}/subfolders":
                    {
                        if (store.Find(parts[1]) == null)
                            return NotFound("Container");
                        var folder = Json();
                        return Data(AddFolder(store.Name(this), parts[1], (string)folder["name"], (string)folder["folder_type"] ?? "regular", user, (string)folder["default_security"] ?? "public"));
                    }
                case "GET folders":
                    return List(store.Folders.Where(f => Equal(query["name"], f["name"]) && Equal(query["owner"], f["owner"])
                                                          && (string.IsNullOrEmpty(query["container_id"]) || Equal(query["container_id"], f["workspace_id"]) || Equal(query["container_id"], f["parent_id"]))
                                                          && Equal(query["custom1"], f["profile"]?["custom1"]) && Equal(query["custom2"], f["profile"]?["custom2"])));
                case "GET folders/{}":
                    return store.Folders.FirstOrDefault(f => Equal(parts[1], f["id"])) is JObject found_folder ? Data(found_folder) : NotFound("Folder");
                case "GET folders/{}/path":
                    return store.Folders.FirstOrDefault(f => Equal(parts[1], f["id"])) is JObject path_folder ? List(new[] { path_folder }) : NotFound("Folder");
                case "GET folders/{}/operations":
                    {
                        // The user may add to a container it owns or one whose default security is public.
                        if (!(store.Find(parts[1]) is JObject container))
                            return NotFound("Folder");
                        var allowed = string.Equals(user, (string)container["owner"], StringComparison.OrdinalIgnoreCase) || ((string)container["default_security"] ?? "public") == "public";
                        return Data(new JObject { ["add_content"] = allowed, ["add_folders"] = allowed });
                    }
                case "GET folders/{}/children":
                    {
                        var folders = query["exclude_docs"] == "true" || query["include_folders"] != "false" ? store.Folders.Where(f => Equal(parts[1], f["parent_id"])) : Enumerable.Empty<JObject>();
                        var documents = query["exclude_docs"] == "true" ? Enumerable.Empty<JObject>() : store.Documents.Where(d => d["folders"].Any(f => Equal(parts[1], f)));
                        return List(folders.Concat(documents));
                    }
                case "POST folders/{}/documents":
                    {
                        if (!(store.Find(parts[1]) is JObject folder) || (string)folder["wstype"] != "folder")
                            return NotFound("Folder");
                        var (profile, file) = ReadMultipart(content_type, body);
                        var document = AddDocument(store.Name(this), parts[1], (JObject)profile["doc_profile"] ?? new JObject(), file);
                        document["author"] = document["author"] ?? user;
                        document["operator"] = document["operator"] ?? user;
                        return (201, new JObject { ["data"] = new JObject(document) }, null);
                    }
                case "POST documents/search":
                    {
                        var search = Json();
                        var filters = (JObject)search["filters"] ?? new JObject();
                        return (200, new JObject { ["data"] = new JArray(store.Documents.Where(d => DocumentMatches(store, d, filters)).Take(search["limit"] != null ? (int)search["limit"] : int.MaxValue).Select(d => new JObject(d))) }, null);
                    }
                case "GET documents":
                    return List(store.Documents.Where(d => DocumentMatches(store, d, JObject.FromObject(query.AllKeys.ToDictionary(k => k, k => query[k])))));
                case "GET documents/{}":
                    return Latest(store, parts[1]) is JObject found_document ? Data(found_document) : NotFound("Document");
                case "PUT documents/{}":
                    {
                        if (!(Latest(store, parts[1]) is JObject document))
                            return NotFound("Document");
                        foreach (var property in Json().Properties())
                            if (property.Value.Type != JTokenType.Null)
                                document[property.Name] = property.Value;
                        return (200, new JObject(), null);
                    }
                case "GET documents/{}/download":
                    return Latest(store, parts[1]) is JObject download ? (200, null, store.Contents[(string)download["id"]]) : NotFound("Document");
                case "POST documents/{}/versions":
                case "PUT documents/{}/file":
                    {
                        if (!(Latest(store, parts[1]) is JObject document))
                            return NotFound("Document");
                        var (profile, file) = ReadMultipart(content_type, body);
                        var replace = method == "PUT";
                        var version = replace ? document : new JObject(document);
                        foreach (var property in ((JObject)profile["doc_profile"] ?? new JObject()).Properties())
                            if (property.Value.Type != JTokenType.Null)
                                version[property.Name] = property.Value;
                        if (!replace)
                        {
                            version["version"] = (int)document["version"] + 1;
                            version["id"] = store.Name(this) + "!" + document["document_number"] + "." + version["version"];
                            store.Documents.Add(version);
                        }
                        version["size"] = file.Length;
                        store.Contents[(string)version["id"]] = file;
                        return (201, new JObject { ["data"] = new JObject(version) }, null);
                    }
                case "GET documents/{}/security":
                    return Latest(store, parts[1]) is JObject secured ? (200, new JObject { ["default_security"] = secured["default_security"] ?? "public", ["data"] = secured["security"] ?? new JArray() }, null) : NotFound("Document");
                case "POST documents/{}/security":
                    {
                        if (!(Latest(store, parts[1]) is JObject document))
                            return NotFound("Document");
                        var security = Json();
                        document["default_security"] = security["default_security"];
                        document["security"] = security["include"];
                        return (200, new JObject { ["default_security"] = document["default_security"], ["data"] = document["security"] }, null);
                    }
            }
            return (404, Error("NOT_FOUND", "No such resource: " + string.Join("/", parts)), null);
        }

        private static bool IsKeyword(string part) => part == "subclasses" || part == "children" || part == "search" || part == "documents" || part == "versions"
                                                     || part == "file" || part == "download" || part == "security" || part == "folders" || part == "subfolders" || part == "path" || part == "me" || part == "operations";

        private static IEnumerable<JObject> Customs(Library store, string custom, System.Collections.Specialized.NameValueCollection query)
        {
            var number = int.Parse(custom.Substring("custom".Length));
            return store.Customs.Where(c => (int)c["custom_number"] == number && Matches(query["query"], c, "id", "description") && Equal(query["name"], c["id"]))
                                .OrderBy(c => (string)c["id"], StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>The latest version of the document the id names (any version of it).</summary>
        private static JObject Latest(Library store, string id)
        {
            var number = id.Contains("!") ? id.Split('!')[1].Split('.')[0] : id.Split('.')[0];
            return store.Documents.Where(d => (string)d["document_number"] == number).OrderByDescending(d => (int)d["version"]).FirstOrDefault();
        }

        private static bool WorkspaceMatches(JObject workspace, JObject filters)
        {
            return Wildcard((string)filters["name"], (string)workspace["name"]) && Wildcard((string)filters["description"], (string)workspace["description"])
                && Equal((string)filters["custom1"], workspace["custom1"]) && Equal((string)filters["custom2"], workspace["custom2"]);
        }

        /// <summary>Only the latest version of each document is found; a container limits it to the documents filed there.</summary>
        private static bool DocumentMatches(Library store, JObject document, JObject filters)
        {
            if (Latest(store, (string)document["id"]) != document)
                return false;
            var container = (string)filters["container_id"];
            return Wildcard((string)filters["name"], (string)document["name"]) && Equal((string)filters["custom1"], document["custom1"]) && Equal((string)filters["custom2"], document["custom2"])
                && Equal((string)filters["document_number"], document["document_number"]) && Equal((string)filters["author"], document["author"])
                && (string.IsNullOrEmpty(container) || document["folders"].Any(f => Equal(container, f) || Equal(container, store.Find((string)f)?["workspace_id"])));
        }

        /// <summary>An empty filter matches; '*' stands for any text, case-insensitive.</summary>
        private static bool Wildcard(string filter, string value)
        {
            if (string.IsNullOrEmpty(filter))
                return true;
            var pattern = "^" + System.Text.RegularExpressions.Regex.Escape(filter).Replace("\\*", ".*") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(value ?? "", pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        private static bool Equal(string filter, JToken value) => string.IsNullOrEmpty(filter) || string.Equals(filter, (string)value, StringComparison.OrdinalIgnoreCase);

        /// <summary>A free query matches where it is part of any of the named values, case-insensitive.</summary>
        private static bool Matches(string query, JObject item, params string[] names)
        {
            return string.IsNullOrEmpty(query) || names.Any(n => ((string)item[n] ?? "").IndexOf(query.Trim('*'), StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>The "profile" part (JSON) and the "file" part (bytes) of a multipart/form-data body.</summary>
        private static (JObject, byte[]) ReadMultipart(string content_type, byte[] body)
        {
            var boundary = content_type.Split(';').Select(p => p.Trim()).First(p => p.StartsWith("boundary=")).Substring("boundary=".Length).Trim('"');
            var delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            JObject profile = null;
            byte[] file = null;
            var start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                var part_start = start + delimiter.Length + 2;
                var next = IndexOf(body, delimiter, part_start);
                if (next < 0)
                    break;
                var header_end = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), part_start);
                var headers = Encoding.UTF8.GetString(body, part_start, header_end - part_start);
                var content = body.Skip(header_end + 4).Take(next - 2 - (header_end + 4)).ToArray();
                if (headers.Contains("name=profile"))
                    profile = JObject.Parse(Encoding.UTF8.GetString(content));
                else if (headers.Contains("name=file"))
                    file = content;
                start = next;
            }
            return (profile ?? new JObject(), file ?? new byte[0]);
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (var i = from; i <= data.Length - pattern.Length; i++)
            {
                var j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }

        private static JObject Error(string code, string message) => new JObject { ["code"] = code, ["code_message"] = message };

        private static void Write(HttpListenerResponse response, int status, JToken json)
        {
            var bytes = Encoding.UTF8.GetBytes(json?.ToString(Formatting.None) ?? "");
            response.StatusCode = status;
            response.ContentType = "application/json";
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        /// <summary>One library's records.</summary>
        public sealed class Library
        {
            public List<JObject> Users { get; } = new List<JObject>();
            public List<JObject> Classes { get; } = new List<JObject>();
            public List<JObject> SubClasses { get; } = new List<JObject>();
            public List<JObject> Customs { get; } = new List<JObject>();
            public List<JObject> Workspaces { get; } = new List<JObject>();
            public List<JObject> Folders { get; } = new List<JObject>();
            public List<JObject> Documents { get; } = new List<JObject>();
            public Dictionary<string, byte[]> Contents { get; } = new Dictionary<string, byte[]>();

            internal JObject Find(string id) => Workspaces.Concat(Folders).FirstOrDefault(c => Equal(id, c["id"]) && !string.IsNullOrEmpty(id));

            internal string Name(WorkServer server) => server.Libraries.First(l => l.Value == this).Key;
        }
    }
}
