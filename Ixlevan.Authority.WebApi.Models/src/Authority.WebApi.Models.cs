namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMobilePeopleAppClient
    {
        System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(AttachmentMetadataRequest postData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, bool? onHold = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> AttachmentAsync(string id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfWorkingHoursResponse> GetWorkingHoursAsync(WorkingHoursRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> CancelLeaveRequestAsync(int applicationId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateContactDetailsAsync(EmployeeContactDetailData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfEmployeeInformationResponse> GetEmployeeInformationAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> ErrorEmailAsync(ErrorRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfLeaveApplicationResponse> CreateLeaveApplicationAsync(LeaveApplicationRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfPayrollLeaveApplicationAllDayData> GetLeaveApplicationAllDaysAsync(LeaveApplicationAllDaysRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateLeaveApplicationOutcomeAsync(int applicationId, LeaveApplicationOutcomeRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> LoginAsync(ModuleLoginRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfLookupResponse> GetLookupsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMobileMasterData> GetMobileMasterDataAsync(string clientSecret, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMobilePeopleAppModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfForecastLeaveBalanceResponse> GetProjectedLeaveAsync(ForecastLeaveBalanceRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> RefreshAccessTokenAsync(RefreshAccessTokenRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> PostApiModuleUserDataAsync(ApiModuleUserStoreBasicData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> DeleteApiModuleUserStoreAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> GetSickLeaveWarningAsync(SickLeaveRequestData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMobileTaskAppClient
    {
        System.Threading.Tasks.Task<ApiResponseListOfAnimalSearchData> GetAnimalsAsync(AnimalSearchRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfMobileAssetCvrData> AssetCvrSearchAsync(AssetCvrRequest criteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfAssetSearchResultData> AssetSearchAsync(AssetSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(AttachmentMetadataRequest postData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, bool? onHold = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> AttachmentAsync(string id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfContractTenderSearchResultData> ContractTenderSearchAsync(ContractTenderSearchRequest criteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfCrmResponse> CreateCRMAsync(TaskAppCrmRequest taskCrmRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfDocumentSearchResultData> DocumentsSearchAsync(DocumentSearchRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> ErrorEmailAsync(ErrorRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfInfringementSearchResultData> InfringementSearchAsync(InfringementSearchRequest searchCriteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> LoginAsync(ModuleLoginRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseMultiOfTaskAppLookupResponse> LookupsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMobileMasterData> GetMobileMasterDataAsync(string clientSecret, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfTaskAppModuleParameters> ModuleParmsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfNameSearchResponse> NameSearchAsync(NameSearchRequest searchCriteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfParcelAddressWithTitleData> PropertySearchAsync(PropertyAddressRequest criteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> RefreshAccessTokenAsync(RefreshAccessTokenRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateTaskOpenRequestAsync(TaskOpenRequest task, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> TaskAndChecklistUpdateAsync(int id, TaskAndChecklistUpdateRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseMultiOfTasksDocumentsResponse> TasksSearchAsync(TasksDocumentsRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfMessageResponse> CreateTemplateSignaturesAsync(int taskId, string signatureAttachmentType, FileParameter picture, System.DateTime signatureDate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> PostApiModuleUserDataAsync(ApiModuleUserStoreBasicData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> DeleteApiModuleUserStoreAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface IMobileWorkOrdersAppClient
    {
        System.Threading.Tasks.Task<ApiResponseListOfMobileAppAssetSearchResponse> AssetSearchAsync(MobileAppAssetSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfAttachmentMetadataResponse> GetAttachmentMetadataAsync(AttachmentMetadataRequest postData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> AttachmentUploadAsync(string moduleReference, string formattedAccount, FileParameter fileUpload, string externalDocumentType, string filename, string description = null, bool? onHold = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> AttachmentAsync(string id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> ErrorEmailAsync(ErrorRequest requestDto, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> LoginAsync(ModuleLoginRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfWorkOrdersAppLookupResponse> LookupsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMobileMasterData> GetMobileMasterDataAsync(string clientSecret, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfWorkOrdersAppModuleParameters> ModuleParmsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> RefreshAccessTokenAsync(RefreshAccessTokenRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> PostApiModuleUserDataAsync(ApiModuleUserStoreBasicData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> DeleteApiModuleUserStoreAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfWorkOrdersAppWorkFlowSearchResponse> WorkflowActionSearchAsync(WorkOrdersAppWorkflowActionRequestData requestData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> UpdateWorkFlowActionAsync(WorkflowActionUpdateRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateWorkOrderAsync(WorkOrdersAppCreateWorkOrderRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateWorkOrderAsync(int id, WorkOrdersAppUpdateWorkOrderRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfWorkOrdersAppResponseData> WorkOrderSearchAsync(WorkOrdersAppRequestData requestData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> PostWorkOrderTaskAsync(PostMobileWorkOrderTaskData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface INameRegisterClient
    {
        System.Threading.Tasks.Task<ApiResponseListOfAddressData> GetAddressesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateAddressAsync(AddAddressData addAddressData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfAddressData> GetAddressAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateAddressAsync(int id, EditAddressData editAddressData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteAddressAsync(int id, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfAddressLinkData> GetAddressLinksAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfNameData> GetAddressNamesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateAddressFromExternalSourceAsync(ExternalAddressData externalAddressData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfAddressExtendedData> GetAddressExtendedAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfAddressLevelTypeData> GetAddressLevelTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfAddressRuleTypeData> GetAddressRuleTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfAddressUnitTypeData> GetAddressUnitTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfStaticTypeData> GetAttributeDataTypesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfNameRegisterAttributeData> GetNameRegisterAttributesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfPersonAttributeTypeData> GetPersonAttributeTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfGenderCodeData> GetGenderCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponseOfString> CreateGenderCodeAsync(AddGenderCodeData data, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateGenderCodeAsync(string id, EditGenderCodeData data, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteGenderCodeAsync(string id, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfMaritalStatusCodeData> GetMaritalStatusCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponseOfString> CreateMaritalStatusCodeAsync(AddMaritalStatusCodeData data, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateMaritalStatusCodeAsync(string id, EditMaritalStatusCodeData data, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteMaritalStatusCodeAsync(string id, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfCombinedModuleParametersData> GetModuleParametersAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfReasonCodeData> GetNameChangeReasonCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateNameAsync(AddNameData addNameData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfNameData> GetNameAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateNameAsync(int id, EditNameData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> CreateAttributeAsync(int id, AddNameRegisterAttributeData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateAttributeAsync(int id, int attributeid, EditNameRegisterAttributeData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteAttributeAsync(int id, int attributeId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfNameData> GetContactLinksAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfNameContactExtendedData> GetNameContactsAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateNameContactAsync(int id, AddNameContactData nameContactData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateNameContactAsync(int id, int contactId, EditNameContactData nameContactData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteNameContactAsync(int id, int contactId, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> CreateMergeAsync(int id, NRMergeRequest requestBody, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfPostalAddressData> GetNamePostalAddressesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateNamePostalAddressAsync(int id, EditPostalAddressData postalAddressData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateNamePostalAddressAsync(int id, AddPostalAddressData postalAddressData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteNamePostalAddressAsync(int id, int postalAddressId, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfRelatedAddressEditData> GetRelatedAddressesAsync(int id, System.Collections.Generic.IEnumerable<ModifiedAddress> modifiedAddresses, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfSocialMediaData> GetSocialMediaAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateSocialMediaAsync(int id, EditSocialMediaData socialMediaData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateSocialMediaAsync(int id, AddSocialMediaData socialMediaData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteSocialMediaAsync(int id, int socialMediaId, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfNameAddressData> GetNameAddressAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponse> CreateNameExtendedAsync(AddNameExtendedData nameData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateNameExtendedAsync(int id, EditNameExtendedData nameData, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        [System.Obsolete]
        System.Threading.Tasks.Task<ApiResponseListOfNameAddressFullData> GetNarRecordsAsync(bool? includeAll = null, System.DateTime? modifiedDateTime = null, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        [System.Obsolete]
        System.Threading.Tasks.Task<ApiResponseOfNameAddressBasicData> GetNameAddressByIdAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        [System.Obsolete]
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> CreateOrUpdateAttributeAsync(int id, EditNameRegisterAttributeData request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        [System.Obsolete]
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> PostMergeAsync(int id, NRMergeRequest requestBody, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfNotificationPreferenceData> GetNameAddressNotificationPreferencesAsync(int id, string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfPensionerClaimingAuthorityCodeData> GetPensionerClaimingAuthorityCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfPensionerGrantingAuthorityCodeData> GetPensionerGrantingAuthorityCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfPensionerTypeCodeData> GetPensionerTypeCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfPostalDeliveryTypeData> GetPostalDeliveryTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfPrivacyGroupCodeData> GetPrivacyGroupCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfRelationshipTypeData> GetRelationshipTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfSocialMediaTypeData> GetSocialMediaTypesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfNameTitleCodeData> GetNameTitleCodesAsync(string filter = null, string orderby = null, int? top = null, int? skip = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfRecordIdResponseOfString> CreateNameTitleCodeAsync(AddNameTitleCodeData data, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> UpdateNameTitleCodeAsync(string id, EditNameTitleCodeData data, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMessageResponse> DeleteNameTitleCodeAsync(string id, long rowVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfExternalAddressData> VerifyAddressAsync(string address, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfEmailData> VerifyEmailAddressAsync(string email, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfPhoneData> VerifyPhoneNumberAsync(string phoneNumber, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.0.3.0 (NJsonSchema v10.0.21.0 (Newtonsoft.Json v10.0.0.0))")]
    public interface INavigationClient
    {
        System.Threading.Tasks.Task<ApiResponseListOfWidgetConfigurationData> GetDashboardConfigurationAsync(string id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMenuItemPreferenceData> GetFavouritesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> AddFavouriteAsync(string value, bool is_report, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> DeleteFavouriteAsync(int id, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMenuItemData> GetFormMenuAsync(FormMenuRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMenuItemData> GetHistoryAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> AddHistoryAsync(string value, bool is_report, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMenuItemData> GetMainMenuAsync(string refNameList, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMenuItemData> GetMenuByNameAsync(string refName, string mode, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseListOfMenuItemData> SearchMenuAsync(string description, string mode, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfMenuItemData> GetPopularLinksAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfTaskSummaryData> GetTaskSummaryAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<ApiResponseOfTeamTaskSummaryData> GetTeamTasksAsync(int level, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        System.Threading.Tasks.Task<object> UpdateFormStatusAsync(UpdateFormStatusRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
