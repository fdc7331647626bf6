// The request and response message contracts of this service that the generated proxy names and no
// file holds, in their plainest generated form (fields from the client's wrapper methods).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV105 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddListOfMembersToGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class AddListOfMembersToGroupRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long groupID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long[] memberIDs;
        public AddListOfMembersToGroupRequest() { }
        public AddListOfMembersToGroupRequest(OTAuthentication OTAuthentication, long groupID, long[] memberIDs) {
            this.OTAuthentication = OTAuthentication;
            this.groupID = groupID;
            this.memberIDs = memberIDs;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddListOfMembersToGroupResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class AddListOfMembersToGroupResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public AddListOfMembersToGroupResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMemberToGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class AddMemberToGroupRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long groupID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long memberID;
        public AddMemberToGroupRequest() { }
        public AddMemberToGroupRequest(OTAuthentication OTAuthentication, long groupID, long memberID) {
            this.OTAuthentication = OTAuthentication;
            this.groupID = groupID;
            this.memberID = memberID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMemberToGroupResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class AddMemberToGroupResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public AddMemberToGroupResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDomain", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateDomainRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;
        public CreateDomainRequest() { }
        public CreateDomainRequest(OTAuthentication OTAuthentication, string name) {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDomainResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateDomainResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long CreateDomainResult;
        public CreateDomainResponse() { }
        public CreateDomainResponse(OTAuthentication OTAuthentication, long CreateDomainResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateDomainResult = CreateDomainResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateExternalGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateExternalGroupRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long? leaderID;
        public CreateExternalGroupRequest() { }
        public CreateExternalGroupRequest(OTAuthentication OTAuthentication, string name, long? leaderID) {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
            this.leaderID = leaderID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateExternalGroupResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateExternalGroupResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long CreateExternalGroupResult;
        public CreateExternalGroupResponse() { }
        public CreateExternalGroupResponse(OTAuthentication OTAuthentication, long CreateExternalGroupResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateExternalGroupResult = CreateExternalGroupResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateExternalUser", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateExternalUserRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public User user;
        public CreateExternalUserRequest() { }
        public CreateExternalUserRequest(OTAuthentication OTAuthentication, User user) {
            this.OTAuthentication = OTAuthentication;
            this.user = user;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateExternalUserResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateExternalUserResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long CreateExternalUserResult;
        public CreateExternalUserResponse() { }
        public CreateExternalUserResponse(OTAuthentication OTAuthentication, long CreateExternalUserResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateExternalUserResult = CreateExternalUserResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateGroupInDomain", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateGroupInDomainRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long? leaderID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=2)]
        public long domainID;
        public CreateGroupInDomainRequest() { }
        public CreateGroupInDomainRequest(OTAuthentication OTAuthentication, string name, long? leaderID, long domainID) {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
            this.leaderID = leaderID;
            this.domainID = domainID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateGroupInDomainResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateGroupInDomainResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long CreateGroupInDomainResult;
        public CreateGroupInDomainResponse() { }
        public CreateGroupInDomainResponse(OTAuthentication OTAuthentication, long CreateGroupInDomainResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateGroupInDomainResult = CreateGroupInDomainResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateGroupRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long? leaderID;
        public CreateGroupRequest() { }
        public CreateGroupRequest(OTAuthentication OTAuthentication, string name, long? leaderID) {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
            this.leaderID = leaderID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateGroupResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateGroupResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long CreateGroupResult;
        public CreateGroupResponse() { }
        public CreateGroupResponse(OTAuthentication OTAuthentication, long CreateGroupResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateGroupResult = CreateGroupResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateMember", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateMemberRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member member;
        public CreateMemberRequest() { }
        public CreateMemberRequest(OTAuthentication OTAuthentication, Member member) {
            this.OTAuthentication = OTAuthentication;
            this.member = member;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateMemberResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateMemberResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member CreateMemberResult;
        public CreateMemberResponse() { }
        public CreateMemberResponse(OTAuthentication OTAuthentication, Member CreateMemberResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateMemberResult = CreateMemberResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserInDomain", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateUserInDomainRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public User user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long domainID;
        public CreateUserInDomainRequest() { }
        public CreateUserInDomainRequest(OTAuthentication OTAuthentication, User user, long domainID) {
            this.OTAuthentication = OTAuthentication;
            this.user = user;
            this.domainID = domainID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserInDomainResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateUserInDomainResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long CreateUserInDomainResult;
        public CreateUserInDomainResponse() { }
        public CreateUserInDomainResponse(OTAuthentication OTAuthentication, long CreateUserInDomainResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateUserInDomainResult = CreateUserInDomainResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUser", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateUserRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public User user;
        public CreateUserRequest() { }
        public CreateUserRequest(OTAuthentication OTAuthentication, User user) {
            this.OTAuthentication = OTAuthentication;
            this.user = user;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateUserResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long CreateUserResult;
        public CreateUserResponse() { }
        public CreateUserResponse(OTAuthentication OTAuthentication, long CreateUserResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateUserResult = CreateUserResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteListOfMembers", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DeleteListOfMembersRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long[] memberIDs;
        public DeleteListOfMembersRequest() { }
        public DeleteListOfMembersRequest(OTAuthentication OTAuthentication, long[] memberIDs) {
            this.OTAuthentication = OTAuthentication;
            this.memberIDs = memberIDs;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteListOfMembersResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DeleteListOfMembersResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public DeleteListOfMembersResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteMember", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DeleteMemberRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long memberID;
        public DeleteMemberRequest() { }
        public DeleteMemberRequest(OTAuthentication OTAuthentication, long memberID) {
            this.OTAuthentication = OTAuthentication;
            this.memberID = memberID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteMemberResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DeleteMemberResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public DeleteMemberResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticatedUser", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetAuthenticatedUserRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public GetAuthenticatedUserRequest() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticatedUserResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetAuthenticatedUserResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public User GetAuthenticatedUserResult;
        public GetAuthenticatedUserResponse() { }
        public GetAuthenticatedUserResponse(OTAuthentication OTAuthentication, User GetAuthenticatedUserResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetAuthenticatedUserResult = GetAuthenticatedUserResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupByNameInDomain", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetGroupByNameInDomainRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long domainID;
        public GetGroupByNameInDomainRequest() { }
        public GetGroupByNameInDomainRequest(OTAuthentication OTAuthentication, string name, long domainID) {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
            this.domainID = domainID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupByNameInDomainResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetGroupByNameInDomainResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Group GetGroupByNameInDomainResult;
        public GetGroupByNameInDomainResponse() { }
        public GetGroupByNameInDomainResponse(OTAuthentication OTAuthentication, Group GetGroupByNameInDomainResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetGroupByNameInDomainResult = GetGroupByNameInDomainResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupByName", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetGroupByNameRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;
        public GetGroupByNameRequest() { }
        public GetGroupByNameRequest(OTAuthentication OTAuthentication, string name) {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupByNameResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetGroupByNameResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Group GetGroupByNameResult;
        public GetGroupByNameResponse() { }
        public GetGroupByNameResponse(OTAuthentication OTAuthentication, Group GetGroupByNameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetGroupByNameResult = GetGroupByNameResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberById", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMemberByIdRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long memberID;
        public GetMemberByIdRequest() { }
        public GetMemberByIdRequest(OTAuthentication OTAuthentication, long memberID) {
            this.OTAuthentication = OTAuthentication;
            this.memberID = memberID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberByIdResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMemberByIdResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member GetMemberByIdResult;
        public GetMemberByIdResponse() { }
        public GetMemberByIdResponse(OTAuthentication OTAuthentication, Member GetMemberByIdResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMemberByIdResult = GetMemberByIdResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberByLoginName", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMemberByLoginNameRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string loginName;
        public GetMemberByLoginNameRequest() { }
        public GetMemberByLoginNameRequest(OTAuthentication OTAuthentication, string loginName) {
            this.OTAuthentication = OTAuthentication;
            this.loginName = loginName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberByLoginNameResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMemberByLoginNameResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member GetMemberByLoginNameResult;
        public GetMemberByLoginNameResponse() { }
        public GetMemberByLoginNameResponse(OTAuthentication OTAuthentication, Member GetMemberByLoginNameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMemberByLoginNameResult = GetMemberByLoginNameResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMembersByID", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMembersByIDRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long[] memberIDs;
        public GetMembersByIDRequest() { }
        public GetMembersByIDRequest(OTAuthentication OTAuthentication, long[] memberIDs) {
            this.OTAuthentication = OTAuthentication;
            this.memberIDs = memberIDs;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMembersByIDResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMembersByIDResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member[] GetMembersByIDResult;
        public GetMembersByIDResponse() { }
        public GetMembersByIDResponse(OTAuthentication OTAuthentication, Member[] GetMembersByIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMembersByIDResult = GetMembersByIDResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetadataLanguage", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMetadataLanguageRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public GetMetadataLanguageRequest() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetadataLanguageResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMetadataLanguageResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string GetMetadataLanguageResult;
        public GetMetadataLanguageResponse() { }
        public GetMetadataLanguageResponse(OTAuthentication OTAuthentication, string GetMetadataLanguageResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMetadataLanguageResult = GetMetadataLanguageResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchResults", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSearchResultsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public PageHandle pageHandle;
        public GetSearchResultsRequest() { }
        public GetSearchResultsRequest(OTAuthentication OTAuthentication, PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.pageHandle = pageHandle;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchResultsResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSearchResultsResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public MemberSearchResults GetSearchResultsResult;
        public GetSearchResultsResponse() { }
        public GetSearchResultsResponse(OTAuthentication OTAuthentication, MemberSearchResults GetSearchResultsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetSearchResultsResult = GetSearchResultsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserByLoginNameInDomain", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserByLoginNameInDomainRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string loginName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long domainID;
        public GetUserByLoginNameInDomainRequest() { }
        public GetUserByLoginNameInDomainRequest(OTAuthentication OTAuthentication, string loginName, long domainID) {
            this.OTAuthentication = OTAuthentication;
            this.loginName = loginName;
            this.domainID = domainID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserByLoginNameInDomainResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserByLoginNameInDomainResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public User GetUserByLoginNameInDomainResult;
        public GetUserByLoginNameInDomainResponse() { }
        public GetUserByLoginNameInDomainResponse(OTAuthentication OTAuthentication, User GetUserByLoginNameInDomainResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetUserByLoginNameInDomainResult = GetUserByLoginNameInDomainResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserByLoginName", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserByLoginNameRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string loginName;
        public GetUserByLoginNameRequest() { }
        public GetUserByLoginNameRequest(OTAuthentication OTAuthentication, string loginName) {
            this.OTAuthentication = OTAuthentication;
            this.loginName = loginName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserByLoginNameResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserByLoginNameResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public User GetUserByLoginNameResult;
        public GetUserByLoginNameResponse() { }
        public GetUserByLoginNameResponse(OTAuthentication OTAuthentication, User GetUserByLoginNameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetUserByLoginNameResult = GetUserByLoginNameResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMemberOf", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListMemberOfRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long memberID;
        public ListMemberOfRequest() { }
        public ListMemberOfRequest(OTAuthentication OTAuthentication, long memberID) {
            this.OTAuthentication = OTAuthentication;
            this.memberID = memberID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMemberOfResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListMemberOfResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Group[] ListMemberOfResult;
        public ListMemberOfResponse() { }
        public ListMemberOfResponse(OTAuthentication OTAuthentication, Group[] ListMemberOfResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListMemberOfResult = ListMemberOfResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMembers", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListMembersRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long groupID;
        public ListMembersRequest() { }
        public ListMembersRequest(OTAuthentication OTAuthentication, long groupID) {
            this.OTAuthentication = OTAuthentication;
            this.groupID = groupID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMembersResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListMembersResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member[] ListMembersResult;
        public ListMembersResponse() { }
        public ListMembersResponse(OTAuthentication OTAuthentication, Member[] ListMembersResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListMembersResult = ListMembersResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRightsByID", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListRightsByIDRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long id;
        public ListRightsByIDRequest() { }
        public ListRightsByIDRequest(OTAuthentication OTAuthentication, long id) {
            this.OTAuthentication = OTAuthentication;
            this.id = id;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRightsByIDResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListRightsByIDResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public MemberRight[] ListRightsByIDResult;
        public ListRightsByIDResponse() { }
        public ListRightsByIDResponse(OTAuthentication OTAuthentication, MemberRight[] ListRightsByIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListRightsByIDResult = ListRightsByIDResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveListOfMembersFromGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveListOfMembersFromGroupRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long groupID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long[] memberIDs;
        public RemoveListOfMembersFromGroupRequest() { }
        public RemoveListOfMembersFromGroupRequest(OTAuthentication OTAuthentication, long groupID, long[] memberIDs) {
            this.OTAuthentication = OTAuthentication;
            this.groupID = groupID;
            this.memberIDs = memberIDs;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveListOfMembersFromGroupResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveListOfMembersFromGroupResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public RemoveListOfMembersFromGroupResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveMemberFromGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveMemberFromGroupRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long groupID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public long memberID;
        public RemoveMemberFromGroupRequest() { }
        public RemoveMemberFromGroupRequest(OTAuthentication OTAuthentication, long groupID, long memberID) {
            this.OTAuthentication = OTAuthentication;
            this.groupID = groupID;
            this.memberID = memberID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveMemberFromGroupResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveMemberFromGroupResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public RemoveMemberFromGroupResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchForMembers", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SearchForMembersRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public MemberSearchOptions options;
        public SearchForMembersRequest() { }
        public SearchForMembersRequest(OTAuthentication OTAuthentication, MemberSearchOptions options) {
            this.OTAuthentication = OTAuthentication;
            this.options = options;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchForMembersResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SearchForMembersResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public PageHandle SearchForMembersResult;
        public SearchForMembersResponse() { }
        public SearchForMembersResponse(OTAuthentication OTAuthentication, PageHandle SearchForMembersResult) {
            this.OTAuthentication = OTAuthentication;
            this.SearchForMembersResult = SearchForMembersResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMetadataLanguage", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetMetadataLanguageRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string languageCode;
        public SetMetadataLanguageRequest() { }
        public SetMetadataLanguageRequest(OTAuthentication OTAuthentication, string languageCode) {
            this.OTAuthentication = OTAuthentication;
            this.languageCode = languageCode;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMetadataLanguageResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetMetadataLanguageResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public SetMetadataLanguageResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateMember", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateMemberRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member member;
        public UpdateMemberRequest() { }
        public UpdateMemberRequest(OTAuthentication OTAuthentication, Member member) {
            this.OTAuthentication = OTAuthentication;
            this.member = member;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateMemberResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateMemberResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member UpdateMemberResult;
        public UpdateMemberResponse() { }
        public UpdateMemberResponse(OTAuthentication OTAuthentication, Member UpdateMemberResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateMemberResult = UpdateMemberResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePassword", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdatePasswordRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long memberID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public string newPassword;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=2)]
        public string oldPassword;
        public UpdatePasswordRequest() { }
        public UpdatePasswordRequest(OTAuthentication OTAuthentication, long memberID, string newPassword, string oldPassword) {
            this.OTAuthentication = OTAuthentication;
            this.memberID = memberID;
            this.newPassword = newPassword;
            this.oldPassword = oldPassword;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePasswordResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdatePasswordResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public UpdatePasswordResponse() { }
    }
}
