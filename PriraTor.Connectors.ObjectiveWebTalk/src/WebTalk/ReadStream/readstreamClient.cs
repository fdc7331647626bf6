// Message pieces and client of the readstream service that the generated proxy files lack,
// written from their callers (ObjectiveClient.DownloadDocumentAsync).
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.ReadStream {
    using System.Xml.Serialization;

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class readstreamRequest {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idStream;

        /// <summary>
        /// An int with no Specified companion, so it is always sent, a value of 0 included.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numBytes;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class readstreamResult {
        /// <summary>
        /// DataType base64Binary means the bytes travel as base64 text that the serializer decodes
        /// into this array. The field is null when the element is absent.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] dataChunk;

        /// <summary>
        /// A plain bool, so a reply missing this element reads as false.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool lastChunk;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendRequest {
        /// <summary>
        /// IsWrapped=false sends readstreamRequest directly as the body element, with no operation
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        public readstreamRequest readstreamRequest;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendResponse {
        /// <summary>
        /// The reply body is read directly as readstreamResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        public readstreamResult readstreamResult;
    }

    public partial class readstreamPortTypeClient : System.ServiceModel.ClientBase<readstreamPortType>, readstreamPortType {
        public readstreamPortTypeClient() {
        }

        /// <summary>
        /// Takes the binding and endpoint address in code and hands both to ClientBase.
        /// </summary>
        public readstreamPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress) {
        }

        /// <summary>
        /// Explicit forwarding to the ClientBase channel, reached by the cast in sendAsync below.
        /// </summary>
        sendResponse readstreamPortType.send(sendRequest request) {
            return base.Channel.send(request);
        }

        System.Threading.Tasks.Task<sendResponse> readstreamPortType.sendAsync(sendRequest request) {
            return base.Channel.sendAsync(request);
        }

        /// <summary>
        /// Sent through the synchronous operation, so the call is made (and the session header of the caller's
        /// OperationContextScope taken) before this returns.
        /// </summary>
        public System.Threading.Tasks.Task<sendResponse> sendAsync(readstreamRequest readstreamRequest) {
            // The synchronous send runs before Task.FromResult wraps its result, so each chunk
            // read holds the calling thread for the full round trip. Faults surface as exceptions
            // thrown from this call itself, not as a faulted task.
            return System.Threading.Tasks.Task.FromResult(((readstreamPortType)(this)).send(new sendRequest { readstreamRequest = readstreamRequest }));
        }
    }
}
