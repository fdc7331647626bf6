namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.ReadStream {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.ReadStream.readstreamPortType")]
    public interface readstreamPortType {

        //CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:readstreamPortType:sendRequest", ReplyAction="urn:objective.com:readstreamPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.ReadStream.sendResponse send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.ReadStream.sendRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:readstreamPortType:sendRequest", ReplyAction="urn:objective.com:readstreamPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.ReadStream.sendResponse> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.ReadStream.sendRequest request);
    }
}
