// Stand-in for the records manager SDK's reference objects and their collections (TRIMSDK type library):
// record types, field definitions and property definitions, classifications, retention schedules,
// security levels and caveats, lookup sets and their items, workflow templates and workflows, action
// definitions and saved record searches, kept in the database's database.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace TRIMSDK
{
    /// <summary>A selection of one kind of database object, with the SDK's choose-one window over it.</summary>
    public abstract class TrimCollection<T> where T : TrimObject
    {
        internal readonly Database Db;
        internal List<T> Selected = new List<T>();
        private readonly string _element;
        private readonly Func<Database, XElement, T> _make;

        internal TrimCollection(Database db, string element, Func<Database, XElement, T> make)
        {
            Db = db;
            _element = element;
            _make = make;
        }

        internal IEnumerable<T> All => Db.Root.Elements(_element).Select(e => _make(Db, e));

        internal virtual string Caption(T item) => item.S("Name");

        public int Count => Selected.Count;
        public T Item(int Index) => Selected[Index];
        public void SelectAll() => Selected = All.ToList();
        public void Start() { }

        public T ChooseOneUI(int ParentHWND)
        {
            List<T> items = Selected.Count > 0 ? Selected : All.ToList();
            int chosen = Picker.ChooseOne("Select " + _element, items.Select(Caption).ToList());
            return chosen < 0 ? null : items[chosen];
        }
    }

    public class RecordType : TrimObject, IRecordType
    {
        internal RecordType(Database db, XElement e) : base(db, e) { }
        internal static RecordType From(Database db, XElement e) => e == null ? null : new RecordType(db, e);

        public bool AllowReplace { get => B("AllowReplace"); set => S("AllowReplace", value); }
        public bool AllowVersions { get => B("AllowVersions"); set => S("AllowVersions", value); }
        public string Name { get => S("Name"); set => S("Name", value); }
        public tsUseStoreType StoreType { get => E.Attribute("StoreType") == null ? tsUseStoreType.tsUseDefault : (tsUseStoreType)Enum.Parse(typeof(tsUseStoreType), S("StoreType")); set => S("StoreType", value); }
        internal bool IsContainerType => B("Container");
        internal bool IsElectronicType => E.Attribute("StoreType") == null || StoreType != tsUseStoreType.tsNoStore;

        /// <summary>The user fields that records of this type carry (UserField children naming field definitions).</summary>
        public FieldDefinitions UserFields()
        {
            var fields = new FieldDefinitions(Db);
            fields.Selected = E.Elements("UserField").Select(f => Db.GetFieldDefinition((string)f)).Where(f => f != null).ToList();
            return fields;
        }
    }

    public class RecordTypes : TrimCollection<RecordType>
    {
        private rfRecordTypeFilter _filter = rfRecordTypeFilter.rfAll;

        internal RecordTypes(Database db) : base(db, "RecordType", RecordType.From) { }

        public void SetFilter(rfRecordTypeFilter Filter) => _filter = Filter;

        public new void SelectAll()
        {
            // Only the three electronic filters narrow the list, to types that store documents;
            // any other filter value selects every record type here, whereas the SDK applies each
            // filter it is given.
            bool electronic = _filter == rfRecordTypeFilter.rfElectronic || _filter == rfRecordTypeFilter.rfElectronicForCreate || _filter == rfRecordTypeFilter.rfElectronicForCreateNoManual;
            Selected = All.Where(t => !electronic || t.IsElectronicType).ToList();
        }
    }

    public class FieldDefinition : TrimObject
    {
        internal FieldDefinition(Database db, XElement e) : base(db, e) { }
        internal static FieldDefinition From(Database db, XElement e) => e == null ? null : new FieldDefinition(db, e);

        public string Name => S("Name");
        public int Length => I("Length");
        public bool Enabled => E.Attribute("Enabled") == null || B("Enabled");
        public ufUserFieldFormats Format => E.Attribute("Format") == null ? ufUserFieldFormats.ufString : (ufUserFieldFormats)Enum.Parse(typeof(ufUserFieldFormats), S("Format"));
        public btyBaseObjectTypes ObjectType => E.Attribute("ObjectType") == null ? btyBaseObjectTypes.btyUnknown : (btyBaseObjectTypes)Enum.Parse(typeof(btyBaseObjectTypes), S("ObjectType"));
        public LookupSet LookupSet => E.Attribute("LookupSet") == null ? null : Db.GetLookupSet(S("LookupSet"));
    }

    public class FieldDefinitions : TrimCollection<FieldDefinition>
    {
        internal FieldDefinitions(Database db) : base(db, "FieldDefinition", FieldDefinition.From) { }
    }

    /// <summary>
    /// The built-in properties of records and locations (not database objects: the SDK's fixed list),
    /// each with its caption and the attribute that holds it.
    /// </summary>
    public class PropertyDef : IPropertyDef
    {
        /// <summary>
        /// Only these twelve properties exist in this stub, far fewer than the SDK defines for
        /// records and locations, so PropertyDefs.SelectAll and ById find no other property.
        /// </summary>
        internal static readonly PropertyDef[] All =
        {
            new PropertyDef(1, btyBaseObjectTypes.btyRecord, "Title", "Title"),
            new PropertyDef(2, btyBaseObjectTypes.btyRecord, "Record Number", "Number"),
            new PropertyDef(3, btyBaseObjectTypes.btyRecord, "External ID", "ExternalId"),
            new PropertyDef(4, btyBaseObjectTypes.btyRecord, "Notes", "Notes"),
            new PropertyDef(5, btyBaseObjectTypes.btyRecord, "Date Created", "DateCreated"),
            new PropertyDef(6, btyBaseObjectTypes.btyRecord, "Date Due", "DateDue"),
            new PropertyDef(7, btyBaseObjectTypes.btyRecord, "Priority", "Priority"),
            new PropertyDef(21, btyBaseObjectTypes.btyLocation, "Sort Name", "SortName"),
            new PropertyDef(22, btyBaseObjectTypes.btyLocation, "Surname", "Surname"),
            new PropertyDef(23, btyBaseObjectTypes.btyLocation, "Given Names", "GivenNames"),
            new PropertyDef(24, btyBaseObjectTypes.btyLocation, "Phone Number", "PhoneNo"),
            new PropertyDef(25, btyBaseObjectTypes.btyLocation, "Job Title", "JobDescription"),
        };

        internal readonly btyBaseObjectTypes ObjectType;
        internal readonly string Caption;
        internal readonly string Attribute;

        private PropertyDef(int id, btyBaseObjectTypes object_type, string caption, string attribute)
        {
            Id = id;
            ObjectType = object_type;
            Caption = caption;
            Attribute = attribute;
        }

        public int Id { get; set; }

        /// <summary>
        /// Both arguments are ignored and the one caption is always returned, whereas the SDK gives
        /// a shorter caption when GetShortForm is set.
        /// </summary>
        public string GetCaption(Database ForDatabase = null, bool GetShortForm = false) => Caption;

        internal static PropertyDef ById(int id) => All.FirstOrDefault(p => p.Id == id);
    }

    public interface PropertyDefs
    {
        int Count { get; }
        PropertyDef this[int Index] { get; }
        void SelectAll(btyBaseObjectTypes ForObjectType);
    }

    public class PropertyDefsClass : PropertyDefs
    {
        private PropertyDef[] _selected = new PropertyDef[0];

        public int Count => _selected.Length;
        public PropertyDef this[int Index] => _selected[Index];
        public void SelectAll(btyBaseObjectTypes ForObjectType) => _selected = PropertyDef.All.Where(p => p.ObjectType == ForObjectType).ToArray();
    }

    public class Classification : TrimObject, IClassification
    {
        internal Classification(Database db, XElement e) : base(db, e) { }
        internal static Classification From(Database db, XElement e) => e == null ? null : new Classification(db, e);

        public string Name { get => S("Name"); set => S("Name", value); }
        internal int Parent => I("Parent");
        public string IdNumber { get => S("IdNumber"); set => S("IdNumber", value); }

        /// <summary>The full title: the names from the top level down, joined by " - ".</summary>
        public string Title
        {
            get
            {
                Classification parent = Parent == 0 ? null : From(Db, Db.FindByUri("Classification", Parent));
                return parent == null ? Name : parent.Title + " - " + Name;
            }
        }
    }

    public class Classifications : TrimCollection<Classification>, IClassifications
    {
        internal Classifications(Database db) : base(db, "Classification", Classification.From) { }

        internal override string Caption(Classification item) => item.Title;

        public void SelectTopLevels() => Selected = All.Where(c => c.Parent == 0).ToList();
        /// <summary>
        /// The body is empty, so neither argument narrows the classifications later selected,
        /// unlike the SDK, which restricts them to the given purpose and record type.
        /// </summary>
        public void SetPurposeFilter(cpClassificationPurpose FilterForPurpose, RecordType FilterForClassifyingRecordType = null) { }
        public void SelectByChildClassifications(Classification Classification) => Selected = All.Where(c => c.Parent == (int)Classification.Uri).ToList();
    }

    public class Schedule : TrimObject, ISchedule
    {
        internal Schedule(Database db, XElement e) : base(db, e) { }
        internal static Schedule From(Database db, XElement e) => e == null ? null : new Schedule(db, e);
        public string Name { get => S("Name"); set => S("Name", value); }
    }

    public class Schedules : TrimCollection<Schedule>, ISchedules
    {
        internal Schedules(Database db) : base(db, "Schedule", Schedule.From) { }
    }

    public class SecurityLevel : TrimObject, ISecurityLevel
    {
        internal SecurityLevel(Database db, XElement e) : base(db, e) { }
        internal static SecurityLevel From(Database db, XElement e) => e == null ? null : new SecurityLevel(db, e);
        public string Name { get => S("Name"); set => S("Name", value); }
    }

    public class SecurityLevels : TrimCollection<SecurityLevel>
    {
        internal SecurityLevels(Database db) : base(db, "SecurityLevel", SecurityLevel.From) { }
    }

    public class SecurityCaveat : TrimObject, ISecurityCaveat
    {
        internal SecurityCaveat(Database db, XElement e) : base(db, e) { }
        internal static SecurityCaveat From(Database db, XElement e) => e == null ? null : new SecurityCaveat(db, e);
        public string Name { get => S("Name"); set => S("Name", value); }
    }

    public class SecurityCaveats : TrimCollection<SecurityCaveat>
    {
        internal SecurityCaveats(Database db) : base(db, "SecurityCaveat", SecurityCaveat.From) { }

        /// <summary>The caveats the user ticks, or null when the window is cancelled.</summary>
        public SecurityCaveats ChooseManyUI(int ParentHWND)
        {
            List<SecurityCaveat> items = Selected.Count > 0 ? Selected : All.ToList();
            int[] chosen = Picker.Choose("Select SecurityCaveat", items.Select(Caption).ToList(), true);
            if (chosen.Length == 0) return null;
            return new SecurityCaveats(Db) { Selected = chosen.Select(i => items[i]).ToList() };
        }
    }

    public class LookupSet : TrimObject, ILookupSet
    {
        internal LookupSet(Database db, XElement e) : base(db, e) { }
        internal static LookupSet From(Database db, XElement e) => e == null ? null : new LookupSet(db, e);
        public string Name { get => S("Name"); set => S("Name", value); }

        public CdsLookupItems CdsLookupItems
        {
            get
            {
                var items = new CdsLookupItems(Db);
                items.Selected = E.Elements("Item").Select(i => new CdsLookupItem(Db, i)).ToList();
                return items;
            }
        }
    }

    public class LookupSets : TrimCollection<LookupSet>, ILookupSets
    {
        internal LookupSets(Database db) : base(db, "LookupSet", LookupSet.From) { }
    }

    /// <summary>An item of a lookup set (an Item child of its LookupSet, its text the item's name).</summary>
    public class CdsLookupItem : TrimObject
    {
        internal CdsLookupItem(Database db, XElement e) : base(db, e) { }
        public string Name => E.Value;
    }

    public class CdsLookupItems : TrimCollection<CdsLookupItem>
    {
        internal CdsLookupItems(Database db) : base(db, "LookupItem", (d, e) => new CdsLookupItem(d, e)) { }
        internal override string Caption(CdsLookupItem item) => item.Name;
    }

    public class WorkflowTemplate : TrimObject, IWorkflowTemplate
    {
        internal WorkflowTemplate(Database db, XElement e) : base(db, e) { }
        internal static WorkflowTemplate From(Database db, XElement e) => e == null ? null : new WorkflowTemplate(db, e);
        public string Name { get => S("Name"); set => S("Name", value); }

        public Workflow NewWorkflow(Record WithInitiatingRecord = null)
        {
            var workflow = new Workflow(Db, new XElement("Workflow", new XAttribute("Template", Uri), new XAttribute("Name", Name)));
            workflow.Link("Record", WithInitiatingRecord);
            return workflow;
        }
    }

    public class WorkflowTemplates : TrimCollection<WorkflowTemplate>
    {
        internal WorkflowTemplates(Database db) : base(db, "WorkflowTemplate", WorkflowTemplate.From) { }
    }

    /// <summary>A workflow started from a template, kept once saved.</summary>
    public class Workflow : TrimObject
    {
        internal Workflow(Database db, XElement e) : base(db, e) { }
        public string Name { get => S("Name"); set => S("Name", value); }

        public void Save()
        {
            if (string.IsNullOrWhiteSpace(Name))
            {
                Fail("A workflow needs a name");
                return;
            }
            Store();
            Ok();
        }
    }

    public class ActionDef : TrimObject, IActionDef
    {
        internal ActionDef(Database db, XElement e) : base(db, e) { }
        internal static ActionDef From(Database db, XElement e) => e == null ? null : new ActionDef(db, e);

        public string ActionName { get => S("Name"); set => S("Name", value); }
        public int Days { get => I("Days"); set => S("Days", value); }
        public int Hours { get => I("Hours"); set => S("Hours", value); }
        public int Minutes { get => I("Minutes"); set => S("Minutes", value); }
        public Location RespLocation { get => Location.From(Db, Db.FindByUri("Location", (int?)E.Attribute("RespLocation"))); set => Link("RespLocation", value); }
    }

    public class ActionDefs : TrimCollection<ActionDef>
    {
        internal ActionDefs(Database db) : base(db, "ActionDef", ActionDef.From) { }
    }

    public class RecordSearches : TrimCollection<RecordSearch>
    {
        internal RecordSearches(Database db) : base(db, "RecordSearch", (d, e) => new RecordSearch(d, e)) { }
    }
}
