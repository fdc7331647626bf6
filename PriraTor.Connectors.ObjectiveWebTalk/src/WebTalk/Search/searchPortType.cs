namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.Search.searchPortType")]
    public interface searchPortType {

        //CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:searchPortType:sendRequest", ReplyAction="urn:objective.com:searchPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search.sendResponse1 send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search.sendRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:searchPortType:sendRequest", ReplyAction="urn:objective.com:searchPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search.sendResponse1> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search.sendRequest1 request);
    }
}
