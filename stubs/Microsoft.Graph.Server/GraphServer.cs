// Stand-in for the Microsoft Graph REST API (v1.0) as the OneDrive (043) and Office 365 Outlook (045) connectors call it
// through stubs/Microsoft.Graph. Every call but an upload session's PUT must carry the bearer token of a user the server
// holds; "me" is that user, users/{id} another user.
// Drive: me/drive, me/drives[/{id}], <drive>/root or <drive>/items/{id} (GET, PATCH to rename, DELETE), .../children (GET,
// with "folder ne null"; POST a folder), .../content (GET, PUT over a file), .../search(q='text') (the item's descendants
// whose names hold the text), .../items/{id}:/{name}:/createUploadSession and PUTs of byte ranges to the session's URL.
// Mail: the user, users, mailFolders[/{id or well-known name}] (/childFolders GET and POST, /messages GET with $filter,
// $top, $skip and @odata.nextLink, and POST), messages/{id} (GET, PATCH, DELETE), /copy, /$value (MIME), /attachments[/{id}].
// Drive items, mail folders and messages are kept in memory; unknown ids answer 404 itemNotFound, a name already taken
// 409 nameAlreadyExists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Microsoft.Graph.Server
{
    public sealed class GraphServer : IDisposable
    {
        public class User
        {
            public string Id, DisplayName, Mail, Token, DriveId;
        }

        public class Item
        {
            public string Id, Name, ParentId, DriveId;
            public bool IsFolder;
            public byte[] Content;
            public DateTimeOffset Created, Modified;
        }

        public class MailFolder
        {
            public string Id, DisplayName, ParentId, UserId, WellKnownName;
        }

        public class Message
        {
            public string Id, FolderId, UserId;
            /// <summary>The message's fields as Graph names them (no id or parentFolderId).</summary>
            public JObject Fields;
            public List<JObject> Attachments = new List<JObject>();
        }

        private static readonly string[] WELL_KNOWN_FOLDERS = { "inbox", "deleteditems", "sentitems", "drafts", "archive" };
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, (string drive_id, string parent_id, string name, MemoryStream content)> _sessions = new Dictionary<string, (string, string, string, MemoryStream)>();
        private int _next = 1;

        public GraphServer()
        {
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        /// <summary>The API's base URL (http://127.0.0.1:port/v1.0), for MICROSOFT_GRAPH_URL.</summary>
        public string BaseUrl => Url + "/v1.0";
        public string Url { get; }
        public Dictionary<string, User> Users { get; } = new Dictionary<string, User>();
        public Dictionary<string, Item> Items { get; } = new Dictionary<string, Item>();
        public Dictionary<string, MailFolder> MailFolders { get; } = new Dictionary<string, MailFolder>();
        public Dictionary<string, Message> Messages { get; } = new Dictionary<string, Message>();
        /// <summary>Each request's method and URL, with the status answered.</summary>
        public List<string> Requests { get; } = new List<string>();

        public void Dispose() => _listener.Close();

        private string NewId(string prefix) => prefix + (_next++).ToString("D4");

        /// <summary>A user signed in with this token, with an empty drive and the well-known mail folders.</summary>
        public User AddUser(string id, string display_name, string mail, string token)
        {
            lock (_lock)
            {
                var user = new User { Id = id, DisplayName = display_name, Mail = mail, Token = token, DriveId = "drive-" + id };
                Users[id] = user;
                Items[user.DriveId] = new Item { Id = user.DriveId, Name = "root", DriveId = user.DriveId, IsFolder = true, Created = DateTimeOffset.UtcNow, Modified = DateTimeOffset.UtcNow };
                var root = new MailFolder { Id = NewId("folder-"), DisplayName = "Top of Information Store", UserId = id, WellKnownName = "msgfolderroot" };
                MailFolders[root.Id] = root;
                foreach (var name in WELL_KNOWN_FOLDERS)
                {
                    // Display names are the well-known names with a capital first letter, so
                    // deleteditems shows as Deleteditems and sentitems as Sentitems, not as
                    // Graph's Deleted Items and Sent Items.
                    var folder = new MailFolder { Id = NewId("folder-"), DisplayName = char.ToUpper(name[0]) + name.Substring(1), ParentId = root.Id, UserId = id, WellKnownName = name };
                    MailFolders[folder.Id] = folder;
                }
                return user;
            }
        }

        /// <summary>A folder or (with content) a file under the parent item (the user's drive root when null), last changed an hour ago.</summary>
        public Item AddItem(string user_id, string parent_id, string name, byte[] content = null)
        {
            lock (_lock)
            {
                var user = Users[user_id];
                var item = new Item { Id = NewId("item-"), Name = name, ParentId = parent_id ?? user.DriveId, DriveId = user.DriveId, IsFolder = content == null, Content = content,
                    Created = DateTimeOffset.UtcNow.AddHours(-1), Modified = DateTimeOffset.UtcNow.AddHours(-1) };
                Items[item.Id] = item;
                return item;
            }
        }

        /// <summary>The user's mail folder of that id or well-known name.</summary>
        public MailFolder Folder(string user_id, string id_or_name)
        {
            lock (_lock)
                return MailFolders.Values.FirstOrDefault(f => f.UserId == user_id && (f.Id == id_or_name || string.Equals(f.WellKnownName, id_or_name, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>A received message in the folder, with file attachments (name, bytes).</summary>
        public Message AddMessage(string user_id, string folder, string subject, string from, DateTimeOffset sent, params (string name, byte[] content)[] attachments)
        {
            var fields = new JObject
            {
                ["subject"] = subject,
                ["from"] = new JObject { ["emailAddress"] = new JObject { ["address"] = from, ["name"] = from } },
                ["toRecipients"] = new JArray(new JObject { ["emailAddress"] = new JObject { ["address"] = Users[user_id].Mail, ["name"] = Users[user_id].DisplayName } }),
                ["body"] = new JObject { ["contentType"] = "text", ["content"] = subject },
                ["sentDateTime"] = sent, ["receivedDateTime"] = sent, ["isRead"] = false,
                ["attachments"] = new JArray(attachments.Select(a => new JObject
                {
                    ["@odata.type"] = "#microsoft.graph.fileAttachment", ["name"] = a.name, ["contentType"] = "application/octet-stream",
                    ["size"] = a.content.Length, ["isInline"] = false, ["contentBytes"] = Convert.ToBase64String(a.content)
                }))
            };
            lock (_lock)
                return Store(user_id, Folder(user_id, folder).Id, fields);
        }

        private Message Store(string user_id, string folder_id, JObject fields)
        {
            var message = new Message { Id = NewId("msg-"), FolderId = folder_id, UserId = user_id, Fields = (JObject)fields.DeepClone() };
            foreach (var attachment in (fields["attachments"] as JArray ?? new JArray()).Cast<JObject>())
            {
                var stored = (JObject)attachment.DeepClone();
                stored["id"] = NewId("att-");
                if (stored["contentBytes"] != null)
                    stored["size"] = Convert.FromBase64String((string)stored["contentBytes"]).Length;
                message.Attachments.Add(stored);
            }
            message.Fields.Remove("attachments");
            message.Fields["hasAttachments"] = message.Attachments.Any(a => a["isInline"]?.Value<bool>() != true);
            message.Fields["createdDateTime"] = message.Fields["lastModifiedDateTime"] = DateTimeOffset.UtcNow;
            if (message.Fields["receivedDateTime"] == null)
                message.Fields["receivedDateTime"] = DateTimeOffset.UtcNow;
            Messages[message.Id] = message;
            return message;
        }

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                byte[] body;
                using (var buffer = new MemoryStream())
                {
                    http.Request.InputStream.CopyTo(buffer);
                    body = buffer.ToArray();
                }
                (int status, object reply) answer;
                try
                {
                    lock (_lock)
                        answer = Answer(http.Request, body);
                }
                catch (Exception ex)
                {
                    answer = Error(500, "generalException", ex.Message);
                }
                lock (_lock)
                    Requests.Add(http.Request.HttpMethod + " " + Uri.UnescapeDataString(http.Request.RawUrl) + " " + answer.status + (answer.status >= 400 ? " " + answer.reply : ""));
                var bytes = answer.reply as byte[] ?? Encoding.UTF8.GetBytes(answer.reply?.ToString() ?? "");
                http.Response.StatusCode = answer.status;
                http.Response.ContentType = answer.reply is byte[] ? "application/octet-stream" : "application/json";
                http.Response.ContentLength64 = bytes.Length;
                http.Response.OutputStream.Write(bytes, 0, bytes.Length);
                http.Response.Close();
            }
        }

        private static (int, object) Error(int status, string code, string message)
            => (status, new JObject { ["error"] = new JObject { ["code"] = code, ["message"] = message } });

        private static (int, object) NotFound() => Error(404, "itemNotFound", "The resource could not be found.");

        private static Dictionary<string, string> Query(string raw)
            => raw.Contains("?") ? raw.Substring(raw.IndexOf('?') + 1).Split('&').Where(p => p.Length > 0).Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "") : new Dictionary<string, string>();

        private (int, object) Answer(HttpListenerRequest request, byte[] body)
        {
            string raw = request.RawUrl;
            string path = raw.Split('?')[0];
            var query = Query(raw);
            string method = request.HttpMethod;
            if (path.StartsWith("/upload/"))
                return Upload(path.Substring("/upload/".Length), request.Headers["Content-Range"], body);
            string authorization = request.Headers["Authorization"] ?? "";
            // A caller is known only when the header equals Bearer plus a held user's token
            // string, compared as plain text, where Graph validates a signed access token and its
            // permissions.
            var me = Users.Values.FirstOrDefault(u => authorization == "Bearer " + u.Token);
            if (me == null)
                return Error(401, "InvalidAuthenticationToken", "Access token is empty or not valid.");
            if (!path.StartsWith("/v1.0/"))
                return NotFound();
            string rest = Uri.UnescapeDataString(path.Substring("/v1.0/".Length));
            JObject json = null;
            if (body.Length > 0 && (request.ContentType ?? "").StartsWith("application/json"))
                json = JObject.Parse(Encoding.UTF8.GetString(body));

            // Users, like folders and messages, are paged ten at a time unless $top says
            // otherwise, where Graph's /users gives pages of 100 by default.
            if (rest == "users" && method == "GET")
                return (200, Page(Users.Values.Where(u => Matches(UserJson(u), query)).Select(UserJson), query, path));
            User user = me;
            if (rest.StartsWith("users/"))
            {
                var parts = rest.Split(new[] { '/' }, 3);
                if (!Users.TryGetValue(parts[1], out user))
                    return NotFound();
                rest = "me" + (parts.Length > 2 ? "/" + parts[2] : "");
            }
            if (rest == "me" && method == "GET")
                return (200, UserJson(user));
            if (!rest.StartsWith("me/"))
                return NotFound();
            rest = rest.Substring(3);

            if (rest == "drives" && method == "GET")
                return (200, new JObject { ["value"] = new JArray(DriveJson(user)) });
            var drive = Regex.Match(rest, @"^(?:drive|drives/(?<drive>[^/]+))(?:/(?<rest>.*))?$");
            if (drive.Success)
            {
                if (drive.Groups["drive"].Success && drive.Groups["drive"].Value != user.DriveId)
                    return NotFound();
                if (!drive.Groups["rest"].Success)
                    return method == "GET" ? (200, DriveJson(user)) : Error(405, "invalidRequest", "Method not allowed");
                return DriveItem(user, method, drive.Groups["rest"].Value, query, json, body);
            }
            return Mail(user, method, rest, query, json, path);
        }

        #region Drive

        private JObject DriveJson(User user) => new JObject
        {
            ["id"] = user.DriveId, ["name"] = "OneDrive", ["driveType"] = "personal",
            ["owner"] = new JObject { ["user"] = new JObject { ["id"] = user.Id, ["displayName"] = user.DisplayName } }
        };

        /// <summary>The path of an item's parent, e.g. /drive/root:/Invoices/2024.</summary>
        private string ItemPath(Item item)
        {
            var names = new List<string>();
            for (var parent = Items[item.ParentId]; parent.ParentId != null; parent = Items[parent.ParentId])
                names.Insert(0, parent.Name);
            return "/drive/root:" + string.Concat(names.Select(n => "/" + n));
        }

        private JObject ItemJson(Item item)
        {
            var json = new JObject
            {
                ["id"] = item.Id, ["name"] = item.Name, ["size"] = item.IsFolder ? 0 : item.Content.Length,
                ["createdDateTime"] = item.Created, ["lastModifiedDateTime"] = item.Modified, ["webUrl"] = Url + "/view/" + item.Id,
                ["parentReference"] = item.ParentId == null ? new JObject { ["driveId"] = item.DriveId, ["driveType"] = "personal" }
                    : new JObject { ["driveId"] = item.DriveId, ["driveType"] = "personal", ["id"] = item.ParentId, ["path"] = ItemPath(item) }
            };
            if (item.IsFolder)
                json["folder"] = new JObject { ["childCount"] = Items.Values.Count(i => i.ParentId == item.Id) };
            else
                json["file"] = new JObject { ["mimeType"] = MimeType(item.Name) };
            return json;
        }

        private static string MimeType(string name)
        {
            switch (Path.GetExtension(name).ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".tif": case ".tiff": return "image/tiff";
                case ".txt": return "text/plain";
                default: return "application/octet-stream";
            }
        }

        private IEnumerable<Item> Descendants(Item folder)
            => Items.Values.Where(i => i.ParentId == folder.Id).SelectMany(i => new[] { i }.Concat(Descendants(i)));

        private (int, object) DriveItem(User user, string method, string rest, Dictionary<string, string> query, JObject json, byte[] body)
        {
            var match = Regex.Match(rest, @"^(?:root|items/(?<id>[^/:]+))(?::/(?<path>[^:]*):)?(?:/(?<action>.*))?$");
            if (!match.Success)
                return NotFound();
            Item item = Items.TryGetValue(match.Groups["id"].Success ? match.Groups["id"].Value : user.DriveId, out var found) && found.DriveId == user.DriveId ? found : null;
            string action = match.Groups["action"].Value;
            if (item == null)
                return NotFound();
            if (match.Groups["path"].Success)
            {
                var names = match.Groups["path"].Value.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                // Each path segment must already exist (all but the last for createUploadSession),
                // so a PUT to root:/new.txt:/content answers 404 here, where Graph creates the
                // file.
                for (int i = 0; i < names.Length - (action == "createUploadSession" ? 1 : 0); i++)
                    if ((item = Items.Values.FirstOrDefault(c => c.ParentId == item.Id && string.Equals(c.Name, names[i], StringComparison.OrdinalIgnoreCase))) == null)
                        return NotFound();
                if (action == "createUploadSession" && method == "POST")
                {
                    if (!item.IsFolder || names.Length == 0)
                        return Error(400, "invalidRequest", "An upload session needs a folder and a file name");
                    string session = Guid.NewGuid().ToString("N");
                    _sessions[session] = (user.DriveId, item.Id, names.Last(), new MemoryStream());
                    // The expirationDateTime is reported but never checked: a session lasts until
                    // its final range arrives, whereas Graph lets upload sessions expire.
                    return (200, new JObject { ["uploadUrl"] = Url + "/upload/" + session, ["expirationDateTime"] = DateTimeOffset.UtcNow.AddHours(1), ["nextExpectedRanges"] = new JArray("0-") });
                }
            }
            switch (action)
            {
                case "" when method == "GET":
                    return (200, ItemJson(item));
                case "" when method == "PATCH":
                    string new_name = (string)json?["name"];
                    // Only a rename is handled; a body without name gets 400 here, while Graph
                    // also accepts moves through parentReference and changes to other writable
                    // properties.
                    if (item.ParentId == null || string.IsNullOrWhiteSpace(new_name))
                        return Error(400, "invalidRequest", "Only an item's name can be changed");
                    if (Items.Values.Any(i => i.ParentId == item.ParentId && i != item && string.Equals(i.Name, new_name, StringComparison.OrdinalIgnoreCase)))
                        return Error(409, "nameAlreadyExists", "The specified item name already exists.");
                    item.Name = new_name;
                    item.Modified = DateTimeOffset.UtcNow;
                    return (200, ItemJson(item));
                case "" when method == "DELETE":
                    if (item.ParentId == null)
                        return Error(403, "accessDenied", "The root cannot be deleted");
                    // The item and all its descendants are removed outright, where OneDrive moves
                    // a deleted item to the recycle bin.
                    foreach (var gone in Descendants(item).Concat(new[] { item }).ToList())
                        Items.Remove(gone.Id);
                    return (204, null);
                case "children" when method == "GET":
                    if (!item.IsFolder)
                        return NotFound();
                    var children = Items.Values.Where(i => i.ParentId == item.Id);
                    if (query.TryGetValue("$filter", out var filter))
                    {
                        if (filter != "folder ne null")
                            return Error(400, "invalidRequest", "Invalid filter clause: " + filter);
                        children = children.Where(i => i.IsFolder);
                    }
                    return (200, new JObject { ["value"] = new JArray(children.Select(ItemJson)) });
                case "children" when method == "POST":
                    string name = (string)json?["name"];
                    if (!item.IsFolder || string.IsNullOrWhiteSpace(name) || json["folder"] == null)
                        return Error(400, "invalidRequest", "A folder needs a name and the folder facet");
                    if (Items.Values.Any(i => i.ParentId == item.Id && string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase)))
                        return Error(409, "nameAlreadyExists", "The specified item name already exists.");
                    var folder = new Item { Id = NewId("item-"), Name = name, ParentId = item.Id, DriveId = item.DriveId, IsFolder = true, Created = DateTimeOffset.UtcNow, Modified = DateTimeOffset.UtcNow };
                    Items[folder.Id] = folder;
                    return (201, ItemJson(folder));
                case "content" when method == "GET":
                    return item.IsFolder ? NotFound() : (200, item.Content);
                case "content" when method == "PUT":
                    if (item.IsFolder)
                        return Error(400, "invalidRequest", "A folder has no content");
                    item.Content = body;
                    item.Modified = DateTimeOffset.UtcNow;
                    return (200, ItemJson(item));
            }
            var search = Regex.Match(action, @"^search\(q='(?<q>(?:[^']|'')*)'\)$");
            if (search.Success && method == "GET")
            {
                string text = search.Groups["q"].Value.Replace("''", "'");
                // Search matches item names only and sees changes at once, whereas Graph's search
                // also looks at file content and metadata.
                return (200, new JObject { ["value"] = new JArray(Descendants(item).Where(i => i.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).Select(ItemJson)) });
            }
            return Error(405, "invalidRequest", "Method not allowed");
        }

        /// <summary>A byte range of an upload session: ranges must follow on; the last one makes (or replaces) the file.</summary>
        private (int, object) Upload(string session_id, string content_range, byte[] body)
        {
            if (!_sessions.TryGetValue(session_id, out var session))
                return NotFound();
            var range = Regex.Match(content_range ?? "", @"^bytes (\d+)-(\d+)/(\d+)$");
            if (!range.Success || long.Parse(range.Groups[1].Value) != session.content.Length || long.Parse(range.Groups[2].Value) - long.Parse(range.Groups[1].Value) + 1 != body.Length)
                return Error(416, "invalidRange", "The Content-Range does not follow on from the bytes received");
            session.content.Write(body, 0, body.Length);
            if (session.content.Length < long.Parse(range.Groups[3].Value))
                return (202, new JObject { ["nextExpectedRanges"] = new JArray(session.content.Length + "-") });
            _sessions.Remove(session_id);
            var existing = Items.Values.FirstOrDefault(i => i.ParentId == session.parent_id && string.Equals(i.Name, session.name, StringComparison.OrdinalIgnoreCase));
            if (existing != null && existing.IsFolder)
                return Error(409, "nameAlreadyExists", "A folder of that name exists");
            var file = existing ?? new Item { Id = NewId("item-"), Name = session.name, ParentId = session.parent_id, DriveId = session.drive_id, Created = DateTimeOffset.UtcNow };
            file.Content = session.content.ToArray();
            file.Modified = DateTimeOffset.UtcNow;
            Items[file.Id] = file;
            return (existing == null ? 201 : 200, ItemJson(file));
        }

        #endregion

        #region Mail

        private static JObject UserJson(User user) => new JObject { ["id"] = user.Id, ["displayName"] = user.DisplayName, ["mail"] = user.Mail, ["userPrincipalName"] = user.Mail };

        private JObject FolderJson(MailFolder folder) => new JObject
        {
            ["id"] = folder.Id, ["displayName"] = folder.DisplayName, ["parentFolderId"] = folder.ParentId,
            ["childFolderCount"] = MailFolders.Values.Count(f => f.ParentId == folder.Id),
            ["totalItemCount"] = Messages.Values.Count(m => m.FolderId == folder.Id),
            ["unreadItemCount"] = Messages.Values.Count(m => m.FolderId == folder.Id && m.Fields["isRead"]?.Value<bool>() != true)
        };

        private static readonly string[] ATTACHMENT_SUMMARY = { "@odata.type", "id", "isInline", "name", "size", "contentType" };

        private JObject MessageJson(Message message, bool expand_attachments)
        {
            var json = (JObject)message.Fields.DeepClone();
            json["id"] = message.Id;
            json["parentFolderId"] = message.FolderId;
            // Expanded attachments carry only these summary properties and no contentBytes, which
            // Graph includes for file attachments.
            if (expand_attachments)
                json["attachments"] = new JArray(message.Attachments.Select(a => new JObject(a.Properties().Where(p => ATTACHMENT_SUMMARY.Contains(p.Name)))));
            return json;
        }

        /// <summary>The message as MIME: its headers and body, then each file attachment in base64.</summary>
        private static byte[] Mime(Message message)
        {
            string Address(JToken recipient) => $"\"{(string)recipient?["emailAddress"]?["name"]}\" <{(string)recipient?["emailAddress"]?["address"]}>";
            var fields = message.Fields;
            var text = new StringBuilder();
            text.Append("From: " + Address(fields["from"]) + "\r\n");
            text.Append("To: " + string.Join(", ", (fields["toRecipients"] as JArray ?? new JArray()).Select(Address)) + "\r\n");
            text.Append("Subject: " + (string)fields["subject"] + "\r\n");
            text.Append("Date: " + ((DateTimeOffset)(fields["sentDateTime"] ?? fields["receivedDateTime"])).ToString("r", CultureInfo.InvariantCulture) + "\r\n");
            text.Append("Message-ID: <" + message.Id + "@graph.local>\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"part\"\r\n\r\n");
            text.Append("--part\r\nContent-Type: text/" + ((string)fields["body"]?["contentType"] == "html" ? "html" : "plain") + "; charset=utf-8\r\n\r\n" + (string)fields["body"]?["content"] + "\r\n");
            foreach (var attachment in message.Attachments.Where(a => a["contentBytes"] != null))
                text.Append($"--part\r\nContent-Type: {(string)attachment["contentType"] ?? "application/octet-stream"}; name=\"{attachment["name"]}\"\r\n"
                    + $"Content-Disposition: attachment; filename=\"{attachment["name"]}\"\r\nContent-Transfer-Encoding: base64\r\n\r\n{attachment["contentBytes"]}\r\n");
            text.Append("--part--\r\n");
            return Encoding.UTF8.GetBytes(text.ToString());
        }

        /// <summary>An OData $filter of clauses joined by "and": "field op value" (eq, ne, ge, gt, le, lt) or contains(field,'text').</summary>
        private static bool Matches(JObject json, Dictionary<string, string> query)
        {
            if (!query.TryGetValue("$filter", out var filter) || string.IsNullOrWhiteSpace(filter))
                return true;
            // Clauses are split on and only, and a field must be a single word, so or, not,
            // parentheses and paths such as from/emailAddress/address, which Graph's $filter
            // accepts, are not evaluated as Graph would evaluate them.
            foreach (var clause in Regex.Split(filter, @"\s+and\s+"))
            {
                var contains = Regex.Match(clause, @"^contains\((\w+),'((?:[^']|'')*)'\)$");
                if (contains.Success)
                {
                    if (((string)json[contains.Groups[1].Value] ?? "").IndexOf(contains.Groups[2].Value.Replace("''", "'"), StringComparison.OrdinalIgnoreCase) < 0)
                        return false;
                    continue;
                }
                var compare = Regex.Match(clause, @"^(\w+)\s+(eq|ne|ge|gt|le|lt)\s+(.+)$");
                if (!compare.Success)
                    throw new FormatException("Invalid filter clause: " + clause);
                var value = json[compare.Groups[1].Value];
                string text = compare.Groups[3].Value.Trim('\'');
                int order;
                if (value == null || value.Type == JTokenType.Null)
                    order = text == "null" ? 0 : -1;
                else if (value.Type == JTokenType.Date || DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out _) && value.Type == JTokenType.String)
                    order = ((DateTimeOffset)value).UtcDateTime.CompareTo(DateTimeOffset.Parse(text, CultureInfo.InvariantCulture).UtcDateTime);
                else
                    order = string.Compare(value.ToString(), text, StringComparison.OrdinalIgnoreCase);
                bool holds;
                switch (compare.Groups[2].Value)
                {
                    case "eq": holds = order == 0; break;
                    case "ne": holds = order != 0; break;
                    case "ge": holds = order >= 0; break;
                    case "gt": holds = order > 0; break;
                    case "le": holds = order <= 0; break;
                    default: holds = order < 0; break;
                }
                if (!holds)
                    return false;
            }
            return true;
        }

        /// <summary>A page of the items ($skip, then $top), with the next page's link when more remain.</summary>
        private JObject Page(IEnumerable<JObject> items, Dictionary<string, string> query, string path)
        {
            var all = items.ToList();
            int skip = query.TryGetValue("$skip", out var s) ? int.Parse(s) : 0;
            int top = query.TryGetValue("$top", out var t) ? int.Parse(t) : 10;
            var page = new JObject { ["value"] = new JArray(all.Skip(skip).Take(top)) };
            if (skip + top < all.Count)
            {
                var next = new Dictionary<string, string>(query) { ["$skip"] = (skip + top).ToString(), ["$top"] = top.ToString() };
                page["@odata.nextLink"] = Url + path + "?" + string.Join("&", next.Select(q => q.Key + "=" + Uri.EscapeDataString(q.Value)));
            }
            return page;
        }

        private (int, object) Mail(User user, string method, string rest, Dictionary<string, string> query, JObject json, string path)
        {
            var parts = rest.Split('/');
            try
            {
                if (parts[0] == "mailFolders")
                {
                    MailFolder folder = parts.Length > 1 ? Folder(user.Id, parts[1]) : Folder(user.Id, "msgfolderroot");
                    if (folder == null)
                        return Error(404, "ErrorItemNotFound", "The specified folder could not be found in the store.");
                    string action = parts.Length == 1 ? "childFolders" : parts.Length == 2 ? "" : parts[2];
                    if (action == "" && method == "GET")
                        return (200, FolderJson(folder));
                    if (action == "childFolders" && method == "GET")
                        return (200, Page(MailFolders.Values.Where(f => f.ParentId == folder.Id).Select(FolderJson).Where(f => Matches(f, query)), query, path));
                    if (action == "childFolders" && method == "POST")
                    {
                        string name = (string)json?["displayName"];
                        if (string.IsNullOrWhiteSpace(name))
                            return Error(400, "ErrorInvalidRequest", "A folder needs a display name");
                        if (MailFolders.Values.Any(f => f.ParentId == folder.Id && string.Equals(f.DisplayName, name, StringComparison.OrdinalIgnoreCase)))
                            return Error(409, "ErrorFolderExists", "A folder with the specified name already exists.");
                        var created = new MailFolder { Id = NewId("folder-"), DisplayName = name, ParentId = folder.Id, UserId = user.Id };
                        MailFolders[created.Id] = created;
                        return (201, FolderJson(created));
                    }
                    // Messages always come newest received first here; a $orderby in the query is
                    // ignored, unlike in Graph.
                    if (action == "messages" && method == "GET")
                        return (200, Page(Messages.Values.Where(m => m.FolderId == folder.Id).OrderByDescending(m => (DateTimeOffset)m.Fields["receivedDateTime"])
                            .Select(m => MessageJson(m, query.TryGetValue("$expand", out var e) && e.StartsWith("attachments"))).Where(m => Matches(m, query)), query, path));
                    if (action == "messages" && method == "POST")
                        return json == null ? Error(400, "ErrorInvalidRequest", "A message is expected") : (201, MessageJson(Store(user.Id, folder.Id, json), false));
                    return Error(405, "ErrorInvalidRequest", "Method not allowed");
                }
                if (parts[0] == "messages" && parts.Length == 1 && method == "GET")
                    return (200, Page(Messages.Values.Where(m => m.UserId == user.Id).OrderByDescending(m => (DateTimeOffset)m.Fields["receivedDateTime"])
                        .Select(m => MessageJson(m, query.TryGetValue("$expand", out var e) && e.StartsWith("attachments"))).Where(m => Matches(m, query)), query, path));
                if (parts[0] == "messages" && parts.Length >= 2)
                {
                    if (!Messages.TryGetValue(parts[1], out var message) || message.UserId != user.Id)
                        return Error(404, "ErrorItemNotFound", "The specified object was not found in the store.");
                    string action = parts.Length > 2 ? parts[2] : "";
                    switch (action)
                    {
                        case "" when method == "GET":
                            return (200, MessageJson(message, query.TryGetValue("$expand", out var e) && e.StartsWith("attachments")));
                        case "" when method == "PATCH":
                            foreach (var field in json?.Properties() ?? Enumerable.Empty<JProperty>())
                                if (field.Name != "id" && field.Name != "attachments")
                                    message.Fields[field.Name] = field.Value;
                            message.Fields["lastModifiedDateTime"] = DateTimeOffset.UtcNow;
                            return (200, MessageJson(message, false));
                        case "" when method == "DELETE":
                            // The message is removed at once, whereas Graph's DELETE moves a
                            // message to the Deleted Items folder.
                            Messages.Remove(message.Id);
                            return (204, null);
                        case "copy" when method == "POST":
                            var destination = Folder(user.Id, (string)json?["destinationId"]);
                            if (destination == null)
                                return Error(404, "ErrorItemNotFound", "The destination folder could not be found.");
                            var copy = Store(user.Id, destination.Id, message.Fields);
                            copy.Attachments = message.Attachments.Select(a => { var c = (JObject)a.DeepClone(); c["id"] = NewId("att-"); return c; }).ToList();
                            copy.Fields["hasAttachments"] = message.Fields["hasAttachments"];
                            return (201, MessageJson(copy, false));
                        case "$value" when method == "GET":
                            return (200, Mime(message));
                        case "attachments" when method == "GET" && parts.Length == 3:
                            return (200, new JObject { ["value"] = new JArray(message.Attachments) });
                        case "attachments" when method == "GET" && parts.Length == 4:
                            var attachment = message.Attachments.FirstOrDefault(a => (string)a["id"] == parts[3]);
                            return attachment == null ? Error(404, "ErrorItemNotFound", "The attachment could not be found.") : (200, attachment);
                    }
                    return Error(405, "ErrorInvalidRequest", "Method not allowed");
                }
            }
            catch (FormatException ex)
            {
                return Error(400, "BadRequest", ex.Message);
            }
            return NotFound();
        }

        #endregion
    }
}
