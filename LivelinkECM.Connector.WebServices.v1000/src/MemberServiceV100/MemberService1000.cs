#pragma warning disable 1591

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100 {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticatedUser", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetAuthenticatedUserRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public GetAuthenticatedUserRequest() {
        }
        
        public GetAuthenticatedUserRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupByName", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetGroupByNameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string name;
        
        public GetGroupByNameRequest() {
        }
        
        public GetGroupByNameRequest(OTAuthentication OTAuthentication, string name) {
            this.OTAuthentication = OTAuthentication;
            this.name = name;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberById", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetMemberByIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int memberID;
        
        public GetMemberByIdRequest() {
        }
        
        public GetMemberByIdRequest(OTAuthentication OTAuthentication, int memberID) {
            this.OTAuthentication = OTAuthentication;
            this.memberID = memberID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberByIdResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetMemberByIdResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member GetMemberByIdResult;
        
        public GetMemberByIdResponse() {
        }
        
        public GetMemberByIdResponse(OTAuthentication OTAuthentication, Member GetMemberByIdResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMemberByIdResult = GetMemberByIdResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMembersByID", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetMembersByIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("memberIDs")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int[] memberIDs;
        
        public GetMembersByIDRequest() {
        }
        
        public GetMembersByIDRequest(OTAuthentication OTAuthentication, int[] memberIDs) {
            this.OTAuthentication = OTAuthentication;
            this.memberIDs = memberIDs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMembersByIDResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetMembersByIDResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetMembersByIDResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member[] GetMembersByIDResult;
        
        public GetMembersByIDResponse() {
        }
        
        public GetMembersByIDResponse(OTAuthentication OTAuthentication, Member[] GetMembersByIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMembersByIDResult = GetMembersByIDResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberByLoginName", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetMemberByLoginNameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string loginName;
        
        public GetMemberByLoginNameRequest() {
        }
        
        public GetMemberByLoginNameRequest(OTAuthentication OTAuthentication, string loginName) {
            this.OTAuthentication = OTAuthentication;
            this.loginName = loginName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberByLoginNameResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetMemberByLoginNameResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member GetMemberByLoginNameResult;
        
        public GetMemberByLoginNameResponse() {
        }
        
        public GetMemberByLoginNameResponse(OTAuthentication OTAuthentication, Member GetMemberByLoginNameResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMemberByLoginNameResult = GetMemberByLoginNameResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetadataLanguageResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetMetadataLanguageResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string GetMetadataLanguageResult;
        
        public GetMetadataLanguageResponse() {
        }
        
        public GetMetadataLanguageResponse(OTAuthentication OTAuthentication, string GetMetadataLanguageResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetMetadataLanguageResult = GetMetadataLanguageResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserByLoginName", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetUserByLoginNameRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string loginName;
        
        public GetUserByLoginNameRequest() {
        }
        
        public GetUserByLoginNameRequest(OTAuthentication OTAuthentication, string loginName) {
            this.OTAuthentication = OTAuthentication;
            this.loginName = loginName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchResults", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetSearchResultsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public PageHandle pageHandle;
        
        public GetSearchResultsRequest() {
        }
        
        public GetSearchResultsRequest(OTAuthentication OTAuthentication, PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.pageHandle = pageHandle;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchResultsResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetSearchResultsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public MemberSearchResults GetSearchResultsResult;
        
        public GetSearchResultsResponse() {
        }
        
        public GetSearchResultsResponse(OTAuthentication OTAuthentication, MemberSearchResults GetSearchResultsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetSearchResultsResult = GetSearchResultsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMemberOf", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListMemberOfRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int memberID;
        
        public ListMemberOfRequest() {
        }
        
        public ListMemberOfRequest(OTAuthentication OTAuthentication, int memberID) {
            this.OTAuthentication = OTAuthentication;
            this.memberID = memberID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMemberOfResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListMemberOfResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("ListMemberOfResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Group[] ListMemberOfResult;
        
        public ListMemberOfResponse() {
        }
        
        public ListMemberOfResponse(OTAuthentication OTAuthentication, Group[] ListMemberOfResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListMemberOfResult = ListMemberOfResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMembers", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListMembersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int groupID;
        
        public ListMembersRequest() {
        }
        
        public ListMembersRequest(OTAuthentication OTAuthentication, int groupID) {
            this.OTAuthentication = OTAuthentication;
            this.groupID = groupID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMembersResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListMembersResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("ListMembersResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member[] ListMembersResult;
        
        public ListMembersResponse() {
        }
        
        public ListMembersResponse(OTAuthentication OTAuthentication, Member[] ListMembersResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListMembersResult = ListMembersResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRightsByID", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListRightsByIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int id;
        
        public ListRightsByIDRequest() {
        }
        
        public ListRightsByIDRequest(OTAuthentication OTAuthentication, int id) {
            this.OTAuthentication = OTAuthentication;
            this.id = id;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRightsByIDResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListRightsByIDResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("ListRightsByIDResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public MemberRight[] ListRightsByIDResult;
        
        public ListRightsByIDResponse() {
        }
        
        public ListRightsByIDResponse(OTAuthentication OTAuthentication, MemberRight[] ListRightsByIDResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListRightsByIDResult = ListRightsByIDResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveListOfMembersFromGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RemoveListOfMembersFromGroupRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int groupID;
        
        [System.Xml.Serialization.XmlElementAttribute("memberIDs")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public int[] memberIDs;
        
        public RemoveListOfMembersFromGroupRequest() {
        }
        
        public RemoveListOfMembersFromGroupRequest(OTAuthentication OTAuthentication, int groupID, int[] memberIDs) {
            this.OTAuthentication = OTAuthentication;
            this.groupID = groupID;
            this.memberIDs = memberIDs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveMemberFromGroup", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RemoveMemberFromGroupRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int groupID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public int memberID;
        
        public RemoveMemberFromGroupRequest() {
        }
        
        public RemoveMemberFromGroupRequest(OTAuthentication OTAuthentication, int groupID, int memberID) {
            this.OTAuthentication = OTAuthentication;
            this.groupID = groupID;
            this.memberID = memberID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveMemberFromGroupResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RemoveMemberFromGroupResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public RemoveMemberFromGroupResponse() {
        }
        
        public RemoveMemberFromGroupResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchForMembers", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SearchForMembersRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public MemberSearchOptions options;
        
        public SearchForMembersRequest() {
        }
        
        public SearchForMembersRequest(OTAuthentication OTAuthentication, MemberSearchOptions options) {
            this.OTAuthentication = OTAuthentication;
            this.options = options;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMetadataLanguage", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SetMetadataLanguageRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public string languageCode;
        
        public SetMetadataLanguageRequest() {
        }
        
        public SetMetadataLanguageRequest(OTAuthentication OTAuthentication, string languageCode) {
            this.OTAuthentication = OTAuthentication;
            this.languageCode = languageCode;
        }
    }
}

#pragma warning restore 1591
