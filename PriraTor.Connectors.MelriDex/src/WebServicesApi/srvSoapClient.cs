// The WCF client class for srvSoap (svcutil style). Each task-returning operation runs the same SOAP operation
// through a synchronous twin of the contract (srvSoapSync) on the thread pool: Mono's WCF client does not
// complete task-returning operations with their reply.
namespace WebServicesApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    [System.ServiceModel.ServiceContractAttribute(Name="srvSoap", ConfigurationName="WebServicesApi.srvSoap")]
    internal interface srvSoapSync {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateUserGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUserGroupResponse CreateUserGroup(CreateUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateUserGroup1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUserGroup1Response CreateUserGroup1(CreateUserGroup1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteUsergroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUsergroupResponse DeleteUsergroup(DeleteUsergroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserGroupName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUserGroupNameResponse UpdateUserGroupName(UpdateUserGroupNameRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserGroupName1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUserGroupName1Response UpdateUserGroupName1(UpdateUserGroupName1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserGroupMembers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserGroupMembersResponse GetUserGroupMembers(GetUserGroupMembersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUsergroupMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddUsergroupMemberResponse AddUsergroupMember(AddUsergroupMemberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUsergroupMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveUsergroupMemberResponse RemoveUsergroupMember(RemoveUsergroupMemberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainMembers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDomainMembersResponse GetDomainMembers(GetDomainMembersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDomainUsersResponse GetDomainUsers(GetDomainUsersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLocalUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLocalUsersResponse GetLocalUsers(GetLocalUsersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetManagers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetManagersResponse GetManagers(GetManagersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUserAsDomainMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddUserAsDomainMemberResponse AddUserAsDomainMember(AddUserAsDomainMemberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUserFromDomainMembership", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveUserFromDomainMembershipResponse RemoveUserFromDomainMembership(RemoveUserFromDomainMembershipRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUserGroupAsDomainMember", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddUserGroupAsDomainMemberResponse AddUserGroupAsDomainMember(AddUserGroupAsDomainMemberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUserGroupFromDomainMembership", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveUserGroupFromDomainMembershipResponse RemoveUserGroupFromDomainMembership(RemoveUserGroupFromDomainMembershipRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddManagerToDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddManagerToDomainResponse AddManagerToDomain(AddManagerToDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveManagerFromDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveManagerFromDomainResponse RemoveManagerFromDomain(RemoveManagerFromDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Search", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SearchResponse Search(SearchRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNextSearchPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetNextSearchPageResponse GetNextSearchPage(GetNextSearchPageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPreviousSearchPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPreviousSearchPageResponse GetPreviousSearchPage(GetPreviousSearchPageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRandDScheduleInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRandDScheduleInfoResponse GetRandDScheduleInfo(GetRandDScheduleInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRandDSchedules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRandDSchedulesResponse GetRandDSchedules(GetRandDSchedulesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateRandDScheduleResponse CreateRandDSchedule(CreateRandDScheduleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateRandDScheduleResponse UpdateRandDSchedule(UpdateRandDScheduleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteRandDScheduleResponse DeleteRandDSchedule(DeleteRandDScheduleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentTypesResponse GetDocumentTypes(GetDocumentTypesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDocumentTypeDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDocumentTypeDefResponse CreateDocumentTypeDef(CreateDocumentTypeDefRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentTypeDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateDocumentTypeDefResponse UpdateDocumentTypeDef(UpdateDocumentTypeDefRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTagDefintions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTagDefintionsResponse GetTagDefintions(GetTagDefintionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySetDefinitions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPropertySetDefinitionsResponse GetPropertySetDefinitions(GetPropertySetDefinitionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySetDefinitions1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPropertySetDefinitions1Response GetPropertySetDefinitions1(GetPropertySetDefinitions1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySetFieldOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPropertySetFieldOptionsResponse GetPropertySetFieldOptions(GetPropertySetFieldOptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySetDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPropertySetDefinitionResponse GetPropertySetDefinition(GetPropertySetDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreatePropertySetDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePropertySetDefinitionResponse CreatePropertySetDefinition(CreatePropertySetDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreatePropertySetDefinition1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePropertySetDefinition1Response CreatePropertySetDefinition1(CreatePropertySetDefinition1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePropertySetDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdatePropertySetDefinitionResponse UpdatePropertySetDefinition(UpdatePropertySetDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePropertySetDefinition1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdatePropertySetDefinition1Response UpdatePropertySetDefinition1(UpdatePropertySetDefinition1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePropertySetDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletePropertySetDefinitionResponse DeletePropertySetDefinition(DeletePropertySetDefinitionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPropertySetField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPropertySetFieldResponse AddPropertySetField(AddPropertySetFieldRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPropertySetLookupFieldParametersForMYSQL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPropertySetLookupFieldParametersForMYSQLResponse SetPropertySetLookupFieldParametersForMYSQL(SetPropertySetLookupFieldParametersForMYSQLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPropertySetLookupFieldParametersForSQLServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPropertySetLookupFieldParametersForSQLServerResponse SetPropertySetLookupFieldParametersForSQLServer(SetPropertySetLookupFieldParametersForSQLServerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPropertySetLookupFieldParametersForORACLE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPropertySetLookupFieldParametersForORACLEResponse SetPropertySetLookupFieldParametersForORACLE(SetPropertySetLookupFieldParametersForORACLERequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPropertySetFieldOption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPropertySetFieldOptionResponse AddPropertySetFieldOption(AddPropertySetFieldOptionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePropertySetFieldOption", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletePropertySetFieldOptionResponse DeletePropertySetFieldOption(DeletePropertySetFieldOptionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePropertySetField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletePropertySetFieldResponse DeletePropertySetField(DeletePropertySetFieldRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePropertySetRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdatePropertySetRowResponse UpdatePropertySetRow(UpdatePropertySetRowRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletePropertySetRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletePropertySetRowResponse DeletePropertySetRow(DeletePropertySetRowRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOwner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetOwnerResponse GetOwner(GetOwnerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetOwner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetOwnerResponse SetOwner(SetOwnerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderRules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFolderRulesResponse GetFolderRules(GetFolderRulesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetFolderRules", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetFolderRulesResponse SetFolderRules(SetFolderRulesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateFolderProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateFolderPropertiesResponse UpdateFolderProperties(UpdateFolderPropertiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentProperties", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateDocumentPropertiesResponse UpdateDocumentProperties(UpdateDocumentPropertiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentProperties1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateDocumentProperties1Response UpdateDocumentProperties1(UpdateDocumentProperties1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateDocumentTypeResponse UpdateDocumentType(UpdateDocumentTypeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitDocumentToFlow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubmitDocumentToFlowResponse SubmitDocumentToFlow(SubmitDocumentToFlowRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitDocumentToFlow1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubmitDocumentToFlow1Response SubmitDocumentToFlow1(SubmitDocumentToFlow1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentCompletionStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetDocumentCompletionStatusResponse SetDocumentCompletionStatus(SetDocumentCompletionStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentImportance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetDocumentImportanceResponse SetDocumentImportance(SetDocumentImportanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFolderRandDScheduleResponse GetFolderRandDSchedule(GetFolderRandDScheduleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentRandDScheduleResponse GetDocumentRandDSchedule(GetDocumentRandDScheduleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentRandDSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetDocumentRandDScheduleResponse SetDocumentRandDSchedule(SetDocumentRandDScheduleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentRetention", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetDocumentRetentionResponse SetDocumentRetention(SetDocumentRetentionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocumentKeywords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateDocumentKeywordsResponse UpdateDocumentKeywords(UpdateDocumentKeywordsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccessList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAccessListResponse GetAccessList(GetAccessListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccessListHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAccessListHistoryResponse GetAccessListHistory(GetAccessListHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetAccessList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetAccessListResponse SetAccessList(SetAccessListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ApplyInheritedAccessList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ApplyInheritedAccessListResponse ApplyInheritedAccessList(ApplyInheritedAccessListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DocumentExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DocumentExistsResponse DocumentExists(DocumentExistsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DocumentExists1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DocumentExists1Response DocumentExists1(DocumentExists1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsResponse GetDocuments(GetDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSubscriptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSubscriptionsResponse GetSubscriptions(GetSubscriptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFavorites", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFavoritesResponse GetFavorites(GetFavoritesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMyDocumentsAndFolders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMyDocumentsAndFoldersResponse GetMyDocumentsAndFolders(GetMyDocumentsAndFoldersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCheckedoutDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCheckedoutDocumentsResponse GetCheckedoutDocuments(GetCheckedoutDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRecentDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecentDocumentsResponse GetRecentDocuments(GetRecentDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadQue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDownloadQueResponse GetDownloadQue(GetDownloadQueRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFoldersAndDocumentsResponse GetFoldersAndDocuments(GetFoldersAndDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFoldersResponse GetFolders(GetFoldersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocuments1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFoldersAndDocuments1Response GetFoldersAndDocuments1(GetFoldersAndDocuments1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocuments2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFoldersAndDocuments2Response GetFoldersAndDocuments2(GetFoldersAndDocuments2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocumentsByPage2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFoldersAndDocumentsByPage2Response GetFoldersAndDocumentsByPage2(GetFoldersAndDocumentsByPage2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolders1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFolders1Response GetFolders1(GetFolders1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolders2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFolders2Response GetFolders2(GetFolders2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocuments1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocuments1Response GetDocuments1(GetDocuments1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersByPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFoldersByPageResponse GetFoldersByPage(GetFoldersByPageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentsByPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentsByPageResponse GetDocumentsByPage(GetDocumentsByPageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFoldersAndDocumentsByPage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFoldersAndDocumentsByPageResponse GetFoldersAndDocumentsByPage(GetFoldersAndDocumentsByPageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Move", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MoveResponse Move(MoveRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Copy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CopyResponse Copy(CopyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadZip", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DownloadZipResponse DownloadZip(DownloadZipRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DownloadDocumentResponse DownloadDocument(DownloadDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadDocumentVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DownloadDocumentVersionResponse DownloadDocumentVersion(DownloadDocumentVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDownloadInfoResponse GetDownloadInfo(GetDownloadInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadInfoByVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDownloadInfoByVersionResponse GetDownloadInfoByVersion(GetDownloadInfoByVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDownloadHandlerResponse GetDownloadHandler(GetDownloadHandlerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadHandlerByVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDownloadHandlerByVersionResponse GetDownloadHandlerByVersion(GetDownloadHandlerByVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadFileChunk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DownloadFileChunkResponse DownloadFileChunk(DownloadFileChunkRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDocumentShortcut", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDocumentShortcutResponse CreateDocumentShortcut(CreateDocumentShortcutRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateURLResponse CreateURL(CreateURLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateUploadHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUploadHandlerResponse CreateUploadHandler(CreateUploadHandlerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDownloadHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteDownloadHandlerResponse DeleteDownloadHandler(DeleteDownloadHandlerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteUploadHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUploadHandlerResponse DeleteUploadHandler(DeleteUploadHandlerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFileChunk", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadFileChunkResponse UploadFileChunk(UploadFileChunkRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadTiffAsPDF", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadTiffAsPDFResponse UploadTiffAsPDF(UploadTiffAsPDFRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadTiffAsPDFWithHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadTiffAsPDFWithHandlerResponse UploadTiffAsPDFWithHandler(UploadTiffAsPDFWithHandlerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocumentWithHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocumentWithHandlerResponse UploadDocumentWithHandler(UploadDocumentWithHandlerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocumentWithHandler1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocumentWithHandler1Response UploadDocumentWithHandler1(UploadDocumentWithHandler1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocumentWithHandler2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocumentWithHandler2Response UploadDocumentWithHandler2(UploadDocumentWithHandler2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocumentWithHandler3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocumentWithHandler3Response UploadDocumentWithHandler3(UploadDocumentWithHandler3Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadNewDocumentWidthHandler", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadNewDocumentWidthHandlerResponse UploadNewDocumentWidthHandler(UploadNewDocumentWidthHandlerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocumentResponse UploadDocument(UploadDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocument1Response UploadDocument1(UploadDocument1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocument2Response UploadDocument2(UploadDocument2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocument3Response UploadDocument3(UploadDocument3Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDocument4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadDocument4Response UploadDocument4(UploadDocument4Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegisterEmailResponse RegisterEmail(RegisterEmailRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterEmail1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegisterEmail1Response RegisterEmail1(RegisterEmail1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RegisterEmail2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RegisterEmail2Response RegisterEmail2(RegisterEmail2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ServerSideImport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServerSideImportResponse ServerSideImport(ServerSideImportRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDocumentUsingTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDocumentUsingTemplateResponse CreateDocumentUsingTemplate(CreateDocumentUsingTemplateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsLockPossible", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsLockPossibleResponse IsLockPossible(IsLockPossibleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Lock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LockResponse Lock(LockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnLock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnLockResponse UnLock(UnLockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EmptyRecycleBin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EmptyRecycleBinResponse EmptyRecycleBin(EmptyRecycleBinRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PurgeRecycleBinItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PurgeRecycleBinItemResponse PurgeRecycleBinItem(PurgeRecycleBinItemRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RestoreRecycleBinItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RestoreRecycleBinItemResponse RestoreRecycleBinItem(RestoreRecycleBinItemRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRecycleBinContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRecycleBinContentResponse GetRecycleBinContent(GetRecycleBinContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeleteLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDeleteLogResponse GetDeleteLog(GetDeleteLogRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderCatalog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFolderCatalogResponse GetFolderCatalog(GetFolderCatalogRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderStatistics", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFolderStatisticsResponse GetFolderStatistics(GetFolderStatisticsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getApplicationParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getApplicationParametersResponse getApplicationParameters(getApplicationParametersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDomainResponse CreateDomain(CreateDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteDomainResponse DeleteDomain(DeleteDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomains", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDomainsResponse GetDomains(GetDomainsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMemberDomains", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMemberDomainsResponse GetMemberDomains(GetMemberDomainsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDomainResponse GetDomain(GetDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateDomainResponse UpdateDomain(UpdateDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ArchiveDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ArchiveDomainResponse ArchiveDomain(ArchiveDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnarchiveDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnarchiveDomainResponse UnarchiveDomain(UnarchiveDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DomainExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DomainExistsResponse DomainExists(DomainExistsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFlowDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFlowDefResponse CreateFlowDef(CreateFlowDefRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFlowDef1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFlowDef1Response CreateFlowDef1(CreateFlowDef1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFlowDef2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFlowDef2Response CreateFlowDef2(CreateFlowDef2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddFlowStepDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddFlowStepDefResponse AddFlowStepDef(AddFlowStepDefRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddFlowStepDef1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddFlowStepDef1Response AddFlowStepDef1(AddFlowStepDef1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddFlowTaskDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddFlowTaskDefResponse AddFlowTaskDef(AddFlowTaskDefRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainFlows", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDomainFlowsResponse GetDomainFlows(GetDomainFlowsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolderFlows", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFolderFlowsResponse GetFolderFlows(GetFolderFlowsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFlowDef", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFlowDefResponse GetFlowDef(GetFlowDefRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPublishingRequirements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPublishingRequirementsResponse GetPublishingRequirements(GetPublishingRequirementsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllUsersResponse GetAllUsers(GetAllUsersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllUsers1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllUsers1Response GetAllUsers1(GetAllUsers1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCoWorkers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCoWorkersResponse GetCoWorkers(GetCoWorkersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserViewLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserViewLogResponse GetUserViewLog(GetUserViewLogRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserViewLog1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserViewLog1Response GetUserViewLog1(GetUserViewLog1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserResponse GetUser(GetUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGroupMembershipsOfUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetGroupMembershipsOfUserResponse GetGroupMembershipsOfUser(GetGroupMembershipsOfUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUserResponse CreateUser(CreateUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUserProfileResponse UpdateUserProfile(UpdateUserProfileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeUserStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeUserStatusResponse ChangeUserStatus(ChangeUserStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeUserPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeUserPasswordResponse ChangeUserPassword(ChangeUserPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUserEmailResponse UpdateUserEmail(UpdateUserEmailRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateUserPreferences", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUserPreferencesResponse UpdateUserPreferences(UpdateUserPreferencesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUserResponse DeleteUser(DeleteUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteUser1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUser1Response DeleteUser1(DeleteUser1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUserGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserGroupResponse GetUserGroup(GetUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetGlobalGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetGlobalGroupsResponse GetGlobalGroups(GetGlobalGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDomainGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDomainGroupsResponse GetDomainGroups(GetDomainGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLocalGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLocalGroupsResponse GetLocalGroups(GetLocalGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MaintenanceBeat", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MaintenanceBeatResponse MaintenanceBeat(MaintenanceBeatRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ServerInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServerInfoResponse ServerInfo(ServerInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAddInInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAddInInfoResponse GetAddInInfo(GetAddInInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAddInPart", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAddInPartResponse GetAddInPart(GetAddInPartRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LogOut", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogOutResponse LogOut(LogOutRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateTicketforUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateTicketforUserResponse CreateTicketforUser(CreateTicketforUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUserViaWindows", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AuthenticateUserViaWindowsResponse AuthenticateUserViaWindows(AuthenticateUserViaWindowsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AuthenticateUserResponse AuthenticateUser(AuthenticateUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUser1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AuthenticateUser1Response AuthenticateUser1(AuthenticateUser1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RenewTicket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RenewTicketResponse RenewTicket(RenewTicketRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/isValidTicket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isValidTicketResponse isValidTicket(isValidTicketRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UserExistsResponse UserExists(UserExistsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DocumentAccessAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DocumentAccessAllowedResponse DocumentAccessAllowed(DocumentAccessAllowedRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FolderAccessAllowed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FolderAccessAllowedResponse FolderAccessAllowed(FolderAccessAllowedRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFolderResponse CreateFolder(CreateFolderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateFolder1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateFolder1Response CreateFolder1(CreateFolder1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteFolderResponse DeleteFolder(DeleteFolderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteDocumentResponse DeleteDocument(DeleteDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UnpublishDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UnpublishDocumentResponse UnpublishDocument(UnpublishDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PublishDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PublishDocumentResponse PublishDocument(PublishDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDocumentVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteDocumentVersionResponse DeleteDocumentVersion(DeleteDocumentVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSubscribersResponse GetSubscribers(GetSubscribersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUserToFolderSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddUserToFolderSubscribersResponse AddUserToFolderSubscribers(AddUserToFolderSubscribersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddUserToDocumentSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddUserToDocumentSubscribersResponse AddUserToDocumentSubscribers(AddUserToDocumentSubscribersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUserFromFolderSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveUserFromFolderSubscribersResponse RemoveUserFromFolderSubscribers(RemoveUserFromFolderSubscribersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveUserFromDocumentSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveUserFromDocumentSubscribersResponse RemoveUserFromDocumentSubscribers(RemoveUserFromDocumentSubscribersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FolderExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FolderExistsResponse FolderExists(FolderExistsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FolderExists1", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FolderExists1Response FolderExists1(FolderExists1Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSubFoldersCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSubFoldersCountResponse GetSubFoldersCount(GetSubFoldersCountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetParentFolderIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetParentFolderIDsResponse GetParentFolderIDs(GetParentFolderIDsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFolderResponse GetFolder(GetFolderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentResponse GetDocument(GetDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentVersions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentVersionsResponse GetDocumentVersions(GetDocumentVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentVersionResponse GetDocumentVersion(GetDocumentVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentAbstract", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentAbstractResponse GetDocumentAbstract(GetDocumentAbstractRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentTextOnlyContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentTextOnlyContentResponse GetDocumentTextOnlyContent(GetDocumentTextOnlyContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVersionTextOnlyContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVersionTextOnlyContentResponse GetVersionTextOnlyContent(GetVersionTextOnlyContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetDocumentTextOnlyContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetDocumentTextOnlyContentResponse SetDocumentTextOnlyContent(SetDocumentTextOnlyContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetVersionTextOnlyContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetVersionTextOnlyContentResponse SetVersionTextOnlyContent(SetVersionTextOnlyContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentComments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentCommentsResponse GetDocumentComments(GetDocumentCommentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociationTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociationTypesResponse AssociationTypes(AssociationTypesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociateDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociateDocumentResponse AssociateDocument(AssociateDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociateFolder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociateFolderResponse AssociateFolder(AssociateFolderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveAssociation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveAssociationResponse RemoveAssociation(RemoveAssociationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociatedDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociatedDocumentsResponse AssociatedDocuments(AssociatedDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociatedFolders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociatedFoldersResponse AssociatedFolders(AssociatedFoldersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AssociatedFoldersAndDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AssociatedFoldersAndDocumentsResponse AssociatedFoldersAndDocuments(AssociatedFoldersAndDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getTasks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTasksResponse getTasks(getTasksRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTask", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTaskResponse GetTask(GetTaskRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CompleteTask", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CompleteTaskResponse CompleteTask(CompleteTaskRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetTaskApprovalStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetTaskApprovalStatusResponse SetTaskApprovalStatus(SetTaskApprovalStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetTaskComment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetTaskCommentResponse SetTaskComment(SetTaskCommentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDueTaskDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDueTaskDocumentsResponse GetDueTaskDocuments(GetDueTaskDocumentsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddToFavorites", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddToFavoritesResponse AddToFavorites(AddToFavoritesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveFromFavorites", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveFromFavoritesResponse RemoveFromFavorites(RemoveFromFavoritesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDocumentComment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddDocumentCommentResponse AddDocumentComment(AddDocumentCommentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteDocumentComment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteDocumentCommentResponse DeleteDocumentComment(DeleteDocumentCommentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentViewLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentViewLogResponse GetDocumentViewLog(GetDocumentViewLogRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentReadLogHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentReadLogHistoryResponse GetDocumentReadLogHistory(GetDocumentReadLogHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDocumentKeywords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDocumentKeywordsResponse GetDocumentKeywords(GetDocumentKeywordsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPropertySets", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPropertySetsResponse GetPropertySets(GetPropertySetsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddPropertySetRow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddPropertySetRowResponse AddPropertySetRow(AddPropertySetRowRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal partial class srvSoapClient : System.ServiceModel.ClientBase<WebServicesApi.srvSoapSync>, WebServicesApi.srvSoap {

        public srvSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<CreateUserGroupResponse> CreateUserGroupAsync(CreateUserGroupRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateUserGroup(request));
        }

        public System.Threading.Tasks.Task<CreateUserGroup1Response> CreateUserGroup1Async(CreateUserGroup1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateUserGroup1(request));
        }

        public System.Threading.Tasks.Task<DeleteUsergroupResponse> DeleteUsergroupAsync(DeleteUsergroupRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteUsergroup(request));
        }

        public System.Threading.Tasks.Task<UpdateUserGroupNameResponse> UpdateUserGroupNameAsync(UpdateUserGroupNameRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateUserGroupName(request));
        }

        public System.Threading.Tasks.Task<UpdateUserGroupName1Response> UpdateUserGroupName1Async(UpdateUserGroupName1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateUserGroupName1(request));
        }

        public System.Threading.Tasks.Task<GetUserGroupMembersResponse> GetUserGroupMembersAsync(GetUserGroupMembersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetUserGroupMembers(request));
        }

        public System.Threading.Tasks.Task<AddUsergroupMemberResponse> AddUsergroupMemberAsync(AddUsergroupMemberRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddUsergroupMember(request));
        }

        public System.Threading.Tasks.Task<RemoveUsergroupMemberResponse> RemoveUsergroupMemberAsync(RemoveUsergroupMemberRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RemoveUsergroupMember(request));
        }

        public System.Threading.Tasks.Task<GetDomainMembersResponse> GetDomainMembersAsync(GetDomainMembersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDomainMembers(request));
        }

        public System.Threading.Tasks.Task<GetDomainUsersResponse> GetDomainUsersAsync(GetDomainUsersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDomainUsers(request));
        }

        public System.Threading.Tasks.Task<GetLocalUsersResponse> GetLocalUsersAsync(GetLocalUsersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetLocalUsers(request));
        }

        public System.Threading.Tasks.Task<GetManagersResponse> GetManagersAsync(GetManagersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetManagers(request));
        }

        public System.Threading.Tasks.Task<AddUserAsDomainMemberResponse> AddUserAsDomainMemberAsync(AddUserAsDomainMemberRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddUserAsDomainMember(request));
        }

        public System.Threading.Tasks.Task<RemoveUserFromDomainMembershipResponse> RemoveUserFromDomainMembershipAsync(RemoveUserFromDomainMembershipRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RemoveUserFromDomainMembership(request));
        }

        public System.Threading.Tasks.Task<AddUserGroupAsDomainMemberResponse> AddUserGroupAsDomainMemberAsync(AddUserGroupAsDomainMemberRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddUserGroupAsDomainMember(request));
        }

        public System.Threading.Tasks.Task<RemoveUserGroupFromDomainMembershipResponse> RemoveUserGroupFromDomainMembershipAsync(RemoveUserGroupFromDomainMembershipRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RemoveUserGroupFromDomainMembership(request));
        }

        public System.Threading.Tasks.Task<AddManagerToDomainResponse> AddManagerToDomainAsync(AddManagerToDomainRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddManagerToDomain(request));
        }

        public System.Threading.Tasks.Task<RemoveManagerFromDomainResponse> RemoveManagerFromDomainAsync(RemoveManagerFromDomainRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RemoveManagerFromDomain(request));
        }

        public System.Threading.Tasks.Task<SearchResponse> SearchAsync(SearchRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.Search(request));
        }

        public System.Threading.Tasks.Task<GetNextSearchPageResponse> GetNextSearchPageAsync(GetNextSearchPageRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetNextSearchPage(request));
        }

        public System.Threading.Tasks.Task<GetPreviousSearchPageResponse> GetPreviousSearchPageAsync(GetPreviousSearchPageRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetPreviousSearchPage(request));
        }

        public System.Threading.Tasks.Task<GetRandDScheduleInfoResponse> GetRandDScheduleInfoAsync(GetRandDScheduleInfoRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetRandDScheduleInfo(request));
        }

        public System.Threading.Tasks.Task<GetRandDSchedulesResponse> GetRandDSchedulesAsync(GetRandDSchedulesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetRandDSchedules(request));
        }

        public System.Threading.Tasks.Task<CreateRandDScheduleResponse> CreateRandDScheduleAsync(CreateRandDScheduleRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateRandDSchedule(request));
        }

        public System.Threading.Tasks.Task<UpdateRandDScheduleResponse> UpdateRandDScheduleAsync(UpdateRandDScheduleRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateRandDSchedule(request));
        }

        public System.Threading.Tasks.Task<DeleteRandDScheduleResponse> DeleteRandDScheduleAsync(DeleteRandDScheduleRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteRandDSchedule(request));
        }

        public System.Threading.Tasks.Task<GetDocumentTypesResponse> GetDocumentTypesAsync(GetDocumentTypesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentTypes(request));
        }

        public System.Threading.Tasks.Task<CreateDocumentTypeDefResponse> CreateDocumentTypeDefAsync(CreateDocumentTypeDefRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateDocumentTypeDef(request));
        }

        public System.Threading.Tasks.Task<UpdateDocumentTypeDefResponse> UpdateDocumentTypeDefAsync(UpdateDocumentTypeDefRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateDocumentTypeDef(request));
        }

        public System.Threading.Tasks.Task<GetTagDefintionsResponse> GetTagDefintionsAsync(GetTagDefintionsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetTagDefintions(request));
        }

        public System.Threading.Tasks.Task<GetPropertySetDefinitionsResponse> GetPropertySetDefinitionsAsync(GetPropertySetDefinitionsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetPropertySetDefinitions(request));
        }

        public System.Threading.Tasks.Task<GetPropertySetDefinitions1Response> GetPropertySetDefinitions1Async(GetPropertySetDefinitions1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetPropertySetDefinitions1(request));
        }

        public System.Threading.Tasks.Task<GetPropertySetFieldOptionsResponse> GetPropertySetFieldOptionsAsync(GetPropertySetFieldOptionsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetPropertySetFieldOptions(request));
        }

        public System.Threading.Tasks.Task<GetPropertySetDefinitionResponse> GetPropertySetDefinitionAsync(GetPropertySetDefinitionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetPropertySetDefinition(request));
        }

        public System.Threading.Tasks.Task<CreatePropertySetDefinitionResponse> CreatePropertySetDefinitionAsync(CreatePropertySetDefinitionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreatePropertySetDefinition(request));
        }

        public System.Threading.Tasks.Task<CreatePropertySetDefinition1Response> CreatePropertySetDefinition1Async(CreatePropertySetDefinition1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreatePropertySetDefinition1(request));
        }

        public System.Threading.Tasks.Task<UpdatePropertySetDefinitionResponse> UpdatePropertySetDefinitionAsync(UpdatePropertySetDefinitionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdatePropertySetDefinition(request));
        }

        public System.Threading.Tasks.Task<UpdatePropertySetDefinition1Response> UpdatePropertySetDefinition1Async(UpdatePropertySetDefinition1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdatePropertySetDefinition1(request));
        }

        public System.Threading.Tasks.Task<DeletePropertySetDefinitionResponse> DeletePropertySetDefinitionAsync(DeletePropertySetDefinitionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeletePropertySetDefinition(request));
        }

        public System.Threading.Tasks.Task<AddPropertySetFieldResponse> AddPropertySetFieldAsync(AddPropertySetFieldRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddPropertySetField(request));
        }

        public System.Threading.Tasks.Task<SetPropertySetLookupFieldParametersForMYSQLResponse> SetPropertySetLookupFieldParametersForMYSQLAsync(SetPropertySetLookupFieldParametersForMYSQLRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetPropertySetLookupFieldParametersForMYSQL(request));
        }

        public System.Threading.Tasks.Task<SetPropertySetLookupFieldParametersForSQLServerResponse> SetPropertySetLookupFieldParametersForSQLServerAsync(SetPropertySetLookupFieldParametersForSQLServerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetPropertySetLookupFieldParametersForSQLServer(request));
        }

        public System.Threading.Tasks.Task<SetPropertySetLookupFieldParametersForORACLEResponse> SetPropertySetLookupFieldParametersForORACLEAsync(SetPropertySetLookupFieldParametersForORACLERequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetPropertySetLookupFieldParametersForORACLE(request));
        }

        public System.Threading.Tasks.Task<AddPropertySetFieldOptionResponse> AddPropertySetFieldOptionAsync(AddPropertySetFieldOptionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddPropertySetFieldOption(request));
        }

        public System.Threading.Tasks.Task<DeletePropertySetFieldOptionResponse> DeletePropertySetFieldOptionAsync(DeletePropertySetFieldOptionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeletePropertySetFieldOption(request));
        }

        public System.Threading.Tasks.Task<DeletePropertySetFieldResponse> DeletePropertySetFieldAsync(DeletePropertySetFieldRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeletePropertySetField(request));
        }

        public System.Threading.Tasks.Task<UpdatePropertySetRowResponse> UpdatePropertySetRowAsync(UpdatePropertySetRowRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdatePropertySetRow(request));
        }

        public System.Threading.Tasks.Task<DeletePropertySetRowResponse> DeletePropertySetRowAsync(DeletePropertySetRowRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeletePropertySetRow(request));
        }

        public System.Threading.Tasks.Task<GetOwnerResponse> GetOwnerAsync(GetOwnerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetOwner(request));
        }

        public System.Threading.Tasks.Task<SetOwnerResponse> SetOwnerAsync(SetOwnerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetOwner(request));
        }

        public System.Threading.Tasks.Task<GetFolderRulesResponse> GetFolderRulesAsync(GetFolderRulesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolderRules(request));
        }

        public System.Threading.Tasks.Task<SetFolderRulesResponse> SetFolderRulesAsync(SetFolderRulesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetFolderRules(request));
        }

        public System.Threading.Tasks.Task<UpdateFolderPropertiesResponse> UpdateFolderPropertiesAsync(UpdateFolderPropertiesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateFolderProperties(request));
        }

        public System.Threading.Tasks.Task<UpdateDocumentPropertiesResponse> UpdateDocumentPropertiesAsync(UpdateDocumentPropertiesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateDocumentProperties(request));
        }

        public System.Threading.Tasks.Task<UpdateDocumentProperties1Response> UpdateDocumentProperties1Async(UpdateDocumentProperties1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateDocumentProperties1(request));
        }

        public System.Threading.Tasks.Task<UpdateDocumentTypeResponse> UpdateDocumentTypeAsync(UpdateDocumentTypeRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateDocumentType(request));
        }

        public System.Threading.Tasks.Task<SubmitDocumentToFlowResponse> SubmitDocumentToFlowAsync(SubmitDocumentToFlowRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SubmitDocumentToFlow(request));
        }

        public System.Threading.Tasks.Task<SubmitDocumentToFlow1Response> SubmitDocumentToFlow1Async(SubmitDocumentToFlow1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SubmitDocumentToFlow1(request));
        }

        public System.Threading.Tasks.Task<SetDocumentCompletionStatusResponse> SetDocumentCompletionStatusAsync(SetDocumentCompletionStatusRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetDocumentCompletionStatus(request));
        }

        public System.Threading.Tasks.Task<SetDocumentImportanceResponse> SetDocumentImportanceAsync(SetDocumentImportanceRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetDocumentImportance(request));
        }

        public System.Threading.Tasks.Task<GetFolderRandDScheduleResponse> GetFolderRandDScheduleAsync(GetFolderRandDScheduleRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolderRandDSchedule(request));
        }

        public System.Threading.Tasks.Task<GetDocumentRandDScheduleResponse> GetDocumentRandDScheduleAsync(GetDocumentRandDScheduleRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentRandDSchedule(request));
        }

        public System.Threading.Tasks.Task<SetDocumentRandDScheduleResponse> SetDocumentRandDScheduleAsync(SetDocumentRandDScheduleRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetDocumentRandDSchedule(request));
        }

        public System.Threading.Tasks.Task<SetDocumentRetentionResponse> SetDocumentRetentionAsync(SetDocumentRetentionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetDocumentRetention(request));
        }

        public System.Threading.Tasks.Task<UpdateDocumentKeywordsResponse> UpdateDocumentKeywordsAsync(UpdateDocumentKeywordsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateDocumentKeywords(request));
        }

        public System.Threading.Tasks.Task<GetAccessListResponse> GetAccessListAsync(GetAccessListRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetAccessList(request));
        }

        public System.Threading.Tasks.Task<GetAccessListHistoryResponse> GetAccessListHistoryAsync(GetAccessListHistoryRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetAccessListHistory(request));
        }

        public System.Threading.Tasks.Task<SetAccessListResponse> SetAccessListAsync(SetAccessListRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetAccessList(request));
        }

        public System.Threading.Tasks.Task<ApplyInheritedAccessListResponse> ApplyInheritedAccessListAsync(ApplyInheritedAccessListRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.ApplyInheritedAccessList(request));
        }

        public System.Threading.Tasks.Task<DocumentExistsResponse> DocumentExistsAsync(DocumentExistsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DocumentExists(request));
        }

        public System.Threading.Tasks.Task<DocumentExists1Response> DocumentExists1Async(DocumentExists1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DocumentExists1(request));
        }

        public System.Threading.Tasks.Task<GetDocumentsResponse> GetDocumentsAsync(GetDocumentsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocuments(request));
        }

        public System.Threading.Tasks.Task<GetSubscriptionsResponse> GetSubscriptionsAsync(GetSubscriptionsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetSubscriptions(request));
        }

        public System.Threading.Tasks.Task<GetFavoritesResponse> GetFavoritesAsync(GetFavoritesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFavorites(request));
        }

        public System.Threading.Tasks.Task<GetMyDocumentsAndFoldersResponse> GetMyDocumentsAndFoldersAsync(GetMyDocumentsAndFoldersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetMyDocumentsAndFolders(request));
        }

        public System.Threading.Tasks.Task<GetCheckedoutDocumentsResponse> GetCheckedoutDocumentsAsync(GetCheckedoutDocumentsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetCheckedoutDocuments(request));
        }

        public System.Threading.Tasks.Task<GetRecentDocumentsResponse> GetRecentDocumentsAsync(GetRecentDocumentsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetRecentDocuments(request));
        }

        public System.Threading.Tasks.Task<GetDownloadQueResponse> GetDownloadQueAsync(GetDownloadQueRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDownloadQue(request));
        }

        public System.Threading.Tasks.Task<GetFoldersAndDocumentsResponse> GetFoldersAndDocumentsAsync(GetFoldersAndDocumentsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFoldersAndDocuments(request));
        }

        public System.Threading.Tasks.Task<GetFoldersResponse> GetFoldersAsync(GetFoldersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolders(request));
        }

        public System.Threading.Tasks.Task<GetFoldersAndDocuments1Response> GetFoldersAndDocuments1Async(GetFoldersAndDocuments1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFoldersAndDocuments1(request));
        }

        public System.Threading.Tasks.Task<GetFoldersAndDocuments2Response> GetFoldersAndDocuments2Async(GetFoldersAndDocuments2Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFoldersAndDocuments2(request));
        }

        public System.Threading.Tasks.Task<GetFoldersAndDocumentsByPage2Response> GetFoldersAndDocumentsByPage2Async(GetFoldersAndDocumentsByPage2Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFoldersAndDocumentsByPage2(request));
        }

        public System.Threading.Tasks.Task<GetFolders1Response> GetFolders1Async(GetFolders1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolders1(request));
        }

        public System.Threading.Tasks.Task<GetFolders2Response> GetFolders2Async(GetFolders2Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolders2(request));
        }

        public System.Threading.Tasks.Task<GetDocuments1Response> GetDocuments1Async(GetDocuments1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocuments1(request));
        }

        public System.Threading.Tasks.Task<GetFoldersByPageResponse> GetFoldersByPageAsync(GetFoldersByPageRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFoldersByPage(request));
        }

        public System.Threading.Tasks.Task<GetDocumentsByPageResponse> GetDocumentsByPageAsync(GetDocumentsByPageRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentsByPage(request));
        }

        public System.Threading.Tasks.Task<GetFoldersAndDocumentsByPageResponse> GetFoldersAndDocumentsByPageAsync(GetFoldersAndDocumentsByPageRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFoldersAndDocumentsByPage(request));
        }

        public System.Threading.Tasks.Task<MoveResponse> MoveAsync(MoveRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.Move(request));
        }

        public System.Threading.Tasks.Task<CopyResponse> CopyAsync(CopyRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.Copy(request));
        }

        public System.Threading.Tasks.Task<DownloadZipResponse> DownloadZipAsync(DownloadZipRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DownloadZip(request));
        }

        public System.Threading.Tasks.Task<DownloadDocumentResponse> DownloadDocumentAsync(DownloadDocumentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DownloadDocument(request));
        }

        public System.Threading.Tasks.Task<DownloadDocumentVersionResponse> DownloadDocumentVersionAsync(DownloadDocumentVersionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DownloadDocumentVersion(request));
        }

        public System.Threading.Tasks.Task<GetDownloadInfoResponse> GetDownloadInfoAsync(GetDownloadInfoRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDownloadInfo(request));
        }

        public System.Threading.Tasks.Task<GetDownloadInfoByVersionResponse> GetDownloadInfoByVersionAsync(GetDownloadInfoByVersionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDownloadInfoByVersion(request));
        }

        public System.Threading.Tasks.Task<GetDownloadHandlerResponse> GetDownloadHandlerAsync(GetDownloadHandlerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDownloadHandler(request));
        }

        public System.Threading.Tasks.Task<GetDownloadHandlerByVersionResponse> GetDownloadHandlerByVersionAsync(GetDownloadHandlerByVersionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDownloadHandlerByVersion(request));
        }

        public System.Threading.Tasks.Task<DownloadFileChunkResponse> DownloadFileChunkAsync(DownloadFileChunkRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DownloadFileChunk(request));
        }

        public System.Threading.Tasks.Task<CreateDocumentShortcutResponse> CreateDocumentShortcutAsync(CreateDocumentShortcutRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateDocumentShortcut(request));
        }

        public System.Threading.Tasks.Task<CreateURLResponse> CreateURLAsync(CreateURLRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateURL(request));
        }

        public System.Threading.Tasks.Task<CreateUploadHandlerResponse> CreateUploadHandlerAsync(CreateUploadHandlerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateUploadHandler(request));
        }

        public System.Threading.Tasks.Task<DeleteDownloadHandlerResponse> DeleteDownloadHandlerAsync(DeleteDownloadHandlerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteDownloadHandler(request));
        }

        public System.Threading.Tasks.Task<DeleteUploadHandlerResponse> DeleteUploadHandlerAsync(DeleteUploadHandlerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteUploadHandler(request));
        }

        public System.Threading.Tasks.Task<UploadFileChunkResponse> UploadFileChunkAsync(UploadFileChunkRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadFileChunk(request));
        }

        public System.Threading.Tasks.Task<UploadTiffAsPDFResponse> UploadTiffAsPDFAsync(UploadTiffAsPDFRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadTiffAsPDF(request));
        }

        public System.Threading.Tasks.Task<UploadTiffAsPDFWithHandlerResponse> UploadTiffAsPDFWithHandlerAsync(UploadTiffAsPDFWithHandlerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadTiffAsPDFWithHandler(request));
        }

        public System.Threading.Tasks.Task<UploadDocumentWithHandlerResponse> UploadDocumentWithHandlerAsync(UploadDocumentWithHandlerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocumentWithHandler(request));
        }

        public System.Threading.Tasks.Task<UploadDocumentWithHandler1Response> UploadDocumentWithHandler1Async(UploadDocumentWithHandler1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocumentWithHandler1(request));
        }

        public System.Threading.Tasks.Task<UploadDocumentWithHandler2Response> UploadDocumentWithHandler2Async(UploadDocumentWithHandler2Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocumentWithHandler2(request));
        }

        public System.Threading.Tasks.Task<UploadDocumentWithHandler3Response> UploadDocumentWithHandler3Async(UploadDocumentWithHandler3Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocumentWithHandler3(request));
        }

        public System.Threading.Tasks.Task<UploadNewDocumentWidthHandlerResponse> UploadNewDocumentWidthHandlerAsync(UploadNewDocumentWidthHandlerRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadNewDocumentWidthHandler(request));
        }

        public System.Threading.Tasks.Task<UploadDocumentResponse> UploadDocumentAsync(UploadDocumentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocument(request));
        }

        public System.Threading.Tasks.Task<UploadDocument1Response> UploadDocument1Async(UploadDocument1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocument1(request));
        }

        public System.Threading.Tasks.Task<UploadDocument2Response> UploadDocument2Async(UploadDocument2Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocument2(request));
        }

        public System.Threading.Tasks.Task<UploadDocument3Response> UploadDocument3Async(UploadDocument3Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocument3(request));
        }

        public System.Threading.Tasks.Task<UploadDocument4Response> UploadDocument4Async(UploadDocument4Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UploadDocument4(request));
        }

        public System.Threading.Tasks.Task<RegisterEmailResponse> RegisterEmailAsync(RegisterEmailRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RegisterEmail(request));
        }

        public System.Threading.Tasks.Task<RegisterEmail1Response> RegisterEmail1Async(RegisterEmail1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RegisterEmail1(request));
        }

        public System.Threading.Tasks.Task<RegisterEmail2Response> RegisterEmail2Async(RegisterEmail2Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RegisterEmail2(request));
        }

        public System.Threading.Tasks.Task<ServerSideImportResponse> ServerSideImportAsync(ServerSideImportRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.ServerSideImport(request));
        }

        public System.Threading.Tasks.Task<CreateDocumentUsingTemplateResponse> CreateDocumentUsingTemplateAsync(CreateDocumentUsingTemplateRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateDocumentUsingTemplate(request));
        }

        public System.Threading.Tasks.Task<IsLockPossibleResponse> IsLockPossibleAsync(IsLockPossibleRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.IsLockPossible(request));
        }

        public System.Threading.Tasks.Task<LockResponse> LockAsync(LockRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.Lock(request));
        }

        public System.Threading.Tasks.Task<UnLockResponse> UnLockAsync(UnLockRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UnLock(request));
        }

        public System.Threading.Tasks.Task<EmptyRecycleBinResponse> EmptyRecycleBinAsync(EmptyRecycleBinRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.EmptyRecycleBin(request));
        }

        public System.Threading.Tasks.Task<PurgeRecycleBinItemResponse> PurgeRecycleBinItemAsync(PurgeRecycleBinItemRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.PurgeRecycleBinItem(request));
        }

        public System.Threading.Tasks.Task<RestoreRecycleBinItemResponse> RestoreRecycleBinItemAsync(RestoreRecycleBinItemRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RestoreRecycleBinItem(request));
        }

        public System.Threading.Tasks.Task<GetRecycleBinContentResponse> GetRecycleBinContentAsync(GetRecycleBinContentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetRecycleBinContent(request));
        }

        public System.Threading.Tasks.Task<GetDeleteLogResponse> GetDeleteLogAsync(GetDeleteLogRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDeleteLog(request));
        }

        public System.Threading.Tasks.Task<GetFolderCatalogResponse> GetFolderCatalogAsync(GetFolderCatalogRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolderCatalog(request));
        }

        public System.Threading.Tasks.Task<GetFolderStatisticsResponse> GetFolderStatisticsAsync(GetFolderStatisticsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolderStatistics(request));
        }

        public System.Threading.Tasks.Task<getApplicationParametersResponse> getApplicationParametersAsync(getApplicationParametersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.getApplicationParameters(request));
        }

        public System.Threading.Tasks.Task<CreateDomainResponse> CreateDomainAsync(CreateDomainRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateDomain(request));
        }

        public System.Threading.Tasks.Task<DeleteDomainResponse> DeleteDomainAsync(DeleteDomainRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteDomain(request));
        }

        public System.Threading.Tasks.Task<GetDomainsResponse> GetDomainsAsync(GetDomainsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDomains(request));
        }

        public System.Threading.Tasks.Task<GetMemberDomainsResponse> GetMemberDomainsAsync(GetMemberDomainsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetMemberDomains(request));
        }

        public System.Threading.Tasks.Task<GetDomainResponse> GetDomainAsync(GetDomainRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDomain(request));
        }

        public System.Threading.Tasks.Task<UpdateDomainResponse> UpdateDomainAsync(UpdateDomainRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateDomain(request));
        }

        public System.Threading.Tasks.Task<ArchiveDomainResponse> ArchiveDomainAsync(ArchiveDomainRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.ArchiveDomain(request));
        }

        public System.Threading.Tasks.Task<UnarchiveDomainResponse> UnarchiveDomainAsync(UnarchiveDomainRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UnarchiveDomain(request));
        }

        public System.Threading.Tasks.Task<DomainExistsResponse> DomainExistsAsync(DomainExistsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DomainExists(request));
        }

        public System.Threading.Tasks.Task<CreateFlowDefResponse> CreateFlowDefAsync(CreateFlowDefRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateFlowDef(request));
        }

        public System.Threading.Tasks.Task<CreateFlowDef1Response> CreateFlowDef1Async(CreateFlowDef1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateFlowDef1(request));
        }

        public System.Threading.Tasks.Task<CreateFlowDef2Response> CreateFlowDef2Async(CreateFlowDef2Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateFlowDef2(request));
        }

        public System.Threading.Tasks.Task<AddFlowStepDefResponse> AddFlowStepDefAsync(AddFlowStepDefRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddFlowStepDef(request));
        }

        public System.Threading.Tasks.Task<AddFlowStepDef1Response> AddFlowStepDef1Async(AddFlowStepDef1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddFlowStepDef1(request));
        }

        public System.Threading.Tasks.Task<AddFlowTaskDefResponse> AddFlowTaskDefAsync(AddFlowTaskDefRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddFlowTaskDef(request));
        }

        public System.Threading.Tasks.Task<GetDomainFlowsResponse> GetDomainFlowsAsync(GetDomainFlowsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDomainFlows(request));
        }

        public System.Threading.Tasks.Task<GetFolderFlowsResponse> GetFolderFlowsAsync(GetFolderFlowsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolderFlows(request));
        }

        public System.Threading.Tasks.Task<GetFlowDefResponse> GetFlowDefAsync(GetFlowDefRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFlowDef(request));
        }

        public System.Threading.Tasks.Task<GetPublishingRequirementsResponse> GetPublishingRequirementsAsync(GetPublishingRequirementsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetPublishingRequirements(request));
        }

        public System.Threading.Tasks.Task<GetAllUsersResponse> GetAllUsersAsync(GetAllUsersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetAllUsers(request));
        }

        public System.Threading.Tasks.Task<GetAllUsers1Response> GetAllUsers1Async(GetAllUsers1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetAllUsers1(request));
        }

        public System.Threading.Tasks.Task<GetCoWorkersResponse> GetCoWorkersAsync(GetCoWorkersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetCoWorkers(request));
        }

        public System.Threading.Tasks.Task<GetUserViewLogResponse> GetUserViewLogAsync(GetUserViewLogRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetUserViewLog(request));
        }

        public System.Threading.Tasks.Task<GetUserViewLog1Response> GetUserViewLog1Async(GetUserViewLog1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetUserViewLog1(request));
        }

        public System.Threading.Tasks.Task<GetUserResponse> GetUserAsync(GetUserRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetUser(request));
        }

        public System.Threading.Tasks.Task<GetGroupMembershipsOfUserResponse> GetGroupMembershipsOfUserAsync(GetGroupMembershipsOfUserRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetGroupMembershipsOfUser(request));
        }

        public System.Threading.Tasks.Task<CreateUserResponse> CreateUserAsync(CreateUserRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateUser(request));
        }

        public System.Threading.Tasks.Task<UpdateUserProfileResponse> UpdateUserProfileAsync(UpdateUserProfileRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateUserProfile(request));
        }

        public System.Threading.Tasks.Task<ChangeUserStatusResponse> ChangeUserStatusAsync(ChangeUserStatusRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.ChangeUserStatus(request));
        }

        public System.Threading.Tasks.Task<ChangeUserPasswordResponse> ChangeUserPasswordAsync(ChangeUserPasswordRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.ChangeUserPassword(request));
        }

        public System.Threading.Tasks.Task<UpdateUserEmailResponse> UpdateUserEmailAsync(UpdateUserEmailRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateUserEmail(request));
        }

        public System.Threading.Tasks.Task<UpdateUserPreferencesResponse> UpdateUserPreferencesAsync(UpdateUserPreferencesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UpdateUserPreferences(request));
        }

        public System.Threading.Tasks.Task<DeleteUserResponse> DeleteUserAsync(DeleteUserRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteUser(request));
        }

        public System.Threading.Tasks.Task<DeleteUser1Response> DeleteUser1Async(DeleteUser1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteUser1(request));
        }

        public System.Threading.Tasks.Task<GetUserGroupResponse> GetUserGroupAsync(GetUserGroupRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetUserGroup(request));
        }

        public System.Threading.Tasks.Task<GetGlobalGroupsResponse> GetGlobalGroupsAsync(GetGlobalGroupsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetGlobalGroups(request));
        }

        public System.Threading.Tasks.Task<GetDomainGroupsResponse> GetDomainGroupsAsync(GetDomainGroupsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDomainGroups(request));
        }

        public System.Threading.Tasks.Task<GetLocalGroupsResponse> GetLocalGroupsAsync(GetLocalGroupsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetLocalGroups(request));
        }

        public System.Threading.Tasks.Task<MaintenanceBeatResponse> MaintenanceBeatAsync(MaintenanceBeatRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.MaintenanceBeat(request));
        }

        public System.Threading.Tasks.Task<ServerInfoResponse> ServerInfoAsync(ServerInfoRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.ServerInfo(request));
        }

        public System.Threading.Tasks.Task<GetAddInInfoResponse> GetAddInInfoAsync(GetAddInInfoRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetAddInInfo(request));
        }

        public System.Threading.Tasks.Task<GetAddInPartResponse> GetAddInPartAsync(GetAddInPartRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetAddInPart(request));
        }

        public System.Threading.Tasks.Task<LogOutResponse> LogOutAsync(LogOutRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.LogOut(request));
        }

        public System.Threading.Tasks.Task<CreateTicketforUserResponse> CreateTicketforUserAsync(CreateTicketforUserRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateTicketforUser(request));
        }

        public System.Threading.Tasks.Task<AuthenticateUserViaWindowsResponse> AuthenticateUserViaWindowsAsync(AuthenticateUserViaWindowsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AuthenticateUserViaWindows(request));
        }

        public System.Threading.Tasks.Task<AuthenticateUserResponse> AuthenticateUserAsync(AuthenticateUserRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AuthenticateUser(request));
        }

        public System.Threading.Tasks.Task<AuthenticateUser1Response> AuthenticateUser1Async(AuthenticateUser1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AuthenticateUser1(request));
        }

        public System.Threading.Tasks.Task<RenewTicketResponse> RenewTicketAsync(RenewTicketRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RenewTicket(request));
        }

        public System.Threading.Tasks.Task<isValidTicketResponse> isValidTicketAsync(isValidTicketRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.isValidTicket(request));
        }

        public System.Threading.Tasks.Task<UserExistsResponse> UserExistsAsync(UserExistsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UserExists(request));
        }

        public System.Threading.Tasks.Task<DocumentAccessAllowedResponse> DocumentAccessAllowedAsync(DocumentAccessAllowedRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DocumentAccessAllowed(request));
        }

        public System.Threading.Tasks.Task<FolderAccessAllowedResponse> FolderAccessAllowedAsync(FolderAccessAllowedRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.FolderAccessAllowed(request));
        }

        public System.Threading.Tasks.Task<CreateFolderResponse> CreateFolderAsync(CreateFolderRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateFolder(request));
        }

        public System.Threading.Tasks.Task<CreateFolder1Response> CreateFolder1Async(CreateFolder1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CreateFolder1(request));
        }

        public System.Threading.Tasks.Task<DeleteFolderResponse> DeleteFolderAsync(DeleteFolderRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteFolder(request));
        }

        public System.Threading.Tasks.Task<DeleteDocumentResponse> DeleteDocumentAsync(DeleteDocumentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteDocument(request));
        }

        public System.Threading.Tasks.Task<UnpublishDocumentResponse> UnpublishDocumentAsync(UnpublishDocumentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.UnpublishDocument(request));
        }

        public System.Threading.Tasks.Task<PublishDocumentResponse> PublishDocumentAsync(PublishDocumentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.PublishDocument(request));
        }

        public System.Threading.Tasks.Task<DeleteDocumentVersionResponse> DeleteDocumentVersionAsync(DeleteDocumentVersionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteDocumentVersion(request));
        }

        public System.Threading.Tasks.Task<GetSubscribersResponse> GetSubscribersAsync(GetSubscribersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetSubscribers(request));
        }

        public System.Threading.Tasks.Task<AddUserToFolderSubscribersResponse> AddUserToFolderSubscribersAsync(AddUserToFolderSubscribersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddUserToFolderSubscribers(request));
        }

        public System.Threading.Tasks.Task<AddUserToDocumentSubscribersResponse> AddUserToDocumentSubscribersAsync(AddUserToDocumentSubscribersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddUserToDocumentSubscribers(request));
        }

        public System.Threading.Tasks.Task<RemoveUserFromFolderSubscribersResponse> RemoveUserFromFolderSubscribersAsync(RemoveUserFromFolderSubscribersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RemoveUserFromFolderSubscribers(request));
        }

        public System.Threading.Tasks.Task<RemoveUserFromDocumentSubscribersResponse> RemoveUserFromDocumentSubscribersAsync(RemoveUserFromDocumentSubscribersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RemoveUserFromDocumentSubscribers(request));
        }

        public System.Threading.Tasks.Task<FolderExistsResponse> FolderExistsAsync(FolderExistsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.FolderExists(request));
        }

        public System.Threading.Tasks.Task<FolderExists1Response> FolderExists1Async(FolderExists1Request request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.FolderExists1(request));
        }

        public System.Threading.Tasks.Task<GetSubFoldersCountResponse> GetSubFoldersCountAsync(GetSubFoldersCountRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetSubFoldersCount(request));
        }

        public System.Threading.Tasks.Task<GetParentFolderIDsResponse> GetParentFolderIDsAsync(GetParentFolderIDsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetParentFolderIDs(request));
        }

        public System.Threading.Tasks.Task<GetFolderResponse> GetFolderAsync(GetFolderRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetFolder(request));
        }

        public System.Threading.Tasks.Task<GetDocumentResponse> GetDocumentAsync(GetDocumentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocument(request));
        }

        public System.Threading.Tasks.Task<GetDocumentVersionsResponse> GetDocumentVersionsAsync(GetDocumentVersionsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentVersions(request));
        }

        public System.Threading.Tasks.Task<GetDocumentVersionResponse> GetDocumentVersionAsync(GetDocumentVersionRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentVersion(request));
        }

        public System.Threading.Tasks.Task<GetDocumentAbstractResponse> GetDocumentAbstractAsync(GetDocumentAbstractRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentAbstract(request));
        }

        public System.Threading.Tasks.Task<GetDocumentTextOnlyContentResponse> GetDocumentTextOnlyContentAsync(GetDocumentTextOnlyContentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentTextOnlyContent(request));
        }

        public System.Threading.Tasks.Task<GetVersionTextOnlyContentResponse> GetVersionTextOnlyContentAsync(GetVersionTextOnlyContentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetVersionTextOnlyContent(request));
        }

        public System.Threading.Tasks.Task<SetDocumentTextOnlyContentResponse> SetDocumentTextOnlyContentAsync(SetDocumentTextOnlyContentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetDocumentTextOnlyContent(request));
        }

        public System.Threading.Tasks.Task<SetVersionTextOnlyContentResponse> SetVersionTextOnlyContentAsync(SetVersionTextOnlyContentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetVersionTextOnlyContent(request));
        }

        public System.Threading.Tasks.Task<GetDocumentCommentsResponse> GetDocumentCommentsAsync(GetDocumentCommentsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentComments(request));
        }

        public System.Threading.Tasks.Task<AssociationTypesResponse> AssociationTypesAsync(AssociationTypesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AssociationTypes(request));
        }

        public System.Threading.Tasks.Task<AssociateDocumentResponse> AssociateDocumentAsync(AssociateDocumentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AssociateDocument(request));
        }

        public System.Threading.Tasks.Task<AssociateFolderResponse> AssociateFolderAsync(AssociateFolderRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AssociateFolder(request));
        }

        public System.Threading.Tasks.Task<RemoveAssociationResponse> RemoveAssociationAsync(RemoveAssociationRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RemoveAssociation(request));
        }

        public System.Threading.Tasks.Task<AssociatedDocumentsResponse> AssociatedDocumentsAsync(AssociatedDocumentsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AssociatedDocuments(request));
        }

        public System.Threading.Tasks.Task<AssociatedFoldersResponse> AssociatedFoldersAsync(AssociatedFoldersRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AssociatedFolders(request));
        }

        public System.Threading.Tasks.Task<AssociatedFoldersAndDocumentsResponse> AssociatedFoldersAndDocumentsAsync(AssociatedFoldersAndDocumentsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AssociatedFoldersAndDocuments(request));
        }

        public System.Threading.Tasks.Task<getTasksResponse> getTasksAsync(getTasksRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.getTasks(request));
        }

        public System.Threading.Tasks.Task<GetTaskResponse> GetTaskAsync(GetTaskRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetTask(request));
        }

        public System.Threading.Tasks.Task<CompleteTaskResponse> CompleteTaskAsync(CompleteTaskRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.CompleteTask(request));
        }

        public System.Threading.Tasks.Task<SetTaskApprovalStatusResponse> SetTaskApprovalStatusAsync(SetTaskApprovalStatusRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetTaskApprovalStatus(request));
        }

        public System.Threading.Tasks.Task<SetTaskCommentResponse> SetTaskCommentAsync(SetTaskCommentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetTaskComment(request));
        }

        public System.Threading.Tasks.Task<GetDueTaskDocumentsResponse> GetDueTaskDocumentsAsync(GetDueTaskDocumentsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDueTaskDocuments(request));
        }

        public System.Threading.Tasks.Task<AddToFavoritesResponse> AddToFavoritesAsync(AddToFavoritesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddToFavorites(request));
        }

        public System.Threading.Tasks.Task<RemoveFromFavoritesResponse> RemoveFromFavoritesAsync(RemoveFromFavoritesRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.RemoveFromFavorites(request));
        }

        public System.Threading.Tasks.Task<AddDocumentCommentResponse> AddDocumentCommentAsync(AddDocumentCommentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddDocumentComment(request));
        }

        public System.Threading.Tasks.Task<DeleteDocumentCommentResponse> DeleteDocumentCommentAsync(DeleteDocumentCommentRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.DeleteDocumentComment(request));
        }

        public System.Threading.Tasks.Task<GetDocumentViewLogResponse> GetDocumentViewLogAsync(GetDocumentViewLogRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentViewLog(request));
        }

        public System.Threading.Tasks.Task<GetDocumentReadLogHistoryResponse> GetDocumentReadLogHistoryAsync(GetDocumentReadLogHistoryRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentReadLogHistory(request));
        }

        public System.Threading.Tasks.Task<GetDocumentKeywordsResponse> GetDocumentKeywordsAsync(GetDocumentKeywordsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetDocumentKeywords(request));
        }

        public System.Threading.Tasks.Task<GetPropertySetsResponse> GetPropertySetsAsync(GetPropertySetsRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.GetPropertySets(request));
        }

        public System.Threading.Tasks.Task<AddPropertySetRowResponse> AddPropertySetRowAsync(AddPropertySetRowRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.AddPropertySetRow(request));
        }
    }
}
