namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.Inspect.inspectPortType")]
    public interface inspectPortType {

        //CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:inspectPortType:sendRequest", ReplyAction="urn:objective.com:inspectPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(inspectResultType))]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect.sendResponse send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect.sendRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:inspectPortType:sendRequest", ReplyAction="urn:objective.com:inspectPortType:sendResponse")]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect.sendResponse> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect.sendRequest request);
    }
}
