// Stand-in for the DocuWare Platform service that the DocuWare connector (019) reaches at its Service URL: an HTTP
// listener on 127.0.0.1 (http://127.0.0.1:<port>/DocuWare/Platform/) answering the calls of the ServerClient stand-in
// with JSON, on one organisation kept in memory: its users (DocuWare logons with a password, and Windows users by
// name), file cabinets with their fields, store dialogs with the fields they show, select lists, and the stored
// documents with their index values, content and versions. A refused logon answers 401; an unknown cabinet,
// dialog or document 404.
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

namespace DocuWare.Platform.ServerClient
{
    public sealed class PlatformServer : IDisposable
    {
        public sealed class StoredDocument
        {
            public int Id;
            public string Cabinet;
            public string FileName;
            public string ContentType;
            public int Major = 1;
            public int VersionGroup;
            public bool CheckedOut;
            public string EncodedFileName;
            public Dictionary<string, JToken> Fields = new Dictionary<string, JToken>(StringComparer.OrdinalIgnoreCase);
            public MemoryStream Content = new MemoryStream();
        }

        private sealed class Cabinet
        {
            public string Id, Name;
            public List<FileCabinetField> Fields = new List<FileCabinetField>();
            public List<Dialog> Dialogs = new List<Dialog>();
            /// <summary>Select-list values by database field name, most recently used first.</summary>
            public Dictionary<string, List<string>> SelectLists = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly string _organisation;
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> _windowsUsers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> _sessions = new HashSet<string>();
        private readonly List<Cabinet> _cabinets = new List<Cabinet>();
        private int _nextDocumentId = 1;

        public string Url { get; }
        public readonly List<StoredDocument> Documents = new List<StoredDocument>();
        public readonly List<string> Logons = new List<string>();

        public PlatformServer(string organisation)
        {
            _organisation = organisation;
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            var root = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            Url = root + "DocuWare/Platform/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            Task.Run(Serve);
        }

        public void AddUser(string user_name, string password) { lock (_lock) _users[user_name] = password; }

        public void AddWindowsUser(string user_name) { lock (_lock) _windowsUsers.Add(user_name); }

        public void AddFileCabinet(string name, params FileCabinetField[] fields)
        {
            lock (_lock) _cabinets.Add(new Cabinet { Id = Guid.NewGuid().ToString(), Name = name, Fields = fields.ToList() });
        }

        /// <summary>A store dialog of the cabinet showing the cabinet's fields that it names (by database name).</summary>
        public void AddDialog(string cabinet, string name, params string[] field_names)
        {
            lock (_lock)
            {
                var c = _cabinets.Single(i => i.Name == cabinet);
                c.Dialogs.Add(new Dialog
                {
                    Id = Guid.NewGuid().ToString(), DisplayName = name, FileCabinetId = c.Id,
                    Fields = field_names.Select(n => c.Fields.Single(f => f.DBFieldName == n))
                                        .Select(f => new DialogField { DlgLabel = f.DisplayName, DBFieldName = f.DBFieldName, Length = f.Length, Precision = f.Precision,
                                                                       DWFieldType = f.DWFieldType, NotEmpty = f.NotEmpty, UsedAsDocumentName = f.UsedAsDocumentName }).ToList()
                });
            }
        }

        /// <summary>The select list of a field, most recently used value first.</summary>
        public void SetSelectList(string cabinet, string field, params string[] values)
        {
            lock (_lock) _cabinets.Single(i => i.Name == cabinet).SelectLists[field] = values.ToList();
        }

        public void Dispose() => _listener.Close();

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = await _listener.GetContextAsync(); }
                catch (Exception) { return; }

                int status;
                object answer;
                try
                {
                    byte[] body;
                    using (var memory = new MemoryStream())
                    {
                        http.Request.InputStream.CopyTo(memory);
                        body = memory.ToArray();
                    }
                    lock (_lock) (status, answer) = Answer(http.Request, body);
                }
                catch (Exception ex)
                {
                    (status, answer) = (500, Error(500, ex.Message).Item2);
                }
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                http.Response.StatusCode = status;
                http.Response.ContentType = "application/json";
                http.Response.OutputStream.Write(bytes, 0, bytes.Length);
                http.Response.Close();
            }
        }

        private static (int, object) Error(int status, string message) => (status, new { Message = message, Status = status });

        private (int, object) Answer(HttpListenerRequest request, byte[] body)
        {
            var path = request.Url.AbsolutePath.Substring(new Uri(Url).AbsolutePath.Length).Trim('/').Split('/');
            var query = HttpUtility.ParseQueryString(request.Url.Query);
            var json = request.ContentType == "application/json" ? JObject.Parse(Encoding.UTF8.GetString(body)) : null;
            var route = request.HttpMethod + " " + string.Join("/", path.Select((p, i) => i % 2 == 1 && path[0] != "Account" ? "*" : p));

            if (route == "POST Account/Logon")
            {
                var logon = json.ToObject<Logon>();
                var known = logon.Windows ? _windowsUsers.Contains(logon.UserName ?? "")
                                          : _users.TryGetValue(logon.UserName ?? "", out var password) && password == (logon.Password ?? "");
                if (!known || !string.Equals(logon.Organization, _organisation, StringComparison.OrdinalIgnoreCase))
                    return Error(401, "Logon failed for user '" + logon.UserName + "'");
                var token = Guid.NewGuid().ToString("N");
                _sessions.Add(token);
                Logons.Add((logon.Windows ? "Windows:" : "") + logon.UserName);
                return (200, new LogonResult { Token = token });
            }

            var session = request.Headers["X-DocuWare-Session"];
            if (session == null || !_sessions.Contains(session))
                return Error(401, "Not signed in");

            switch (route)
            {
                case "POST Account/Logoff":
                    _sessions.Remove(session);
                    return (200, null);
                case "GET Organizations":
                    return (200, new[] { new Organization { Id = _organisation, Name = _organisation } });
                case "GET Organizations/*/FileCabinets":
                    return (200, _cabinets.Select(c => new FileCabinet { Id = c.Id, Name = c.Name }));
                case "POST CheckIn":
                    return CheckIn(query["name"], int.Parse(query["major"]), request.ContentType, body);
            }

            var cabinet = _cabinets.FirstOrDefault(c => path.Length > 1 && c.Id == path[1]);
            if (cabinet == null)
                return Error(404, "File cabinet not found");
            var dialog = path.Length > 3 && path[2] == "Dialogs" ? cabinet.Dialogs.FirstOrDefault(d => d.Id == path[3]) : null;
            var document = path.Length > 3 && path[2] == "Documents" ? Documents.FirstOrDefault(d => d.Cabinet == cabinet.Name && d.Id.ToString() == path[3]) : null;
            if (path.Length > 3 && dialog == null && document == null)
                return Error(404, path[2].TrimEnd('s') + " not found");

            switch (route)
            {
                case "GET FileCabinets/*":
                    return (200, new FileCabinet { Id = cabinet.Id, Name = cabinet.Name, Fields = cabinet.Fields });
                case "GET FileCabinets/*/Dialogs":
                    return (200, cabinet.Dialogs.Select(d => new DialogInfo { Id = d.Id, DisplayName = d.DisplayName, FileCabinetId = cabinet.Id }));
                case "GET FileCabinets/*/Dialogs/*":
                    return (200, dialog);
                case "POST FileCabinets/*/Dialogs/*/SelectList":
                    var expression = json.ToObject<SelectListExpression>();
                    if (!dialog.Fields.Any(f => string.Equals(f.DBFieldName, expression.FieldName, StringComparison.OrdinalIgnoreCase)))
                        return Error(400, "The dialog has no field " + expression.FieldName);
                    cabinet.SelectLists.TryGetValue(expression.FieldName, out var values);
                    values = values ?? new List<string>();
                    return (200, new SelectListResult { Value = expression.Limit > 0 ? values.Take(expression.Limit).ToList() : values });
                case "POST FileCabinets/*/Documents":
                    var stored = new StoredDocument { Id = _nextDocumentId++, Cabinet = cabinet.Name, FileName = query["name"], ContentType = MimeMapping.GetMimeMapping(query["name"] ?? "") };
                    stored.VersionGroup = stored.Id;
                    foreach (var field in json["Fields"]?.ToObject<List<DocumentIndexField>>() ?? new List<DocumentIndexField>())
                    {
                        if (!cabinet.Fields.Any(f => string.Equals(f.DBFieldName, field.FieldName, StringComparison.OrdinalIgnoreCase)))
                            return Error(400, "The file cabinet has no field " + field.FieldName);
                        stored.Fields[field.FieldName] = JToken.FromObject(field.Item);
                    }
                    Documents.Add(stored);
                    return (200, Describe(stored, cabinet));
                case "PUT FileCabinets/*/Documents/*/Content":
                    if (long.Parse(query["offset"]) != document.Content.Length)
                        return Error(400, "The chunk does not follow the content sent so far");
                    document.Content.Write(body, 0, body.Length);
                    return (200, Describe(document, cabinet));
                case "GET FileCabinets/*/Documents/*":
                    return (200, Describe(document, cabinet));
                case "PUT FileCabinets/*/Documents/*/DocumentAction":
                    if (json.ToObject<DocumentActionInfo>().DocumentAction == DocumentAction.UndoCheckout)
                        document.CheckedOut = false;
                    return (200, Describe(document, cabinet));
                case "POST FileCabinets/*/Documents/*/CheckOut":
                    if (document.CheckedOut)
                        return Error(409, "The document is checked out");
                    document.CheckedOut = true;
                    document.EncodedFileName = document.Id + "-" + Guid.NewGuid().ToString("N") + Path.GetExtension(document.FileName);
                    return (200, new CheckOutToFileSystemResult { EncodedFileName = document.EncodedFileName });
                case "GET FileCabinets/*/Documents/*/LatestVersion":
                    return (200, Describe(Documents.Where(d => d.VersionGroup == document.VersionGroup).OrderBy(d => d.Major).Last(), cabinet));
            }
            return Error(404, "No such relation");
        }

        /// <summary>A checked-out document comes back as a new version: its index values, this content, the major number asked for.</summary>
        private (int, object) CheckIn(string encoded_name, int major, string content_type, byte[] content)
        {
            var original = Documents.FirstOrDefault(d => d.CheckedOut && d.EncodedFileName == encoded_name);
            if (original == null)
                return Error(400, "No document is checked out as " + encoded_name);
            var version = new StoredDocument
            {
                Id = _nextDocumentId++, Cabinet = original.Cabinet, FileName = original.FileName, ContentType = content_type,
                Major = major, VersionGroup = original.VersionGroup, Fields = new Dictionary<string, JToken>(original.Fields, StringComparer.OrdinalIgnoreCase)
            };
            version.Content.Write(content, 0, content.Length);
            original.CheckedOut = false;
            Documents.Add(version);
            return (200, Describe(version, _cabinets.Single(c => c.Name == original.Cabinet)));
        }

        private static Document Describe(StoredDocument stored, Cabinet cabinet)
        {
            return new Document
            {
                Id = stored.Id, FileCabinetId = cabinet.Id, ContentType = stored.ContentType,
                Fields = stored.Fields.Select(f => new DocumentIndexField { FieldName = f.Key, Item = f.Value }).ToList(),
                Flags = new DocumentFlags { IsCheckedOut = stored.CheckedOut },
                VersionStatus = stored.CheckedOut ? VersionManagementStatus.Pending : VersionManagementStatus.Versioned,
                Version = new DocumentVersion { Major = stored.Major }
            };
        }
    }
}
