namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.OpenStream.openstreamPortType")]
    public interface openstreamPortType {

        //CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:openstreamPortType:sendRequest", ReplyAction="urn:objective.com:openstreamPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream.sendResponse1 send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream.sendRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:openstreamPortType:sendRequest", ReplyAction="urn:objective.com:openstreamPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream.sendResponse1> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream.sendRequest1 request);
    }
}
