// CMIS 1.0 web services: the schema types that CmisConnector and the clients in this folder use,
// written from those callers and the OASIS CMIS 1.0 messaging/core schemas.
namespace AlfrescoPlugin.CMISWebServices10 {
    using System.Xml.Serialization;
    
    // The CMIS 1.0 schema types (core and messaging namespaces) that the service ports carry.
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisExtensionType {
        /// <summary>
        /// XmlAnyElement collects every child element that no named member claims.
        /// Repository-specific extension XML therefore passes through as raw XmlElement nodes.
        /// </summary>
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisFaultType {
        /// <summary>
        /// The type is a non-nullable enum with no Specified companion, so it is always written. An
        /// incoming type text that matches none of the enumServiceException names makes
        /// deserialization fail.
        /// </summary>
        public enumServiceException type;
        /// <summary>
        /// DataType "integer" keeps xs:integer as a string, so any size of code is carried without
        /// overflow; callers must parse it themselves.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string code;
        public string message;
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// XmlSerializer maps enum members by their exact names unless XmlEnum overrides them. Renaming
    /// a member here changes the text read and written on the wire.
    /// </summary>
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public enum enumServiceException {
        constraint, nameConstraintViolation, contentAlreadyExists, filterNotValid, invalidArgument, notSupported,
        objectNotFound, permissionDenied, runtime, storage, streamNotSupported, updateConflict, versioning,
    }
    
    /// <summary>
    /// The values are lower-case because they must equal the schema's enumeration text; for
    /// example, checkedout is serialized as "checkedout".
    /// </summary>
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumVersioningState { none, checkedin, checkedout, major, minor }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumIncludeRelationships { none, source, target, both }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumUnfileObject { unfile, deletesinglefiled, delete }
    
    /// <summary>
    /// The member repositorydetermined is written as "repositorydetermined", with no separator,
    /// because the name is the wire value.
    /// </summary>
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumACLPropagation { repositorydetermined, objectonly, propagate }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumRelationshipDirection { source, target, either }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumPropertyType { boolean, id, integer, datetime, @decimal, html, @string, uri }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumUpdatability { @readonly, readwrite, whencheckedout, oncreate }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumCardinality { single, multi }
    
    /// <summary>
    /// A C# identifier cannot contain a colon, so each member needs XmlEnum to carry the prefixed
    /// wire name.
    /// </summary>
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public enum enumBaseObjectTypeIds {
        /// <summary>
        /// For example, cmisdocument reads and writes as "cmis:document"; an unlisted base id text
        /// fails deserialization.
        /// </summary>
        [XmlEnum("cmis:document")] cmisdocument,
        [XmlEnum("cmis:folder")] cmisfolder,
        [XmlEnum("cmis:relationship")] cmisrelationship,
        [XmlEnum("cmis:policy")] cmispolicy,
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertiesType {
        /// <summary>
        /// Several XmlElement attributes on one flat array make a choice. Each child element's name
        /// selects the subclass to build: a propertyString element becomes a cmisPropertyString in
        /// Items. On write, the runtime type picks the element name, and document order is kept in
        /// the array.
        /// </summary>
        [XmlElement("propertyBoolean", typeof(cmisPropertyBoolean))]
        [XmlElement("propertyDateTime", typeof(cmisPropertyDateTime))]
        [XmlElement("propertyDecimal", typeof(cmisPropertyDecimal))]
        [XmlElement("propertyHtml", typeof(cmisPropertyHtml))]
        [XmlElement("propertyId", typeof(cmisPropertyId))]
        [XmlElement("propertyInteger", typeof(cmisPropertyInteger))]
        [XmlElement("propertyString", typeof(cmisPropertyString))]
        [XmlElement("propertyUri", typeof(cmisPropertyUri))]
        public cmisProperty[] Items;
        /// <summary>
        /// This catches any child element that is not one of the eight property element names
        /// above.
        /// </summary>
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;
    }
    
    [XmlInclude(typeof(cmisPropertyBoolean))]
    [XmlInclude(typeof(cmisPropertyDateTime))]
    [XmlInclude(typeof(cmisPropertyDecimal))]
    [XmlInclude(typeof(cmisPropertyHtml))]
    [XmlInclude(typeof(cmisPropertyId))]
    [XmlInclude(typeof(cmisPropertyInteger))]
    [XmlInclude(typeof(cmisPropertyString))]
    [XmlInclude(typeof(cmisPropertyUri))]
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisProperty {
        /// <summary>
        /// All four identifiers are XML attributes of the property element, not child elements, and
        /// each may be absent.
        /// </summary>
        [XmlAttribute()]
        public string propertyDefinitionId;
        [XmlAttribute()]
        public string localName;
        [XmlAttribute()]
        public string displayName;
        [XmlAttribute()]
        public string queryName;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyBoolean : cmisProperty {
        /// <summary>
        /// Each value child element becomes one array entry, with no wrapper element. A
        /// single-valued property carries one entry and a multi-valued one carries several.
        /// </summary>
        [XmlElement("value")]
        public bool[] value;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyDateTime : cmisProperty {
        /// <summary>
        /// XmlSerializer writes these as xs:dateTime, and each value's DateTimeKind decides whether
        /// an offset or "Z" is appended.
        /// </summary>
        [XmlElement("value")]
        public System.DateTime[] value;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyDecimal : cmisProperty {
        /// <summary>
        /// Decimal maps to xs:decimal, so fractional values keep their exact digits rather than
        /// going through binary floating point.
        /// </summary>
        [XmlElement("value")]
        public decimal[] value;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyHtml : cmisProperty {
        /// <summary>
        /// HTML content is kept as plain strings; the XML writer escapes markup characters, so no
        /// HTML is parsed here.
        /// </summary>
        [XmlElement("value")]
        public string[] value;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyId : cmisProperty {
        /// <summary>
        /// Ids are opaque strings, and nothing in these types checks their format.
        /// </summary>
        [XmlElement("value")]
        public string[] value;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyInteger : cmisProperty {
        /// <summary>
        /// The values are kept as strings for the same reason as the fault code. A value such as
        /// "12345678901234567890" exceeds long but still passes through unchanged.
        /// </summary>
        [XmlElement("value", DataType="integer")]
        public string[] value;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyString : cmisProperty {
        [XmlElement("value")]
        public string[] value;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyUri : cmisProperty {
        /// <summary>
        /// anyURI values stay strings, so relative and absolute URIs are carried unchanged.
        /// </summary>
        [XmlElement("value", DataType="anyURI")]
        public string[] value;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisContentStreamType {
        /// <summary>
        /// The declared length is an xs:integer string, and these types do not check it against the
        /// size of stream.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string length;
        public string mimeType;
        public string filename;
        /// <summary>
        /// base64Binary makes the serializer encode the bytes as base64 text and decode them back,
        /// with the whole content held in memory. Every 3 bytes become 4 characters, so 3 bytes are
        /// written as 4.
        /// </summary>
        [XmlElement(DataType="base64Binary")]
        public byte[] stream;
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisAccessControlPrincipalType {
        /// <summary>
        /// The principal is identified only by this string.
        /// </summary>
        public string principalId;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisAccessControlEntryType {
        /// <summary>
        /// One entry grants the listed permission strings to a single principal.
        /// </summary>
        public cmisAccessControlPrincipalType principal;
        [XmlElement("permission")]
        public string[] permission;
        /// <summary>
        /// direct is a non-nullable bool, so a missing element reads as false.
        /// </summary>
        public bool direct;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisAccessControlListType {
        /// <summary>
        /// The entry elements are also named "permission", one level above the permission strings
        /// inside each entry.
        /// </summary>
        [XmlElement("permission")]
        public cmisAccessControlEntryType[] permission;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisACLType {
        /// <summary>
        /// The ACL is null when the element is absent.
        /// </summary>
        public cmisAccessControlListType ACL;
        public bool exact;
        /// <summary>
        /// This is the XmlSerializer Specified pattern: exact is written only when exactSpecified
        /// is true, and on read exactSpecified is set to true when the element appears.
        /// </summary>
        [XmlIgnore()]
        public bool exactSpecified;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisAllowableActionsType {
        /// <summary>
        /// Allowable actions stay raw XmlElement nodes, so a caller reads each action from the
        /// element's name and text.
        /// </summary>
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisRenditionType {
        public string streamId;
        public string mimetype;
        /// <summary>
        /// The length is an xs:integer string, like the content stream length.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string length;
        public string kind;
        public string title;
        public string renditionDocumentId;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisObjectType {
        /// <summary>
        /// Either member is null when the repository omits that element, and any other children
        /// fall into Any.
        /// </summary>
        public cmisPropertiesType properties;
        public cmisAllowableActionsType allowableActions;
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisObjectInFolderType {
        /// <summary>
        /// The @ prefix escapes the keyword, so the element is named "object".
        /// </summary>
        public cmisObjectType @object;
        public string pathSegment;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisObjectInFolderListType {
        /// <summary>
        /// This is a flat array: each objects element becomes one entry, with no wrapper element.
        /// </summary>
        [XmlElement("objects")]
        public cmisObjectInFolderType[] objects;
        /// <summary>
        /// hasMoreItems has no Specified flag, so a missing element reads as false, the same as "no
        /// further page".
        /// </summary>
        public bool hasMoreItems;
        /// <summary>
        /// numItems stays an optional xs:integer string and may be null.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string numItems;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisObjectListType {
        /// <summary>
        /// This has the same flat-array layout as the folder list, but each entry is the object
        /// itself, without a path segment.
        /// </summary>
        [XmlElement("objects")]
        public cmisObjectType[] objects;
        public bool hasMoreItems;
        [XmlElement(DataType="integer")]
        public string numItems;
    }
    
    [XmlType(AnonymousType=true, Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class deleteTreeResponseFailedToDelete {
        /// <summary>
        /// AnonymousType marks this as the inline type of the deleteTree response element, which
        /// lists the ids that could not be deleted.
        /// </summary>
        [XmlElement("objectIds")]
        public string[] objectIds;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisRepositoryEntryType {
        public string repositoryId;
        public string repositoryName;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisRepositoryInfoType {
        /// <summary>
        /// Only these members are mapped; XmlSerializer skips other repository-info elements on
        /// read.
        /// </summary>
        public string repositoryId;
        public string repositoryName;
        public string repositoryDescription;
        public string vendorName;
        public string productName;
        public string productVersion;
        /// <summary>
        /// Callers need rootFolderId to start a folder navigation.
        /// </summary>
        public string rootFolderId;
        public string cmisVersionSupported;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/messaging/200908/")]
    public partial class cmisTypeContainer {
        /// <summary>
        /// Each container holds one type and its child containers, so the structure is a tree whose
        /// depth is set by the response.
        /// </summary>
        public cmisTypeDefinitionType type;
        [XmlElement("children")]
        public cmisTypeContainer[] children;
    }
    
    [XmlInclude(typeof(cmisTypeDocumentDefinitionType))]
    [XmlInclude(typeof(cmisTypeFolderDefinitionType))]
    [XmlInclude(typeof(cmisTypeRelationshipDefinitionType))]
    [XmlInclude(typeof(cmisTypePolicyDefinitionType))]
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisTypeDefinitionType {
        public string id;
        public string localName;
        [XmlElement(DataType="anyURI")]
        public string localNamespace;
        public string displayName;
        public string queryName;
        public string description;
        /// <summary>
        /// baseId is a non-nullable enum, so it is always written, and an unknown base id text
        /// fails deserialization.
        /// </summary>
        public enumBaseObjectTypeIds baseId;
        public string parentId;
        /// <summary>
        /// Property definitions use the same choice-array scheme as properties: the element name
        /// selects the definition subclass, and a definition subclass selects the element name on
        /// write.
        /// </summary>
        [XmlElement("propertyBooleanDefinition", typeof(cmisPropertyBooleanDefinitionType))]
        [XmlElement("propertyDateTimeDefinition", typeof(cmisPropertyDateTimeDefinitionType))]
        [XmlElement("propertyDecimalDefinition", typeof(cmisPropertyDecimalDefinitionType))]
        [XmlElement("propertyHtmlDefinition", typeof(cmisPropertyHtmlDefinitionType))]
        [XmlElement("propertyIdDefinition", typeof(cmisPropertyIdDefinitionType))]
        [XmlElement("propertyIntegerDefinition", typeof(cmisPropertyIntegerDefinitionType))]
        [XmlElement("propertyStringDefinition", typeof(cmisPropertyStringDefinitionType))]
        [XmlElement("propertyUriDefinition", typeof(cmisPropertyUriDefinitionType))]
        public cmisPropertyDefinitionType[] Items;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisTypeDocumentDefinitionType : cmisTypeDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisTypeFolderDefinitionType : cmisTypeDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisTypeRelationshipDefinitionType : cmisTypeDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisTypePolicyDefinitionType : cmisTypeDefinitionType {
    }
    
    [XmlInclude(typeof(cmisPropertyBooleanDefinitionType))]
    [XmlInclude(typeof(cmisPropertyDateTimeDefinitionType))]
    [XmlInclude(typeof(cmisPropertyDecimalDefinitionType))]
    [XmlInclude(typeof(cmisPropertyHtmlDefinitionType))]
    [XmlInclude(typeof(cmisPropertyIdDefinitionType))]
    [XmlInclude(typeof(cmisPropertyIntegerDefinitionType))]
    [XmlInclude(typeof(cmisPropertyStringDefinitionType))]
    [XmlInclude(typeof(cmisPropertyUriDefinitionType))]
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyDefinitionType {
        public string id;
        public string localName;
        public string displayName;
        public string queryName;
        public string description;
        /// <summary>
        /// These values follow the enumPropertyType names, including the escaped decimal and string
        /// members.
        /// </summary>
        public enumPropertyType propertyType;
        /// <summary>
        /// Cardinality tells whether the matching property carries one value entry or several.
        /// </summary>
        public enumCardinality cardinality;
        public enumUpdatability updatability;
        /// <summary>
        /// required is a non-nullable bool, so a missing element reads as false.
        /// </summary>
        public bool required;
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyBooleanDefinitionType : cmisPropertyDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyDateTimeDefinitionType : cmisPropertyDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyDecimalDefinitionType : cmisPropertyDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyHtmlDefinitionType : cmisPropertyDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyIdDefinitionType : cmisPropertyDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyIntegerDefinitionType : cmisPropertyDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyStringDefinitionType : cmisPropertyDefinitionType {
    }
    
    [XmlType(Namespace="http://docs.oasis-open.org/ns/cmis/core/200908/")]
    public partial class cmisPropertyUriDefinitionType : cmisPropertyDefinitionType {
    }
}
