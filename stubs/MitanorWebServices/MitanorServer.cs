// Stand-in for the Mitanor server's DM and RM SOAP web services (dmws/mitanordmws.asmx and
// rmws/mitanorrmws.asmx): an HTTP listener on 127.0.0.1 answering the document/literal operations the
// V5.1 connector calls, over an in-memory store of users, containers, documents, categories, keywords
// and the records file plan (classes, folders, parts, disposal schedule chains). DataSets travel as the
// services send them: inline schema followed by a diffgram.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Mitanor.Server
{
    /// <summary>
    /// Answers SOAP posts to the two service paths on a loopback port from the public in-memory
    /// dictionaries, handling one request at a time on a background thread and locking the instance
    /// around each operation. Rows the client adds or modifies through ApplyChangesWT are applied
    /// and sent back with any RowError set. An unknown path or operation, like any other failure
    /// while handling a request, is answered with a 500 SOAP fault.
    /// </summary>
    public class MitanorServer : IDisposable
    {
        private const string DM_NS = "http://www.mitanor.com/MitanorDMWS";
        private const string RM_NS = "http://www.mitanor.com/MitanorRMWS";

        // Column types of the service DataSets' tables (u uint, i int, b byte, s string, f bool, l long, d DateTime).
        private const string DM_SCHEMA = "ACCESSCONTROL:objectId=u,objectType=b,userId=u,groupId=u,permission=b;CONTAINER_CUSTOMPROPS:propertyName=s,valueColumn=s,dateValue=d,numValue=l,textValue=s;DOCUMENTS:PROP_documentId=u,PROP_W_title=s,PROP_W_Author=s,PROP_W_comment=s,newDocCategoryId=u,PROP_W_indexingType=b;DOCUMENT_POLICIES:policyId=u;VERSIONS:PROP_W_keepOnline=f,PROP_W_reclaimPending=f,newVersionFileName=s;INDEXACTION:indexAction=b,immediate=f;DOCUMENT_CUSTOMPROPS:propertyName=s,categoryId=u,valueColumn=s,numValue=l,dateValue=d,textValue=s;DOCUMENT_KEYWORDS:keywordId=u;CONTAINERS:PROP_containerId=u,PROP_W_title=s;KEYWORDS:keywordId=u,title=s,comment=s;CONTAINER_DOCUMENTREFS:ContainerId=u,DocumentRefId=u;CATEGORIES:PROP_categoryId=u,PROP_title=s;PROPERTYDEFS:categoryId=u,displayName=s,isRequired=f,type=b";
        private const string RM_SCHEMA = "rm2vClass:id=i,name=s,parentObjectId=i,inherit=b,explicitDisposalScheduleChainId=i;rm2vClassCustomProperties:id=i,name=s,categoryId=u,value=s;rm2vFolder:id=i,name=s,parentObjectId=i,currentPartId=i,explicitDisposalScheduleChainId=i;rm2vFolderCustomProperties:id=i,name=s,categoryId=u,value=s;rm2vPart:id=i,partNumber=i,explicitDisposalScheduleChainId=i;rm2vRecord:id=i,explicitDisposalScheduleChainId=i;rm2Part_Record:parentObjectId=i,recordId=i;rm2Part_Document:parentObjectId=i,documentId=i;rm2DisposalScheduleChain:id=i,name=s";

        public class Node
        {
            public int Id; public string Name; public int ParentId; public int CurrentPartId; public int PartNumber;
            public int ChainId; public Dictionary<string, string> Properties = new Dictionary<string, string>();
        }

        public class Document
        {
            public uint Id; public string Title, Author, Comment, FileName; public uint CategoryId; public byte[] Content;
            public List<uint> Keywords = new List<uint>(); public Dictionary<string, string> Properties = new Dictionary<string, string>();
        }

        public class Ace { public uint ObjectId; public byte ObjectType; public uint? UserId, GroupId; public byte Permission; }

        private static readonly List<MitanorServer> Running = new List<MitanorServer>();

        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;
        private int _nextId = 100;

        // In-memory store.
        public readonly Dictionary<string, string> Users = new Dictionary<string, string>();
        public readonly Dictionary<string, uint> Tokens = new Dictionary<string, uint>();
        public readonly Dictionary<uint, string> Containers = new Dictionary<uint, string>();      // id -> title
        public readonly Dictionary<uint, uint> ContainerParent = new Dictionary<uint, uint>();
        public readonly HashSet<uint> SharedContainers = new HashSet<uint>();
        public readonly Dictionary<uint, List<uint>> ContainerDocuments = new Dictionary<uint, List<uint>>();
        public readonly Dictionary<uint, Document> Documents = new Dictionary<uint, Document>();
        public readonly Dictionary<uint, string> Categories = new Dictionary<uint, string>();
        public readonly List<Tuple<uint, string, bool, byte>> PropertyDefs = new List<Tuple<uint, string, bool, byte>>(); // category, name, required, type
        public readonly Dictionary<uint, Tuple<uint, string, string>> Keywords = new Dictionary<uint, Tuple<uint, string, string>>(); // id -> parent, title, comment
        public readonly List<Ace> Acl = new List<Ace>();
        public readonly Dictionary<int, Node> Classes = new Dictionary<int, Node>();
        public readonly Dictionary<int, Node> Folders = new Dictionary<int, Node>();
        public readonly Dictionary<int, Node> Parts = new Dictionary<int, Node>();           // ParentId = folder
        public readonly Dictionary<int, Node> Chains = new Dictionary<int, Node>();          // PartNumber = object type id
        public readonly List<Tuple<int, int, bool>> PartContents = new List<Tuple<int, int, bool>>(); // part, document, declared record
        public readonly List<string> Calls = new List<string>();
        public uint TopContainerId;

        public MitanorServer()
        {
            int port;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = "127.0.0.1:" + port;
            _listener.Prefixes.Add("http://" + Host + "/");
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
            lock (Running) Running.Add(this);
        }

        /// <summary>The "server" the connector is given: host and port.</summary>
        public string Host { get; private set; }

        public int NewId() { return Interlocked.Increment(ref _nextId); }

        /// <summary>The running server that issued a session token, as a client session created from the token finds it.</summary>
        public static MitanorServer FindByToken(string token)
        {
            lock (Running) return Running.FirstOrDefault(s => { lock (s) return s.Tokens.ContainsKey(token ?? ""); });
        }

        /// <summary>The keywords under a parent keyword (0 for the top level): id, title.</summary>
        public IList<KeyValuePair<uint, string>> ChildKeywords(uint parent)
        {
            lock (this) return Keywords.Where(k => k.Value.Item1 == parent).Select(k => new KeyValuePair<uint, string>(k.Key, k.Value.Item2)).ToList();
        }

        public void Dispose()
        {
            lock (Running) Running.Remove(this);
            try { _listener.Stop(); _listener.Close(); } catch (Exception) { }
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch (Exception) { return; }
                try { Handle(context); }
                catch (Exception) { try { context.Response.Abort(); } catch (Exception) { } }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            XDocument request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) request = XDocument.Parse(reader.ReadToEnd());
            XElement op = request.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
            string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
            string ns = path.EndsWith("/rmws/mitanorrmws.asmx") ? RM_NS : path.EndsWith("/dmws/mitanordmws.asmx") ? DM_NS : null;

            string body; int status = 200;
            try
            {
                if (ns == null || op.Name.NamespaceName != ns) throw new InvalidOperationException("No such service or operation: " + path + " " + op.Name);
                var results = new List<KeyValuePair<string, object>>();
                lock (this)
                {
                    Calls.Add(op.Name.LocalName);
                    if (ns == DM_NS) Dm(op, results); else Rm(op, results);
                }
                body = Response(op.Name.LocalName, ns, results);
            }
            catch (Exception ex)
            {
                status = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
            }

            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Response(string op, string ns, List<KeyValuePair<string, object>> results)
        {
            var sb = new StringBuilder();
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment };
            using (var writer = XmlWriter.Create(sb, settings))
            {
                writer.WriteStartElement(op + "Response", ns);
                foreach (var result in results)
                {
                    writer.WriteStartElement(result.Key, ns);
                    var ds = result.Value as DataSet;
                    if (ds != null)
                    {
                        ds.AcceptChanges();
                        ds.WriteXmlSchema(writer);
                        ds.WriteXml(writer, XmlWriteMode.DiffGram);
                    }
                    else if (result.Value is bool) writer.WriteString((bool)result.Value ? "true" : "false");
                    else writer.WriteString(Convert.ToString(result.Value, System.Globalization.CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        private static string Arg(XElement op, string name)
        {
            XElement e = op.Elements().FirstOrDefault(x => x.Name.LocalName == name);
            if (e == null) throw new ArgumentException("Missing parameter " + name);
            return e.Value;
        }

        private static bool Flag(XElement op, string name) { return XmlConvert.ToBoolean(Arg(op, name)); }

        private static DataSet ArgDataSet(XElement op, string name)
        {
            XElement e = op.Elements().First(x => x.Name.LocalName == name);
            var ds = new DataSet();
            using (var reader = e.CreateReader())
            {
                reader.MoveToContent();
                ds.ReadXml(reader);
            }
            return ds;
        }

        private static DataSet NewDataSet(string name, string schema, params string[] tables)
        {
            var ds = new DataSet(name) { Namespace = "http://www.mitanor.com/" + name + ".xsd" };
            foreach (string spec in schema.Split(';'))
            {
                string[] parts = spec.Split(':');
                if (!tables.Contains(parts[0])) continue;
                DataTable table = ds.Tables.Add(parts[0]);
                foreach (string column in parts[1].Split(','))
                {
                    string[] c = column.Split('=');
                    Type type = c[1] == "u" ? typeof(uint) : c[1] == "i" ? typeof(int) : c[1] == "b" ? typeof(byte) : c[1] == "f" ? typeof(bool)
                        : c[1] == "l" ? typeof(long) : c[1] == "d" ? typeof(DateTime) : typeof(string);
                    table.Columns.Add(c[0], type);
                }
            }
            return ds;
        }

        private static DataSet Dm(params string[] tables) { return NewDataSet("DMDataSet", DM_SCHEMA, tables); }
        private static DataSet RmSet(params string[] tables) { return NewDataSet("RMDataSet", RM_SCHEMA, tables); }

        private uint User(string token)
        {
            uint user;
            if (!Tokens.TryGetValue(token ?? "", out user)) throw new UnauthorizedAccessException("Invalid or expired authentication token.");
            return user;
        }

        private string NewToken(uint user)
        {
            string token = Guid.NewGuid().ToString("N");
            Tokens[token] = user;
            return token;
        }

        private static IEnumerable<DataRow> Added(DataSet ds, string table)
        {
            return ds.Tables.Contains(table) ? ds.Tables[table].Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added).ToList() : new List<DataRow>();
        }

        private static T Get<T>(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && !row.IsNull(column) ? (T)Convert.ChangeType(row[column], typeof(T)) : default(T);
        }

        private void Dm(XElement op, List<KeyValuePair<string, object>> results)
        {
            string name = op.Name.LocalName;
            Action<object> result = value => results.Add(new KeyValuePair<string, object>(name + "Result", value));
            switch (name)
            {
                case "Login":
                {
                    string password;
                    if (!Users.TryGetValue(Arg(op, "userName"), out password) || password != Arg(op, "password"))
                        throw new UnauthorizedAccessException("The user name or password is incorrect.");
                    result(NewToken((uint)(Users.Keys.ToList().IndexOf(Arg(op, "userName")) + 1)));
                    break;
                }
                case "LoginUnifiedWithClientWorkstation":
                    if (!Users.ContainsKey(Environment.UserName)) throw new UnauthorizedAccessException("No Mitanor account for " + Environment.UserName + ".");
                    result(NewToken((uint)(Users.Keys.ToList().IndexOf(Environment.UserName) + 1)));
                    break;
                case "LogoutWT":
                    Tokens.Remove(Arg(op, "authenticationToken"));
                    break;
                case "GetSessionUserIdWT":
                    result(User(Arg(op, "authenticationToken")));
                    break;
                case "UserConnectorInfoWT":
                {
                    uint user = User(Arg(op, "authenticationToken"));
                    result(Dm());
                    results.Add(new KeyValuePair<string, object>("UserId", user));
                    results.Add(new KeyValuePair<string, object>("canAddDocuments", true));
                    results.Add(new KeyValuePair<string, object>("canAddStoredSearches", false));
                    results.Add(new KeyValuePair<string, object>("canAddTemplates", false));
                    break;
                }
                case "GetTopContainer1WT":
                    User(Arg(op, "authenticationToken"));
                    result(TopContainerId);
                    break;
                case "GetUserDataWT":
                {
                    User(Arg(op, "authenticationToken"));
                    DataSet ds = Dm("CONTAINERS");
                    if (Flag(op, "getSharedContainers"))
                        foreach (uint id in SharedContainers) ds.Tables["CONTAINERS"].Rows.Add(id, Containers[id]);
                    result(ds);
                    break;
                }
                case "GetContainerDataWT":
                {
                    User(Arg(op, "authenticationToken"));
                    uint id = uint.Parse(Arg(op, "containerId"));
                    // Records classes and folders are containers of the document store too.
                    Node node;
                    string title = Containers.ContainsKey(id) ? Containers[id] : Classes.TryGetValue((int)id, out node) || Folders.TryGetValue((int)id, out node) ? node.Name : null;
                    if (title == null) throw new ArgumentException("Container " + id + " does not exist.");
                    DataSet ds = Dm("CONTAINERS", "CONTAINER_CUSTOMPROPS", "ACCESSCONTROL");
                    ds.Tables["CONTAINERS"].Rows.Add(id, title);
                    if (Flag(op, "getChildContainers"))
                        foreach (var child in ContainerParent.Where(p => p.Value == id)) ds.Tables["CONTAINERS"].Rows.Add(child.Key, Containers[child.Key]);
                    if (Flag(op, "getAcl"))
                        foreach (Ace ace in Acl.Where(a => a.ObjectId == id)) AddAce(ds, ace);
                    result(ds);
                    break;
                }
                case "GetDocumentDataWT":
                {
                    User(Arg(op, "authenticationToken"));
                    uint id = uint.Parse(Arg(op, "docId"));
                    Document doc;
                    if (!Documents.TryGetValue(id, out doc)) throw new ArgumentException("Document " + id + " does not exist.");
                    DataSet ds = Dm("DOCUMENTS", "ACCESSCONTROL");
                    ds.Tables["DOCUMENTS"].Rows.Add(doc.Id, doc.Title, doc.Author, doc.Comment, doc.CategoryId);
                    if (Flag(op, "getAcl"))
                        foreach (Ace ace in Acl.Where(a => a.ObjectId == id)) AddAce(ds, ace);
                    result(ds);
                    break;
                }
                case "GetCategoriesWT":
                {
                    User(Arg(op, "authenticationToken"));
                    DataSet ds = Dm("CATEGORIES");
                    foreach (var c in Categories) ds.Tables["CATEGORIES"].Rows.Add(c.Key, c.Value);
                    result(ds);
                    break;
                }
                case "GetStaticDataWT":
                {
                    User(Arg(op, "authenticationToken"));
                    DataSet ds = Dm("PROPERTYDEFS");
                    if (Flag(op, "getPropertyDefs"))
                        foreach (var p in PropertyDefs) ds.Tables["PROPERTYDEFS"].Rows.Add(p.Item1, p.Item2, p.Item3, p.Item4);
                    result(ds);
                    break;
                }
                case "GetKeywordsWT":
                {
                    User(Arg(op, "authenticationToken"));
                    uint parent = uint.Parse(Arg(op, "keywordId"));
                    DataSet ds = Dm("KEYWORDS");
                    foreach (var k in Keywords.Where(k => k.Value.Item1 == parent)) ds.Tables["KEYWORDS"].Rows.Add(k.Key, k.Value.Item2, k.Value.Item3);
                    result(ds);
                    break;
                }
                case "AddObjectWT":
                {
                    User(Arg(op, "authenticationToken"));
                    DataSet ds = ArgDataSet(op, "additionInfo");
                    string upload = Arg(op, "uploadInfo");
                    if (!File.Exists(upload)) throw new FileNotFoundException("The server cannot read the upload file " + upload + ".");
                    DataRow row = Added(ds, "DOCUMENTS").First();
                    var doc = new Document
                    {
                        Id = (uint)NewId(), Title = Get<string>(row, "PROP_W_title"), Author = Get<string>(row, "PROP_W_Author"),
                        Comment = Get<string>(row, "PROP_W_comment"), CategoryId = Get<uint>(row, "newDocCategoryId"), Content = File.ReadAllBytes(upload),
                        FileName = Added(ds, "VERSIONS").Select(v => Get<string>(v, "newVersionFileName")).FirstOrDefault() ?? Path.GetFileName(upload)
                    };
                    if (!Categories.ContainsKey(doc.CategoryId)) throw new ArgumentException("Category " + doc.CategoryId + " does not exist.");
                    foreach (DataRow k in Added(ds, "DOCUMENT_KEYWORDS"))
                    {
                        uint keyword = Get<uint>(k, "keywordId");
                        if (!Keywords.ContainsKey(keyword)) throw new ArgumentException("Keyword " + keyword + " does not exist.");
                        doc.Keywords.Add(keyword);
                    }
                    foreach (DataRow p in Added(ds, "DOCUMENT_CUSTOMPROPS"))
                        doc.Properties[Get<string>(p, "propertyName")] = Convert.ToString(p[Get<string>(p, "valueColumn")], System.Globalization.CultureInfo.InvariantCulture);
                    Documents[doc.Id] = doc;
                    DataSet answer = Dm("DOCUMENTS");
                    answer.Tables["DOCUMENTS"].Rows.Add(doc.Id, doc.Title, doc.Author, doc.Comment, doc.CategoryId);
                    result(answer);
                    break;
                }
                case "ApplyChangesWT":
                {
                    User(Arg(op, "authenticationToken"));
                    DataSet ds = ArgDataSet(op, "changes");
                    foreach (DataRow r in Added(ds, "CONTAINER_DOCUMENTREFS"))
                    {
                        uint container = Get<uint>(r, "ContainerId"), document = Get<uint>(r, "DocumentRefId");
                        if (!Containers.ContainsKey(container) || !Documents.ContainsKey(document)) { r.RowError = "Container or document does not exist."; continue; }
                        if (!ContainerDocuments.ContainsKey(container)) ContainerDocuments[container] = new List<uint>();
                        ContainerDocuments[container].Add(document);
                    }
                    foreach (DataRow r in Added(ds, "ACCESSCONTROL"))
                        Acl.Add(new Ace { ObjectId = Get<uint>(r, "objectId"), ObjectType = Get<byte>(r, "objectType"), Permission = Get<byte>(r, "permission"),
                            UserId = r.IsNull("userId") ? (uint?)null : Get<uint>(r, "userId"), GroupId = r.IsNull("groupId") ? (uint?)null : Get<uint>(r, "groupId") });
                    result(Keep(ds, "DMDataSet", DM_SCHEMA));
                    break;
                }
                default:
                    throw new NotSupportedException("Operation " + name + " is not served.");
            }
        }

        private static void AddAce(DataSet ds, Ace ace)
        {
            DataRow row = ds.Tables["ACCESSCONTROL"].NewRow();
            row["objectId"] = ace.ObjectId; row["objectType"] = ace.ObjectType; row["permission"] = ace.Permission;
            if (ace.UserId.HasValue) row["userId"] = ace.UserId.Value;
            if (ace.GroupId.HasValue) row["groupId"] = ace.GroupId.Value;
            ds.Tables["ACCESSCONTROL"].Rows.Add(row);
        }

        /// <summary>The changes sent, answered in the service's schema with their errors kept.</summary>
        private static DataSet Keep(DataSet changes, string name, string schema)
        {
            var names = schema.Split(';').Select(s => s.Split(':')[0]).Where(t => changes.Tables.Contains(t) && changes.Tables[t].Rows.Count > 0).ToArray();
            DataSet answer = NewDataSet(name, schema, names);
            foreach (string t in names)
                foreach (DataRow r in changes.Tables[t].Rows)
                {
                    DataRow copy = answer.Tables[t].NewRow();
                    foreach (DataColumn c in answer.Tables[t].Columns)
                        if (changes.Tables[t].Columns.Contains(c.ColumnName) && !r.IsNull(c.ColumnName)) copy[c.ColumnName] = r[c.ColumnName];
                    copy.RowError = r.RowError;
                    answer.Tables[t].Rows.Add(copy);
                }
            return answer;
        }

        private void Rm(XElement op, List<KeyValuePair<string, object>> results)
        {
            string name = op.Name.LocalName;
            User(Arg(op, "strAuthToken"));
            Action<object> result = value => results.Add(new KeyValuePair<string, object>(name + "Result", value));
            switch (name)
            {
                case "GetClassContentsWT":
                {
                    int id = int.Parse(Arg(op, "id"));
                    DataSet ds = RmSet("rm2vClass", "rm2vFolder");
                    foreach (Node c in Classes.Values.Where(c => c.ParentId == id)) ds.Tables["rm2vClass"].Rows.Add(c.Id, c.Name, c.ParentId, 0, c.ChainId);
                    foreach (Node f in Folders.Values.Where(f => f.ParentId == id)) ds.Tables["rm2vFolder"].Rows.Add(f.Id, f.Name, f.ParentId, f.CurrentPartId, f.ChainId);
                    result(ds);
                    break;
                }
                case "GetFolderContentsWT":
                {
                    int id = int.Parse(Arg(op, "id"));
                    DataSet ds = RmSet("rm2vFolder");
                    foreach (Node f in Folders.Values.Where(f => f.ParentId == id)) ds.Tables["rm2vFolder"].Rows.Add(f.Id, f.Name, f.ParentId, f.CurrentPartId, f.ChainId);
                    result(ds);
                    break;
                }
                case "GetFolderPartsWT":
                {
                    int id = int.Parse(Arg(op, "id")), start = int.Parse(Arg(op, "nStartPartPos")), max = int.Parse(Arg(op, "nMaxParts"));
                    var parts = Parts.Values.Where(p => p.ParentId == id).OrderBy(p => p.PartNumber).ToList();
                    DataSet ds = RmSet("rm2vPart");
                    foreach (Node p in parts.Skip(start).Take(max)) ds.Tables["rm2vPart"].Rows.Add(p.Id, p.PartNumber, p.ChainId);
                    result(ds);
                    results.Add(new KeyValuePair<string, object>("nTotalParts", parts.Count));
                    break;
                }
                case "GetClassWT": result(One("rm2vClass", Classes, int.Parse(Arg(op, "id")))); break;
                case "GetFolderWT": result(One("rm2vFolder", Folders, int.Parse(Arg(op, "id")))); break;
                case "GetPartWT": result(One("rm2vPart", Parts, int.Parse(Arg(op, "id")))); break;
                case "GetRecordWT":
                {
                    int id = int.Parse(Arg(op, "id"));
                    if (!PartContents.Any(c => c.Item2 == id && c.Item3)) throw new ArgumentException("Record " + id + " does not exist.");
                    DataSet ds = RmSet("rm2vRecord");
                    ds.Tables["rm2vRecord"].Rows.Add(id, Chains.Values.Where(c => c.Properties.ContainsKey("record:" + id)).Select(c => c.Id).FirstOrDefault());
                    result(ds);
                    break;
                }
                case "GetDisposalScheduleChainFilteredListWT":
                {
                    int type = int.Parse(Arg(op, "objectType"));
                    DataSet ds = RmSet("rm2DisposalScheduleChain");
                    foreach (Node c in Chains.Values.Where(c => type == 0 || c.PartNumber == type)) ds.Tables["rm2DisposalScheduleChain"].Rows.Add(c.Id, c.Name);
                    result(ds);
                    break;
                }
                case "ApplyChangesWT":
                    result(RmApply(ArgDataSet(op, "ds")));
                    break;
                default:
                    throw new NotSupportedException("Operation " + name + " is not served.");
            }
        }

        private static DataSet One(string table, Dictionary<int, Node> store, int id)
        {
            Node n;
            if (!store.TryGetValue(id, out n)) throw new ArgumentException(table + " " + id + " does not exist.");
            DataSet ds = RmSet(table);
            if (table == "rm2vPart") ds.Tables[table].Rows.Add(n.Id, n.PartNumber, n.ChainId);
            else if (table == "rm2vFolder") ds.Tables[table].Rows.Add(n.Id, n.Name, n.ParentId, n.CurrentPartId, n.ChainId);
            else ds.Tables[table].Rows.Add(n.Id, n.Name, n.ParentId, 0, n.ChainId);
            return ds;
        }

        private DataSet RmApply(DataSet ds)
        {
            foreach (DataRow r in Added(ds, "rm2vClass"))
            {
                int parent = Get<int>(r, "parentObjectId");
                if (parent != 0 && !Classes.ContainsKey(parent)) { r.RowError = "Parent class " + parent + " does not exist."; continue; }
                var c = new Node { Id = NewId(), Name = Get<string>(r, "name"), ParentId = parent };
                foreach (DataRow p in Added(ds, "rm2vClassCustomProperties")) c.Properties[Get<string>(p, "name")] = Get<string>(p, "value");
                Classes[c.Id] = c;
                r["id"] = c.Id;
            }
            foreach (DataRow r in Added(ds, "rm2vFolder"))
            {
                int parent = Get<int>(r, "parentObjectId");
                if (!Classes.ContainsKey(parent)) { r.RowError = "Parent class " + parent + " does not exist."; continue; }
                var f = new Node { Id = NewId(), Name = Get<string>(r, "name"), ParentId = parent };
                foreach (DataRow p in Added(ds, "rm2vFolderCustomProperties")) f.Properties[Get<string>(p, "name")] = Get<string>(p, "value");
                var part = new Node { Id = NewId(), ParentId = f.Id, PartNumber = 1 };
                f.CurrentPartId = part.Id;
                Folders[f.Id] = f;
                Parts[part.Id] = part;
                r["id"] = f.Id;
                r["currentPartId"] = part.Id;
            }
            foreach (var link in new[] { Tuple.Create("rm2Part_Document", "documentId", false), Tuple.Create("rm2Part_Record", "recordId", true) })
                foreach (DataRow r in Added(ds, link.Item1))
                {
                    int part = Get<int>(r, "parentObjectId"), doc = Get<int>(r, link.Item2);
                    if (!Parts.ContainsKey(part) || !Documents.ContainsKey((uint)doc)) { r.RowError = "Folder part or document does not exist."; continue; }
                    PartContents.Add(Tuple.Create(part, doc, link.Item3));
                }
            foreach (string table in new[] { "rm2vClass", "rm2vFolder", "rm2vPart", "rm2vRecord" })
            {
                if (!ds.Tables.Contains(table)) continue;
                foreach (DataRow r in ds.Tables[table].Rows.Cast<DataRow>().Where(x => x.RowState == DataRowState.Modified))
                {
                    int id = Get<int>(r, "id"), chain = Get<int>(r, "explicitDisposalScheduleChainId");
                    if (!Chains.ContainsKey(chain)) { r.RowError = "Disposal schedule chain " + chain + " does not exist."; continue; }
                    Dictionary<int, Node> store = table == "rm2vClass" ? Classes : table == "rm2vFolder" ? Folders : table == "rm2vPart" ? Parts : null;
                    if (store != null && store.ContainsKey(id)) store[id].ChainId = chain;
                    else if (store == null) { foreach (Node c in Chains.Values) c.Properties.Remove("record:" + id); Chains[chain].Properties["record:" + id] = ""; }
                    else r.RowError = table + " " + id + " does not exist.";
                }
            }
            return Keep(ds, "RMDataSet", RM_SCHEMA);
        }
    }
}
