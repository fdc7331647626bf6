namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.UpdateMetadata.updatemetadataPortType")]
    public interface updatemetadataPortType {

        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:updatemetadataPortType:sendRequest", ReplyAction="urn:objective.com:updatemetadataPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata.sendResponse send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata.sendRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:updatemetadataPortType:sendRequest", ReplyAction="urn:objective.com:updatemetadataPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata.sendResponse> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata.sendRequest request);
    }
}
