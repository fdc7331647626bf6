// The ECM server stand-in's CMIS endpoint (<server>/Api/CMIS/<repository>/...), which the newer VelviNix ECM connector
// (097) reaches through DotCMIS: a reduced AtomPub binding over the same in-memory repository that the DAS interface
// serves. Classes, call sites and types, users, indexes (views), quick add profiles and note templates are folders under
// /OTHER; document sets are folders "folder-<set id>" holding their documents "document-<id>" (latest version first);
// index entries are "indexentry-<level ids, x for none>-<index number>". Queries take "SELECT * FROM <type> [WHERE
// <property> <op> <value> [AND ...]]" with =, <>, <, >, <=, >= and LIKE ('%' wildcards).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace LUILib.StandIn
{
    public class EcmCallSite
    {
        public int ID;
        public string Name;
    }

    public partial class EcmStandInServer
    {
        private static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        private static readonly XNamespace App = "http://www.w3.org/2007/app";
        private static readonly XNamespace Cmis = "http://docs.oasis-open.org/ns/cmis/core/200908/";
        private static readonly XNamespace Cmisra = "http://docs.oasis-open.org/ns/cmis/restatom/200908/";

        /// <summary>The repository id the CMIS endpoint answers to.</summary>
        public string CmisRepositoryId { get; set; } = "ecm";
        /// <summary>The release the endpoint reports (Api/CMIS/Version).</summary>
        public string CmisReleaseName { get; set; } = "2018B";
        public List<EcmCallSite> CallSites { get; } = new List<EcmCallSite>();
        public List<EcmCallSite> CallTypes { get; } = new List<EcmCallSite>();

        private sealed class CmisObject
        {
            public string Id, BaseType, TypeId;
            public List<(string Id, string Kind, object Value)> Properties = new List<(string, string, object)>();
            public Func<IEnumerable<CmisObject>> Children;
            public EcmDocument Document;

            public CmisObject(string id, string base_type, string type_id, string name)
            {
                Id = id;
                BaseType = base_type;
                TypeId = type_id;
                Add("cmis:objectId", "Id", id).Add("cmis:baseTypeId", "Id", base_type).Add("cmis:objectTypeId", "Id", type_id).Add("cmis:name", "String", name);
            }

            public CmisObject Add(string id, string kind, object value)
            {
                Properties.Add((id, kind, value));
                return this;
            }

            public object this[string id] => Properties.FirstOrDefault(p => string.Equals(p.Id, id, StringComparison.OrdinalIgnoreCase)).Value;
        }

        private byte[] HandleCmis(HttpListenerRequest req, string path, byte[] input)
        {
            var q = req.QueryString;
            if (path == "Api/CMIS/Version")
                return Xml(new XElement(Atom + "entry", Object(new CmisObject("version", "cmis:item", "version", "version")
                    .Add("cmis:fileVersion", "String", "1.0").Add("cmis:releaseName", "String", CmisReleaseName))));
            Authenticate(req);
            var parts = path.Split('/');
            if (parts.Length < 4 || parts[2] != CmisRepositoryId)
                throw new EcmError(404, "Unknown repository");
            string base_url = Url + "/Api/CMIS/" + CmisRepositoryId;
            switch (string.Join("/", parts.Skip(3)))
            {
                case "servicedoc":
                    // The service document holds only a repositoryInfo with the repository id and
                    // root folder id, plus four URI templates; a CMIS AtomPub service document
                    // also lists the repository's collections (root, types, query and others), and
                    // its repositoryInfo carries further required elements such as the repository
                    // name, vendor and capabilities.
                    return Xml(new XElement(App + "service", new XAttribute(XNamespace.Xmlns + "cmis", Cmis), new XAttribute(XNamespace.Xmlns + "cmisra", Cmisra),
                        new XElement(App + "workspace",
                            new XElement(Cmisra + "repositoryInfo", new XElement(Cmis + "repositoryId", CmisRepositoryId), new XElement(Cmis + "rootFolderId", "folder-0")),
                            Template("objectbyid", base_url + "/id?id={id}&filter={filter}"), Template("objectbypath", base_url + "/path?path={path}&filter={filter}"),
                            Template("query", base_url + "/query?q={q}&searchAllVersions={searchAllVersions}&maxItems={maxItems}"), Template("typebyid", base_url + "/type?id={id}"))));
                case "id":
                    if (req.HttpMethod == "PUT")
                        return Xml(Entry(Update(FindObject(q["id"]), Properties(input))));
                    return Xml(Entry(FindObject(q["id"])));
                case "path":
                    return Xml(Entry(FindPath(q["path"])));
                case "children":
                    {
                        var parent = FindObject(q["id"]);
                        if (req.HttpMethod == "POST")
                            return Xml(Entry(CreateItem(Properties(input))));
                        return Xml(new XElement(Atom + "feed", parent.Children().Select(Entry)));
                    }
                case "versions":
                    {
                        var doc = FindObject(q["id"]).Document;
                        return Xml(new XElement(Atom + "feed", Documents.Where(d => d.DocSetID == doc.DocSetID).OrderByDescending(d => d.Version).Select(d => Entry(DocumentObject(d)))));
                    }
                case "relationships":
                    return Xml(Entry(CreateRelationship(FindObject(q["id"]), Properties(input))));
                case "media":
                    {
                        var doc = FindObject(q["id"]).Document;
                        return doc.Pages.FirstOrDefault()?.Content ?? throw new EcmError(404, "Document " + doc.DocID + " has no content");
                    }
                case "content":
                    return Xml(AppendContent(FindObject(q["id"]).Document, q, req.Headers["Content-Disposition"], input));
                case "type":
                    return Xml(new XElement(Atom + "entry", TypeDefinition(q["id"])));
                case "query":
                    // The searchAllVersions argument in the query template is never read, so a
                    // t1DocumentType query returns every version of each set; in CMIS,
                    // searchAllVersions false limits results to latest versions.
                    return Xml(new XElement(Atom + "feed", Query(q["q"]).Take(int.Parse(q["maxItems"] ?? "100")).Select(o => new XElement(Atom + "entry", Object(o)))));
                default:
                    throw new EcmError(404, "Unknown request " + path);
            }
        }

        private static XElement Template(string type, string template) =>
            new XElement(Cmisra + "uritemplate", new XElement(Cmisra + "template", template), new XElement(Cmisra + "type", type));

        private static XElement Object(CmisObject o) => new XElement(Cmisra + "object", new XElement(Cmis + "properties", o.Properties.Select(p =>
            new XElement(Cmis + ("property" + p.Kind), new XAttribute("propertyDefinitionId", p.Id), new XAttribute("queryName", p.Id), new XAttribute("displayName", p.Id),
                p.Value == null ? null : new XElement(Cmis + "value", p.Value is DateTime date ? date.ToString("o") : p.Value is bool flag ? (flag ? "true" : "false")
                                                                                : Convert.ToString(p.Value, CultureInfo.InvariantCulture))))));

        private XElement Entry(CmisObject o)
        {
            string base_url = Url + "/Api/CMIS/" + CmisRepositoryId, id = Uri.EscapeDataString(o.Id);
            var links = new List<(string, string)> { ("self", "/id?id="), ("edit", "/id?id="), ("relationships", "/relationships?id=") };
            if (o.Children != null) links.Add(("down", "/children?id="));
            if (o.Document != null) links.AddRange(new[] { ("edit-media", "/media?id="), ("version-history", "/versions?id=") });
            // Each entry carries only an id, links and the CMIS object, while the Atom format (RFC
            // 4287) also requires a title and an updated element in every atom:entry.
            return new XElement(Atom + "entry", new XElement(Atom + "id", o.Id), links.Select(l => new XElement(Atom + "link", new XAttribute("rel", l.Item1), new XAttribute("href", base_url + l.Item2 + id))), Object(o));
        }

        /// <summary>The properties an entry posted or put holds, as text.</summary>
        private static Dictionary<string, string> Properties(byte[] input) =>
            XElement.Parse(Encoding.UTF8.GetString(input)).Descendants(Cmis + "properties").Elements()
                .ToDictionary(p => (string)p.Attribute("propertyDefinitionId"), p => (string)p.Element(Cmis + "value"));

        private CmisObject Folder(string id, string name, Func<IEnumerable<CmisObject>> children) =>
            new CmisObject(id, "cmis:folder", "cmis:folder", name) { Children = children };

        private CmisObject FindPath(string path)
        {
            switch ((path ?? "").ToUpperInvariant())
            {
                case "/OTHER/CLASSES":
                    return Folder("classes", "CLASSES", () => Classes.Select(c => new CmisObject("class-" + c.ID, "cmis:item", "t1classtype", c.Name)
                        .Add("cmis:classId", "Integer", c.ID).Add("cmis:description", "String", c.Name).Add("cmis:abbreviation", "String", c.Abbrev)));
                case "/OTHER/CALLSITES":
                    return Folder("callsites", "CALLSITES", () => CallSites.Select(s => new CmisObject("callsite-" + s.ID, "cmis:item", "t1callsitetype", s.Name)
                        .Add("cmis:callSiteNo", "Integer", s.ID).Add("cmis:description", "String", s.Name)));
                case "/OTHER/CALLTYPES":
                    return Folder("calltypes", "CALLTYPES", () => CallTypes.Select(s => new CmisObject("calltype-" + s.ID, "cmis:item", "t1calltypetype", s.Name)
                        .Add("cmis:callTypeNo", "Integer", s.ID).Add("cmis:description", "String", s.Name)));
                case "/OTHER/USERS":
                    return Folder("users", "USERS", () => Users.Select(u => new CmisObject("user-" + u.Value.Key, "cmis:item", "t1usertype", u.Key)
                        .Add("cmis:userUserId", "String", u.Key).Add("cmis:userEcmUserId", "String", u.Value.Key.ToString(CultureInfo.InvariantCulture))));
                case "/OTHER/INDEXES":
                    return Folder("indexes", "INDEXES", () => Views.Select((v, i) => Folder("index-" + (i + 1), v.Name, () => new CmisObject[0]).Add("cmis:description", "String", v.Display ?? v.Name)));
                case "/OTHER/QUICKADDPROFILES":
                case "/OTHER/NOTETEMPLATES":
                    return Folder(path.Substring(7).ToLowerInvariant(), path.Substring(7), () => new CmisObject[0]);
                default:
                    throw new EcmError(404, "No object at path '" + path + "'");
            }
        }

        private CmisObject FindObject(string id)
        {
            var parts = (id ?? "").Split(new[] { '-' }, 2);
            switch (parts[0])
            {
                case "folder" when parts[1] == "0":
                    return Folder("folder-0", "ROOT", () => new CmisObject[0]);
                case "folder":
                    {
                        int set = int.Parse(parts[1]);
                        var latest = Documents.Where(d => d.DocSetID == set).OrderByDescending(d => d.Version).ToList();
                        if (latest.Count == 0) throw new EcmError(404, "No document set " + set);
                        return SetObject(latest[0]);
                    }
                case "document":
                    return DocumentObject(FindDoc(int.Parse(parts[1])));
                case "indexentry":
                    return IndexEntries().FirstOrDefault(e => e.Id == id) ?? throw new EcmError(404, "No index entry " + id);
                case "classes": case "callsites": case "calltypes": case "users": case "indexes": case "quickaddprofiles": case "notetemplates":
                    return FindPath("/OTHER/" + id.ToUpperInvariant());
                default:
                    throw new EcmError(404, "No object " + id);
            }
        }

        private CmisObject SetObject(EcmDocument latest) =>
            Folder("folder-" + latest.DocSetID, latest.Precis, () => Documents.Where(d => d.DocSetID == latest.DocSetID).OrderByDescending(d => d.Version).Select(DocumentObject))
                .Add("cmis:documentSetId", "Integer", latest.DocSetID).Add("cmis:description", "String", latest.Precis).Add("cmis:precis", "String", latest.Precis)
                .Add("cmis:author", "String", latest.Author);

        private CmisObject DocumentObject(EcmDocument d)
        {
            var o = new CmisObject("document-" + d.DocID, "cmis:document", "t1DocumentType", d.Precis) { Document = d }
                .Add("cmis:documentId", "Integer", d.DocID).Add("cmis:documentSetId", "Integer", d.DocSetID).Add("cmis:versionLabel", "String", d.Version.ToString(CultureInfo.InvariantCulture))
                .Add("cmis:isLatestVersion", "Boolean", d.Version == Documents.Where(x => x.DocSetID == d.DocSetID).Max(x => x.Version))
                .Add("cmis:precis", "String", d.Precis).Add("cmis:classId", "Integer", d.ClassID).Add("cmis:author", "String", d.Author)
                .Add("cmis:registered", "Boolean", !d.Unregistered).Add("cmis:lockedSeq", "Integer", d.Locked ? 1 : 0)
                .Add("cmis:contentStreamFileName", "String", "document-" + d.DocID + "." + (d.Pages.FirstOrDefault()?.Extension ?? "bin"));
            foreach (var f in DocumentFields)
                o.Add("cmis:" + f.Name, "String", d.Fields.TryGetValue(f.Name, out var v) ? v : null);
            return o;
        }

        private CmisObject CreateItem(Dictionary<string, string> properties)
        {
            properties.TryGetValue("cmis:objectTypeId", out var type);
            if (string.Equals(type, "t1DocumentType", StringComparison.OrdinalIgnoreCase))
            {
                var d = new EcmDocument { DocID = _nextDocId++, DocSetID = _nextDocSetId++, Precis = properties["cmis:name"] ?? "", DateDocument = DateTime.Now, Unregistered = true };
                Documents.Add(d);
                return DocumentObject(d);
            }
            if (string.Equals(type, "t1documentnotetype", StringComparison.OrdinalIgnoreCase))
            {
                var d = FindObject(properties["cmis:documentId"]).Document;
                d.Notes.Add(new KeyValuePair<string, string>(properties["cmis:name"], properties["cmis:description"]));
                return new CmisObject("note-" + d.DocID + "-" + d.Notes.Count, "cmis:item", type, properties["cmis:name"]);
            }
            throw new EcmError(400, "Cannot create objects of type '" + type + "'");
        }

        private CmisObject Update(CmisObject o, Dictionary<string, string> properties)
        {
            var d = o.Document ?? (o.Id.StartsWith("folder-") ? Documents.Where(x => "folder-" + x.DocSetID == o.Id).OrderByDescending(x => x.Version).First() : null)
                    ?? throw new EcmError(400, "Object '" + o.Id + "' cannot be updated");
            foreach (var p in properties)
            {
                var name = p.Key.StartsWith("cmis:") ? p.Key.Substring(5) : p.Key;
                switch (name)
                {
                    case "precis": d.Precis = p.Value ?? ""; break;
                    case "author": d.Author = p.Value ?? ""; break;
                    case "documentDate": d.DateDocument = DateTime.Parse(p.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); break;
                    case "registered": d.Unregistered = !bool.Parse(p.Value); break;
                    case "lockedSeq": d.Locked = p.Value != "0"; break;
                    case "classId":
                        int class_id = int.Parse(p.Value, CultureInfo.InvariantCulture);
                        if (!Classes.Any(c => c.ID == class_id)) throw new EcmError(400, "Unknown class " + class_id);
                        d.ClassID = class_id;
                        break;
                    default:
                        if (!DocumentFields.Any(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)))
                            throw new EcmError(400, "Unknown document property '" + p.Key + "'");
                        d.Fields[name] = p.Value;
                        break;
                }
            }
            return o.Document != null ? DocumentObject(d) : SetObject(d);
        }

        private CmisObject CreateRelationship(CmisObject source, Dictionary<string, string> properties)
        {
            var target = properties["cmis:targetId"];
            var latest = source.Document ?? Documents.Where(x => "folder-" + x.DocSetID == source.Id).OrderByDescending(x => x.Version).FirstOrDefault()
                         ?? throw new EcmError(404, "No object " + source.Id);
            if (target.StartsWith("indexentry-"))
            {
                FindObject(target);
                latest.Indexes.Add(target);
            }
            else
                latest.Children.Add(FindObject(target).Document.DocID);
            return new CmisObject("relationship-" + latest.DocID + "-" + target, "cmis:relationship", properties["cmis:objectTypeId"], target);
        }

        private XElement AppendContent(EcmDocument d, System.Collections.Specialized.NameValueCollection q, string disposition, byte[] input)
        {
            if (d.Locked) throw new EcmError(409, "Document " + d.DocID + " is locked");
            var name = Regex.Match(disposition ?? "", "filename=\"([^\"]*)\"").Groups[1].Value;
            if (d.Pages.Count == 0 || q["reset"] == "true")
                d.Pages = new List<EcmPage> { new EcmPage { Extension = System.IO.Path.GetExtension(name).TrimStart('.') } };
            if (q["isLastChunk"] != "true")
                d.Pages[0].Content = d.Pages[0].Content.Concat(input).ToArray();
            return new XElement("append", new XElement("id", "document-" + d.DocID), new XElement("updated", DateTime.UtcNow.ToString("o")), new XElement("content", d.Pages[0].Content.Length));
        }

        private XElement TypeDefinition(string id)
        {
            var properties = new List<(string Id, string Name, string Type, string Updatability)>
            {
                ("cmis:objectId", "Object Id", "id", "readonly"), ("cmis:name", "Name", "string", "readwrite"), ("cmis:description", "Description", "string", "readwrite")
            };
            switch ((id ?? "").ToLowerInvariant())
            {
                case "t1documenttype":
                    properties.AddRange(new[] { ("cmis:precis", "Precis", "string", "readwrite"), ("cmis:classId", "Class", "integer", "readwrite"),
                        ("cmis:author", "Author", "string", "readwrite"), ("cmis:documentDate", "Document Date", "datetime", "readwrite"),
                        ("cmis:registered", "Registered", "boolean", "readwrite"), ("cmis:lockedSeq", "Locked", "integer", "readwrite"),
                        ("cmis:documentId", "Document ID", "integer", "readonly"), ("cmis:documentSetId", "Document Set ID", "integer", "readonly"),
                        ("cmis:qapId", "Quick Add Profile", "integer", "oncreate"), ("cmis:typeIdDescription", "Type", "string", "oncreate") });
                    properties.AddRange(DocumentFields.Select(f => ("cmis:" + f.Name, f.Caption, "string", "readwrite")));
                    break;
                case "t1foldertype":
                    properties.AddRange(new[] { ("cmis:documentSetId", "Document Set ID", "integer", "readonly"), ("cmis:precis", "Precis", "string", "readwrite"),
                        ("cmis:author", "Author", "string", "readwrite") });
                    break;
                case "t1indexentrytype":
                    properties.AddRange(new[] { ("cmis:indexNumber", "Index", "integer", "readonly"), ("cmis:levelNumber", "Level", "integer", "readonly") });
                    break;
                default:
                    throw new EcmError(404, "No type '" + id + "'");
            }
            return new XElement(Cmisra + "type", new XElement(Cmis + "id", id), new XElement(Cmis + "displayName", id),
                properties.Select(p => new XElement(Cmis + ("property" + (p.Type == "datetime" ? "DateTime" : char.ToUpperInvariant(p.Type[0]) + p.Type.Substring(1)) + "Definition"),
                    new XElement(Cmis + "id", p.Id), new XElement(Cmis + "localName", p.Id), new XElement(Cmis + "queryName", p.Id), new XElement(Cmis + "displayName", p.Name),
                    new XElement(Cmis + "propertyType", p.Type), new XElement(Cmis + "cardinality", "single"), new XElement(Cmis + "updatability", p.Updatability == "oncreate" ? "OnCreate" : p.Updatability),
                    new XElement(Cmis + "required", "false"), new XElement(Cmis + "queryable", "true"))));
        }

        /// <summary>Every index entry of every view (index number = the view's place), its level ids and field values.</summary>
        private IEnumerable<CmisObject> IndexEntries()
        {
            IEnumerable<CmisObject> Walk(EcmView view, int number, EcmRecord record, string[] ids, int level)
            {
                ids = (string[])ids.Clone();
                ids[level - 1] = record.ID.ToString(CultureInfo.InvariantCulture);
                var entry = new CmisObject("indexentry-" + string.Join("-", ids) + "-" + number, "cmis:item", "t1indexentrytype", record.Description)
                    .Add("cmis:description", "String", record.Description).Add("cmis:indexNumber", "Integer", number).Add("cmis:levelNumber", "Integer", level);
                for (int i = 0; i < 6; i++)
                    entry.Add("cmis:indexLevelEntryId" + (i + 1), "Integer", ids[i] == "x" ? null : (object)int.Parse(ids[i], CultureInfo.InvariantCulture));
                for (int i = 0; i < view.Fields.Count; i++)
                    entry.Add(UserProperty(view.Fields[i], i + 1), "String", record.Values.TryGetValue(view.Fields[i].Name, out var v) ? v : null);
                yield return entry;
                foreach (var child in record.Children)
                    foreach (var e in Walk(view, number, child, ids, level + 1))
                        yield return e;
            }
            return Views.SelectMany((v, i) => v.Records.SelectMany(r => Walk(v, i + 1, r, Enumerable.Repeat("x", 6).ToArray(), 1)));
        }

        /// <summary>A view field's numbered user property on index entries, by its type: cmis:userText1, cmis:userInteger2, ...</summary>
        private static string UserProperty(EcmField field, int number) =>
            (field.Type == DASFieldType.FieldDate ? "cmis:userDate" : field.Type == DASFieldType.FieldLong || field.Type == DASFieldType.FieldShort ? "cmis:userInteger" : "cmis:userText") + number;

        /// <summary>The field details of every view: name, caption, shown or not, number and type code (4 integer, 8 date, 10 text).</summary>
        private IEnumerable<CmisObject> FieldDetails() => Views.SelectMany((v, i) => v.Fields.Select((f, j) =>
            new CmisObject("fielddetail-" + (i + 1) + "-" + (j + 1), "cmis:item", "t1fielddetailtype", f.Name)
                .Add("cmis:defaultCaption", "String", f.Caption).Add("cmis:display", "Boolean", f.Display).Add("cmis:indexNumber", "Integer", i + 1)
                .Add("cmis:userFieldNumber", "Integer", j + 1).Add("cmis:levelNumber", "Integer", 1)
                .Add("cmis:fieldType", "Integer", UserProperty(f, j + 1).StartsWith("cmis:userDate") ? 8 : UserProperty(f, j + 1).StartsWith("cmis:userInteger") ? 4 : 10)));

        private IEnumerable<CmisObject> Query(string statement)
        {
            var match = Regex.Match(statement ?? "", @"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!match.Success) throw new EcmError(400, "Unsupported query '" + statement + "'");
            IEnumerable<CmisObject> objects;
            switch (match.Groups[1].Value.ToLowerInvariant())
            {
                case "t1foldertype": objects = Documents.GroupBy(d => d.DocSetID).Select(g => SetObject(g.OrderByDescending(d => d.Version).First())).ToList(); break;
                case "t1indexentrytype": objects = IndexEntries().ToList(); break;
                case "t1documenttype": objects = Documents.Select(DocumentObject).ToList(); break;
                case "t1fielddetailtype": objects = FieldDetails().ToList(); break;
                default: throw new EcmError(400, "Cannot query type '" + match.Groups[1].Value + "'");
            }
            var where = match.Groups[2].Value.Trim();
            while (where.StartsWith("(") && where.EndsWith(")")) where = where.Substring(1, where.Length - 2).Trim();
            if (where.Length == 0) return objects;
            // Only AND joins conditions here; the CMIS query language also has select lists, OR,
            // NOT, IN, IS NULL and ORDER BY, which this parser does not recognise as such.
            var conditions = Regex.Split(where, @"\s+AND\s+", RegexOptions.IgnoreCase).Select(c => c.Trim().Trim('(', ')').Trim())
                .Select(c => Regex.Match(c, @"^([\w:]+)\s*(=|<>|<=|>=|<|>|\s+LIKE\s+)\s*(.+)$", RegexOptions.IgnoreCase))
                .Select(m => m.Success ? (Property: m.Groups[1].Value, Op: m.Groups[2].Value.Trim().ToUpperInvariant(), Value: m.Groups[3].Value.Trim().Trim('\''))
                                       : throw new EcmError(400, "Unsupported condition in '" + where + "'")).ToList();
            return objects.Where(o => conditions.All(c => Compare(o[c.Property], c.Op, c.Value)));
        }

        private static bool Compare(object value, string op, string operand)
        {
            if (value == null) return false;
            // Only '%' becomes a wildcard here, so '_' matches an underscore; in CMIS queries '_'
            // is also a wildcard for exactly one character.
            if (op == "LIKE")
                return Regex.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture), "^" + Regex.Escape(operand).Replace("%", ".*") + "$", RegexOptions.IgnoreCase);
            int order = value is int || value is long
                ? Convert.ToInt64(value).CompareTo(long.Parse(operand, CultureInfo.InvariantCulture))
                : string.Compare(Convert.ToString(value, CultureInfo.InvariantCulture), operand, StringComparison.OrdinalIgnoreCase);
            switch (op)
            {
                case "=": return order == 0;
                case "<>": return order != 0;
                case "<": return order < 0;
                case ">": return order > 0;
                case "<=": return order <= 0;
                default: return order >= 0;
            }
        }
    }
}
