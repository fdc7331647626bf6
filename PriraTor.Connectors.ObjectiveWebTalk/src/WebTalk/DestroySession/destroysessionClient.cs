// Message pieces and client of the destroysession service that the generated proxy files lack,
// written from their callers (ObjectiveSession.Close).
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.DestroySession {
    using System.Xml.Serialization;

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class destroysessionRequest {
    }

    [XmlType(AnonymousType=true, Namespace="urn:objective.com")]
    public partial class destroysessionResult {
    }

    public partial class sendRequest {
        /// <summary>
        /// Unqualified form writes this element without the urn:objective.com namespace that its
        /// enclosing message uses. destroysessionRequest declares no members, so the element always
        /// goes out empty and only its presence matters.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public destroysessionRequest destroysessionRequest;
    }

    [XmlType(Namespace="urn:objective.com")]
    public partial class sendResponseType {
        /// <summary>
        /// Filled from the reply's destroysessionResult element, and left null when the reply
        /// carries none. The type declares no members, so there is nothing in it for a caller to
        /// read beyond whether it is null.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public destroysessionResult destroysessionResult;
    }

    public partial class destroysessionPortTypeClient : System.ServiceModel.ClientBase<destroysessionPortType>, destroysessionPortType {
        public destroysessionPortTypeClient() {
        }

        /// <summary>
        /// Takes the binding and endpoint address in code and hands both straight to ClientBase,
        /// instead of relying on the parameterless form above.
        /// </summary>
        public destroysessionPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress) {
        }

        /// <summary>
        /// Explicit implementation: it forwards to the channel that ClientBase builds, and is
        /// reached only by casting this client to the interface, as the public send below does.
        /// </summary>
        sendResponse1 destroysessionPortType.send(sendRequest1 request) {
            return base.Channel.send(request);
        }

        System.Threading.Tasks.Task<sendResponse1> destroysessionPortType.sendAsync(sendRequest1 request) {
            return base.Channel.sendAsync(request);
        }

        /// <summary>
        /// Wraps the request twice, first in sendRequest and then in sendRequest1, to match the
        /// message contract, then calls the synchronous operation. The ?. makes a reply without
        /// sendResponse return null instead of throwing NullReferenceException, and the result can
        /// also be null when the inner element is absent.
        /// </summary>
        public destroysessionResult send(destroysessionRequest destroysessionRequest) {
            var inValue = new sendRequest1 { sendRequest = new sendRequest { destroysessionRequest = destroysessionRequest } };
            return ((destroysessionPortType)(this)).send(inValue).sendResponse?.destroysessionResult;
        }
    }
}
