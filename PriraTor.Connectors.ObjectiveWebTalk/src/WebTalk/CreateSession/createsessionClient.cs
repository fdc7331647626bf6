// Message pieces and client of the createsession service that the generated proxy files lack,
// written from their callers (ObjectiveSession.Create).
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession {
    using System.Xml.Serialization;

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class createsessionRequest {
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class createsessionResult {
        /// <summary>
        /// Session identifier from the reply; Unqualified means the element carries no namespace.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idSession;

        /// <summary>
        /// Read from the same reply element as idSession.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idUser;
    }

    public partial class sendRequest {
        /// <summary>
        /// The request body that sendRequest1 wraps, written as an unqualified element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public createsessionRequest createsessionRequest;
    }

    [XmlType(Namespace="urn:objective.com")]
    public partial class sendResponseType {
        /// <summary>
        /// Null when the reply lacks this element, and send below passes that on as null.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public createsessionResult createsessionResult;
    }

    public partial class createsessionPortTypeClient : System.ServiceModel.ClientBase<createsessionPortType>, createsessionPortType {
        /// <summary>
        /// ClientBase takes the endpoint from configuration in this form.
        /// </summary>
        public createsessionPortTypeClient() {
        }

        /// <summary>
        /// For a binding and address built in code, so no configuration entry is needed.
        /// </summary>
        public createsessionPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress) {
        }

        /// <summary>
        /// These explicit interface members forward the message-contract calls to the WCF channel.
        /// </summary>
        sendResponse1 createsessionPortType.send(sendRequest1 request) {
            return base.Channel.send(request);
        }

        System.Threading.Tasks.Task<sendResponse1> createsessionPortType.sendAsync(sendRequest1 request) {
            return base.Channel.sendAsync(request);
        }

        /// <summary>
        /// Wraps the bare request in sendRequest and sendRequest1, calls the channel synchronously,
        /// and unwraps the result.
        /// </summary>
        public createsessionResult send(createsessionRequest createsessionRequest) {
            var inValue = new sendRequest1 { sendRequest = new sendRequest { createsessionRequest = createsessionRequest } };
            // The cast reaches the interface send that takes sendRequest1; a reply without a body
            // yields null instead of throwing.
            return ((createsessionPortType)(this)).send(inValue).sendResponse?.createsessionResult;
        }
    }
}
