namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMetadataLanguageResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetMetadataLanguageResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public SetMetadataLanguageResponse() {
        }
        
        public SetMetadataLanguageResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateMember", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateMemberRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member member;
        
        public UpdateMemberRequest() {
        }
        
        public UpdateMemberRequest(OTAuthentication OTAuthentication, Member member) {
            this.OTAuthentication = OTAuthentication;
            this.member = member;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateMemberResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateMemberResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member UpdateMemberResult;
        
        public UpdateMemberResponse() {
        }
        
        public UpdateMemberResponse(OTAuthentication OTAuthentication, Member UpdateMemberResult) {
            this.OTAuthentication = OTAuthentication;
            this.UpdateMemberResult = UpdateMemberResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePassword", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdatePasswordRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public int memberID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=1)]
        public string newPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=2)]
        public string oldPassword;
        
        public UpdatePasswordRequest() {
        }
        
        public UpdatePasswordRequest(OTAuthentication OTAuthentication, int memberID, string newPassword, string oldPassword) {
            this.OTAuthentication = OTAuthentication;
            this.memberID = memberID;
            this.newPassword = newPassword;
            this.oldPassword = oldPassword;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePasswordResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdatePasswordResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public UpdatePasswordResponse() {
        }
        
        public UpdatePasswordResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class MemberServiceClient : System.ServiceModel.ClientBase<PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService>, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService {
        
        public MemberServiceClient() {
        }
        
        public MemberServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MemberServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddListOfMembersToGroupResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.AddListOfMembersToGroup(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddListOfMembersToGroupRequest request) {
            return base.Channel.AddListOfMembersToGroup(request);
        }
        
        public void AddListOfMembersToGroup(ref OTAuthentication OTAuthentication, int groupID, int[] memberIDs) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddListOfMembersToGroupRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddListOfMembersToGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            inValue.memberIDs = memberIDs;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddListOfMembersToGroupResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).AddListOfMembersToGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddMemberToGroupResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.AddMemberToGroup(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddMemberToGroupRequest request) {
            return base.Channel.AddMemberToGroup(request);
        }
        
        public void AddMemberToGroup(ref OTAuthentication OTAuthentication, int groupID, int memberID) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddMemberToGroupRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddMemberToGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            inValue.memberID = memberID;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.AddMemberToGroupResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).AddMemberToGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.CreateMemberResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.CreateMember(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.CreateMemberRequest request) {
            return base.Channel.CreateMember(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Member CreateMember(ref OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Member member) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.CreateMemberRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.CreateMemberRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.member = member;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.CreateMemberResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).CreateMember(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateMemberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteListOfMembersResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.DeleteListOfMembers(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteListOfMembersRequest request) {
            return base.Channel.DeleteListOfMembers(request);
        }
        
        public void DeleteListOfMembers(ref OTAuthentication OTAuthentication, int[] memberIDs) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteListOfMembersRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteListOfMembersRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberIDs = memberIDs;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteListOfMembersResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).DeleteListOfMembers(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteMemberResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.DeleteMember(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteMemberRequest request) {
            return base.Channel.DeleteMember(request);
        }
        
        public void DeleteMember(ref OTAuthentication OTAuthentication, int memberID) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteMemberRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteMemberRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberID = memberID;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.DeleteMemberResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).DeleteMember(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetAuthenticatedUserResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.GetAuthenticatedUser(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetAuthenticatedUserRequest request) {
            return base.Channel.GetAuthenticatedUser(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.User GetAuthenticatedUser(ref OTAuthentication OTAuthentication) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetAuthenticatedUserRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetAuthenticatedUserRequest();
            inValue.OTAuthentication = OTAuthentication;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetAuthenticatedUserResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).GetAuthenticatedUser(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetAuthenticatedUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetGroupByNameResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.GetGroupByName(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetGroupByNameRequest request) {
            return base.Channel.GetGroupByName(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Group GetGroupByName(ref OTAuthentication OTAuthentication, string name) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetGroupByNameRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetGroupByNameRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.name = name;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetGroupByNameResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).GetGroupByName(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetGroupByNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByIdResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.GetMemberById(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByIdRequest request) {
            return base.Channel.GetMemberById(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Member GetMemberById(ref OTAuthentication OTAuthentication, int memberID) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByIdRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByIdRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberID = memberID;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByIdResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).GetMemberById(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetMemberByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMembersByIDResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.GetMembersByID(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMembersByIDRequest request) {
            return base.Channel.GetMembersByID(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Member[] GetMembersByID(ref OTAuthentication OTAuthentication, int[] memberIDs) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMembersByIDRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMembersByIDRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberIDs = memberIDs;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMembersByIDResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).GetMembersByID(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetMembersByIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByLoginNameResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.GetMemberByLoginName(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByLoginNameRequest request) {
            return base.Channel.GetMemberByLoginName(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Member GetMemberByLoginName(ref OTAuthentication OTAuthentication, string loginName) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByLoginNameRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByLoginNameRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.loginName = loginName;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMemberByLoginNameResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).GetMemberByLoginName(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetMemberByLoginNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMetadataLanguageResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.GetMetadataLanguage(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMetadataLanguageRequest request) {
            return base.Channel.GetMetadataLanguage(request);
        }
        
        public string GetMetadataLanguage(ref OTAuthentication OTAuthentication) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMetadataLanguageRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMetadataLanguageRequest();
            inValue.OTAuthentication = OTAuthentication;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetMetadataLanguageResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).GetMetadataLanguage(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetMetadataLanguageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetUserByLoginNameResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.GetUserByLoginName(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetUserByLoginNameRequest request) {
            return base.Channel.GetUserByLoginName(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.User GetUserByLoginName(ref OTAuthentication OTAuthentication, string loginName) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetUserByLoginNameRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetUserByLoginNameRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.loginName = loginName;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetUserByLoginNameResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).GetUserByLoginName(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetUserByLoginNameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetSearchResultsResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.GetSearchResults(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetSearchResultsRequest request) {
            return base.Channel.GetSearchResults(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberSearchResults GetSearchResults(ref OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.PageHandle pageHandle) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetSearchResultsRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetSearchResultsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.pageHandle = pageHandle;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.GetSearchResultsResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).GetSearchResults(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetSearchResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMemberOfResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.ListMemberOf(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMemberOfRequest request) {
            return base.Channel.ListMemberOf(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Group[] ListMemberOf(ref OTAuthentication OTAuthentication, int memberID) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMemberOfRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMemberOfRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberID = memberID;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMemberOfResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).ListMemberOf(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ListMemberOfResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMembersResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.ListMembers(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMembersRequest request) {
            return base.Channel.ListMembers(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Member[] ListMembers(ref OTAuthentication OTAuthentication, int groupID) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMembersRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMembersRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListMembersResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).ListMembers(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.ListMembersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListRightsByIDResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.ListRightsByID(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListRightsByIDRequest request) {
            return base.Channel.ListRightsByID(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberRight[] ListRightsByID(ref OTAuthentication OTAuthentication, int id) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListRightsByIDRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListRightsByIDRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.id = id;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.ListRightsByIDResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).ListRightsByID(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ListRightsByIDResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveListOfMembersFromGroupResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.RemoveListOfMembersFromGroup(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveListOfMembersFromGroupRequest request) {
            return base.Channel.RemoveListOfMembersFromGroup(request);
        }
        
        public void RemoveListOfMembersFromGroup(ref OTAuthentication OTAuthentication, int groupID, int[] memberIDs) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveListOfMembersFromGroupRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveListOfMembersFromGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            inValue.memberIDs = memberIDs;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveListOfMembersFromGroupResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).RemoveListOfMembersFromGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveMemberFromGroupResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.RemoveMemberFromGroup(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveMemberFromGroupRequest request) {
            return base.Channel.RemoveMemberFromGroup(request);
        }
        
        public void RemoveMemberFromGroup(ref OTAuthentication OTAuthentication, int groupID, int memberID) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveMemberFromGroupRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveMemberFromGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            inValue.memberID = memberID;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.RemoveMemberFromGroupResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).RemoveMemberFromGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SearchForMembersResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.SearchForMembers(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SearchForMembersRequest request) {
            return base.Channel.SearchForMembers(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.PageHandle SearchForMembers(ref OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberSearchOptions options) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SearchForMembersRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SearchForMembersRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.options = options;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SearchForMembersResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).SearchForMembers(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.SearchForMembersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SetMetadataLanguageResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.SetMetadataLanguage(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SetMetadataLanguageRequest request) {
            return base.Channel.SetMetadataLanguage(request);
        }
        
        public void SetMetadataLanguage(ref OTAuthentication OTAuthentication, string languageCode) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SetMetadataLanguageRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SetMetadataLanguageRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.languageCode = languageCode;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.SetMetadataLanguageResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).SetMetadataLanguage(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdateMemberResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.UpdateMember(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdateMemberRequest request) {
            return base.Channel.UpdateMember(request);
        }
        
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Member UpdateMember(ref OTAuthentication OTAuthentication, PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.Member member) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdateMemberRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdateMemberRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.member = member;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdateMemberResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).UpdateMember(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.UpdateMemberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdatePasswordResponse PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService.UpdatePassword(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdatePasswordRequest request) {
            return base.Channel.UpdatePassword(request);
        }
        
        public void UpdatePassword(ref OTAuthentication OTAuthentication, int memberID, string newPassword, string oldPassword) {
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdatePasswordRequest inValue = new PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdatePasswordRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberID = memberID;
            inValue.newPassword = newPassword;
            inValue.oldPassword = oldPassword;
            PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.UpdatePasswordResponse retVal = ((PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100.MemberService)(this)).UpdatePassword(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
    }
}
