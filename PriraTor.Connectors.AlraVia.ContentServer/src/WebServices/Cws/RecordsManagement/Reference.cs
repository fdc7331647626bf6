namespace WebServices.Cws.RecordsManagement {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMRemoveXReference", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMRemoveXReferenceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long xNodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public string DocXRefTyp;
        
        public RMRemoveXReferenceRequest() {
        }
        
        public RMRemoveXReferenceRequest(OTAuthentication OTAuthentication, long NodeID, long xNodeID, string DocXRefTyp) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.xNodeID = xNodeID;
            this.DocXRefTyp = DocXRefTyp;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMRemoveXReferenceResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMRemoveXReferenceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMRemoveXReferenceResult;
        
        public RMRemoveXReferenceResponse() {
        }
        
        public RMRemoveXReferenceResponse(OTAuthentication OTAuthentication, bool RMRemoveXReferenceResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMRemoveXReferenceResult = RMRemoveXReferenceResult;
        }
    }
}
