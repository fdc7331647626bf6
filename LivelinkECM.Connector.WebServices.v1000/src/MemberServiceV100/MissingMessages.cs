// The request and response message contracts of this service that the generated proxy names and no
// file holds, in their plainest generated form (fields from the client's wrapper methods).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddListOfMembersToGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class AddListOfMembersToGroupRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int groupID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public int[] memberIDs;
        public AddListOfMembersToGroupRequest() { }
        public AddListOfMembersToGroupRequest(OTAuthentication OTAuthentication, int groupID, int[] memberIDs) {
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
        public int groupID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public int memberID;
        public AddMemberToGroupRequest() { }
        public AddMemberToGroupRequest(OTAuthentication OTAuthentication, int groupID, int memberID) {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteListOfMembers", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DeleteListOfMembersRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int[] memberIDs;
        public DeleteListOfMembersRequest() { }
        public DeleteListOfMembersRequest(OTAuthentication OTAuthentication, int[] memberIDs) {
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
        public int memberID;
        public DeleteMemberRequest() { }
        public DeleteMemberRequest(OTAuthentication OTAuthentication, int memberID) {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetadataLanguage", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMetadataLanguageRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public GetMetadataLanguageRequest() { }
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveListOfMembersFromGroupResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class RemoveListOfMembersFromGroupResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public RemoveListOfMembersFromGroupResponse() { }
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
}
