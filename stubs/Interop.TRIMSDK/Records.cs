// Stand-in for the records manager SDK's Record, Records, RecordSearch, RecRendition(s) and
// InputDocument coclasses (TRIMSDK type library): records kept in the database's database.xml, their
// documents (revisions) and renditions stored as files in the database's documents folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TRIMSDK
{
    public class InputDocument
    {
        internal string FilePath;

        public void SetAsFile(string FileName) => FilePath = FileName;
    }

    public class Record : TrimObject, IRecord
    {
        internal Record(Database db, XElement e) : base(db, e) { }
        internal static Record From(Database db, XElement e) => e == null ? null : new Record(db, e);

        private Location Loc(string name) => Location.From(Db, Db.FindByUri("Location", (int?)E.Attribute(name)));
        private Record Rec(string name) => From(Db, Db.FindByUri("Record", (int?)E.Attribute(name)));
        private XElement LatestRevision => E.Elements("Revision").LastOrDefault();

        public string Number => S("Number");
        public string LongNumber { get => E.Attribute("LongNumber") == null ? Number : S("LongNumber"); set => S("LongNumber", value); }
        public string Title { get => S("Title"); set => S("Title", value); }
        /// <summary>
        /// TypedTitle and GeneratedTitle read and write the same attribute as Title in this stub,
        /// so setting any of the three sets all of them; the SDK treats them as distinct values.
        /// </summary>
        public string TypedTitle { get => S("Title"); set => S("Title", value); }
        public string GeneratedTitle { get => S("Title"); set => S("Title", value); }
        public string Notes { get => S("Notes"); set => S("Notes", value); }
        public string ExternalId { get => S("ExternalId"); set => S("ExternalId", value); }
        public bool IsPart { get => B("IsPart"); set => S("IsPart", value); }
        public DateTime DateCreated { get => D("DateCreated"); set => D("DateCreated", value); }
        public DateTime DateDue { get => D("DateDue"); set => D("DateDue", value); }
        public DateTime DateClosed { get => D("DateClosed"); set => D("DateClosed", value); }
        public RecordType RecordType { get => RecordType.From(Db, Db.FindByUri("RecordType", (int?)E.Attribute("RecordType"))); set => Link("RecordType", value); }
        public Classification Classification { get => Classification.From(Db, Db.FindByUri("Classification", (int?)E.Attribute("Classification"))); set => Link("Classification", value); }
        public Schedule RetSchedule { get => Schedule.From(Db, Db.FindByUri("Schedule", (int?)E.Attribute("RetSchedule"))); set => Link("RetSchedule", value); }
        public SecurityLevel SecLevel { get => SecurityLevel.From(Db, Db.FindByUri("SecurityLevel", (int?)E.Attribute("SecLevel"))); set => Link("SecLevel", value); }
        public Location AddresseeLoc { get => Loc("AddresseeLoc"); set => Link("AddresseeLoc", value); }
        public Location AuthorLoc { get => Loc("AuthorLoc"); set => Link("AuthorLoc", value); }
        public Location ClientLoc { get => Loc("ClientLoc"); set => Link("ClientLoc", value); }
        public Location OtherLoc { get => Loc("OtherLoc"); set => Link("OtherLoc", value); }
        public Location PrimaryContactLoc { get => Loc("PrimaryContactLoc"); set => Link("PrimaryContactLoc", value); }
        public Record Container { get => Rec("Container"); set => Link("Container", value); }
        public Record AltContainer { get => Rec("AltContainer"); set => Link("AltContainer", value); }
        /// <summary>
        /// This is always at home in this stub, even after SetCurrentLocation, whereas the SDK
        /// reports the record's actual location status.
        /// </summary>
        public lsRecLocSubTypes CurrentLocationStatus => lsRecLocSubTypes.lsAtHome;
        public string CheckedOutPath => S("CheckedOutPath");
        public bool IsContainer => RecordType != null && RecordType.IsContainerType;
        public bool IsElectronic => LatestRevision != null;
        public string Extension => LatestRevision == null ? "" : (string)LatestRevision.Attribute("Extension");
        /// <summary>
        /// This gives the record itself, even for a record with parts, whereas the SDK gives the
        /// latest part of a multi-part record.
        /// </summary>
        public Record LastPartRecord => this;

        public RecRenditions RecRenditions => new RecRenditions(this);

        /// <summary>
        /// SetCurrentLocationToHome is ignored and only the container changes here, while the SDK
        /// can also move the record's current location to its home.
        /// </summary>
        public void SetContainer(Record NewContainer, bool SetCurrentLocationToHome = true) => Container = NewContainer;
        /// <summary>
        /// MovementDate is ignored and no movement history is kept, since only the CurrentLoc link
        /// is replaced; the SDK records the movement with its date.
        /// </summary>
        public void SetCurrentLocation(Location NewCurrentLocation, DateTime MovementDate = default(DateTime)) => Link("CurrentLoc", NewCurrentLocation);
        public void SetHomeLocation(Location NewHomeLocation) => Link("HomeLoc", NewHomeLocation);
        public void SetOwnerLocation(Location NewOwnerLocation) => Link("OwnerLoc", NewOwnerLocation);

        public void SetNotes(string NewNotesText, nuNotesUpdateType TypeOfNotesUpdate = nuNotesUpdateType.nuOverwrite)
        {
            string separator = TypeOfNotesUpdate == nuNotesUpdateType.nuAppendOnly || TypeOfNotesUpdate == nuNotesUpdateType.nuPrependOnly ? "" : Environment.NewLine;
            if (TypeOfNotesUpdate == nuNotesUpdateType.nuOverwrite || Notes.Length == 0) Notes = NewNotesText;
            else if (TypeOfNotesUpdate >= nuNotesUpdateType.nuPrependOnly) Notes = NewNotesText + separator + Notes;
            else Notes = Notes + separator + NewNotesText;
        }

        public void AddCaveat(SecurityCaveat CaveatToAdd) => E.Add(new XElement("Caveat", new XAttribute("Uri", CaveatToAdd.Uri)));

        public void AttachContact(Location NewContactLocation, ctContactType AsContactType, bool SetAsPrimaryContact = false, DateTime DateAttached = default(DateTime))
        {
            // DateAttached is ignored and no date is stored with the contact, unlike the SDK,
            // which keeps the date the contact was attached.
            E.Add(new XElement("Contact", new XAttribute("Location", NewContactLocation.Uri), new XAttribute("Type", AsContactType)));
            if (SetAsPrimaryContact) PrimaryContactLoc = NewContactLocation;
        }

        /// <summary>Relates this record to another one; a record cannot be related to itself.</summary>
        public void AttachRelationship(Record NewRelatedRecord, rrRecordRelationship RelationshipType)
        {
            if (NewRelatedRecord == null || (E.Parent != null && NewRelatedRecord.E == E))
            {
                Fail("A record cannot be related to itself");
                return;
            }
            E.Add(new XElement("Relationship", new XAttribute("Record", NewRelatedRecord.Uri), new XAttribute("Type", RelationshipType)));
            Ok();
        }

        public void AttachAction(ActionDef ActionToAttach, Location DefaultAssignee = null)
        {
            var action = new XElement("Action", new XAttribute("ActionDef", ActionToAttach.Uri));
            if (DefaultAssignee != null) action.SetAttributeValue("Assignee", DefaultAssignee.Uri);
            E.Add(action);
        }

        public void SetAccessControlDetails(dxRecordAccess AccessControlType, asAccessControlSettings AccessSetting, Location AccessLocation = null)
            => SetAccessControlDetailsEx(AccessControlType, AccessSetting, AccessLocation == null ? null : new object[] { AccessLocation.Uri });

        public void SetAccessControlDetailsEx(dxRecordAccess AccessControlType, asAccessControlSettings AccessSetting, object LocationsThatCanAccess = null)
        {
            E.Elements("Access").Where(a => (string)a.Attribute("Type") == AccessControlType.ToString()).Remove();
            var access = new XElement("Access", new XAttribute("Type", AccessControlType), new XAttribute("Setting", AccessSetting));
            if (LocationsThatCanAccess is System.Collections.IEnumerable uris && !(LocationsThatCanAccess is string))
                access.SetAttributeValue("Locations", string.Join(",", uris.Cast<object>()));
            E.Add(access);
        }

        /// <summary>A final record keeps its latest revision only when RemoveOldRevisions is set; it can no longer be revised.</summary>
        public void SetAsFinal(bool RemoveOldRevisions = false)
        {
            if (!IsElectronic)
            {
                Fail("Only a record with a document can be made final");
                return;
            }
            if (RemoveOldRevisions)
                E.Elements("Revision").Reverse().Skip(1).Remove();
            S("Final", true);
            Ok();
        }

        public bool SetProperty(int propId, object PropertyValue)
        {
            PropertyDef property = PropertyDef.ById(propId);
            if (property == null || property.ObjectType != btyBaseObjectTypes.btyRecord || property.Attribute == "Number")
            {
                Fail("The property cannot be set: " + propId);
                return false;
            }
            if (PropertyValue is DateTime date) D(property.Attribute, date);
            else S(property.Attribute, PropertyValue);
            Ok();
            return true;
        }

        /// <summary>
        /// Both formatting arguments are ignored, so the stored attribute text is returned as is,
        /// with none of the display formatting or HTML escaping the SDK applies.
        /// </summary>
        public string GetPropertyAsString(PropertyDef PropToGet, sdStringDisplayType PropValStringType = sdStringDisplayType.sdDefault, bool UseHTMLEscapeChars = false)
            => S(PropToGet.Attribute);

        public object GetUserField(FieldDefinition UserFieldType, sdStringDisplayType FieldValueStringType = sdStringDisplayType.sdDefault)
        {
            XElement field = E.Elements("UserField").FirstOrDefault(f => (string)f.Attribute("Name") == UserFieldType.Name);
            if (field == null) return "";
            switch (UserFieldType.Format)
            {
                case ufUserFieldFormats.ufDate:
                case ufUserFieldFormats.ufDatetime:
                    return DateTime.Parse(field.Value, null, System.Globalization.DateTimeStyles.RoundtripKind);
                case ufUserFieldFormats.ufBoolean:
                    return bool.Parse(field.Value);
                default:
                    return field.Value;
            }
        }

        /// <summary>Sets a user field's value; a lookup-set field takes only the items of its set.</summary>
        public void SetUserField(FieldDefinition UserFieldType, object NewFieldValue)
        {
            if (UserFieldType == null)
            {
                Fail("No such field");
                return;
            }
            string text = NewFieldValue is DateTime date ? date.ToString("o") : Convert.ToString(NewFieldValue);
            LookupSet set = UserFieldType.LookupSet;
            if (set != null && !set.E.Elements("Item").Any(i => string.Equals(i.Value, text, StringComparison.OrdinalIgnoreCase)))
            {
                Fail(string.Format("'{0}' is not an item of the lookup set {1}", text, set.Name));
                return;
            }
            E.Elements("UserField").Where(f => (string)f.Attribute("Name") == UserFieldType.Name).Remove();
            E.Add(new XElement("UserField", new XAttribute("Name", UserFieldType.Name), text));
            Ok();
        }

        /// <summary>
        /// Stores the document as the record's latest revision, or in place of its latest revision unless
        /// MakeNewRevision is set; a final record takes no new revision.
        /// </summary>
        public bool SetDocument(InputDocument DocumentToAdd, bool MakeNewRevision = false, bool KeepBookedOut = false, string Comments = "")
        {
            if (DocumentToAdd == null || !File.Exists(DocumentToAdd.FilePath))
            {
                Fail("The document to add was not found");
                return false;
            }
            if (B("Final"))
            {
                Fail("The record is final and cannot be revised");
                return false;
            }
            if (!MakeNewRevision) E.Elements("Revision").LastOrDefault()?.Remove();
            string extension = Path.GetExtension(DocumentToAdd.FilePath).TrimStart('.');
            Directory.CreateDirectory(Db.DocumentsFolder);
            string stored = Guid.NewGuid().ToString("N") + "." + extension;
            File.Copy(DocumentToAdd.FilePath, Path.Combine(Db.DocumentsFolder, stored));
            E.Add(new XElement("Revision", new XAttribute("File", stored), new XAttribute("Extension", extension), new XAttribute("Comments", Comments ?? "")));
            if (!KeepBookedOut) S("CheckedOutPath", null);
            Ok();
            return true;
        }

        /// <summary>
        /// Copies the latest revision to OutputDocumentName (environment variables expanded; a folder gets
        /// a file named after the record number) and returns that path; checking it out marks the record.
        /// </summary>
        public string GetDocument(string OutputDocumentName, bool CheckDocumentOut = false, string Comments = "", string SaveCheckoutPathAs = "")
        {
            XElement revision = LatestRevision;
            if (revision == null)
            {
                Fail("The record has no document");
                return "";
            }
            string path = Environment.ExpandEnvironmentVariables(OutputDocumentName ?? "");
            if (path == "%TEMP%" || path.Length == 0) path = Path.GetTempPath();
            if (Directory.Exists(path))
                path = Path.Combine(path, string.Join("_", Number.Split(Path.GetInvalidFileNameChars())) + "." + (string)revision.Attribute("Extension"));
            File.Copy(Path.Combine(Db.DocumentsFolder, (string)revision.Attribute("File")), path, true);
            if (CheckDocumentOut)
            {
                S("CheckedOutPath", path);
                Db.Save();
            }
            Ok();
            return path;
        }

        /// <summary>Writes a reference file (the database ID and the record's Uri) that opens the record.</summary>
        public string MakeReference(string OutputFileName)
        {
            File.WriteAllText(OutputFileName, string.Format("[TRIM]{0}DatabaseID={1}{0}RecordUri={2}{0}", Environment.NewLine, Db.Id, Uri));
            return OutputFileName;
        }

        /// <summary>The SDK's record properties window: the user may change the title, and OK accepts the record.</summary>
        public bool PropertiesUI(int ParentHWND)
        {
            var values = new Dictionary<string, string> { { "Title", Title } };
            if (!Picker.Edit("Record Properties - " + (RecordType == null ? "" : RecordType.Name), values)) return false;
            Title = values["Title"];
            return true;
        }

        /// <summary>Stores the record; a new record takes its Uri and its number (the record type's prefix, the year and the Uri).</summary>
        public void Save()
        {
            if (RecordType == null)
            {
                Fail("A record needs a record type");
                return;
            }
            if (string.IsNullOrWhiteSpace(Title))
            {
                Fail("A record needs a title");
                return;
            }
            bool is_new = E.Parent == null;
            Store();
            if (is_new)
            {
                string prefix = (string)RecordType.E.Attribute("NumberPrefix") ?? RecordType.Name.Substring(0, 1).ToUpperInvariant();
                S("Number", string.Format("{0}{1:yy}/{2}", prefix, DateTime.Today, Uri));
                Db.Save();
            }
            Ok();
        }
    }

    public class Records : TrimCollection<Record>
    {
        internal Records(Database db, List<Record> records) : base(db, "Record", Record.From)
        {
            Selected = records;
        }

        internal override string Caption(Record item) => item.Number + "  " + item.Title;
    }

    /// <summary>
    /// A record search: its clauses (all of which a record must meet) and filters; a saved search keeps
    /// its clauses as Clause children (Type and Value) of its RecordSearch element.
    /// </summary>
    public class RecordSearch : TrimObject, IRecordSearch
    {
        private readonly List<Func<Record, bool>> _clauses = new List<Func<Record, bool>>();
        private readonly List<Func<Record, bool>> _filters = new List<Func<Record, bool>>();

        internal RecordSearch(Database db, XElement saved) : base(db, saved ?? new XElement("RecordSearch"))
        {
            foreach (XElement clause in E.Elements("Clause"))
            {
                string value = (string)clause.Attribute("Value");
                switch ((string)clause.Attribute("Type"))
                {
                    case "Tray": AddTrayClause((ttTrayType)Enum.Parse(typeof(ttTrayType), value)); break;
                    case "TitleWord": AddTitleWordClause(value); break;
                    case "RecordNumber": AddRecordNumberClause(value); break;
                    case "RecordType": FilterRecordType(db.GetRecordType(value)); break;
                    default: throw new InvalidDataException("Unknown search clause " + (string)clause.Attribute("Type"));
                }
            }
        }

        public string Name { get => S("Name"); set => S("Name", value); }

        public void Start() { }
        /// <summary>
        /// This returns true without combining anything, because every clause already has to match
        /// in GetRecords; the SDK's search joins the last two clauses on its stack with AND.
        /// </summary>
        public bool And() => true;

        public Records GetRecords() => new Records(Db, Db.Root.Elements("Record").Select(e => new Record(Db, e)).Where(r => _clauses.All(c => c(r)) && _filters.All(f => f(r))).ToList());

        /// <summary>The SDK's query window: it shows the search's name, and OK runs it.</summary>
        public bool EditQueryUI(int ParentHWND) => Picker.Edit("Record Search", new Dictionary<string, string> { { "Search", Name } });

        /// <summary>
        /// FilterToClear is ignored and every filter is removed, where the SDK clears only the
        /// filter type given.
        /// </summary>
        public void FilterClear(sfSearchFilterTypes FilterToClear = sfSearchFilterTypes.sfAll) => _filters.Clear();

        public void FilterRecordType(RecordType RecordTypeToFilter, bool IncludeThisType = true)
        {
            int uri = RecordTypeToFilter == null ? -1 : (int)RecordTypeToFilter.Uri;
            _filters.Add(r => (r.I("RecordType") == uri) == IncludeThisType);
        }

        public void FilterFileTypes(string FileTypeFilter)
        {
            string[] extensions = FileTypeFilter.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.TrimStart('*', '.')).ToArray();
            _filters.Add(r => extensions.Contains(r.Extension, StringComparer.OrdinalIgnoreCase));
        }

        private bool Add(Func<Record, bool> clause)
        {
            _clauses.Add(clause);
            return true;
        }

        public bool AddClassificationClause(Classification ClassificationToLookFor) => Add(r => r.I("Classification") == (int)ClassificationToLookFor.Uri);
        public bool AddContainedWithinClause(Record ContainerRecord) => Add(r => r.I("Container") == (int)ContainerRecord.Uri);
        public bool AddDateCreatedClause(DateTime DateFrom, DateTime DateTo) => Add(r => r.DateCreated.Date >= DateFrom.Date && r.DateCreated.Date <= DateTo.Date);
        public bool AddRecordNumberClause(string SearchRecordNumber) => Add(r => string.Equals(r.Number, SearchRecordNumber, StringComparison.OrdinalIgnoreCase) || string.Equals(r.LongNumber, SearchRecordNumber, StringComparison.OrdinalIgnoreCase));

        /// <summary>Records whose title holds the word (the SDK's search escapes quotes and commas with a backslash).</summary>
        public bool AddTitleWordClause(string WordToSearchFor)
        {
            string word = System.Text.RegularExpressions.Regex.Replace(WordToSearchFor, @"\\(.)", "$1");
            return Add(r => r.Title.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public bool AddTrayClause(ttTrayType TrayType)
        {
            switch (TrayType)
            {
                case ttTrayType.ttContainers: return Add(r => r.IsContainer);
                case ttTrayType.ttDocuments: return Add(r => r.IsElectronic);
                default: return Add(r => true);
            }
        }

        /// <summary>
        /// ValueTo is ignored, so a record matches only when its field text equals ValueFrom,
        /// ignoring case, and not when the value falls in a range from ValueFrom to ValueTo as in
        /// the SDK.
        /// </summary>
        public bool AddUserFieldClause(FieldDefinition UserFieldType, object ValueFrom, object ValueTo = null)
            => Add(r => string.Equals(Convert.ToString(r.GetUserField(UserFieldType)), Convert.ToString(ValueFrom), StringComparison.OrdinalIgnoreCase));
    }

    public class RecRendition : TrimObject
    {
        private readonly Record _record;

        internal RecRendition(Record record, XElement e) : base(record.Db, e)
        {
            _record = record;
        }

        public btyBaseObjectTypes Type => btyBaseObjectTypes.btyRecRendition;
        public rtRenditionType TypeOfRendition => (rtRenditionType)Enum.Parse(typeof(rtRenditionType), S("RenditionType"));
        public string Notes { get => S("Notes"); set => S("Notes", value); }

        public void Delete()
        {
            string file = Path.Combine(Db.DocumentsFolder, S("File"));
            if (File.Exists(file)) File.Delete(file);
            E.Remove();
        }
    }

    public class RecRenditions : IRecRenditions
    {
        private readonly Record _record;

        internal RecRenditions(Record record)
        {
            _record = record;
        }

        private List<XElement> Items => _record.E.Elements("Rendition").ToList();

        public int Count => Items.Count;
        public RecRendition Item(int Index) => new RecRendition(_record, Items[Index]);

        /// <summary>Stores the file as a rendition of the record (kept when the record is saved).</summary>
        public RecRendition NewRendition(string inputDocumentName, rtRenditionType RenditionType, string Description = "")
        {
            string extension = Path.GetExtension(inputDocumentName).TrimStart('.');
            Directory.CreateDirectory(_record.Db.DocumentsFolder);
            string stored = Guid.NewGuid().ToString("N") + "." + extension;
            File.Copy(inputDocumentName, Path.Combine(_record.Db.DocumentsFolder, stored));
            var rendition = new XElement("Rendition", new XAttribute("File", stored), new XAttribute("Extension", extension), new XAttribute("RenditionType", RenditionType), new XAttribute("Description", Description ?? ""));
            _record.E.Add(rendition);
            return new RecRendition(_record, rendition);
        }
    }
}
