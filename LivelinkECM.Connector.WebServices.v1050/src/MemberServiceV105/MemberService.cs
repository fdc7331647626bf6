// The generated service contract of this service, which no file holds, in its plainest generated form (operations from the client).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV105 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", ConfigurationName="MemberServiceV105.MemberService")]
    internal interface MemberService {

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/AddListOfMembersToGroup", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/AddListOfMembersToGroupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddListOfMembersToGroupResponse AddListOfMembersToGroup(AddListOfMembersToGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/AddMemberToGroup", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/AddMemberToGroupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddMemberToGroupResponse AddMemberToGroup(AddMemberToGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/CreateDomain", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/CreateDomainResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateDomainResponse CreateDomain(CreateDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/CreateExternalGroup", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/CreateExternalGroupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateExternalGroupResponse CreateExternalGroup(CreateExternalGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/CreateExternalUser", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/CreateExternalUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateExternalUserResponse CreateExternalUser(CreateExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/CreateGroup", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/CreateGroupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateGroupResponse CreateGroup(CreateGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/CreateGroupInDomain", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/CreateGroupInDomainResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateGroupInDomainResponse CreateGroupInDomain(CreateGroupInDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/CreateMember", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/CreateMemberResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateMemberResponse CreateMember(CreateMemberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/CreateUser", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/CreateUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUserResponse CreateUser(CreateUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/CreateUserInDomain", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/CreateUserInDomainResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUserInDomainResponse CreateUserInDomain(CreateUserInDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/DeleteListOfMembers", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/DeleteListOfMembersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteListOfMembersResponse DeleteListOfMembers(DeleteListOfMembersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/DeleteMember", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/DeleteMemberResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteMemberResponse DeleteMember(DeleteMemberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetAuthenticatedUser", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetAuthenticatedUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAuthenticatedUserResponse GetAuthenticatedUser(GetAuthenticatedUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetGroupByName", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetGroupByNameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetGroupByNameResponse GetGroupByName(GetGroupByNameRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetGroupByNameInDomain", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetGroupByNameInDomainResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetGroupByNameInDomainResponse GetGroupByNameInDomain(GetGroupByNameInDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetMemberById", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetMemberByIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMemberByIdResponse GetMemberById(GetMemberByIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetMemberByLoginName", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetMemberByLoginNameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMemberByLoginNameResponse GetMemberByLoginName(GetMemberByLoginNameRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetMembersByID", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetMembersByIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMembersByIDResponse GetMembersByID(GetMembersByIDRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetMetadataLanguage", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetMetadataLanguageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMetadataLanguageResponse GetMetadataLanguage(GetMetadataLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetSearchResults", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetSearchResultsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSearchResultsResponse GetSearchResults(GetSearchResultsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetUserByLoginName", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetUserByLoginNameResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserByLoginNameResponse GetUserByLoginName(GetUserByLoginNameRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetUserByLoginNameInDomain", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetUserByLoginNameInDomainResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserByLoginNameInDomainResponse GetUserByLoginNameInDomain(GetUserByLoginNameInDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/ListMemberOf", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/ListMemberOfResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListMemberOfResponse ListMemberOf(ListMemberOfRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/ListMembers", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/ListMembersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListMembersResponse ListMembers(ListMembersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/ListRightsByID", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/ListRightsByIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListRightsByIDResponse ListRightsByID(ListRightsByIDRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/RemoveListOfMembersFromGroup", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/RemoveListOfMembersFromGroupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveListOfMembersFromGroupResponse RemoveListOfMembersFromGroup(RemoveListOfMembersFromGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/RemoveMemberFromGroup", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/RemoveMemberFromGroupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RemoveMemberFromGroupResponse RemoveMemberFromGroup(RemoveMemberFromGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/SearchForMembers", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/SearchForMembersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SearchForMembersResponse SearchForMembers(SearchForMembersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/SetMetadataLanguage", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/SetMetadataLanguageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetMetadataLanguageResponse SetMetadataLanguage(SetMetadataLanguageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/UpdateMember", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/UpdateMemberResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateMemberResponse UpdateMember(UpdateMemberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/UpdatePassword", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/UpdatePasswordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdatePasswordResponse UpdatePassword(UpdatePasswordRequest request);
    }
}
