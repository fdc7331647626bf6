// Stand-in for the desktop DMS's core COM API (IManage type library): the ManDMS coclass and what hangs
// off it. The server named in Sessions.Add is a local folder; each of its sub-folders holding a
// database.xml is a database:
//   <Database>
//     <User Id="ann" Name="Ann Lee" Password="pw" />            <Group Name="ACCOUNTS" Members="ann,bob" />
//     <Class Name="DOC" Description="Document"><SubClass Name="LETTER" Description="Letter" /></Class>
//     <CustomAttribute Number="1" Name="C001" Description="Client" Parent="" Enabled="true" />
//     <Folder Id="1" Type="workspace|folder|search" Name="" Description="" Owner="" Parent="">
//       <Attr Id="imProfileCustom1">C001</Attr> <Property Name="" Value="" /> <Security .../> <DocumentRef Number="1" />
//     </Folder>
//     <Document Number="1"><Version Number="1" Extension="pdf" CheckedOut="false" CheckedOutBy="">
//       <Attr Id="imProfileClass">DOC</Attr> <Property .../> <Security Default="imPublic" External="false">
//       <UserACL Name="ann" Right="imRightAll" /> <GroupACL Name="ACCOUNTS" Right="imRightRead" /></Security>
//     </Version></Document>
//   </Database>
// and each version's content is content/<number>.<version>.<extension> beside it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace IManage
{
    public class ManDMSClass : ManDMS
    {
        private readonly SessionList _sessions = new SessionList();

        public IManSessions Sessions => _sessions;

        /// <summary>Resolves a moniker made by ObjectID: null when the session, database or object is not there.</summary>
        public object GetObjectByID(string ObjectID)
        {
            var m = Regex.Match(ObjectID ?? "", @"!session:(?<srv>.*?):!database:(?<db>[^:]*):!(?<kind>document|folder|page):(ordinary,)?(?<num>\d+)(,(?<ver>\d+))?:?$");
            if (!m.Success) throw new ArgumentException("Invalid object id: " + ObjectID);
            var session = (Session)_sessions.ItemByName(m.Groups["srv"].Value);
            var db = session?.FindDatabase(m.Groups["db"].Value);
            if (db == null) return null;
            int num = int.Parse(m.Groups["num"].Value);
            if (m.Groups["kind"].Value == "document")
                return m.Groups["ver"].Success ? db.GetDocument(num, int.Parse(m.Groups["ver"].Value)) : db.GetDocument(num, 0);
            return db.GetFolder(num);
        }

        public IManFolderSearchParameters CreateFolderSearchParameters() => new SearchParameters();
        public IManProfileSearchParameters CreateProfileSearchParameters() => new SearchParameters();
        public IManWorkspaceSearchParameters CreateWorkspaceSearchParameters() => new SearchParameters();
    }

    public class ManStrings : IEnumerable
    {
        private readonly List<string> _items = new List<string>();
        public int Count => _items.Count;
        public void Add(string Value) => _items.Add(Value);
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    internal class SearchParameters : IManFolderSearchParameters, IManProfileSearchParameters, IManWorkspaceSearchParameters
    {
        internal readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();
        public void Add(imFolderAttributeID AttributeID, string Value) => Items.Add(new KeyValuePair<string, string>(AttributeID.ToString(), Value));
        public void Add(imProfileAttributeID AttributeID, string Value) => Items.Add(new KeyValuePair<string, string>(Store.AttrKey(AttributeID), Value));
    }

    internal class ObjectTypeValue : IManObjectType
    {
        public ObjectTypeValue(imObjectType type) { ObjectType = type; }
        public imObjectType ObjectType { get; }
    }

    /// <summary>A list as the COM collections give it: indexed from 1.</summary>
    internal class ItemList<T> : IEnumerable
    {
        protected readonly List<T> Items;
        public ItemList(IEnumerable<T> items) { Items = items.ToList(); }
        public int Count => Items.Count;
        public bool Empty => Items.Count == 0;
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
        protected T At(int index)
        {
            if (index < 1 || index > Items.Count) throw new IndexOutOfRangeException("Index out of range: " + index);
            return Items[index - 1];
        }
    }

    internal class SessionList : IManSessions
    {
        private readonly List<Session> _items = new List<Session>();
        public int Count => _items.Count;
        public IEnumerator GetEnumerator() => _items.GetEnumerator();

        public IManSession Add(string ServerName)
        {
            if (ItemByName(ServerName) != null) throw new InvalidOperationException("A session for server " + ServerName + " already exists");
            var session = new Session(ServerName);
            _items.Add(session);
            return session;
        }

        public IManSession ItemByName(string ServerName) =>
            _items.FirstOrDefault(s => string.Equals(s.ServerName, ServerName, StringComparison.OrdinalIgnoreCase));

        public void RemoveByName(string ServerName) => _items.RemoveAll(s => string.Equals(s.ServerName, ServerName, StringComparison.OrdinalIgnoreCase));
    }

    internal class Session : NRTSession, IManWorkArea, IManWorkspaces
    {
        private List<Store> _databases = new List<Store>();
        private readonly List<IManWorkspace> _recent = new List<IManWorkspace>();

        public Session(string server) { ServerName = server; }

        public string ServerName { get; }
        public bool Connected { get; private set; }
        public string UserID { get; private set; }
        public int MaxRowsForSearch { get; set; }
        internal IEnumerable<Store> Stores => _databases;

        public IManDatabases Databases => new DatabaseList(_databases);
        public IManWorkArea WorkArea => this;

        public void Login(string UserID, string Password) => Open(UserID, Password, true);
        /// <summary>
        /// TrustedLogin here takes the local Windows account name and checks no credential at all,
        /// while the library has the server authenticate the current Windows user.
        /// </summary>
        public void TrustedLogin() => Open(Environment.UserName, null, false);

        /// <summary>
        /// Login checks the password against the User entries in the local database files, and one
        /// matching entry in any database is enough; the library instead has the DMS server
        /// authenticate the user.
        /// </summary>
        private void Open(string user, string password, bool check_password)
        {
            if (!Directory.Exists(ServerName)) throw new InvalidOperationException("Unable to connect to server " + ServerName);
            var stores = Directory.GetDirectories(ServerName).Where(d => File.Exists(Path.Combine(d, "database.xml")))
                .OrderBy(d => d, StringComparer.OrdinalIgnoreCase).Select(d => new Store(this, d)).ToList();
            var accounts = stores.Select(s => s.User(user)).Where(u => u != null).ToList();
            if (accounts.Count == 0 || (check_password && !accounts.Any(u => (string)u.Attribute("Password") == password)))
                throw new UnauthorizedAccessException("Login failed: invalid user name or password");
            _databases = stores;
            this.UserID = (string)accounts[0].Attribute("Id");
            Connected = true;
        }

        public void Logout()
        {
            Connected = false;
            _databases = new List<Store>();
        }

        internal Store FindDatabase(string name) => _databases.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));

        private IEnumerable<Store> Named(ManStrings names)
        {
            var list = names.Cast<string>().ToList();
            return _databases.Where(d => list.Any(n => string.Equals(n, d.Name, StringComparison.OrdinalIgnoreCase)));
        }

        private IEnumerable<T> Limit<T>(IEnumerable<T> items) => MaxRowsForSearch > 0 ? items.Take(MaxRowsForSearch) : items;

        public IManFolders SearchWorkspaces(ManStrings Databases, IManProfileSearchParameters ProfileParameters, IManWorkspaceSearchParameters WorkspaceParameters)
        {
            var profile = ((SearchParameters)ProfileParameters).Items;
            var folder = ((SearchParameters)WorkspaceParameters).Items;
            var found = Named(Databases).SelectMany(db => db.Folders().Where(f => (string)f.Attribute("Type") == "workspace"
                && Store.FolderMatches(f, folder) && profile.All(p => string.Equals(Store.Attr(f, p.Key), p.Value, StringComparison.OrdinalIgnoreCase)))
                .Select(f => new Folder(db, f)));
            return new FolderList(null, null, Limit(found));
        }

        /// <summary>
        /// SearchOnlyLatestVersions is ignored in this stub, so only the highest version of each
        /// document is ever matched; in the library, false also searches earlier versions.
        /// </summary>
        public IManContents SearchDocuments(ManStrings Databases, IManProfileSearchParameters ProfileParameters, bool SearchOnlyLatestVersions)
        {
            var profile = ((SearchParameters)ProfileParameters).Items;
            var found = Named(Databases).SelectMany(db => db.Root.Elements("Document")
                .Select(d => d.Elements("Version").OrderBy(v => (int)v.Attribute("Number")).Last())
                .Where(v => profile.All(p => string.Equals(Store.Attr(v, p.Key), p.Value, StringComparison.OrdinalIgnoreCase)))
                .Select(v => new Document(db, v)));
            return new ContentList(null, null, Limit(found));
        }

        public IManFolders SearchFolders(ManStrings Databases, IManFolderSearchParameters Parameters)
        {
            var items = ((SearchParameters)Parameters).Items;
            var found = Named(Databases).SelectMany(db => db.Folders().Where(f => (string)f.Attribute("Type") != "workspace" && Store.FolderMatches(f, items))
                .Select(f => new Folder(db, f)));
            return new FolderList(null, null, Limit(found));
        }

        // the work area's recent workspaces
        public IManWorkspaces RecentWorkspaces => this;
        string IManWorkspaces.ObjectID => "!nrtdms:0:!session:" + ServerName + ":!recentworkspaces:";
        bool IManWorkspaces.Contains(IManFolder Folder) => _recent.Any(w => w.ObjectID == Folder?.ObjectID);
        void IManWorkspaces.AddWorkspace(IManWorkspace Workspace) => _recent.Add(Workspace);
        IEnumerator IEnumerable.GetEnumerator() => _recent.GetEnumerator();
    }

    internal class DatabaseList : ItemList<Store>, IManDatabases
    {
        public DatabaseList(IEnumerable<Store> items) : base(items) { }
        public IManDatabase ItemByIndex(int Index) => At(Index);
        public IManDatabase ItemByName(string Name) =>
            Items.FirstOrDefault(d => string.Equals(d.Name, Name, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Database not found: " + Name);
    }

    /// <summary>One database: its folder, database.xml and content.</summary>
    internal class Store : IManDatabase
    {
        private readonly Session _session;
        internal readonly string Dir;
        internal readonly XElement Root;

        public Store(Session session, string dir)
        {
            _session = session;
            Dir = dir;
            Root = XDocument.Load(Path.Combine(dir, "database.xml")).Root;
        }

        public string Name => Path.GetFileName(Dir);
        public IManSession Session => _session;
        internal Session Owner => _session;
        internal string Prefix => "!nrtdms:0:!session:" + _session.ServerName + ":!database:" + Name + ":";
        internal void Save() => Root.Document.Save(Path.Combine(Dir, "database.xml"));
        internal IEnumerable<XElement> Folders() => Root.Elements("Folder");
        internal XElement FolderElement(string id) => Folders().FirstOrDefault(f => (string)f.Attribute("Id") == id);
        internal XElement User(string id) => Root.Elements("User").FirstOrDefault(u => string.Equals((string)u.Attribute("Id"), id, StringComparison.OrdinalIgnoreCase));
        internal string ContentPath(int number, int version, string extension) => Path.Combine(Dir, "content", number + "." + version + "." + extension);

        internal static string AttrKey(imProfileAttributeID id) => Enum.IsDefined(typeof(imProfileAttributeID), id) ? id.ToString() : ((int)id).ToString();
        internal static string Attr(XElement owner, string key) =>
            key == AttrKey(imProfileAttributeID.imProfileDocNum) ? (string)owner.Parent.Attribute("Number")
            : (string)owner.Elements("Attr").FirstOrDefault(a => (string)a.Attribute("Id") == key) ?? "";

        internal static bool FolderMatches(XElement folder, List<KeyValuePair<string, string>> items) => items.All(p =>
            string.IsNullOrEmpty(p.Value) ||
            (p.Key == nameof(imFolderAttributeID.imFolderOwner)
                ? string.Equals((string)folder.Attribute("Owner"), p.Value, StringComparison.OrdinalIgnoreCase)
                : ((string)folder.Attribute(p.Key == nameof(imFolderAttributeID.imFolderName) ? "Name" : "Description") ?? "").IndexOf(p.Value, StringComparison.OrdinalIgnoreCase) >= 0));

        /// <summary>Whether the signed-in user may change a folder: its owner, a public folder, or a read/write right.</summary>
        internal bool CanWrite(XElement folder)
        {
            string user = _session.UserID;
            if (string.Equals((string)folder.Attribute("Owner"), user, StringComparison.OrdinalIgnoreCase)) return true;
            var security = new Security(this, folder);
            if (security.DefaultVisibility == imSecurityType.imPublic) return true;
            var groups = Root.Elements("Group").Where(g => ((string)g.Attribute("Members") ?? "").Split(',').Any(m => string.Equals(m.Trim(), user, StringComparison.OrdinalIgnoreCase)))
                .Select(g => (string)g.Attribute("Name")).ToList();
            var sec = folder.Element("Security");
            return sec != null && sec.Elements().Any(a =>
                (a.Name == "UserACL" ? string.Equals((string)a.Attribute("Name"), user, StringComparison.OrdinalIgnoreCase) : groups.Contains((string)a.Attribute("Name"), StringComparer.OrdinalIgnoreCase))
                && (imAccessRight)Enum.Parse(typeof(imAccessRight), (string)a.Attribute("Right")) >= imAccessRight.imRightReadWrite);
        }

        private bool Matches(XElement e, string pattern, imSearchAttributeType type, string id_attribute)
        {
            string id = (string)e.Attribute(id_attribute) ?? "", description = (string)e.Attribute("Description") ?? "";
            if (type == imSearchAttributeType.imSearchExactMatch) return string.Equals(id, pattern, StringComparison.OrdinalIgnoreCase);
            if (string.IsNullOrEmpty(pattern)) return true;
            bool by_id = id.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0;
            bool by_description = description.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) >= 0;
            return type == imSearchAttributeType.imSearchID ? by_id : type == imSearchAttributeType.imSearchDescription ? by_description : by_id || by_description;
        }

        private IEnumerable<T> Limit<T>(IEnumerable<T> items) => _session.MaxRowsForSearch > 0 ? items.Take(_session.MaxRowsForSearch) : items;

        public IManFolder GetFolder(int FolderID)
        {
            var e = FolderElement(FolderID.ToString());
            return e == null ? null : new Folder(this, e);
        }

        /// <summary>Version 0: the latest version.</summary>
        public IManDocument GetDocument(int Number, int Version)
        {
            var doc = Root.Elements("Document").FirstOrDefault(d => (int)d.Attribute("Number") == Number);
            var versions = doc?.Elements("Version").OrderBy(v => (int)v.Attribute("Number")).ToList();
            var version = Version == 0 ? versions?.LastOrDefault() : versions?.FirstOrDefault(v => (int)v.Attribute("Number") == Version);
            return version == null ? null : new Document(this, version);
        }

        public object CreateDocument() => new Document(this, new XElement("Version"));

        /// <summary>
        /// Enabled is ignored in this stub, so users are matched whatever it says; the library uses
        /// it to limit the search to enabled users.
        /// </summary>
        public IManUsers SearchUsers(string Pattern, imSearchAttributeType SearchType, bool Enabled) =>
            new UserList(Limit(Root.Elements("User").Where(u => Matches(u, Pattern, SearchType, "Id") || (SearchType != imSearchAttributeType.imSearchExactMatch && Matches(new XElement("U", new XAttribute("Id", (string)u.Attribute("Name") ?? "")), Pattern, SearchType, "Id")))
                .Select(u => new UserValue((string)u.Attribute("Id"), (string)u.Attribute("Name")))));

        /// <summary>
        /// Enabled is ignored here as well, so every class whose name or description fits the
        /// pattern is returned, unlike the library, which can limit the search to enabled classes.
        /// </summary>
        public IManDocumentClasses SearchDocumentClasses(string Pattern, imSearchAttributeType SearchType, bool Enabled) =>
            new ClassList(Limit(Root.Elements("Class").Where(c => Matches(c, Pattern, SearchType, "Name")).Select(c => new DocumentClass(this, c))));

        internal IManDocumentClasses SubClasses(XElement parent, string pattern, imSearchAttributeType type) =>
            new ClassList(Limit(parent.Elements("SubClass").Where(c => Matches(c, pattern, type, "Name")).Select(c => new DocumentClass(this, c))));

        public IManCustomAttributes SearchCustomAttributes(string Pattern, imProfileAttributeID AttributeID, imSearchAttributeType SearchType, imSearchEnabledDisabled EnabledState, bool Reserved)
        {
            int number = (int)AttributeID - 24;
            return new CustomAttributeList(Limit(CustomAttributes(number)
                .Where(a => (EnabledState != imSearchEnabledDisabled.imLimitToEnabled || (bool?)a.Attribute("Enabled") != false) && Matches(a, Pattern, SearchType, "Name"))
                .Select(a => new CustomAttribute(this, a))));
        }

        internal IEnumerable<XElement> CustomAttributes(int number) => Root.Elements("CustomAttribute").Where(a => (int)a.Attribute("Number") == number);
    }

    internal class UserValue : IManUser, IManGroup
    {
        public UserValue(string name, string full_name) { Name = name; FullName = full_name ?? name; }
        public string Name { get; }
        public string FullName { get; }
    }

    internal class UserList : ItemList<UserValue>, IManUsers
    {
        public UserList(IEnumerable<UserValue> items) : base(items) { }
        public object ItemByIndex(int Index) => At(Index);
    }

    internal class DocumentClass : IManDocumentClass
    {
        private readonly Store _db;
        private readonly XElement _e;
        public DocumentClass(Store db, XElement e) { _db = db; _e = e; }
        public string Name => (string)_e.Attribute("Name");
        public string Description => (string)_e.Attribute("Description") ?? "";
        public IManDocumentClasses GetSubClasses(string Pattern, imSearchAttributeType SearchType, bool Enabled) => _db.SubClasses(_e, Pattern, SearchType);
    }

    internal class ClassList : ItemList<DocumentClass>, IManDocumentClasses
    {
        public ClassList(IEnumerable<DocumentClass> items) : base(items) { }
        public object ItemByIndex(int Index) => At(Index);
    }

    internal class CustomAttribute : IManCustomAttribute
    {
        private readonly Store _db;
        private readonly XElement _e;
        public CustomAttribute(Store db, XElement e) { _db = db; _e = e; }
        public string Name => (string)_e.Attribute("Name");
        public string Description => (string)_e.Attribute("Description") ?? "";

        /// <summary>The entry of the attribute before this one (Custom1 for a Custom2 value) that its Parent names.</summary>
        public IManCustomAttribute Parent
        {
            get
            {
                string parent = (string)_e.Attribute("Parent");
                if (string.IsNullOrEmpty(parent)) return null;
                var e = _db.CustomAttributes((int)_e.Attribute("Number") - 1).FirstOrDefault(a => string.Equals((string)a.Attribute("Name"), parent, StringComparison.OrdinalIgnoreCase));
                return e == null ? null : new CustomAttribute(_db, e);
            }
        }
    }

    internal class CustomAttributeList : ItemList<CustomAttribute>, IManCustomAttributes
    {
        public CustomAttributeList(IEnumerable<CustomAttribute> items) : base(items) { }
        public object ItemByIndex(int Index) => At(Index);
    }
}
