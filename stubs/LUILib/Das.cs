// Stand-in for LUILib, the VelviNix ECM DAS client library (a COM server on the client PC), written from
// the calls the VelviNix ECM plug-in makes: an application object that logs on to an ECM server URL and
// keeps the process's current session, and the DW* data objects (classes, views with index levels,
// documents with pages and notes) that the session queries, saves and uploads over HTTP. Collections
// are 1-based as in COM; item 0 of a documents collection is its latest version.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace LUILib
{
    public enum AppSessionFlags { AppSessionDefaults = 0, ReturnCurrentSessionOnly = 1, PromptIfNotLoggedOn = 2, ForceSessionToUrlValues = 4, LogoutAndReleaseSession = 8,
        // The type library's own names, as the newer connector (097) writes them.
        flagDefaults = AppSessionDefaults, flagCurrent = ReturnCurrentSessionOnly, flagPrompt = PromptIfNotLoggedOn, flagUseDefaults = ForceSessionToUrlValues, flagDisconnect = LogoutAndReleaseSession }
    public enum AppProperties { Version = 1, PropVersion = Version }
    [Flags] public enum QueryFlags { Defaults = 0, ViewFilter = 1, DontUseViewGroupings = 2, flagDefaults = Defaults, flagHelp = ViewFilter, flagDistinct = 4 }
    [Flags] public enum SaveFlags { Defaults = 0, RecordingIDNotValid = 1, flagForceMetadataInc = 2 }
    [Flags] public enum DownloadFlags { Defaults = 0, Unzip = 1, InhibitUI = 2, CheckExists = 4, flagForceWrite = 8, flagSecured = 16, flagOriginal = 32 }
    public enum DASFieldType { FieldShort = 0, FieldLong = 1, FieldText = 2, FieldDate = 3, FieldBoolean = 4, FieldFloat = 5, FieldDouble = 6, FieldCurrency = 7, FieldBlob = 8, Group = 9, Multi = 10, fieldRecordArray = Group, fieldByte = 11 }

    public class DASServer
    {
        public string Name { get; internal set; }
        public string URL { get; internal set; }
    }

    public class DASApplication
    {
        private const string ClientVersion = "4.2";
        private static DASSession _current;
        private static readonly List<DASServer> _servers = new List<DASServer>();

        public IEnumerable Servers => _servers.ToArray();

        public object get_Property(AppProperties property) => ClientVersion;

        public DASSession GetDASSession(ref string server, ref string user, ref string password, AppSessionFlags flags)
        {
            switch (flags)
            {
                case AppSessionFlags.ReturnCurrentSessionOnly:
                    return _current;
                case AppSessionFlags.AppSessionDefaults:
                    if (_current != null) { server = _current.Server.URL; user = _current.User; password = _current.Password; }
                    return _current;
                case AppSessionFlags.PromptIfNotLoggedOn:
                    if (_current == null) throw new COMException("Not logged on, and no logon prompt can be shown", unchecked((int)0x80040001));
                    server = _current.Server.URL; user = _current.User; password = _current.Password;
                    return _current;
                case AppSessionFlags.LogoutAndReleaseSession:
                    if (_current != null) _current.UserID = 0;
                    _current = null;
                    return null;
                default:
                    var session = new DASSession(server, user, password);
                    session.Logon();
                    if (!_servers.Any(s => s.URL == session.Server.URL)) _servers.Add(session.Server);
                    _current = session;
                    return session;
            }
        }
    }

    public class DASApplicationClass : DASApplication { }

    public class DASSession
    {
        internal string Password;

        internal DASSession(string url, string user, string password)
        {
            if (string.IsNullOrEmpty(url)) throw new COMException("No server URL given", unchecked((int)0x80040002));
            url = url.TrimEnd('/');
            Server = new DASServer { URL = url, Name = new Uri(url).Host };
            User = user;
            Password = password;
        }

        public DASServer Server { get; }
        public string User { get; private set; }
        public int UserID { get; internal set; }

        internal void Logon()
        {
            var e = GetXml("session");
            User = (string)e.Attribute("user");
            UserID = (int)e.Attribute("userid");
        }

        internal string AuthHeader => "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + Password));

        internal byte[] Send(string method, string path_and_query, byte[] body = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(Server.URL + "/" + path_and_query);
            request.Method = method;
            request.Headers["Authorization"] = AuthHeader;
            if (body != null)
            {
                request.ContentLength = body.Length;
                using (var s = request.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var ms = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(ms);
                    return ms.ToArray();
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse error)
            {
                using (var reader = new StreamReader(error.GetResponseStream()))
                    throw new COMException(reader.ReadToEnd(), unchecked((int)0x80040000) + (int)error.StatusCode);
            }
        }

        internal XElement GetXml(string path_and_query) => XElement.Parse(Encoding.UTF8.GetString(Send("GET", path_and_query)));

        internal static string Q(string value) => Uri.EscapeDataString(value ?? "");

        internal List<DASFieldDef> ViewFields(string view) =>
            GetXml("view?name=" + Q(view)).Elements("field").Select(f => new DASFieldDef(f)).ToList();

        public void DWQuery(object collection, string query, int limit = -1, QueryFlags flags = QueryFlags.Defaults)
        {
            switch (collection)
            {
                case DWClasses classes:
                    classes.Items = GetXml("classes?q=" + Q(query)).Elements("class").Select(c => new DWClass(c)).ToList();
                    break;
                case DWView view when (flags & QueryFlags.ViewFilter) != 0:
                    var e = GetXml("view?name=" + Q(query));
                    view.Name = (string)e.Attribute("name");
                    view.MaxLevels = (int)e.Attribute("maxlevels");
                    view.Definition = new DASRecordDef(e.Elements("field").Select(f => new DASFieldDef(f)).ToList());
                    view.Levels = new List<DWLevel>();
                    break;
                case DWView view:
                    var levels = GetXml("levels?q=" + Q(query));
                    view.Name = (string)levels.Attribute("view");
                    var defs = ViewFields(view.Name);
                    view.Definition = new DASRecordDef(defs);
                    view.Levels = levels.Elements("record").Select(r => new DWLevel(view, r, defs, "", 1)).ToList();
                    break;
                case DWDocuments documents:
                    documents.Session = this;
                    documents.Items = GetXml("docs?q=" + Q(query)).Elements("doc").Select(d => new DWDocument(documents, d)).ToList();
                    break;
                default:
                    throw new COMException("Unsupported query object", unchecked((int)0x80040003));
            }
        }

        public void DWInitialise(DWDocuments documents, int limit = -1)
        {
            documents.Session = this;
            documents.Items = new List<DWDocument>();
        }

        public DASRecords Query(string view, string query, int limit = -1, QueryFlags flags = QueryFlags.Defaults)
        {
            var defs = ViewFields(view);
            var records = GetXml("records?view=" + Q(view) + "&q=" + Q(query));
            return new DASRecords(records.Elements("record").Select(r => new DASRecord(r, defs)).ToList());
        }

        public DWClass ExtensionDefaultClass(string extension) => new DWClass(GetXml("classes/ext?e=" + Q(extension)));

        public DASConnection Connect() => new DASConnection(this);
    }

    /// <summary>A raw request to the server's web interface, relative to the server URL.</summary>
    public class DASConnection
    {
        private readonly DASSession _session;
        private string _url = "";
        private string _auth;

        internal DASConnection(DASSession session) { _session = session; }

        public bool Asynchronous { get; set; }
        public string Body { get; private set; }
        public string CreateAuthenticationHeader() => _session.AuthHeader;
        public void AddAuthenticationHeader(string header) { _auth = header; }
        public void UrlAppend(string url) { _url += url; }

        public void SendRequest(bool show_progress)
        {
            if (_auth == null) throw new COMException("No authentication header", unchecked((int)0x80040004));
            Body = Encoding.UTF8.GetString(_session.Send("GET", _url));
        }
    }

    public class DASFieldDef : IDASFieldDef
    {
        internal DASFieldDef(XElement e)
        {
            FieldName = (string)e.Attribute("name");
            Caption = (string)e.Attribute("caption");
            ShortName = (string)e.Attribute("short");
            FieldType = (DASFieldType)(int)e.Attribute("type");
            IsDisplay = (bool)e.Attribute("display");
        }

        public string FieldName { get; }
        public string Caption { get; }
        public string ShortName { get; }
        public DASFieldType FieldType { get; }
        internal bool IsDisplay { get; }
        /// <summary>The field's place (1-based) in its view's definition.</summary>
        public int DisplayOrder { get; internal set; }
        public DASRecordDef Definition => new DASRecordDef(new List<DASFieldDef>());
        IDASRecordDef IDASFieldDef.Definition => Definition;
    }

    public class DASRecordDef : IDASRecordDef
    {
        private readonly List<DASFieldDef> _fields;
        internal DASRecordDef(List<DASFieldDef> fields)
        {
            _fields = fields;
            for (int i = 0; i < fields.Count; i++) fields[i].DisplayOrder = i + 1;
        }
        public int Count => _fields.Count;
        public DASFieldDef this[int index] => _fields[index - 1];
        IDASFieldDef IDASRecordDef.this[int index] => this[index];
    }

    public class DASField
    {
        internal DASField(DASFieldDef definition, string text)
        {
            Definition = definition;
            Value = Convert(definition.FieldType, text);
        }

        public DASFieldDef Definition { get; }
        public DASFieldType Type => Definition.FieldType;
        public object Value { get; }

        private static object Convert(DASFieldType type, string text)
        {
            if (text == null) return null;
            switch (type)
            {
                case DASFieldType.FieldShort:
                case DASFieldType.FieldLong: return int.Parse(text, CultureInfo.InvariantCulture);
                case DASFieldType.FieldDate: return DateTime.Parse(text, CultureInfo.InvariantCulture);
                case DASFieldType.FieldBoolean: return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
                case DASFieldType.FieldFloat:
                case DASFieldType.FieldDouble: return double.Parse(text, CultureInfo.InvariantCulture);
                case DASFieldType.FieldCurrency: return decimal.Parse(text, CultureInfo.InvariantCulture);
                default: return text;
            }
        }
    }

    /// <summary>One record (an index level's fields, or a row of a records view).</summary>
    public class DASRecord
    {
        private readonly List<DASField> _fields;

        internal DASRecord(XElement e, List<DASFieldDef> defs)
        {
            ID = (int)e.Attribute("id");
            Description = (string)e.Attribute("desc");
            var values = e.Elements("f").ToDictionary(f => (string)f.Attribute("name"), f => (string)f.Attribute("v"), StringComparer.OrdinalIgnoreCase);
            _fields = defs.Select(d => new DASField(d, values.TryGetValue(d.FieldName, out var v) ? v : null)).ToList();
        }

        public int ID { get; }
        public string Description { get; }
        public int Count => _fields.Count;
        public int DisplayFieldCount => _fields.Count(f => f.Definition.IsDisplay);
        public DASField get_DisplayField(int index) => _fields.Where(f => f.Definition.IsDisplay).ElementAt(index - 1);

        public DASField get_Field(object index)
        {
            if (index is int i) return _fields[i - 1];
            return _fields.FirstOrDefault(f => string.Equals(f.Definition.FieldName, (string)index, StringComparison.OrdinalIgnoreCase))
                ?? throw new COMException("Field '" + index + "' does not exist", unchecked((int)0x80040005));
        }

        public string get_FieldValueString(string name) => System.Convert.ToString(get_Field(name).Value, CultureInfo.InvariantCulture) ?? "";
    }

    public class DASRecords : IDASDataset
    {
        private readonly List<DASRecord> _items;
        internal DASRecords(List<DASRecord> items) { _items = items; }
        public int Count => _items.Count;
        public DASRecord this[int index] => _items[index - 1];
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class DWClass
    {
        internal DWClass(XElement e)
        {
            ClassID = (int)e.Attribute("id");
            Name = (string)e.Attribute("name");
            Abbrev = (string)e.Attribute("abbrev");
        }

        public int ClassID { get; }
        public int TypeID => ClassID;
        public string Name { get; }
        public string Abbrev { get; }
    }

    public class DWClasses
    {
        internal List<DWClass> Items = new List<DWClass>();
        public int Count => Items.Count;
        public DWClass this[int index] => Items[index - 1];
    }

    public class DWClassesClass : DWClasses { }

    public class DWViewList
    {
        private List<XElement> _views = new List<XElement>();

        public int Retrieve(DASSession session)
        {
            _views = session.GetXml("views").Elements("view").ToList();
            return _views.Count;
        }

        public string get_Name(int index) => (string)_views[index - 1].Attribute("name");
        public string get_Display(int index) => (string)_views[index - 1].Attribute("display");
    }

    public class DWViewListClass : DWViewList { }

    public class DWView
    {
        internal List<DWLevel> Levels = new List<DWLevel>();
        public string Name { get; internal set; }
        public int MaxLevels { get; internal set; }
        public DASRecordDef Definition { get; internal set; }
        public int Count => Levels.Count;
        public DWLevel this[int index] => Levels[index - 1];
    }

    public class DWViewClass : DWView { }

    public class DWLevel
    {
        private readonly DWLevels _sub;

        internal DWLevel(DWView view, XElement e, List<DASFieldDef> defs, string parent_path, int level)
        {
            View = view;
            LevelID = level;
            Fields = new DASRecord(e, defs);
            Url = parent_path + "/" + Fields.ID;
            _sub = new DWLevels(e.Elements("record").Select(c => new DWLevel(view, c, defs, Url, level + 1)).ToList());
        }

        internal string Url;
        public DWView View { get; }
        public int LevelID { get; }
        public DASRecord Fields { get; }
        public int SubLevelCount => _sub.Count > 0 ? 1 : 0;
        public DWLevels get_SubLevels(int index) => _sub;
    }

    public class DWLevels
    {
        private readonly List<DWLevel> _items;
        internal DWLevels(List<DWLevel> items) { _items = items; }
        public int Count => _items.Count;
        public DWLevel this[int index] => _items[index - 1];
    }

    public class DWDocuments : IEnumerable
    {
        internal DASSession Session;
        internal List<DWDocument> Items = new List<DWDocument>();
        internal DWDocument Owner;

        public int Count => Items.Count;

        /// <summary>1-based; item 0 is the latest version among the items.</summary>
        public DWDocument this[int index] => index == 0 ? Items.OrderByDescending(d => d.Version).First() : Items[index - 1];

        public IEnumerator GetEnumerator() => Items.GetEnumerator();

        public DWDocument New()
        {
            var doc = new DWDocument(this);
            Items.Add(doc);
            return doc;
        }

        /// <summary>Adds a saved document as a child of the compound document that owns this collection.</summary>
        public void Add(ref DWDocument document)
        {
            if (Owner == null) throw new COMException("Not a child documents collection", unchecked((int)0x80040006));
            if (document.DocID == 0) throw new COMException("A child document must be saved first", unchecked((int)0x80040007));
            if (!Owner.ChildIds.Contains(document.DocID)) Owner.ChildIds.Add(document.DocID);
            Items.Add(document);
            Owner.Dirty = true;
        }

        public void Update(SaveFlags flags = SaveFlags.Defaults, int timeout = -1)
        {
            var dirty = Items.Where(d => d.Dirty).ToList();
            if (dirty.Count > 0)
            {
                var body = new XElement("docs", dirty.Select(d => d.ToXml()));
                var saved = XElement.Parse(Encoding.UTF8.GetString(Session.Send("POST", "docs", Encoding.UTF8.GetBytes(body.ToString())))).Elements("doc").ToList();
                for (int i = 0; i < dirty.Count; i++)
                {
                    dirty[i].Load(saved[i]);
                    dirty[i].Dirty = false;
                }
            }
            foreach (var d in Items)
                for (int n = 1; n <= d.Pages.Count; n++)
                    if (d.Pages[n].PendingPath != null) d.Pages[n].Upload(timeout);
        }
    }

    public class DWDocumentsClass : DWDocuments { }

    public class DWNote
    {
        private readonly DWDocument _doc;
        private string _title, _text;
        internal DWNote(DWDocument doc, string title, string text) { _doc = doc; _title = title; _text = text; }
        public string Title { get => _title; set { _title = value; _doc.Dirty = true; } }
        public string Text { get => _text; set { _text = value; _doc.Dirty = true; } }
    }

    public class DWNotes : IEnumerable
    {
        private readonly DWDocument _doc;
        internal List<DWNote> Items = new List<DWNote>();
        internal DWNotes(DWDocument doc) { _doc = doc; }
        public int Count => Items.Count;
        public IEnumerator GetEnumerator() => Items.GetEnumerator();

        public DWNote New()
        {
            var note = new DWNote(_doc, "", "");
            Items.Add(note);
            _doc.Dirty = true;
            return note;
        }
    }

    public class DWPage
    {
        private readonly DWDocument _doc;
        internal int Number;
        internal string PendingPath;

        internal DWPage(DWDocument doc, int number, string extension) { _doc = doc; Number = number; DefaultExtension = extension; }

        public string DefaultExtension { get; internal set; }

        public void Download(string path, string password, DownloadFlags flags, int timeout)
        {
            File.WriteAllBytes(path, _doc.Session.Send("GET", $"pages?doc={_doc.DocID}&n={Number}"));
        }

        /// <summary>Sends the page's local file to the server now.</summary>
        public void Upload(int timeout)
        {
            if (PendingPath == null) return;
            if (_doc.DocID == 0) throw new COMException("Save the document before uploading its pages", unchecked((int)0x80040008));
            _doc.Session.Send("PUT", $"pages?doc={_doc.DocID}&n={Number}&ext={DASSession.Q(DefaultExtension)}", File.ReadAllBytes(PendingPath));
            PendingPath = null;
        }
    }

    public class DWPages
    {
        private readonly DWDocument _doc;
        internal List<DWPage> Items = new List<DWPage>();
        internal DWPages(DWDocument doc) { _doc = doc; }
        public int Count => Items.Count;
        public DWPage this[int index] => Items[index - 1];

        public DWPage Add(string path)
        {
            if (!File.Exists(path)) throw new COMException("File not found: " + path, unchecked((int)0x80040009));
            var page = new DWPage(_doc, Items.Count + 1, Path.GetExtension(path).TrimStart('.')) { PendingPath = path };
            Items.Add(page);
            return page;
        }
    }

    public class DWDocument
    {
        private readonly DWDocuments _owner;
        private readonly Dictionary<string, string> _fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _indexes = new List<string>();
        private string _precis = "", _author = "";
        private DateTime _date = DateTime.Today;
        private int _classId;
        private bool _unregistered;
        private List<string> _fieldNames;
        internal bool Dirty;
        internal List<int> ChildIds = new List<int>();

        internal DWDocument(DWDocuments owner)
        {
            _owner = owner;
            Dirty = true;
            Pages = new DWPages(this);
            Notes = new DWNotes(this);
        }

        internal DWDocument(DWDocuments owner, XElement e) : this(owner)
        {
            Load(e);
            Dirty = false;
        }

        internal DASSession Session => _owner.Session;

        internal void Load(XElement e)
        {
            DocID = (int)e.Attribute("docid");
            DocSetID = (int)e.Attribute("docsetid");
            Version = (int)e.Attribute("version");
            _classId = (int)e.Attribute("classid");
            _precis = (string)e.Attribute("precis");
            _author = (string)e.Attribute("author");
            _date = DateTime.Parse((string)e.Attribute("date"), null, DateTimeStyles.RoundtripKind);
            CheckedOutUserID = (int)e.Attribute("checkedout");
            IsLocked = (bool)e.Attribute("locked");
            _unregistered = (bool)e.Attribute("unregistered");
            _fields.Clear();
            foreach (var f in e.Elements("f")) _fields[(string)f.Attribute("name")] = (string)f.Attribute("v");
            _indexes.Clear();
            _indexes.AddRange(e.Elements("index").Select(i => (string)i.Attribute("url")));
            Notes.Items = e.Elements("note").Select(n => new DWNote(this, (string)n.Attribute("title"), (string)n.Attribute("text"))).ToList();
            var pages = e.Elements("page").ToList();
            for (int i = 0; i < pages.Count; i++)
            {
                if (i < Pages.Items.Count) Pages.Items[i].DefaultExtension = (string)pages[i].Attribute("ext");
                else Pages.Items.Add(new DWPage(this, i + 1, (string)pages[i].Attribute("ext")));
            }
            ChildIds = e.Elements("child").Select(c => (int)c.Attribute("id")).ToList();
        }

        internal XElement ToXml() => new XElement("doc",
            new XAttribute("docid", DocID), new XAttribute("classid", _classId), new XAttribute("precis", _precis ?? ""),
            new XAttribute("author", _author ?? ""), new XAttribute("date", _date.ToString("o")), new XAttribute("unregistered", _unregistered),
            _fields.Select(kv => new XElement("f", new XAttribute("name", kv.Key), new XAttribute("v", kv.Value ?? ""))),
            _indexes.Select(i => new XElement("index", new XAttribute("url", i))),
            Notes.Items.Select(n => new XElement("note", new XAttribute("title", n.Title ?? ""), new XAttribute("text", n.Text ?? ""))),
            ChildIds.Select(c => new XElement("child", new XAttribute("id", c))));

        public int DocID { get; private set; }
        public int DocSetID { get; private set; }
        public int Version { get; private set; }
        public int CheckedOutUserID { get; private set; }
        public bool IsCheckedOut => CheckedOutUserID != 0;
        internal bool IsLocked { get; private set; }
        public DWPages Pages { get; }
        public int PageCount => Pages.Count;
        public DWNotes Notes { get; }

        public string Precis { get => _precis; set { _precis = value; Dirty = true; } }
        public string Author { get => _author; set { _author = value; Dirty = true; } }
        public DateTime DateDocument { get => _date; set { _date = value; Dirty = true; } }
        public bool IsUnregistered { get => _unregistered; set { _unregistered = value; Dirty = true; } }

        public DWClass Class
        {
            set { _classId = value.ClassID; Dirty = true; }
        }

        public DWDocuments ChildDocuments
        {
            get
            {
                var children = new DWDocuments { Session = Session, Owner = this };
                foreach (int id in ChildIds)
                {
                    var found = new DWDocuments();
                    Session.DWQuery(found, "docid/eq/" + id);
                    children.Items.AddRange(found.Items);
                }
                return children;
            }
        }

        private List<string> FieldNames => _fieldNames ?? (_fieldNames = Session.ViewFields("docs").Select(f => f.FieldName).ToList());

        private string CheckField(string name)
        {
            var known = FieldNames.FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (known == null) throw new COMException("Field '" + name + "' does not exist", unchecked((int)0x80040005));
            return known;
        }

        public object get_FieldValue(string name)
        {
            _fields.TryGetValue(CheckField(name), out var value);
            return value;
        }

        public void set_FieldValue(string name, object value)
        {
            string text = value is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                : value is bool b ? (b ? "1" : "0") : Convert.ToString(value, CultureInfo.InvariantCulture);
            _fields[CheckField(name)] = text;
            Dirty = true;
        }

        public void AddViewLevel(DWLevel level)
        {
            string url = level.View.Name + level.Url;
            if (!_indexes.Contains(url)) _indexes.Add(url);
            Dirty = true;
        }

        public void LockDocument(SaveFlags flags = SaveFlags.Defaults)
        {
            Session.Send("POST", "lock?doc=" + DocID, new byte[0]);
            IsLocked = true;
        }

        public void CheckOut(int user_id) => Load(Session.GetXmlPost("checkout?doc=" + DocID));

        public void CheckIn()
        {
            foreach (var page in Pages.Items) page.Upload(-1);
            Session.GetXmlPost("checkin?doc=" + DocID);
            CheckedOutUserID = 0;
        }

        public void set_PageFile(int page, DownloadFlags flags, string path)
        {
            if (!File.Exists(path)) throw new COMException("File not found: " + path, unchecked((int)0x80040009));
            Pages[page].PendingPath = path;
        }
    }

    internal static class SessionExtensions
    {
        internal static XElement GetXmlPost(this DASSession session, string path) =>
            XElement.Parse(Encoding.UTF8.GetString(session.Send("POST", path, new byte[0])));
    }

    // The type library's interfaces of the field definition, record definition and dataset classes, as the newer
    // connector (097) names them.
    public interface IDASFieldDef
    {
        string FieldName { get; }
        string Caption { get; }
        string ShortName { get; }
        DASFieldType FieldType { get; }
        IDASRecordDef Definition { get; }
    }

    public interface IDASRecordDef
    {
        int Count { get; }
        IDASFieldDef this[int index] { get; }
    }

    public interface IDASDataset : IEnumerable
    {
        int Count { get; }
        DASRecord this[int index] { get; }
    }
}
