// Stands in for the SharePoint client object model's site objects (Microsoft.SharePoint.Client): webs, lists and
// libraries, folders, files, list items, fields, content types, users, groups and permissions, with the members
// that the SharePoint parts call. Each property reads what the site answered for the object; each method is
// queued on the context and runs on the site at ExecuteQuery. Files are read and written directly over HTTP
// (OpenBinaryDirect / SaveBinaryDirect).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Client
{
    public enum BaseType { None = -1, GenericList = 0, DocumentLibrary = 1, Unused = 2, DiscussionBoard = 3, Survey = 4, Issue = 5 }
    public enum FileSystemObjectType { Invalid = -1, File = 0, Folder = 1, Web = 2 }
    public enum CheckinType { MinorCheckIn = 0, MajorCheckIn = 1, OverwriteCheckIn = 2 }
    public enum CheckOutType { Online = 0, Offline = 1, None = 2 }

    public class Site : ClientObject
    {
        internal Site(ClientRuntimeContext context, string path) : base(context, path) { }
        public Web RootWeb { get { return Child<Web>("RootWeb"); } }
        public Web OpenWeb(string strUrl) { return Segment<Web>("OpenWeb", strUrl); }
    }

    public class Web : ClientObject
    {
        internal Web(ClientRuntimeContext context, string path) : base(context, path) { }

        public Guid Id { get { return GetGuid("Id"); } }
        public string Title { get { return Get("Title"); } }
        public string ServerRelativeUrl { get { return Get("ServerRelativeUrl"); } }
        public string Url { get { return Get("Url"); } }
        public string Description { get { return Get("Description"); } }

        public ListCollection Lists { get { return Child<ListCollection>("Lists"); } }
        public WebCollection Webs { get { return Child<WebCollection>("Webs"); } }
        public FieldCollection Fields { get { return Child<FieldCollection>("Fields"); } }
        public FieldCollection AvailableFields { get { return Child<FieldCollection>("AvailableFields"); } }
        public ContentTypeCollection ContentTypes { get { return Child<ContentTypeCollection>("ContentTypes"); } }
        public ContentTypeCollection AvailableContentTypes { get { return Child<ContentTypeCollection>("AvailableContentTypes"); } }
        public GroupCollection SiteGroups { get { return Child<GroupCollection>("SiteGroups"); } }
        public UserCollection SiteUsers { get { return Child<UserCollection>("SiteUsers"); } }
        public RoleDefinitionCollection RoleDefinitions { get { return Child<RoleDefinitionCollection>("RoleDefinitions"); } }
        public Folder RootFolder { get { return Child<Folder>("RootFolder"); } }
        public List SiteUserInfoList { get { return Child<List>("SiteUserInfoList"); } }

        public Folder GetFolderByServerRelativeUrl(string serverRelativeUrl) { return Segment<Folder>("GetFolderByServerRelativeUrl", serverRelativeUrl); }
        public File GetFileByServerRelativeUrl(string serverRelativeUrl) { return Segment<File>("GetFileByServerRelativeUrl", serverRelativeUrl); }
        /// <summary>
        /// The query's template and configuration filters are ignored, so every subweb the site
        /// returns comes back. The real call filters by them.
        /// </summary>
        public WebCollection GetSubwebsForCurrentUser(SubwebQuery query) { return Segment<WebCollection>("GetSubwebsForCurrentUser"); }
        public User EnsureUser(string logonName) { return Context.Call<User>(this, "EnsureUser", logonName); }

        /// <summary>Asks the site which web holds the page, without a query batch.</summary>
        public static Uri WebUrlFromPageUrlDirect(ClientContext context, Uri pageFullUrl)
        {
            return new Uri(context.Send("GET", context.ClientUrl("WebUrlFromPageUrl?pageUrl=" + Uri.EscapeDataString(pageFullUrl.AbsoluteUri)), null, null));
        }
    }

    public class WebCollection : ClientObjectCollection<Web>
    {
        internal WebCollection(ClientRuntimeContext context, string path) : base(context, path) { }
    }

    public class SubwebQuery
    {
        public int ConfigurationFilter { get; set; }
        public int WebTemplateFilter { get; set; }
    }

    public class List : ClientObject
    {
        internal List(ClientRuntimeContext context, string path) : base(context, path) { }

        public Guid Id { get { return GetGuid("Id"); } }
        public string Title { get { return Get("Title"); } }
        public string Description { get { return Get("Description"); } }
        public BaseType BaseType { get { return (BaseType)GetInt("BaseType"); } }
        public bool Hidden { get { return GetBool("Hidden"); } }
        public bool IsCatalog { get { return GetBool("IsCatalog"); } }
        public bool IsApplicationList { get { return GetBool("IsApplicationList"); } }
        public string DefaultViewUrl { get { return Get("DefaultViewUrl"); } }
        public int ItemCount { get { return GetInt("ItemCount"); } }

        public Folder RootFolder { get { return Child<Folder>("RootFolder"); } }
        public FieldCollection Fields { get { return Child<FieldCollection>("Fields"); } }
        public ContentTypeCollection ContentTypes { get { return Child<ContentTypeCollection>("ContentTypes"); } }
        public Workflow.WorkflowAssociationCollection WorkflowAssociations { get { return Child<Workflow.WorkflowAssociationCollection>("WorkflowAssociations"); } }

        public ListItemCollection GetItems(CamlQuery query) { return Segment<ListItemCollection>("GetItems", query.ViewXml ?? "", query.FolderServerRelativeUrl ?? ""); }
        public ListItem GetItemById(int id) { return Segment<ListItem>("GetItemById", id); }

        public ListItem AddItem(ListItemCreationInformation parameters)
        {
            return Context.Call<ListItem>(this, "AddItem", (int)parameters.UnderlyingObjectType, parameters.FolderUrl ?? "", parameters.LeafName ?? "");
        }
    }

    public class ListCollection : ClientObjectCollection<List>
    {
        internal ListCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public List GetById(Guid id) { return Segment<List>("GetById", id); }
        public List GetByTitle(string title) { return Segment<List>("GetByTitle", title); }
    }

    public class ListItemCreationInformation
    {
        public FileSystemObjectType UnderlyingObjectType { get; set; }
        public string LeafName { get; set; }
        public string FolderUrl { get; set; }
    }

    public class CamlQuery
    {
        public string ViewXml { get; set; }
        public string FolderServerRelativeUrl { get; set; }

        public static CamlQuery CreateAllItemsQuery()
        {
            return new CamlQuery { ViewXml = "<View Scope=\"RecursiveAll\"><Query></Query></View>" };
        }
    }

    public class ListItem : ClientObject
    {
        internal ListItem(ClientRuntimeContext context, string path) : base(context, path) { }

        public int Id { get { return GetInt("Id"); } }
        public FileSystemObjectType FileSystemObjectType { get { return (FileSystemObjectType)GetInt("FileSystemObjectType"); } }
        public string DisplayName { get { return Get("DisplayName"); } }
        public bool HasUniqueRoleAssignments { get { return GetBool("HasUniqueRoleAssignments"); } }

        public Dictionary<string, object> FieldValues
        {
            get
            {
                if (Data == null || Data.Element("FieldValues") == null) throw new PropertyOrFieldNotInitializedException();
                // Every value comes back as its text, so lookups, users, dates and numbers are
                // plain strings. The real FieldValues holds typed values such as FieldLookupValue,
                // FieldUserValue, DateTime and int.
                return Data.Element("FieldValues").Elements("Value").ToDictionary(v => (string)v.Attribute("Name"), v => (object)v.Value);
            }
        }

        public object this[string fieldName]
        {
            get { object value; return FieldValues.TryGetValue(fieldName, out value) ? value : null; }
            set { Context.SetField(this, fieldName, value); }
        }

        public File File { get { return Child<File>("File"); } }
        public Folder Folder { get { return Child<Folder>("Folder"); } }
        public RoleAssignmentCollection RoleAssignments { get { return Child<RoleAssignmentCollection>("RoleAssignments"); } }

        public void Update() { Context.Call(this, "Update"); }
        public void BreakRoleInheritance(bool copyRoleAssignments, bool clearSubscopes) { Context.Call(this, "BreakRoleInheritance", copyRoleAssignments, clearSubscopes); }
    }

    public class ListItemCollection : ClientObjectCollection<ListItem>
    {
        internal ListItemCollection(ClientRuntimeContext context, string path) : base(context, path) { }
    }

    public class Folder : ClientObject
    {
        internal Folder(ClientRuntimeContext context, string path) : base(context, path) { }

        public string Name { get { return Get("Name"); } }
        public string ServerRelativeUrl { get { return Get("ServerRelativeUrl"); } }
        public int ItemCount { get { return GetInt("ItemCount"); } }
        public FolderCollection Folders { get { return Child<FolderCollection>("Folders"); } }
        public FileCollection Files { get { return Child<FileCollection>("Files"); } }
        public ListItem ListItemAllFields { get { return Child<ListItem>("ListItemAllFields"); } }
    }

    public class FolderCollection : ClientObjectCollection<Folder>
    {
        internal FolderCollection(ClientRuntimeContext context, string path) : base(context, path) { }
    }

    public class FileInformation
    {
        internal FileInformation(Stream stream) { Stream = stream; }
        public Stream Stream { get; private set; }
    }

    public class File : ClientObject
    {
        internal File(ClientRuntimeContext context, string path) : base(context, path) { }

        public string Name { get { return Get("Name"); } }
        public string Title { get { return Get("Title"); } }
        public string ServerRelativeUrl { get { return Get("ServerRelativeUrl"); } }
        public string ETag { get { return Get("ETag"); } }
        public string UIVersionLabel { get { return Get("UIVersionLabel"); } }
        public long Length { get { return long.Parse(Get("Length")); } }
        public CheckOutType CheckOutType { get { return (CheckOutType)GetInt("CheckOutType"); } }
        public DateTime TimeLastModified { get { return DateTime.Parse(Get("TimeLastModified"), null, System.Globalization.DateTimeStyles.RoundtripKind); } }

        public User CheckedOutByUser { get { return Child<User>("CheckedOutByUser"); } }
        public ListItem ListItemAllFields { get { return Child<ListItem>("ListItemAllFields"); } }

        public void CheckOut() { Context.Call(this, "CheckOut"); }
        public void UndoCheckOut() { Context.Call(this, "UndoCheckOut"); }
        public void CheckIn(string comment, CheckinType checkInType) { Context.Call(this, "CheckIn", comment ?? "", (int)checkInType); }

        public static FileInformation OpenBinaryDirect(ClientContext context, string serverRelativeUrl)
        {
            var copy = new MemoryStream();
            using (var response = context.Open("GET", context.HostUrl(serverRelativeUrl), null, null))
            using (var stream = response.GetResponseStream()) stream.CopyTo(copy);
            copy.Position = 0;
            return new FileInformation(copy);
        }

        public static void SaveBinaryDirect(ClientContext context, string serverRelativeUrl, Stream stream, bool overwriteIfExists)
        {
            var body = new MemoryStream();
            stream.CopyTo(body);
            context.Open("PUT", context.HostUrl(serverRelativeUrl), body.ToArray(), new Dictionary<string, string> { { "Overwrite", overwriteIfExists ? "T" : "F" } }).Close();
        }
    }

    public class FileCollection : ClientObjectCollection<File>
    {
        internal FileCollection(ClientRuntimeContext context, string path) : base(context, path) { }
    }

    public class Field : ClientObject
    {
        internal Field(ClientRuntimeContext context, string path) : base(context, path) { }

        public Guid Id { get { return GetGuid("Id"); } }
        public string InternalName { get { return Get("InternalName"); } }
        /// <summary>
        /// The internal name is returned here, whereas the real StaticName is a property of its own
        /// and can differ from InternalName.
        /// </summary>
        public string StaticName { get { return Get("InternalName"); } }
        public string Title { get { return Get("Title"); } }
        public string TypeAsString { get { return Get("TypeAsString"); } }
        public bool Hidden { get { return GetBool("Hidden"); } }
        public bool Required { get { return GetBool("Required"); } }
        public bool ReadOnlyField { get { return GetBool("ReadOnlyField"); } }
        public string Group { get { return Get("Group"); } }
        public string SchemaXml { get { return Get("SchemaXml"); } }
    }

    public class FieldCollection : ClientObjectCollection<Field>
    {
        internal FieldCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public Field GetById(Guid id) { return Segment<Field>("GetById", id); }
        public Field GetByInternalNameOrTitle(string strName) { return Segment<Field>("GetByInternalNameOrTitle", strName); }
    }

    public class ContentTypeId
    {
        internal ContentTypeId(string value) { StringValue = value; }
        public string StringValue { get; private set; }
        public override string ToString() { return StringValue; }
    }

    public class ContentType : ClientObject
    {
        internal ContentType(ClientRuntimeContext context, string path) : base(context, path) { }

        public ContentTypeId Id { get { return new ContentTypeId(Get("Id")); } }
        public string Name { get { return Get("Name"); } }
        public string Description { get { return Get("Description"); } }
        public string Group { get { return Get("Group"); } }
        public bool Hidden { get { return GetBool("Hidden"); } }
        public string SchemaXml { get { return Get("SchemaXml"); } }
        public FieldCollection Fields { get { return Child<FieldCollection>("Fields"); } }
        public Workflow.WorkflowAssociationCollection WorkflowAssociations { get { return Child<Workflow.WorkflowAssociationCollection>("WorkflowAssociations"); } }
    }

    public class ContentTypeCollection : ClientObjectCollection<ContentType>
    {
        internal ContentTypeCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public ContentType GetById(string contentTypeId) { return Segment<ContentType>("GetById", contentTypeId); }
    }

    public enum PrincipalType { None = 0, User = 1, DistributionList = 2, SecurityGroup = 4, SharePointGroup = 8, All = 15 }

    public class Principal : ClientObject
    {
        internal Principal(ClientRuntimeContext context, string path) : base(context, path) { }

        public int Id { get { return GetInt("Id"); } }
        public string Title { get { return Get("Title"); } }
        public string LoginName { get { return Get("LoginName"); } }
        public PrincipalType PrincipalType { get { return (PrincipalType)GetInt("PrincipalType"); } }
    }

    public class User : Principal
    {
        internal User(ClientRuntimeContext context, string path) : base(context, path) { }
        public string Email { get { return Get("Email"); } }
        public GroupCollection Groups { get { return Child<GroupCollection>("Groups"); } }
    }

    public class UserCollection : ClientObjectCollection<User>
    {
        internal UserCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public User GetByLoginName(string loginName) { return Segment<User>("GetByLoginName", loginName); }
    }

    public class Group : Principal
    {
        internal Group(ClientRuntimeContext context, string path) : base(context, path) { }
        public UserCollection Users { get { return Child<UserCollection>("Users"); } }
    }

    public class GroupCollection : ClientObjectCollection<Group>
    {
        internal GroupCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public Group GetByName(string name) { return Segment<Group>("GetByName", name); }
    }

    public class RoleDefinition : ClientObject
    {
        internal RoleDefinition(ClientRuntimeContext context, string path) : base(context, path) { }
        public int Id { get { return GetInt("Id"); } }
        public string Name { get { return Get("Name"); } }
    }

    public class RoleDefinitionCollection : ClientObjectCollection<RoleDefinition>
    {
        internal RoleDefinitionCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public RoleDefinition GetByName(string name) { return Segment<RoleDefinition>("GetByName", name); }
    }

    public class RoleDefinitionBindingCollection : IEnumerable<RoleDefinition>
    {
        private readonly List<RoleDefinition> _roles = new List<RoleDefinition>();
        /// <summary>
        /// The context is ignored and the bindings are a plain local list, whereas the real
        /// collection is a client object of that context.
        /// </summary>
        public RoleDefinitionBindingCollection(ClientRuntimeContext context) { }
        public void Add(RoleDefinition roleDefinition) { _roles.Add(roleDefinition); }
        public IEnumerator<RoleDefinition> GetEnumerator() { return _roles.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RoleAssignment : ClientObject
    {
        internal RoleAssignment(ClientRuntimeContext context, string path) : base(context, path) { }
        public int PrincipalId { get { return GetInt("PrincipalId"); } }
    }

    public class RoleAssignmentCollection : ClientObjectCollection<RoleAssignment>
    {
        internal RoleAssignmentCollection(ClientRuntimeContext context, string path) : base(context, path) { }
        public RoleAssignment Add(Principal principal, RoleDefinitionBindingCollection roleBindings)
        {
            return Context.Call<RoleAssignment>(this, "Add", principal, roleBindings);
        }
    }
}
