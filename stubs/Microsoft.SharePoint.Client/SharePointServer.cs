// Stands in for a SharePoint server (2010/2013) that the client object model talks to: an HTTP listener on
// 127.0.0.1 with Basic sign-in, keeping webs, document libraries, folders, documents with versions and
// metadata, check-out, content types, columns, managed-metadata terms, users, groups, permissions and
// workflows in memory. It answers the client object model's queries (_vti_bin/client.svc/ProcessQuery and
// WebUrlFromPageUrl), file GET/PUT by URL, and the legacy workflow service (_vti_bin/workflow.asmx); the
// SharePoint 2007 web services (FrontPage RPC and lists.asmx) answer from the same site (WebServices2007.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SharePointStandIn
{
    public partial class SharePointServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();

        public readonly string Url;
        public readonly int Version;
        public readonly List<SPUser> Users = new List<SPUser>();
        public readonly List<SPGroup> Groups = new List<SPGroup>();
        public readonly List<string> Roles = new List<string> { "Full Control", "Design", "Contribute", "Read" };
        public readonly List<SPWeb> Webs = new List<SPWeb>();
        public readonly List<SPTermStore> TermStores = new List<SPTermStore>();
        /// <summary>Every workflow started: "template name|document URL|parameters".</summary>
        public readonly List<string> StartedWorkflows = new List<string>();

        /// <param name="version">The major version the server reports (14 for 2010, 15 for 2013).</param>
        public SharePointServer(int version = 15)
        {
            Version = version;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            // Basic sign-in is read in Answer, not by the listener: Mono's listener refuses an unsigned request itself and can
            // then lose the GetContext that waits meanwhile, so the next requests hang until the client's timeout.
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() { _listener.Close(); }

        public SPUser AddUser(string login, string password, string title, string email = "")
        {
            var user = new SPUser { Id = Users.Count + 1, Login = login, Password = password, Title = title, Email = email };
            Users.Add(user);
            return user;
        }

        public SPGroup AddGroup(string title, params SPUser[] members)
        {
            var group = new SPGroup { Id = 100 + Groups.Count, Title = title };
            group.Members.AddRange(members);
            Groups.Add(group);
            return group;
        }

        public SPWeb AddWeb(string server_relative_url, string title)
        {
            var web = new SPWeb(this) { Title = title, ServerRelativeUrl = "/" + server_relative_url.Trim('/') };
            Webs.Add(web);
            return web;
        }

        public SPTermStore AddTermStore(string name)
        {
            var store = new SPTermStore { Name = name };
            TermStores.Add(store);
            return store;
        }

        /// <summary>The document at a server-relative URL, or null.</summary>
        public SPItem FindItem(string server_relative_url)
        {
            lock (_lock)
                return Webs.SelectMany(w => w.Lists).SelectMany(l => l.Items).FirstOrDefault(i => Same(i.Url, server_relative_url));
        }

        internal static bool Same(string a, string b) { return string.Equals(a.TrimEnd('/'), b.TrimEnd('/'), StringComparison.OrdinalIgnoreCase); }

        internal SPWeb WebAt(string server_relative_path)
        {
            return Webs.Where(w => Same(w.ServerRelativeUrl, server_relative_path) || server_relative_path.StartsWith(w.ServerRelativeUrl.TrimEnd('/') + "/", StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(w => w.ServerRelativeUrl.Length).FirstOrDefault();
        }

        internal SPList ListAt(string server_relative_path)
        {
            var web = WebAt(server_relative_path);
            return web == null ? null : web.Lists.FirstOrDefault(l => Same(l.RootFolder, server_relative_path) || server_relative_path.StartsWith(l.RootFolder + "/", StringComparison.OrdinalIgnoreCase));
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                string authorization = context.Request.Headers["Authorization"] ?? "";
                string[] pair = authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)
                    ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(new[] { ':' }, 2) : null;
                // The part of the login before a backslash is dropped and never compared, so any
                // domain prefix, or none, signs in the same user; a real SharePoint server using
                // Windows sign-in checks the domain as well.
                string login = pair == null ? null : pair[0].Substring(pair[0].IndexOf('\\') + 1);
                SPUser user = pair == null || pair.Length < 2 ? null : Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase) && u.Password == pair[1]);
                byte[] body;
                // The request's body is read before any answer, a refusal too: a body left unread stalls the kept-alive connection.
                using (var ms = new MemoryStream()) { context.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
                if (user == null)
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"SharePoint\"");
                    response.Close();
                    return;
                }
                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
                byte[] reply;
                string type = "text/xml; charset=utf-8";
                lock (_lock)
                {
                    int vti = path.IndexOf("/_vti_bin/", StringComparison.OrdinalIgnoreCase);
                    // The reply is the XML that QueryProcessor builds, whereas the real
                    // client.svc/ProcessQuery answers a query with JSON, so this endpoint only
                    // suits a client that reads XML.
                    if (path.EndsWith("/_vti_bin/client.svc/ProcessQuery", StringComparison.OrdinalIgnoreCase))
                        reply = Encoding.UTF8.GetBytes(new QueryProcessor(this, WebAt(path.Substring(0, vti)) ?? throw new ArgumentException("No web at " + path), user)
                            .Process(XElement.Parse(Encoding.UTF8.GetString(body))).ToString(SaveOptions.DisableFormatting));
                    else if (path.EndsWith("/_vti_bin/client.svc/WebUrlFromPageUrl", StringComparison.OrdinalIgnoreCase))
                    {
                        var page = new Uri(context.Request.QueryString["pageUrl"]);
                        var web = WebAt(Uri.UnescapeDataString(page.AbsolutePath)) ?? throw new ArgumentException("No web at " + page);
                        reply = Encoding.UTF8.GetBytes(page.GetLeftPart(UriPartial.Authority) + web.ServerRelativeUrl);
                        type = "text/plain";
                    }
                    else if (path.EndsWith("/_vti_bin/workflow.asmx", StringComparison.OrdinalIgnoreCase))
                        reply = Encoding.UTF8.GetBytes(WorkflowService(XDocument.Parse(Encoding.UTF8.GetString(body))));
                    else if (path.EndsWith("/_vti_bin/shtml.dll/_vti_rpc", StringComparison.OrdinalIgnoreCase) || path.EndsWith("/_vti_bin/_vti_aut/author.dll", StringComparison.OrdinalIgnoreCase))
                    {
                        reply = Encoding.UTF8.GetBytes(FrontPageRpc(path.Substring(0, vti), body, user));
                        type = "application/x-vermeer-rpc";
                    }
                    else if (path.EndsWith("/_vti_bin/lists.asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        reply = Encoding.UTF8.GetBytes(ListsService(WebAt(path.Substring(0, vti)) ?? throw new ArgumentException("No web at " + path),
                            XDocument.Parse(Encoding.UTF8.GetString(body)), user, out bool fault));
                        if (fault) response.StatusCode = 500;
                    }
                    else if (context.Request.HttpMethod == "PUT")
                    {
                        PutFile(path, body, context.Request.Headers["Overwrite"] != "F", user);
                        reply = new byte[0];
                        response.StatusCode = 201;
                    }
                    else
                    {
                        var item = FindItem(path);
                        if (item == null || item.IsFolder) { response.StatusCode = 404; reply = Encoding.UTF8.GetBytes("File Not Found."); }
                        else { reply = item.Versions.Last(); type = "application/octet-stream"; }
                    }
                }
                response.ContentType = type;
                response.OutputStream.Write(reply, 0, reply.Length);
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                byte[] message = Encoding.UTF8.GetBytes(ex.Message);
                response.OutputStream.Write(message, 0, message.Length);
            }
            response.Close();
        }

        private void PutFile(string path, byte[] content, bool overwrite, SPUser user)
        {
            var list = ListAt(path) ?? throw new ArgumentException("No document library holds " + path);
            string folder = path.Substring(0, path.LastIndexOf('/'));
            if (!Same(folder, list.RootFolder) && !list.Items.Any(i => i.IsFolder && Same(i.Url, folder)))
                throw new ArgumentException("The folder " + folder + " does not exist.");
            var item = list.Items.FirstOrDefault(i => Same(i.Url, path));
            if (item != null)
            {
                if (!overwrite) throw new ArgumentException("A file with the name " + path + " already exists.");
                if (item.CheckedOutBy != null && item.CheckedOutBy != user) throw new ArgumentException("The file " + path + " is checked out for editing by " + item.CheckedOutBy.Login);
                item.Versions.Add(content);
                return;
            }
            item = list.AddItem(path, false);
            item.Versions.Add(content);
        }

        private string WorkflowService(XDocument envelope)
        {
            XNamespace wf = "http://schemas.microsoft.com/sharepoint/soap/workflow/";
            var call = envelope.Root.Descendants().First(e => e.Parent.Name.LocalName == "Body");
            string item_url = (string)call.Element(wf + "item");
            var list = ListAt(Uri.UnescapeDataString(new Uri(item_url).AbsolutePath)) ?? throw new ArgumentException("No list at " + item_url);
            XElement result;
            if (call.Name.LocalName == "GetTemplatesForItem")
                result = new XElement(wf + "TemplateData", new XElement(wf + "WorkflowTemplates", list.Workflows.Where(w => !w.Is2013).Select(w =>
                    new XElement(wf + "WorkflowTemplate", new XAttribute("Name", w.Name), new XAttribute("Description", w.Description),
                        new XElement(wf + "WorkflowTemplateIdSet", new XAttribute("TemplateId", w.Id), new XAttribute("BaseId", w.BaseId)),
                        new XElement(wf + "AssociationData", w.AssociationData)))));
            else
            {
                // Every call other than GetTemplatesForItem is handled as StartWorkflow, unlike
                // the real workflow.asmx, which has further operations such as
                // GetWorkflowDataForItem and answers each by its own name.
                var template = list.Workflows.First(w => w.Id == Guid.Parse((string)call.Element(wf + "templateId")));
                var item = list.Items.FirstOrDefault(i => Same(i.Url, Uri.UnescapeDataString(new Uri(item_url).AbsolutePath))) ?? throw new ArgumentException("No item at " + item_url);
                // The call's workflowParameters element is never read, so the text after the last
                // bar is always empty; the real service passes those parameters to the workflow it
                // starts.
                StartedWorkflows.Add(template.Name + "|" + item.Url + "|");
                result = new XElement(wf + "StartWorkflowResult");
            }
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            return new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body",
                new XElement(wf + (call.Name.LocalName + "Response"), new XElement(wf + (call.Name.LocalName + "Result"), result))))).ToString(SaveOptions.DisableFormatting);
        }
    }

    public class SPUser
    {
        public int Id;
        public string Login, Password, Title, Email;
    }

    public class SPGroup
    {
        public int Id;
        public string Title;
        public readonly List<SPUser> Members = new List<SPUser>();
    }

    public class SPWeb
    {
        internal readonly SharePointServer Server;
        public Guid Id = Guid.NewGuid();
        public string Title, ServerRelativeUrl, Description = "";
        public readonly List<SPList> Lists = new List<SPList>();
        public readonly List<SPField> Fields = new List<SPField>();
        public readonly List<SPContentType> ContentTypes = new List<SPContentType>();

        internal SPWeb(SharePointServer server) { Server = server; }

        /// <summary>A document library with the standard columns and the Document and Folder content types.</summary>
        public SPList AddLibrary(string title, string url_name = null)
        {
            var list = new SPList { Title = title, RootFolder = ServerRelativeUrl.TrimEnd('/') + "/" + (url_name ?? title) };
            list.Fields.AddRange(new[]
            {
                new SPField("Title", "Text"), new SPField("FileLeafRef", "File") { Title = "Name", Required = true }, new SPField("ContentType", "Computed") { Title = "Content Type" },
                new SPField("Created", "DateTime") { Hidden = true }, new SPField("Modified", "DateTime") { Hidden = true },
            });
            list.ContentTypes.Add(new SPContentType("0x0101", "Document", list.Fields.Take(2)));
            list.ContentTypes.Add(new SPContentType("0x0120", "Folder", list.Fields.Take(1)) { Hidden = true });
            Lists.Add(list);
            return list;
        }

        public SPWeb AddSubWeb(string name, string title)
        {
            return Server.AddWeb(ServerRelativeUrl.TrimEnd('/') + "/" + name, title);
        }
    }

    public class SPList
    {
        public Guid Id = Guid.NewGuid();
        public string Title, Description = "", RootFolder;
        public int BaseType = 1;
        public bool Hidden;
        public readonly List<SPField> Fields = new List<SPField>();
        public readonly List<SPContentType> ContentTypes = new List<SPContentType>();
        public readonly List<SPItem> Items = new List<SPItem>();
        public readonly List<SPWorkflow> Workflows = new List<SPWorkflow>();
        private int _next = 1;

        /// <summary>Adds a column to the library and to the named content types.</summary>
        public SPField AddField(SPField field, params string[] content_types)
        {
            Fields.Add(field);
            foreach (var name in content_types) ContentTypes.First(c => c.Name == name).Fields.Add(field);
            return field;
        }

        public SPContentType AddContentType(string id, string name, params string[] field_names)
        {
            var type = new SPContentType(id, name, Fields.Where(f => f.Name == "Title" || f.Name == "FileLeafRef" || field_names.Contains(f.Name)));
            ContentTypes.Add(type);
            return type;
        }

        public SPItem AddItem(string url, bool folder)
        {
            // Items get the bare site content type IDs 0x0101 and 0x0120, whereas real SharePoint
            // gives an item the ID of the list's own child content type, which is longer than
            // these.
            var item = new SPItem { Id = _next++, Url = url, IsFolder = folder, ContentTypeId = folder ? "0x0120" : "0x0101" };
            Items.Add(item);
            return item;
        }

        public SPItem AddFolder(string name) { return AddItem(RootFolder + "/" + name.Trim('/'), true); }
    }

    public class SPItem
    {
        public int Id;
        public Guid UniqueId = Guid.NewGuid();
        public string Url, ContentTypeId;
        public bool IsFolder, UniquePermissions;
        public SPUser CheckedOutBy;
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public readonly List<byte[]> Versions = new List<byte[]>();
        public readonly List<string> CheckInComments = new List<string>();
        /// <summary>Unique permissions: principal name and role names.</summary>
        public readonly List<KeyValuePair<string, string[]>> Permissions = new List<KeyValuePair<string, string[]>>();
        public string Name { get { return Url.Substring(Url.LastIndexOf('/') + 1); } }
        public string Content { get { return Versions.Count == 0 ? null : Encoding.UTF8.GetString(Versions.Last()); } }
    }

    public class SPField
    {
        public Guid Id = Guid.NewGuid();
        public string Name, Title, Type, Group = "Custom Columns", Default;
        public bool Hidden, Required, AllowMultipleValues;
        public Guid SspId, TermSetId;
        public readonly List<string> Choices = new List<string>();

        public SPField(string name, string type) { Name = name; Title = name; Type = type; }

        public bool IsTaxonomy { get { return Type.StartsWith("TaxonomyFieldType"); } }

        public XElement Schema()
        {
            var schema = new XElement("Field", new XAttribute("ID", Id.ToString("B")), new XAttribute("Type", Type), new XAttribute("Name", Name), new XAttribute("StaticName", Name),
                new XAttribute("DisplayName", Title), new XAttribute("Group", Group), new XAttribute("Required", Required ? "TRUE" : "FALSE"), new XAttribute("Hidden", Hidden ? "TRUE" : "FALSE"));
            if (Choices.Count > 0) schema.Add(new XElement("CHOICES", Choices.Select(c => new XElement("CHOICE", c))));
            if (Default != null) schema.Add(new XElement("Default", Default));
            if (IsTaxonomy)
                schema.Add(new XElement("Customization", new XElement("ArrayOfProperty",
                    new XElement("Property", new XElement("Name", "SspId"), new XElement("Value", SspId)),
                    new XElement("Property", new XElement("Name", "TermSetId"), new XElement("Value", TermSetId)))));
            return schema;
        }
    }

    public class SPContentType
    {
        public string Id, Name, Group = "Custom Content Types";
        public bool Hidden;
        public readonly List<SPField> Fields = new List<SPField>();

        public SPContentType(string id, string name, IEnumerable<SPField> fields)
        {
            Id = id;
            Name = name;
            Fields.AddRange(fields);
        }

        public XElement Schema()
        {
            return new XElement("ContentType", new XAttribute("ID", Id), new XAttribute("Name", Name), new XAttribute("Group", Hidden ? "_Hidden" : Group),
                new XElement("Fields", Fields.Select(f => f.Schema())));
        }
    }

    public class SPTermStore
    {
        public Guid Id = Guid.NewGuid();
        public string Name;
        public readonly List<SPTermSet> TermSets = new List<SPTermSet>();

        public SPTermSet AddTermSet(string name)
        {
            var set = new SPTermSet { Name = name };
            TermSets.Add(set);
            return set;
        }
    }

    public class SPTermSet
    {
        public Guid Id = Guid.NewGuid();
        public string Name;
        public readonly List<SPTerm> Terms = new List<SPTerm>();

        public SPTerm AddTerm(string name, SPTerm parent = null, params string[] other_labels)
        {
            var term = new SPTerm { Name = name, Parent = parent, Path = parent == null ? name : parent.Path + ";" + name };
            term.Labels.Add(name);
            term.Labels.AddRange(other_labels);
            Terms.Add(term);
            return term;
        }
    }

    public class SPTerm
    {
        public Guid Id = Guid.NewGuid();
        public string Name, Path;
        public SPTerm Parent;
        public bool Deprecated;
        public readonly List<string> Labels = new List<string>();
    }

    public class SPWorkflow
    {
        public Guid Id = Guid.NewGuid(), BaseId = Guid.NewGuid();
        public string Name, Description = "", AssociationData = "<Data/>";
        public bool Is2013, Enabled = true, AllowManual = true;
    }
}
