// Stand-in for an Alfresco 3.x/4.x server's CMIS 1.0 web services (RepositoryService, NavigationService,
// ObjectService, VersioningService): SOAP 1.1 over HTTP on 127.0.0.1, MTOM or plain requests, a
// WS-Security UsernameToken checked against one user, and an in-memory repository of folders and
// versioned documents with the cm:titled / cm:author aspects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace Alfresco.Server
{
    public class CmisServer : IDisposable
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Cmis = "http://docs.oasis-open.org/ns/cmis/core/200908/";
        public static readonly XNamespace Cmism = "http://docs.oasis-open.org/ns/cmis/messaging/200908/";
        public static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        public static readonly XNamespace Xop = "http://www.w3.org/2004/08/xop/include";

        public const string RepositoryId = "371554cd-ac06-40ba-98b8-e6b60275cca7";

        /// <summary>Base service URL, e.g. http://127.0.0.1:port/alfresco/cmisws</summary>
        public readonly string Url;
        public readonly string Username;
        public readonly string Password;
        public readonly List<string> Calls = new List<string>();
        public readonly Dictionary<string, CmisObject> Objects = new Dictionary<string, CmisObject>();
        public readonly CmisObject Root;

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();

        /// <summary>Aspect (policy) types: id, title, then its properties as id/type/updatability.</summary>
        public static readonly Dictionary<string, (string Title, (string Id, string Type, string Updatability)[] Properties)> Aspects =
            new Dictionary<string, (string, (string, string, string)[])>
            {
                ["P:cm:titled"] = ("Titled", new[] { ("cm:title", "string", "readwrite"), ("cm:description", "string", "readwrite") }),
                ["P:cm:author"] = ("Author", new[] { ("cm:author", "string", "readwrite") }),
                ["P:cm:countable"] = ("Countable", new[] { ("cm:counter", "integer", "readwrite") }),
                ["P:cm:effectivity"] = ("Effectivity", new[] { ("cm:from", "datetime", "readwrite"), ("cm:to", "datetime", "readwrite") }),
                ["P:cm:versionable"] = ("Versionable", new[] { ("cm:versionLabel", "string", "readonly"), ("cm:autoVersion", "boolean", "readwrite") }),
            };

        public CmisServer(string username, string password)
        {
            Username = username;
            Password = password;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/alfresco/cmisws";
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/alfresco/cmisws/");
            Root = Add(new CmisObject { Name = "Company Home", BaseType = "cmis:folder", TypeId = "cmis:folder" }, null);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();

        public CmisObject AddFolder(CmisObject parent, string name) =>
            Add(new CmisObject { Name = name, BaseType = "cmis:folder", TypeId = "cmis:folder" }, parent);

        public CmisObject AddDocument(CmisObject parent, string name, string mime_type, byte[] content) =>
            Add(new CmisObject { Name = name, BaseType = "cmis:document", TypeId = "cmis:document", MimeType = mime_type, Content = content, VersionLabel = "1.0" }, parent);

        public IEnumerable<CmisObject> ChildrenOf(CmisObject folder) => Objects.Values.Where(o => o.ParentId == folder.Id && o.IsLatest);

        private CmisObject Add(CmisObject item, CmisObject parent)
        {
            string uuid = Guid.NewGuid().ToString();
            item.Id = "workspace://SpacesStore/" + uuid + (item.BaseType == "cmis:document" ? ";" + item.VersionLabel : "");
            item.SeriesId = "workspace://SpacesStore/" + uuid;
            item.ParentId = parent?.Id;
            Objects[item.Id] = item;
            return item;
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
            string reply;
            try
            {
                byte[] body;
                using (var ms = new MemoryStream()) { context.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
                XDocument envelope = ReadEnvelope(context.Request.ContentType ?? "", body);
                lock (_lock)
                {
                    reply = Envelope(Answer(envelope));
                }
            }
            catch (CmisFault fault)
            {
                context.Response.StatusCode = 500;
                // A failed WS-Security check is a plain SOAP fault (no CMIS detail), as the WS-Security layer answers it.
                reply = fault.Type == "FailedAuthentication"
                    ? Envelope(new XElement(Soap + "Fault", new XAttribute(XNamespace.Xmlns + "wsse", Wsse),
                        new XElement("faultcode", "wsse:FailedAuthentication"), new XElement("faultstring", fault.Message)))
                    : Envelope(new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"),
                    new XElement("faultstring", fault.Message),
                    new XElement("detail", new XElement(Cmism + "cmisFault",
                        new XElement(Cmism + "type", fault.Type), new XElement(Cmism + "code", "0"), new XElement(Cmism + "message", fault.Message)))));
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message)));
            }
            // Answers as an MTOM package with one (root) part, as the real service does.
            string boundary = "uuid:" + Guid.NewGuid();
            string start = "<root.message@cxf.apache.org>";
            context.Response.ContentType = "multipart/related; type=\"application/xop+xml\"; boundary=\"" + boundary + "\"; start=\"" + start + "\"; start-info=\"text/xml\"";
            string package = "--" + boundary + "\r\nContent-Type: application/xop+xml; charset=UTF-8; type=\"text/xml\"\r\nContent-Transfer-Encoding: binary\r\nContent-ID: " + start + "\r\n\r\n"
                + reply + "\r\n--" + boundary + "--\r\n";
            byte[] bytes = Encoding.UTF8.GetBytes(package);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Envelope(XElement body) =>
            new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "cmis", Cmis),
                new XAttribute(XNamespace.Xmlns + "cmism", Cmism), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting);

        /// <summary>
        /// Reads a plain SOAP request or an MTOM (XOP) package, putting each xop:Include back as the
        /// base64 text of the part it names.
        /// </summary>
        private static XDocument ReadEnvelope(string content_type, byte[] body)
        {
            if (!content_type.StartsWith("multipart/related", StringComparison.OrdinalIgnoreCase))
            {
                return XDocument.Parse(Encoding.UTF8.GetString(body));
            }
            string boundary = Regex.Match(content_type, "boundary=\"?([^\";]+)\"?").Groups[1].Value;
            if (boundary == "")
            {
                // Mono's WCF MTOM writer leaves the boundary out of the HTTP header and writes the
                // package's own MIME headers (with it) at the top of the body instead.
                int end = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0);
                boundary = Regex.Match(Encoding.ASCII.GetString(body, 0, end), "boundary=\"?([^\";\r\n]+)\"?").Groups[1].Value;
            }
            byte[] marker = Encoding.ASCII.GetBytes("--" + boundary);
            var parts = new List<(Dictionary<string, string> Headers, byte[] Content)>();
            int at = IndexOf(body, marker, 0);
            while (at >= 0)
            {
                int head = at + marker.Length;
                if (head + 1 < body.Length && body[head] == '-' && body[head + 1] == '-') break;
                int headersEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), head);
                int next = IndexOf(body, marker, headersEnd);
                var headers = Encoding.ASCII.GetString(body, head, headersEnd - head).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(h => h.Split(new[] { ':' }, 2)).Where(h => h.Length == 2).ToDictionary(h => h[0].Trim().ToLowerInvariant(), h => h[1].Trim());
                int contentStart = headersEnd + 4, contentEnd = next - 2; // drop the CRLF before the boundary
                parts.Add((headers, body.Skip(contentStart).Take(contentEnd - contentStart).ToArray()));
                at = next;
            }
            var root = XDocument.Parse(Encoding.UTF8.GetString(parts[0].Content));
            foreach (var include in root.Descendants(Xop + "Include").ToList())
            {
                string cid = Uri.UnescapeDataString(include.Attribute("href").Value.Substring(4));
                var part = parts.First(p => p.Headers.TryGetValue("content-id", out var id) && id.Trim('<', '>') == cid);
                include.Parent.Value = Convert.ToBase64String(part.Content);
            }
            return root;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }

        private XElement Answer(XDocument envelope)
        {
            var token = envelope.Descendants(Wsse + "UsernameToken").FirstOrDefault();
            // The token's Password text is compared with the one configured password as plain
            // text; its Type attribute, any nonce and any Timestamp are not looked at. A
            // PasswordDigest token therefore fails here, while the WS-Security UsernameToken
            // profile lets a service accept digests.
            if (token == null || (string)token.Element(Wsse + "Username") != Username || (string)token.Element(Wsse + "Password") != Password)
                throw new CmisFault("FailedAuthentication", "The security token could not be authenticated or authorized");

            XElement call = envelope.Root.Element(Soap + "Body").Elements().First();
            string op = call.Name.LocalName;
            Calls.Add(op);
            string Arg(string name) => (string)call.Element(Cmism + name);
            if (Arg("repositoryId") != null && Arg("repositoryId") != RepositoryId)
                throw new CmisFault("objectNotFound", "Unknown repository: " + Arg("repositoryId"));

            XElement Reply(params object[] content) => new XElement(Cmism + (op + "Response"), content);

            switch (op)
            {
                case "getRepositories":
                    return Reply(new XElement(Cmism + "repositories", new XElement(Cmism + "repositoryId", RepositoryId), new XElement(Cmism + "repositoryName", "Main Repository")));
                case "getRepositoryInfo":
                    // The repository info holds only the id, name, root folder and supported
                    // version. A CMIS repository also reports its description, vendor, product,
                    // capabilities and more, and a client that reads those finds nothing here.
                    return Reply(new XElement(Cmism + "repositoryInfo",
                        new XElement(Cmis + "repositoryId", RepositoryId), new XElement(Cmis + "repositoryName", "Main Repository"),
                        new XElement(Cmis + "rootFolderId", Root.Id), new XElement(Cmis + "cmisVersionSupported", "1.0")));
                case "getTypeDescendants":
                    // Only a typeId of cmis:policy is answered, from the aspect table above; any
                    // other type, or none, faults with notSupported. CMIS instead lists the
                    // descendants of any type, and of every base type when typeId is left out.
                    // Depth and includePropertyDefinitions are ignored, so property definitions
                    // always come back.
                    if (Arg("typeId") != "cmis:policy") throw new CmisFault("notSupported", "Only policy types are listed");
                    return Reply(Aspects.Select(a => new XElement(Cmism + "types", new XElement(Cmism + "type",
                        new XAttribute(Xsi + "type", "cmis:cmisTypePolicyDefinitionType"),
                        new XElement(Cmis + "id", a.Key), new XElement(Cmis + "localName", a.Key.Substring(5)), new XElement(Cmis + "displayName", a.Value.Title),
                        new XElement(Cmis + "queryName", a.Key.Substring(2)), new XElement(Cmis + "description", a.Value.Title + " aspect"),
                        new XElement(Cmis + "baseId", "cmis:policy"), new XElement(Cmis + "parentId", "cmis:policy"),
                        a.Value.Properties.Select(p => new XElement(Cmis + ("property" + PropertyKind(p.Type) + "Definition"),
                            new XElement(Cmis + "id", p.Id), new XElement(Cmis + "localName", p.Id.Substring(3)), new XElement(Cmis + "displayName", p.Id.Substring(3)),
                            new XElement(Cmis + "queryName", p.Id), new XElement(Cmis + "propertyType", p.Type), new XElement(Cmis + "cardinality", "single"),
                            new XElement(Cmis + "updatability", p.Updatability), new XElement(Cmis + "required", "false")))))));
                case "getObject":
                    // The filter and include arguments of getObject are ignored. Every property
                    // the stub keeps comes back, with no allowable actions, relationships, policy
                    // ids or ACL, which CMIS returns when they are asked for.
                    return Reply(ObjectElement(Cmism + "object", Find(Arg("objectId"))));
                case "getChildren":
                    {
                        var folder = Find(Arg("folderId"));
                        if (folder.BaseType != "cmis:folder") throw new CmisFault("invalidArgument", "Not a folder: " + folder.Id);
                        // Children are always sorted by name, whatever orderBy asks for, and the
                        // filter is ignored. Without maxItems a page holds 100 items, a number the
                        // stub picks, where CMIS leaves the default to the repository.
                        var all = ChildrenOf(folder).OrderBy(o => o.Name).ToList();
                        int skip = int.Parse(Arg("skipCount") ?? "0"), max = int.Parse(Arg("maxItems") ?? "100");
                        var page = all.Skip(skip).Take(max).ToList();
                        return Reply(new XElement(Cmism + "objects",
                            page.Select(o => new XElement(Cmism + "objects", ObjectElement(Cmism + "object", o), new XElement(Cmism + "pathSegment", o.Name))),
                            new XElement(Cmism + "hasMoreItems", skip + page.Count < all.Count ? "true" : "false"),
                            new XElement(Cmism + "numItems", all.Count)));
                    }
                case "createDocument":
                    {
                        var folder = Find(Arg("folderId"));
                        if (folder.BaseType != "cmis:folder") throw new CmisFault("invalidArgument", "Not a folder: " + folder.Id);
                        var properties = ReadProperties(call.Element(Cmism + "properties"));
                        string[] types = properties.TryGetValue("cmis:objectTypeId", out var t) ? t.Values : new[] { "cmis:document" };
                        if (types[0] != "cmis:document") throw new CmisFault("constraint", "Unknown document type: " + types[0]);
                        // Only minor gives 0.1; every other versioningState, none and checkedout
                        // included, gives an ordinary 1.0 version. In CMIS, none makes the
                        // document non-versionable and checkedout creates it checked out with a
                        // private working copy.
                        var item = new CmisObject { BaseType = "cmis:document", TypeId = types[0], VersionLabel = Arg("versioningState") == "minor" ? "0.1" : "1.0" };
                        foreach (string aspect in types.Skip(1))
                        {
                            if (!Aspects.ContainsKey(aspect)) throw new CmisFault("constraint", "Unknown aspect: " + aspect);
                            item.Aspects.Add(aspect);
                        }
                        SetProperties(item, properties);
                        if (string.IsNullOrEmpty(item.Name)) throw new CmisFault("invalidArgument", "cmis:name is required");
                        if (ChildrenOf(folder).Any(o => string.Equals(o.Name, item.Name, StringComparison.OrdinalIgnoreCase)))
                            throw new CmisFault("contentAlreadyExists", "An item named " + item.Name + " already exists");
                        ReadContent(item, call.Element(Cmism + "contentStream"));
                        Add(item, folder);
                        return Reply(new XElement(Cmism + "objectId", item.Id));
                    }
                case "checkOut":
                    {
                        var item = Find(Arg("objectId"));
                        if (item.BaseType != "cmis:document") throw new CmisFault("constraint", "Only documents can be checked out");
                        if (item.CheckedOutId != null) throw new CmisFault("versioning", "Already checked out");
                        var pwc = new CmisObject { Name = Path.GetFileNameWithoutExtension(item.Name) + " (Working Copy)" + Path.GetExtension(item.Name), BaseType = item.BaseType, TypeId = item.TypeId, MimeType = item.MimeType, Content = item.Content,
                            IsWorkingCopy = true, CheckedOutBy = Username, VersionLabel = "pwc" };
                        pwc.Aspects.AddRange(item.Aspects);
                        foreach (var p in item.Properties) pwc.Properties[p.Key] = p.Value;
                        pwc.Id = "workspace://SpacesStore/" + Guid.NewGuid();
                        pwc.SeriesId = item.SeriesId;
                        pwc.ParentId = item.ParentId;
                        Objects[pwc.Id] = pwc;
                        item.CheckedOutId = pwc.Id;
                        item.CheckedOutBy = Username;
                        return Reply(new XElement(Cmism + "objectId", pwc.Id), new XElement(Cmism + "contentCopied", "true"));
                    }
                case "checkIn":
                    {
                        var pwc = Find(Arg("objectId"));
                        if (!pwc.IsWorkingCopy) throw new CmisFault("versioning", "Not a private working copy: " + pwc.Id);
                        var original = Objects.Values.First(o => o.CheckedOutId == pwc.Id);
                        ReadContent(pwc, call.Element(Cmism + "contentStream"));
                        var properties = call.Element(Cmism + "properties");
                        if (properties != null) SetProperties(pwc, ReadProperties(properties));
                        string[] label = original.VersionLabel.Split('.');
                        bool major = Arg("major") != "false";
                        string version = major ? (int.Parse(label[0]) + 1) + ".0" : label[0] + "." + (int.Parse(label[1]) + 1);
                        Objects.Remove(pwc.Id);
                        original.IsLatest = false;
                        original.CheckedOutId = null;
                        original.CheckedOutBy = null;
                        pwc.IsWorkingCopy = false;
                        pwc.CheckedOutBy = null;
                        pwc.Name = original.Name;
                        pwc.VersionLabel = version;
                        pwc.CheckinComment = Arg("checkinComment");
                        pwc.Id = original.SeriesId + ";" + version;
                        Objects[pwc.Id] = pwc;
                        return Reply(new XElement(Cmism + "objectId", pwc.Id));
                    }
                case "getContentStream":
                    {
                        var item = Find(Arg("objectId"));
                        if (item.Content == null) throw new CmisFault("constraint", "The object has no content");
                        // The whole content always comes back, inline as base64 in the stream
                        // element; the offset, length and streamId arguments that CMIS
                        // getContentStream takes are ignored.
                        return Reply(new XElement(Cmism + "contentStream",
                            new XElement(Cmism + "length", item.Content.Length), new XElement(Cmism + "mimeType", item.MimeType),
                            new XElement(Cmism + "filename", item.Name), new XElement(Cmism + "stream", Convert.ToBase64String(item.Content))));
                    }
                // Every other operation of the four services, such as deleteObject,
                // updateProperties, getFolderParent, cancelCheckOut or getAllVersions, faults with
                // notSupported here.
                default:
                    throw new CmisFault("notSupported", "Operation not supported: " + op);
            }
        }

        private static string PropertyKind(string type) =>
            type == "datetime" ? "DateTime" : char.ToUpperInvariant(type[0]) + type.Substring(1);

        private CmisObject Find(string id)
        {
            if (id == null || !Objects.TryGetValue(id, out var item)) throw new CmisFault("objectNotFound", "Object not found: " + id);
            return item;
        }

        private static Dictionary<string, (string Kind, string[] Values)> ReadProperties(XElement properties) =>
            properties == null ? new Dictionary<string, (string, string[])>()
            : properties.Elements().Where(e => e.Name.Namespace == Cmis && e.Attribute("propertyDefinitionId") != null)
                .ToDictionary(e => e.Attribute("propertyDefinitionId").Value, e => (e.Name.LocalName.Substring(8), e.Elements(Cmis + "value").Select(v => v.Value).ToArray()));

        /// <summary>
        /// cmis:name is the name; any other property must be one that the object's aspects define and may set.
        /// </summary>
        private static void SetProperties(CmisObject item, Dictionary<string, (string Kind, string[] Values)> properties)
        {
            foreach (var p in properties)
            {
                if (p.Key == "cmis:objectTypeId") continue;
                if (p.Key == "cmis:name") { item.Name = p.Value.Values.FirstOrDefault(); continue; }
                var definition = item.Aspects.SelectMany(a => Aspects[a].Properties).Concat(Aspects["P:cm:titled"].Properties).FirstOrDefault(d => d.Id == p.Key);
                if (definition.Id == null) throw new CmisFault("constraint", "Property " + p.Key + " is not defined for this object");
                if (definition.Updatability != "readwrite") throw new CmisFault("constraint", "Property " + p.Key + " is read-only");
                if (!string.Equals(PropertyKind(definition.Type), p.Value.Kind, StringComparison.OrdinalIgnoreCase))
                    throw new CmisFault("constraint", "Property " + p.Key + " must be " + definition.Type);
                if (p.Value.Values.Length == 0) item.Properties.Remove(p.Key);
                else item.Properties[p.Key] = (p.Value.Kind, p.Value.Values);
            }
        }

        private static void ReadContent(CmisObject item, XElement stream)
        {
            if (stream == null) return;
            item.Content = Convert.FromBase64String((string)stream.Element(Cmism + "stream") ?? "");
            item.MimeType = (string)stream.Element(Cmism + "mimeType") ?? "application/octet-stream";
        }

        private XElement ObjectElement(XName name, CmisObject o)
        {
            var original = o.IsWorkingCopy ? Objects.Values.FirstOrDefault(x => x.CheckedOutId == o.Id) : o;
            XElement Prop(string kind, string id, params object[] values) =>
                new XElement(Cmis + ("property" + kind), new XAttribute("propertyDefinitionId", id), values.Where(v => v != null).Select(v => new XElement(Cmis + "value", v)));
            // Each object carries only these properties, plus the version ones for documents or
            // cmis:parentId for others. The CMIS base properties cmis:createdBy,
            // cmis:creationDate, cmis:lastModifiedBy, cmis:lastModificationDate and
            // cmis:changeToken are not sent, and neither are a folder's cmis:path or a document's
            // content stream length and file name.
            var props = new XElement(Cmis + "properties",
                Prop("Id", "cmis:objectId", o.Id),
                Prop("String", "cmis:name", o.Name),
                Prop("Id", "cmis:baseTypeId", o.BaseType),
                Prop("Id", "cmis:objectTypeId", o.TypeId));
            if (o.BaseType == "cmis:document")
            {
                props.Add(Prop("String", "cmis:contentStreamMimeType", o.MimeType),
                    Prop("Boolean", "cmis:isPrivateWorkingCopy", o.IsWorkingCopy ? "true" : "false"),
                    Prop("Boolean", "cmis:isLatestVersion", o.IsLatest ? "true" : "false"),
                    Prop("String", "cmis:versionLabel", o.VersionLabel),
                    Prop("Id", "cmis:versionSeriesId", o.SeriesId),
                    Prop("Boolean", "cmis:isVersionSeriesCheckedOut", original?.CheckedOutId != null ? "true" : "false"),
                    Prop("String", "cmis:versionSeriesCheckedOutBy", original?.CheckedOutBy),
                    Prop("Id", "cmis:versionSeriesCheckedOutId", original?.CheckedOutId),
                    Prop("String", "cmis:checkinComment", o.CheckinComment));
            }
            else
            {
                props.Add(Prop("Id", "cmis:parentId", o.ParentId));
            }
            foreach (var p in o.Properties)
                props.Add(Prop(p.Value.Kind, p.Key, p.Value.Values));
            return new XElement(name, props);
        }

        private class CmisFault : Exception
        {
            public readonly string Type;
            public CmisFault(string type, string message) : base(message) { Type = type; }
        }
    }

    /// <summary>One folder, document version or private working copy in the repository.</summary>
    public class CmisObject
    {
        public string Id;
        public string SeriesId;
        public string ParentId;
        public string Name;
        public string BaseType;
        public string TypeId;
        public string MimeType;
        public byte[] Content;
        public string VersionLabel;
        public string CheckinComment;
        public bool IsLatest = true;
        public bool IsWorkingCopy;
        public string CheckedOutId;
        public string CheckedOutBy;
        public readonly List<string> Aspects = new List<string>();
        public readonly Dictionary<string, (string Kind, string[] Values)> Properties = new Dictionary<string, (string, string[])>();
    }
}
