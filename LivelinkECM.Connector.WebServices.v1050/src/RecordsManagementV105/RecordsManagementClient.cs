// The generated client of this service, which no file holds, in its plainest generated form (wrapper methods for the operations the connection calls).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class RecordsManagementClient : System.ServiceModel.ClientBase<RecordsManagement>, RecordsManagement {

        public RecordsManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        RMShowAllHoldsResponse RecordsManagement.RMShowAllHolds(RMShowAllHoldsRequest request) {
            return base.Channel.RMShowAllHolds(request);
        }

        RMShowParentHoldsResponse RecordsManagement.RMShowParentHolds(RMShowParentHoldsRequest request) {
            return base.Channel.RMShowParentHolds(request);
        }

        RMUpdateDetailsResponse RecordsManagement.RMUpdateDetails(RMUpdateDetailsRequest request) {
            return base.Channel.RMUpdateDetails(request);
        }

        RMUserFunctionalAccessResponse RecordsManagement.RMUserFunctionalAccess(RMUserFunctionalAccessRequest request) {
            return base.Channel.RMUserFunctionalAccess(request);
        }

        HoldCollectInfoResponse RecordsManagement.HoldCollectInfo(HoldCollectInfoRequest request) {
            return base.Channel.HoldCollectInfo(request);
        }

        HoldRetrieveItemsResponse RecordsManagement.HoldRetrieveItems(HoldRetrieveItemsRequest request) {
            return base.Channel.HoldRetrieveItems(request);
        }

        RMApplyClassificationResponse RecordsManagement.RMApplyClassification(RMApplyClassificationRequest request) {
            return base.Channel.RMApplyClassification(request);
        }

        public bool RMApplyClassification(ref OTAuthentication OTAuthentication, long nodeID, long classID, RMAdditionalInfo AdditionalInfo, long[] secClassIDs) {
            RMApplyClassificationRequest inValue = new RMApplyClassificationRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.nodeID = nodeID;
            inValue.classID = classID;
            inValue.AdditionalInfo = AdditionalInfo;
            inValue.secClassIDs = secClassIDs;
            RMApplyClassificationResponse retVal = ((RecordsManagement)(this)).RMApplyClassification(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.RMApplyClassificationResult;
        }

        RMApplyHoldResponse RecordsManagement.RMApplyHold(RMApplyHoldRequest request) {
            return base.Channel.RMApplyHold(request);
        }

        RMApplyProvenancesResponse RecordsManagement.RMApplyProvenances(RMApplyProvenancesRequest request) {
            return base.Channel.RMApplyProvenances(request);
        }

        RMApplySecondaryClassificationResponse RecordsManagement.RMApplySecondaryClassification(RMApplySecondaryClassificationRequest request) {
            return base.Channel.RMApplySecondaryClassification(request);
        }

        RMBatchApplyHoldResponse RecordsManagement.RMBatchApplyHold(RMBatchApplyHoldRequest request) {
            return base.Channel.RMBatchApplyHold(request);
        }

        RMBatchMarkOfficialResponse RecordsManagement.RMBatchMarkOfficial(RMBatchMarkOfficialRequest request) {
            return base.Channel.RMBatchMarkOfficial(request);
        }

        RMBatchRemoveClassificationResponse RecordsManagement.RMBatchRemoveClassification(RMBatchRemoveClassificationRequest request) {
            return base.Channel.RMBatchRemoveClassification(request);
        }

        RMBatchRemoveHoldResponse RecordsManagement.RMBatchRemoveHold(RMBatchRemoveHoldRequest request) {
            return base.Channel.RMBatchRemoveHold(request);
        }

        RMBatchRemoveOfficialResponse RecordsManagement.RMBatchRemoveOfficial(RMBatchRemoveOfficialRequest request) {
            return base.Channel.RMBatchRemoveOfficial(request);
        }

        RMBatchUpdateResponse RecordsManagement.RMBatchUpdate(RMBatchUpdateRequest request) {
            return base.Channel.RMBatchUpdate(request);
        }

        RMClassificationFavoritesResponse RecordsManagement.RMClassificationFavorites(RMClassificationFavoritesRequest request) {
            return base.Channel.RMClassificationFavorites(request);
        }

        RMClassificationPickListResponse RecordsManagement.RMClassificationPickList(RMClassificationPickListRequest request) {
            return base.Channel.RMClassificationPickList(request);
        }

        RMCreateHoldResponse RecordsManagement.RMCreateHold(RMCreateHoldRequest request) {
            return base.Channel.RMCreateHold(request);
        }

        RMCreateXReferenceResponse RecordsManagement.RMCreateXReference(RMCreateXReferenceRequest request) {
            return base.Channel.RMCreateXReference(request);
        }

        RMDeclareRecordResponse RecordsManagement.RMDeclareRecord(RMDeclareRecordRequest request) {
            return base.Channel.RMDeclareRecord(request);
        }

        RMDeleteHoldResponse RecordsManagement.RMDeleteHold(RMDeleteHoldRequest request) {
            return base.Channel.RMDeleteHold(request);
        }

        RMGetClassificationChildrenResponse RecordsManagement.RMGetClassificationChildren(RMGetClassificationChildrenRequest request) {
            return base.Channel.RMGetClassificationChildren(request);
        }

        public RMClassDefInfo[] RMGetClassificationChildren(ref OTAuthentication OTAuthentication, long ClassID) {
            RMGetClassificationChildrenRequest inValue = new RMGetClassificationChildrenRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.ClassID = ClassID;
            RMGetClassificationChildrenResponse retVal = ((RecordsManagement)(this)).RMGetClassificationChildren(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.RMGetClassificationChildrenResult;
        }

        RMGetClassificationInfoResponse RecordsManagement.RMGetClassificationInfo(RMGetClassificationInfoRequest request) {
            return base.Channel.RMGetClassificationInfo(request);
        }

        public RMClassDefInfo RMGetClassificationInfo(ref OTAuthentication OTAuthentication, long NodeID) {
            RMGetClassificationInfoRequest inValue = new RMGetClassificationInfoRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            RMGetClassificationInfoResponse retVal = ((RecordsManagement)(this)).RMGetClassificationInfo(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.RMGetClassificationInfoResult;
        }

        RMGetClassificationRootResponse RecordsManagement.RMGetClassificationRoot(RMGetClassificationRootRequest request) {
            return base.Channel.RMGetClassificationRoot(request);
        }

        public RMClassDefInfo RMGetClassificationRoot(ref OTAuthentication OTAuthentication) {
            RMGetClassificationRootRequest inValue = new RMGetClassificationRootRequest();
            inValue.OTAuthentication = OTAuthentication;
            RMGetClassificationRootResponse retVal = ((RecordsManagement)(this)).RMGetClassificationRoot(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.RMGetClassificationRootResult;
        }

        RMGetClassifyInfoResponse RecordsManagement.RMGetClassifyInfo(RMGetClassifyInfoRequest request) {
            return base.Channel.RMGetClassifyInfo(request);
        }

        RMGetClassProviderResponse RecordsManagement.RMGetClassProvider(RMGetClassProviderRequest request) {
            return base.Channel.RMGetClassProvider(request);
        }

        RMGetCodesResponse RecordsManagement.RMGetCodes(RMGetCodesRequest request) {
            return base.Channel.RMGetCodes(request);
        }

        RMGetFieldInfosResponse RecordsManagement.RMGetFieldInfos(RMGetFieldInfosRequest request) {
            return base.Channel.RMGetFieldInfos(request);
        }

        RMGetHoldsResponse RecordsManagement.RMGetHolds(RMGetHoldsRequest request) {
            return base.Channel.RMGetHolds(request);
        }

        RMGetManagedTypesResponse RecordsManagement.RMGetManagedTypes(RMGetManagedTypesRequest request) {
            return base.Channel.RMGetManagedTypes(request);
        }

        RMGetRSIRetentionResponse RecordsManagement.RMGetRSIRetention(RMGetRSIRetentionRequest request) {
            return base.Channel.RMGetRSIRetention(request);
        }

        RMGetXReferenceResponse RecordsManagement.RMGetXReference(RMGetXReferenceRequest request) {
            return base.Channel.RMGetXReference(request);
        }

        RMListProvenancesResponse RecordsManagement.RMListProvenances(RMListProvenancesRequest request) {
            return base.Channel.RMListProvenances(request);
        }

        RMMarkOfficialResponse RecordsManagement.RMMarkOfficial(RMMarkOfficialRequest request) {
            return base.Channel.RMMarkOfficial(request);
        }

        public bool RMMarkOfficial(ref OTAuthentication OTAuthentication, long NodeID) {
            RMMarkOfficialRequest inValue = new RMMarkOfficialRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.NodeID = NodeID;
            RMMarkOfficialResponse retVal = ((RecordsManagement)(this)).RMMarkOfficial(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.RMMarkOfficialResult;
        }

        RMRemoveClassificationResponse RecordsManagement.RMRemoveClassification(RMRemoveClassificationRequest request) {
            return base.Channel.RMRemoveClassification(request);
        }

        RMRemoveHoldResponse RecordsManagement.RMRemoveHold(RMRemoveHoldRequest request) {
            return base.Channel.RMRemoveHold(request);
        }

        RMRemoveOfficialResponse RecordsManagement.RMRemoveOfficial(RMRemoveOfficialRequest request) {
            return base.Channel.RMRemoveOfficial(request);
        }

        RMRemoveProvenancesResponse RecordsManagement.RMRemoveProvenances(RMRemoveProvenancesRequest request) {
            return base.Channel.RMRemoveProvenances(request);
        }

        RMRemoveXReferenceResponse RecordsManagement.RMRemoveXReference(RMRemoveXReferenceRequest request) {
            return base.Channel.RMRemoveXReference(request);
        }
    }
}
