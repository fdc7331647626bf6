// Stand-in for an Alfresco 3.4 server's SOAP web-services API (/alfresco/api/AuthenticationService,
// RepositoryService, ContentService, AuthoringService, DictionaryService) and its ticket-checked
// download servlet (/alfresco/download/direct/...): a listener on 127.0.0.1 over an in-memory
// workspace://SpacesStore with Company Home, folders and versioned content, sessions by ticket, and
// the other services checking the WS-Security UsernameToken (user name plus session ticket).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Alfresco.Server
{
    /// <summary>
    /// Answers a subset of the repository SOAP services and the ticket-checked download path from
    /// an in-memory table of nodes on a loopback port. Each request runs on a thread-pool thread
    /// under one lock. Tickets issued by startSession gate downloads and every call outside
    /// AuthenticationService. All nodes exist only in memory and are gone once the server is
    /// disposed, unlike the real repository, which keeps them in its store.
    /// </summary>
    public class RepositoryWebServicesServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace M = "http://www.alfresco.org/ws/model/content/1.0";
        private static readonly XNamespace Cml = "http://www.alfresco.org/ws/cml/1.0";
        private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        public const string CM = "{http://www.alfresco.org/model/content/1.0}";
        private const string D = "{http://www.alfresco.org/model/dictionary/1.0}";
        private const string SYS = "{http://www.alfresco.org/model/system/1.0}";

        /// <summary>The server's base address, e.g. http://127.0.0.1:port (the connector adds /alfresco/api/...).</summary>
        public readonly string Url;
        public readonly string Username;
        public readonly string Password;
        public readonly List<string> Calls = new List<string>();
        public readonly Dictionary<string, RepositoryNode> Nodes = new Dictionary<string, RepositoryNode>();
        public readonly RepositoryNode CompanyHome;
        private readonly HashSet<string> _tickets = new HashSet<string>();
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();

        /// <summary>Aspects the dictionary knows, with their properties (name, data type, read-only).</summary>
        public static readonly Dictionary<string, (string Title, (string Name, string Type, bool ReadOnly)[] Properties)> Aspects =
            new Dictionary<string, (string, (string, string, bool)[])>
            {
                [CM + "titled"] = ("Titled", new[] { (CM + "title", "text", false), (CM + "description", "text", false) }),
                [CM + "author"] = ("Author", new[] { (CM + "author", "text", false) }),
                [CM + "versionable"] = ("Versionable", new[] { (CM + "versionLabel", "text", true), (CM + "autoVersion", "boolean", false) }),
                [CM + "workingcopy"] = ("Working Copy", new[] { (CM + "workingCopyOwner", "text", true) }),
                [CM + "auditable"] = ("Auditable", new[] { (CM + "created", "datetime", true), (CM + "creator", "text", true), (CM + "modified", "datetime", true) }),
                [SYS + "referenceable"] = ("Referenceable", new[] { (SYS + "node-uuid", "text", true) }),
            };

        public RepositoryWebServicesServer(string username, string password)
        {
            Username = username;
            Password = password;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            _listener.Prefixes.Add(Url + "/alfresco/");
            CompanyHome = Add(null, "Company Home", "folder");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();

        public RepositoryNode AddFolder(RepositoryNode parent, string name) => Add(parent, name, "folder");

        public RepositoryNode AddDocument(RepositoryNode parent, string name, byte[] content)
        {
            var node = Add(parent, name, "content");
            node.Content = content;
            return node;
        }

        public IEnumerable<RepositoryNode> ChildrenOf(RepositoryNode folder) => Nodes.Values.Where(n => n.ParentUuid == folder.Uuid);

        private RepositoryNode Add(RepositoryNode parent, string name, string type)
        {
            if (parent != null && ChildrenOf(parent).Any(n => string.Equals(n.Name, name, StringComparison.OrdinalIgnoreCase)))
                throw new SoapFault("Duplicate child name not allowed: " + name);
            var node = new RepositoryNode { Uuid = Guid.NewGuid().ToString(), ParentUuid = parent?.Uuid, Name = name, Type = type };
            node.Aspects.Add(SYS + "referenceable");
            node.Aspects.Add(CM + "auditable");
            Nodes[node.Uuid] = node;
            return node;
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            byte[] reply;
            try
            {
                lock (_lock)
                {
                    if (context.Request.HttpMethod == "GET")
                    {
                        reply = Download(context.Request);
                        context.Response.ContentType = "application/octet-stream";
                    }
                    else
                    {
                        string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        reply = Encoding.UTF8.GetBytes(Envelope(Answer(context.Request.Url.AbsolutePath.Split('/').Last(), XDocument.Parse(body))));
                        context.Response.ContentType = "text/xml; charset=utf-8";
                    }
                }
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/xml; charset=utf-8";
                reply = Encoding.UTF8.GetBytes(Envelope(new XElement(Soap + "Fault",
                    new XElement("faultcode", "soapenv:Server.userException"), new XElement("faultstring", ex is SoapFault ? ex.Message : ex.ToString()))));
            }
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        private static string Envelope(XElement body) =>
            new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting);

        /// <summary>/alfresco/download/direct/workspace/SpacesStore/{uuid}/{name}?ticket=...</summary>
        private byte[] Download(HttpListenerRequest request)
        {
            if (!_tickets.Contains(request.QueryString["ticket"] ?? "")) throw new SoapFault("Invalid ticket");
            string[] segments = request.Url.AbsolutePath.Split('/');
            Calls.Add("download");
            return Find(segments[segments.Length - 2]).Content ?? new byte[0];
        }

        private XElement Answer(string service, XDocument envelope)
        {
            XElement call = envelope.Root.Element(Soap + "Body").Elements().First();
            XNamespace sns = call.Name.Namespace;
            string op = call.Name.LocalName;
            Calls.Add(op);
            XElement Arg(string name) => call.Element(sns + name);
            XElement Reply(params object[] content) => new XElement(sns + (op + "Response"), content);

            if (service == "AuthenticationService")
            {
                switch (op)
                {
                    case "startSession":
                        if ((string)Arg("username") != Username || (string)Arg("password") != Password) throw new SoapFault("Failed to authenticate");
                        string ticket = "TICKET_" + Guid.NewGuid().ToString("N");
                        _tickets.Add(ticket);
                        return Reply(new XElement(sns + "startSessionReturn", new XElement(sns + "username", Username), new XElement(sns + "ticket", ticket), new XElement(sns + "sessionid", Guid.NewGuid())));
                    case "endSession":
                        _tickets.Remove((string)Arg("ticket"));
                        return Reply();
                }
            }

            CheckSecurity(envelope);
            switch (service + "." + op)
            {
                case "RepositoryService.getStores":
                    return Reply(new XElement(sns + "stores", new XElement(M + "scheme", "workspace"), new XElement(M + "address", "SpacesStore")));
                case "RepositoryService.queryChildren":
                    return Reply(Query(sns, ChildrenOf(FindReference(Arg("node"))).Select(n => Row(n))));
                case "RepositoryService.queryParents":
                    {
                        var node = FindReference(Arg("node"));
                        var parents = node.ParentUuid == null ? new RepositoryNode[0] : new[] { Find(node.ParentUuid) };
                        return Reply(Query(sns, parents.Select(p => Row(p, new XElement(M + "columns", new XElement(M + "name", "associationType"), new XElement(M + "isMultiValue", "false"), new XElement(M + "value", CM + "contains")),
                            new XElement(M + "columns", new XElement(M + "name", "isPrimary"), new XElement(M + "isMultiValue", "false"), new XElement(M + "value", "true")),
                            new XElement(M + "columns", new XElement(M + "name", "nthSibling"), new XElement(M + "isMultiValue", "false"), new XElement(M + "value", "-1"))))));
                    }
                case "RepositoryService.get":
                    return Reply(Arg("where").Elements(M + "nodes").Select(r => FindReference(r)).Select(n => new XElement(sns + "getReturn",
                        Reference(M + "reference", n), new XElement(M + "type", CM + n.Type), n.Aspects.Select(a => new XElement(M + "aspects", a)), Properties(M + "properties", n))));
                case "RepositoryService.update":
                    return Reply(Update(sns, Arg("statements")));
                case "ContentService.write":
                    {
                        var node = FindReference(Arg("node"));
                        node.Content = Convert.FromBase64String((string)Arg("content"));
                        node.MimeType = (string)Arg("format")?.Element(M + "mimetype");
                        return Reply(Content(sns + "content", node));
                    }
                case "ContentService.read":
                    return Reply(Arg("items").Elements(M + "nodes").Select(r => Content(sns + "content", FindReference(r))));
                case "AuthoringService.getLockStatus":
                    return Reply(Arg("nodes").Elements(M + "nodes").Select(r => FindReference(r)).Select(n => new XElement(sns + "lockStatus",
                        Reference(M + "node", n), n.LockOwner == null ? null : new XElement(M + "lockType", "read_only_lock"), new XElement(M + "lockOwner", n.LockOwner))));
                case "AuthoringService.checkout":
                    {
                        var originals = Arg("items").Elements(M + "nodes").Select(r => FindReference(r)).ToList();
                        var destination = FindReference(Arg("destination"));
                        var copies = new List<RepositoryNode>();
                        foreach (var original in originals)
                        {
                            if (original.LockOwner != null) throw new SoapFault("Node is locked: " + original.Uuid);
                            var copy = Add(destination, Path.GetFileNameWithoutExtension(original.Name) + " (Working Copy)" + Path.GetExtension(original.Name), "content");
                            copy.Content = original.Content;
                            copy.MimeType = original.MimeType;
                            copy.Aspects.Add(CM + "workingcopy");
                            copy.WorkingCopyOf = original.Uuid;
                            original.LockOwner = Username;
                            copies.Add(copy);
                        }
                        return Reply(new XElement(sns + "checkoutReturn", originals.Select(o => Reference(M + "originals", o)), copies.Select(c => Reference(M + "workingCopies", c))));
                    }
                case "AuthoringService.checkinExternal":
                    {
                        var copy = FindReference(Arg("items"));
                        if (copy.WorkingCopyOf == null) throw new SoapFault("Node is not a working copy: " + copy.Uuid);
                        var original = Find(copy.WorkingCopyOf);
                        var comments = Arg("items").Parent.Elements(sns + "comments").ToDictionary(c => (string)c.Element(M + "name"), c => (string)c.Element(M + "value"));
                        comments.TryGetValue(CM + "versionType", out string versionType);
                        string[] label = original.VersionLabel.Split('.');
                        original.VersionLabel = versionType == "MAJOR" ? (int.Parse(label[0]) + 1) + ".0" : label[0] + "." + (int.Parse(label[1]) + 1);
                        comments.TryGetValue(CM + "comment", out original.VersionComment);
                        original.Content = Convert.FromBase64String((string)Arg("content"));
                        original.MimeType = (string)Arg("format")?.Element(M + "mimetype");
                        if ((string)Arg("keepCheckedOut") != "true")
                        {
                            Nodes.Remove(copy.Uuid);
                            original.LockOwner = null;
                        }
                        return Reply(Reference(sns + "checkinExternalReturn", original));
                    }
                case "DictionaryService.getClasses":
                    // This ignores the request's class and namespace filters and always answers
                    // with the same fixed list of two types and six aspects, whereas the real
                    // dictionary service returns the classes that those filters select.
                    return Reply(new[] { ("content", false, new (string, string, bool)[0]), ("folder", false, new (string, string, bool)[0]) }
                        .Select(t => ClassDefinition(sns, CM + t.Item1, t.Item1, false, t.Item3))
                        .Concat(Aspects.Select(a => ClassDefinition(sns, a.Key, a.Value.Title, true, a.Value.Properties))));
                // Any other service or operation faults here, while the real web services
                // implement many more operations than these.
                default:
                    throw new SoapFault("Operation not supported: " + service + "." + op);
            }
        }

        /// <summary>Every call but the session ones carries wsse:Security with the user name, a live ticket and an unexpired timestamp.</summary>
        private void CheckSecurity(XDocument envelope)
        {
            var security = envelope.Root.Element(Soap + "Header")?.Element(Wsse + "Security");
            var token = security?.Element(Wsse + "UsernameToken");
            if (token == null || (string)token.Element(Wsse + "Username") != Username || !_tickets.Contains((string)token.Element(Wsse + "Password") ?? ""))
                throw new SoapFault("WSDoAllReceiver: security processing failed (authentication)");
            var expires = (string)security.Element(Wsu + "Timestamp")?.Element(Wsu + "Expires");
            if (expires == null || DateTime.Parse(expires).ToUniversalTime() < DateTime.UtcNow)
                throw new SoapFault("WSDoAllReceiver: the message has expired");
        }

        private IEnumerable<XElement> Update(XNamespace sns, XElement cml)
        {
            var created = new Dictionary<string, RepositoryNode>();
            var results = new List<XElement>();
            RepositoryNode Target(XElement statement) =>
                created.TryGetValue((string)statement.Element(Cml + "where_id") ?? "", out var n) ? n : throw new SoapFault("Unknown where_id");
            foreach (var create in cml.Elements(Cml + "create"))
            {
                var parent = FindReference(create.Element(Cml + "parent"));
                var values = create.Elements(Cml + "property").ToDictionary(p => (string)p.Element(M + "name"), p => (string)p.Element(M + "value"));
                // Only cm:content can be created through CML here; any other type, such as a
                // folder, faults, whereas the real repository creates nodes of any defined type.
                if ((string)create.Element(Cml + "type") != CM + "content") throw new SoapFault("Unknown type: " + (string)create.Element(Cml + "type"));
                var node = Add(parent, values.TryGetValue(CM + "name", out var name) && !string.IsNullOrEmpty(name) ? name : throw new SoapFault("cm:name is mandatory"), "content");
                foreach (var v in values.Where(v => v.Key != CM + "name" && v.Value != null)) node.Properties[v.Key] = v.Value;
                created[(string)create.Element(Cml + "id")] = node;
                results.Add(new XElement(sns + "updateReturn", new XElement(M + "statement", "create"), Reference(M + "destination", node)));
            }
            foreach (var addAspect in cml.Elements(Cml + "addAspect"))
            {
                var node = Target(addAspect);
                string aspect = (string)addAspect.Element(Cml + "aspect");
                if (!Aspects.ContainsKey(aspect)) throw new SoapFault("Unknown aspect: " + aspect);
                node.Aspects.Add(aspect);
                results.Add(new XElement(sns + "updateReturn", new XElement(M + "statement", "addAspect"), Reference(M + "source", node), Reference(M + "destination", node)));
            }
            foreach (var update in cml.Elements(Cml + "update"))
            {
                var node = Target(update);
                foreach (var p in update.Elements(Cml + "property"))
                {
                    string name = (string)p.Element(M + "name");
                    var definition = node.Aspects.Concat(new[] { CM + "titled" }).SelectMany(a => Aspects[a].Properties).FirstOrDefault(d => d.Name == name);
                    if (definition.Name == null) throw new SoapFault("Property " + name + " is not defined for node " + node.Uuid);
                    if (definition.ReadOnly) throw new SoapFault("Property " + name + " is read-only");
                    node.Properties[name] = (string)p.Element(M + "value");
                }
                results.Add(new XElement(sns + "updateReturn", new XElement(M + "statement", "update"), Reference(M + "source", node), Reference(M + "destination", node)));
            }
            return results;
        }

        private RepositoryNode Find(string uuid) =>
            uuid != null && Nodes.TryGetValue(uuid, out var node) ? node : throw new SoapFault("Node does not exist: " + uuid);

        /// <summary>A reference by uuid, or by the Company Home path.</summary>
        private RepositoryNode FindReference(XElement reference)
        {
            string path = (string)reference?.Element(M + "path");
            if (string.IsNullOrEmpty((string)reference?.Element(M + "uuid")) && path != null)
                return path == "/app:company_home" ? CompanyHome : throw new SoapFault("Path not found: " + path);
            return Find((string)reference?.Element(M + "uuid"));
        }

        private XElement Reference(XName name, RepositoryNode node) =>
            new XElement(name, new XElement(M + "store", new XElement(M + "scheme", "workspace"), new XElement(M + "address", "SpacesStore")),
                new XElement(M + "uuid", node.Uuid), new XElement(M + "path", PathOf(node)));

        private string PathOf(RepositoryNode node) =>
            node == CompanyHome ? "/app:company_home" : PathOf(Find(node.ParentUuid)) + "/cm:" + XmlConvertName(node.Name);

        private static string XmlConvertName(string name) => System.Xml.XmlConvert.EncodeName(name);

        private static XElement Query(XNamespace sns, IEnumerable<XElement> rows)
        {
            var list = rows.ToList();
            return new XElement(sns + "queryReturn", new XElement(M + "resultSet", list, new XElement(M + "totalRowCount", list.Count)));
        }

        private XElement Row(RepositoryNode node, params XElement[] extra_columns) =>
            new XElement(M + "rows", new XElement(M + "rowIndex", 0), Properties(M + "columns", node), extra_columns,
                new XElement(M + "node", new XElement(M + "id", node.Uuid), new XElement(M + "type", CM + node.Type), node.Aspects.Select(a => new XElement(M + "aspects", a))));

        private static IEnumerable<XElement> Properties(XName name, RepositoryNode node) =>
            new[] { new KeyValuePair<string, string>(CM + "name", node.Name) }.Concat(node.Properties).Select(p =>
                new XElement(name, new XElement(M + "name", p.Key), new XElement(M + "isMultiValue", "false"), new XElement(M + "value", p.Value)));

        private XElement Content(XName name, RepositoryNode node) =>
            new XElement(name, Reference(M + "node", node), new XElement(M + "property", CM + "content"), new XElement(M + "length", node.Content?.Length ?? 0),
                new XElement(M + "format", new XElement(M + "mimetype", node.MimeType ?? "application/octet-stream"), new XElement(M + "encoding", "UTF-8")),
                new XElement(M + "url", node.Content == null ? "" : Url + "/alfresco/download/direct/workspace/SpacesStore/" + node.Uuid + "/" + Uri.EscapeDataString(node.Name)));

        private static XElement ClassDefinition(XNamespace sns, string name, string title, bool is_aspect, (string Name, string Type, bool ReadOnly)[] properties) =>
            new XElement(sns + "getClassesReturn", new XElement(M + "name", name), new XElement(M + "title", title), new XElement(M + "description", title),
                new XElement(M + "isAspect", is_aspect ? "true" : "false"),
                properties.Select(p => new XElement(M + "properties", new XElement(M + "name", p.Name), new XElement(M + "title", p.Name.Substring(CM.Length)),
                    new XElement(M + "dataType", D + p.Type), new XElement(M + "mandatory", "false"), new XElement(M + "readOnly", p.ReadOnly ? "true" : "false"))));

        private class SoapFault : Exception
        {
            public SoapFault(string message) : base(message) { }
        }
    }

    /// <summary>One folder or content node in workspace://SpacesStore.</summary>
    public class RepositoryNode
    {
        public string Uuid;
        public string ParentUuid;
        public string Name;
        public string Type;
        public byte[] Content;
        public string MimeType;
        public string VersionLabel = "1.0";
        public string VersionComment;
        public string LockOwner;
        public string WorkingCopyOf;
        public readonly HashSet<string> Aspects = new HashSet<string>();
        public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
    }
}
