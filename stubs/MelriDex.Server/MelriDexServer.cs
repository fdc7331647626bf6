// Stand-in for the MelriDex (infoRouter) server's SOAP web service ({Host}/srv.asmx, namespace http://tempuri.org/)
// that the MelriDex connector (065) calls. It answers the operations the connector's ServiceClient sends, on
// libraries, folders, documents, document types, property sets and workflows held in memory. Each reply is the
// operation's XML result with a success attribute, and an error attribute when it fails.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace MelriDex.Server
{
    /// <summary>
    /// Requests to srv.asmx are read as SOAP envelopes on a background thread. The first element
    /// inside Body names the operation, and its child elements become the arguments; every argument
    /// whose name ends in Path is turned into a rooted backslash path. Run answers the three
    /// sign-in operations without a ticket and requires a ticket issued by SignIn for every other
    /// operation, and Answer runs each call under a lock on the server object. Test code fills the
    /// public collections before calls and can inspect them afterwards. Folders are a flat set of
    /// full paths, and a one-segment path counts as a folder when it names a library. Documents
    /// store their folder path and take ids from a counter, and Search keeps each ticket's last
    /// result list for GetNextSearchPage. An exception from Answer is returned as a SOAP fault with
    /// status 500.
    /// </summary>
    public class StoredDocument
    {
        public int Id;
        public string Folder;
        public string Name;
        public byte[] Content;
        public List<string> VersionComments = new List<string>();
        public bool Published;
        public int? FlowDefinitionId;
        public Dictionary<string, string> Properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Property set rows: set name, then field name to value.</summary>
        public Dictionary<string, Dictionary<string, string>> PropertySets = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        public List<(string Path, int Type)> Associations = new List<(string, int)>();
        public string Path => Folder.TrimEnd('\\') + @"\" + Name;
    }

    public class MelriDexServer : IDisposable
    {
        private static readonly XNamespace SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace TEMPURI = "http://tempuri.org/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private readonly Dictionary<string, string> _tickets = new Dictionary<string, string>();
        private int _nextId = 1;

        public Dictionary<string, string> Users { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Libraries (domains) by name, each with its publishing rules.</summary>
        public Dictionary<string, List<string>> Libraries { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Folders { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public List<StoredDocument> Documents { get; } = new List<StoredDocument>();
        /// <summary>Document types: id, name and the property set they carry.</summary>
        public List<(int Id, string Name, string PropertySet)> DocumentTypes { get; } = new List<(int, string, string)>();
        /// <summary>Property sets: name, then fields (name, data type, required).</summary>
        public Dictionary<string, List<(string Name, string DataType, bool Required)>> PropertySets { get; } =
            new Dictionary<string, List<(string, string, bool)>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Options of a field, by "set.field".</summary>
        public Dictionary<string, List<string>> FieldOptions { get; } = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Workflows by library: id and name.</summary>
        public Dictionary<string, List<(int Id, string Name)>> Flows { get; } = new Dictionary<string, List<(int, string)>>(StringComparer.OrdinalIgnoreCase);

        public Uri BaseUrl { get; }

        public MelriDexServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = new Uri($"http://127.0.0.1:{port}/");
            _listener.Prefixes.Add(BaseUrl.ToString());
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Write(context.Response, 500, Envelope(new XElement(SOAP + "Fault",
                        new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message))));
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            if (!context.Request.Url.AbsolutePath.EndsWith("/srv.asmx", StringComparison.OrdinalIgnoreCase))
            {
                Write(context.Response, 404, null);
                return;
            }
            XDocument request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                request = XDocument.Parse(reader.ReadToEnd());
            }
            var call = request.Root.Element(SOAP + "Body").Elements().First();
            var operation = call.Name.LocalName;
            // Paths are kept with backslashes from the root ("\Library\Folder"); a client that joined a path with '/', or
            // sent a tree path without its leading backslash ("Library\Folder"), is read the same way.
            var args = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.Name.LocalName.EndsWith("Path") ? @"\" + e.Value.Replace('/', '\\').TrimStart('\\') : e.Value);
            lock (this)
            {
                // An XML result is sent as the one element inside the Result element; a byte[] result as base64 text.
                var result = Run(operation, args);
                var element = new XElement(TEMPURI + (operation + "Result"), result);
                Write(context.Response, 200, Envelope(new XElement(TEMPURI + (operation + "Response"), element)));
            }
        }

        private static XElement Envelope(XElement body)
        {
            return new XElement(SOAP + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SOAP), new XElement(SOAP + "Body", body));
        }

        private static void Write(HttpListenerResponse response, int status, XElement envelope)
        {
            response.StatusCode = status;
            if (envelope != null)
            {
                var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
                response.ContentType = "text/xml; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }

        private static XElement Ok(params object[] content)
        {
            return new XElement("response", new XAttribute("success", "true"), content);
        }

        private static XElement Fail(string error)
        {
            return new XElement("response", new XAttribute("success", "false"), new XAttribute("error", error));
        }

        /// <summary>The operation's result: an element, or the base64 text of a byte[] result.</summary>
        private object Run(string operation, Dictionary<string, string> args)
        {
            switch (operation)
            {
                case "AuthenticateUser":
                    return SignIn(args["UserName"], Users.TryGetValue(args["UserName"], out var password) && password == args["Password"]);
                case "CreateTicketforUser":
                    // The caller's password must be an administrator's; the ticket is for the named user.
                    return SignIn(args["UserName"], Users.ContainsKey(args["UserName"]) && Users.Values.Contains(args["Password"]));
                case "AuthenticateUserViaWindows":
                    return Fail("[900] Windows authentication is not enabled on this server");
            }

            if (!args.TryGetValue("AuthenticationTicket", out var ticket) || !_tickets.ContainsKey(ticket))
            {
                return Fail("[901] Session expired or invalid ticket");
            }

            switch (operation)
            {
                case "LogOut":
                    _tickets.Remove(ticket);
                    return Ok();
                case "GetDomains":
                    return Ok(Libraries.Keys.Select(name => new XElement("domain", new XAttribute("DomainID", name), new XAttribute("DomainName", name), new XAttribute("IsHidden", "false"))));
                case "GetDomain":
                    return Libraries.TryGetValue(args["DomainName"], out var rules)
                        ? Ok(new XElement("domain", new XAttribute("DomainID", args["DomainName"]), new XAttribute("DomainName", args["DomainName"]), new XAttribute("IsHidden", "false"), rules.Select(rule => new XElement("PublishingRule", new XAttribute("Name", rule)))))
                        : Fail("[201] Library not found");
                case "GetFoldersAndDocuments":
                    return Children(args["Path"]);
                case "GetFolder":
                    var folder_path = args["Path"].TrimEnd('\\');
                    return folder_path.Trim('\\').Contains('\\') && FolderExists(folder_path)
                        ? Ok(new XElement("folder", new XAttribute("FolderID", folder_path), new XAttribute("Name", folder_path.Substring(folder_path.LastIndexOf('\\') + 1)), new XAttribute("Path", folder_path)))
                        : Fail("[205] Folder not found");
                case "Search":
                    return Search(ticket, XElement.Parse(args["xmlcriteria"]));
                case "GetNextSearchPage":
                    if (!_searches.TryGetValue(ticket, out var search)) return Fail("[207] No search results");
                    _searches[ticket] = (search.Results, search.Next + PAGE_SIZE);
                    return SearchPage(search.Results, search.Next);
                case "CreateFolder":
                    return CreateFolder(args["Path"]);
                case "GetDocument":
                    return Find(args["Path"]) is StoredDocument found ? Ok(DocumentElement(found)) : Fail("[202] Document not found");
                case "DocumentExists":
                    return Find(args["Path"]) != null ? Ok() : Fail("[202] Document not found");
                case "DownloadDocument":
                    return Convert.ToBase64String(Find(args["Path"])?.Content ?? new byte[0]);
                case "UploadDocument1":
                    return Upload(args["Path"], Convert.FromBase64String(args["FileContent"]), args["VersionComment"]);
                case "UpdateDocumentProperties":
                    return UpdateProperties(args["DocumentPath"], XElement.Parse(args["xmlProperties"]));
                case "UpdatePropertySetRow":
                    return UpdatePropertySetRow(args["Path"], XElement.Parse(args["xmlPropertySetRow"]));
                case "PublishDocument":
                case "UnpublishDocument":
                    if (!(Find(args["DocumentPath"]) is StoredDocument publish)) return Fail("[202] Document not found");
                    publish.Published = operation == "PublishDocument";
                    return Ok();
                case "SubmitDocumentToFlow":
                    if (!(Find(args["DocumentPath"]) is StoredDocument flowed)) return Fail("[202] Document not found");
                    flowed.FlowDefinitionId = int.Parse(args["FlowDefinitionID"]);
                    return Ok();
                case "AssociateDocument":
                    if (!(Find(args["DocumentPath"]) is StoredDocument associating)) return Fail("[202] Document not found");
                    if (Find(args["AssociateWith_ItemPath"]) == null) return Fail("[202] Associated document not found");
                    associating.Associations.Add((args["AssociateWith_ItemPath"], int.Parse(args["AssociationTypeID"])));
                    return Ok();
                case "GetDocumentTypes":
                    return Ok(DocumentTypes.Select(type => new XElement("DocumentType", new XAttribute("TypeID", type.Id), new XAttribute("TypeName", type.Name),
                        new XAttribute("PropertySetID", type.PropertySet == null ? 0 : PropertySets.Keys.ToList().IndexOf(type.PropertySet) + 1),
                        new XAttribute("PropertySetName", type.PropertySet ?? ""))));
                case "GetPropertySetDefinitions":
                    return Ok(PropertySets.Keys.Select(PropertySetElement));
                case "GetPropertySetDefinition":
                    return PropertySets.ContainsKey(args["PropertySetName"]) ? Ok(PropertySetElement(args["PropertySetName"])) : Fail("[203] Property set not found");
                case "GetPropertySetFieldOptions":
                    var filter = args.TryGetValue("OptionFilter", out var f) ? f.Trim('*') : "";
                    return FieldOptions.TryGetValue(args["PropertySetName"] + "." + args["PropertyFieldName"], out var options)
                        ? Ok(options.Where(option => option.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)
                                    .Select(option => new XElement("Option", new XAttribute(args["PropertyFieldName"], option))))
                        : Fail("[204] Field has no options");
                case "GetDomainFlows":
                    return Ok((Flows.TryGetValue(args["DomainName"], out var flows) ? flows : new List<(int, string)>())
                              .Select(flow => new XElement("Flow", new XAttribute("FlowDefID", flow.Item1), new XAttribute("FlowName", flow.Item2), new XAttribute("RequiresStartUpPlayers", "false"))));
                default:
                    return Fail($"[999] {operation} is not served by this stand-in");
            }
        }

        private XElement SignIn(string user, bool valid)
        {
            if (!valid)
            {
                return Fail("[101] Invalid user name or password");
            }
            var ticket = Guid.NewGuid().ToString("N");
            _tickets[ticket] = user;
            return new XElement("response", new XAttribute("success", "true"), new XAttribute("ticket", ticket));
        }

        private static string Parent(string path)
        {
            var trimmed = path.TrimEnd('\\');
            return trimmed.Substring(0, Math.Max(trimmed.LastIndexOf('\\'), 0));
        }

        private bool FolderExists(string path)
        {
            var trimmed = path.TrimEnd('\\');
            var parts = trimmed.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length == 1 ? Libraries.ContainsKey(parts[0]) : Folders.Contains(trimmed);
        }

        private const int PAGE_SIZE = 20;
        /// <summary>Each ticket's last search: its results and where the next page starts.</summary>
        private readonly Dictionary<string, (List<XElement> Results, int Next)> _searches = new Dictionary<string, (List<XElement>, int)>();

        /// <summary>
        /// Folders or documents under LookIn (everywhere when blank) whose name contains Name, and whose id is
        /// DocumentID or Number when given. A document's Path is its folder. The reply holds the first page; the
        /// first GetNextSearchPage returns that page again, each later one the page after.
        /// </summary>
        private XElement Search(string ticket, XElement criteria)
        {
            var look_in = ((string)criteria.Attribute("LookIn") ?? "").TrimEnd('\\');
            var name = (string)criteria.Attribute("Name") ?? "";
            var id = (string)criteria.Attribute("DocumentID") ?? (string)criteria.Attribute("Number") ?? "";
            bool Matches(string path, string item_name, string item_id) =>
                (look_in == "" || path.StartsWith(look_in + "\\", StringComparison.OrdinalIgnoreCase))
                && item_name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0 && (id == "" || id == item_id);
            var results = (string)criteria.Attribute("SearchFor") == "FOLDERSONLY"
                ? Folders.Where(folder => Matches(folder, folder.Substring(folder.LastIndexOf('\\') + 1), folder))
                         .Select(folder => new XElement("folder", new XAttribute("Name", folder.Substring(folder.LastIndexOf('\\') + 1)), new XAttribute("Path", folder)))
                : Documents.Where(document => Matches(document.Path, document.Name, document.Id.ToString()))
                           .Select(document => new XElement("document", new XAttribute("Name", document.Name), new XAttribute("Path", document.Folder.TrimEnd('\\'))));
            _searches[ticket] = (results.ToList(), 0);
            return SearchPage(_searches[ticket].Results, 0);
        }

        private static XElement SearchPage(List<XElement> results, int from)
        {
            var to = Math.Min(from + PAGE_SIZE, results.Count);
            return Ok(new XAttribute("FirstPage", from == 0), new XAttribute("LastPage", to >= results.Count),
                      new XAttribute("from", from + 1), new XAttribute("to", to), results.Skip(from).Take(PAGE_SIZE));
        }

        private XElement CreateFolder(string path)
        {
            var trimmed = path.TrimEnd('\\');
            if (!FolderExists(Parent(trimmed)))
            {
                return Fail("[205] Parent folder not found");
            }
            if (FolderExists(trimmed))
            {
                return Fail("[206] Folder already exists");
            }
            Folders.Add(trimmed);
            return Ok();
        }

        private XElement Children(string path)
        {
            var trimmed = path.TrimEnd('\\');
            if (!FolderExists(trimmed))
            {
                return Fail("[205] Folder not found");
            }
            var folders = Folders.Where(folder => string.Equals(Parent(folder), trimmed, StringComparison.OrdinalIgnoreCase))
                                 .Select(folder => new XElement("folder", new XAttribute("FolderID", folder), new XAttribute("Name", folder.Substring(folder.LastIndexOf('\\') + 1)), new XAttribute("Path", folder)));
            var documents = Documents.Where(document => string.Equals(document.Folder.TrimEnd('\\'), trimmed, StringComparison.OrdinalIgnoreCase))
                                     .Select(document => new XElement("document", new XAttribute("DocumentID", document.Id), new XAttribute("Name", document.Name), new XAttribute("Path", document.Path)));
            return Ok(folders, documents);
        }

        public StoredDocument Find(string path)
        {
            return Documents.FirstOrDefault(document => string.Equals(document.Path, path?.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase));
        }

        private static XElement DocumentElement(StoredDocument document)
        {
            document.Properties.TryGetValue("PercentComplete", out var percent);
            return new XElement("document", new XAttribute("DocumentID", document.Id), new XAttribute("Name", document.Name), new XAttribute("Path", document.Folder),
                                new XAttribute("PercentComplete", percent ?? "0"), new XAttribute("CheckoutDate", ""), new XAttribute("CheckoutBy", ""));
        }

        /// <summary>A new document, or a new version of the one at the path.</summary>
        private XElement Upload(string path, byte[] content, string version_comment)
        {
            var folder = Parent(path);
            if (!FolderExists(folder))
            {
                return Fail("[205] Folder not found");
            }
            var document = Find(path);
            if (document == null)
            {
                document = new StoredDocument { Id = _nextId++, Folder = folder, Name = path.Substring(path.LastIndexOf('\\') + 1) };
                Documents.Add(document);
            }
            document.Content = content;
            document.VersionComments.Add(version_comment);
            return new XElement("response", new XAttribute("success", "true"), new XAttribute("DocumentID", document.Id), new XAttribute("DocumentName", document.Name));
        }

        private XElement UpdateProperties(string path, XElement properties)
        {
            if (!(Find(path) is StoredDocument document))
            {
                return Fail("[202] Document not found");
            }
            foreach (var attribute in properties.Attributes())
            {
                if (attribute.Name.LocalName == "DocumentTypeID" && DocumentTypes.All(type => type.Id.ToString() != attribute.Value))
                {
                    return Fail("[207] Unknown document type " + attribute.Value);
                }
            }
            foreach (var attribute in properties.Attributes())
            {
                if (attribute.Name.LocalName == "DocumentName")
                {
                    document.Name = attribute.Value;
                }
                else
                {
                    document.Properties[attribute.Name.LocalName] = attribute.Value;
                }
            }
            return Ok();
        }

        private XElement UpdatePropertySetRow(string path, XElement row)
        {
            if (!(Find(path) is StoredDocument document))
            {
                return Fail("[202] Document not found");
            }
            var name = (string)row.Attribute("Name");
            if (!PropertySets.TryGetValue(name, out var fields))
            {
                return Fail("[203] Property set not found");
            }
            var values = row.Elements("Field").ToDictionary(field => (string)field.Attribute("Name"), field => (string)field.Attribute("Value"), StringComparer.OrdinalIgnoreCase);
            var unknown = values.Keys.FirstOrDefault(field => fields.All(defined => !string.Equals(defined.Name, field, StringComparison.OrdinalIgnoreCase)));
            if (unknown != null)
            {
                return Fail("[208] Unknown field " + unknown);
            }
            var missing = fields.FirstOrDefault(field => field.Required && string.IsNullOrEmpty(values.TryGetValue(field.Name, out var value) ? value : null));
            if (missing.Name != null)
            {
                return Fail("[209] Required field missing: " + missing.Name);
            }
            document.PropertySets[name] = values;
            return Ok();
        }

        private XElement PropertySetElement(string name)
        {
            return new XElement("PropertySet", new XAttribute("Name", name), new XAttribute("Caption", name),
                new XAttribute("AppliesToDocuments", "true"), new XAttribute("AppliesToFolders", "false"), new XAttribute("AppliesToUsers", "false"), new XAttribute("SystemUseOnly", "false"),
                new XElement("Fields", PropertySets[name].Select((field, index) => new XElement("Field", new XAttribute("FieldName", field.Name), new XAttribute("Caption", field.Name),
                    new XAttribute("DataType", field.DataType), new XAttribute("DataLength", 255), new XAttribute("Required", field.Required ? "true" : "false"),
                    new XAttribute("ControlSize", 0), new XAttribute("ControlOrder", index), new XAttribute("ControlType", FieldOptions.ContainsKey(name + "." + field.Name) ? "LOOKUP" : "TEXTBOX")))));
        }
    }
}
