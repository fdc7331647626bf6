namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.FetchService.fetchsearchPortType")]
    public interface fetchsearchPortType {

        //CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:fetchsearchPortType:sendRequest", ReplyAction="urn:objective.com:fetchsearchPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(inspectResultType))]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService.sendResponse send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService.sendRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:fetchsearchPortType:sendRequest", ReplyAction="urn:objective.com:fetchsearchPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService.sendResponse> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService.sendRequest request);
    }
}
