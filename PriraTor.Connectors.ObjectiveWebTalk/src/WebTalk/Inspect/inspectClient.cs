// The object, search and inspect result types of the Inspect service that the generated proxy files
// lack, written from their callers (ObjectTypeConverter, ObjectiveClient.InspectObject).
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect {
    using System.Xml.Serialization;

    [XmlType(Namespace="urn:objective.com")]
    public partial class ObjectType {
        /// <summary>
        /// One attributes wrapper holding an attribute element per entry. The field is null when
        /// the wrapper is missing and an empty array when the wrapper is empty, and null entries
        /// are not written as xsi:nil.
        /// </summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("attribute", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ObjectTypeAttribute[] attributes;

        /// <summary>
        /// A single behaviours element; null when it is absent, so nested reads need a check.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectTypeBehaviours behaviours;

        /// <summary>
        /// Wrapper of catalogue items; null when the catalogues wrapper is absent.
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
        /// Declared as object, so the serializer decides its runtime type from the XML, and callers
        /// must check that type before use.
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
        /// Typed object as well, with the same need to check its runtime type.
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
        /// No Specified companion, so an absent element yields DateTime's default value, and
        /// serializing always writes the element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime latestDraftDate;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lastPublishedId;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime latestPublishedDate;

        /// <summary>
        /// Becomes true only when latestPublishedDate appeared in the XML. While it is false, that
        /// date holds the default value and is not serialized.
        /// </summary>
        [XmlIgnore()]
        public bool latestPublishedDateSpecified;

        /// <summary>
        /// Repeated version elements directly under versions with no wrapper; null when none are
        /// present.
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
        /// Repeated treeReference elements with no wrapper; null when none are present.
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
        /// A fields wrapper with one field item per entry; null when the wrapper is absent.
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
        /// Typed object, so callers test its runtime type before reading it.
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
        /// Objects named in the request appear as bare repeated object elements, while relatives
        /// groups its object items under a relatives wrapper.
        /// </summary>
        [XmlElement("object", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjectType[] @object;

        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("object", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ObjectType[] relatives;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendRequest {
        /// <summary>
        /// Sent as a SOAP header in the WS-Coordination namespace rather than in the body. Its type
        /// comes from the UpdateMetadata namespace, so this message shares that class with the
        /// UpdateMetadata code.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/ws-tx/wscoor/2006/06")]
        public PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata.CoordinationContext CoordinationContext;

        /// <summary>
        /// IsWrapped=false places inspectRequest directly in the SOAP body, after the header above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        public inspectRequest inspectRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendResponse {
        /// <summary>
        /// The reply body is read directly as inspectResultType, with no operation wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        public inspectResultType inspectResult;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class inspectRequest {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idObject;

        /// <summary>
        /// The attributes, childAttributes, behaviours and sections fields are plain strings. A
        /// null value omits the element, because XmlSerializer skips null reference members that
        /// are not marked IsNullable.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string attributes;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string childAttributes;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string behaviours;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sections;

        /// <summary>
        /// Written only when resolveAliasesSpecified is true, so setting this field alone sends
        /// nothing.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool resolveAliases;

        [XmlIgnore()]
        public bool resolveAliasesSpecified;

        /// <summary>
        /// Also needs depthSpecified set to true. Otherwise no depth element is sent, even for a
        /// non-zero value.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int depth;

        [XmlIgnore()]
        public bool depthSpecified;

        /// <summary>
        /// Sent only together with parentsSpecified set to true.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool parents;

        [XmlIgnore()]
        public bool parentsSpecified;
    }

    public partial class inspectPortTypeClient : System.ServiceModel.ClientBase<inspectPortType>, inspectPortType {
        public inspectPortTypeClient() {
        }

        /// <summary>
        /// Takes the binding and endpoint address in code and passes both through to ClientBase.
        /// </summary>
        public inspectPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress) {
        }

        /// <summary>
        /// Explicit forwarding to the ClientBase channel. It is reached through the cast in the
        /// public send below.
        /// </summary>
        sendResponse inspectPortType.send(sendRequest request) {
            return base.Channel.send(request);
        }

        System.Threading.Tasks.Task<sendResponse> inspectPortType.sendAsync(sendRequest request) {
            return base.Channel.sendAsync(request);
        }

        /// <summary>
        /// Puts the header and body into a single unwrapped sendRequest, with no second wrapper
        /// layer, then calls the synchronous operation and returns only the body's inspectResult.
        /// Unlike the destroysession client, there is no ?. guard here, so a null response object
        /// would throw.
        /// </summary>
        public inspectResultType send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata.CoordinationContext CoordinationContext, inspectRequest inspectRequest) {
            var inValue = new sendRequest { CoordinationContext = CoordinationContext, inspectRequest = inspectRequest };
            return ((inspectPortType)(this)).send(inValue).inspectResult;
        }
    }
}
