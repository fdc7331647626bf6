// Stand-in for the DorsaRix server's SOAP web service (srv.asmx) that DorsaRix.Connectors.V80 calls:
// an HttpListener on 127.0.0.1 that answers the operations the connector sends with the same
// <response success=".." error=".."> nodes it reads, over an in-memory library of domains, folders
// and documents, with users, document types, property sets, workflows and groups that the caller adds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;

namespace DorsaRix.WebService
{
    public class DorsaRixServer : IDisposable
    {
        private const string Ns = "http://tempuri.org/";
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, string> _passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _tickets = new Dictionary<string, string>();
        private readonly Dictionary<string, MemoryStream> _uploads = new Dictionary<string, MemoryStream>();
        private readonly List<Flow> _flows = new List<Flow>();
        private readonly List<string[]> _groups = new List<string[]>();
        private readonly List<string[]> _documentTypes = new List<string[]>();
        private readonly Dictionary<string, XmlElement> _propertySets = new Dictionary<string, XmlElement>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, List<Dictionary<string, string>>> _fieldOptions = new Dictionary<string, List<Dictionary<string, string>>>(StringComparer.OrdinalIgnoreCase);
        private readonly XmlDocument _xml = new XmlDocument();
        private int _nextId = 100;

        /// <summary>Folder paths ("Domain/Folder"), domains being the top level.</summary>
        public readonly HashSet<string> Folders = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, StoredDocument> Documents = new Dictionary<string, StoredDocument>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> Calls = new List<string>();
        public readonly string Url;
        /// <summary>The chunk size the server hands out with each upload handler.</summary>
        public int ChunkSize = 30000;

        public class StoredDocument
        {
            public int Id;
            public byte[] Content;
            public string CheckedOutBy = "";
            public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
            public readonly List<string> Comments = new List<string>();
            public readonly List<string> PropertySetRows = new List<string>();
            public readonly List<string> Associations = new List<string>();
            public readonly List<string> Versions = new List<string>();
        }

        private class Flow { public string Scope; public int Id; public string Name; public bool RequiresPlayers; }

        /// <summary>
        /// Each operation's parameters in order, as the request elements name them; an element the
        /// client leaves out (a null string) reads as "".
        /// </summary>
        private static readonly Dictionary<string, string[]> Parameters = new Dictionary<string, string[]>
        {
            { "AuthenticateUser", new[] { "UserName", "Password" } },
            { "LogOut", new[] { "AuthenticationTicket" } },
            { "GetDomains", new[] { "AuthenticationTicket" } },
            { "GetFolder", new[] { "AuthenticationTicket", "Path", "Flag1", "Flag2", "Flag3", "Flag4" } },
            { "CreateFolder", new[] { "AuthenticationTicket", "Path" } },
            { "GetFoldersAndDocuments", new[] { "AuthenticationTicket", "Path", "Flag1", "Flag2", "Flag3", "Flag4", "Flag5" } },
            { "DocumentExists", new[] { "AuthenticationTicket", "Path" } },
            { "GetDocument", new[] { "AuthenticationTicket", "Path", "Flag1", "Flag2", "Flag3", "Flag4" } },
            { "Lock", new[] { "AuthenticationTicket", "Path" } },
            { "UnLock", new[] { "AuthenticationTicket", "Path", "Flag1" } },
            { "DownloadDocument", new[] { "AuthenticationTicket", "Path" } },
            { "CreateUploadHandler", new[] { "AuthenticationTicket", "ChunkSize" } },
            { "UploadFileChunk", new[] { "AuthenticationTicket", "UploadHandler", "Chunk", "CRC32", "LastChunk" } },
            { "UploadDocumentWithHandler1", new[] { "AuthenticationTicket", "Path", "UploadHandler", "VersionComments" } },
            { "DeleteUploadHandler", new[] { "AuthenticationTicket", "UploadHandler" } },
            { "GetDocumentTypes", new[] { "AuthenticationTicket" } },
            { "UpdateDocumentType", new[] { "AuthenticationTicket", "Path", "DocumentTypeID" } },
            { "UpdateDocumentProperties1", new[] { "AuthenticationTicket", "Path", "NewDocumentName", "NewDescription", "NewUpdateInstructions", "NewDocumentSource", "NewDocumentLanguage", "NewDocumentAuthor" } },
            { "SetDocumentImportance", new[] { "AuthenticationTicket", "Path", "Importance" } },
            { "SetDocumentCompletionStatus", new[] { "AuthenticationTicket", "Path", "PercentComplete", "CompletionDate" } },
            { "SetDocumentRetention", new[] { "AuthenticationTicket", "Path", "RetentionStatus", "RetainUntil" } },
            { "SetOwner", new[] { "AuthenticationTicket", "Path", "NewOwnerUserName", "ApplytoTree" } },
            { "UpdateDocumentKeywords", new[] { "AuthenticationTicket", "Path", "Keywords" } },
            { "AddDocumentComment", new[] { "AuthenticationTicket", "Path", "CommentText" } },
            { "SubmitDocumentToFlow1", new[] { "AuthenticationTicket", "Path", "FlowDefID", "StepPlayerIDs", "StepGroupIDs" } },
            { "AssociateDocument", new[] { "AuthenticationTicket", "Path", "AssociatedPath", "AssociationType" } },
            { "AddPropertySetRow", new[] { "AuthenticationTicket", "Path", "xmlpset" } },
            { "GetPropertySetDefinition", new[] { "AuthenticationTicket", "PropertySetName" } },
            { "GetPropertySetDefinitions1", new[] { "AuthenticationTicket", "DomainName", "Flag1", "Flag2", "Flag3" } },
            { "GetPropertySetFieldOptions", new[] { "AuthenticationTicket", "PropertySetName", "FieldName", "Filter" } },
            { "GetDomainFlows", new[] { "AuthenticationTicket", "DomainName" } },
            { "GetFolderFlows", new[] { "AuthenticationTicket", "Path", "IncludeInheritedFlows" } },
            { "GetCoWorkers", new[] { "AuthenticationTicket" } },
            { "GetDomainGroups", new[] { "AuthenticationTicket", "DomainName" } },
        };

        public DorsaRixServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _listener.BeginGetContext(OnRequest, null);
        }

        public void Dispose() => _listener.Close();

        public void AddUser(string user_name, string password) => _passwords[user_name] = password;

        public void AddDomain(string name) => Folders.Add(Norm(name));

        public void AddFolder(string path) => Folders.Add(Norm(path));

        public void AddDocument(string path, byte[] content) =>
            Documents[Norm(path)] = new StoredDocument { Id = ++_nextId, Content = content };

        public void AddDocumentType(int id, string name, int property_set_id, string property_set_name) =>
            _documentTypes.Add(new[] { id.ToString(), name, property_set_id.ToString(), property_set_name });

        public void AddGroup(int id, string domain, string name) => _groups.Add(new[] { id.ToString(), name, domain });

        public void AddFlow(string domain_or_folder, int id, string name, bool requires_players) =>
            _flows.Add(new Flow { Scope = Norm(domain_or_folder), Id = id, Name = name, RequiresPlayers = requires_players });

        /// <summary>Adds a property set whose fields are (name, caption, data type, required).</summary>
        public void AddPropertySet(string name, string caption, params (string Name, string Caption, string DataType, bool Required)[] fields)
        {
            var set = _xml.CreateElement("propertyset");
            set.SetAttribute("Name", name);
            set.SetAttribute("Caption", caption);
            set.SetAttribute("AppliesToDocuments", "true");
            set.SetAttribute("AppliesToFolders", "false");
            set.SetAttribute("AppliesToUsers", "false");
            set.SetAttribute("SystemUseOnly", "false");
            set.AppendChild(_xml.CreateElement("description"));
            var list = (XmlElement)set.AppendChild(_xml.CreateElement("fields"));
            int order = 0;
            foreach (var f in fields)
            {
                var field = (XmlElement)list.AppendChild(_xml.CreateElement("field"));
                field.SetAttribute("FieldName", f.Name);
                field.SetAttribute("Caption", f.Caption);
                field.SetAttribute("DataType", f.DataType);
                field.SetAttribute("DataLength", "100");
                field.SetAttribute("Required", f.Required ? "true" : "false");
                field.SetAttribute("ControlSize", "100");
                field.SetAttribute("ControlOrder", (order++).ToString());
                field.SetAttribute("ControlType", "TEXTBOX");
            }
            _propertySets[name] = set;
        }

        public void AddFieldOption(string property_set, string field, Dictionary<string, string> row)
        {
            string key = property_set + "|" + field;
            if (!_fieldOptions.ContainsKey(key))
                _fieldOptions[key] = new List<Dictionary<string, string>>();
            _fieldOptions[key].Add(row);
        }

        /// <summary>"\A\B/c.pdf" and "A/B/c.pdf" both become "A/B/c.pdf".</summary>
        public static string Norm(string path) =>
            string.Join("/", (path ?? "").Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries));

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = _listener.EndGetContext(ar); }
            catch (Exception) { return; }
            _listener.BeginGetContext(OnRequest, null);

            string answer;
            try
            {
                var request = new XmlDocument();
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request.LoadXml(reader.ReadToEnd());
                var body = request.DocumentElement.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "Body");
                var operation = body.ChildNodes.OfType<XmlElement>().First();
                var given = operation.ChildNodes.OfType<XmlElement>().ToDictionary(e => e.LocalName, e => e.InnerText);
                var args = Parameters.TryGetValue(operation.LocalName, out string[] names)
                    ? names.Select(n => given.TryGetValue(n, out string v) ? v : "").ToArray()
                    : new string[0];
                string inner;
                lock (_lock)
                {
                    Calls.Add(operation.LocalName);
                    inner = Handle(operation.LocalName, args);
                }
                answer = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                         + "<" + operation.LocalName + "Response xmlns=\"" + Ns + "\">" + inner + "</" + operation.LocalName + "Response></soap:Body></soap:Envelope>";
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                answer = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                         + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
                context.Response.StatusCode = 500;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Handle(string operation, string[] a)
        {
            if (operation == "AuthenticateUser")
            {
                if (!_passwords.TryGetValue(a[0], out string password) || password != a[1])
                    return Fail("Invalid user name or password.");
                string ticket = Guid.NewGuid().ToString("N");
                _tickets[ticket] = a[0];
                return Ok("", new[] { ("ticket", ticket) });
            }
            if (a.Length == 0 || !_tickets.TryGetValue(a[0], out string user))
                return Fail("Invalid ticket.");

            string path = a.Length > 1 ? Norm(a[1]) : "";
            Documents.TryGetValue(path, out StoredDocument doc);
            switch (operation)
            {
                case "LogOut":
                    _tickets.Remove(a[0]);
                    return Ok();
                case "GetDomains":
                    return Ok("<domains>" + string.Concat(Folders.Where(f => !f.Contains("/")).Select(d =>
                        Element("domain", ("DomainID", Id(d)), ("DomainName", d), ("IsHidden", "false")))) + "</domains>");
                case "GetFolder":
                    return Folders.Contains(path) ? Ok(Element("folder", ("FolderID", Id(path)), ("Name", path.Split('/').Last()))) : Fail("Folder not found: " + a[1]);
                case "CreateFolder":
                    if (!path.Contains("/") || !Folders.Contains(path.Substring(0, path.LastIndexOf('/'))))
                        return Fail("Parent folder not found: " + a[1]);
                    Folders.Add(path);
                    return Ok();
                case "GetFoldersAndDocuments":
                    if (!Folders.Contains(path))
                        return Fail("Folder not found: " + a[1]);
                    return Ok(string.Concat(Folders.Where(f => Parent(f) == path).OrderBy(f => f).Select(f => Element("folder", ("FolderID", Id(f)), ("Name", f.Split('/').Last()))))
                              + string.Concat(Documents.Where(d => Parent(d.Key) == path).OrderBy(d => d.Key).Select(d => Element("document", ("DocumentID", d.Value.Id.ToString()), ("Name", d.Key.Split('/').Last())))));
                case "DocumentExists":
                    return doc != null ? Ok() : Fail("Document not found: " + a[1]);
                case "GetDocument":
                    if (doc == null) return Fail("Document not found: " + a[1]);
                    return Ok(Element("document", ("DocumentID", doc.Id.ToString()), ("PercentComplete", Prop(doc, "PercentComplete")),
                        ("CheckoutDate", ""), ("CheckoutBy", doc.CheckedOutBy)));
                case "Lock":
                    if (doc == null) return Fail("Document not found: " + a[1]);
                    if (doc.CheckedOutBy != "" && doc.CheckedOutBy != user) return Fail("Document is checked out by " + doc.CheckedOutBy);
                    doc.CheckedOutBy = user;
                    return Ok();
                case "UnLock":
                    if (doc == null) return Fail("Document not found: " + a[1]);
                    if (doc.CheckedOutBy != "" && doc.CheckedOutBy != user) return Fail("Document is checked out by " + doc.CheckedOutBy);
                    doc.CheckedOutBy = "";
                    return Ok();
                case "DownloadDocument":
                    if (doc == null) throw new Exception("Document not found: " + a[1]);
                    return "<DownloadDocumentResult>" + Convert.ToBase64String(doc.Content) + "</DownloadDocumentResult>";
                case "CreateUploadHandler":
                {
                    string handler = Guid.NewGuid().ToString("N");
                    _uploads[handler] = new MemoryStream();
                    return Ok("", new[] { ("UploadHandler", handler), ("ChunkSize", ChunkSize.ToString()) });
                }
                case "UploadFileChunk":
                {
                    if (!_uploads.TryGetValue(a[1], out MemoryStream upload)) return Fail("Unknown upload handler.");
                    byte[] chunk = Convert.FromBase64String(a[2]);
                    if (Convert.ToString(Crc32(chunk), 16).ToUpperInvariant() != a[3]) return Fail("Chunk checksum mismatch.");
                    upload.Write(chunk, 0, chunk.Length);
                    return Ok();
                }
                case "UploadDocumentWithHandler1":
                {
                    if (!_uploads.TryGetValue(a[2], out MemoryStream upload)) return Fail("Unknown upload handler.");
                    if (!Folders.Contains(Parent(path))) return Fail("Folder not found: " + Parent(path));
                    if (doc == null)
                        Documents[path] = doc = new StoredDocument { Id = ++_nextId };
                    else if (doc.CheckedOutBy != "" && doc.CheckedOutBy != user)
                        return Fail("Document is checked out by " + doc.CheckedOutBy);
                    doc.Content = upload.ToArray();
                    doc.Versions.Add(a[3]);
                    return Ok("", new[] { ("DocumentID", doc.Id.ToString()) });
                }
                case "DeleteUploadHandler":
                    return _uploads.Remove(a[1]) ? Ok() : Fail("Unknown upload handler.");
                case "GetDocumentTypes":
                    return Ok("<documenttypes>" + string.Concat(_documentTypes.Select(t => Element("documenttype", ("TypeID", t[0]), ("TypeName", t[1]), ("PropertySetID", t[2]), ("PropertySetName", t[3])))) + "</documenttypes>");
                case "UpdateDocumentType":
                    return SetProperty(doc, a[1], "DocumentTypeID", a[2], _documentTypes.Any(t => t[0] == a[2]) ? null : "Unknown document type " + a[2]);
                case "UpdateDocumentProperties1":
                {
                    if (doc == null) return Fail("Document not found: " + a[1]);
                    string[] names = { "Name", "Description", "UpdateInstructions", "Source", "Language", "Author" };
                    for (int i = 0; i < names.Length; i++)
                        doc.Properties[names[i]] = a[i + 2];
                    // A new name renames the document within its folder.
                    string renamed = Parent(path) + "/" + a[2];
                    if (!string.IsNullOrEmpty(a[2]) && !string.Equals(renamed, path, StringComparison.OrdinalIgnoreCase))
                    {
                        Documents.Remove(path);
                        Documents[renamed] = doc;
                    }
                    return Ok();
                }
                case "SetDocumentImportance":
                    return SetProperty(doc, a[1], "Importance", a[2], null);
                case "SetDocumentCompletionStatus":
                    SetProperty(doc, a[1], "CompletionDate", a[3], null);
                    return SetProperty(doc, a[1], "PercentComplete", a[2], null);
                case "SetDocumentRetention":
                    SetProperty(doc, a[1], "RetainUntil", a[3], null);
                    return SetProperty(doc, a[1], "RetentionStatus", a[2], null);
                case "SetOwner":
                    return SetProperty(doc, a[1], "Owner", a[2], _passwords.ContainsKey(a[2]) ? null : "Unknown user " + a[2]);
                case "UpdateDocumentKeywords":
                    return SetProperty(doc, a[1], "Keywords", a[2], null);
                case "AddDocumentComment":
                    if (doc == null) return Fail("Document not found: " + a[1]);
                    doc.Comments.Add(a[2]);
                    return Ok();
                case "SubmitDocumentToFlow1":
                    if (doc == null) return Fail("Document not found: " + a[1]);
                    if (!_flows.Any(f => f.Id.ToString() == a[2])) return Fail("Unknown workflow " + a[2]);
                    return SetProperty(doc, a[1], "Flow", a[2] + "::" + a[3] + "::" + a[4], null);
                case "AssociateDocument":
                    if (doc == null || !Documents.ContainsKey(Norm(a[2]))) return Fail("Document not found.");
                    doc.Associations.Add(Norm(a[2]) + "|" + a[3]);
                    return Ok();
                case "AddPropertySetRow":
                {
                    if (doc == null) return Fail("Document not found: " + a[1]);
                    var sets = new XmlDocument();
                    sets.LoadXml(a[2]);
                    foreach (XmlElement set in sets.DocumentElement.ChildNodes)
                    {
                        if (!_propertySets.TryGetValue(set.GetAttribute("Name"), out XmlElement definition))
                            return Fail("Unknown property set " + set.GetAttribute("Name"));
                        var fields = new HashSet<string>(definition.ChildNodes[1].ChildNodes.OfType<XmlElement>().Select(f => f.GetAttribute("FieldName")));
                        foreach (XmlElement row in set.ChildNodes)
                        {
                            var unknown = row.Attributes.OfType<XmlAttribute>().FirstOrDefault(f => !fields.Contains(f.Name));
                            if (unknown != null) return Fail("Unknown field " + unknown.Name);
                            doc.PropertySetRows.Add(set.GetAttribute("Name") + ":" + string.Join(";", row.Attributes.OfType<XmlAttribute>().Select(f => f.Name + "=" + f.Value)));
                        }
                    }
                    return Ok();
                }
                case "GetPropertySetDefinition":
                    return _propertySets.TryGetValue(a[1], out XmlElement one) ? Ok(one.OuterXml) : Fail("Unknown property set " + a[1]);
                case "GetPropertySetDefinitions1":
                    return Ok("<propertysets>" + string.Concat(_propertySets.Values.Select(s => s.OuterXml)) + "</propertysets>");
                case "GetPropertySetFieldOptions":
                {
                    if (!_fieldOptions.TryGetValue(a[1] + "|" + a[2], out var rows)) return Fail("No options for " + a[1] + "." + a[2]);
                    return Ok("<options>" + string.Concat(rows.Where(r => a[3] == "" || r.Values.Any(v => v.IndexOf(a[3], StringComparison.OrdinalIgnoreCase) >= 0))
                        .Select(r => Element("row", r.Select(kv => (kv.Key, kv.Value)).ToArray()))) + "</options>");
                }
                case "GetDomainFlows":
                    return Ok("<flowdefs>" + Flows(f => f.Scope == path) + "</flowdefs>");
                case "GetFolderFlows":
                    // Inherited flows are those of the folder's domain and parent folders.
                    return Ok("<FlowDefs>" + Flows(f => f.Scope == path || (a[2] == "true" && path.StartsWith(f.Scope + "/", StringComparison.OrdinalIgnoreCase))) + "</FlowDefs>");
                case "GetCoWorkers":
                    return Ok("<users>" + string.Concat(_passwords.Keys.Select(u => Element("user", ("exists", "true"), ("UserID", Id(u)), ("Domain", ""), ("UserName", u),
                        ("FirstName", u), ("LastName", ""), ("Email", u + "@example.org"), ("ReadOnlyUser", "false"), ("Enabled", "true")))) + "</users>");
                case "GetDomainGroups":
                    return Ok("<usergroups>" + string.Concat(_groups.Where(g => g[2] == path).Select(g => Element("usergroup", ("GroupID", g[0]), ("DomainID", Id(g[2])), ("GroupName", g[1]), ("DomainName", g[2])))) + "</usergroups>");
            }
            return Fail("Operation " + operation + " is not supported.");
        }

        private string Flows(Func<Flow, bool> where) =>
            string.Concat(_flows.Where(where).Select(f => Element("flowdef", ("FlowDefID", f.Id.ToString()), ("FlowName", f.Name), ("RequiresStartUpPlayers", f.RequiresPlayers ? "true" : "false"))));

        private string SetProperty(StoredDocument doc, string path, string name, string value, string refusal)
        {
            if (doc == null) return Fail("Document not found: " + path);
            if (refusal != null) return Fail(refusal);
            doc.Properties[name] = value;
            return Ok();
        }

        private static string Prop(StoredDocument doc, string name) => doc.Properties.TryGetValue(name, out string v) ? v : "0";

        private static string Parent(string path) => path.Contains("/") ? path.Substring(0, path.LastIndexOf('/')) : "";

        private string Id(string key) => (Math.Abs(key.ToLowerInvariant().GetHashCode()) % 100000).ToString();

        private static string Element(string name, params (string Name, string Value)[] attributes)
        {
            var sb = new StringBuilder("<" + name);
            foreach (var at in attributes)
                sb.Append(' ').Append(at.Name).Append("=\"").Append(System.Security.SecurityElement.Escape(at.Value ?? "")).Append('"');
            return sb.Append("/>").ToString();
        }

        private static string Ok(string content = "", (string, string)[] attributes = null)
        {
            var all = new List<(string, string)> { ("success", "true"), ("error", "") };
            if (attributes != null) all.AddRange(attributes);
            string open = Element("response", all.ToArray());
            return open.Substring(0, open.Length - 2) + ">" + content + "</response>";
        }

        private static string Fail(string error) => Element("response", ("success", "false"), ("error", error));

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
