// Stand-in for the Laserfiche Server Objects 8.3 type library (LFSO83Lib): the application, server,
// database and connection objects, entries (folders, documents), their pages, electronic file,
// field data, tags, links and version control, and the template, tag, link type and volume lists.
// Only the members the Laserfiche plug-in calls; the data lives in a Repository folder.
// The other SDK versions' stand-ins (stubs/Interop.LFSOnnLib) build this source with SDKnn, in their namespace,
// and with VERSION_NAMES, where their own file names the enums and adds what that version's type library has.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

#if SDK80
namespace LFSO80Lib
#elif SDK81
namespace LFSO81Lib
#elif SDK82
namespace LFSO82Lib
#elif SDK90
namespace LFSO90Lib
#elif SDK91
namespace LFSO91Lib
#else
namespace LFSO83Lib
#endif
{
#if !VERSION_NAMES
    public enum Entry_Type { ENTRY_TYPE_FOLDER, ENTRY_TYPE_DOCUMENT, ENTRY_TYPE_SHORTCUT, ENTRY_TYPE_SERIES }

    public enum Field_Type
    {
        FIELD_TYPE_STRING, FIELD_TYPE_LONG, FIELD_TYPE_NUMBER, FIELD_TYPE_DATE, FIELD_TYPE_TIME,
        FIELD_TYPE_DATETIME, FIELD_TYPE_LIST, FIELD_TYPE_SHORT, FIELD_TYPE_DATA, FIELD_TYPE_UNKNOWN
    }

    public enum Lock_Type { SHARED_LOCK }
#endif

    public interface ILFApplication
    {
        ILFServer GetServerByName(string server_name);
        ILFServer GetSSLServerByName(string server_name);
    }

    public interface ILFServer
    {
        LFDatabase GetDatabaseByName(string database_name);
    }

    /// <summary>A server is a local folder, named by the plug-in's Server setting.</summary>
    public class LFApplication : ILFApplication
    {
        public LFServer GetServerByName(string server_name) => new LFServer(server_name, false);
        public LFServer GetSSLServerByName(string server_name) => new LFServer(server_name, true);
        ILFServer ILFApplication.GetServerByName(string server_name) => GetServerByName(server_name);
        ILFServer ILFApplication.GetSSLServerByName(string server_name) => GetSSLServerByName(server_name);
    }

    public class LFServer : ILFServer
    {
        private readonly string _folder;

        internal LFServer(string server_name, bool ssl)
        {
            if (string.IsNullOrEmpty(server_name) || !Directory.Exists(server_name))
                throw new InvalidOperationException("Laserfiche server '" + server_name + "' could not be found");
            _folder = server_name;
            Secure = ssl;
        }

        internal bool Secure { get; }

        public LFDatabase GetDatabaseByName(string database_name)
        {
            string folder = string.IsNullOrEmpty(database_name) ? null : Path.Combine(_folder, database_name);
            if (folder == null || !File.Exists(Path.Combine(folder, Repository.FILE_NAME)))
                throw new InvalidOperationException("Repository '" + database_name + "' does not exist on this server");
            return new LFDatabase(new Repository(folder, database_name), this);
        }
    }

    public class LFConnection
    {
        public bool Shared { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ApplicationName { get; set; }
        public bool Secure { get; set; }

        internal string User { get; private set; }
        private LFDatabase _database;

        /// <summary>
        /// Logs on to the database: an empty user name and password is a Windows logon as the
        /// current user, otherwise the pair must match a repository user.
        /// </summary>
        public void Create(LFDatabase database)
        {
            if (Secure && !database.Server.Secure)
                throw new InvalidOperationException("A secure connection needs a server opened over SSL");
            if (string.IsNullOrEmpty(UserName) && string.IsNullOrEmpty(Password))
                User = Environment.UserName;
            else if (database.Repository.Root.Elements("User").Any(u =>
                         string.Equals((string)u.Attribute("Name"), UserName, StringComparison.OrdinalIgnoreCase) && (string)u.Attribute("Password") == (Password ?? "")))
                User = UserName;
            else
                throw new UnauthorizedAccessException("Logon failed: the user name or password is incorrect");
            _database = database;
            database.Connection = this;
        }

        public void Terminate()
        {
            if (_database != null && _database.Connection == this)
                _database.Connection = null;
            _database = null;
        }
    }

    public class LFDatabase
    {
        internal LFDatabase(Repository repository, LFServer server)
        {
            Repository = repository;
            Server = server;
        }

        internal Repository Repository { get; }
        internal LFServer Server { get; }
        internal LFConnection Connection { get; set; }

        internal Repository Open()
        {
            if (Connection == null)
                throw new InvalidOperationException("Not logged in to repository '" + Repository.Name + "'");
            return Repository;
        }

        internal ILFEntry Wrap(XElement element)
        {
            switch (element.Name.LocalName)
            {
                case "Document": return new LFDocument(this, element);
                case "Shortcut": return new LFShortcut(this, element);
                default: return new LFFolder(this, element);
            }
        }

        public LFFolder RootFolder => new LFFolder(this, Open().RootFolder);

        public ILFEntry GetEntryByID(int id)
        {
            var element = Open().FindEntry(id) ?? throw new InvalidOperationException("Entry " + id + " not found");
            return Wrap(element);
        }

        public ILFEntry GetEntryByPath(string path)
        {
            var element = Open().RootFolder;
            foreach (var name in (path ?? "").Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
                element = Repository.FindChild(element, name) ?? throw new InvalidOperationException("Entry '" + path + "' not found");
            return Wrap(element);
        }

        public ILFEntry GetEntryByNameAndParent(string name, LFFolder parent)
        {
            var element = Open().FindChild(parent.Element, name) ?? throw new InvalidOperationException("Entry '" + name + "' not found in " + parent.FullPath);
            return Wrap(element);
        }

        public LFCollection GetAllLinkTypes() => new LFCollection(Open().Root.Elements("LinkType").Select(e => new LFLinkType(e)));
        public LFCollection GetAllTags() => new LFCollection(Open().Root.Elements("Tag").Select(e => new LFTag(e)));
        public LFCollection GetAllTemplates() => new LFCollection(Open().Root.Elements("Template").Select(e => new LFTemplate(e)));
        public LFCollection GetWritableVolumes() =>
            new LFCollection(Open().Root.Elements("Volume").Where(e => (bool?)e.Attribute("Writable") != false).Select(e => new LFVolume(e)));

        public LFTag GetTagByName(string name) => new LFTag(Named("Tag", name));
        public ILFTemplate GetTemplateByName(string name) => new LFTemplate(Named("Template", name));
        public LFVolume GetVolumeByName(string name) => new LFVolume(Named("Volume", name));

        private XElement Named(string kind, string name) =>
            Open().Root.Elements(kind).FirstOrDefault(e => string.Equals((string)e.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase))
            ?? throw new InvalidOperationException(kind + " '" + name + "' not found");
    }

    public partial class LFCollection : IEnumerable, IDisposable
    {
        private readonly List<object> _items;
        internal LFCollection(IEnumerable<object> items) { _items = items.ToList(); }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
        public void Dispose() { }
    }

    public interface ILFEntry
    {
        int ID { get; }
        string DisplayName { get; }
        bool IsLocked { get; }
        string FullPath { get; }
        Entry_Type EntryType { get; }
        void Dispose();
    }

    public abstract class LFEntryBase : ILFEntry
    {
        internal LFDatabase Database;
        internal XElement Element;

        internal LFEntryBase() { }
        internal LFEntryBase(LFDatabase database, XElement element) { Database = database; Element = element; }

        private XElement Bound => Element ?? throw new InvalidOperationException("The entry has not been created");

        public int ID => (int)Bound.Attribute("Id");
        public string DisplayName => Bound.Parent.Name == "Repository" ? Database.Repository.Name : (string)Bound.Attribute("Name");
        /// <summary>Locked when another user holds a lock on the entry.</summary>
        public bool IsLocked => !string.IsNullOrEmpty((string)Bound.Attribute("LockedBy"));
        public string FullPath => Database.Repository.FullPath(Bound);
        /// <summary>The enum lists the entry kinds in Repository's order (folder, document, shortcut, series).</summary>
        public Entry_Type EntryType => (Entry_Type)Array.IndexOf(Repository.ENTRY_ELEMENTS, Bound.Name.LocalName);

        public void LockObject(Lock_Type lock_type)
        {
            string owner = (string)Bound.Attribute("LockedBy");
            if (!string.IsNullOrEmpty(owner) && owner != Database.Connection?.User)
                throw new InvalidOperationException("The entry is locked by " + owner);
        }

        internal string Volume =>
            Bound.AncestorsAndSelf().Select(e => (string)e.Attribute("Volume")).FirstOrDefault(v => !string.IsNullOrEmpty(v));

        public void Dispose() { }
    }

    public class LFFolder : LFEntryBase
    {
        public LFFolder() { }
        internal LFFolder(LFDatabase database, XElement element) : base(database, element) { }

        public void Create(string name, LFFolder parent, bool auto_rename)
        {
            var repository = parent.Database.Open();
            Database = parent.Database;
            Element = repository.AddEntry(parent.Element, "Folder", name, auto_rename);
            repository.Save();
        }

        public LFCollection GetChildren()
        {
            Database.Open();
            return new LFCollection(Element.Elements().Where(Repository.IsEntry).Select(Database.Wrap));
        }

        public LFVolume DefaultVolume =>
            new LFVolume(Database.Repository.Root.Elements("Volume").First(v => (string)v.Attribute("Name") == Volume));
    }

    internal class LFShortcut : LFEntryBase
    {
        internal LFShortcut(LFDatabase database, XElement element) : base(database, element) { }
    }

    public class LFDocument : LFEntryBase
    {
        public LFDocument() { }
        internal LFDocument(LFDatabase database, XElement element) : base(database, element) { }

        public void Create(string name, LFFolder parent, LFVolume volume, bool auto_rename)
        {
            var repository = parent.Database.Open();
            Database = parent.Database;
            Element = repository.AddEntry(parent.Element, "Document", name, auto_rename);
            Element.SetAttributeValue("Volume", volume.Name);
            repository.Save();
        }

        public LFElectFile ElectFile => new LFElectFile(this);
        public LFDocumentPages Pages => new LFDocumentPages(this);
        public LFFieldData FieldData => new LFFieldData(this);
        public LFTagData TagData => new LFTagData(this);
        public LFVersionControlInfo VersionControlInfo => new LFVersionControlInfo(this);

        /// <summary>
        /// Commits the document; content imported since the last commit of a version-controlled
        /// document makes a new version.
        /// </summary>
        public void Update()
        {
            var repository = Database.Open();
            if ((bool?)Element.Attribute("ContentChanged") == true)
            {
                Element.SetAttributeValue("ContentChanged", null);
                if ((bool?)Element.Attribute("VersionControlled") == true)
                    Element.SetAttributeValue("Version", ((int?)Element.Attribute("Version") ?? 1) + 1);
            }
            repository.Save();
        }

        internal string ContentFolder => Database.Repository.ContentFolder(Volume, ID);

        /// <summary>Stores a file as the document's electronic file (the DocumentProcessor import).</summary>
        internal void SetElectronicFile(string source_path)
        {
            var file = ElectFile;
            if (!file.IsEmpty && (bool?)Element.Attribute("VersionControlled") == true)
                File.Copy(file.FilePath, Path.Combine(ContentFolder, "v" + ((int?)Element.Attribute("Version") ?? 1) + "." + file.Extension), true);
            file.Delete();
            string extension = Path.GetExtension(source_path).TrimStart('.').ToLowerInvariant();
            string stored = "electronic." + extension;
            File.Copy(source_path, Path.Combine(ContentFolder, stored), true);
            var element = new XElement("ElectFile", new XAttribute("File", stored), new XAttribute("Extension", extension), new XAttribute("MimeType", MimeTypeOf(extension)));
            Element.Add(element);
            ContentChanged();
        }

        /// <summary>Inserts stored page images before the 0-based page index.</summary>
        internal void InsertPages(int index, IEnumerable<string> stored_files)
        {
            var pages = Element.Elements("Page").ToList();
            var added = stored_files.Select(f => new XElement("Page", new XAttribute("File", f))).ToArray();
            if (index < pages.Count) pages[index].AddBeforeSelf(added);
            else Element.Add(added);
            ContentChanged();
        }

        internal void ContentChanged()
        {
            Element.SetAttributeValue("ContentChanged", true);
            Database.Repository.Save();
        }

        private static string MimeTypeOf(string extension)
        {
            switch (extension)
            {
                case "pdf": return "application/pdf";
                case "txt": return "text/plain";
                case "tif": case "tiff": return "image/tiff";
                case "jpg": case "jpeg": return "image/jpeg";
                case "png": return "image/png";
                case "doc": return "application/msword";
                case "docx": return "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                case "xlsx": return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                default: return "application/octet-stream";
            }
        }
    }

    public interface ILFElectFile
    {
        string MimeType { get; }
    }

    public class LFElectFile : ILFElectFile
    {
        private readonly LFDocument _document;
        internal LFElectFile(LFDocument document) { _document = document; }

        private XElement Element => _document.Element.Element("ElectFile");

        public bool IsEmpty => Element == null;
        public string Extension => (string)Element?.Attribute("Extension") ?? "";
        public string MimeType => (string)Element?.Attribute("MimeType") ?? "";
        internal string FilePath => Path.Combine(_document.ContentFolder, (string)Element.Attribute("File"));

        public void Delete()
        {
            if (IsEmpty) return;
            File.Delete(FilePath);
            Element.Remove();
            _document.ContentChanged();
        }
    }

    public class LFDocumentPages
    {
        private readonly LFDocument _document;
        private readonly HashSet<int> _marked = new HashSet<int>();

        internal LFDocumentPages(LFDocument document) { _document = document; }

        private List<XElement> PageElements => _document.Element.Elements("Page").ToList();
        internal LFDocument Document => _document;

        public int Count => PageElements.Count;
        /// <summary>1-based, as in the type library.</summary>
        public LFPage this[int index] => new LFPage(_document, PageElements[index - 1]);
        public int MarkedPageCount => _marked.Count;

        public void MarkAllPages() { for (int i = 1; i <= Count; i++) _marked.Add(i); }
        public void UnmarkAllPages() => _marked.Clear();
        public void MarkPageByIndex(int index)
        {
            if (index < 1 || index > Count) throw new ArgumentOutOfRangeException(nameof(index));
            _marked.Add(index);
        }

        /// <summary>Files of the marked pages, in page order.</summary>
        internal IEnumerable<string> MarkedPageFiles =>
            PageElements.Select((p, i) => new { p, i }).Where(x => _marked.Contains(x.i + 1)).Select(x => Path.Combine(_document.ContentFolder, (string)x.p.Attribute("File")));

        public void DeleteMarkedPages()
        {
            var pages = PageElements;
            foreach (int index in _marked.OrderByDescending(i => i))
            {
                File.Delete(Path.Combine(_document.ContentFolder, (string)pages[index - 1].Attribute("File")));
                pages[index - 1].Remove();
            }
            _marked.Clear();
            _document.ContentChanged();
        }

        public void LockObject(Lock_Type lock_type) => _document.LockObject(lock_type);
        public void UnlockObject() { }
        public void Update() => _document.Update();
    }

    public class LFPage
    {
        private readonly LFDocument _document;
        private readonly XElement _element;
        internal LFPage(LFDocument document, XElement element) { _document = document; _element = element; }

        /// <summary>The page's text, kept beside its image as page-N.txt.</summary>
        public LFText Text => new LFText(Path.Combine(_document.ContentFolder, Path.ChangeExtension((string)_element.Attribute("File"), "txt")));
    }

    public class LFText
    {
        private readonly string _file;
        internal LFText(string file) { _file = file; }
        public bool IsEmpty => !File.Exists(_file) || new FileInfo(_file).Length == 0;
    }

    public partial class LFFieldData
    {
        private readonly LFDocument _document;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal LFFieldData(LFDocument document) { _document = document; }

        public ILFTemplate Template { get; set; }

        public void set_Field(string name, object value)
        {
            var template = (LFTemplate)(Template ?? throw new InvalidOperationException("No template has been assigned"));
            template.get_ItemByName(name);
            _values[name] = value;
        }

        public void Update()
        {
            var element = _document.Element;
            element.SetAttributeValue("Template", Template?.Name);
            foreach (var pair in _values)
            {
                element.Elements("Field").Where(f => string.Equals((string)f.Attribute("Name"), pair.Key, StringComparison.OrdinalIgnoreCase)).Remove();
                if (pair.Value == null) continue;
                var values = pair.Value as object[] ?? new[] { pair.Value };
                element.Add(new XElement("Field", new XAttribute("Name", pair.Key), values.Select(v => new XElement("Value", Format(v)))));
            }
            _document.Database.Open().Save();
        }

        private static string Format(object value) =>
            value is DateTime date ? date.ToString("s", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public class LFTagData
    {
        private readonly LFDocument _document;
        private readonly List<XElement> _added = new List<XElement>();

        internal LFTagData(LFDocument document) { _document = document; }

        public void AddTag(LFTag tag, string comment) => _added.Add(new XElement("Tag", new XAttribute("Name", tag.Name), new XAttribute("Comment", comment ?? "")));

        public void Update()
        {
            foreach (var tag in _added.Where(t => !_document.Element.Elements("Tag").Any(e => (string)e.Attribute("Name") == (string)t.Attribute("Name"))))
                _document.Element.Add(tag);
            _document.Database.Open().Save();
        }
    }

    public class LFVersionControlInfo
    {
        private readonly LFDocument _document;
        internal LFVersionControlInfo(LFDocument document) { _document = document; }

        public string CheckedOutUserName => (string)_document.Element.Attribute("CheckedOutBy") ?? "";
        public bool IsCheckedOut => CheckedOutUserName != "";
        public bool IsCheckedOutByMe => IsCheckedOut && string.Equals(CheckedOutUserName, _document.Database.Connection?.User, StringComparison.OrdinalIgnoreCase);
        public bool IsVersionControlled => (bool?)_document.Element.Attribute("VersionControlled") == true;

        public void PutUnderVersionControl()
        {
            _document.Element.SetAttributeValue("VersionControlled", true);
            _document.Element.SetAttributeValue("Version", 1);
            _document.Database.Open().Save();
        }
    }

    public class LFEntryLink
    {
        public void Create(ILFEntry source, ILFEntry target, LFLinkType link_type)
        {
            var entry = (LFEntryBase)source;
            entry.Element.Add(new XElement("Link", new XAttribute("Type", link_type.SourceName), new XAttribute("Target", target.ID)));
            entry.Database.Open().Save();
        }
    }

    public class LFLinkType
    {
        internal LFLinkType(XElement element) { SourceName = (string)element.Attribute("Source"); }
        public string SourceName { get; }
    }

    public class LFTag
    {
        internal LFTag(XElement element)
        {
            Name = (string)element.Attribute("Name");
            Description = (string)element.Attribute("Description") ?? "";
            IsSecure = (bool?)element.Attribute("Secure") == true;
        }
        public string Name { get; }
        public string Description { get; }
        public bool IsSecure { get; }
    }

    public class LFVolume
    {
        internal LFVolume(XElement element) { Name = (string)element.Attribute("Name"); }
        public string Name { get; }
    }

    public partial interface ILFTemplate
    {
        string Name { get; }
        int Count { get; }
        /// <summary>1-based; an ILFTemplateField.</summary>
#if SDK80 || SDK81
        object get_Item(int index);
#else
        object this[int index] { get; }
#endif
#if SDK80
        ILFTemplateField get_ItemByName(string name);
#else
        object get_ItemByName(string name);
#endif
    }

    public partial class LFTemplate : ILFTemplate
    {
        private readonly XElement _element;
        internal LFTemplate(XElement element) { _element = element; }

        public string Name => (string)_element.Attribute("Name");
        public int Count => _element.Elements("Field").Count();
#if SDK80 || SDK81
        public object get_Item(int index) => new LFTemplateField(_element.Elements("Field").ElementAt(index - 1));
#else
        public object this[int index] => new LFTemplateField(_element.Elements("Field").ElementAt(index - 1));
#endif

#if SDK80
        public ILFTemplateField get_ItemByName(string name) =>
#else
        public object get_ItemByName(string name) =>
#endif
            new LFTemplateField(_element.Elements("Field").FirstOrDefault(f => string.Equals((string)f.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException("Field '" + name + "' is not in template '" + Name + "'"));
    }

    public interface ILFTemplateField
    {
        string Name { get; }
        Field_Type Type { get; }
        int Size { get; }
        bool Required { get; }
        string Regex { get; }
        string RegexError { get; }
        object Default { get; }
        bool MultiValued { get; }
        /// <summary>The number of list items of a list field.</summary>
        int Count { get; }
        /// <summary>1-based list item.</summary>
        string this[int index] { get; }
    }

    public class LFTemplateField : ILFTemplateField
    {
        private readonly XElement _element;
        internal LFTemplateField(XElement element) { _element = element; }

        public string Name => (string)_element.Attribute("Name");
        private static readonly string[] TYPES = { "String", "Long", "Number", "Date", "Time", "DateTime", "List", "Short", "Data", "Unknown" };

        /// <summary>The enum lists the field types in the order of TYPES.</summary>
        public Field_Type Type => (Field_Type)Array.FindIndex(TYPES, t => string.Equals(t, (string)_element.Attribute("Type") ?? "String", StringComparison.OrdinalIgnoreCase));
        public int Size => (int?)_element.Attribute("Size") ?? 0;
        public bool Required => (bool?)_element.Attribute("Required") == true;
        public string Regex => (string)_element.Attribute("Regex") ?? "";
        public string RegexError => (string)_element.Attribute("RegexError") ?? "";
        public object Default => (string)_element.Attribute("Default");
        public bool MultiValued => (bool?)_element.Attribute("MultiValued") == true;
        public int Count => _element.Elements("Item").Count();
        public string this[int index] => _element.Elements("Item").ElementAt(index - 1).Value;
    }
}
