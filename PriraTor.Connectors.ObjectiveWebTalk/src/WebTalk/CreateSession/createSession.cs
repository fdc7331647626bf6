namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:objective.com")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:objective.com", IsNullable=false)]
    public partial class sendRequest {
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sendRequest")]
        public PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession.sendRequest sendRequest;
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sendResponse")]
        public PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession.sendResponseType sendResponse;
    }
}
