namespace WebServicesApi {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebServicesApi.srvSoap")]
    internal interface srvSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateUserGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateUserGroupResponse> CreateUserGroupAsync(CreateUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateUserGroup1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateUserGroup1Response> CreateUserGroup1Async(CreateUserGroup1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteUsergroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteUsergroupResponse> DeleteUsergroupAsync(DeleteUsergroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserGroupName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateUserGroupNameResponse> UpdateUserGroupNameAsync(UpdateUserGroupNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserGroupName1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateUserGroupName1Response> UpdateUserGroupName1Async(UpdateUserGroupName1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserGroupMembers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetUserGroupMembersResponse> GetUserGroupMembersAsync(GetUserGroupMembersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUsergroupMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddUsergroupMemberResponse> AddUsergroupMemberAsync(AddUsergroupMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUsergroupMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RemoveUsergroupMemberResponse> RemoveUsergroupMemberAsync(RemoveUsergroupMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainMembers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDomainMembersResponse> GetDomainMembersAsync(GetDomainMembersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDomainUsersResponse> GetDomainUsersAsync(GetDomainUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLocalUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetLocalUsersResponse> GetLocalUsersAsync(GetLocalUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetManagers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetManagersResponse> GetManagersAsync(GetManagersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUserAsDomainMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddUserAsDomainMemberResponse> AddUserAsDomainMemberAsync(AddUserAsDomainMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUserFromDomainMembership", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RemoveUserFromDomainMembershipResponse> RemoveUserFromDomainMembershipAsync(RemoveUserFromDomainMembershipRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUserGroupAsDomainMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddUserGroupAsDomainMemberResponse> AddUserGroupAsDomainMemberAsync(AddUserGroupAsDomainMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUserGroupFromDomainMembership", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RemoveUserGroupFromDomainMembershipResponse> RemoveUserGroupFromDomainMembershipAsync(RemoveUserGroupFromDomainMembershipRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddManagerToDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddManagerToDomainResponse> AddManagerToDomainAsync(AddManagerToDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveManagerFromDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RemoveManagerFromDomainResponse> RemoveManagerFromDomainAsync(RemoveManagerFromDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Search", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SearchResponse> SearchAsync(SearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNextSearchPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetNextSearchPageResponse> GetNextSearchPageAsync(GetNextSearchPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPreviousSearchPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPreviousSearchPageResponse> GetPreviousSearchPageAsync(GetPreviousSearchPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRandDScheduleInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetRandDScheduleInfoResponse> GetRandDScheduleInfoAsync(GetRandDScheduleInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRandDSchedules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetRandDSchedulesResponse> GetRandDSchedulesAsync(GetRandDSchedulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateRandDScheduleResponse> CreateRandDScheduleAsync(CreateRandDScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateRandDScheduleResponse> UpdateRandDScheduleAsync(UpdateRandDScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteRandDScheduleResponse> DeleteRandDScheduleAsync(DeleteRandDScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentTypesResponse> GetDocumentTypesAsync(GetDocumentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDocumentTypeDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateDocumentTypeDefResponse> CreateDocumentTypeDefAsync(CreateDocumentTypeDefRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentTypeDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateDocumentTypeDefResponse> UpdateDocumentTypeDefAsync(UpdateDocumentTypeDefRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTagDefintions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetTagDefintionsResponse> GetTagDefintionsAsync(GetTagDefintionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySetDefinitions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPropertySetDefinitionsResponse> GetPropertySetDefinitionsAsync(GetPropertySetDefinitionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySetDefinitions1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPropertySetDefinitions1Response> GetPropertySetDefinitions1Async(GetPropertySetDefinitions1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySetFieldOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPropertySetFieldOptionsResponse> GetPropertySetFieldOptionsAsync(GetPropertySetFieldOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySetDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPropertySetDefinitionResponse> GetPropertySetDefinitionAsync(GetPropertySetDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreatePropertySetDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreatePropertySetDefinitionResponse> CreatePropertySetDefinitionAsync(CreatePropertySetDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreatePropertySetDefinition1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreatePropertySetDefinition1Response> CreatePropertySetDefinition1Async(CreatePropertySetDefinition1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePropertySetDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdatePropertySetDefinitionResponse> UpdatePropertySetDefinitionAsync(UpdatePropertySetDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePropertySetDefinition1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdatePropertySetDefinition1Response> UpdatePropertySetDefinition1Async(UpdatePropertySetDefinition1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePropertySetDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeletePropertySetDefinitionResponse> DeletePropertySetDefinitionAsync(DeletePropertySetDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPropertySetField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddPropertySetFieldResponse> AddPropertySetFieldAsync(AddPropertySetFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPropertySetLookupFieldParametersForMYSQL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetPropertySetLookupFieldParametersForMYSQLResponse> SetPropertySetLookupFieldParametersForMYSQLAsync(SetPropertySetLookupFieldParametersForMYSQLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPropertySetLookupFieldParametersForSQLServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetPropertySetLookupFieldParametersForSQLServerResponse> SetPropertySetLookupFieldParametersForSQLServerAsync(SetPropertySetLookupFieldParametersForSQLServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPropertySetLookupFieldParametersForORACLE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetPropertySetLookupFieldParametersForORACLEResponse> SetPropertySetLookupFieldParametersForORACLEAsync(SetPropertySetLookupFieldParametersForORACLERequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPropertySetFieldOption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddPropertySetFieldOptionResponse> AddPropertySetFieldOptionAsync(AddPropertySetFieldOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePropertySetFieldOption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeletePropertySetFieldOptionResponse> DeletePropertySetFieldOptionAsync(DeletePropertySetFieldOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePropertySetField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeletePropertySetFieldResponse> DeletePropertySetFieldAsync(DeletePropertySetFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePropertySetRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdatePropertySetRowResponse> UpdatePropertySetRowAsync(UpdatePropertySetRowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePropertySetRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeletePropertySetRowResponse> DeletePropertySetRowAsync(DeletePropertySetRowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOwner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetOwnerResponse> GetOwnerAsync(GetOwnerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetOwner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetOwnerResponse> SetOwnerAsync(SetOwnerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderRules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFolderRulesResponse> GetFolderRulesAsync(GetFolderRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetFolderRules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetFolderRulesResponse> SetFolderRulesAsync(SetFolderRulesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateFolderProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateFolderPropertiesResponse> UpdateFolderPropertiesAsync(UpdateFolderPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateDocumentPropertiesResponse> UpdateDocumentPropertiesAsync(UpdateDocumentPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentProperties1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateDocumentProperties1Response> UpdateDocumentProperties1Async(UpdateDocumentProperties1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateDocumentTypeResponse> UpdateDocumentTypeAsync(UpdateDocumentTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitDocumentToFlow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SubmitDocumentToFlowResponse> SubmitDocumentToFlowAsync(SubmitDocumentToFlowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitDocumentToFlow1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SubmitDocumentToFlow1Response> SubmitDocumentToFlow1Async(SubmitDocumentToFlow1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentCompletionStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetDocumentCompletionStatusResponse> SetDocumentCompletionStatusAsync(SetDocumentCompletionStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentImportance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetDocumentImportanceResponse> SetDocumentImportanceAsync(SetDocumentImportanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFolderRandDScheduleResponse> GetFolderRandDScheduleAsync(GetFolderRandDScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentRandDScheduleResponse> GetDocumentRandDScheduleAsync(GetDocumentRandDScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetDocumentRandDScheduleResponse> SetDocumentRandDScheduleAsync(SetDocumentRandDScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentRetention", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetDocumentRetentionResponse> SetDocumentRetentionAsync(SetDocumentRetentionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentKeywords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateDocumentKeywordsResponse> UpdateDocumentKeywordsAsync(UpdateDocumentKeywordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccessList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAccessListResponse> GetAccessListAsync(GetAccessListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccessListHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAccessListHistoryResponse> GetAccessListHistoryAsync(GetAccessListHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetAccessList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetAccessListResponse> SetAccessListAsync(SetAccessListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApplyInheritedAccessList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ApplyInheritedAccessListResponse> ApplyInheritedAccessListAsync(ApplyInheritedAccessListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DocumentExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DocumentExistsResponse> DocumentExistsAsync(DocumentExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DocumentExists1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DocumentExists1Response> DocumentExists1Async(DocumentExists1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentsResponse> GetDocumentsAsync(GetDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSubscriptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetSubscriptionsResponse> GetSubscriptionsAsync(GetSubscriptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFavorites", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFavoritesResponse> GetFavoritesAsync(GetFavoritesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMyDocumentsAndFolders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetMyDocumentsAndFoldersResponse> GetMyDocumentsAndFoldersAsync(GetMyDocumentsAndFoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCheckedoutDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetCheckedoutDocumentsResponse> GetCheckedoutDocumentsAsync(GetCheckedoutDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRecentDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetRecentDocumentsResponse> GetRecentDocumentsAsync(GetRecentDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadQue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDownloadQueResponse> GetDownloadQueAsync(GetDownloadQueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFoldersAndDocumentsResponse> GetFoldersAndDocumentsAsync(GetFoldersAndDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFoldersResponse> GetFoldersAsync(GetFoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocuments1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFoldersAndDocuments1Response> GetFoldersAndDocuments1Async(GetFoldersAndDocuments1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocuments2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFoldersAndDocuments2Response> GetFoldersAndDocuments2Async(GetFoldersAndDocuments2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocumentsByPage2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFoldersAndDocumentsByPage2Response> GetFoldersAndDocumentsByPage2Async(GetFoldersAndDocumentsByPage2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolders1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFolders1Response> GetFolders1Async(GetFolders1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolders2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFolders2Response> GetFolders2Async(GetFolders2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocuments1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocuments1Response> GetDocuments1Async(GetDocuments1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersByPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFoldersByPageResponse> GetFoldersByPageAsync(GetFoldersByPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentsByPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentsByPageResponse> GetDocumentsByPageAsync(GetDocumentsByPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocumentsByPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFoldersAndDocumentsByPageResponse> GetFoldersAndDocumentsByPageAsync(GetFoldersAndDocumentsByPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Move", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MoveResponse> MoveAsync(MoveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Copy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CopyResponse> CopyAsync(CopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadZip", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DownloadZipResponse> DownloadZipAsync(DownloadZipRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DownloadDocumentResponse> DownloadDocumentAsync(DownloadDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadDocumentVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DownloadDocumentVersionResponse> DownloadDocumentVersionAsync(DownloadDocumentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDownloadInfoResponse> GetDownloadInfoAsync(GetDownloadInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadInfoByVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDownloadInfoByVersionResponse> GetDownloadInfoByVersionAsync(GetDownloadInfoByVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDownloadHandlerResponse> GetDownloadHandlerAsync(GetDownloadHandlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadHandlerByVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDownloadHandlerByVersionResponse> GetDownloadHandlerByVersionAsync(GetDownloadHandlerByVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadFileChunk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DownloadFileChunkResponse> DownloadFileChunkAsync(DownloadFileChunkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDocumentShortcut", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateDocumentShortcutResponse> CreateDocumentShortcutAsync(CreateDocumentShortcutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateURLResponse> CreateURLAsync(CreateURLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateUploadHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateUploadHandlerResponse> CreateUploadHandlerAsync(CreateUploadHandlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDownloadHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteDownloadHandlerResponse> DeleteDownloadHandlerAsync(DeleteDownloadHandlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteUploadHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteUploadHandlerResponse> DeleteUploadHandlerAsync(DeleteUploadHandlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFileChunk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadFileChunkResponse> UploadFileChunkAsync(UploadFileChunkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadTiffAsPDF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadTiffAsPDFResponse> UploadTiffAsPDFAsync(UploadTiffAsPDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadTiffAsPDFWithHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadTiffAsPDFWithHandlerResponse> UploadTiffAsPDFWithHandlerAsync(UploadTiffAsPDFWithHandlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocumentWithHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocumentWithHandlerResponse> UploadDocumentWithHandlerAsync(UploadDocumentWithHandlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocumentWithHandler1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocumentWithHandler1Response> UploadDocumentWithHandler1Async(UploadDocumentWithHandler1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocumentWithHandler2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocumentWithHandler2Response> UploadDocumentWithHandler2Async(UploadDocumentWithHandler2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocumentWithHandler3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocumentWithHandler3Response> UploadDocumentWithHandler3Async(UploadDocumentWithHandler3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadNewDocumentWidthHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadNewDocumentWidthHandlerResponse> UploadNewDocumentWidthHandlerAsync(UploadNewDocumentWidthHandlerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocumentResponse> UploadDocumentAsync(UploadDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocument1Response> UploadDocument1Async(UploadDocument1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocument2Response> UploadDocument2Async(UploadDocument2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocument3Response> UploadDocument3Async(UploadDocument3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadDocument4Response> UploadDocument4Async(UploadDocument4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RegisterEmailResponse> RegisterEmailAsync(RegisterEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterEmail1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RegisterEmail1Response> RegisterEmail1Async(RegisterEmail1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterEmail2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RegisterEmail2Response> RegisterEmail2Async(RegisterEmail2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ServerSideImport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServerSideImportResponse> ServerSideImportAsync(ServerSideImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDocumentUsingTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateDocumentUsingTemplateResponse> CreateDocumentUsingTemplateAsync(CreateDocumentUsingTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsLockPossible", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<IsLockPossibleResponse> IsLockPossibleAsync(IsLockPossibleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Lock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LockResponse> LockAsync(LockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UnLockResponse> UnLockAsync(UnLockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EmptyRecycleBin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<EmptyRecycleBinResponse> EmptyRecycleBinAsync(EmptyRecycleBinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PurgeRecycleBinItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PurgeRecycleBinItemResponse> PurgeRecycleBinItemAsync(PurgeRecycleBinItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RestoreRecycleBinItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RestoreRecycleBinItemResponse> RestoreRecycleBinItemAsync(RestoreRecycleBinItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRecycleBinContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetRecycleBinContentResponse> GetRecycleBinContentAsync(GetRecycleBinContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeleteLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDeleteLogResponse> GetDeleteLogAsync(GetDeleteLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderCatalog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFolderCatalogResponse> GetFolderCatalogAsync(GetFolderCatalogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderStatistics", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFolderStatisticsResponse> GetFolderStatisticsAsync(GetFolderStatisticsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getApplicationParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getApplicationParametersResponse> getApplicationParametersAsync(getApplicationParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateDomainResponse> CreateDomainAsync(CreateDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteDomainResponse> DeleteDomainAsync(DeleteDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomains", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDomainsResponse> GetDomainsAsync(GetDomainsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMemberDomains", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetMemberDomainsResponse> GetMemberDomainsAsync(GetMemberDomainsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDomainResponse> GetDomainAsync(GetDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateDomainResponse> UpdateDomainAsync(UpdateDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ArchiveDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ArchiveDomainResponse> ArchiveDomainAsync(ArchiveDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnarchiveDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UnarchiveDomainResponse> UnarchiveDomainAsync(UnarchiveDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DomainExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DomainExistsResponse> DomainExistsAsync(DomainExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFlowDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateFlowDefResponse> CreateFlowDefAsync(CreateFlowDefRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFlowDef1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateFlowDef1Response> CreateFlowDef1Async(CreateFlowDef1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFlowDef2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateFlowDef2Response> CreateFlowDef2Async(CreateFlowDef2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddFlowStepDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddFlowStepDefResponse> AddFlowStepDefAsync(AddFlowStepDefRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddFlowStepDef1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddFlowStepDef1Response> AddFlowStepDef1Async(AddFlowStepDef1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddFlowTaskDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddFlowTaskDefResponse> AddFlowTaskDefAsync(AddFlowTaskDefRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainFlows", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDomainFlowsResponse> GetDomainFlowsAsync(GetDomainFlowsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderFlows", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFolderFlowsResponse> GetFolderFlowsAsync(GetFolderFlowsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFlowDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFlowDefResponse> GetFlowDefAsync(GetFlowDefRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPublishingRequirements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPublishingRequirementsResponse> GetPublishingRequirementsAsync(GetPublishingRequirementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAllUsersResponse> GetAllUsersAsync(GetAllUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllUsers1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAllUsers1Response> GetAllUsers1Async(GetAllUsers1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCoWorkers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetCoWorkersResponse> GetCoWorkersAsync(GetCoWorkersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserViewLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetUserViewLogResponse> GetUserViewLogAsync(GetUserViewLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserViewLog1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetUserViewLog1Response> GetUserViewLog1Async(GetUserViewLog1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetUserResponse> GetUserAsync(GetUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGroupMembershipsOfUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetGroupMembershipsOfUserResponse> GetGroupMembershipsOfUserAsync(GetGroupMembershipsOfUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateUserResponse> CreateUserAsync(CreateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateUserProfileResponse> UpdateUserProfileAsync(UpdateUserProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeUserStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ChangeUserStatusResponse> ChangeUserStatusAsync(ChangeUserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeUserPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ChangeUserPasswordResponse> ChangeUserPasswordAsync(ChangeUserPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateUserEmailResponse> UpdateUserEmailAsync(UpdateUserEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserPreferences", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateUserPreferencesResponse> UpdateUserPreferencesAsync(UpdateUserPreferencesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteUserResponse> DeleteUserAsync(DeleteUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteUser1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteUser1Response> DeleteUser1Async(DeleteUser1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetUserGroupResponse> GetUserGroupAsync(GetUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGlobalGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetGlobalGroupsResponse> GetGlobalGroupsAsync(GetGlobalGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDomainGroupsResponse> GetDomainGroupsAsync(GetDomainGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLocalGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetLocalGroupsResponse> GetLocalGroupsAsync(GetLocalGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MaintenanceBeat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<MaintenanceBeatResponse> MaintenanceBeatAsync(MaintenanceBeatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ServerInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServerInfoResponse> ServerInfoAsync(ServerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAddInInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAddInInfoResponse> GetAddInInfoAsync(GetAddInInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAddInPart", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAddInPartResponse> GetAddInPartAsync(GetAddInPartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LogOut", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<LogOutResponse> LogOutAsync(LogOutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateTicketforUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateTicketforUserResponse> CreateTicketforUserAsync(CreateTicketforUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserViaWindows", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateUserViaWindowsResponse> AuthenticateUserViaWindowsAsync(AuthenticateUserViaWindowsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateUserResponse> AuthenticateUserAsync(AuthenticateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUser1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateUser1Response> AuthenticateUser1Async(AuthenticateUser1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RenewTicket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RenewTicketResponse> RenewTicketAsync(RenewTicketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/isValidTicket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<isValidTicketResponse> isValidTicketAsync(isValidTicketRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UserExistsResponse> UserExistsAsync(UserExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DocumentAccessAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DocumentAccessAllowedResponse> DocumentAccessAllowedAsync(DocumentAccessAllowedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FolderAccessAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<FolderAccessAllowedResponse> FolderAccessAllowedAsync(FolderAccessAllowedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateFolderResponse> CreateFolderAsync(CreateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFolder1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateFolder1Response> CreateFolder1Async(CreateFolder1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteFolderResponse> DeleteFolderAsync(DeleteFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteDocumentResponse> DeleteDocumentAsync(DeleteDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnpublishDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UnpublishDocumentResponse> UnpublishDocumentAsync(UnpublishDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PublishDocumentResponse> PublishDocumentAsync(PublishDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDocumentVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteDocumentVersionResponse> DeleteDocumentVersionAsync(DeleteDocumentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetSubscribersResponse> GetSubscribersAsync(GetSubscribersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUserToFolderSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddUserToFolderSubscribersResponse> AddUserToFolderSubscribersAsync(AddUserToFolderSubscribersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUserToDocumentSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddUserToDocumentSubscribersResponse> AddUserToDocumentSubscribersAsync(AddUserToDocumentSubscribersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUserFromFolderSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RemoveUserFromFolderSubscribersResponse> RemoveUserFromFolderSubscribersAsync(RemoveUserFromFolderSubscribersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUserFromDocumentSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RemoveUserFromDocumentSubscribersResponse> RemoveUserFromDocumentSubscribersAsync(RemoveUserFromDocumentSubscribersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FolderExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<FolderExistsResponse> FolderExistsAsync(FolderExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FolderExists1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<FolderExists1Response> FolderExists1Async(FolderExists1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSubFoldersCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetSubFoldersCountResponse> GetSubFoldersCountAsync(GetSubFoldersCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetParentFolderIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetParentFolderIDsResponse> GetParentFolderIDsAsync(GetParentFolderIDsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetFolderResponse> GetFolderAsync(GetFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentResponse> GetDocumentAsync(GetDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentVersionsResponse> GetDocumentVersionsAsync(GetDocumentVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentVersionResponse> GetDocumentVersionAsync(GetDocumentVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentAbstract", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentAbstractResponse> GetDocumentAbstractAsync(GetDocumentAbstractRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentTextOnlyContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentTextOnlyContentResponse> GetDocumentTextOnlyContentAsync(GetDocumentTextOnlyContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersionTextOnlyContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetVersionTextOnlyContentResponse> GetVersionTextOnlyContentAsync(GetVersionTextOnlyContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentTextOnlyContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetDocumentTextOnlyContentResponse> SetDocumentTextOnlyContentAsync(SetDocumentTextOnlyContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetVersionTextOnlyContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetVersionTextOnlyContentResponse> SetVersionTextOnlyContentAsync(SetVersionTextOnlyContentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentComments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentCommentsResponse> GetDocumentCommentsAsync(GetDocumentCommentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociationTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AssociationTypesResponse> AssociationTypesAsync(AssociationTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociateDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AssociateDocumentResponse> AssociateDocumentAsync(AssociateDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociateFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AssociateFolderResponse> AssociateFolderAsync(AssociateFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveAssociation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RemoveAssociationResponse> RemoveAssociationAsync(RemoveAssociationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociatedDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AssociatedDocumentsResponse> AssociatedDocumentsAsync(AssociatedDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociatedFolders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AssociatedFoldersResponse> AssociatedFoldersAsync(AssociatedFoldersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociatedFoldersAndDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AssociatedFoldersAndDocumentsResponse> AssociatedFoldersAndDocumentsAsync(AssociatedFoldersAndDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getTasks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getTasksResponse> getTasksAsync(getTasksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTask", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetTaskResponse> GetTaskAsync(GetTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CompleteTask", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CompleteTaskResponse> CompleteTaskAsync(CompleteTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetTaskApprovalStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetTaskApprovalStatusResponse> SetTaskApprovalStatusAsync(SetTaskApprovalStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetTaskComment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetTaskCommentResponse> SetTaskCommentAsync(SetTaskCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDueTaskDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDueTaskDocumentsResponse> GetDueTaskDocumentsAsync(GetDueTaskDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddToFavorites", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddToFavoritesResponse> AddToFavoritesAsync(AddToFavoritesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveFromFavorites", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RemoveFromFavoritesResponse> RemoveFromFavoritesAsync(RemoveFromFavoritesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDocumentComment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddDocumentCommentResponse> AddDocumentCommentAsync(AddDocumentCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDocumentComment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteDocumentCommentResponse> DeleteDocumentCommentAsync(DeleteDocumentCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentViewLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentViewLogResponse> GetDocumentViewLogAsync(GetDocumentViewLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentReadLogHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentReadLogHistoryResponse> GetDocumentReadLogHistoryAsync(GetDocumentReadLogHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentKeywords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDocumentKeywordsResponse> GetDocumentKeywordsAsync(GetDocumentKeywordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySets", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPropertySetsResponse> GetPropertySetsAsync(GetPropertySetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPropertySetRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddPropertySetRowResponse> AddPropertySetRowAsync(AddPropertySetRowRequest request);
    }
}
