namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search {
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
        public PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search.sendRequest sendRequest;
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("sendResponse")]
        public PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search.sendResponseType sendResponse;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:objective.com")]
    public enum logicalOperatorType {
        
        /// <remarks/>
        and,
        
        /// <remarks/>
        or,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:objective.com", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":graph")]
        graph,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":idObject")]
        idObject,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":origin")]
        origin,
    }
}
