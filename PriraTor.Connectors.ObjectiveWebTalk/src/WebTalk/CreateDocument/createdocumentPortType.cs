namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateDocument {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.CreateDocument.createdocumentPortType")]
    public interface createdocumentPortType {

        //CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:createdocumentPortType:sendRequest", ReplyAction="urn:objective.com:createdocumentPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateDocument.sendResponse1 send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateDocument.sendRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:createdocumentPortType:sendRequest", ReplyAction="urn:objective.com:createdocumentPortType:sendResponse")]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateDocument.sendResponse1> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateDocument.sendRequest1 request);
    }
}
