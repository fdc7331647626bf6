// The object, search and inspect result types of the FetchService service that the generated proxy files
// lack, written from their callers (ObjectTypeConverter, ObjectiveClient.FetchSearchResultsAsync, SearchResultFetcher).
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService {
    using System.Xml.Serialization;

    [XmlType(Namespace="urn:objective.com")]
    public partial class ObjectType {
        /// <summary>
        /// XmlArray expects one attributes wrapper element holding an attribute element for each
        /// entry. A missing wrapper leaves this field null, while an empty wrapper gives an empty
        /// array. IsNullable=false means null entries are never written as xsi:nil items.
        /// </summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("attribute", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ObjectTypeAttribute[] attributes;

        /// <summary>
        /// A single element with no wrapper. It is null when the object arrives without behaviours,
        /// so any reader of idObject, versions or references must test it first.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectTypeBehaviours behaviours;

        /// <summary>
        /// Same wrapper-and-item layout as attributes, with one catalogue item per entry, and null
        /// when the catalogues wrapper is absent.
        /// </summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("catalogue", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ObjectTypeCatalogue[] catalogues;

        /// <summary>
        /// Wrapper of keyword items; null when the keywords wrapper is absent.
        /// </summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("keyword", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ObjectTypeKeyword[] keywords;

        /// <summary>
        /// Wrapper of link items; null when the links wrapper is absent.
        /// </summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("link", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ObjectTypeLink[] links;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeAttribute {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;

        /// <summary>
        /// Declared as object, so its runtime type follows whatever XML the serializer meets, for
        /// example an xsi:type attribute. Callers must check that type before using the value.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object value;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeBehaviours {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idObject;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string className;

        /// <summary>
        /// Also typed object, so it carries the same runtime-type uncertainty as attribute values.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object container;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectTypeBehavioursVersions versions;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectTypeBehavioursReferences references;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeBehavioursVersions {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string latestDraftId;

        /// <summary>
        /// This DateTime has no Specified companion. A missing element leaves DateTime's default
        /// value, and serializing always writes the element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime latestDraftDate;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastPublishedId;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime latestPublishedDate;

        /// <summary>
        /// The serializer sets this to true only when latestPublishedDate was present in the XML.
        /// While it is false, latestPublishedDate holds the default value and is not written out.
        /// </summary>
        [XmlIgnore()]
        public bool latestPublishedDateSpecified;

        /// <summary>
        /// XmlElement on an array reads repeated version elements directly under versions, with no
        /// wrapper, unlike the XmlArray fields of ObjectType. The field is null when no version
        /// element is present.
        /// </summary>
        [XmlElement("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectTypeBehavioursVersionsVersion[] version;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeBehavioursVersionsVersion {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idObject;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idVersion;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string label;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeBehavioursReferences {
        /// <summary>
        /// Repeated treeReference elements with no wrapper around them; null when there are none.
        /// </summary>
        [XmlElement("treeReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectTypeBehavioursReferencesTreeReference[] treeReference;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeBehavioursReferencesTreeReference {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string parent;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string parentName;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeCatalogue {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string catalogId;

        /// <summary>
        /// A fields wrapper holding field items, one per entry; null when the wrapper is absent.
        /// </summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("field", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ObjectTypeCatalogueField[] fields;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeCatalogueField {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldId;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;

        /// <summary>
        /// Typed object, like attribute values, so callers must test its runtime type.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object value;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeKeyword {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keywordId;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string keywordName;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class ObjectTypeLink {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetId;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string linkType;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comments;
    }

    [XmlType(Namespace="urn:objective.com")]
    public partial class inspectResultType {
        /// <summary>
        /// Repeated object elements sit directly inside the result, while relatives below wraps its
        /// object items in a relatives element. Both reuse ObjectType.
        /// </summary>
        [XmlElement("object", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectType[] @object;

        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("object", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ObjectType[] relatives;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class fetchsearchRequest {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fetchsearchRequestFetchSearchInput fetchSearchInput;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class fetchsearchRequestFetchSearchInput {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fetchsearchRequestFetchSearchInputFetchSearchInfo fetchSearchInfo;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class fetchsearchRequestFetchSearchInputFetchSearchInfo {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string searchResultId;

        /// <summary>
        /// Both range bounds are ints with no Specified companion, so they are always sent, a value
        /// of 0 included.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rangeStart;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rangeEnd;

        /// <summary>
        /// This value is written only when closeResultSetSpecified is true. Otherwise the element
        /// is left out whatever this field holds.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool closeResultSet;

        [XmlIgnore()]
        public bool closeResultSetSpecified;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class fetchsearchResult {
        /// <summary>
        /// These are plain ints. A reply that lacks one of the elements leaves 0, which a caller
        /// cannot tell apart from a real zero.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numOfResults;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rangeStart;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rangeEnd;

        /// <summary>
        /// Wrapper whose searchResult entries each hold one object. It is null when the element is
        /// absent, and its array is null when the wrapper is empty.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fetchsearchResultFetchSearchItems fetchSearchItems;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class fetchsearchResultFetchSearchItems {
        [XmlElement("searchResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fetchsearchResultFetchSearchItemsSearchResult[] searchResult;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class fetchsearchResultFetchSearchItemsSearchResult {
        /// <summary>
        /// Exactly one object per search result; null if that result carries no object element.
        /// </summary>
        [XmlElement("object", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectType @object;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendRequest {
        /// <summary>
        /// IsWrapped=false puts the fetchsearchRequest element straight into the SOAP body, with no
        /// wrapper named after the operation. That element is in urn:objective.com, while its
        /// children are unqualified.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        public fetchsearchRequest fetchsearchRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendResponse {
        /// <summary>
        /// The reply body is read in the same unwrapped way, directly as fetchsearchResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        public fetchsearchResult fetchsearchResult;
    }

    public partial class fetchsearchPortTypeClient : System.ServiceModel.ClientBase<fetchsearchPortType>, fetchsearchPortType {
        public fetchsearchPortTypeClient() {
        }

        /// <summary>
        /// Takes the binding and endpoint address in code and passes both to ClientBase unchanged.
        /// </summary>
        public fetchsearchPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress) {
        }

        /// <summary>
        /// Explicit implementation that forwards to the ClientBase channel. The public sendAsync
        /// below reaches it by casting this client to the interface.
        /// </summary>
        sendResponse fetchsearchPortType.send(sendRequest request) {
            return base.Channel.send(request);
        }

        /// <summary>
        /// Task-returning channel call. The public sendAsync below does not route through it.
        /// </summary>
        System.Threading.Tasks.Task<sendResponse> fetchsearchPortType.sendAsync(sendRequest request) {
            return base.Channel.sendAsync(request);
        }

        /// <summary>
        /// Sent through the synchronous operation, so the call is made (and the session header of the caller's
        /// OperationContextScope taken) before this returns.
        /// </summary>
        public System.Threading.Tasks.Task<sendResponse> sendAsync(fetchsearchRequest fetchsearchRequest) {
            // Task.FromResult evaluates send before it builds the task. The calling thread
            // therefore blocks for the whole round trip, and faults are thrown by this call itself
            // rather than stored in the returned task.
            return System.Threading.Tasks.Task.FromResult(((fetchsearchPortType)(this)).send(new sendRequest { fetchsearchRequest = fetchsearchRequest }));
        }
    }
}
