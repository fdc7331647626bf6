namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.CreateSession.createsessionPortType")]
    public interface createsessionPortType {

        //CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:createsessionPortType:sendRequest", ReplyAction="urn:objective.com:createsessionPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession.sendResponse1 send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession.sendRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:createsessionPortType:sendRequest", ReplyAction="urn:objective.com:createsessionPortType:sendResponse")]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession.sendResponse1> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.CreateSession.sendRequest1 request);
    }
}
