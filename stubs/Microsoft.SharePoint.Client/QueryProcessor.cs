// Part of the SharePoint server stand-in (see SharePointServer.cs): runs one client object model request
// (Load, Call and Set actions on objects named by paths such as "Web/Lists/GetById(...)/RootFolder") against
// the server's in-memory content, in order, stopping at the first error, and answers each action with the
// object's properties and its own path.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SharePointStandIn
{
    /// <summary>
    /// Turns each action's Path into an object by walking its segments. The first segment names
    /// Web, Site, Taxonomy or "#" plus an earlier action's id, and each later segment steps into a
    /// member. Wrapper classes carry the web, list or store an object belongs to. A Call or Set
    /// then changes the shared server content, and every object answered is serialized with a Path
    /// from PathOf that leads back to it. Item writes such as Set, Update and DeleteObject first
    /// pass Writable, which refuses items checked out by another user.
    /// </summary>
    internal class QueryProcessor
    {
        private readonly SharePointServer _server;
        private readonly SPWeb _web;
        private readonly SPUser _user;
        private readonly Dictionary<string, object> _created = new Dictionary<string, object>();

        internal QueryProcessor(SharePointServer server, SPWeb web, SPUser user)
        {
            _server = server;
            _web = web;
            _user = user;
        }

        private class Site { }
        private class Taxonomy { }
        private class Folder { public SPWeb Web; public SPList List; public string Url; }
        private class File { public SPWeb Web; public SPList List; public SPItem Item; }
        private class Item { public SPWeb Web; public SPList List; public SPItem Value; }
        private class Field { public SPField Value; public string Owner; }
        private class ContentType { public SPContentType Value; public string Owner; }
        private class Role { public string Name; }
        private class TermSet { public SPTermStore Store; public SPTermSet Value; }
        private class Term { public SPTermStore Store; public SPTermSet Set; public SPTerm Value; }
        private class Association { public SPWeb Web; public SPList List; public SPWorkflow Value; }
        private class Services { public SPWeb Web; public string Kind; }
        private class Subscription { public SPWeb Web; public SPList List; public SPWorkflow Value; }
        private class Assignments { public Item Item; }
        private class Collection { public string Path; public IEnumerable<object> Items; }

        internal XElement Process(XElement request)
        {
            var response = new XElement("Response", new XAttribute("LibraryVersion", _server.Version + ".0.0.0"));
            foreach (var action in request.Elements())
            {
                string id = (string)action.Attribute("Action");
                try
                {
                    object target = Resolve((string)action.Attribute("Path"));
                    object result = target;
                    if (action.Name == "Call")
                        result = Invoke(target, (string)action.Attribute("Method"), action.Elements("Arg").ToList());
                    else if (action.Name == "Set")
                        SetValue(target, (string)action.Attribute("Name"), (string)action.Element("Arg"));
                    if (result != null) _created["#" + id] = result;
                    var answer = result == null || action.Name == "Set" ? new XElement("Result") : Serialize(result, "Result");
                    answer.SetAttributeValue("Action", id);
                    response.Add(answer);
                }
                catch (Exception ex)
                {
                    response.Add(new XElement("Error", ex.Message));
                    break;
                }
            }
            return response;
        }

        private object Resolve(string path)
        {
            object current = null;
            foreach (string segment in path.Split('/'))
            {
                int open = segment.IndexOf('(');
                string name = open < 0 ? segment : segment.Substring(0, open);
                string[] args = open < 0 ? new string[0] : segment.Substring(open + 1, segment.Length - open - 2).Split(',').Select(Uri.UnescapeDataString).ToArray();
                current = current == null ? Root(name) : Step(current, name, args);
            }
            return current;
        }

        private object Root(string name)
        {
            if (name == "Web") return _web;
            if (name == "Site") return new Site();
            if (name == "Taxonomy") return new Taxonomy();
            object created;
            if (_created.TryGetValue(name, out created)) return created;
            throw new ArgumentException("Unknown object " + name);
        }

        private static T Find<T>(IEnumerable<T> items, Func<T, bool> match, string what) where T : class
        {
            return items.FirstOrDefault(match) ?? throw new ArgumentException(what + " does not exist.");
        }

        private object Step(object current, string name, string[] args)
        {
            switch (current)
            {
                case Site site:
                    if (name == "OpenWeb") return Find(_server.Webs, w => SharePointServer.Same(w.ServerRelativeUrl, args[0]), "Web " + args[0]);
                    if (name == "RootWeb") return _server.Webs.OrderBy(w => w.ServerRelativeUrl.Length).First();
                    break;
                case SPWeb web:
                    switch (name)
                    {
                        case "Lists": return Coll(web, "Lists", web.Lists);
                        // GetSubwebsForCurrentUser gives the same direct subwebs as Webs and
                        // ignores permissions and any query argument, whereas SharePoint leaves
                        // out webs the current user cannot reach.
                        case "Webs": case "GetSubwebsForCurrentUser": return Coll(web, "Webs", SubWebs(web));
                        case "Fields": return Coll(web, "Fields", web.Fields.Select(f => new Field { Value = f, Owner = PathOf(web) + "/Fields" }));
                        // AvailableFields here joins the web's fields with the columns of its own
                        // lists, unlike SharePoint, where it holds the fields of the web and its
                        // parent webs and no list columns.
                        case "AvailableFields": return Coll(web, "AvailableFields", web.Fields.Concat(web.Lists.SelectMany(l => l.Fields)).Distinct().Select(f => new Field { Value = f, Owner = PathOf(web) + "/AvailableFields" }));
                        case "ContentTypes": return Coll(web, "ContentTypes", web.ContentTypes.Select(c => new ContentType { Value = c, Owner = PathOf(web) + "/ContentTypes" }));
                        // Like AvailableFields, this mixes in list content types rather than those
                        // of parent webs, as SharePoint would, and keeps the first content type of
                        // each name.
                        case "AvailableContentTypes":
                            return Coll(web, "AvailableContentTypes", web.ContentTypes.Concat(web.Lists.SelectMany(l => l.ContentTypes)).GroupBy(c => c.Name).Select(g => g.First())
                                .Select(c => new ContentType { Value = c, Owner = PathOf(web) + "/AvailableContentTypes" }));
                        case "SiteGroups": return Coll(web, "SiteGroups", _server.Groups);
                        case "SiteUsers": return Coll(web, "SiteUsers", _server.Users);
                        case "RoleDefinitions": return Coll(web, "RoleDefinitions", _server.Roles.Select(r => new Role { Name = r }));
                        case "RootFolder": return new Folder { Web = web, Url = web.ServerRelativeUrl };
                        case "WorkflowServices": return new Services { Web = web, Kind = "WorkflowServices" };
                        case "GetFolderByServerRelativeUrl": return FolderAt(args[0]);
                        case "GetFileByServerRelativeUrl":
                            var list = _server.ListAt(args[0]);
                            var file = list == null ? null : list.Items.FirstOrDefault(i => !i.IsFolder && SharePointServer.Same(i.Url, args[0]));
                            if (file == null) throw new ArgumentException("File Not Found.");
                            return new File { Web = _server.WebAt(args[0]), List = list, Item = file };
                    }
                    break;
                case Collection collection:
                    string key = args.Length > 0 ? args[0] : "";
                    switch (name)
                    {
                        case "GetById":
                            return Find(collection.Items, o => o is SPList l ? l.Id == Guid.Parse(key) : o is Field f ? f.Value.Id == Guid.Parse(key)
                                : o is ContentType c ? c.Value.Id == key : o is SPTermStore s ? s.Id == Guid.Parse(key) : o is Term t && t.Value.Id == Guid.Parse(key), "Object " + key);
                        case "GetByTitle": return Find(collection.Items, o => ((SPList)o).Title == key, "List '" + key + "'");
                        case "GetByInternalNameOrTitle": return Find(collection.Items, o => ((Field)o).Value.Name == key || ((Field)o).Value.Title == key, "Column '" + key + "'");
                        case "GetByName":
                            return Find(collection.Items, o => o is SPGroup g ? g.Title == key : o is Role r ? r.Name == key : o is Association a ? a.Value.Name == key : ((SPTermStore)o).Name == key, key);
                        case "GetByLoginName": return Find(collection.Items, o => string.Equals(((SPUser)o).Login, key, StringComparison.OrdinalIgnoreCase), "User " + key);
                    }
                    break;
                case SPList list2:
                    var list_web = _server.WebAt(list2.RootFolder);
                    switch (name)
                    {
                        case "RootFolder": return new Folder { Web = list_web, List = list2, Url = list2.RootFolder };
                        case "Fields": return Coll(list2, "Fields", list2.Fields.Select(f => new Field { Value = f, Owner = PathOf(list2) + "/Fields" }));
                        case "ContentTypes": return Coll(list2, "ContentTypes", list2.ContentTypes.Select(c => new ContentType { Value = c, Owner = PathOf(list2) + "/ContentTypes" }));
                        case "WorkflowAssociations": return Coll(list2, "WorkflowAssociations", list2.Workflows.Where(w => !w.Is2013).Select(w => new Association { Web = list_web, List = list2, Value = w }));
                        case "GetItems":
                            var view = string.IsNullOrEmpty(args[0]) ? new XElement("View") : XElement.Parse(args[0]);
                            bool recursive = ((string)view.Attribute("Scope") ?? "").StartsWith("Recursive");
                            var items = list2.Items.Where(i => args.Length < 2 || args[1] == "" || (recursive ? i.Url.StartsWith(args[1].TrimEnd('/') + "/", StringComparison.OrdinalIgnoreCase)
                                : SharePointServer.Same(i.Url.Substring(0, i.Url.LastIndexOf('/')), args[1])));
                            var where = view.Descendants("Where").Elements().FirstOrDefault();
                            if (where != null) items = items.Where(i => Matches(list2, i, where));
                            int limit = (int?)view.Element("RowLimit") ?? 0;
                            if (limit > 0) items = items.Take(limit);
                            return new Collection { Path = PathOf(list2) + "/GetItems(" + string.Join(",", args.Select(Uri.EscapeDataString)) + ")", Items = items.Select(i => new Item { Web = list_web, List = list2, Value = i }).ToList() };
                        case "GetItemById": return new Item { Web = list_web, List = list2, Value = Find(list2.Items, i => i.Id == int.Parse(args[0]), "Item " + args[0]) };
                    }
                    break;
                case Folder folder:
                    var children = folder.List == null ? new List<SPItem>() : folder.List.Items.Where(i => SharePointServer.Same(i.Url.Substring(0, i.Url.LastIndexOf('/')), folder.Url)).ToList();
                    switch (name)
                    {
                        case "Folders": return new Collection { Path = PathOf(folder) + "/Folders", Items = children.Where(i => i.IsFolder).Select(i => new Folder { Web = folder.Web, List = folder.List, Url = i.Url }).ToList() };
                        case "Files": return new Collection { Path = PathOf(folder) + "/Files", Items = children.Where(i => !i.IsFolder).Select(i => new File { Web = folder.Web, List = folder.List, Item = i }).ToList() };
                        case "ListItemAllFields": return new Item { Web = folder.Web, List = folder.List, Value = Find(folder.List.Items, i => SharePointServer.Same(i.Url, folder.Url), "Item") };
                    }
                    break;
                case File file2:
                    if (name == "ListItemAllFields") return new Item { Web = file2.Web, List = file2.List, Value = file2.Item };
                    if (name == "CheckedOutByUser") return file2.Item.CheckedOutBy ?? throw new ArgumentException("The file is not checked out.");
                    break;
                case Item item:
                    if (name == "File") return new File { Web = item.Web, List = item.List, Item = item.Value };
                    if (name == "Folder") return new Folder { Web = item.Web, List = item.List, Url = item.Value.Url };
                    if (name == "RoleAssignments") return new Assignments { Item = item };
                    break;
                case Field field:
                    break;
                case ContentType type:
                    if (name == "Fields") return new Collection { Path = PathOf(type) + "/Fields", Items = type.Value.Fields.Select(f => new Field { Value = f, Owner = PathOf(type) + "/Fields" }).ToList() };
                    // The stand-in associates workflows with lists only, so a content type has none.
                    if (name == "WorkflowAssociations") return new Collection { Path = PathOf(type) + "/WorkflowAssociations", Items = new List<object>() };
                    break;
                case SPGroup group:
                    if (name == "Users") return new Collection { Path = PathOf(group) + "/Users", Items = group.Members.ToList() };
                    break;
                case SPUser user:
                    if (name == "Groups") return new Collection { Path = PathOf(user) + "/Groups", Items = _server.Groups.Where(g => g.Members.Contains(user)).ToList() };
                    break;
                case Taxonomy taxonomy:
                    if (name == "TermStores") return new Collection { Path = "Taxonomy/TermStores", Items = _server.TermStores.ToList() };
                    if (name == "GetDefaultSiteCollectionTermStore") return _server.TermStores.First();
                    break;
                case SPTermStore store:
                    if (name == "GetTermSet") return new TermSet { Store = store, Value = Find(store.TermSets, s => s.Id == Guid.Parse(args[0]), "Term set " + args[0]) };
                    if (name == "GetTerm") return store.TermSets.SelectMany(s => s.Terms.Select(t => new Term { Store = store, Set = s, Value = t })).FirstOrDefault(t => t.Value.Id == Guid.Parse(args[0])) ?? throw new ArgumentException("Term " + args[0] + " does not exist.");
                    break;
                case TermSet set:
                    switch (name)
                    {
                        case "Terms": return Terms(set, set.Value.Terms.Where(t => t.Parent == null), "Terms");
                        case "GetAllTerms": return Terms(set, set.Value.Terms, "GetAllTerms");
                        case "GetTerm": return new Term { Store = set.Store, Set = set.Value, Value = Find(set.Value.Terms, t => t.Id == Guid.Parse(args[0]), "Term " + args[0]) };
                        case "GetTerms":
                            bool default_only = bool.Parse(args[1]), exact = args[2] == "1";
                            int size = int.Parse(args[3]);
                            var matches = set.Value.Terms.Where(t => !(bool.Parse(args[4]) && t.Deprecated) && (default_only ? t.Labels.Take(1) : t.Labels)
                                .Any(l => exact ? string.Equals(l, args[0], StringComparison.OrdinalIgnoreCase) : l.StartsWith(args[0], StringComparison.OrdinalIgnoreCase)));
                            return Terms(set, size > 0 ? matches.Take(size) : matches, "GetTerms(" + string.Join(",", args.Select(Uri.EscapeDataString)) + ")");
                    }
                    break;
                case Term term:
                    if (name == "Terms") return Terms(new TermSet { Store = term.Store, Value = term.Set }, term.Set.Terms.Where(t => t.Parent == term.Value), PathOf(term) + "/Terms");
                    break;
                case Services services:
                    switch (name)
                    {
                        case "Subscriptions": return new Services { Web = services.Web, Kind = "Subscriptions" };
                        case "Instances": return new Services { Web = services.Web, Kind = "Instances" };
                        case "Interop": return new Services { Web = services.Web, Kind = "Interop" };
                        case "EnumerateSubscriptionsByList":
                            var sub_list = Find(services.Web.Lists, l => l.Id == Guid.Parse(args[0]), "List " + args[0]);
                            return new Collection { Path = PathOf(services) + "/EnumerateSubscriptionsByList(" + args[0] + ")", Items = sub_list.Workflows.Where(w => w.Is2013).Select(w => new Subscription { Web = services.Web, List = sub_list, Value = w }).ToList() };
                        case "Subscription":
                            var owner = services.Web.Lists.First(l => l.Workflows.Any(w => w.Id == Guid.Parse(args[0])));
                            return new Subscription { Web = services.Web, List = owner, Value = owner.Workflows.First(w => w.Id == Guid.Parse(args[0])) };
                    }
                    break;
            }
            throw new ArgumentException("Unknown member " + name + " of " + current.GetType().Name);
        }

        /// <summary>A CAML condition (And, Or, Eq, Neq, Contains, BeginsWith, Gt, Lt, Geq, Leq, IsNull, IsNotNull) on an item.</summary>
        private static bool Matches(SPList list, SPItem item, XElement condition)
        {
            if (condition.Name == "And") return condition.Elements().All(c => Matches(list, item, c));
            if (condition.Name == "Or") return condition.Elements().Any(c => Matches(list, item, c));
            string field = System.Xml.XmlConvert.DecodeName((string)condition.Element("FieldRef").Attribute("Name"));
            string value;
            switch (field)
            {
                case "FSObjType": value = item.IsFolder ? "1" : "0"; break;
                case "FileLeafRef": value = item.Name; break;
                case "FileRef": value = item.Url; break;
                case "ID": value = item.Id.ToString(); break;
                default: item.Values.TryGetValue(list.Fields.Where(f => f.Name == field || f.Title == field).Select(f => f.Name).FirstOrDefault() ?? field, out value); break;
            }
            string wanted = (string)condition.Element("Value") ?? "";
            // Every comparison, Gt and Lt included, is a case-insensitive text comparison whatever
            // the column's type, so "10" sorts before "9", whereas SharePoint compares numbers and
            // dates by the Value element's Type.
            int order = string.Compare(value ?? "", wanted, StringComparison.OrdinalIgnoreCase);
            switch (condition.Name.LocalName)
            {
                case "Eq": return value != null && order == 0;
                case "Neq": return value == null || order != 0;
                case "Contains": return value != null && value.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
                case "BeginsWith": return value != null && value.StartsWith(wanted, StringComparison.OrdinalIgnoreCase);
                case "Gt": return value != null && order > 0;
                case "Lt": return value != null && order < 0;
                case "Geq": return value != null && order >= 0;
                case "Leq": return value != null && order <= 0;
                case "IsNull": return string.IsNullOrEmpty(value);
                case "IsNotNull": return !string.IsNullOrEmpty(value);
            }
            throw new ArgumentException("Unsupported CAML element " + condition.Name);
        }

        private IEnumerable<SPWeb> SubWebs(SPWeb web)
        {
            return _server.Webs.Where(w => w != web && w.ServerRelativeUrl.StartsWith(web.ServerRelativeUrl.TrimEnd('/') + "/", StringComparison.OrdinalIgnoreCase)
                && w.ServerRelativeUrl.Substring(web.ServerRelativeUrl.TrimEnd('/').Length + 1).IndexOf('/') < 0);
        }

        private Collection Coll(object owner, string name, IEnumerable<object> items)
        {
            return new Collection { Path = PathOf(owner) + "/" + name, Items = items.ToList() };
        }

        private Collection Terms(TermSet set, IEnumerable<SPTerm> terms, string name)
        {
            return new Collection { Path = name.Contains("/") ? name : PathOf(set) + "/" + name, Items = terms.Select(t => new Term { Store = set.Store, Set = set.Value, Value = t }).ToList() };
        }

        private Folder FolderAt(string url)
        {
            var web = _server.WebAt(url) ?? throw new ArgumentException("File Not Found.");
            if (SharePointServer.Same(web.ServerRelativeUrl, url)) return new Folder { Web = web, Url = web.ServerRelativeUrl };
            var list = _server.ListAt(url);
            if (list == null || !(SharePointServer.Same(list.RootFolder, url) || list.Items.Any(i => i.IsFolder && SharePointServer.Same(i.Url, url))))
                throw new ArgumentException("File Not Found.");
            return new Folder { Web = web, List = list, Url = SharePointServer.Same(list.RootFolder, url) ? list.RootFolder : list.Items.First(i => SharePointServer.Same(i.Url, url)).Url };
        }

        private static string Arg(string value) { return "(" + Uri.EscapeDataString(value) + ")"; }

        private string PathOf(object value)
        {
            switch (value)
            {
                case SPWeb web: return "Site/OpenWeb" + Arg(web.ServerRelativeUrl);
                case SPList list: return PathOf(_server.WebAt(list.RootFolder)) + "/Lists/GetById" + Arg(list.Id.ToString());
                case Folder folder: return PathOf(folder.Web) + "/GetFolderByServerRelativeUrl" + Arg(folder.Url);
                case File file: return PathOf(file.Web) + "/GetFileByServerRelativeUrl" + Arg(file.Item.Url);
                case Item item: return PathOf(item.List) + "/GetItemById" + Arg(item.Value.Id.ToString());
                case Field field: return field.Owner + "/GetById" + Arg(field.Value.Id.ToString());
                case ContentType type: return type.Owner + "/GetById" + Arg(type.Value.Id);
                case SPUser user: return "Web/SiteUsers/GetByLoginName" + Arg(user.Login);
                case SPGroup group: return "Web/SiteGroups/GetByName" + Arg(group.Title);
                case Role role: return "Web/RoleDefinitions/GetByName" + Arg(role.Name);
                case SPTermStore store: return "Taxonomy/TermStores/GetById" + Arg(store.Id.ToString());
                case TermSet set: return PathOf(set.Store) + "/GetTermSet" + Arg(set.Value.Id.ToString());
                case Term term: return PathOf(term.Store) + "/GetTerm" + Arg(term.Value.Id.ToString());
                case Association association: return PathOf(association.List) + "/WorkflowAssociations/GetByName" + Arg(association.Value.Name);
                case Services services: return PathOf(services.Web) + "/WorkflowServices" + (services.Kind == "WorkflowServices" ? "" : "/" + services.Kind);
                case Subscription subscription: return PathOf(subscription.Web) + "/WorkflowServices/Subscriptions/Subscription" + Arg(subscription.Value.Id.ToString());
                case Assignments assignments: return PathOf(assignments.Item) + "/RoleAssignments";
                case Collection collection: return collection.Path;
                case Site _: return "Site";
                case Taxonomy _: return "Taxonomy";
            }
            throw new ArgumentException("No path for " + value.GetType().Name);
        }

        private XElement Serialize(object value, string element)
        {
            var data = new XElement(element, new XAttribute("Path", PathOf(value)));
            switch (value)
            {
                case SPWeb web:
                    data.Add(new XAttribute("Id", web.Id), new XAttribute("Title", web.Title), new XAttribute("ServerRelativeUrl", web.ServerRelativeUrl),
                        new XAttribute("Url", _server.Url.TrimEnd('/') + web.ServerRelativeUrl), new XAttribute("Description", web.Description));
                    break;
                case SPList list:
                    // IsCatalog is always false, even for gallery lists that SharePoint reports as
                    // catalogs, and DefaultViewUrl is always built from the root folder rather
                    // than taken from the list's actual default view.
                    data.Add(new XAttribute("Id", list.Id), new XAttribute("Title", list.Title), new XAttribute("Description", list.Description), new XAttribute("BaseType", list.BaseType),
                        new XAttribute("Hidden", list.Hidden), new XAttribute("IsCatalog", false), new XAttribute("IsApplicationList", false), new XAttribute("ItemCount", list.Items.Count),
                        new XAttribute("DefaultViewUrl", list.RootFolder + "/Forms/AllItems.aspx"), Serialize(new Folder { Web = _server.WebAt(list.RootFolder), List = list, Url = list.RootFolder }, "RootFolder"));
                    break;
                case Folder folder:
                    data.Add(new XAttribute("Name", folder.Url.Substring(folder.Url.LastIndexOf('/') + 1)), new XAttribute("ServerRelativeUrl", folder.Url),
                        new XAttribute("ItemCount", folder.List == null ? 0 : folder.List.Items.Count(i => SharePointServer.Same(i.Url.Substring(0, i.Url.LastIndexOf('/')), folder.Url))));
                    break;
                case File file:
                    var f = file.Item;
                    string title;
                    // TimeLastModified is always the current time, not the file's last change as
                    // SharePoint reports it.
                    data.Add(new XAttribute("Name", f.Name), new XAttribute("Title", f.Values.TryGetValue("Title", out title) ? title : ""), new XAttribute("ServerRelativeUrl", f.Url),
                        new XAttribute("ETag", "\"{" + file.List.Id + "}," + f.Versions.Count + "\""), new XAttribute("UIVersionLabel", f.Versions.Count + ".0"),
                        new XAttribute("Length", f.Versions.Count == 0 ? 0 : f.Versions.Last().Length), new XAttribute("CheckOutType", f.CheckedOutBy == null ? 2 : 0),
                        new XAttribute("TimeLastModified", DateTime.UtcNow.ToString("o")));
                    if (f.CheckedOutBy != null) data.Add(Serialize(f.CheckedOutBy, "CheckedOutByUser"));
                    break;
                case Item item:
                    var i = item.Value;
                    var values = new Dictionary<string, string>(i.Values)
                    {
                        ["ID"] = i.Id.ToString(), ["GUID"] = i.UniqueId.ToString(), ["FileRef"] = i.Url, ["FileLeafRef"] = i.Name, ["FSObjType"] = i.IsFolder ? "1" : "0", ["ContentTypeId"] = i.ContentTypeId,
                        ["ContentType"] = item.List.ContentTypes.Where(c => c.Id == i.ContentTypeId).Select(c => c.Name).FirstOrDefault() ?? "",
                        ["_UIVersionString"] = i.Versions.Count + ".0", ["CheckoutUser"] = i.CheckedOutBy == null ? "" : i.CheckedOutBy.Login,
                    };
                    if (!values.ContainsKey("Title")) values["Title"] = "";
                    data.Add(new XAttribute("Id", i.Id), new XAttribute("FileSystemObjectType", i.IsFolder ? 1 : 0), new XAttribute("DisplayName", i.Name),
                        new XAttribute("HasUniqueRoleAssignments", i.UniquePermissions),
                        new XElement("FieldValues", values.Select(p => new XElement("Value", new XAttribute("Name", p.Key), p.Value))));
                    break;
                case Field field:
                    var d = field.Value;
                    // ReadOnlyField is always false, whereas SharePoint marks system columns such
                    // as ID read-only.
                    data.Add(new XAttribute("Id", d.Id), new XAttribute("InternalName", d.Name), new XAttribute("Title", d.Title), new XAttribute("TypeAsString", d.Type),
                        new XAttribute("Hidden", d.Hidden), new XAttribute("Required", d.Required), new XAttribute("ReadOnlyField", false), new XAttribute("Group", d.Group),
                        new XAttribute("SchemaXml", d.Schema().ToString(SaveOptions.DisableFormatting)));
                    if (d.IsTaxonomy) data.Add(new XAttribute("SspId", d.SspId), new XAttribute("TermSetId", d.TermSetId), new XAttribute("AllowMultipleValues", d.AllowMultipleValues));
                    break;
                case ContentType type:
                    var t = type.Value;
                    // Description is always empty, whereas SharePoint returns the content type's
                    // own description.
                    data.Add(new XAttribute("Id", t.Id), new XAttribute("Name", t.Name), new XAttribute("Description", ""), new XAttribute("Group", t.Group),
                        new XAttribute("Hidden", t.Hidden), new XAttribute("SchemaXml", t.Schema().ToString(SaveOptions.DisableFormatting)));
                    break;
                case SPUser user:
                    data.Add(new XAttribute("Id", user.Id), new XAttribute("Title", user.Title), new XAttribute("LoginName", user.Login), new XAttribute("Email", user.Email), new XAttribute("PrincipalType", 1));
                    break;
                case SPGroup group:
                    data.Add(new XAttribute("Id", group.Id), new XAttribute("Title", group.Title), new XAttribute("LoginName", group.Title), new XAttribute("PrincipalType", 8));
                    break;
                case Role role:
                    data.Add(new XAttribute("Id", _server.Roles.IndexOf(role.Name) + 1), new XAttribute("Name", role.Name));
                    break;
                case SPTermStore store:
                    data.Add(new XAttribute("Id", store.Id), new XAttribute("Name", store.Name));
                    break;
                case TermSet set:
                    data.Add(new XAttribute("Id", set.Value.Id), new XAttribute("Name", set.Value.Name));
                    break;
                case Term term:
                    var m = term.Value;
                    // IsAvailableForTagging is derived from deprecation here, while in SharePoint
                    // it is a separate setting of the term.
                    data.Add(new XAttribute("Id", m.Id), new XAttribute("Name", m.Name), new XAttribute("PathOfTerm", m.Path), new XAttribute("IsDeprecated", m.Deprecated),
                        new XAttribute("IsAvailableForTagging", !m.Deprecated),
                        new XElement("Labels", m.Labels.Select((l, n) => new XElement("Object", new XAttribute("Value", l), new XAttribute("IsDefaultForLanguage", n == 0), new XAttribute("Language", 1033)))));
                    break;
                case Association association:
                    var w = association.Value;
                    data.Add(new XAttribute("Id", w.Id), new XAttribute("Name", w.Name), new XAttribute("Description", w.Description), new XAttribute("Enabled", w.Enabled),
                        new XAttribute("AllowManual", w.AllowManual), new XAttribute("BaseId", w.BaseId), new XAttribute("AssociationData", w.AssociationData));
                    break;
                case Subscription subscription:
                    data.Add(new XAttribute("Id", subscription.Value.Id), new XAttribute("Name", subscription.Value.Name), new XAttribute("Enabled", subscription.Value.Enabled));
                    break;
                case Collection collection:
                    data.Add(collection.Items.Select(o => Serialize(o, "Object")));
                    break;
            }
            return data;
        }

        private SPItem Writable(Item item)
        {
            if (item.Value.CheckedOutBy != null && item.Value.CheckedOutBy != _user)
                throw new ArgumentException("The file " + item.Value.Url + " is checked out for editing by " + item.Value.CheckedOutBy.Login + ".");
            return item.Value;
        }

        private void SetValue(object target, string name, string value)
        {
            var item = Writable((Item)target);
            if (name == "ContentTypeId")
            {
                item.ContentTypeId = Find(((Item)target).List.ContentTypes, c => c.Id == value, "Content type " + value).Id;
                return;
            }
            var field = ((Item)target).List.Fields.FirstOrDefault(f => f.Name == name || System.Xml.XmlConvert.DecodeName(name) == f.Name)
                ?? throw new ArgumentException("Column '" + name + "' does not exist. It may have been deleted by another user.");
            item.Values[field.Name] = value;
        }

        private object Invoke(object target, string method, List<XElement> args)
        {
            string Text(int n) => args[n].Value;
            switch (method)
            {
                case "EnsureUser":
                    // EnsureUser only finds users the server already holds and throws for any
                    // other, whereas SharePoint adds a directory user to the site.
                    string login = Text(0).Substring(Text(0).IndexOf('\\') + 1);
                    return _server.Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("The specified user " + Text(0) + " could not be found.");
                case "AddItem":
                    var list = (SPList)target;
                    string folder = Text(1) == "" ? list.RootFolder : Text(1).TrimEnd('/');
                    FolderAt(folder);
                    string url = folder + "/" + Text(2).Trim('/');
                    if (list.Items.Any(i => SharePointServer.Same(i.Url, url))) throw new ArgumentException("An item named " + url + " already exists.");
                    return new Item { Web = _server.WebAt(url), List = list, Value = list.AddItem(url, Text(0) == "1") };
                case "Update":
                    // SetValue writes values at once, so Update stores nothing and only repeats
                    // the checkout check, whereas in SharePoint field values take effect only when
                    // Update runs.
                    Writable((Item)target);
                    return null;
                case "BreakRoleInheritance":
                    var unique = Writable((Item)target);
                    unique.UniquePermissions = true;
                    // Only the first argument, whether to copy the existing assignments, is read;
                    // SharePoint's second argument, which clears child scopes, is ignored.
                    if (!bool.Parse(Text(0))) unique.Permissions.Clear();
                    return null;
                case "Add":
                    var owner = (Assignments)target;
                    if (!owner.Item.Value.UniquePermissions) throw new ArgumentException("The item inherits its permissions.");
                    var principal = Resolve((string)args[0].Attribute("Path"));
                    string principal_name = principal is SPUser u ? u.Login : ((SPGroup)principal).Title;
                    owner.Item.Value.Permissions.Add(new KeyValuePair<string, string[]>(principal_name, args[1].Elements("Item").Select(e => ((Role)Resolve((string)e.Attribute("Path"))).Name).ToArray()));
                    return null;
                case "CheckOut":
                    var file = ((File)target).Item;
                    if (file.CheckedOutBy != null) throw new ArgumentException("The file " + file.Url + " is checked out for editing by " + file.CheckedOutBy.Login + ".");
                    file.CheckedOutBy = _user;
                    return null;
                case "UndoCheckOut":
                case "CheckIn":
                    var checked_out = ((File)target).Item;
                    if (checked_out.CheckedOutBy != _user) throw new ArgumentException("The file " + checked_out.Url + " is not checked out.");
                    checked_out.CheckedOutBy = null;
                    // Check-in records the comment but adds no version and ignores any check-in
                    // type, whereas SharePoint's CheckIn creates a version of the kind asked for.
                    if (method == "CheckIn") checked_out.CheckInComments.Add(Text(0));
                    return null;
                case "DeleteObject":
                    var doomed = target is File df ? new Item { List = df.List, Value = df.Item } : (Item)target;
                    Writable(doomed);
                    doomed.List.Items.RemoveAll(i => i == doomed.Value || i.Url.StartsWith(doomed.Value.Url + "/", StringComparison.OrdinalIgnoreCase));
                    return null;
                case "SetFieldValueByTerm":
                case "SetFieldValueByCollection":
                    var taxonomy_field = ((Field)target).Value;
                    var tagged = (Item)Resolve((string)args[0].Attribute("Path"));
                    var terms = (method == "SetFieldValueByTerm" ? new[] { args[1] } : args[1].Elements("Item")).Select(e => ((Term)Resolve((string)e.Attribute("Path"))).Value);
                    Writable(tagged).Values[taxonomy_field.Name] = string.Join(";", terms.Select(t => t.Name + "|" + t.Id));
                    return null;
                case "StartWorkflow":
                    var association_list = Find(((Services)target).Web.Lists, l => l.Id == Guid.Parse(Text(2)), "List " + Text(2));
                    var association = Find(association_list.Workflows, w => !w.Is2013 && string.Equals(w.Name, Text(0), StringComparison.OrdinalIgnoreCase), "Workflow association '" + Text(0) + "'");
                    var on_item = Find(association_list.Items, i => i.UniqueId == Guid.Parse(Text(3)), "Item " + Text(3));
                    // No workflow runs. The start is only recorded as "name|item url|key=value;…"
                    // in the server's StartedWorkflows, and StartWorkflowOnListItem below does the
                    // same.
                    _server.StartedWorkflows.Add(association.Name + "|" + on_item.Url + "|" + string.Join(";", args[4].Elements("Item").Select(e => (string)e.Attribute("Key") + "=" + e.Value)));
                    return null;
                case "StartWorkflowOnListItem":
                    var subscription = (Subscription)Resolve((string)args[0].Attribute("Path"));
                    var started = Find(subscription.List.Items, i => i.Id == int.Parse(Text(1)), "Item " + Text(1));
                    _server.StartedWorkflows.Add(subscription.Value.Name + "|" + started.Url + "|" + string.Join(";", args[2].Elements("Item").Select(e => (string)e.Attribute("Key") + "=" + e.Value)));
                    return null;
            }
            throw new ArgumentException("Unknown method " + method);
        }
    }
}
