namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.DestroySession {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:objective.com", ConfigurationName="WebTalk.DestroySession.destroysessionPortType")]
    public interface destroysessionPortType {

        //CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:destroysessionPortType:sendRequest", ReplyAction="urn:objective.com:destroysessionPortType:sendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PriraTor.Connectors.ObjectiveWebTalk.WebTalk.DestroySession.sendResponse1 send(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.DestroySession.sendRequest1 request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="urn:objective.com:destroysessionPortType:sendRequest", ReplyAction="urn:objective.com:destroysessionPortType:sendResponse")]
        System.Threading.Tasks.Task<PriraTor.Connectors.ObjectiveWebTalk.WebTalk.DestroySession.sendResponse1> sendAsync(PriraTor.Connectors.ObjectiveWebTalk.WebTalk.DestroySession.sendRequest1 request);
    }
}
