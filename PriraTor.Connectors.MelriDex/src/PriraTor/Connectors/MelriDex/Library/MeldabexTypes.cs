/*
 * Holds the data types exchanged with the document service. Most read-only types take an
 * `XElement` and parse required attributes with `int.Parse` or `bool.Parse`. A missing attribute
 * makes `Attribute()` return null and `.Value` throw `NullReferenceException`, and malformed text
 * throws `FormatException`. Settable classes such as `UploadDocumentProperties`,
 * `UpdatePropertySet` and `FlowStartProperties` carry request data outward. `FieldOptions`,
 * `FieldOptionColumns`, `FieldOption` and `FieldOptionColumn` form a small in-memory table. Rows
 * share one column set, and string lookups on a row resolve through its parent's columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PriraTor.Connectors.MelriDex.Library
{
    public class AssociatedDocument
    {
        public string AssociatedDocumentPath { get; set; }
        public AssociationTypes AssociationType { get; set; }
    }

    public class CoWorker
    {
        public bool Exists { get; }
        public int UserId { get; }
        public string Domain { get; }
        public string UserName { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string Email { get; }
        public bool ReadOnlyUser { get; }
        public bool Enabled { get; }

        /// <summary>
        /// Every attribute is required. `bool.Parse` accepts "true" or "false" in any letter case,
        /// with surrounding whitespace, but not "1" or "0".
        /// </summary>
        public CoWorker(XElement element)
        {
            Exists = bool.Parse(element.Attribute("exists").Value);
            UserId = int.Parse(element.Attribute("UserID").Value);
            Domain = element.Attribute("Domain").Value;
            UserName = element.Attribute("UserName").Value;
            FirstName = element.Attribute("FirstName").Value;
            LastName = element.Attribute("LastName").Value;
            Email = element.Attribute("Email").Value;
            ReadOnlyUser = bool.Parse(element.Attribute("ReadOnlyUser").Value);
            Enabled = bool.Parse(element.Attribute("Enabled").Value);
        }
    }

    public class CreateDownloadHandlerResult
    {
        public string DownloadHandler { get; }
        public int Size { get; }
        public int ChunkSize { get; }

        /// <summary>
        /// XML attribute names are case-sensitive, so "downloadhandler" must appear in lower case,
        /// unlike "Size" and "ChunkSize".
        /// </summary>
        public CreateDownloadHandlerResult(XElement element)
        {
            DownloadHandler = element.Attribute("downloadhandler").Value;
            Size = int.Parse(element.Attribute("Size").Value);
            ChunkSize = int.Parse(element.Attribute("ChunkSize").Value);
        }
    }

    public class CreateUploadHandlerResult
    {
        public string UploadHandler { get; }
        public int ChunkSize { get; }
        
        public CreateUploadHandlerResult(XElement element)
        {
            UploadHandler = element.Attribute("UploadHandler").Value;
            ChunkSize = int.Parse(element.Attribute("ChunkSize").Value);
        }
    }

    public class DocumentInfo
    {
        public int Id { get; }
        public string Name { get; }
        public string Folder { get; }
        public string Path { get; }
        /// <summary>
        /// Percent complete, checkout date and checkout user are kept as the raw attribute text,
        /// without parsing.
        /// </summary>
        public string PercentCompleted { get; }
        public string CheckoutDate { get; }
        public string CheckoutBy { get; }
        
        public DocumentInfo(XElement element)
        {
            Id = int.Parse(element.Attribute("DocumentID").Value);
            Name = element.Attribute("Name").Value;
            Folder = element.Attribute("Path").Value;
            // Trailing backslashes are trimmed before exactly one is inserted. Example: Path
            // "\A\B\" or "\A\B" with Name "x.doc" both give "\A\B\x.doc".
            Path = Folder.TrimEnd('\\') + @"\" + Name;
            PercentCompleted = element.Attribute("PercentComplete").Value;
            CheckoutDate = element.Attribute("CheckoutDate").Value;
            CheckoutBy = element.Attribute("CheckoutBy").Value;
        }
    }

    public class DocumentType
    {
        public int TypeId { get; }
        public string TypeName { get; }
        public int PropertySetId { get; }
        public string PropertySetName { get; }
        
        public DocumentType(XElement element)
        {
            TypeId = int.Parse(element.Attribute("TypeID").Value);
            TypeName = element.Attribute("TypeName").Value;
            PropertySetId = int.Parse(element.Attribute("PropertySetID").Value);
            PropertySetName = element.Attribute("PropertySetName").Value;
        }
    }

    /// <summary>
    /// Rows of option values share a single `Columns` collection. Enumeration yields the rows in
    /// the order `Add` created them.
    /// </summary>
    public class FieldOptions : IEnumerable<FieldOption>
    {
        private readonly List<FieldOption> _options;

        public FieldOptions()
        {
            Columns = new FieldOptionColumns();
            _options = new List<FieldOption>();
        }

        public FieldOptionColumns Columns { get; }

        public IEnumerable<FieldOption> Options => _options;

        public IEnumerator<FieldOption> GetEnumerator()
        {
            return _options.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _options.GetEnumerator();
        }

        /// <summary>
        /// The row is bound to this instance so that its string-keyed `GetValue` and `SetValue` can
        /// resolve names through `Columns`.
        /// </summary>
        public FieldOption Add()
        {
            var option = new FieldOption(this);

            _options.Add(option);

            return option;
        }
    }

    public class FieldOptionColumns : IEnumerable<FieldOptionColumn>
    {
        private readonly Dictionary<string, FieldOptionColumn> _columns;

        public FieldOptionColumns()
        {
            // Column names are looked up ignoring case under the current culture, so "Code" and
            // "code" are the same key.
            _columns =
                new Dictionary<string, FieldOptionColumn>(System.StringComparer.CurrentCultureIgnoreCase);
        }

        public FieldOptionColumn Add(string column_name)
        {
            var column = new FieldOptionColumn(column_name);

            // `Dictionary.Add` throws `ArgumentException` for a name already present, compared
            // ignoring case, and `ArgumentNullException` for a null name.
            _columns.Add(column_name, column);

            return column;
        }

        /// <summary>
        /// `ElementAt` walks the dictionary's `Values` in its enumeration order on every call. An
        /// index outside 0 to count minus 1 throws `ArgumentOutOfRangeException`.
        /// </summary>
        public FieldOptionColumn this[int column_index] => _columns.Values.ElementAt(column_index);

        public FieldOptionColumn this[string column_name]
        {
            get
            {
                if (!_columns.TryGetValue(column_name, out var column))
                {
                    throw new KeyNotFoundException("Could not find column: " + column_name);
                }

                return column;
            }
        }

        public IEnumerator<FieldOptionColumn> GetEnumerator()
        {
            return _columns.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class FieldOptionColumn
    {
        public FieldOptionColumn(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class FieldOption
    {
        /// <summary>
        /// Keyed by the `FieldOptionColumn` instance itself. That type does not override `Equals`,
        /// so two column objects with the same name are distinct keys.
        /// </summary>
        private readonly Dictionary<FieldOptionColumn, string> _values;

        public FieldOptions Parent { get; }

        public FieldOption(FieldOptions parent)
        {
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));

            _values = new Dictionary<FieldOptionColumn, string>();
        }

        public void SetValue(FieldOptionColumn column, string value)
        {
            if (column == null)
            {
                throw new ArgumentNullException(nameof(column));
            }

            // Setting an existing column overwrites its value, so the last value set wins.
            if (_values.ContainsKey(column))
            {
                _values[column] = value;
            }
            else
            {
                _values.Add(column, value);
            }
        }

        public void SetValue(string column_name, string value)
        {
            // Throws `KeyNotFoundException` when the name was never added to the parent's columns.
            FieldOptionColumn column = Parent.Columns[column_name];

            SetValue(column, value);
        }

        public string GetValue(FieldOptionColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException(nameof(column));
            }

            // A column never set reads as an empty string. A column explicitly set to null reads
            // as null.
            return _values.TryGetValue(column, out var value) ? value : "";
        }

        public string GetValue(string column_name)
        {
            FieldOptionColumn column = Parent.Columns[column_name];

            return GetValue(column);
        }
    }

    public class FlowDefinition
    {
        public int DefinitionId { get; }
        public string Name { get; }
        public bool RequiresStartUpPlayers { get; }
        
        public FlowDefinition(XElement element)
        {
            DefinitionId = int.Parse(element.Attribute("FlowDefID").Value);
            Name = element.Attribute("FlowName").Value;
            // `RequiresStartUpPlayers` is parsed with `bool.Parse`, so the attribute must be
            // present and hold "true" or "false".
            RequiresStartUpPlayers = bool.Parse(element.Attribute("RequiresStartUpPlayers").Value);
        }
    }

    /// <summary>
    /// The player and group lists are not initialised and stay null until a caller assigns them.
    /// </summary>
    public class FlowStartProperties
    {
        public int FlowDefinitionId { get; set; }
        public List<int> PlayerIds { get; set; }
        public List<int> GroupIds { get; set; }
    }

    public class Group
    {
        public int GroupId { get; }
        public int DomainId { get; }
        public string GroupName { get; }
        public string DomainName { get; }

        public Group(XElement element)
        {
            GroupId = int.Parse(element.Attribute("GroupID").Value);
            DomainId = int.Parse(element.Attribute("DomainID").Value);
            GroupName = element.Attribute("GroupName").Value;
            DomainName = element.Attribute("DomainName").Value;
        }
    }

    public class Importance
    {
        public int Id { get; }
        public string Name { get; }

        public Importance(int id, string name)
        {
            Id = id;
            Name = name;
        }

        /// <summary>
        /// Builds a fresh array on every call, with ids 0 to 3 in ascending order. Example: the
        /// entry with id 2 is "High".
        /// </summary>
        public static IEnumerable<Importance> GetAll()
        {
            return new[]
            {
                new Importance(0, "Low"),
                new Importance(1, "Normal"),
                new Importance(2, "High"),
                new Importance(3, "Vital")
            };
        }
    }

    public class Node
    {
        public string Id { get; }
        public string Name { get; }
        public string FullPath { get; }
        public NodeTypes Type { get; }
        public bool IsHidden { get; }
        
        /// <summary>
        /// Which attributes are read depends on the element's local name, matched case-sensitively.
        /// The switch runs once per attribute, writing the same values each pass. An element with
        /// no attributes, or with another name, leaves every property at its default.
        /// </summary>
        public Node(XElement element)
        {
            foreach (XAttribute _ in element.Attributes())
            {
                switch (element.Name.LocalName)
                {
                    case "document":
                        Id = element.Attribute("DocumentID").Value;
                        Name = element.Attribute("Name").Value;
                        FullPath = element.Attribute("Path").Value;
                        Type = NodeTypes.Document;
                        break;

                    case "domain":
                        Id = element.Attribute("DomainID").Value;
                        Name = element.Attribute("DomainName").Value;
                        // `IsHidden` is read only for domains. Documents and folders keep false.
                        IsHidden = bool.Parse(element.Attribute("IsHidden").Value);
                        // A domain has no path attribute, so one is built from its name. Example:
                        // "Sales" gives "\Sales\".
                        FullPath = "\\" + Name + @"\";
                        Type = NodeTypes.Domain;
                        break;

                    case "folder":
                        Id = element.Attribute("FolderID").Value;
                        Name = element.Attribute("Name").Value;
                        FullPath = element.Attribute("Path").Value;
                        Type = NodeTypes.Folder;
                        break;
                }
            }
        }
    }

    public class PropertySet
    {
        public string Name { get; }
        public string Caption { get; }
        public bool AppliesToDocuments { get; }
        public bool AppliesToFolders { get; }
        public bool AppliesToUsers { get; }
        public bool SystemUseOnly { get; }
        public List<PropertySetField> Fields { get; }
        
        public PropertySet(XElement element)
        {
            Name = element.Attribute("Name").Value;
            Caption = element.Attribute("Caption").Value;
            AppliesToDocuments = bool.Parse(element.Attribute("AppliesToDocuments").Value);
            AppliesToFolders = bool.Parse(element.Attribute("AppliesToFolders").Value);
            AppliesToUsers = bool.Parse(element.Attribute("AppliesToUsers").Value);
            SystemUseOnly = bool.Parse(element.Attribute("SystemUseOnly").Value);
            // Takes only the first "Fields" child and turns each of its child elements, whatever
            // their name, into a field. With no "Fields" child, the list is empty rather than
            // null.
            Fields = element.Elements("Fields").FirstOrDefault()?.Elements().Select((child)=>{return new PropertySetField(child);}).ToList() ?? new List<PropertySetField>();
        }
    }

    public class PropertySetField
    {
        public string Value { get; }
        public string FieldName { get; }
        public string Caption { get; }
        public string DataType { get; }
        public string ControlType { get; }
        public int ControlOrder { get; }
        public int ControlSize { get; }
        public int DataLength { get; }
        public bool Required { get; }

        public PropertySetField(XElement element)
        {
            FieldName = element.Attribute("FieldName").Value;
            Caption = element.Attribute("Caption").Value;
            DataType = element.Attribute("DataType").Value;
            DataLength = int.Parse(element.Attribute("DataLength").Value);
            Required = bool.Parse(element.Attribute("Required").Value);
            ControlSize = int.Parse(element.Attribute("ControlSize").Value);
            ControlOrder = int.Parse(element.Attribute("ControlOrder").Value);
            ControlType = element.Attribute("ControlType").Value;
            // `Value` is getter-only and starts as an empty string. No attribute feeds it, so it
            // stays empty for the life of the object.
            Value = "";
        }
    }

    public class PublishingRequirement
    {
        public string Rule { get; }
        
        public PublishingRequirement(string rule)
        {
            Rule = rule;
        }
    }

    public class SearchResult
    {
        public string Name { get; }
        public string Path { get; }

        public SearchResult(XElement element)
        {
            Name = element.Attribute("Name").Value;
            // A backslash is appended to the raw path. Example: "\A\B" becomes "\A\B\", and
            // "\A\B\" would become "\A\B\\".
            Path = element.Attribute("Path").Value + @"\";
        }
    }

    public class SearchResultPage
    {
        public bool FirstPage { get; }
        public bool LastPage { get; }
        public int RangeFrom { get; }
        public int RangeTo { get; }
        public List<SearchResult> Results { get; }

        public SearchResultPage(XElement element)
        {
            FirstPage = bool.Parse(element.Attribute("FirstPage").Value);
            LastPage = bool.Parse(element.Attribute("LastPage").Value);
            // The page bounds come from lower-case "from" and "to" attributes.
            RangeFrom = int.Parse(element.Attribute("from").Value);
            RangeTo = int.Parse(element.Attribute("to").Value);
            // Every child element, whatever its name, is parsed as a `SearchResult`. So any child
            // lacking "Name" or "Path" throws.
            Results = element.Elements().Select((child) =>
            {
                return new SearchResult(child);
            }).ToList();
        }
    }

    public class UpdatePropertySet
    {
        public string Name { get; set; }
        public List<UpdatePropertySetField> Fields { get; set; }
        public int Version { get; set; }
    }

    public class UpdatePropertySetField
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class UploadDocumentProperties
    {
        public string VersionComments { get; set; }
        /// <summary>
        /// Nullable values such as the document type id, completion date and retention date let a
        /// caller leave them unset. The non-nullable numbers default to 0.
        /// </summary>
        public int? DocumentTypeID { get; set; }
        public string DocumentName { get; set; }
        public string Author { get; set; }
        public string Description { get; set; }
        public string UpdateInstructions { get; set; }
        public string Source { get; set; }
        public string Language { get; set; }
        public short Importance { get; set; }
        public int PercentComplete { get; set; }
        public DateTime? CompletionDate { get; set; }
        public int RetentionStatus { get; set; }
        public DateTime? RetentionDate { get; set; }
        public string Owner { get; set; }
        public string Keywords { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// The lists and the workflow start settings default to null until a caller assigns them.
        /// </summary>
        public List<UpdatePropertySet> PropertySets { get; set; }
        public FlowStartProperties StartWorkflow { get; set; }
        public PublishingMode Publish { get; set; }
        public List<AssociatedDocument> DocumentAssociations { get; set; }
    }
    
    public class UploadFileResult
    {
        public int? DocumentId { get; }
        public string DocumentName { get; }

        public UploadFileResult(XElement element)
        {
            // Both attributes are optional here: `?.` turns a missing attribute into null instead
            // of throwing.
            string documentId = element.Attribute("DocumentID")?.Value;
            // A missing or empty "DocumentID" leaves `DocumentId` null. Non-numeric text makes
            // `Convert.ToInt32` throw `FormatException`.
            if (!string.IsNullOrEmpty(documentId))
            {
                DocumentId = Convert.ToInt32(documentId);
            }

            DocumentName = element.Attribute("DocumentName")?.Value;
        }
    }
}
