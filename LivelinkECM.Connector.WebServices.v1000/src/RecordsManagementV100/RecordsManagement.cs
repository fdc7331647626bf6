namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV100 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", ConfigurationName="RecordsManagementV100.RecordsManagement")]
    internal interface RecordsManagement {
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMUpdateDetails", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMUpdateDetailsResponse")]
        RMUpdateDetailsResponse RMUpdateDetails(RMUpdateDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplyClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplyClassificationResp" +
            "onse")]
        RMApplyClassificationResponse RMApplyClassification(RMApplyClassificationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplyHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplyHoldResponse")]
        RMApplyHoldResponse RMApplyHold(RMApplyHoldRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMClassificationFavorites", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMClassificationFavoritesR" +
            "esponse")]
        RMClassificationFavoritesResponse RMClassificationFavorites(RMClassificationFavoritesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMClassificationPickList", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMClassificationPickLis" +
            "tResponse")]
        RMClassificationPickListResponse RMClassificationPickList(RMClassificationPickListRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationChildren", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassificationChil" +
            "drenResponse")]
        RMGetClassificationChildrenResponse RMGetClassificationChildren(RMGetClassificationChildrenRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationRoot", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassificationRoo" +
            "tResponse")]
        RMGetClassificationRootResponse RMGetClassificationRoot(RMGetClassificationRootRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassifyInfo", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassifyInfoResp" +
            "onse")]
        RMGetClassifyInfoResponse RMGetClassifyInfo(RMGetClassifyInfoRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetCodes", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetCodesResponse" +
            "")]
        RMGetCodesResponse RMGetCodes(RMGetCodesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetHoldsResponse" +
            "")]
        RMGetHoldsResponse RMGetHolds(RMGetHoldsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetManagedTypes", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetManagedTypes" +
            "Response")]
        RMGetManagedTypesResponse RMGetManagedTypes(RMGetManagedTypesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMMarkOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMMarkOfficialRes" +
            "ponse")]
        RMMarkOfficialResponse RMMarkOfficial(RMMarkOfficialRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveClassificati" +
            "onResponse")]
        RMRemoveClassificationResponse RMRemoveClassification(RMRemoveClassificationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveHoldRespo" +
            "nse")]
        RMRemoveHoldResponse RMRemoveHold(RMRemoveHoldRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMShowAllHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMShowAllHoldsRe" +
            "sponse")]
        RMShowAllHoldsResponse RMShowAllHolds(RMShowAllHoldsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassProvider", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassProviderR" +
            "esponse")]
        RMGetClassProviderResponse RMGetClassProvider(RMGetClassProviderRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMApplySecondaryClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMApplySecondaryCl" +
            "assificationResponse")]
        RMApplySecondaryClassificationResponse RMApplySecondaryClassification(RMApplySecondaryClassificationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetClassificationInfo", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetClassificatio" +
            "nInfoResponse")]
        RMGetClassificationInfoResponse RMGetClassificationInfo(RMGetClassificationInfoRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMCreateXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMCreateXReference" +
            "Response")]
        RMCreateXReferenceResponse RMCreateXReference(RMCreateXReferenceRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveXReference" +
            "Response")]
        RMRemoveXReferenceResponse RMRemoveXReference(RMRemoveXReferenceRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetXReference", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetXReferenceR" +
            "esponse")]
        RMGetXReferenceResponse RMGetXReference(RMGetXReferenceRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMUserFunctionalAccess", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMUserFunctionalAc" +
            "cessResponse")]
        RMUserFunctionalAccessResponse RMUserFunctionalAccess(RMUserFunctionalAccessRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchUpdate", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchUpdateResp" +
            "onse")]
        RMBatchUpdateResponse RMBatchUpdate(RMBatchUpdateRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchApplyHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchApplyHol" +
            "dResponse")]
        RMBatchApplyHoldResponse RMBatchApplyHold(RMBatchApplyHoldRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveHol" +
            "dResponse")]
        RMBatchRemoveHoldResponse RMBatchRemoveHold(RMBatchRemoveHoldRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveClassification", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveCla" +
            "ssificationResponse")]
        RMBatchRemoveClassificationResponse RMBatchRemoveClassification(RMBatchRemoveClassificationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchMarkOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchMarkOffici" +
            "alResponse")]
        RMBatchMarkOfficialResponse RMBatchMarkOfficial(RMBatchMarkOfficialRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetRSIRetention", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetRSIRetention" +
            "Response")]
        RMGetRSIRetentionResponse RMGetRSIRetention(RMGetRSIRetentionRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMRemoveOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMRemoveOfficialRe" +
            "sponse")]
        RMRemoveOfficialResponse RMRemoveOfficial(RMRemoveOfficialRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMBatchRemoveOfficial", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMBatchRemoveOffic" +
            "ialResponse")]
        RMBatchRemoveOfficialResponse RMBatchRemoveOfficial(RMBatchRemoveOfficialRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMGetFieldInfos", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMGetFieldInfos" +
            "Response")]
        RMGetFieldInfosResponse RMGetFieldInfos(RMGetFieldInfosRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMCreateHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMCreateHoldRespo" +
            "nse")]
        RMCreateHoldResponse RMCreateHold(RMCreateHoldRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMDeleteHold", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMDeleteHoldRespon" +
            "se")]
        RMDeleteHoldResponse RMDeleteHold(RMDeleteHoldRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:RecMan.service.livelink.alravia.com/RMShowParentHolds", ReplyAction="urn:RecMan.service.livelink.alravia.com/RecordsManagement/RMShowParentHolds" +
            "Response")]
        RMShowParentHoldsResponse RMShowParentHolds(RMShowParentHoldsRequest request);
    }
}
