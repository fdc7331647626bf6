// Stand-in for the records manager SDK's Databases and Database coclasses (TRIMSDK type library): the
// databases set up on this PC are the subfolders of one folder (the environment variable
// TRIMSDK_STANDIN_DATABASES, default ~/.trimsdk-standin), each one named after its database ID and
// holding database.xml (the database's name, its records, record types, locations, classifications,
// lookup sets, security levels and caveats, retention schedules, workflow templates, actions, field
// definitions and saved searches) and a documents folder with the records' stored documents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TRIMSDK
{
    public class Databases : IEnumerable
    {
        private readonly List<Database> _items;

        public Databases()
        {
            string root = Environment.GetEnvironmentVariable("TRIMSDK_STANDIN_DATABASES");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".trimsdk-standin");
            _items = Directory.Exists(root)
                ? Directory.GetDirectories(root).OrderBy(d => d, StringComparer.OrdinalIgnoreCase).Select(d => new Database(d)).ToList()
                : new List<Database>();
        }

        public int Count => _items.Count;

        public Database Item(int Index) => _items[Index];

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class Database : IDatabase
    {
        private readonly string _folder;
        private XDocument _document;

        internal Database(string folder)
        {
            _folder = folder;
            Id = Path.GetFileName(folder);
        }

        internal XElement Root
        {
            get
            {
                if (!IsConnected) throw new InvalidOperationException("The database is not connected");
                return _document.Root;
            }
        }

        internal string DocumentsFolder => Path.Combine(_folder, "documents");

        private string FilePath => Path.Combine(_folder, "database.xml");

        public string ErrorMessage { get; private set; } = "";
        public string Id { get; set; }
        public bool IsConnected { get; private set; }

        /// <summary>A database is valid when its folder holds a readable database.xml.</summary>
        public bool IsValid
        {
            get
            {
                try { return XDocument.Load(FilePath).Root.Name == "Database"; }
                catch (Exception) { return false; }
            }
        }

        public string Name
        {
            get
            {
                try { return (string)XDocument.Load(FilePath).Root.Attribute("Name") ?? Id; }
                catch (Exception) { return Id; }
            }
        }

        public int SdkVersion => (int?)Root.Attribute("SdkVersion") ?? 72;

        public void Connect()
        {
            try
            {
                _document = XDocument.Load(FilePath);
                IsConnected = true;
                ErrorMessage = "";
            }
            catch (Exception ex)
            {
                IsConnected = false;
                ErrorMessage = ex.Message;
            }
        }

        public void Disconnect()
        {
            IsConnected = false;
            _document = null;
        }

        internal void Save() => _document.Save(FilePath);

        internal int NextUri()
        {
            int next = Root.Descendants().Select(e => (int?)e.Attribute("Uri") ?? 0).DefaultIfEmpty(0).Max() + 1;
            return next;
        }

        /// <summary>The object of that element name found by its Uri (a number) or by its Name (text).</summary>
        internal XElement Find(string element, object look_for, string name_attribute = "Name")
        {
            if (look_for == null) return null;
            IEnumerable<XElement> all = Root.Elements(element);
            if (look_for is int || look_for is long || look_for is short)
                return all.FirstOrDefault(e => (int?)e.Attribute("Uri") == Convert.ToInt32(look_for));
            string text = look_for.ToString();
            return all.FirstOrDefault(e => string.Equals((string)e.Attribute(name_attribute), text, StringComparison.OrdinalIgnoreCase));
        }

        internal XElement FindByUri(string element, object uri) => uri == null ? null : Find(element, Convert.ToInt32(uri));

        public Location CurrentUser => Location.From(this, FindByUri("Location", (int?)Root.Attribute("CurrentUser")));

        public ActionDef GetActionDef(object LookForValue) => ActionDef.From(this, Find("ActionDef", LookForValue));
        public ActionDefs MakeActionDefs() => new ActionDefs(this);
        public Classification GetClassification(object LookForValue) => Classification.From(this, Find("Classification", LookForValue));
        public Classifications MakeClassifications() => new Classifications(this);
        public FieldDefinition GetFieldDefinition(object LookForValue) => FieldDefinition.From(this, Find("FieldDefinition", LookForValue));

        /// <summary>A location is found by its Uri, or by its sort name.</summary>
        public Location GetLocation(object LookForValue)
        {
            if (LookForValue is string text && int.TryParse(text, out int uri)) LookForValue = uri;
            return Location.From(this, Find("Location", LookForValue, "SortName"));
        }

        public Location NewLocation() => new Location(this, new XElement("Location", new XAttribute("IsActive", true)));
        public Locations MakeLocations() => new Locations(this);
        public LookupSet GetLookupSet(object LookForValue) => LookupSet.From(this, Find("LookupSet", LookForValue));
        public LookupSets MakeLookupSets() => new LookupSets(this);

        /// <summary>
        /// A record is found by its Uri (a number), or by its record number or long number; none found
        /// leaves the database's error text naming what was looked for.
        /// </summary>
        public Record GetRecord(object LookForValue)
        {
            XElement found = Find("Record", LookForValue, "Number");
            if (found == null && LookForValue is string)
                found = Find("Record", LookForValue, "LongNumber");
            ErrorMessage = found == null ? LookForValue + " (no such record)" : "";
            return Record.From(this, found);
        }

        public Record NewRecord(RecordType RecordType)
        {
            if (RecordType == null) throw new ArgumentNullException(nameof(RecordType));
            return new Record(this, new XElement("Record", new XAttribute("RecordType", RecordType.Uri)));
        }

        public RecordSearch GetRecordSearch(object LookForValue)
        {
            XElement saved = Find("RecordSearch", LookForValue);
            return saved == null ? null : new RecordSearch(this, saved);
        }

        public RecordSearch NewRecordSearch() => new RecordSearch(this, null);
        public RecordSearches MakeRecordSearches() => new RecordSearches(this);
        public RecordType GetRecordType(object LookForValue) => RecordType.From(this, Find("RecordType", LookForValue));
        public RecordTypes MakeRecordTypes() => new RecordTypes(this);
        public Schedule GetSchedule(object LookForValue) => Schedule.From(this, Find("Schedule", LookForValue));
        public Schedules MakeSchedules() => new Schedules(this);
        public SecurityCaveat GetSecurityCaveat(object LookForValue) => SecurityCaveat.From(this, Find("SecurityCaveat", LookForValue));
        public SecurityCaveats MakeSecurityCaveats() => new SecurityCaveats(this);
        public SecurityLevel GetSecurityLevel(object LookForValue) => SecurityLevel.From(this, Find("SecurityLevel", LookForValue));
        public SecurityLevels MakeSecurityLevels() => new SecurityLevels(this);
        public WorkflowTemplate GetWorkflowTemplate(object LookForValue) => WorkflowTemplate.From(this, Find("WorkflowTemplate", LookForValue));
        public WorkflowTemplates MakeWorkflowTemplates() => new WorkflowTemplates(this);

        /// <summary>The container-record chooser: the database's containers, from which the user picks one.</summary>
        public Record GetContainerRecordUI(int ParentHWND, string UsingTextAsStartingPoint = "", Record ForContainingThisRecord = null)
        {
            RecordSearch search = NewRecordSearch();
            search.AddTrayClause(ttTrayType.ttContainers);
            return search.GetRecords().ChooseOneUI(ParentHWND);
        }
    }

    /// <summary>The part of every database object: its element in database.xml, read and written by attribute.</summary>
    public abstract class TrimObject
    {
        internal readonly Database Db;
        internal readonly XElement E;

        internal TrimObject(Database db, XElement element)
        {
            Db = db;
            E = element;
        }

        public object Uri => (int?)E.Attribute("Uri") ?? 0;

        public int ErrorCode { get; protected set; }
        public string ErrorMessage { get; protected set; } = "";

        internal string S(string name) => (string)E.Attribute(name) ?? "";
        internal void S(string name, object value) => E.SetAttributeValue(name, value);
        internal bool B(string name) => (bool?)E.Attribute(name) ?? false;
        internal int I(string name) => (int?)E.Attribute(name) ?? 0;
        internal DateTime D(string name) => E.Attribute(name) == null ? DateTime.MinValue : DateTime.Parse((string)E.Attribute(name), null, System.Globalization.DateTimeStyles.RoundtripKind);
        internal void D(string name, DateTime value) => S(name, value.ToString("o"));

        /// <summary>Keeps a link to another object by its Uri.</summary>
        internal void Link(string name, TrimObject target) => S(name, target == null ? null : target.Uri);

        protected void Fail(string message)
        {
            ErrorCode = 1;
            ErrorMessage = message;
        }

        protected void Ok()
        {
            ErrorCode = 0;
            ErrorMessage = "";
        }

        /// <summary>Adds a new object to the database (taking the next Uri) or keeps a changed one, and writes the database.</summary>
        internal void Store()
        {
            if (E.Parent == null)
            {
                E.SetAttributeValue("Uri", Db.NextUri());
                Db.Root.Add(E);
            }
            Db.Save();
        }
    }
}
