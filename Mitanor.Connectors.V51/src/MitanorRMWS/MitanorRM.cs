#pragma warning disable 1591

namespace Mitanor.Connectors.V51.MitanorRMWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MitanorRMSoap", Namespace="http://www.mitanor.com/MitanorRMWS")]
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private MitanorCredentialHeader mitanorCredentialHeaderValueField;
        
        private System.Threading.SendOrPostCallback GetClassURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassURL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderURL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartURL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordURL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMarkerURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMarkerURL1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ResolveServiceUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertyDefsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileplanRootIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileplanRootId1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExternalEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExternalEvent1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExternalEventListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExternalEventList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventTypeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventTypeList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventTypeFilteredListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventTypeFilteredList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRetentionPeriodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRetentionPeriod1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRetentionPeriodListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRetentionPeriodList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelocationHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelocationHistory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelatedFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelatedFolders1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalSchedule1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalSchedule2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalSchedule3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChain1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleFilteredListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleFilteredList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleFilteredList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleFilteredList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainFilteredListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainFilteredList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainFilteredList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainFilteredList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainForCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleChainForCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleForCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleForCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalInstructionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalInstructionList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisposalScheduleHistory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingCategoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingCategoryList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingCategoryList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingCategoryList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingDef1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingDefListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingDefList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingDefList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingDefList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingHistoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingHistoryList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingListForObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProtectiveMarkingListForObjects1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActivitiesListForObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActivitiesListForObject1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessControlHistoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessControlHistoryList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationHierarchyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationHierarchy1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationHierarchy2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationHierarchy3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassContents1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassContents2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassContents3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertiesForObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPropertiesForObjects1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClass1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClass2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClass3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderPartsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderParts1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolder1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolder2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolder3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolder4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolder5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderContents1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPart1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPart2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPart3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartContents1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecord1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecord2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecord3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordVersions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordPartListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordPartList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordFolderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordFolderList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentPartListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentPartList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentFolderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentFolderList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestCheckoutDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequestCheckoutDetails1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReleaseHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReleaseHistory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewHistoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewHistoryList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyChanges1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEffectiveItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEffectiveItemList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderConflictingItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFolderConflictingItemList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartConflictingItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartConflictingItemList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordConflictingPartListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordConflictingPartList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersWithConflictsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFoldersWithConflictsList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartsWithConflictsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartsWithConflictsList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordsWithConflictsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordsWithConflictsList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteDisposalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteDisposal1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentFolderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentFolderList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentPartListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentPartList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentPartList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentPartList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback SuggestFoldersForDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuggestFoldersForDocument1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SuggestPartsForDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuggestPartsForDocument1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPrivilegeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPrivilegeList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLookupValueListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLookupValueList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemLookupAndValueListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemLookupAndValueList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectData1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRmObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRmObjects1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemActivityListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemActivityList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePhysicalMarkerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePhysicalMarker1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePhysicalMarkerWithoutFacilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePhysicalMarkerWithoutFacility1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoldOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHold1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoldListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoldList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoldItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoldItemList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoldListFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoldListFilter1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemHoldListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemHoldList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisclosabilityHistoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisclosabilityHistoryList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePartRetrievalDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePartRetrievalDate1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRolesAndMembershipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRolesAndMembership1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelectedRolesAndMembershipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelectedRolesAndMembership1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFacilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFacility1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFacilityListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFacilityList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSettingListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSettingList1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSetting1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserSetting1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CascadeApplyChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CascadeApplyChanges1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectAndContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectAndContents1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveDisposalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveDisposal1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelDisposalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelDisposal1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectReferenceCodePatternOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectReferenceCodePattern1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateReferenceCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateReferenceCode1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearAllReferenceCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearAllReferenceCodes1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenceCodePatternOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenceCodePattern1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChildReferenceCodePatternOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChildReferenceCodePattern1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateReferenceCodesForClassHierarchyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateReferenceCodesForClassHierarchy1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassification1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationGuidesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationGuides1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationGuide1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationEnumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationEnums1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyChanges2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyChanges3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseRecordOwnershipOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseRecordOwnership1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertReplicaToOriginalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertReplicaToOriginal1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertReplicasFromHomeSystemToOriginalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertReplicasFromHomeSystemToOriginal1OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        private GetClassURLCompletedEventHandler getClassURLCompleted;

        private GetClassURL1CompletedEventHandler getClassURL1Completed;

        private GetFolderURLCompletedEventHandler getFolderURLCompleted;

        private GetFolderURL1CompletedEventHandler getFolderURL1Completed;

        private GetPartURLCompletedEventHandler getPartURLCompleted;

        private GetPartURL1CompletedEventHandler getPartURL1Completed;

        private GetRecordURLCompletedEventHandler getRecordURLCompleted;

        private GetRecordURL1CompletedEventHandler getRecordURL1Completed;

        private GetMarkerURLCompletedEventHandler getMarkerURLCompleted;

        private GetMarkerURL1CompletedEventHandler getMarkerURL1Completed;

        private ResolveServiceUrlCompletedEventHandler resolveServiceUrlCompleted;

        private GetPropertyDefsCompletedEventHandler getPropertyDefsCompleted;

        private GetConfigurationCompletedEventHandler getConfigurationCompleted;

        private GetFileplanRootIdCompletedEventHandler getFileplanRootIdCompleted;

        private GetFileplanRootId1CompletedEventHandler getFileplanRootId1Completed;

        private GetExternalEventCompletedEventHandler getExternalEventCompleted;

        private GetExternalEvent1CompletedEventHandler getExternalEvent1Completed;

        private GetExternalEventListCompletedEventHandler getExternalEventListCompleted;

        private GetExternalEventList1CompletedEventHandler getExternalEventList1Completed;

        private GetEventTypeListCompletedEventHandler getEventTypeListCompleted;

        private GetEventTypeList1CompletedEventHandler getEventTypeList1Completed;

        private GetEventTypeFilteredListCompletedEventHandler getEventTypeFilteredListCompleted;

        private GetEventTypeFilteredList1CompletedEventHandler getEventTypeFilteredList1Completed;

        private GetRetentionPeriodCompletedEventHandler getRetentionPeriodCompleted;

        private GetRetentionPeriod1CompletedEventHandler getRetentionPeriod1Completed;

        private GetRetentionPeriodListCompletedEventHandler getRetentionPeriodListCompleted;

        private GetRetentionPeriodList1CompletedEventHandler getRetentionPeriodList1Completed;

        private GetRelocationHistoryCompletedEventHandler getRelocationHistoryCompleted;

        private GetRelocationHistory1CompletedEventHandler getRelocationHistory1Completed;

        private GetRelatedFoldersCompletedEventHandler getRelatedFoldersCompleted;

        private GetRelatedFolders1CompletedEventHandler getRelatedFolders1Completed;

        private GetDisposalScheduleCompletedEventHandler getDisposalScheduleCompleted;

        private GetDisposalSchedule1CompletedEventHandler getDisposalSchedule1Completed;

        private GetDisposalSchedule2CompletedEventHandler getDisposalSchedule2Completed;

        private GetDisposalSchedule3CompletedEventHandler getDisposalSchedule3Completed;

        private GetDisposalScheduleChainCompletedEventHandler getDisposalScheduleChainCompleted;

        private GetDisposalScheduleChain1CompletedEventHandler getDisposalScheduleChain1Completed;

        private GetDisposalScheduleChainListCompletedEventHandler getDisposalScheduleChainListCompleted;

        private GetDisposalScheduleChainList1CompletedEventHandler getDisposalScheduleChainList1Completed;

        private GetDisposalScheduleListCompletedEventHandler getDisposalScheduleListCompleted;

        private GetDisposalScheduleList1CompletedEventHandler getDisposalScheduleList1Completed;

        private GetDisposalScheduleList2CompletedEventHandler getDisposalScheduleList2Completed;

        private GetDisposalScheduleList3CompletedEventHandler getDisposalScheduleList3Completed;

        private GetDisposalScheduleFilteredListCompletedEventHandler getDisposalScheduleFilteredListCompleted;

        private GetDisposalScheduleFilteredList1CompletedEventHandler getDisposalScheduleFilteredList1Completed;

        private GetDisposalScheduleFilteredList2CompletedEventHandler getDisposalScheduleFilteredList2Completed;

        private GetDisposalScheduleFilteredList3CompletedEventHandler getDisposalScheduleFilteredList3Completed;

        private GetDisposalScheduleChainFilteredListCompletedEventHandler getDisposalScheduleChainFilteredListCompleted;

        private GetDisposalScheduleChainFilteredList1CompletedEventHandler getDisposalScheduleChainFilteredList1Completed;

        private GetDisposalScheduleChainFilteredList2CompletedEventHandler getDisposalScheduleChainFilteredList2Completed;

        private GetDisposalScheduleChainFilteredList3CompletedEventHandler getDisposalScheduleChainFilteredList3Completed;

        private GetDisposalScheduleChainForCategoryCompletedEventHandler getDisposalScheduleChainForCategoryCompleted;

        private GetDisposalScheduleChainForCategory1CompletedEventHandler getDisposalScheduleChainForCategory1Completed;

        private GetDisposalScheduleForCategoryCompletedEventHandler getDisposalScheduleForCategoryCompleted;

        private GetDisposalScheduleForCategory1CompletedEventHandler getDisposalScheduleForCategory1Completed;

        private GetDisposalInstructionListCompletedEventHandler getDisposalInstructionListCompleted;

        private GetDisposalInstructionList1CompletedEventHandler getDisposalInstructionList1Completed;

        private GetDisposalScheduleHistoryCompletedEventHandler getDisposalScheduleHistoryCompleted;

        private GetDisposalScheduleHistory1CompletedEventHandler getDisposalScheduleHistory1Completed;

        private GetProtectiveMarkingCategoryCompletedEventHandler getProtectiveMarkingCategoryCompleted;

        private GetProtectiveMarkingCategory1CompletedEventHandler getProtectiveMarkingCategory1Completed;

        private GetProtectiveMarkingCategoryListCompletedEventHandler getProtectiveMarkingCategoryListCompleted;

        private GetProtectiveMarkingCategoryList1CompletedEventHandler getProtectiveMarkingCategoryList1Completed;

        private GetProtectiveMarkingCategoryList2CompletedEventHandler getProtectiveMarkingCategoryList2Completed;

        private GetProtectiveMarkingCategoryList3CompletedEventHandler getProtectiveMarkingCategoryList3Completed;

        private GetProtectiveMarkingDefCompletedEventHandler getProtectiveMarkingDefCompleted;

        private GetProtectiveMarkingDef1CompletedEventHandler getProtectiveMarkingDef1Completed;

        private GetProtectiveMarkingDefListCompletedEventHandler getProtectiveMarkingDefListCompleted;

        private GetProtectiveMarkingDefList1CompletedEventHandler getProtectiveMarkingDefList1Completed;

        private GetProtectiveMarkingDefList2CompletedEventHandler getProtectiveMarkingDefList2Completed;

        private GetProtectiveMarkingDefList3CompletedEventHandler getProtectiveMarkingDefList3Completed;

        private GetProtectiveMarkingListCompletedEventHandler getProtectiveMarkingListCompleted;

        private GetProtectiveMarkingList1CompletedEventHandler getProtectiveMarkingList1Completed;

        private GetProtectiveMarkingHistoryListCompletedEventHandler getProtectiveMarkingHistoryListCompleted;

        private GetProtectiveMarkingHistoryList1CompletedEventHandler getProtectiveMarkingHistoryList1Completed;

        private GetProtectiveMarkingListForObjectsCompletedEventHandler getProtectiveMarkingListForObjectsCompleted;

        private GetProtectiveMarkingListForObjects1CompletedEventHandler getProtectiveMarkingListForObjects1Completed;

        private GetActivitiesListForObjectCompletedEventHandler getActivitiesListForObjectCompleted;

        private GetActivitiesListForObject1CompletedEventHandler getActivitiesListForObject1Completed;

        private GetAccessControlHistoryListCompletedEventHandler getAccessControlHistoryListCompleted;

        private GetAccessControlHistoryList1CompletedEventHandler getAccessControlHistoryList1Completed;

        private GetClassificationHierarchyCompletedEventHandler getClassificationHierarchyCompleted;

        private GetClassificationHierarchy1CompletedEventHandler getClassificationHierarchy1Completed;

        private GetClassificationHierarchy2CompletedEventHandler getClassificationHierarchy2Completed;

        private GetClassificationHierarchy3CompletedEventHandler getClassificationHierarchy3Completed;

        private GetClassContentsCompletedEventHandler getClassContentsCompleted;

        private GetClassContents1CompletedEventHandler getClassContents1Completed;

        private GetClassContents2CompletedEventHandler getClassContents2Completed;

        private GetClassContents3CompletedEventHandler getClassContents3Completed;

        private GetPropertiesForObjectsCompletedEventHandler getPropertiesForObjectsCompleted;

        private GetPropertiesForObjects1CompletedEventHandler getPropertiesForObjects1Completed;

        private GetClassCompletedEventHandler getClassCompleted;

        private GetClass1CompletedEventHandler getClass1Completed;

        private GetClass2CompletedEventHandler getClass2Completed;

        private GetClass3CompletedEventHandler getClass3Completed;

        private GetFolderPartsCompletedEventHandler getFolderPartsCompleted;

        private GetFolderParts1CompletedEventHandler getFolderParts1Completed;

        private GetFolderCompletedEventHandler getFolderCompleted;

        private GetFolder1CompletedEventHandler getFolder1Completed;

        private GetFolder2CompletedEventHandler getFolder2Completed;

        private GetFolder3CompletedEventHandler getFolder3Completed;

        private GetFolder4CompletedEventHandler getFolder4Completed;

        private GetFolder5CompletedEventHandler getFolder5Completed;

        private GetFolderContentsCompletedEventHandler getFolderContentsCompleted;

        private GetFolderContents1CompletedEventHandler getFolderContents1Completed;

        private GetPartCompletedEventHandler getPartCompleted;

        private GetPart1CompletedEventHandler getPart1Completed;

        private GetPart2CompletedEventHandler getPart2Completed;

        private GetPart3CompletedEventHandler getPart3Completed;

        private GetPartContentsCompletedEventHandler getPartContentsCompleted;

        private GetPartContents1CompletedEventHandler getPartContents1Completed;

        private GetRecordCompletedEventHandler getRecordCompleted;

        private GetRecord1CompletedEventHandler getRecord1Completed;

        private GetRecord2CompletedEventHandler getRecord2Completed;

        private GetRecord3CompletedEventHandler getRecord3Completed;

        private GetRecordVersionsCompletedEventHandler getRecordVersionsCompleted;

        private GetRecordVersions1CompletedEventHandler getRecordVersions1Completed;

        private GetRecordPartListCompletedEventHandler getRecordPartListCompleted;

        private GetRecordPartList1CompletedEventHandler getRecordPartList1Completed;

        private GetRecordFolderListCompletedEventHandler getRecordFolderListCompleted;

        private GetRecordFolderList1CompletedEventHandler getRecordFolderList1Completed;

        private GetDocumentPartListCompletedEventHandler getDocumentPartListCompleted;

        private GetDocumentPartList1CompletedEventHandler getDocumentPartList1Completed;

        private GetDocumentFolderListCompletedEventHandler getDocumentFolderListCompleted;

        private GetDocumentFolderList1CompletedEventHandler getDocumentFolderList1Completed;

        private GetRequestCheckoutDetailsCompletedEventHandler getRequestCheckoutDetailsCompleted;

        private GetRequestCheckoutDetails1CompletedEventHandler getRequestCheckoutDetails1Completed;

        private GetReleaseHistoryCompletedEventHandler getReleaseHistoryCompleted;

        private GetReleaseHistory1CompletedEventHandler getReleaseHistory1Completed;

        private GetReviewHistoryListCompletedEventHandler getReviewHistoryListCompleted;

        private GetReviewHistoryList1CompletedEventHandler getReviewHistoryList1Completed;

        private ApplyChangesCompletedEventHandler applyChangesCompleted;

        private ApplyChanges1CompletedEventHandler applyChanges1Completed;

        private GetEffectiveItemListCompletedEventHandler getEffectiveItemListCompleted;

        private GetEffectiveItemList1CompletedEventHandler getEffectiveItemList1Completed;

        private GetFolderConflictingItemListCompletedEventHandler getFolderConflictingItemListCompleted;

        private GetFolderConflictingItemList1CompletedEventHandler getFolderConflictingItemList1Completed;

        private GetPartConflictingItemListCompletedEventHandler getPartConflictingItemListCompleted;

        private GetPartConflictingItemList1CompletedEventHandler getPartConflictingItemList1Completed;

        private GetRecordConflictingPartListCompletedEventHandler getRecordConflictingPartListCompleted;

        private GetRecordConflictingPartList1CompletedEventHandler getRecordConflictingPartList1Completed;

        private GetFoldersWithConflictsListCompletedEventHandler getFoldersWithConflictsListCompleted;

        private GetFoldersWithConflictsList1CompletedEventHandler getFoldersWithConflictsList1Completed;

        private GetPartsWithConflictsListCompletedEventHandler getPartsWithConflictsListCompleted;

        private GetPartsWithConflictsList1CompletedEventHandler getPartsWithConflictsList1Completed;

        private GetRecordsWithConflictsListCompletedEventHandler getRecordsWithConflictsListCompleted;

        private GetRecordsWithConflictsList1CompletedEventHandler getRecordsWithConflictsList1Completed;

        private ExecuteDisposalCompletedEventHandler executeDisposalCompleted;

        private ExecuteDisposal1CompletedEventHandler executeDisposal1Completed;

        private GetRecentFolderListCompletedEventHandler getRecentFolderListCompleted;

        private GetRecentFolderList1CompletedEventHandler getRecentFolderList1Completed;

        private GetRecentPartListCompletedEventHandler getRecentPartListCompleted;

        private GetRecentPartList1CompletedEventHandler getRecentPartList1Completed;

        private GetRecentPartList2CompletedEventHandler getRecentPartList2Completed;

        private GetRecentPartList3CompletedEventHandler getRecentPartList3Completed;

        private SuggestFoldersForDocumentCompletedEventHandler suggestFoldersForDocumentCompleted;

        private SuggestFoldersForDocument1CompletedEventHandler suggestFoldersForDocument1Completed;

        private SuggestPartsForDocumentCompletedEventHandler suggestPartsForDocumentCompleted;

        private SuggestPartsForDocument1CompletedEventHandler suggestPartsForDocument1Completed;

        private GetUserPrivilegeListCompletedEventHandler getUserPrivilegeListCompleted;

        private GetUserPrivilegeList1CompletedEventHandler getUserPrivilegeList1Completed;

        private GetLookupValueListCompletedEventHandler getLookupValueListCompleted;

        private GetLookupValueList1CompletedEventHandler getLookupValueList1Completed;

        private GetSystemLookupAndValueListCompletedEventHandler getSystemLookupAndValueListCompleted;

        private GetSystemLookupAndValueList1CompletedEventHandler getSystemLookupAndValueList1Completed;

        private SelectDataCompletedEventHandler selectDataCompleted;

        private SelectData1CompletedEventHandler selectData1Completed;

        private GetRmObjectsCompletedEventHandler getRmObjectsCompleted;

        private GetRmObjects1CompletedEventHandler getRmObjects1Completed;

        private GetSystemActivityListCompletedEventHandler getSystemActivityListCompleted;

        private GetSystemActivityList1CompletedEventHandler getSystemActivityList1Completed;

        private CreatePhysicalMarkerCompletedEventHandler createPhysicalMarkerCompleted;

        private CreatePhysicalMarker1CompletedEventHandler createPhysicalMarker1Completed;

        private CreatePhysicalMarkerWithoutFacilityCompletedEventHandler createPhysicalMarkerWithoutFacilityCompleted;

        private CreatePhysicalMarkerWithoutFacility1CompletedEventHandler createPhysicalMarkerWithoutFacility1Completed;

        private GetHoldCompletedEventHandler getHoldCompleted;

        private GetHold1CompletedEventHandler getHold1Completed;

        private GetHoldListCompletedEventHandler getHoldListCompleted;

        private GetHoldList1CompletedEventHandler getHoldList1Completed;

        private GetHoldItemListCompletedEventHandler getHoldItemListCompleted;

        private GetHoldItemList1CompletedEventHandler getHoldItemList1Completed;

        private GetHoldListFilterCompletedEventHandler getHoldListFilterCompleted;

        private GetHoldListFilter1CompletedEventHandler getHoldListFilter1Completed;

        private GetItemHoldListCompletedEventHandler getItemHoldListCompleted;

        private GetItemHoldList1CompletedEventHandler getItemHoldList1Completed;

        private GetDisclosabilityHistoryListCompletedEventHandler getDisclosabilityHistoryListCompleted;

        private GetDisclosabilityHistoryList1CompletedEventHandler getDisclosabilityHistoryList1Completed;

        private UpdatePartRetrievalDateCompletedEventHandler updatePartRetrievalDateCompleted;

        private UpdatePartRetrievalDate1CompletedEventHandler updatePartRetrievalDate1Completed;

        private GetRolesAndMembershipCompletedEventHandler getRolesAndMembershipCompleted;

        private GetRolesAndMembership1CompletedEventHandler getRolesAndMembership1Completed;

        private GetSelectedRolesAndMembershipCompletedEventHandler getSelectedRolesAndMembershipCompleted;

        private GetSelectedRolesAndMembership1CompletedEventHandler getSelectedRolesAndMembership1Completed;

        private GetFacilityCompletedEventHandler getFacilityCompleted;

        private GetFacility1CompletedEventHandler getFacility1Completed;

        private GetFacilityListCompletedEventHandler getFacilityListCompleted;

        private GetFacilityList1CompletedEventHandler getFacilityList1Completed;

        private GetUserSettingListCompletedEventHandler getUserSettingListCompleted;

        private GetUserSettingList1CompletedEventHandler getUserSettingList1Completed;

        private GetUserSettingCompletedEventHandler getUserSettingCompleted;

        private GetUserSetting1CompletedEventHandler getUserSetting1Completed;

        private SetUserSettingCompletedEventHandler setUserSettingCompleted;

        private SetUserSetting1CompletedEventHandler setUserSetting1Completed;

        private CascadeApplyChangesCompletedEventHandler cascadeApplyChangesCompleted;

        private CascadeApplyChanges1CompletedEventHandler cascadeApplyChanges1Completed;

        private GetObjectAndContentsCompletedEventHandler getObjectAndContentsCompleted;

        private GetObjectAndContents1CompletedEventHandler getObjectAndContents1Completed;

        private ApproveDisposalCompletedEventHandler approveDisposalCompleted;

        private ApproveDisposal1CompletedEventHandler approveDisposal1Completed;

        private CancelDisposalCompletedEventHandler cancelDisposalCompleted;

        private CancelDisposal1CompletedEventHandler cancelDisposal1Completed;

        private SelectReferenceCodePatternCompletedEventHandler selectReferenceCodePatternCompleted;

        private SelectReferenceCodePattern1CompletedEventHandler selectReferenceCodePattern1Completed;

        private GenerateReferenceCodeCompletedEventHandler generateReferenceCodeCompleted;

        private GenerateReferenceCode1CompletedEventHandler generateReferenceCode1Completed;

        private ClearAllReferenceCodesCompletedEventHandler clearAllReferenceCodesCompleted;

        private ClearAllReferenceCodes1CompletedEventHandler clearAllReferenceCodes1Completed;

        private GetReferenceCodePatternCompletedEventHandler getReferenceCodePatternCompleted;

        private GetReferenceCodePattern1CompletedEventHandler getReferenceCodePattern1Completed;

        private GetChildReferenceCodePatternCompletedEventHandler getChildReferenceCodePatternCompleted;

        private GetChildReferenceCodePattern1CompletedEventHandler getChildReferenceCodePattern1Completed;

        private GenerateReferenceCodesForClassHierarchyCompletedEventHandler generateReferenceCodesForClassHierarchyCompleted;

        private GenerateReferenceCodesForClassHierarchy1CompletedEventHandler generateReferenceCodesForClassHierarchy1Completed;

        private GetClassificationCompletedEventHandler getClassificationCompleted;

        private GetClassification1CompletedEventHandler getClassification1Completed;

        private GetClassificationGuidesCompletedEventHandler getClassificationGuidesCompleted;

        private GetClassificationGuides1CompletedEventHandler getClassificationGuides1Completed;

        private GetClassificationGuideCompletedEventHandler getClassificationGuideCompleted;

        private GetClassificationGuide1CompletedEventHandler getClassificationGuide1Completed;

        private GetClassificationEnumsCompletedEventHandler getClassificationEnumsCompleted;

        private GetClassificationEnums1CompletedEventHandler getClassificationEnums1Completed;

        private ApplyChanges2CompletedEventHandler applyChanges2Completed;

        private ApplyChanges3CompletedEventHandler applyChanges3Completed;

        private ReleaseRecordOwnershipCompletedEventHandler releaseRecordOwnershipCompleted;

        private ReleaseRecordOwnership1CompletedEventHandler releaseRecordOwnership1Completed;

        private ConvertReplicaToOriginalCompletedEventHandler convertReplicaToOriginalCompleted;

        private ConvertReplicaToOriginal1CompletedEventHandler convertReplicaToOriginal1Completed;

        private ConvertReplicasFromHomeSystemToOriginalCompletedEventHandler convertReplicasFromHomeSystemToOriginalCompleted;

        private ConvertReplicasFromHomeSystemToOriginal1CompletedEventHandler convertReplicasFromHomeSystemToOriginal1Completed;
    }
}

#pragma warning restore 1591
