namespace WebServices.Cws.RecordsManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMShowParentHolds", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMShowParentHoldsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public RMShowParentHoldsRequest() {
        }
        
        public RMShowParentHoldsRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMShowParentHoldsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMShowParentHoldsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.Xml.Serialization.XmlElementAttribute("RMShowParentHoldsResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.RecordsManagement.RMHoldDocInfo[] RMShowParentHoldsResult;
        
        public RMShowParentHoldsResponse() {
        }
        
        public RMShowParentHoldsResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, WebServices.Cws.RecordsManagement.RMHoldDocInfo[] RMShowParentHoldsResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMShowParentHoldsResult = RMShowParentHoldsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMUpdateDetails", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMUpdateDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long classID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public WebServices.Cws.RecordsManagement.RMAdditionalInfo AdditionalInfo;
        
        public RMUpdateDetailsRequest() {
        }
        
        public RMUpdateDetailsRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long nodeID, long classID, WebServices.Cws.RecordsManagement.RMAdditionalInfo AdditionalInfo) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.classID = classID;
            this.AdditionalInfo = AdditionalInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMUpdateDetailsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMUpdateDetailsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMUpdateDetailsResult;
        
        public RMUpdateDetailsResponse() {
        }
        
        public RMUpdateDetailsResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, bool RMUpdateDetailsResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMUpdateDetailsResult = RMUpdateDetailsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMUserFunctionalAccess", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMUserFunctionalAccessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.Xml.Serialization.XmlElementAttribute("functionsList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int[] functionsList;
        
        public RMUserFunctionalAccessRequest() {
        }
        
        public RMUserFunctionalAccessRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, int[] functionsList) {
            this.OTAuthentication = OTAuthentication;
            this.functionsList = functionsList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMUserFunctionalAccessResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMUserFunctionalAccessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.Xml.Serialization.XmlElementAttribute("RMUserFunctionalAccessResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.RecordsManagement.RMFuncAccess[] RMUserFunctionalAccessResult;
        
        public RMUserFunctionalAccessResponse() {
        }
        
        public RMUserFunctionalAccessResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, WebServices.Cws.RecordsManagement.RMFuncAccess[] RMUserFunctionalAccessResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMUserFunctionalAccessResult = RMUserFunctionalAccessResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HoldCollectInfo", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class HoldCollectInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long HoldID;
        
        public HoldCollectInfoRequest() {
        }
        
        public HoldCollectInfoRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long HoldID) {
            this.OTAuthentication = OTAuthentication;
            this.HoldID = HoldID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HoldCollectInfoResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class HoldCollectInfoResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.RecordsManagement.HoldDistribution HoldCollectInfoResult;
        
        public HoldCollectInfoResponse() {
        }
        
        public HoldCollectInfoResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, WebServices.Cws.RecordsManagement.HoldDistribution HoldCollectInfoResult) {
            this.OTAuthentication = OTAuthentication;
            this.HoldCollectInfoResult = HoldCollectInfoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HoldRetrieveItems", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class HoldRetrieveItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long HoldID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public int ItemsPerPage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public int PageNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=3)]
        public bool itemsAndChildren;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=4)]
        public bool parents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=5)]
        public bool classifiedItems;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=6)]
        public bool boxContents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=7)]
        public bool boxesOfParent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=8)]
        public bool boxesOfChildren;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=9)]
        public bool classParents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=10)]
        public bool classChildren;
        
        public HoldRetrieveItemsRequest() {
        }
        
        public HoldRetrieveItemsRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long HoldID, int ItemsPerPage, int PageNumber, bool itemsAndChildren, bool parents, bool classifiedItems, bool boxContents, bool boxesOfParent, bool boxesOfChildren, bool classParents, bool classChildren) {
            this.OTAuthentication = OTAuthentication;
            this.HoldID = HoldID;
            this.ItemsPerPage = ItemsPerPage;
            this.PageNumber = PageNumber;
            this.itemsAndChildren = itemsAndChildren;
            this.parents = parents;
            this.classifiedItems = classifiedItems;
            this.boxContents = boxContents;
            this.boxesOfParent = boxesOfParent;
            this.boxesOfChildren = boxesOfChildren;
            this.classParents = classParents;
            this.classChildren = classChildren;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HoldRetrieveItemsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class HoldRetrieveItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.RecordsManagement.HoldPage HoldRetrieveItemsResult;
        
        public HoldRetrieveItemsResponse() {
        }
        
        public HoldRetrieveItemsResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, WebServices.Cws.RecordsManagement.HoldPage HoldRetrieveItemsResult) {
            this.OTAuthentication = OTAuthentication;
            this.HoldRetrieveItemsResult = HoldRetrieveItemsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMApplyClassificationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long classID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public WebServices.Cws.RecordsManagement.RMAdditionalInfo AdditionalInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("secClassIDs")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=3)]
        public long[] secClassIDs;
        
        public RMApplyClassificationRequest() {
        }
        
        public RMApplyClassificationRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long nodeID, long classID, WebServices.Cws.RecordsManagement.RMAdditionalInfo AdditionalInfo, long[] secClassIDs) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.classID = classID;
            this.AdditionalInfo = AdditionalInfo;
            this.secClassIDs = secClassIDs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMApplyClassificationResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplyClassificationResult;
        
        public RMApplyClassificationResponse() {
        }
        
        public RMApplyClassificationResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, bool RMApplyClassificationResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMApplyClassificationResult = RMApplyClassificationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMApplyHoldRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long holdID;
        
        public RMApplyHoldRequest() {
        }
        
        public RMApplyHoldRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long nodeID, long holdID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.holdID = holdID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMApplyHoldResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplyHoldResult;
        
        public RMApplyHoldResponse() {
        }
        
        public RMApplyHoldResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, bool RMApplyHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMApplyHoldResult = RMApplyHoldResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyProvenances", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMApplyProvenancesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [System.Xml.Serialization.XmlElementAttribute("provenanceIDs")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long[] provenanceIDs;
        
        public RMApplyProvenancesRequest() {
        }
        
        public RMApplyProvenancesRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long NodeID, long[] provenanceIDs) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.provenanceIDs = provenanceIDs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyProvenancesResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMApplyProvenancesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplyProvenancesResult;
        
        public RMApplyProvenancesResponse() {
        }
        
        public RMApplyProvenancesResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, bool RMApplyProvenancesResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMApplyProvenancesResult = RMApplyProvenancesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplySecondaryClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMApplySecondaryClassificationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long ClassID;
        
        public RMApplySecondaryClassificationRequest() {
        }
        
        public RMApplySecondaryClassificationRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long NodeID, long ClassID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.ClassID = ClassID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplySecondaryClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMApplySecondaryClassificationResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplySecondaryClassificationResult;
        
        public RMApplySecondaryClassificationResponse() {
        }
        
        public RMApplySecondaryClassificationResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, bool RMApplySecondaryClassificationResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMApplySecondaryClassificationResult = RMApplySecondaryClassificationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchApplyHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMBatchApplyHoldRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long[] NodeIDList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long holdID;
        
        public RMBatchApplyHoldRequest() {
        }
        
        public RMBatchApplyHoldRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long[] NodeIDList, long holdID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
            this.holdID = holdID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchApplyHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMBatchApplyHoldResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchApplyHoldResult;
        
        public RMBatchApplyHoldResponse() {
        }
        
        public RMBatchApplyHoldResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, bool RMBatchApplyHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchApplyHoldResult = RMBatchApplyHoldResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchMarkOfficial", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMBatchMarkOfficialRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long[] NodeIDList;
        
        public RMBatchMarkOfficialRequest() {
        }
        
        public RMBatchMarkOfficialRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long[] NodeIDList) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchMarkOfficialResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMBatchMarkOfficialResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchMarkOfficialResult;
        
        public RMBatchMarkOfficialResponse() {
        }
        
        public RMBatchMarkOfficialResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, bool RMBatchMarkOfficialResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchMarkOfficialResult = RMBatchMarkOfficialResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchRemoveClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMBatchRemoveClassificationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long[] NodeIDList;
        
        [System.Xml.Serialization.XmlElementAttribute("ClassIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long[] ClassIDList;
        
        public RMBatchRemoveClassificationRequest() {
        }
        
        public RMBatchRemoveClassificationRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long[] NodeIDList, long[] ClassIDList) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
            this.ClassIDList = ClassIDList;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchRemoveClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMBatchRemoveClassificationResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchRemoveClassificationResult;
        
        public RMBatchRemoveClassificationResponse() {
        }
        
        public RMBatchRemoveClassificationResponse(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, bool RMBatchRemoveClassificationResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchRemoveClassificationResult = RMBatchRemoveClassificationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchRemoveHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMBatchRemoveHoldRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication;

        [System.Xml.Serialization.XmlElementAttribute("NodeIDList")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long[] NodeIDList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long holdID;
        
        public RMBatchRemoveHoldRequest() {
        }
        
        public RMBatchRemoveHoldRequest(WebServices.Cws.RecordsManagement.OTAuthentication OTAuthentication, long[] NodeIDList, long holdID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeIDList = NodeIDList;
            this.holdID = holdID;
        }
    }
}
