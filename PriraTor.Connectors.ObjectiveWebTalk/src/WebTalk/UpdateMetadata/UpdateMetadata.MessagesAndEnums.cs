namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata {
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
        public PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata.sendRequest sendRequest;
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sendResponse")]
        public PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata.sendResponseType sendResponse;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:objective.com", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":approvers")]
        approvers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":inherited")]
        inherited,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":minimumApprovers")]
        minimumApprovers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":reminder")]
        reminder,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        idObject,
        
        /// <remarks/>
        textUserSignon,
    }
}
