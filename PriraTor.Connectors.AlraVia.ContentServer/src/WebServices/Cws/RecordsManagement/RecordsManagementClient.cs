// The generated client of the RecordsManagement service, which no file of the folder holds: one call per operation of its contract.
namespace WebServices.Cws.RecordsManagement {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    internal class RecordsManagementClient : System.ServiceModel.ClientBase<RecordsManagement>, RecordsManagement {

        public RecordsManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<RMShowAllHoldsResponse> RMShowAllHoldsAsync(RMShowAllHoldsRequest request) {
            return base.Channel.RMShowAllHoldsAsync(request);
        }

        public System.Threading.Tasks.Task<RMShowParentHoldsResponse> RMShowParentHoldsAsync(RMShowParentHoldsRequest request) {
            return base.Channel.RMShowParentHoldsAsync(request);
        }

        public System.Threading.Tasks.Task<RMUpdateDetailsResponse> RMUpdateDetailsAsync(RMUpdateDetailsRequest request) {
            return base.Channel.RMUpdateDetailsAsync(request);
        }

        public System.Threading.Tasks.Task<RMUserFunctionalAccessResponse> RMUserFunctionalAccessAsync(RMUserFunctionalAccessRequest request) {
            return base.Channel.RMUserFunctionalAccessAsync(request);
        }

        public System.Threading.Tasks.Task<HoldCollectInfoResponse> HoldCollectInfoAsync(HoldCollectInfoRequest request) {
            return base.Channel.HoldCollectInfoAsync(request);
        }

        public System.Threading.Tasks.Task<HoldRetrieveItemsResponse> HoldRetrieveItemsAsync(HoldRetrieveItemsRequest request) {
            return base.Channel.HoldRetrieveItemsAsync(request);
        }

        public System.Threading.Tasks.Task<RMApplyClassificationResponse> RMApplyClassificationAsync(RMApplyClassificationRequest request) {
            return base.Channel.RMApplyClassificationAsync(request);
        }

        public System.Threading.Tasks.Task<RMApplyHoldResponse> RMApplyHoldAsync(RMApplyHoldRequest request) {
            return base.Channel.RMApplyHoldAsync(request);
        }

        public System.Threading.Tasks.Task<RMApplyProvenancesResponse> RMApplyProvenancesAsync(RMApplyProvenancesRequest request) {
            return base.Channel.RMApplyProvenancesAsync(request);
        }

        public System.Threading.Tasks.Task<RMApplySecondaryClassificationResponse> RMApplySecondaryClassificationAsync(RMApplySecondaryClassificationRequest request) {
            return base.Channel.RMApplySecondaryClassificationAsync(request);
        }

        public System.Threading.Tasks.Task<RMBatchApplyHoldResponse> RMBatchApplyHoldAsync(RMBatchApplyHoldRequest request) {
            return base.Channel.RMBatchApplyHoldAsync(request);
        }

        public System.Threading.Tasks.Task<RMBatchMarkOfficialResponse> RMBatchMarkOfficialAsync(RMBatchMarkOfficialRequest request) {
            return base.Channel.RMBatchMarkOfficialAsync(request);
        }

        public System.Threading.Tasks.Task<RMBatchRemoveClassificationResponse> RMBatchRemoveClassificationAsync(RMBatchRemoveClassificationRequest request) {
            return base.Channel.RMBatchRemoveClassificationAsync(request);
        }

        public System.Threading.Tasks.Task<RMBatchRemoveHoldResponse> RMBatchRemoveHoldAsync(RMBatchRemoveHoldRequest request) {
            return base.Channel.RMBatchRemoveHoldAsync(request);
        }

        public System.Threading.Tasks.Task<RMBatchRemoveOfficialResponse> RMBatchRemoveOfficialAsync(RMBatchRemoveOfficialRequest request) {
            return base.Channel.RMBatchRemoveOfficialAsync(request);
        }

        public System.Threading.Tasks.Task<RMBatchUpdateResponse> RMBatchUpdateAsync(RMBatchUpdateRequest request) {
            return base.Channel.RMBatchUpdateAsync(request);
        }

        public System.Threading.Tasks.Task<RMClassificationFavoritesResponse> RMClassificationFavoritesAsync(RMClassificationFavoritesRequest request) {
            return base.Channel.RMClassificationFavoritesAsync(request);
        }

        public System.Threading.Tasks.Task<RMClassificationPickListResponse> RMClassificationPickListAsync(RMClassificationPickListRequest request) {
            return base.Channel.RMClassificationPickListAsync(request);
        }

        public System.Threading.Tasks.Task<RMCreateHoldResponse> RMCreateHoldAsync(RMCreateHoldRequest request) {
            return base.Channel.RMCreateHoldAsync(request);
        }

        public System.Threading.Tasks.Task<RMCreateXReferenceResponse> RMCreateXReferenceAsync(RMCreateXReferenceRequest request) {
            return base.Channel.RMCreateXReferenceAsync(request);
        }

        public System.Threading.Tasks.Task<RMDeclareRecordResponse> RMDeclareRecordAsync(RMDeclareRecordRequest request) {
            return base.Channel.RMDeclareRecordAsync(request);
        }

        public System.Threading.Tasks.Task<RMDeleteHoldResponse> RMDeleteHoldAsync(RMDeleteHoldRequest request) {
            return base.Channel.RMDeleteHoldAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetClassificationChildrenResponse> RMGetClassificationChildrenAsync(RMGetClassificationChildrenRequest request) {
            return base.Channel.RMGetClassificationChildrenAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetClassificationInfoResponse> RMGetClassificationInfoAsync(RMGetClassificationInfoRequest request) {
            return base.Channel.RMGetClassificationInfoAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetClassificationRootResponse> RMGetClassificationRootAsync(RMGetClassificationRootRequest request) {
            return base.Channel.RMGetClassificationRootAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetClassifyInfoResponse> RMGetClassifyInfoAsync(RMGetClassifyInfoRequest request) {
            return base.Channel.RMGetClassifyInfoAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetClassProviderResponse> RMGetClassProviderAsync(RMGetClassProviderRequest request) {
            return base.Channel.RMGetClassProviderAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetCodesResponse> RMGetCodesAsync(RMGetCodesRequest request) {
            return base.Channel.RMGetCodesAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetFieldInfosResponse> RMGetFieldInfosAsync(RMGetFieldInfosRequest request) {
            return base.Channel.RMGetFieldInfosAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetHoldsResponse> RMGetHoldsAsync(RMGetHoldsRequest request) {
            return base.Channel.RMGetHoldsAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetManagedTypesResponse> RMGetManagedTypesAsync(RMGetManagedTypesRequest request) {
            return base.Channel.RMGetManagedTypesAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetRSIRetentionResponse> RMGetRSIRetentionAsync(RMGetRSIRetentionRequest request) {
            return base.Channel.RMGetRSIRetentionAsync(request);
        }

        public System.Threading.Tasks.Task<RMGetXReferenceResponse> RMGetXReferenceAsync(RMGetXReferenceRequest request) {
            return base.Channel.RMGetXReferenceAsync(request);
        }

        public System.Threading.Tasks.Task<RMListProvenancesResponse> RMListProvenancesAsync(RMListProvenancesRequest request) {
            return base.Channel.RMListProvenancesAsync(request);
        }

        public System.Threading.Tasks.Task<RMMarkOfficialResponse> RMMarkOfficialAsync(RMMarkOfficialRequest request) {
            return base.Channel.RMMarkOfficialAsync(request);
        }

        public System.Threading.Tasks.Task<RMRemoveClassificationResponse> RMRemoveClassificationAsync(RMRemoveClassificationRequest request) {
            return base.Channel.RMRemoveClassificationAsync(request);
        }

        public System.Threading.Tasks.Task<RMRemoveHoldResponse> RMRemoveHoldAsync(RMRemoveHoldRequest request) {
            return base.Channel.RMRemoveHoldAsync(request);
        }

        public System.Threading.Tasks.Task<RMRemoveOfficialResponse> RMRemoveOfficialAsync(RMRemoveOfficialRequest request) {
            return base.Channel.RMRemoveOfficialAsync(request);
        }

        public System.Threading.Tasks.Task<RMRemoveProvenancesResponse> RMRemoveProvenancesAsync(RMRemoveProvenancesRequest request) {
            return base.Channel.RMRemoveProvenancesAsync(request);
        }

        public System.Threading.Tasks.Task<RMRemoveXReferenceResponse> RMRemoveXReferenceAsync(RMRemoveXReferenceRequest request) {
            return base.Channel.RMRemoveXReferenceAsync(request);
        }
    }
}
