namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", ConfigurationName="RecordsManagementV105.RecordsManagement")]
    internal interface RecordsManagement {
        
        // CODEGEN: Generating message contract since the wrapper name (RMShowAllHoldsRequest) of message RMShowAllHoldsRequest does not match the default value (RMShowAllHolds)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMShowAllHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMShowAllHoldsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMShowAllHoldsResponse RMShowAllHolds(RMShowAllHoldsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMShowParentHoldsRequest) of message RMShowParentHoldsRequest does not match the default value (RMShowParentHolds)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMShowParentHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMShowParentHoldsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMShowParentHoldsResponse RMShowParentHolds(RMShowParentHoldsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMUpdateDetailsRequest) of message RMUpdateDetailsRequest does not match the default value (RMUpdateDetails)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMUpdateDetails", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMUpdateDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMUpdateDetailsResponse RMUpdateDetails(RMUpdateDetailsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMUserFunctionalAccessRequest) of message RMUserFunctionalAccessRequest does not match the default value (RMUserFunctionalAccess)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMUserFunctionalAccess", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMUserFunctionalAccessResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMUserFunctionalAccessResponse RMUserFunctionalAccess(RMUserFunctionalAccessRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (HoldCollectInfoRequest) of message HoldCollectInfoRequest does not match the default value (HoldCollectInfo)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/HoldCollectInfo", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/HoldCollectInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        HoldCollectInfoResponse HoldCollectInfo(HoldCollectInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (HoldRetrieveItemsRequest) of message HoldRetrieveItemsRequest does not match the default value (HoldRetrieveItems)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/HoldRetrieveItems", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/HoldRetrieveItemsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        HoldRetrieveItemsResponse HoldRetrieveItems(HoldRetrieveItemsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMApplyClassificationRequest) of message RMApplyClassificationRequest does not match the default value (RMApplyClassification)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplyClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplyClassificationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMApplyClassificationResponse RMApplyClassification(RMApplyClassificationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMApplyHoldRequest) of message RMApplyHoldRequest does not match the default value (RMApplyHold)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplyHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplyHoldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMApplyHoldResponse RMApplyHold(RMApplyHoldRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMApplyProvenancesRequest) of message RMApplyProvenancesRequest does not match the default value (RMApplyProvenances)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplyProvenances", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplyProvenancesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMApplyProvenancesResponse RMApplyProvenances(RMApplyProvenancesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMApplySecondaryClassificationRequest) of message RMApplySecondaryClassificationRequest does not match the default value (RMApplySecondaryClassification)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplySecondaryClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplySecondaryClassificationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMApplySecondaryClassificationResponse RMApplySecondaryClassification(RMApplySecondaryClassificationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMBatchApplyHoldRequest) of message RMBatchApplyHoldRequest does not match the default value (RMBatchApplyHold)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchApplyHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchApplyHoldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMBatchApplyHoldResponse RMBatchApplyHold(RMBatchApplyHoldRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMBatchMarkOfficialRequest) of message RMBatchMarkOfficialRequest does not match the default value (RMBatchMarkOfficial)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchMarkOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchMarkOfficialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMBatchMarkOfficialResponse RMBatchMarkOfficial(RMBatchMarkOfficialRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMBatchRemoveClassificationRequest) of message RMBatchRemoveClassificationRequest does not match the default value (RMBatchRemoveClassification)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveClassificationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMBatchRemoveClassificationResponse RMBatchRemoveClassification(RMBatchRemoveClassificationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMBatchRemoveHoldRequest) of message RMBatchRemoveHoldRequest does not match the default value (RMBatchRemoveHold)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveHoldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMBatchRemoveHoldResponse RMBatchRemoveHold(RMBatchRemoveHoldRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMBatchRemoveOfficialRequest) of message RMBatchRemoveOfficialRequest does not match the default value (RMBatchRemoveOfficial)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveOfficialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMBatchRemoveOfficialResponse RMBatchRemoveOfficial(RMBatchRemoveOfficialRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMBatchUpdateRequest) of message RMBatchUpdateRequest does not match the default value (RMBatchUpdate)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchUpdate", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchUpdateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMBatchUpdateResponse RMBatchUpdate(RMBatchUpdateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMClassificationFavoritesRequest) of message RMClassificationFavoritesRequest does not match the default value (RMClassificationFavorites)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMClassificationFavorites", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMClassificationFavoritesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMClassificationFavoritesResponse RMClassificationFavorites(RMClassificationFavoritesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMClassificationPickListRequest) of message RMClassificationPickListRequest does not match the default value (RMClassificationPickList)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMClassificationPickList", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMClassificationPickListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMClassificationPickListResponse RMClassificationPickList(RMClassificationPickListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMCreateHoldRequest) of message RMCreateHoldRequest does not match the default value (RMCreateHold)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMCreateHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMCreateHoldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMCreateHoldResponse RMCreateHold(RMCreateHoldRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMCreateXReferenceRequest) of message RMCreateXReferenceRequest does not match the default value (RMCreateXReference)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMCreateXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMCreateXReferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMCreateXReferenceResponse RMCreateXReference(RMCreateXReferenceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMDeclareRecordRequest) of message RMDeclareRecordRequest does not match the default value (RMDeclareRecord)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMDeclareRecord", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMDeclareRecordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMDeclareRecordResponse RMDeclareRecord(RMDeclareRecordRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMDeleteHoldRequest) of message RMDeleteHoldRequest does not match the default value (RMDeleteHold)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMDeleteHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMDeleteHoldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMDeleteHoldResponse RMDeleteHold(RMDeleteHoldRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetClassificationChildrenRequest) of message RMGetClassificationChildrenRequest does not match the default value (RMGetClassificationChildren)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationChildren", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassificationChildrenResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetClassificationChildrenResponse RMGetClassificationChildren(RMGetClassificationChildrenRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetClassificationInfoRequest) of message RMGetClassificationInfoRequest does not match the default value (RMGetClassificationInfo)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationInfo", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassificationInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetClassificationInfoResponse RMGetClassificationInfo(RMGetClassificationInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetClassificationRootRequest) of message RMGetClassificationRootRequest does not match the default value (RMGetClassificationRoot)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationRoot", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassificationRootResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetClassificationRootResponse RMGetClassificationRoot(RMGetClassificationRootRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetClassifyInfoRequest) of message RMGetClassifyInfoRequest does not match the default value (RMGetClassifyInfo)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassifyInfo", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassifyInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetClassifyInfoResponse RMGetClassifyInfo(RMGetClassifyInfoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetClassProviderRequest) of message RMGetClassProviderRequest does not match the default value (RMGetClassProvider)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassProvider", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassProviderResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetClassProviderResponse RMGetClassProvider(RMGetClassProviderRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetCodesRequest) of message RMGetCodesRequest does not match the default value (RMGetCodes)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetCodes", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetCodesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetCodesResponse RMGetCodes(RMGetCodesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetFieldInfosRequest) of message RMGetFieldInfosRequest does not match the default value (RMGetFieldInfos)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetFieldInfos", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetFieldInfosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetFieldInfosResponse RMGetFieldInfos(RMGetFieldInfosRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetHoldsRequest) of message RMGetHoldsRequest does not match the default value (RMGetHolds)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetHoldsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetHoldsResponse RMGetHolds(RMGetHoldsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetManagedTypesRequest) of message RMGetManagedTypesRequest does not match the default value (RMGetManagedTypes)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetManagedTypes", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetManagedTypesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetManagedTypesResponse RMGetManagedTypes(RMGetManagedTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetRSIRetentionRequest) of message RMGetRSIRetentionRequest does not match the default value (RMGetRSIRetention)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetRSIRetention", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetRSIRetentionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetRSIRetentionResponse RMGetRSIRetention(RMGetRSIRetentionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMGetXReferenceRequest) of message RMGetXReferenceRequest does not match the default value (RMGetXReference)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetXReferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMGetXReferenceResponse RMGetXReference(RMGetXReferenceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMListProvenancesRequest) of message RMListProvenancesRequest does not match the default value (RMListProvenances)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMListProvenances", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMListProvenancesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMListProvenancesResponse RMListProvenances(RMListProvenancesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMMarkOfficialRequest) of message RMMarkOfficialRequest does not match the default value (RMMarkOfficial)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMMarkOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMMarkOfficialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMMarkOfficialResponse RMMarkOfficial(RMMarkOfficialRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMRemoveClassificationRequest) of message RMRemoveClassificationRequest does not match the default value (RMRemoveClassification)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveClassificationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMRemoveClassificationResponse RMRemoveClassification(RMRemoveClassificationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMRemoveHoldRequest) of message RMRemoveHoldRequest does not match the default value (RMRemoveHold)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveHoldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMRemoveHoldResponse RMRemoveHold(RMRemoveHoldRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMRemoveOfficialRequest) of message RMRemoveOfficialRequest does not match the default value (RMRemoveOfficial)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveOfficialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMRemoveOfficialResponse RMRemoveOfficial(RMRemoveOfficialRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMRemoveProvenancesRequest) of message RMRemoveProvenancesRequest does not match the default value (RMRemoveProvenances)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveProvenances", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveProvenancesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMRemoveProvenancesResponse RMRemoveProvenances(RMRemoveProvenancesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (RMRemoveXReferenceRequest) of message RMRemoveXReferenceRequest does not match the default value (RMRemoveXReference)
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveXReferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        RMRemoveXReferenceResponse RMRemoveXReference(RMRemoveXReferenceRequest request);
    }
}
