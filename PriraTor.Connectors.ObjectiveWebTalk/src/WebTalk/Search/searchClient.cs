// Message pieces and client of the search service that the generated proxy files lack, written
// from their callers (ObjectiveClient.SearchObjectsAsync, BulkDocumentImporter, MetadataQueryParser).
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search {
    using System.Xml.Serialization;

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class searchRequestSearchInputSearchInfoGraphQuery {
        /// <summary>
        /// Always written as an unqualified depth element, even when null, in which case the
        /// serializer leaves it out.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string depth;

        /// <summary>
        /// Each entry is written as a graph, idObject or origin element, picked by the
        /// ItemsElementName entry at the same index, so the two arrays must be kept parallel and of
        /// equal length.
        /// </summary>
        [XmlElement("graph", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("idObject", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("origin", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;

        /// <summary>
        /// XmlIgnore keeps this array out of the XML itself; it only names the element used for
        /// each Items entry.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType[] ItemsElementName;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class searchRequestSearchInputSearchInfoOrderByItem {
    }

    [XmlType(Namespace="urn:objective.com")]
    public partial class metadataCondition {
        /// <summary>
        /// An enum field with no Specified companion, so it is always serialized, carrying its
        /// default value when never set.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public logicalOperatorType logicalOperator;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string field;

        /// <summary>
        /// The C# keyword is escaped with @, and the element name is given explicitly so the XML
        /// still reads operator.
        /// </summary>
        [XmlElement("operator", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @operator;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string value;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class searchResult {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string resultId;

        /// <summary>
        /// Being an int, a missing element reads back as 0 rather than null.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numberOfResults;
    }

    public partial class sendRequest {
        /// <summary>
        /// Partial class: only the body member is declared here, and it nests the whole search
        /// request under an unqualified searchRequest element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchRequest searchRequest;
    }

    [XmlType(Namespace="urn:objective.com")]
    public partial class sendResponseType {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchResult searchResult;
    }

    public partial class searchPortTypeClient : System.ServiceModel.ClientBase<searchPortType>, searchPortType {
        /// <summary>
        /// With no arguments, ClientBase takes the endpoint for searchPortType from application
        /// configuration.
        /// </summary>
        public searchPortTypeClient() {
        }

        public searchPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress) {
        }

        sendResponse1 searchPortType.send(sendRequest1 request) {
            return base.Channel.send(request);
        }

        System.Threading.Tasks.Task<sendResponse1> searchPortType.sendAsync(sendRequest1 request) {
            return base.Channel.sendAsync(request);
        }

        /// <summary>
        /// Sent through the synchronous operation, so the call is made (and the session header of the caller's
        /// OperationContextScope taken) before this returns.
        /// </summary>
        public System.Threading.Tasks.Task<sendResponseType> sendAsync(searchRequest searchRequest) {
            // Wraps the search request twice, first in sendRequest and then in the sendRequest1
            // message.
            var inValue = new sendRequest1 { sendRequest = new sendRequest { searchRequest = searchRequest } };
            // A fault or transport error throws from this call itself before any Task exists, so
            // callers see it at the call rather than from a faulted task.
            return System.Threading.Tasks.Task.FromResult(((searchPortType)(this)).send(inValue).sendResponse);
        }
    }
}
