// The request and response message contracts of this service that the generated proxy names and no
// file holds, in their plainest generated form (fields from the client's wrapper methods).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyClassification", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMApplyClassificationRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public int classID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public RMAdditionalInfo AdditionalInfo;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=3)]
        public int[] secClassIDs;
        public RMApplyClassificationRequest() { }
        public RMApplyClassificationRequest(OTAuthentication OTAuthentication, int nodeID, int classID, RMAdditionalInfo AdditionalInfo, int[] secClassIDs) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.classID = classID;
            this.AdditionalInfo = AdditionalInfo;
            this.secClassIDs = secClassIDs;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyClassificationResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMApplyClassificationResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplyClassificationResult;
        public RMApplyClassificationResponse() { }
        public RMApplyClassificationResponse(OTAuthentication OTAuthentication, bool RMApplyClassificationResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMApplyClassificationResult = RMApplyClassificationResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMApplyHoldRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public int holdID;
        public RMApplyHoldRequest() { }
        public RMApplyHoldRequest(OTAuthentication OTAuthentication, int nodeID, int holdID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.holdID = holdID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMApplyHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMApplyHoldResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMApplyHoldResult;
        public RMApplyHoldResponse() { }
        public RMApplyHoldResponse(OTAuthentication OTAuthentication, bool RMApplyHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMApplyHoldResult = RMApplyHoldResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMBatchRemoveOfficialResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMBatchRemoveOfficialResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMBatchRemoveOfficialResult;
        public RMBatchRemoveOfficialResponse() { }
        public RMBatchRemoveOfficialResponse(OTAuthentication OTAuthentication, bool RMBatchRemoveOfficialResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMBatchRemoveOfficialResult = RMBatchRemoveOfficialResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMClassificationFavorites", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMClassificationFavoritesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public RMClassificationFavoritesRequest() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMClassificationFavoritesResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMClassificationFavoritesResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMClassDefInfo[] RMClassificationFavoritesResult;
        public RMClassificationFavoritesResponse() { }
        public RMClassificationFavoritesResponse(OTAuthentication OTAuthentication, RMClassDefInfo[] RMClassificationFavoritesResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMClassificationFavoritesResult = RMClassificationFavoritesResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMClassificationPickList", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMClassificationPickListRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int PickListType;
        public RMClassificationPickListRequest() { }
        public RMClassificationPickListRequest(OTAuthentication OTAuthentication, int PickListType) {
            this.OTAuthentication = OTAuthentication;
            this.PickListType = PickListType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMClassificationPickListResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMClassificationPickListResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMClassDefInfo[] RMClassificationPickListResult;
        public RMClassificationPickListResponse() { }
        public RMClassificationPickListResponse(OTAuthentication OTAuthentication, RMClassDefInfo[] RMClassificationPickListResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMClassificationPickListResult = RMClassificationPickListResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMCreateHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMCreateHoldRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMHoldInfo HoldInfo;
        public RMCreateHoldRequest() { }
        public RMCreateHoldRequest(OTAuthentication OTAuthentication, RMHoldInfo HoldInfo) {
            this.OTAuthentication = OTAuthentication;
            this.HoldInfo = HoldInfo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMCreateHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMCreateHoldResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMCreateHoldResult;
        public RMCreateHoldResponse() { }
        public RMCreateHoldResponse(OTAuthentication OTAuthentication, bool RMCreateHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMCreateHoldResult = RMCreateHoldResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMDeleteHold", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMDeleteHoldRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int HoldID;
        public RMDeleteHoldRequest() { }
        public RMDeleteHoldRequest(OTAuthentication OTAuthentication, int HoldID) {
            this.OTAuthentication = OTAuthentication;
            this.HoldID = HoldID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMDeleteHoldResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMDeleteHoldResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMDeleteHoldResult;
        public RMDeleteHoldResponse() { }
        public RMDeleteHoldResponse(OTAuthentication OTAuthentication, bool RMDeleteHoldResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMDeleteHoldResult = RMDeleteHoldResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationChildren", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetClassificationChildrenRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int ClassID;
        public RMGetClassificationChildrenRequest() { }
        public RMGetClassificationChildrenRequest(OTAuthentication OTAuthentication, int ClassID) {
            this.OTAuthentication = OTAuthentication;
            this.ClassID = ClassID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationChildrenResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetClassificationChildrenResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMClassDefInfo[] RMGetClassificationChildrenResult;
        public RMGetClassificationChildrenResponse() { }
        public RMGetClassificationChildrenResponse(OTAuthentication OTAuthentication, RMClassDefInfo[] RMGetClassificationChildrenResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetClassificationChildrenResult = RMGetClassificationChildrenResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationRoot", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetClassificationRootRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public RMGetClassificationRootRequest() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationRootResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetClassificationRootResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMClassDefInfo RMGetClassificationRootResult;
        public RMGetClassificationRootResponse() { }
        public RMGetClassificationRootResponse(OTAuthentication OTAuthentication, RMClassDefInfo RMGetClassificationRootResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetClassificationRootResult = RMGetClassificationRootResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassifyInfo", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetClassifyInfoRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int NodeID;
        public RMGetClassifyInfoRequest() { }
        public RMGetClassifyInfoRequest(OTAuthentication OTAuthentication, int NodeID) {
            this.OTAuthentication = OTAuthentication;
            this.NodeID = NodeID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassifyInfoResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetClassifyInfoResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMAdditionalInfo RMGetClassifyInfoResult;
        public RMGetClassifyInfoResponse() { }
        public RMGetClassifyInfoResponse(OTAuthentication OTAuthentication, RMAdditionalInfo RMGetClassifyInfoResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetClassifyInfoResult = RMGetClassifyInfoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetCodes", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetCodesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public RMGetCodesRequest() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetCodesResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetCodesResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMCodesInfo RMGetCodesResult;
        public RMGetCodesResponse() { }
        public RMGetCodesResponse(OTAuthentication OTAuthentication, RMCodesInfo RMGetCodesResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetCodesResult = RMGetCodesResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetFieldInfos", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetFieldInfosRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public string objectType;
        public RMGetFieldInfosRequest() { }
        public RMGetFieldInfosRequest(OTAuthentication OTAuthentication, string objectType) {
            this.OTAuthentication = OTAuthentication;
            this.objectType = objectType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetFieldInfosResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetFieldInfosResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMAttributeGroupDefinition RMGetFieldInfosResult;
        public RMGetFieldInfosResponse() { }
        public RMGetFieldInfosResponse(OTAuthentication OTAuthentication, RMAttributeGroupDefinition RMGetFieldInfosResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetFieldInfosResult = RMGetFieldInfosResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetHolds", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetHoldsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool bActive;
        public RMGetHoldsRequest() { }
        public RMGetHoldsRequest(OTAuthentication OTAuthentication, bool bActive) {
            this.OTAuthentication = OTAuthentication;
            this.bActive = bActive;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetHoldsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetHoldsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMHoldInfo[] RMGetHoldsResult;
        public RMGetHoldsResponse() { }
        public RMGetHoldsResponse(OTAuthentication OTAuthentication, RMHoldInfo[] RMGetHoldsResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMGetHoldsResult = RMGetHoldsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetManagedTypes", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMGetManagedTypesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public RMGetManagedTypesRequest() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMShowParentHolds", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMShowParentHoldsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        public RMShowParentHoldsRequest() { }
        public RMShowParentHoldsRequest(OTAuthentication OTAuthentication, int nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMShowParentHoldsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMShowParentHoldsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMHoldDocInfo[] RMShowParentHoldsResult;
        public RMShowParentHoldsResponse() { }
        public RMShowParentHoldsResponse(OTAuthentication OTAuthentication, RMHoldDocInfo[] RMShowParentHoldsResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMShowParentHoldsResult = RMShowParentHoldsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMUpdateDetails", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMUpdateDetailsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=1)]
        public int classID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=2)]
        public RMAdditionalInfo AdditionalInfo;
        public RMUpdateDetailsRequest() { }
        public RMUpdateDetailsRequest(OTAuthentication OTAuthentication, int nodeID, int classID, RMAdditionalInfo AdditionalInfo) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.classID = classID;
            this.AdditionalInfo = AdditionalInfo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMUpdateDetailsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal class RMUpdateDetailsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMUpdateDetailsResult;
        public RMUpdateDetailsResponse() { }
        public RMUpdateDetailsResponse(OTAuthentication OTAuthentication, bool RMUpdateDetailsResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMUpdateDetailsResult = RMUpdateDetailsResult;
        }
    }
}
