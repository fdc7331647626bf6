namespace WebServices.Cws.RecordsManagement
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", ConfigurationName="WebServices.Cws.RecordsManagement.RecordsManagement")]
    internal interface RecordsManagement
    {

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMShowAllHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMShowAllHoldsResponse" +
            ""), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMShowAllHoldsResponse> RMShowAllHoldsAsync(RMShowAllHoldsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMShowParentHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMShowParentHoldsRespons" +
            "e"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMShowParentHoldsResponse> RMShowParentHoldsAsync(RMShowParentHoldsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMUpdateDetails", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMUpdateDetailsResponse" +
            ""), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMUpdateDetailsResponse> RMUpdateDetailsAsync(RMUpdateDetailsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMUserFunctionalAccess", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMUserFunctionalAcce" +
            "ssResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMUserFunctionalAccessResponse> RMUserFunctionalAccessAsync(RMUserFunctionalAccessRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/HoldCollectInfo", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/HoldCollectInfoRespons" +
            "e"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<HoldCollectInfoResponse> HoldCollectInfoAsync(HoldCollectInfoRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/HoldRetrieveItems", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/HoldRetrieveItemsResponse" +
            ""), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<HoldRetrieveItemsResponse> HoldRetrieveItemsAsync(HoldRetrieveItemsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplyClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplyClassification" +
            "Response"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMApplyClassificationResponse> RMApplyClassificationAsync(RMApplyClassificationRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplyHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplyHoldRespons" +
            "e"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMApplyHoldResponse> RMApplyHoldAsync(RMApplyHoldRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplyProvenances", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplyProvenances" +
            "Response"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMApplyProvenancesResponse> RMApplyProvenancesAsync(RMApplyProvenancesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplySecondaryClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplySecondaryC" +
            "lassificationResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMApplySecondaryClassificationResponse> RMApplySecondaryClassificationAsync(RMApplySecondaryClassificationRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchApplyHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchApplyHo" +
            "ldResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMBatchApplyHoldResponse> RMBatchApplyHoldAsync(RMBatchApplyHoldRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchMarkOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchMarkOfficia" +
            "lResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMBatchMarkOfficialResponse> RMBatchMarkOfficialAsync(RMBatchMarkOfficialRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveC" +
            "lassificationResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMBatchRemoveClassificationResponse> RMBatchRemoveClassificationAsync(RMBatchRemoveClassificationRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveH" +
            "oldResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMBatchRemoveHoldResponse> RMBatchRemoveHoldAsync(RMBatchRemoveHoldRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveO" +
            "fficialResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMBatchRemoveOfficialResponse> RMBatchRemoveOfficialAsync(RMBatchRemoveOfficialRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchUpdate", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchUpdateRe" +
            "sponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMBatchUpdateResponse> RMBatchUpdateAsync(RMBatchUpdateRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMClassificationFavorites", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMClassification" +
            "FavoritesResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMClassificationFavoritesResponse> RMClassificationFavoritesAsync(RMClassificationFavoritesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMClassificationPickList", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMClassification" +
            "PickListResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMClassificationPickListResponse> RMClassificationPickListAsync(RMClassificationPickListRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMCreateHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMCreateHoldRespo" +
            "nse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMCreateHoldResponse> RMCreateHoldAsync(RMCreateHoldRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMCreateXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMCreateXRefer" +
            "enceResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMCreateXReferenceResponse> RMCreateXReferenceAsync(RMCreateXReferenceRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMDeclareRecord", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMDeclareRecordRes" +
            "ponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMDeclareRecordResponse> RMDeclareRecordAsync(RMDeclareRecordRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMDeleteHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMDeleteHoldRe" +
            "sponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMDeleteHoldResponse> RMDeleteHoldAsync(RMDeleteHoldRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationChildren", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassific" +
            "ationChildrenResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetClassificationChildrenResponse> RMGetClassificationChildrenAsync(RMGetClassificationChildrenRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationInfo", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassific" +
            "ationInfoResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetClassificationInfoResponse> RMGetClassificationInfoAsync(RMGetClassificationInfoRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationRoot", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassific" +
            "ationRootResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetClassificationRootResponse> RMGetClassificationRootAsync(RMGetClassificationRootRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassifyInfo", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassifyInfo" +
            "Response"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetClassifyInfoResponse> RMGetClassifyInfoAsync(RMGetClassifyInfoRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassProvider", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassProvider" +
            "Response"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetClassProviderResponse> RMGetClassProviderAsync(RMGetClassProviderRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetCodes", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetCodesRes" +
            "ponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetCodesResponse> RMGetCodesAsync(RMGetCodesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetFieldInfos", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetFieldInfo" +
            "sResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetFieldInfosResponse> RMGetFieldInfosAsync(RMGetFieldInfosRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetHoldsRes" +
            "ponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetHoldsResponse> RMGetHoldsAsync(RMGetHoldsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetManagedTypes", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetManagedType" +
            "sResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetManagedTypesResponse> RMGetManagedTypesAsync(RMGetManagedTypesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetRSIRetention", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetRSIRetention" +
            "Response"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetRSIRetentionResponse> RMGetRSIRetentionAsync(RMGetRSIRetentionRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetXReferen" +
            "ceResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMGetXReferenceResponse> RMGetXReferenceAsync(RMGetXReferenceRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMListProvenances", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMListProven" +
            "ancesResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMListProvenancesResponse> RMListProvenancesAsync(RMListProvenancesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMMarkOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMMarkOfficial" +
            "Response"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMMarkOfficialResponse> RMMarkOfficialAsync(RMMarkOfficialRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveClas" +
            "sificationResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMRemoveClassificationResponse> RMRemoveClassificationAsync(RMRemoveClassificationRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveHoldRe" +
            "sponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMRemoveHoldResponse> RMRemoveHoldAsync(RMRemoveHoldRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveOff" +
            "icialResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMRemoveOfficialResponse> RMRemoveOfficialAsync(RMRemoveOfficialRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveProvenances", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemove" +
            "ProvenancesResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMRemoveProvenancesResponse> RMRemoveProvenancesAsync(RMRemoveProvenancesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveXRe" +
            "ferenceResponse"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        System.Threading.Tasks.Task<RMRemoveXReferenceResponse> RMRemoveXReferenceAsync(RMRemoveXReferenceRequest request);
    }
}
