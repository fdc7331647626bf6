namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplySecondaryClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RMApplySecondaryClassificationRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long ClassID;
        
        public RMApplySecondaryClassificationRequest() {
        }
        
        public RMApplySecondaryClassificationRequest(OTAuthentication OTAuthentication, long NodeID, long ClassID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.ClassID = ClassID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplySecondaryClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RMApplySecondaryClassificationResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplySecondaryClassificationResult;
        
        public RMApplySecondaryClassificationResponse() {
        }
        
        public RMApplySecondaryClassificationResponse(OTAuthentication OTAuthentication, bool RMApplySecondaryClassificationResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMApplySecondaryClassificationResult = RMApplySecondaryClassificationResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchApplyHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RMBatchApplyHoldRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long[] NodeIDList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long holdID;
        
        public RMBatchApplyHoldRequest() {
        }
        
        public RMBatchApplyHoldRequest(OTAuthentication OTAuthentication, long[] NodeIDList, long holdID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
            this.holdID = holdID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchApplyHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RMBatchApplyHoldResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchApplyHoldResult;
        
        public RMBatchApplyHoldResponse() {
        }
        
        public RMBatchApplyHoldResponse(OTAuthentication OTAuthentication, bool RMBatchApplyHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchApplyHoldResult = RMBatchApplyHoldResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchMarkOfficial", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RMBatchMarkOfficialRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long[] NodeIDList;
        
        public RMBatchMarkOfficialRequest() {
        }
        
        public RMBatchMarkOfficialRequest(OTAuthentication OTAuthentication, long[] NodeIDList) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchMarkOfficialResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RMBatchMarkOfficialResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchMarkOfficialResult;
        
        public RMBatchMarkOfficialResponse() {
        }
        
        public RMBatchMarkOfficialResponse(OTAuthentication OTAuthentication, bool RMBatchMarkOfficialResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchMarkOfficialResult = RMBatchMarkOfficialResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchRemoveClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RMBatchRemoveClassificationRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long[] NodeIDList;
        
        [System.Xml.Serialization.XmlElementAttribute("ClassIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long[] ClassIDList;
        
        public RMBatchRemoveClassificationRequest() {
        }
        
        public RMBatchRemoveClassificationRequest(OTAuthentication OTAuthentication, long[] NodeIDList, long[] ClassIDList) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
            this.ClassIDList = ClassIDList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchRemoveClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal class RMBatchRemoveClassificationResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchRemoveClassificationResult;
        
        public RMBatchRemoveClassificationResponse() {
        }
        
        public RMBatchRemoveClassificationResponse(OTAuthentication OTAuthentication, bool RMBatchRemoveClassificationResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchRemoveClassificationResult = RMBatchRemoveClassificationResult;
        }
    }
}
