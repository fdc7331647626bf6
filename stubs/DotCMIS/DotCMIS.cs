// Stand-in for DotCMIS, the Apache Chemistry CMIS client library for .NET: the members that the VelviNix ECM connector
// calls, as a client of a CMIS AtomPub binding. The service document names the repository and its URI templates
// (objectbyid, objectbypath, query, typebyid); objects are Atom entries holding cmisra:object properties, with links
// to their children (down), content (edit-media), versions (version-history) and relationships.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using DotCMIS.Binding;
using DotCMIS.Client;
using DotCMIS.Client.Impl;
using DotCMIS.Client.Impl.Cache;
using DotCMIS.Data;
using DotCMIS.Data.Impl;
using DotCMIS.Enums;
using DotCMIS.Exceptions;

namespace DotCMIS
{
    public static class SessionParameter
    {
        public const string BindingType = "org.apache.chemistry.dotcmis.binding.spi.type";
        public const string AtomPubUrl = "org.apache.chemistry.dotcmis.binding.atompub.url";
        public const string RepositoryId = "org.apache.chemistry.dotcmis.session.repository.id";
        public const string CompressionEnabled = "org.apache.chemistry.dotcmis.binding.compression";
        public const string User = "org.apache.chemistry.dotcmis.user";
        public const string Password = "org.apache.chemistry.dotcmis.password";
    }

    public static class BindingType
    {
        public const string AtomPub = "atompub";
    }

    internal static class Ns
    {
        public static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        public static readonly XNamespace App = "http://www.w3.org/2007/app";
        public static readonly XNamespace Cmis = "http://docs.oasis-open.org/ns/cmis/core/200908/";
        public static readonly XNamespace Cmisra = "http://docs.oasis-open.org/ns/cmis/restatom/200908/";
    }
}

namespace DotCMIS.Enums
{
    public enum PropertyType { Boolean, Id, Integer, DateTime, Decimal, Html, String, Uri }

    public enum IncludeRelationshipsFlag { None, Source, Target, Both }

    [Flags]
    public enum Updatability { ReadOnly = 1, ReadWrite = 2, WhenCheckedOut = 4, OnCreate = 8 }

    public enum Cardinality { Single, Multi }
}

namespace DotCMIS.Exceptions
{
    public class CmisBaseException : Exception
    {
        public long? Code { get; }
        public string ErrorContent { get; }

        public CmisBaseException(string message, long? code, string error_content) : base(message)
        {
            Code = code;
            ErrorContent = error_content;
        }
    }
}

namespace DotCMIS.Binding
{
    public interface IAuthenticationProvider
    {
        /// <summary>Adds the credentials to a request (an HttpWebRequest).</summary>
        void Authenticate(object connection);
    }

    public interface ICmisBinding
    {
        IAuthenticationProvider GetAuthenticationProvider();
    }

    internal class BasicAuthenticationProvider : IAuthenticationProvider
    {
        private readonly string _user, _password;

        public BasicAuthenticationProvider(string user, string password)
        {
            _user = user;
            _password = password;
        }

        public void Authenticate(object connection)
        {
            if (connection is HttpWebRequest request && _user != null)
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_user + ":" + _password));
        }
    }
}

namespace DotCMIS.Data
{
    public interface IRepositoryInfo
    {
        string Id { get; }
        string RootFolderId { get; }
    }

    public interface IPropertyDefinition
    {
        string Id { get; }
        string LocalName { get; }
        string QueryName { get; }
        string DisplayName { get; }
        PropertyType PropertyType { get; }
        Cardinality Cardinality { get; }
        Updatability? Updatability { get; }
        bool? IsRequired { get; }
        bool? IsQueryable { get; }
    }

    public interface IPropertyStringDefinition : IPropertyDefinition
    {
        long? MaxLength { get; }
    }

    public interface IPropertyData
    {
        string Id { get; }
        string LocalName { get; }
        string DisplayName { get; }
        string QueryName { get; }
        IList<object> Values { get; }
        object FirstValue { get; }
    }

}

namespace DotCMIS.Data.Impl
{
    public interface IContentStream
    {
        string FileName { get; set; }
        string MimeType { get; set; }
        long? Length { get; set; }
        Stream Stream { get; set; }
    }

    public class ContentStream : IContentStream
    {
        public string FileName { get; set; }
        public string MimeType { get; set; }
        public long? Length { get; set; }
        public Stream Stream { get; set; }
    }
}

namespace DotCMIS.Client.Impl.Cache
{
    /// <summary>The object cache a session may be given; this stand-in's sessions cache nothing.</summary>
    public interface ICache
    {
    }
}

namespace DotCMIS.Client
{
    public static class PropertyIds
    {
        public const string ObjectId = "cmis:objectId";
        public const string Description = "cmis:description";
        public const string Name = "cmis:name";
        public const string ObjectTypeId = "cmis:objectTypeId";
        public const string BaseTypeId = "cmis:baseTypeId";
    }

    public interface IObjectId
    {
        string Id { get; }
    }

    public interface IOperationContext
    {
        HashSet<string> Filter { get; }
        int MaxItemsPerPage { get; }
    }

    public interface IItemEnumerable<T> : IEnumerable<T>
    {
        long TotalNumItems { get; }
    }

    public interface ITree<T>
    {
        T Item { get; }
        IList<ITree<T>> Children { get; }
    }

    public interface IProperty : IPropertyData
    {
        PropertyType PropertyType { get; }
        bool IsMultiValued { get; }
        object Value { get; }
        string ValueAsString { get; }
    }

    public interface IObjectType
    {
        string Id { get; }
        string DisplayName { get; }
        IList<IPropertyDefinition> PropertyDefinitions { get; }
    }

    public interface ICmisObject : IObjectId
    {
        string Name { get; }
        IList<IProperty> Properties { get; }
        IProperty GetProperty(string property_id);
        object GetPropertyValue(string property_id);
        ICmisObject UpdateProperties(IDictionary<string, object> properties, bool refresh = true);
    }

    public interface IFileableCmisObject : ICmisObject
    {
    }

    public interface IFolder : IFileableCmisObject
    {
        IItemEnumerable<ICmisObject> GetChildren(IOperationContext context, bool refresh);
    }

    public interface IDocument : IFileableCmisObject
    {
        bool? IsLatestVersion { get; }
        string VersionLabel { get; }
        IList<IDocument> GetAllVersions(IOperationContext context);
        IContentStream GetContentStream();
    }

    public interface IQueryResult
    {
        IList<IPropertyData> Properties { get; }
        object GetPropertyValueById(string property_id);
    }

    public interface ISession
    {
        IRepositoryInfo RepositoryInfo { get; }
        ICmisBinding Binding { get; }
        ICmisObject GetObject(string object_id);
        ICmisObject GetObject(IObjectId object_id);
        ICmisObject GetObject(string object_id, IOperationContext context);
        ICmisObject GetObject(IObjectId object_id, IOperationContext context);
        ICmisObject GetObjectByPath(string path, IOperationContext context);
        IObjectType GetTypeDefinition(string type_id);
        IItemEnumerable<IQueryResult> Query(string statement, bool search_all_versions, IOperationContext context);
        IObjectId CreateItem(IDictionary<string, object> properties, IObjectId folder_id);
        IObjectId CreateRelationship(IDictionary<string, object> properties);
    }
}

namespace DotCMIS.Client.Impl
{
    public class ObjectId : IObjectId
    {
        public string Id { get; }

        public ObjectId(string id)
        {
            Id = id;
        }
    }

    public class OperationContext : IOperationContext
    {
        public HashSet<string> Filter { get; }
        public int MaxItemsPerPage { get; }

        /// <summary>
        /// Only the filter and the page size are kept. The ACL, allowable-action, policy,
        /// relationship, rendition, path-segment, ordering and cache arguments are ignored, whereas
        /// the DotCMIS OperationContext stores each of them and requests them from the server.
        /// </summary>
        public OperationContext(HashSet<string> filter, bool include_acls, bool include_allowable_actions, bool include_policies,
            IncludeRelationshipsFlag include_relationships, HashSet<string> rendition_filter, bool include_path_segments,
            string order_by, bool cache_enabled, int max_items_per_page)
        {
            Filter = filter;
            MaxItemsPerPage = max_items_per_page;
        }
    }

    public class SessionFactory
    {
        public static SessionFactory NewInstance() => new SessionFactory();

        public ISession CreateSession(IDictionary<string, string> parameters) => CreateSession(parameters, null, null, null);

        /// <summary>
        /// Anything but the AtomPub binding throws here, while DotCMIS also supports the Web
        /// Services binding. The object factory and cache arguments are ignored, so objects are
        /// read again on every call.
        /// </summary>
        public ISession CreateSession(IDictionary<string, string> parameters, object object_factory, IAuthenticationProvider authentication_provider, ICache cache)
        {
            if (!parameters.TryGetValue(SessionParameter.BindingType, out var binding) || binding != BindingType.AtomPub)
                throw new ArgumentException("Only the AtomPub binding is supported");
            parameters.TryGetValue(SessionParameter.User, out var user);
            parameters.TryGetValue(SessionParameter.Password, out var password);
            var session = new Session(parameters[SessionParameter.AtomPubUrl], authentication_provider ?? new BasicAuthenticationProvider(user, password));
            session.Connect(parameters[SessionParameter.RepositoryId]);
            return session;
        }
    }

    internal class Session : ISession, ICmisBinding, IRepositoryInfo
    {
        private readonly string _serviceUrl;
        private readonly IAuthenticationProvider _auth;
        private readonly Dictionary<string, string> _templates = new Dictionary<string, string>();

        public string Id { get; private set; }
        public string RootFolderId { get; private set; }
        public IRepositoryInfo RepositoryInfo => this;
        public ICmisBinding Binding => this;

        public Session(string service_url, IAuthenticationProvider auth)
        {
            _serviceUrl = service_url;
            _auth = auth;
        }

        public IAuthenticationProvider GetAuthenticationProvider() => _auth;

        internal void Connect(string repository_id)
        {
            var workspace = Send("GET", _serviceUrl, null).Root.Elements(Ns.App + "workspace")
                .FirstOrDefault(w => (string)w.Element(Ns.Cmisra + "repositoryInfo")?.Element(Ns.Cmis + "repositoryId") == repository_id)
                ?? throw new CmisBaseException("Repository '" + repository_id + "' not found", 404, null);
            var info = workspace.Element(Ns.Cmisra + "repositoryInfo");
            Id = repository_id;
            RootFolderId = (string)info.Element(Ns.Cmis + "rootFolderId");
            foreach (var template in workspace.Elements(Ns.Cmisra + "uritemplate"))
                _templates[(string)template.Element(Ns.Cmisra + "type")] = (string)template.Element(Ns.Cmisra + "template");
        }

        private string Template(string type, params (string Name, string Value)[] values)
        {
            var url = _templates[type];
            foreach (var (name, value) in values)
                url = url.Replace("{" + name + "}", Uri.EscapeDataString(value ?? ""));
            return url;
        }

        /// <summary>
        /// Every HTTP failure surfaces as a plain CmisBaseException carrying the status code.
        /// DotCMIS instead maps failures to its specific subclasses, such as
        /// CmisObjectNotFoundException or CmisPermissionDeniedException, so catch clauses for those
        /// types never fire against this stub.
        /// </summary>
        internal XDocument Send(string method, string url, XElement body)
        {
            var request = WebRequest.CreateHttp(url);
            request.Method = method;
            _auth.Authenticate(request);
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(body.ToString());
                request.ContentType = "application/atom+xml;type=entry";
                request.ContentLength = bytes.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            try
            {
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                    return XDocument.Load(stream);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                string content;
                using (var reader = new StreamReader(response.GetResponseStream()))
                    content = reader.ReadToEnd();
                throw new CmisBaseException(response.StatusDescription + ": " + content, (long)response.StatusCode, content);
            }
        }

        /// <summary>
        /// The whole response is copied into memory before returning, unlike DotCMIS, which hands
        /// back the network stream. A large document therefore occupies its full size in memory
        /// here.
        /// </summary>
        internal Stream Download(string url, out string mime_type)
        {
            var request = WebRequest.CreateHttp(url);
            _auth.Authenticate(request);
            var response = request.GetResponse();
            mime_type = response.ContentType;
            var copy = new MemoryStream();
            using (response)
            using (var stream = response.GetResponseStream())
                stream.CopyTo(copy);
            copy.Position = 0;
            return copy;
        }

        internal CmisObject ToObject(XElement entry)
        {
            var properties = CmisObject.ReadProperties(entry);
            var base_type = (string)properties.FirstOrDefault(p => p.Id == PropertyIds.BaseTypeId)?.FirstValue;
            switch (base_type)
            {
                case "cmis:folder": return new Folder(this, entry, properties);
                case "cmis:document": return new Document(this, entry, properties);
                case "cmis:item": return new Item(this, entry, properties);
                default: return new CmisObject(this, entry, properties);
            }
        }

        public ICmisObject GetObject(string object_id) => GetObject(object_id, null);
        public ICmisObject GetObject(IObjectId object_id) => GetObject(object_id.Id, null);
        public ICmisObject GetObject(IObjectId object_id, IOperationContext context) => GetObject(object_id.Id, context);

        public ICmisObject GetObject(string object_id, IOperationContext context) =>
            ToObject(Send("GET", Template("objectbyid", ("id", object_id), ("filter", Filter(context))), null).Root);

        public ICmisObject GetObjectByPath(string path, IOperationContext context) =>
            ToObject(Send("GET", Template("objectbypath", ("path", path), ("filter", Filter(context))), null).Root);

        private static string Filter(IOperationContext context) => context?.Filter == null ? "" : string.Join(",", context.Filter);

        public IObjectType GetTypeDefinition(string type_id) =>
            new ObjectType(Send("GET", Template("typebyid", ("id", type_id)), null).Root.Element(Ns.Cmisra + "type"));

        /// <summary>
        /// A single request fetches at most MaxItemsPerPage results (100 without a context), and
        /// nothing further is loaded on enumeration. DotCMIS pages through the remaining results
        /// lazily as the caller iterates.
        /// </summary>
        public IItemEnumerable<IQueryResult> Query(string statement, bool search_all_versions, IOperationContext context)
        {
            var feed = Send("GET", Template("query", ("q", statement), ("searchAllVersions", search_all_versions ? "true" : "false"),
                                            ("maxItems", (context?.MaxItemsPerPage ?? 100).ToString(CultureInfo.InvariantCulture))), null).Root;
            return new ItemList<IQueryResult>(feed.Elements(Ns.Atom + "entry").Select(e => (IQueryResult)new QueryResult(CmisObject.ReadProperties(e))));
        }

        public IObjectId CreateItem(IDictionary<string, object> properties, IObjectId folder_id)
        {
            var folder = (CmisObject)GetObject(folder_id);
            return new ObjectId(ToObject(Send("POST", folder.Link("down"), CmisObject.Entry(properties)).Root).Id);
        }

        public IObjectId CreateRelationship(IDictionary<string, object> properties)
        {
            var source = (CmisObject)GetObject(Convert.ToString(properties["cmis:sourceId"], CultureInfo.InvariantCulture));
            return new ObjectId(ToObject(Send("POST", source.Link("relationships"), CmisObject.Entry(properties)).Root).Id);
        }
    }

    internal class ItemList<T> : List<T>, IItemEnumerable<T>
    {
        public ItemList(IEnumerable<T> items) : base(items) { }
        /// <summary>
        /// This is only the count of entries fetched in one response. DotCMIS reports the server's
        /// numItems total, or -1 when the server does not give one.
        /// </summary>
        public long TotalNumItems => Count;
    }

    internal class PropertyData : IProperty
    {
        public string Id { get; set; }
        public string LocalName { get; set; }
        public string DisplayName { get; set; }
        public string QueryName { get; set; }
        public PropertyType PropertyType { get; set; }
        public IList<object> Values { get; set; } = new List<object>();
        public object FirstValue => Values.FirstOrDefault();
        /// <summary>
        /// This is inferred from the number of values. A multi-valued property holding one value
        /// therefore reads as single, and Value returns the bare value. DotCMIS takes multiplicity
        /// from the property definition's cardinality and returns a list for every multi-valued
        /// property.
        /// </summary>
        public bool IsMultiValued => Values.Count > 1;
        public object Value => IsMultiValued ? Values : FirstValue;
        public string ValueAsString => FirstValue == null ? null : Convert.ToString(FirstValue, CultureInfo.InvariantCulture);
    }

    internal class QueryResult : IQueryResult
    {
        private readonly List<PropertyData> _properties;

        public QueryResult(List<PropertyData> properties)
        {
            _properties = properties;
        }

        public IList<IPropertyData> Properties => _properties.Cast<IPropertyData>().ToList();

        public object GetPropertyValueById(string property_id) => _properties.FirstOrDefault(p => p.Id == property_id)?.FirstValue;
    }

    public class CmisObject : ICmisObject
    {
        private static readonly Dictionary<string, PropertyType> KINDS = new Dictionary<string, PropertyType>
        {
            ["propertyBoolean"] = PropertyType.Boolean, ["propertyId"] = PropertyType.Id, ["propertyInteger"] = PropertyType.Integer,
            ["propertyDateTime"] = PropertyType.DateTime, ["propertyDecimal"] = PropertyType.Decimal, ["propertyHtml"] = PropertyType.Html,
            ["propertyString"] = PropertyType.String, ["propertyUri"] = PropertyType.Uri
        };

        internal readonly Session _session;
        internal XElement _entry;
        private List<PropertyData> _properties;

        internal CmisObject(Session session, XElement entry, List<PropertyData> properties)
        {
            _session = session;
            _entry = entry;
            _properties = properties;
        }

        public string Id => (string)GetPropertyValue(PropertyIds.ObjectId);
        public string Name => (string)GetPropertyValue(PropertyIds.Name);
        public IList<IProperty> Properties => _properties.Cast<IProperty>().ToList();
        public IProperty GetProperty(string property_id) => _properties.FirstOrDefault(p => p.Id == property_id);
        public object GetPropertyValue(string property_id) => GetProperty(property_id)?.FirstValue;

        internal string Link(string rel) => (string)_entry.Elements(Ns.Atom + "link").FirstOrDefault(l => (string)l.Attribute("rel") == rel)?.Attribute("href")
                                            ?? throw new CmisBaseException("Object '" + Id + "' has no " + rel + " link", null, null);

        public ICmisObject UpdateProperties(IDictionary<string, object> properties, bool refresh)
        {
            _entry = _session.Send("PUT", Link("edit"), Entry(properties)).Root;
            _properties = ReadProperties(_entry);
            return this;
        }

        internal static List<PropertyData> ReadProperties(XElement entry)
        {
            var properties = entry.Element(Ns.Cmisra + "object")?.Element(Ns.Cmis + "properties");
            if (properties == null)
                return new List<PropertyData>();
            return properties.Elements().Select(p =>
            {
                var type = KINDS[p.Name.LocalName];
                return new PropertyData
                {
                    Id = (string)p.Attribute("propertyDefinitionId"), LocalName = (string)p.Attribute("localName"),
                    DisplayName = (string)p.Attribute("displayName"), QueryName = (string)p.Attribute("queryName"), PropertyType = type,
                    Values = p.Elements(Ns.Cmis + "value").Select(v => Parse(type, v.Value)).ToList()
                };
            }).ToList();
        }

        private static object Parse(PropertyType type, string text)
        {
            switch (type)
            {
                case PropertyType.Boolean: return bool.Parse(text);
                case PropertyType.Integer: return long.Parse(text, CultureInfo.InvariantCulture);
                case PropertyType.Decimal: return decimal.Parse(text, CultureInfo.InvariantCulture);
                case PropertyType.DateTime: return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                default: return text;
            }
        }

        /// <summary>
        /// Each property's XML type is guessed from the CLR type of its first value, not from the
        /// object type's definitions as DotCMIS does. A null value or an empty list becomes
        /// propertyString; for example, an id passed as a string is sent as propertyString rather
        /// than propertyId.
        /// </summary>
        internal static XElement Entry(IDictionary<string, object> properties) =>
            new XElement(Ns.Atom + "entry",
                new XElement(Ns.Cmisra + "object",
                    new XElement(Ns.Cmis + "properties", properties.Select(p =>
                    {
                        var values = p.Value is IEnumerable list && !(p.Value is string) ? list.Cast<object>() : new[] { p.Value };
                        return new XElement(Ns.Cmis + "property" + Kind(values.FirstOrDefault()), new XAttribute("propertyDefinitionId", p.Key),
                            values.Where(v => v != null).Select(v => new XElement(Ns.Cmis + "value", Format(v))));
                    }))));

        private static string Kind(object value)
        {
            switch (value)
            {
                case bool _: return "Boolean";
                case int _: case long _: case short _: return "Integer";
                case decimal _: case double _: case float _: return "Decimal";
                case DateTime _: return "DateTime";
                default: return "String";
            }
        }

        private static string Format(object value) => value is DateTime date ? date.ToString("o", CultureInfo.InvariantCulture)
                                                       : value is bool flag ? (flag ? "true" : "false")
                                                       : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    /// <summary>A CMIS 1.1 item (quick add profiles, note templates).</summary>
    public class Item : CmisObject, IFileableCmisObject
    {
        internal Item(Session session, XElement entry, List<PropertyData> properties) : base(session, entry, properties) { }
    }

    internal class Folder : CmisObject, IFolder
    {
        public Folder(Session session, XElement entry, List<PropertyData> properties) : base(session, entry, properties) { }

        /// <summary>
        /// The context and refresh arguments are ignored, and only the single feed returned by the
        /// down link is read, with no further pages. DotCMIS pages children lazily and applies the
        /// context's filter.
        /// </summary>
        public IItemEnumerable<ICmisObject> GetChildren(IOperationContext context, bool refresh) =>
            new ItemList<ICmisObject>(_session.Send("GET", Link("down"), null).Root.Elements(Ns.Atom + "entry").Select(e => (ICmisObject)_session.ToObject(e)));
    }

    internal class Document : CmisObject, IDocument
    {
        public Document(Session session, XElement entry, List<PropertyData> properties) : base(session, entry, properties) { }

        public bool? IsLatestVersion => GetPropertyValue("cmis:isLatestVersion") as bool?;
        public string VersionLabel => GetPropertyValue("cmis:versionLabel") as string;

        public IList<IDocument> GetAllVersions(IOperationContext context) =>
            _session.Send("GET", Link("version-history"), null).Root.Elements(Ns.Atom + "entry").Select(e => (IDocument)_session.ToObject(e)).ToList();

        public IContentStream GetContentStream()
        {
            var stream = _session.Download(Link("edit-media"), out var mime_type);
            return new Data.Impl.ContentStream
            {
                FileName = GetPropertyValue("cmis:contentStreamFileName") as string, MimeType = mime_type, Length = stream.Length, Stream = stream
            };
        }
    }

    internal class ObjectType : IObjectType
    {
        public string Id { get; }
        public string DisplayName { get; }
        public IList<IPropertyDefinition> PropertyDefinitions { get; }

        public ObjectType(XElement type)
        {
            Id = (string)type.Element(Ns.Cmis + "id");
            DisplayName = (string)type.Element(Ns.Cmis + "displayName");
            PropertyDefinitions = type.Elements().Where(e => e.Name.LocalName.EndsWith("Definition")).Select(d => (IPropertyDefinition)new PropertyDefinition
            {
                Id = (string)d.Element(Ns.Cmis + "id"), LocalName = (string)d.Element(Ns.Cmis + "localName"), QueryName = (string)d.Element(Ns.Cmis + "queryName"),
                DisplayName = (string)d.Element(Ns.Cmis + "displayName"),
                PropertyType = (PropertyType)Enum.Parse(typeof(PropertyType), (string)d.Element(Ns.Cmis + "propertyType"), true),
                Cardinality = (string)d.Element(Ns.Cmis + "cardinality") == "multi" ? Cardinality.Multi : Cardinality.Single,
                Updatability = (Updatability)Enum.Parse(typeof(Updatability), (string)d.Element(Ns.Cmis + "updatability"), true),
                IsRequired = (bool?)d.Element(Ns.Cmis + "required"), IsQueryable = (bool?)d.Element(Ns.Cmis + "queryable"),
                MaxLength = (long?)d.Element(Ns.Cmis + "maxLength")
            }).ToList();
        }
    }

    internal class PropertyDefinition : IPropertyStringDefinition
    {
        public long? MaxLength { get; set; }
        public string Id { get; set; }
        public string LocalName { get; set; }
        public string QueryName { get; set; }
        public string DisplayName { get; set; }
        public PropertyType PropertyType { get; set; }
        public Cardinality Cardinality { get; set; }
        public Updatability? Updatability { get; set; }
        public bool? IsRequired { get; set; }
        public bool? IsQueryable { get; set; }
    }
}
