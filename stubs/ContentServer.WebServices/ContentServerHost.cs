// Stand-in for the Content Server web services that the LivelinkECM back ends call (SOAP 1.1 over HTTP,
// <server>/cws/<service>.svc): an HttpListener on 127.0.0.1 that answers authentication (AuthenticateUser,
// GetSessionExpirationDate), the member service (GetAuthenticatedUser, GetMemberById) and document
// management (GetRootNode, GetNode, ListNodes, GetNodeByName, CreateFolder, CreateDocumentContext,
// AddVersionContext, GetVersionContentsContext) and the content service (UploadContent, DownloadContent,
// MTOM multipart messages) over an in-memory node tree and user list that the caller fills. Each reply
// carries the session token back in the OTAuthentication header.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Xml;

namespace ContentServer.WebServices
{
    /// <summary>
    /// Answers each SOAP request in the listener's async callback. OnRequest unwraps MTOM parts and
    /// xop:Include references, gathers header and operation leaves into one name-to-text map, and
    /// runs Handle under a single lock that also guards AddNode. Callers fill Members, Nodes and
    /// Roots beforehand. AuthenticateUser must come first, since every other operation needs a
    /// token it issued. Content moves in two steps: an operation returns a one-use context id, and
    /// UploadContent or DownloadContent consumes it. Failures become SOAP faults with status 500,
    /// and Calls records each operation name in arrival order.
    /// </summary>
    public class ContentServerHost : IDisposable
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ApiNs = "urn:api.ecm.alravia.com";
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Dictionary<string, int> _sessions = new Dictionary<string, int>();
        private int _nextId = 3000;

        public class Member { public int Id; public string Name, Password, FirstName = "", LastName = "", Email = ""; public int DepartmentGroupId; public bool IsGroup; }
        public class Node { public int Id, ParentId; public string Name, Type, Comment = ""; public bool AdvancedVersioning; public readonly List<Version> Versions = new List<Version>(); }
        public class Version { public string FileName; public byte[] Content; }

        /// <summary>What a content context stands for: a new document, a new version, or a version to read.</summary>
        private class ContentContext { public int ParentId, NodeId, Version; public string Name, Comment; public bool Advanced; }
        private readonly Dictionary<string, ContentContext> _contexts = new Dictionary<string, ContentContext>();

        public readonly string Url;
        public readonly List<Member> Members = new List<Member>();
        public readonly List<Node> Nodes = new List<Node>();
        public readonly List<string> Calls = new List<string>();

        /// <summary>The root node ids of the workspaces, by the root type that GetRootNode names.</summary>
        public readonly Dictionary<string, int> Roots = new Dictionary<string, int>();

        public ContentServerHost()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            _listener.BeginGetContext(OnRequest, null);
        }

        public void Dispose() => _listener.Close();

        public Node AddNode(int parent_id, string name, string type)
        {
            lock (_lock)
            {
                var node = new Node { Id = ++_nextId, ParentId = parent_id, Name = name, Type = type };
                Nodes.Add(node);
                return node;
            }
        }

        public Node AddRoot(string root_type, string name)
        {
            var node = AddNode(-1, name, root_type);
            Roots[root_type] = node.Id;
            return node;
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = _listener.EndGetContext(ar); }
            catch (Exception) { return; }
            _listener.BeginGetContext(OnRequest, null);

            string answer;
            bool mtom = false;
            try
            {
                var request = new XmlDocument();
                byte[] raw;
                using (var buffer = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(buffer);
                    raw = buffer.ToArray();
                }
                var parts = new Dictionary<string, byte[]>();
                mtom = context.Request.ContentType.StartsWith("multipart/related", StringComparison.OrdinalIgnoreCase);
                request.LoadXml(Encoding.UTF8.GetString(mtom ? ReadMultipart(raw, context.Request.ContentType, parts) : raw));
                ResolveXopIncludes(request, parts);
                var envelope = request.DocumentElement;
                var header = envelope.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Header");
                // The token element's name and namespace follow the client's serializer, so the
                // header is read by its text alone and sent back in the form it came in.
                var ot_header = header?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "OTAuthentication");
                var token = string.IsNullOrEmpty(ot_header?.InnerText) ? null : ot_header.InnerText.Trim();
                var body = envelope.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "Body");
                var operation = body.ChildNodes.OfType<XmlElement>().First();
                // SOAP 1.1 names the operation in SOAPAction; an unwrapped message (the content
                // service's streams) has only its parts in the body.
                string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                string name = action.Length > 0 ? action.Substring(action.LastIndexOf('/') + 1) : operation.LocalName;
                var args = new Dictionary<string, string>();
                foreach (XmlElement part in (header?.ChildNodes.OfType<XmlElement>() ?? Enumerable.Empty<XmlElement>()).Concat(name == operation.LocalName ? operation.ChildNodes.OfType<XmlElement>() : new[] { operation }))
                    AddLeaves(part, args);
                string inner;
                lock (_lock)
                {
                    Calls.Add(name);
                    inner = Handle(name, args, ref token);
                }
                answer = "<s:Envelope xmlns:s=\"" + SoapNs + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><s:Header>"
                         + (token == null ? "" : TokenHeader(ot_header, token))
                         + "</s:Header><s:Body>" + (name == "DownloadContent" ? inner.Replace("<Contents>", "<Contents xmlns=\"" + operation.NamespaceURI + "\">")
                             : "<" + name + "Response xmlns=\"" + operation.NamespaceURI + "\">" + inner + "</" + name + "Response>")
                         + "</s:Body></s:Envelope>";
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                answer = "<s:Envelope xmlns:s=\"" + SoapNs + "\"><s:Body><s:Fault><faultcode>s:Server</faultcode><faultstring>"
                         + SecurityElement.Escape(ex.Message) + "</faultstring></s:Fault></s:Body></s:Envelope>";
                context.Response.StatusCode = 500;
            }
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "text/xml; charset=utf-8";
            if (mtom)
            {
                // The reply is one XML part (binary content inline as base64). The MIME header is
                // also written ahead of the first boundary, a preamble that MIME readers skip.
                const string boundary = "uuid:content-server-stand-in";
                string type = "multipart/related; type=\"application/xop+xml\"; start=\"<root>\"; boundary=\"" + boundary + "\"; start-info=\"text/xml\"";
                bytes = Encoding.UTF8.GetBytes("Content-Type: " + type + "\r\n\r\n--" + boundary + "\r\nContent-ID: <root>\r\nContent-Transfer-Encoding: 8bit\r\n"
                    + "Content-Type: application/xop+xml;charset=utf-8;type=\"text/xml\"\r\n\r\n" + answer + "\r\n--" + boundary + "--\r\n");
                context.Response.ContentType = type;
            }
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Handle(string operation, Dictionary<string, string> args, ref string token)
        {
            if (operation == "AuthenticateUser")
            {
                var user = Members.FirstOrDefault(m => !m.IsGroup && m.Name == args["userName"] && m.Password == args["userPassword"]);
                if (user == null)
                    throw new Exception("Invalid username/password specified.");
                token = Guid.NewGuid().ToString("N");
                _sessions[token] = user.Id;
                return Element("AuthenticateUserResult", token);
            }
            if (token == null || !_sessions.TryGetValue(token, out int user_id))
                throw new Exception("Your session has timed-out.");
            switch (operation)
            {
                case "GetSessionExpirationDate":
                    // Unlike a real server, no session here expires. The reported time is always
                    // an hour ahead of now, and tokens are never removed from the session table.
                    return Element("GetSessionExpirationDateResult", DateTime.Now.AddHours(1).ToString("yyyy-MM-ddTHH:mm:ss"));
                case "GetAuthenticatedUser":
                    return MemberXml("GetAuthenticatedUserResult", Members.First(m => m.Id == user_id));
                case "GetMemberById":
                    return MemberXml("GetMemberByIdResult", FindMember(int.Parse(args["memberID"])));
                case "GetRootNode":
                    if (!Roots.TryGetValue(args["rootType"], out int root_id))
                        throw new Exception("Unknown root type " + args["rootType"]);
                    return NodeXml("GetRootNodeResult", FindNode(root_id));
                case "GetNode":
                    return NodeXml("GetNodeResult", FindNode(int.Parse(args["ID"])));
                case "ListNodes":
                    int parent = int.Parse(args["parentID"]);
                    return string.Concat(Nodes.Where(n => n.ParentId == parent).Select(n => NodeXml("ListNodesResult", n)));
                case "GetNodeByName":
                    var named = Nodes.FirstOrDefault(n => n.ParentId == int.Parse(args["parentID"]) && n.Name == args["name"]);
                    return named == null ? "" : NodeXml("GetNodeByNameResult", named);
                case "CreateDocumentContext":
                    FindNode(int.Parse(args["parentID"]));
                    return Element("CreateDocumentContextResult", NewContext(new ContentContext { ParentId = int.Parse(args["parentID"]), Name = args["name"], Comment = args.TryGetValue("comment", out string comment) ? comment : "", Advanced = args["advancedVersionControl"] == "true" }));
                case "AddVersionContext":
                // A major-version context is handled like an ordinary one, so the upload adds the
                // next plain version rather than a new major version as a real server would.
                case "AddMajorVersionContext":
                    FindNode(int.Parse(args["ID"]));
                    return Element(operation + "Result", NewContext(new ContentContext { NodeId = int.Parse(args["ID"]) }));
                case "GetVersionContentsContext":
                    var document = FindNode(int.Parse(args["ID"]));
                    int version = int.Parse(args["versionNum"]);
                    if (document.Versions.Count == 0 || version > document.Versions.Count)
                        throw new Exception("Version " + version + " of node " + document.Id + " does not exist.");
                    return Element("GetVersionContentsContextResult", NewContext(new ContentContext { NodeId = document.Id, Version = version == 0 ? document.Versions.Count : version }));
                case "UploadContent":
                    var upload = TakeContext(args["contextID"]);
                    var file = new Version { FileName = args["FileName"], Content = Convert.FromBase64String(args["Contents"]) };
                    var target = upload.NodeId != 0 ? FindNode(upload.NodeId) : AddNode(upload.ParentId, upload.Name, "Document");
                    target.Comment = upload.Comment ?? target.Comment;
                    target.AdvancedVersioning |= upload.Advanced;
                    target.Versions.Add(file);
                    return Element("UploadContentResult", target.Id);
                case "DownloadContent":
                    var download = TakeContext(args["contextID"]);
                    return Element("Contents", Convert.ToBase64String(FindNode(download.NodeId).Versions[download.Version - 1].Content));
                case "CreateFolder":
                    FindNode(int.Parse(args["parentID"]));
                    return NodeXml("CreateFolderResult", AddNode(int.Parse(args["parentID"]), args["name"], "Folder"));
            }
            throw new Exception("Operation not supported by this server: " + operation);
        }

        private static string TokenHeader(XmlElement received, string token)
        {
            if (received == null)
                return "<OTAuthentication xmlns=\"" + ApiNs + "\"><AuthenticationToken>" + token + "</AuthenticationToken></OTAuthentication>";
            var header = (XmlElement)received.CloneNode(true);
            (header.ChildNodes.OfType<XmlElement>().FirstOrDefault() ?? header).InnerText = token;
            return header.OuterXml;
        }

        /// <summary>
        /// The leaf elements of a part by name. A header that the client's data-contract serializer
        /// wrote names an auto-property by its backing field, "&lt;FileName&gt;k__BackingField".
        /// </summary>
        private static void AddLeaves(XmlElement element, Dictionary<string, string> args)
        {
            var children = element.ChildNodes.OfType<XmlElement>().ToList();
            if (children.Count == 0)
            {
                var name = XmlConvert.DecodeName(element.LocalName);
                if (name.StartsWith("<") && name.EndsWith(">k__BackingField"))
                    name = name.Substring(1, name.IndexOf('>') - 1);
                if (!args.ContainsKey(name))
                    args[name] = element.InnerText;
            }
            foreach (var child in children)
                AddLeaves(child, args);
        }

        private string NewContext(ContentContext content)
        {
            string id = Guid.NewGuid().ToString("N");
            _contexts[id] = content;
            return id;
        }

        private ContentContext TakeContext(string id)
        {
            if (!_contexts.TryGetValue(id, out ContentContext content))
                throw new Exception("Unknown context " + id);
            _contexts.Remove(id);
            return content;
        }

        /// <summary>Splits an MTOM request into its parts by Content-ID and returns the root part.</summary>
        private static byte[] ReadMultipart(byte[] raw, string content_type, Dictionary<string, byte[]> parts)
        {
            var latin = Encoding.GetEncoding(28591);
            string text = latin.GetString(raw);
            // Without a boundary in the HTTP header, the message opens with its own MIME header.
            if (Parameter(content_type, "boundary") == null)
                content_type = text.Substring(0, text.IndexOf("\r\n\r\n", StringComparison.Ordinal)).Split('\n')
                    .First(h => h.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase)).Substring(13);
            string boundary = Parameter(content_type, "boundary");
            string start = Parameter(content_type, "start");
            byte[] root = null;
            foreach (string section in text.Split(new[] { "--" + boundary }, StringSplitOptions.None).Skip(1))
            {
                if (section.StartsWith("--"))
                    break;
                int body_at = section.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                string headers = section.Substring(0, body_at);
                string body = section.Substring(body_at + 4);
                if (body.EndsWith("\r\n"))
                    body = body.Substring(0, body.Length - 2);
                string id = headers.Split('\n').Select(h => h.Trim()).Where(h => h.StartsWith("Content-ID:", StringComparison.OrdinalIgnoreCase))
                    .Select(h => h.Substring(11).Trim().Trim('<', '>')).FirstOrDefault() ?? "";
                parts[id] = latin.GetBytes(body);
                if (root == null && (start == null || start.Trim('<', '>') == id))
                    root = parts[id];
            }
            return root;
        }

        private static string Parameter(string content_type, string name)
        {
            foreach (string item in content_type.Split(';'))
            {
                int eq = item.IndexOf('=');
                if (eq > 0 && item.Substring(0, eq).Trim().Equals(name, StringComparison.OrdinalIgnoreCase))
                    return item.Substring(eq + 1).Trim().Trim('"');
            }
            return null;
        }

        /// <summary>Puts each xop:Include's part in its place, as base64 text.</summary>
        private static void ResolveXopIncludes(XmlDocument request, Dictionary<string, byte[]> parts)
        {
            foreach (XmlElement include in request.GetElementsByTagName("Include", "http://www.w3.org/2004/08/xop/include").OfType<XmlElement>().ToList())
            {
                string id = Uri.UnescapeDataString(include.GetAttribute("href").Substring(4));
                include.ParentNode.ReplaceChild(request.CreateTextNode(Convert.ToBase64String(parts[id])), include);
            }
        }

        private Member FindMember(int id) => Members.FirstOrDefault(m => m.Id == id) ?? throw new Exception("Member " + id + " does not exist.");

        private Node FindNode(int id) => Nodes.FirstOrDefault(n => n.Id == id) ?? throw new Exception("Node " + id + " does not exist.");

        private static string Element(string name, object value) => "<" + name + ">" + SecurityElement.Escape(Convert.ToString(value)) + "</" + name + ">";

        private static string MemberXml(string element, Member m) =>
            "<" + element + " xsi:type=\"" + (m.IsGroup ? "Group" : "User") + "\">" + Element("DisplayName", m.Name) + Element("ID", m.Id) + Element("Name", m.Name)
            + Element("Type", m.IsGroup ? "Group" : "User")
            + (m.IsGroup ? "" : Element("DepartmentGroupID", m.DepartmentGroupId) + Element("Email", m.Email) + Element("FirstName", m.FirstName) + Element("LastName", m.LastName))
            + "</" + element + ">";

        private string NodeXml(string element, Node n)
        {
            bool container = n.Type != "Document";
            // Major and minor numbers are not tracked here: version N is always reported as 0.N,
            // so the third upload shows VerMajor 0 and VerMinor 3. A real server with advanced
            // versioning counts majors separately.
            string versions = string.Concat(n.Versions.Select((v, i) => "<Versions>" + Element("Filename", v.FileName) + Element("FileType", Path.GetExtension(v.FileName).TrimStart('.'))
                + Element("Number", i + 1) + Element("VerMajor", 0) + Element("VerMinor", i + 1) + "</Versions>"));
            return "<" + element + ">" + Element("Catalog", 0) + Element("Comment", n.Comment)
                   + (container ? "<ContainerInfo>" + Element("ChildCount", Nodes.Count(c => c.ParentId == n.Id)) + "</ContainerInfo>" : "")
                   + Element("ID", n.Id) + Element("Name", n.Name) + Element("ParentID", n.ParentId)
                   + "<Permissions>" + Element("AddItemsPermission", "true") + Element("DeletePermission", "true") + Element("SeeContentsPermission", "true") + Element("SeePermission", "true") + "</Permissions>"
                   + Element("Type", n.Type)
                   + (container ? "" : "<VersionInfo>" + Element("AdvancedVersionControl", n.AdvancedVersioning ? "true" : "false") + Element("VersionNum", n.Versions.Count) + versions + "</VersionInfo>")
                   + Element("VolumeID", -n.Id) + "</" + element + ">";
        }
    }
}
