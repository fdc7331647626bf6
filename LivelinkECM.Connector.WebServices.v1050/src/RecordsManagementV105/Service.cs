namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMShowParentHoldsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
     [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMShowParentHoldsResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RMShowParentHoldsResult", IsNullable=true)]
        public RMHoldDocInfo[] RMShowParentHoldsResult;
        
        public RMShowParentHoldsResponse()
        {
        }
        
        public RMShowParentHoldsResponse(OTAuthentication OTAuthentication, RMHoldDocInfo[] RMShowParentHoldsResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMShowParentHoldsResult = RMShowParentHoldsResult;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMUpdateDetails", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMUpdateDetailsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long classID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public RMAdditionalInfo AdditionalInfo;
        
        public RMUpdateDetailsRequest()
        {
        }
        
        public RMUpdateDetailsRequest(OTAuthentication OTAuthentication, long nodeID, long classID, RMAdditionalInfo AdditionalInfo)
        {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.classID = classID;
            this.AdditionalInfo = AdditionalInfo;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMUpdateDetailsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMUpdateDetailsResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMUpdateDetailsResult;
        
        public RMUpdateDetailsResponse()
        {
        }
        
        public RMUpdateDetailsResponse(OTAuthentication OTAuthentication, bool RMUpdateDetailsResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMUpdateDetailsResult = RMUpdateDetailsResult;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMUserFunctionalAccess", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMUserFunctionalAccessRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("functionsList")]
        public int[] functionsList;
        
        public RMUserFunctionalAccessRequest()
        {
        }
        
        public RMUserFunctionalAccessRequest(OTAuthentication OTAuthentication, int[] functionsList)
        {
            this.OTAuthentication = OTAuthentication;
            this.functionsList = functionsList;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMUserFunctionalAccessResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMUserFunctionalAccessResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RMUserFunctionalAccessResult", IsNullable=true)]
        public RMFuncAccess[] RMUserFunctionalAccessResult;
        
        public RMUserFunctionalAccessResponse()
        {
        }
        
        public RMUserFunctionalAccessResponse(OTAuthentication OTAuthentication, RMFuncAccess[] RMUserFunctionalAccessResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMUserFunctionalAccessResult = RMUserFunctionalAccessResult;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="HoldCollectInfo", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class HoldCollectInfoRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long HoldID;
        
        public HoldCollectInfoRequest()
        {
        }
        
        public HoldCollectInfoRequest(OTAuthentication OTAuthentication, long HoldID)
        {
            this.OTAuthentication = OTAuthentication;
            this.HoldID = HoldID;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="HoldCollectInfoResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class HoldCollectInfoResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public HoldDistribution HoldCollectInfoResult;
        
        public HoldCollectInfoResponse()
        {
        }
        
        public HoldCollectInfoResponse(OTAuthentication OTAuthentication, HoldDistribution HoldCollectInfoResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.HoldCollectInfoResult = HoldCollectInfoResult;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="HoldRetrieveItems", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class HoldRetrieveItemsRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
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
        
        public HoldRetrieveItemsRequest()
        {
        }
        
        public HoldRetrieveItemsRequest(OTAuthentication OTAuthentication, long HoldID, int ItemsPerPage, int PageNumber, bool itemsAndChildren, bool parents, bool classifiedItems, bool boxContents, bool boxesOfParent, bool boxesOfChildren, bool classParents, bool classChildren)
        {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="HoldRetrieveItemsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class HoldRetrieveItemsResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public HoldPage HoldRetrieveItemsResult;
        
        public HoldRetrieveItemsResponse()
        {
        }
        
        public HoldRetrieveItemsResponse(OTAuthentication OTAuthentication, HoldPage HoldRetrieveItemsResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.HoldRetrieveItemsResult = HoldRetrieveItemsResult;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMApplyClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMApplyClassificationRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long classID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public RMAdditionalInfo AdditionalInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("secClassIDs")]
        public long[] secClassIDs;
        
        public RMApplyClassificationRequest()
        {
        }
        
        public RMApplyClassificationRequest(OTAuthentication OTAuthentication, long nodeID, long classID, RMAdditionalInfo AdditionalInfo, long[] secClassIDs)
        {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.classID = classID;
            this.AdditionalInfo = AdditionalInfo;
            this.secClassIDs = secClassIDs;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMApplyClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMApplyClassificationResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplyClassificationResult;
        
        public RMApplyClassificationResponse()
        {
        }
        
        public RMApplyClassificationResponse(OTAuthentication OTAuthentication, bool RMApplyClassificationResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMApplyClassificationResult = RMApplyClassificationResult;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMApplyHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMApplyHoldRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public long holdID;
        
        public RMApplyHoldRequest()
        {
        }
        
        public RMApplyHoldRequest(OTAuthentication OTAuthentication, long nodeID, long holdID)
        {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.holdID = holdID;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMApplyHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMApplyHoldResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplyHoldResult;
        
        public RMApplyHoldResponse()
        {
        }
        
        public RMApplyHoldResponse(OTAuthentication OTAuthentication, bool RMApplyHoldResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMApplyHoldResult = RMApplyHoldResult;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMApplyProvenances", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMApplyProvenancesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("provenanceIDs")]
        public long[] provenanceIDs;
        
        public RMApplyProvenancesRequest()
        {
        }
        
        public RMApplyProvenancesRequest(OTAuthentication OTAuthentication, long NodeID, long[] provenanceIDs)
        {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
            this.provenanceIDs = provenanceIDs;
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="RMApplyProvenancesResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMApplyProvenancesResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplyProvenancesResult;
        
        public RMApplyProvenancesResponse()
        {
        }
        
        public RMApplyProvenancesResponse(OTAuthentication OTAuthentication, bool RMApplyProvenancesResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.RMApplyProvenancesResult = RMApplyProvenancesResult;
        }
    }
}
