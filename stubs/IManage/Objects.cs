// Stand-in for the desktop DMS's core COM API (IManage type library): folders, workspaces, documents
// with versions, their security and additional properties, kept in a database's database.xml (see ManDMS.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace IManage
{
    internal class Folder : IManDocumentFolder, IManWorkspace
    {
        private readonly Store _db;
        internal readonly XElement E;

        public Folder(Store db, XElement e) { _db = db; E = e; }

        private string Type => (string)E.Attribute("Type") ?? "folder";
        public int FolderID => (int)E.Attribute("Id");
        public string Name => (string)E.Attribute("Name") ?? "";
        public string Description => (string)E.Attribute("Description") ?? "";
        public string ObjectID => _db.Prefix + (Type == "workspace" ? "!page:" + FolderID : "!folder:ordinary," + FolderID) + ":";
        public IManObjectType ObjectType => new ObjectTypeValue(Type == "workspace" ? imObjectType.imTypeWorkspace
            : Type == "search" ? imObjectType.imTypeSearchFolder : imObjectType.imTypeFolder);
        public IManDatabase Database => _db;

        private XElement ParentElement => _db.FolderElement((string)E.Attribute("Parent") ?? "");

        /// <summary>The containing folder; a folder at the top of a workspace has none.</summary>
        public IManFolder Parent
        {
            get
            {
                var p = ParentElement;
                return p == null || (string)p.Attribute("Type") == "workspace" ? null : new Folder(_db, p);
            }
        }

        public IManWorkspace Workspace
        {
            get
            {
                var e = E;
                while (e != null && (string)e.Attribute("Type") != "workspace")
                    e = _db.FolderElement((string)e.Attribute("Parent") ?? "");
                return e == null ? null : new Folder(_db, e);
            }
        }

        public IManFolders SubFolders => new FolderList(_db, E, _db.Folders().Where(f => (string)f.Attribute("Parent") == FolderID.ToString()).Select(f => new Folder(_db, f)));

        public IManContents Contents => new ContentList(_db, E, E.Elements("DocumentRef")
            .Select(r => _db.GetDocument((int)r.Attribute("Number"), 0)).Where(d => d != null).Cast<Document>());

        public IManSecurity Security => new Security(_db, E);
        public IManAdditionalProperties AdditionalProperties => new PropertyList(_db, E);
    }

    internal class FolderList : ItemList<Folder>, IManDocumentFolders
    {
        private readonly Store _db;
        private readonly XElement _parent;

        public FolderList(Store db, XElement parent, IEnumerable<Folder> items) : base(items) { _db = db; _parent = parent; }

        public IManFolder ItemByIndex(int Index) => At(Index);

        public bool IsOperationAllowed(imFoldersOp Operation) => _parent != null && _db.CanWrite(_parent);

        /// <summary>A new folder under the parent that takes the parent's security and properties.</summary>
        public IManDocumentFolder AddNewDocumentFolderInheriting(string Name, string Description)
        {
            if (!IsOperationAllowed(imFoldersOp.imAddFolder)) throw new UnauthorizedAccessException("Insufficient rights to add a folder");
            int id = _db.Folders().Select(f => (int)f.Attribute("Id")).DefaultIfEmpty(0).Max() + 1;
            var e = new XElement("Folder", new XAttribute("Id", id), new XAttribute("Type", "folder"), new XAttribute("Name", Name),
                new XAttribute("Description", Description ?? ""), new XAttribute("Owner", _db.Owner.UserID), new XAttribute("Parent", (string)_parent.Attribute("Id")),
                _parent.Elements("Attr").Select(a => new XElement(a)), _parent.Elements("Property").Select(p => new XElement(p)),
                _parent.Elements("Security").Select(s => new XElement(s)));
            _db.Root.Add(e);
            _db.Save();
            var folder = new Folder(_db, e);
            Items.Add(folder);
            return folder;
        }
    }

    internal class ContentList : ItemList<Document>, IManDocuments
    {
        private readonly Store _db;
        private readonly XElement _folder;

        public ContentList(Store db, XElement folder, IEnumerable<Document> items) : base(items) { _db = db; _folder = folder; }

        public object ItemByIndex(int Index) => At(Index);

        public bool IsOperationAllowed(imContentsOp Operation) => _folder != null && _db.CanWrite(_folder);

        public IManDocument AddDocumentReference(IManDocument Document)
        {
            if (!IsOperationAllowed(imContentsOp.imAddDocumentRef)) throw new UnauthorizedAccessException("Insufficient rights to add to the folder");
            if (Document.Number == 0) throw new InvalidOperationException("The document has not been checked in");
            if (!_folder.Elements("DocumentRef").Any(r => (int)r.Attribute("Number") == Document.Number))
                _folder.Add(new XElement("DocumentRef", new XAttribute("Number", Document.Number)));
            _db.Save();
            Items.Add((Document)Document);
            return Document;
        }
    }

    /// <summary>One version of a document; a new one stays apart from the database until its first check-in.</summary>
    internal class Document : IManDocument
    {
        private readonly Store _db;
        private XElement _v;

        public Document(Store db, XElement version) { _db = db; _v = version; }

        private bool Saved => _v.Parent != null;
        public int Number => Saved ? (int)_v.Parent.Attribute("Number") : 0;
        public int Version => Saved ? (int)_v.Attribute("Number") : 0;
        public string Extension => (string)_v.Attribute("Extension") ?? "";
        public string Name => Store.Attr(_v, Store.AttrKey(imProfileAttributeID.imProfileDescription));
        public bool CheckedOut => (bool?)_v.Attribute("CheckedOut") == true;
        public string ObjectID => Saved ? _db.Prefix + "!document:" + Number + "," + Version + ":" : "";
        public IManObjectType ObjectType => new ObjectTypeValue(imObjectType.imTypeDocument);
        public IManDatabase Database => _db;
        public IManDocument LatestVersion => Saved ? _db.GetDocument(Number, 0) : this;
        public IManSecurity Security => new Security(_db, _v);
        public IManAdditionalProperties AdditionalProperties => new PropertyList(_db, _v);
        private string Content => _db.ContentPath(Number, Version, Extension);

        public IManFolders Folders => new FolderList(null, null, _db.Folders()
            .Where(f => f.Elements("DocumentRef").Any(r => (int)r.Attribute("Number") == Number)).Select(f => new Folder(_db, f)));

        public object GetAttributeValueByID(imProfileAttributeID AttributeID) => Store.Attr(_v, Store.AttrKey(AttributeID));

        public void SetAttributeByID(imProfileAttributeID AttributeID, object Value)
        {
            string key = Store.AttrKey(AttributeID);
            string text = Value is DateTime d ? d.ToString("s", CultureInfo.InvariantCulture) : Convert.ToString(Value, CultureInfo.InvariantCulture);
            var attr = _v.Elements("Attr").FirstOrDefault(a => (string)a.Attribute("Id") == key);
            if (attr == null) _v.Add(new XElement("Attr", new XAttribute("Id", key), text));
            else attr.Value = text;
        }

        public void CheckOut(string Path, imCheckOutOptions Options, DateTime Due, string Comments)
        {
            if (!Saved) throw new InvalidOperationException("The document has not been checked in");
            if (CheckedOut) throw new InvalidOperationException("The document is already checked out");
            if (File.Exists(Path) && Options == imCheckOutOptions.imDontReplaceExistingFile) throw new IOException("The file already exists: " + Path);
            File.Copy(Content, Path, true);
            _v.SetAttributeValue("CheckedOut", true);
            _v.SetAttributeValue("CheckedOutBy", _db.Owner.UserID);
            _v.SetAttributeValue("CheckedOutPath", Path);
            _db.Save();
        }

        public IManCheckinResult CheckInWithResults(string Path, imCheckinDisposition Disposition, imCheckinOptions Options)
        {
            try
            {
                if (!File.Exists(Path)) return new CheckinResult("File not found: " + Path);
                string extension = System.IO.Path.GetExtension(Path).TrimStart('.');
                if (Disposition == imCheckinDisposition.imNewDocument)
                {
                    if (Saved) return new CheckinResult("The document already exists");
                    string error = Validate();
                    if (error != null) return new CheckinResult(error);
                    int number = _db.Root.Elements("Document").Select(d => (int)d.Attribute("Number")).DefaultIfEmpty(0).Max() + 1;
                    _v.SetAttributeValue("Number", 1);
                    _v.SetAttributeValue("Extension", extension);
                    _db.Root.Add(new XElement("Document", new XAttribute("Number", number), _v));
                    _v = _db.Root.Elements("Document").Last().Element("Version");
                }
                else
                {
                    if (!Saved) return new CheckinResult("The document has not been checked in");
                    if (!CheckedOut || !string.Equals((string)_v.Attribute("CheckedOutBy"), _db.Owner.UserID, StringComparison.OrdinalIgnoreCase))
                        return new CheckinResult("The document is not checked out to " + _db.Owner.UserID);
                    if (Options == imCheckinOptions.imDontKeepCheckedOut)
                        foreach (var a in new[] { "CheckedOut", "CheckedOutBy", "CheckedOutPath" }) _v.SetAttributeValue(a, null);
                    if (Disposition == imCheckinDisposition.imNewVersion)
                    {
                        var doc = _v.Parent;
                        var copy = new XElement(_v);
                        copy.SetAttributeValue("Number", doc.Elements("Version").Max(v => (int)v.Attribute("Number")) + 1);
                        copy.SetAttributeValue("Extension", extension);
                        foreach (var a in new[] { "CheckedOut", "CheckedOutBy", "CheckedOutPath" }) copy.SetAttributeValue(a, null);
                        doc.Add(copy);
                        Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Content));
                        File.Copy(Path, new Document(_db, copy).Content, true);
                        _db.Save();
                        return new CheckinResult(null);
                    }
                    if (File.Exists(Content)) File.Delete(Content);
                    _v.SetAttributeValue("Extension", extension);
                }
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Content));
                File.Copy(Path, Content, true);
                _db.Save();
                return new CheckinResult(null);
            }
            catch (Exception e)
            {
                return new CheckinResult(e.Message);
            }
        }

        /// <summary>What the server requires of a new profile: a type, a known class (and sub-class) and known author and operator.</summary>
        private string Validate()
        {
            string type = Store.Attr(_v, Store.AttrKey(imProfileAttributeID.imProfileType));
            string cls = Store.Attr(_v, Store.AttrKey(imProfileAttributeID.imProfileClass));
            string sub = Store.Attr(_v, Store.AttrKey(imProfileAttributeID.imProfileSubClass));
            if (type == "") return "The document type is required";
            var class_e = _db.Root.Elements("Class").FirstOrDefault(c => string.Equals((string)c.Attribute("Name"), cls, StringComparison.OrdinalIgnoreCase));
            if (class_e == null) return "Invalid document class: " + cls;
            if (sub != "" && !class_e.Elements("SubClass").Any(c => string.Equals((string)c.Attribute("Name"), sub, StringComparison.OrdinalIgnoreCase)))
                return "Invalid document sub-class: " + sub;
            foreach (var id in new[] { imProfileAttributeID.imProfileAuthor, imProfileAttributeID.imProfileOperator })
            {
                string user = Store.Attr(_v, Store.AttrKey(id));
                if (user != "" && _db.User(user) == null) return "Invalid user: " + user;
            }
            if (Store.Attr(_v, Store.AttrKey(imProfileAttributeID.imProfileAuthor)) == "") return "The author is required";
            return null;
        }

        public void GetCopy(string Path, imGetCopyOptions Options)
        {
            if (!Saved) throw new InvalidOperationException("The document has not been checked in");
            File.Copy(Content, Path, true);
        }

        public void Update()
        {
            if (!Saved) throw new InvalidOperationException("The document has not been checked in");
            _db.Save();
        }
    }

    internal class CheckinResult : IManCheckinResult
    {
        public CheckinResult(string error) { ErrorMessage = error ?? ""; }
        public bool Succeeded => ErrorMessage == "";
        public string ErrorMessage { get; }
    }

    internal class Property : IManAdditionalProperty
    {
        public Property(XElement e) { Name = (string)e.Attribute("Name"); Value = (string)e.Attribute("Value"); }
        public string Name { get; }
        public string Value { get; }
    }

    internal class PropertyList : IManAdditionalProperties
    {
        private readonly XElement _owner;
        public PropertyList(Store db, XElement owner) { _owner = owner; }
        public int Count => _owner.Elements("Property").Count();
        public IEnumerator GetEnumerator() => _owner.Elements("Property").Select(p => new Property(p)).ToList().GetEnumerator();

        public IManAdditionalProperty Add(string Name, string Value)
        {
            var e = _owner.Elements("Property").FirstOrDefault(p => string.Equals((string)p.Attribute("Name"), Name, StringComparison.OrdinalIgnoreCase));
            if (e == null) _owner.Add(e = new XElement("Property", new XAttribute("Name", Name)));
            e.SetAttributeValue("Value", Value);
            return new Property(e);
        }
    }

    internal class Security : IManSecurity
    {
        private readonly Store _db;
        private readonly XElement _owner;

        public Security(Store db, XElement owner) { _db = db; _owner = owner; }

        private XElement E
        {
            get
            {
                var e = _owner.Element("Security");
                if (e == null) _owner.Add(e = new XElement("Security"));
                return e;
            }
        }

        public imSecurityType DefaultVisibility
        {
            get => (imSecurityType)Enum.Parse(typeof(imSecurityType), (string)_owner.Element("Security")?.Attribute("Default") ?? "imPublic");
            set => E.SetAttributeValue("Default", value);
        }

        public bool IncludeExternalUsersInDefaultSecurity
        {
            get => (bool?)_owner.Element("Security")?.Attribute("External") == true;
            set => E.SetAttributeValue("External", value);
        }

        public IManUserACLs UserACLs => new AclList(_db, E, "UserACL");
        public IManGroupACLs GroupACLs => new AclList(_db, E, "GroupACL");
    }

    internal class Acl : IManUserACL, IManGroupACL
    {
        public Acl(XElement e) { User = new UserValue((string)e.Attribute("Name"), null); Right = (imAccessRight)Enum.Parse(typeof(imAccessRight), (string)e.Attribute("Right")); }
        public IManUser User { get; }
        public IManGroup Group => (IManGroup)User;
        public imAccessRight Right { get; }
    }

    internal class AclList : IManUserACLs, IManGroupACLs
    {
        private readonly Store _db;
        private readonly XElement _security;
        private readonly string _kind;

        public AclList(Store db, XElement security, string kind) { _db = db; _security = security; _kind = kind; }

        public int Count => _security.Elements(_kind).Count();
        public IEnumerator GetEnumerator() => _security.Elements(_kind).Select(e => new Acl(e)).ToList().GetEnumerator();
        public void Clear() => _security.Elements(_kind).Remove();

        /// <summary>A user or group the database does not know is refused.</summary>
        public void Add(string Name, imAccessRight Right)
        {
            bool known = _kind == "UserACL" ? _db.User(Name) != null
                : _db.Root.Elements("Group").Any(g => string.Equals((string)g.Attribute("Name"), Name, StringComparison.OrdinalIgnoreCase));
            if (!known) throw new ArgumentException((_kind == "UserACL" ? "User" : "Group") + " not found: " + Name);
            _security.Elements(_kind).Where(e => string.Equals((string)e.Attribute("Name"), Name, StringComparison.OrdinalIgnoreCase)).Remove();
            _security.Add(new XElement(_kind, new XAttribute("Name", Name), new XAttribute("Right", Right)));
        }
    }
}
