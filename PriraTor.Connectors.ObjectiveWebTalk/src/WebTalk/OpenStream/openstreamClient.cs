// Message pieces and client of the openstream service that the generated proxy files lack,
// written from their callers (ObjectiveClient.DownloadDocumentAsync).
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream {
    using System.Xml.Serialization;

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class openstreamRequest {
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idObject;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rendition;

        /// <summary>
        /// When this field is null the version element is left out entirely, because null reference
        /// members are not written.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public openstreamRequestVersion version;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class openstreamRequestVersion {
        /// <summary>
        /// XmlChoiceIdentifier makes the serializer write Item under whichever of the two element
        /// names ItemElementName selects. On reading, the serializer sets ItemElementName to the
        /// name it found.
        /// </summary>
        [XmlElement("idVersion", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("textVersionLabel", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        /// <summary>
        /// This field must agree with the intended element before serialization, because it alone
        /// decides the element name written for Item.
        /// </summary>
        [XmlIgnore()]
        public ItemChoiceType ItemElementName;
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class openstreamResult {
        /// <summary>
        /// The stream handle and file extension come back as strings, each null when its element is
        /// absent.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idStream;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fileExtension;
    }

    public partial class sendRequest {
        /// <summary>
        /// Unqualified form: this element carries no namespace, unlike the enclosing message.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public openstreamRequest openstreamRequest;
    }

    [XmlType(Namespace="urn:objective.com")]
    public partial class sendResponseType {
        /// <summary>
        /// Filled from the reply's openstreamResult element, and null when that element is absent.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public openstreamResult openstreamResult;
    }

    public partial class openstreamPortTypeClient : System.ServiceModel.ClientBase<openstreamPortType>, openstreamPortType {
        public openstreamPortTypeClient() {
        }

        public openstreamPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress) {
        }

        sendResponse1 openstreamPortType.send(sendRequest1 request) {
            return base.Channel.send(request);
        }

        System.Threading.Tasks.Task<sendResponse1> openstreamPortType.sendAsync(sendRequest1 request) {
            return base.Channel.sendAsync(request);
        }

        /// <summary>
        /// Sent through the synchronous operation, so the call is made (and the session header of the caller's
        /// OperationContextScope taken) before this returns.
        /// </summary>
        public System.Threading.Tasks.Task<sendResponseType> sendAsync(openstreamRequest openstreamRequest) {
            // Nests the request in sendRequest and then sendRequest1, and calls send before
            // Task.FromResult builds the task. The call therefore blocks, and any fault is thrown
            // straight from this method. The returned sendResponse is not null-checked, so callers
            // can receive null.
            var inValue = new sendRequest1 { sendRequest = new sendRequest { openstreamRequest = openstreamRequest } };
            return System.Threading.Tasks.Task.FromResult(((openstreamPortType)(this)).send(inValue).sendResponse);
        }
    }
}
