// Stands in for the eDOCS DM REST API (/edocsapi/v1.0/) as the eDOCS REST connector (076) calls it, client and service
// halves: connect (the library's users and passwords are checked; the session goes back in the X-DM-DST header, which
// every later call must carry), folders and their profiles (with the built-in public, recentedits and checkedout
// views), documents with their profiles and versions (upload into a folder, a new version, a version's content
// replaced while the document is locked to the user, download, lock and unlock through the profile, associations),
// profile forms and their columns, lookup tables (paged, sorted, filtered) and search evaluation. It is an HTTP
// listener on 127.0.0.1, reached through the connector's Service URL setting, keeping one library in memory; an
// unknown id (folder, document, version, form, lookup) is refused with 404.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace eDocs.Rest.Server
{
    public sealed class EdocsRestServer : IDisposable
    {
        private const string API = "edocsapi/v1.0/";
        private static readonly string[] SpecialFolders = { "public", "recentedits", "checkedout" };

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private int _nextId = 1000;
        private int _edits;

        /// <summary>http://127.0.0.1:port/, the connector's Service URL.</summary>
        public string Url { get; }

        public string Library { get; }

        /// <summary>Each request served, "METHOD /path?query".</summary>
        public List<string> Requests { get; } = new List<string>();

        /// <summary>Folders (and workspaces) by id: the item's profile, with "parent" naming the folder that holds it.</summary>
        public Dictionary<string, JObject> Folders { get; } = new Dictionary<string, JObject>();

        public Dictionary<string, Document> Documents { get; } = new Dictionary<string, Document>();

        /// <summary>Profile forms by name: {"name", "prompt", "defs": [fields: name, prompt, type, lookup, selections, fields]}.
        /// The first one added is the library's default form, which a new profile of form "DEFAULT" takes.</summary>
        public Dictionary<string, JObject> Forms { get; } = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);

        public Dictionary<string, Lookup> Lookups { get; } = new Dictionary<string, Lookup>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Each server holds one library, and a request that names any other library is answered
        /// 404, whereas a DM server can serve several libraries.
        /// </summary>
        public EdocsRestServer(string library)
        {
            Library = library;
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void AddUser(string user_id, string password) { lock (_lock) _passwords[user_id] = password; }

        public JObject AddFolder(string name, string parent = "public", string author = null, bool workspace = false)
        {
            lock (_lock)
            {
                var folder = new JObject { ["id"] = NextId(), ["type"] = workspace ? "workspaces" : "folders", ["DOCNAME"] = name, ["AUTHOR_ID"] = author,
                                           ["TYPIST_ID"] = author, ["lib"] = Library, ["parent"] = parent };
                Folders.Add((string)folder["id"], folder);
                return folder;
            }
        }

        /// <summary>A document in a folder, with one version for each content given.</summary>
        public Document AddDocument(string name, string folder, string author, string file_name, params byte[][] versions)
        {
            lock (_lock)
            {
                var document = new Document(NextId(), folder, new JObject { ["DOCNAME"] = name, ["AUTHOR_ID"] = author, ["TYPIST_ID"] = author, ["STATUS"] = "0" })
                               { Edited = ++_edits };
                foreach (var content in versions)
                    document.AddVersion(NextId(), file_name, content, null);
                Documents.Add(document.Id, document);
                return document;
            }
        }

        /// <summary>A profile form; each field as the form's JSON gives it (name, prompt, type, lookup, selections, fields).</summary>
        public JObject AddForm(string name, params object[] fields)
        {
            var form = new JObject { ["name"] = name, ["prompt"] = name, ["defs"] = new JArray(fields.Select(JObject.FromObject)) };
            lock (_lock) Forms[name] = form;
            return form;
        }

        public Lookup AddLookup(string id, params (string PropertyName, string Title, bool Visible)[] columns)
        {
            var lookup = new Lookup(columns);
            lock (_lock) Lookups[id] = lookup;
            return lookup;
        }

        public void Dispose() => _listener.Close();

        private string NextId() => (++_nextId).ToString(CultureInfo.InvariantCulture);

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
            Reply reply;
            try
            {
                byte[] data;
                using (var memory = new MemoryStream())
                {
                    request.InputStream.CopyTo(memory);
                    data = memory.ToArray();
                }
                lock (_lock)
                {
                    Requests.Add(request.HttpMethod + " " + request.RawUrl);
                    var path = request.Url.AbsolutePath.TrimStart('/');
                    if (!path.StartsWith(API, StringComparison.OrdinalIgnoreCase))
                        reply = Error(404, "No such resource.");
                    else if (!string.Equals(request.QueryString["library"], Library, StringComparison.OrdinalIgnoreCase))
                        reply = Error(404, $"Library '{request.QueryString["library"]}' not found.");
                    else
                    {
                        var segments = path.Substring(API.Length).Split('/').Select(Uri.UnescapeDataString).ToArray();
                        if (segments[0] == "connect" && request.HttpMethod == "POST")
                            reply = Connect(JObject.Parse(Encoding.UTF8.GetString(data)), http.Response);
                        else if (!_sessions.TryGetValue(request.Headers["X-DM-DST"] ?? "", out var user))
                            reply = Error(401, "Not connected.");
                        else
                            reply = Api(request.HttpMethod, segments, request, data, user);
                    }
                }
            }
            catch (Exception ex)
            {
                reply = Error(400, ex.Message);
            }

            http.Response.StatusCode = reply.Status;
            http.Response.ContentType = reply.ContentType;
            http.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            http.Response.Close();
        }

        private struct Reply
        {
            public int Status;
            public byte[] Body;
            public string ContentType;
        }

        private static Reply Json(int status, JToken json) => new Reply { Status = status, Body = Encoding.UTF8.GetBytes(json.ToString(Formatting.None)), ContentType = "application/json" };

        private static Reply Error(int status, string message) => Json(status, new JObject { ["message"] = message, ["code"] = status });

        private Reply Connect(JObject login, HttpListenerResponse response)
        {
            var user = (string)login["userid"] ?? "";
            if (!_passwords.TryGetValue(user, out var password) || password != (string)login["password"])
                return Error(401, "Invalid credentials");
            var session = Guid.NewGuid().ToString("N");
            _sessions[session] = user = _passwords.Keys.First(k => string.Equals(k, user, StringComparison.OrdinalIgnoreCase));
            response.AddHeader("X-DM-DST", session);
            return Json(200, new JObject { ["library"] = Library, ["userid"] = user });
        }

        private Reply Api(string method, string[] segments, HttpListenerRequest request, byte[] data, string user)
        {
            var query = request.QueryString;
            if (method == "POST" && segments.Length == 2 && segments[0] == "searches" && segments[1] == "evaluation")
                return Search(JObject.Parse(Encoding.UTF8.GetString(data)), query);
            var route = method + " " + segments[0] + (segments.Length > 2 ? "/{id}/" + segments[2] : segments.Length > 1 ? "/{id}" : "") + (segments.Length > 3 ? "/{v}" : "");
            switch (route)
            {
                case "GET folders/{id}":
                    return FolderContents(segments[1], query, user);
                case "GET folders/{id}/profile":
                    if (Array.IndexOf(SpecialFolders, segments[1]) >= 0)
                        return Json(200, new JObject { ["id"] = segments[1], ["type"] = "folders", ["DOCNAME"] = segments[1], ["lib"] = Library });
                    return Folders.TryGetValue(segments[1], out var folder) ? Json(200, folder) : Error(404, $"Folder {segments[1]} not found.");
                case "POST documents":
                    return NewDocument(Multipart.Parse(request.ContentType, data), user);
                case "GET forms/{id}/profile":
                    return Forms.TryGetValue(segments[1], out var form) ? Json(200, form) : Error(404, $"Form {segments[1]} not found.");
                case "GET forms/{id}/columns":
                    if (!Forms.TryGetValue(segments[1], out form))
                        return Error(404, $"Form {segments[1]} not found.");
                    var columns = new JObject();
                    foreach (var field in Fields(form))
                        columns[(string)field["name"]] = new JObject { ["label"] = field["prompt"], ["type"] = (string)field["type"] ?? "Varchar" };
                    return Json(200, columns);
                case "GET lookups/{id}":
                    return Lookups.TryGetValue(segments[1], out var lookup) ? LookupRows(lookup, query) : Error(404, $"Lookup {segments[1]} not found.");
            }
            if (segments[0] != "documents" || segments.Length < 2)
                return Error(404, "No such resource.");
            if (!Documents.TryGetValue(segments[1], out var document))
                return Error(404, $"Document {segments[1]} not found.");
            switch (route)
            {
                case "GET documents/{id}/profile":
                    return Json(200, document.Item(Library));
                case "PUT documents/{id}/profile":
                    return UpdateProfile(document, JObject.Parse(Encoding.UTF8.GetString(data)), user);
                case "GET documents/{id}/versions":
                    var versions = document.Versions.Select(v => new JObject { ["version"] = v.Number.ToString(CultureInfo.InvariantCulture), ["VERSION_ID"] = v.Id,
                                                                               ["VERSION_LABEL"] = v.Label, ["FILE_EXTENSION"] = v.Extension, ["COMMENTS"] = v.Comment });
                    return Json(200, Page(versions, query, "VERSION_ID"));
                case "GET documents/{id}/versions/{v}":
                    var version = document.Version(segments[3]);
                    return version == null ? Error(404, $"Version {segments[3]} not found.") : new Reply { Status = 200, Body = version.Content, ContentType = "application/octet-stream" };
                case "POST documents/{id}/versions/{v}":
                    if (document.LockedBy != null && !string.Equals(document.LockedBy, user, StringComparison.OrdinalIgnoreCase))
                        return Error(409, $"Document {document.Id} is checked out to {document.LockedBy}.");
                    var parts = Multipart.Parse(request.ContentType, data);
                    var added = document.AddVersion(NextId(), parts["file"].FileName, parts["file"].Data, parts.TryGetValue("data", out var profile) ? JObject.Parse(profile.Text) : new JObject());
                    document.Profile["TYPIST_ID"] = user;
                    document.Edited = ++_edits;
                    return Json(201, new JObject { ["list"] = new JArray(new JObject { ["id"] = document.Id, ["VERSION_ID"] = added.Id, ["VERSION_LABEL"] = added.Label }) });
                case "PUT documents/{id}/versions/{v}":
                    version = document.Version(segments[3]);
                    if (version == null)
                        return Error(404, $"Version {segments[3]} not found.");
                    if (!string.Equals(document.LockedBy, user, StringComparison.OrdinalIgnoreCase))
                        return Error(409, $"Document {document.Id} is not checked out to {user}.");
                    parts = Multipart.Parse(request.ContentType, data);
                    version.Content = parts["file"].Data;
                    document.Edited = ++_edits;
                    return Json(200, new JObject { ["list"] = new JArray(new JObject { ["id"] = document.Id, ["VERSION_ID"] = version.Id, ["VERSION_LABEL"] = version.Label }) });
                case "POST documents/{id}/associations":
                    foreach (var association in (request.QueryString["associations"] ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var split = association.Split(':');
                        if (split.Length != 2 || !string.Equals(split[0], Library, StringComparison.OrdinalIgnoreCase) || !Documents.ContainsKey(split[1]))
                            return Error(404, $"Document {association} not found.");
                        document.Associations.Add(split[1]);
                    }
                    return Json(201, new JObject());
            }
            return Error(404, "No such resource.");
        }

        /// <summary>A folder's items (its folders, workspaces and documents), or a built-in view: public (the library's top
        /// level), recentedits (the user's documents, latest first), checkedout (the documents locked to the user).</summary>
        private Reply FolderContents(string id, System.Collections.Specialized.NameValueCollection query, string user)
        {
            IEnumerable<(string Folder, JObject Item)> all = Folders.Values.Select(f => ((string)f["parent"], f))
                .Concat(Documents.Values.Select(d => (d.Folder, d.Item(Library))));
            IEnumerable<JObject> items;
            if (id == "recentedits")
                items = Documents.Values.Where(d => string.Equals((string)d.Profile["TYPIST_ID"], user, StringComparison.OrdinalIgnoreCase))
                                        .OrderByDescending(d => d.Edited).Select(d => d.Item(Library));
            else if (id == "checkedout")
                items = Documents.Values.Where(d => string.Equals(d.LockedBy, user, StringComparison.OrdinalIgnoreCase)).Select(d => d.Item(Library));
            else if (id == "public" || Folders.ContainsKey(id))
                items = all.Where(a => a.Folder == id).Select(a => a.Item);
            else
                return Error(404, $"Folder {id} not found.");
            return Json(200, Page(items.Select(i => { var copy = new JObject(i); copy.Remove("parent"); return copy; }), query, null));
        }

        private Reply NewDocument(Dictionary<string, Multipart> parts, string user)
        {
            var profile = JObject.Parse(parts["data"].Text);
            var rest = (JObject)profile["_restapi"] ?? new JObject();
            profile.Remove("_restapi");
            var form_name = (string)rest["form_name"] == "DEFAULT" ? (string)Forms.Values.FirstOrDefault()?["name"] : (string)rest["form_name"];
            if (!Forms.ContainsKey(form_name ?? ""))
                return Error(400, $"Form {rest["form_name"]} not found.");
            if (string.IsNullOrEmpty((string)profile["DOCNAME"]))
                return Error(400, "DOCNAME is required.");
            var reference = rest["ref"] as JObject;
            var folder = (string)reference?["id"] ?? "public";
            if (folder != "public" && !Folders.ContainsKey(folder))
                return Error(404, $"Folder {folder} not found.");
            if (!parts.TryGetValue("file", out var file))
                return Error(400, "No file was uploaded.");
            profile["AUTHOR_ID"] = (string)profile["AUTHOR_ID"] ?? user;
            profile["TYPIST_ID"] = (string)profile["TYPIST_ID"] ?? user;
            profile["STATUS"] = "0";
            profile["FORM"] = form_name;
            var document = new Document(NextId(), folder, profile) { Security = rest["security"] as JArray, Edited = ++_edits };
            var version = document.AddVersion(NextId(), file.FileName, file.Data, null);
            Documents.Add(document.Id, document);
            return Json(201, new JObject { ["list"] = new JArray(new JObject { ["id"] = document.Id, ["VERSION_ID"] = version.Id, ["DOCNAME"] = profile["DOCNAME"] }) });
        }

        /// <summary>"%LOCK" checks the document out to the user (STATUS 3, the user as TYPIST_ID), "%UNLOCK" checks it
        /// in; other values are written to the profile. A document checked out to someone else is refused.</summary>
        private Reply UpdateProfile(Document document, JObject update, string user)
        {
            if (document.LockedBy != null && !string.Equals(document.LockedBy, user, StringComparison.OrdinalIgnoreCase))
                return Error(409, $"Document {document.Id} is checked out to {document.LockedBy}.");
            var status = (string)update["STATUS"];
            if (status == "%LOCK")
            {
                if (update["VERSION_ID"] != null && document.Version((string)update["VERSION_ID"]) == null)
                    return Error(404, $"Version {update["VERSION_ID"]} not found.");
                document.LockedBy = user;
                document.Profile["STATUS"] = "3";
                document.Profile["TYPIST_ID"] = user;
            }
            else if (status == "%UNLOCK")
            {
                document.LockedBy = null;
                document.Profile["STATUS"] = "0";
            }
            foreach (var property in update.Properties().Where(p => p.Name != "STATUS" && p.Name != "VERSION_ID"))
                document.Profile[property.Name] = property.Value;
            return Json(200, document.Item(Library));
        }

        private Reply LookupRows(Lookup lookup, System.Collections.Specialized.NameValueCollection query)
        {
            var key = query["key"];
            if (!lookup.Columns.Any(c => string.Equals(c.PropertyName, key, StringComparison.OrdinalIgnoreCase)))
                return Error(400, $"Column {key} is not in the lookup.");
            var items = lookup.Rows.Select(row => new JObject
            {
                ["item"] = new JArray(lookup.Columns.Select((c, i) => new JObject { ["PROPNAME"] = c.PropertyName, ["TITLE"] = c.Title, ["DATA"] = row[i], ["VISIBLE"] = c.Visible })),
                ["lib"] = Library
            });
            return Json(200, Page(items, query, null));
        }

        /// <summary>Documents (ITEM_TYPE D) or folders (F, W) whose profile values match each criterion (* a wildcard).</summary>
        private Reply Search(JObject search, System.Collections.Specialized.NameValueCollection query)
        {
            var form = (string)search["FORM_NAME"];
            if (!string.IsNullOrEmpty(form) && !Forms.ContainsKey(form))
                return Error(404, $"Form {form} not found.");
            var items = Folders.Values.Concat(Documents.Values.Select(d => d.Item(Library)));
            foreach (var criterion in ((JObject)search["criteria"] ?? new JObject()).Properties())
                items = items.Where(i => Matches(i, criterion.Name, (string)criterion.Value)).ToList();
            return Json(200, Page(items.Select(i => { var copy = new JObject(i); copy.Remove("parent"); return copy; }), query, null));
        }

        /// <summary>NAME=value[,value…] on an item's column; ITEM_TYPE compares D, F or W.</summary>
        private static bool Matches(JObject item, string name, string values)
        {
            var value = name == "ITEM_TYPE" ? ((string)item["type"] == "documents" ? "D" : (string)item["type"] == "workspaces" ? "W" : "F")
                                            : (string)item.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
            return values.Split(',').Any(v => Regex.IsMatch(value ?? "", "^" + Regex.Escape(v).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase));
        }

        /// <summary>The items filtered (filter=NAME=pattern), sorted (ascending / descending / orderby) and paged (start, max).</summary>
        private static JObject Page(IEnumerable<JObject> items, System.Collections.Specialized.NameValueCollection query, string default_order)
        {
            string Value(JObject item, string name) => item["item"] is JArray row
                ? (string)row.FirstOrDefault(c => string.Equals((string)c["PROPNAME"], name, StringComparison.OrdinalIgnoreCase))?["DATA"]
                : (string)item.Properties().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Value;
            var filter = query["filter"];
            if (!string.IsNullOrEmpty(filter))
            {
                var split = filter.IndexOf('=');
                var name = filter.Substring(0, split);
                var pattern = filter.Substring(split + 1);
                items = items.Where(i => name == "ITEM_TYPE" ? Matches(i, name, pattern)
                                         : pattern.Split(',').Any(v => Regex.IsMatch(Value(i, name) ?? "", "^" + Regex.Escape(v).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase)));
            }
            var ascending = query["ascending"] ?? query["orderby"] ?? (query["descending"] == null ? default_order : null);
            if (ascending != null)
                items = items.OrderBy(i => Value(i, ascending), StringComparer.OrdinalIgnoreCase);
            else if (query["descending"] != null)
                items = items.OrderByDescending(i => Value(i, query["descending"]), StringComparer.OrdinalIgnoreCase);
            var list = items.ToList();
            var start = int.Parse(query["start"] ?? "0", CultureInfo.InvariantCulture);
            var max = int.Parse(query["max"] ?? "25", CultureInfo.InvariantCulture);
            return new JObject
            {
                ["set"] = new JObject { ["start"] = start, ["total"] = list.Count, ["max"] = max, ["ascending"] = query["ascending"], ["descending"] = query["descending"], ["filters"] = filter },
                ["list"] = new JArray(list.Skip(start).Take(max))
            };
        }

        private static IEnumerable<JObject> Fields(JObject form) =>
            (form["defs"] ?? new JArray()).OfType<JObject>().SelectMany(f => new[] { f }.Concat((f["fields"] ?? new JArray()).OfType<JObject>()));

        public sealed class Document
        {
            public string Id { get; }
            public string Folder { get; }
            public JObject Profile { get; }
            public List<Version> Versions { get; } = new List<Version>();
            public List<string> Associations { get; } = new List<string>();
            /// <summary>
            /// The trustee list sent with a new document is stored here, but no route in this stub
            /// checks it before a document is read, changed or locked, unlike the DM server, which
            /// applies a document's security to every user.
            /// </summary>
            public JArray Security { get; set; }
            /// <summary>When the document was last changed, in the order of changes (for recentedits).</summary>
            public int Edited { get; set; }
            /// <summary>The user the document is checked out to, or null.</summary>
            public string LockedBy { get; set; }

            public Document(string id, string folder, JObject profile)
            {
                Id = id;
                Folder = folder;
                Profile = profile;
            }

            internal Version AddVersion(string version_id, string file_name, byte[] content, JObject profile)
            {
                var number = Versions.Count + 1;
                var version = new Version
                {
                    Number = number, Id = version_id, Label = number.ToString(CultureInfo.InvariantCulture), FileName = file_name,
                    Extension = Path.GetExtension(file_name ?? "").TrimStart('.'), Content = content, Profile = profile ?? new JObject(), Comment = (string)profile?["COMMENTS"]
                };
                Versions.Add(version);
                return version;
            }

            /// <summary>A version by its VERSION_ID, or else by its label.</summary>
            public Version Version(string id_or_label) => Versions.FirstOrDefault(v => v.Id == id_or_label) ?? Versions.FirstOrDefault(v => v.Label == id_or_label);

            public JObject Item(string library)
            {
                var item = new JObject(Profile) { ["id"] = Id, ["type"] = "documents", ["lib"] = library, ["DOCNUM"] = int.Parse(Id, CultureInfo.InvariantCulture) };
                if (LockedBy != null)
                    item["checkout"] = new JObject { ["user"] = LockedBy };
                return item;
            }
        }

        public sealed class Version
        {
            public int Number { get; set; }
            public string Id { get; set; }
            public string Label { get; set; }
            public string FileName { get; set; }
            public string Extension { get; set; }
            public string Comment { get; set; }
            /// <summary>The profile values the version was added with (DOCNAME, AUTHOR_ID, TYPIST_ID, COMMENTS).</summary>
            public JObject Profile { get; set; }
            public byte[] Content { get; set; }
        }

        public sealed class Lookup
        {
            public List<(string PropertyName, string Title, bool Visible)> Columns { get; }
            public List<string[]> Rows { get; } = new List<string[]>();

            public Lookup(IEnumerable<(string, string, bool)> columns) { Columns = columns.ToList(); }

            /// <summary>A row: one value per column, in the columns' order.</summary>
            public Lookup Add(params string[] values)
            {
                if (values.Length != Columns.Count)
                    throw new ArgumentException("One value per column.");
                Rows.Add(values);
                return this;
            }
        }

        /// <summary>A part of a multipart/form-data body: its text (UTF-8), bytes and file name.</summary>
        private sealed class Multipart
        {
            public byte[] Data;
            public string FileName;
            public string Text => Encoding.UTF8.GetString(Data);

            public static Dictionary<string, Multipart> Parse(string content_type, byte[] body)
            {
                var boundary = "--" + content_type.Split(';').Select(p => p.Trim()).First(p => p.StartsWith("boundary=")).Substring(9).Trim('"');
                var latin1 = Encoding.GetEncoding(28591);
                var parts = new Dictionary<string, Multipart>();
                foreach (var part in latin1.GetString(body).Split(new[] { boundary }, StringSplitOptions.None).Skip(1))
                {
                    var split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (split < 0) continue;
                    var disposition = part.Substring(0, split).Split(new[] { "\r\n" }, StringSplitOptions.None)
                                          .FirstOrDefault(h => h.StartsWith("Content-Disposition", StringComparison.OrdinalIgnoreCase)) ?? "";
                    string Parameter(string name) => disposition.Split(';').Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith(name + "="))?.Substring(name.Length + 1).Trim('"');
                    var name_value = Parameter("name");
                    if (name_value != null)
                        parts[name_value] = new Multipart { Data = latin1.GetBytes(part.Substring(split + 4, part.Length - split - 6)), FileName = Parameter("filename") };
                }
                return parts;
            }
        }
    }
}
