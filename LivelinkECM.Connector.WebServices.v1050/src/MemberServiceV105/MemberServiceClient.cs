namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV105
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class MemberServiceClient : System.ServiceModel.ClientBase<MemberService>, MemberService
    {
        public MemberServiceClient()
        {
        }

        public MemberServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public MemberServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public MemberServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public MemberServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        AddListOfMembersToGroupResponse MemberService.AddListOfMembersToGroup(AddListOfMembersToGroupRequest request)
        {
            return base.Channel.AddListOfMembersToGroup(request);
        }

        public void AddListOfMembersToGroup(ref OTAuthentication OTAuthentication, long groupID, long[] memberIDs)
        {
            AddListOfMembersToGroupRequest inValue = new AddListOfMembersToGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            inValue.memberIDs = memberIDs;
            AddListOfMembersToGroupResponse retVal = ((MemberService)(this)).AddListOfMembersToGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        AddMemberToGroupResponse MemberService.AddMemberToGroup(AddMemberToGroupRequest request)
        {
            return base.Channel.AddMemberToGroup(request);
        }

        public void AddMemberToGroup(ref OTAuthentication OTAuthentication, long groupID, long memberID)
        {
            AddMemberToGroupRequest inValue = new AddMemberToGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            inValue.memberID = memberID;
            AddMemberToGroupResponse retVal = ((MemberService)(this)).AddMemberToGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateDomainResponse MemberService.CreateDomain(CreateDomainRequest request)
        {
            return base.Channel.CreateDomain(request);
        }

        public long CreateDomain(ref OTAuthentication OTAuthentication, string name)
        {
            CreateDomainRequest inValue = new CreateDomainRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.name = name;
            CreateDomainResponse retVal = ((MemberService)(this)).CreateDomain(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateDomainResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateExternalGroupResponse MemberService.CreateExternalGroup(CreateExternalGroupRequest request)
        {
            return base.Channel.CreateExternalGroup(request);
        }

        public long CreateExternalGroup(ref OTAuthentication OTAuthentication, string name, long?leaderID)
        {
            CreateExternalGroupRequest inValue = new CreateExternalGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.name = name;
            inValue.leaderID = leaderID;
            CreateExternalGroupResponse retVal = ((MemberService)(this)).CreateExternalGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateExternalGroupResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateExternalUserResponse MemberService.CreateExternalUser(CreateExternalUserRequest request)
        {
            return base.Channel.CreateExternalUser(request);
        }

        public long CreateExternalUser(ref OTAuthentication OTAuthentication, User user)
        {
            CreateExternalUserRequest inValue = new CreateExternalUserRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.user = user;
            CreateExternalUserResponse retVal = ((MemberService)(this)).CreateExternalUser(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateExternalUserResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateGroupResponse MemberService.CreateGroup(CreateGroupRequest request)
        {
            return base.Channel.CreateGroup(request);
        }

        public long CreateGroup(ref OTAuthentication OTAuthentication, string name, long?leaderID)
        {
            CreateGroupRequest inValue = new CreateGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.name = name;
            inValue.leaderID = leaderID;
            CreateGroupResponse retVal = ((MemberService)(this)).CreateGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateGroupResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateGroupInDomainResponse MemberService.CreateGroupInDomain(CreateGroupInDomainRequest request)
        {
            return base.Channel.CreateGroupInDomain(request);
        }

        public long CreateGroupInDomain(ref OTAuthentication OTAuthentication, string name, long?leaderID, long domainID)
        {
            CreateGroupInDomainRequest inValue = new CreateGroupInDomainRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.name = name;
            inValue.leaderID = leaderID;
            inValue.domainID = domainID;
            CreateGroupInDomainResponse retVal = ((MemberService)(this)).CreateGroupInDomain(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateGroupInDomainResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateMemberResponse MemberService.CreateMember(CreateMemberRequest request)
        {
            return base.Channel.CreateMember(request);
        }

        public Member CreateMember(ref OTAuthentication OTAuthentication, Member member)
        {
            CreateMemberRequest inValue = new CreateMemberRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.member = member;
            CreateMemberResponse retVal = ((MemberService)(this)).CreateMember(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateMemberResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUserResponse MemberService.CreateUser(CreateUserRequest request)
        {
            return base.Channel.CreateUser(request);
        }

        public long CreateUser(ref OTAuthentication OTAuthentication, User user)
        {
            CreateUserRequest inValue = new CreateUserRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.user = user;
            CreateUserResponse retVal = ((MemberService)(this)).CreateUser(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateUserResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUserInDomainResponse MemberService.CreateUserInDomain(CreateUserInDomainRequest request)
        {
            return base.Channel.CreateUserInDomain(request);
        }

        public long CreateUserInDomain(ref OTAuthentication OTAuthentication, User user, long domainID)
        {
            CreateUserInDomainRequest inValue = new CreateUserInDomainRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.user = user;
            inValue.domainID = domainID;
            CreateUserInDomainResponse retVal = ((MemberService)(this)).CreateUserInDomain(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.CreateUserInDomainResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteListOfMembersResponse MemberService.DeleteListOfMembers(DeleteListOfMembersRequest request)
        {
            return base.Channel.DeleteListOfMembers(request);
        }

        public void DeleteListOfMembers(ref OTAuthentication OTAuthentication, long[] memberIDs)
        {
            DeleteListOfMembersRequest inValue = new DeleteListOfMembersRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberIDs = memberIDs;
            DeleteListOfMembersResponse retVal = ((MemberService)(this)).DeleteListOfMembers(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMemberResponse MemberService.DeleteMember(DeleteMemberRequest request)
        {
            return base.Channel.DeleteMember(request);
        }

        public void DeleteMember(ref OTAuthentication OTAuthentication, long memberID)
        {
            DeleteMemberRequest inValue = new DeleteMemberRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberID = memberID;
            DeleteMemberResponse retVal = ((MemberService)(this)).DeleteMember(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAuthenticatedUserResponse MemberService.GetAuthenticatedUser(GetAuthenticatedUserRequest request)
        {
            return base.Channel.GetAuthenticatedUser(request);
        }

        public User GetAuthenticatedUser(ref OTAuthentication OTAuthentication)
        {
            GetAuthenticatedUserRequest inValue = new GetAuthenticatedUserRequest();
            inValue.OTAuthentication = OTAuthentication;
            GetAuthenticatedUserResponse retVal = ((MemberService)(this)).GetAuthenticatedUser(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetAuthenticatedUserResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGroupByNameResponse MemberService.GetGroupByName(GetGroupByNameRequest request)
        {
            return base.Channel.GetGroupByName(request);
        }

        public Group GetGroupByName(ref OTAuthentication OTAuthentication, string name)
        {
            GetGroupByNameRequest inValue = new GetGroupByNameRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.name = name;
            GetGroupByNameResponse retVal = ((MemberService)(this)).GetGroupByName(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetGroupByNameResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGroupByNameInDomainResponse MemberService.GetGroupByNameInDomain(GetGroupByNameInDomainRequest request)
        {
            return base.Channel.GetGroupByNameInDomain(request);
        }

        public Group GetGroupByNameInDomain(ref OTAuthentication OTAuthentication, string name, long domainID)
        {
            GetGroupByNameInDomainRequest inValue = new GetGroupByNameInDomainRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.name = name;
            inValue.domainID = domainID;
            GetGroupByNameInDomainResponse retVal = ((MemberService)(this)).GetGroupByNameInDomain(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetGroupByNameInDomainResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMemberByIdResponse MemberService.GetMemberById(GetMemberByIdRequest request)
        {
            return base.Channel.GetMemberById(request);
        }

        public Member GetMemberById(ref OTAuthentication OTAuthentication, long memberID)
        {
            GetMemberByIdRequest inValue = new GetMemberByIdRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberID = memberID;
            GetMemberByIdResponse retVal = ((MemberService)(this)).GetMemberById(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetMemberByIdResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMemberByLoginNameResponse MemberService.GetMemberByLoginName(GetMemberByLoginNameRequest request)
        {
            return base.Channel.GetMemberByLoginName(request);
        }

        public Member GetMemberByLoginName(ref OTAuthentication OTAuthentication, string loginName)
        {
            GetMemberByLoginNameRequest inValue = new GetMemberByLoginNameRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.loginName = loginName;
            GetMemberByLoginNameResponse retVal = ((MemberService)(this)).GetMemberByLoginName(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetMemberByLoginNameResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMembersByIDResponse MemberService.GetMembersByID(GetMembersByIDRequest request)
        {
            return base.Channel.GetMembersByID(request);
        }

        public Member[] GetMembersByID(ref OTAuthentication OTAuthentication, long[] memberIDs)
        {
            GetMembersByIDRequest inValue = new GetMembersByIDRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberIDs = memberIDs;
            GetMembersByIDResponse retVal = ((MemberService)(this)).GetMembersByID(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetMembersByIDResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMetadataLanguageResponse MemberService.GetMetadataLanguage(GetMetadataLanguageRequest request)
        {
            return base.Channel.GetMetadataLanguage(request);
        }

        public string GetMetadataLanguage(ref OTAuthentication OTAuthentication)
        {
            GetMetadataLanguageRequest inValue = new GetMetadataLanguageRequest();
            inValue.OTAuthentication = OTAuthentication;
            GetMetadataLanguageResponse retVal = ((MemberService)(this)).GetMetadataLanguage(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetMetadataLanguageResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSearchResultsResponse MemberService.GetSearchResults(GetSearchResultsRequest request)
        {
            return base.Channel.GetSearchResults(request);
        }

        public MemberSearchResults GetSearchResults(ref OTAuthentication OTAuthentication, PageHandle pageHandle)
        {
            GetSearchResultsRequest inValue = new GetSearchResultsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.pageHandle = pageHandle;
            GetSearchResultsResponse retVal = ((MemberService)(this)).GetSearchResults(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetSearchResultsResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserByLoginNameResponse MemberService.GetUserByLoginName(GetUserByLoginNameRequest request)
        {
            return base.Channel.GetUserByLoginName(request);
        }

        public User GetUserByLoginName(ref OTAuthentication OTAuthentication, string loginName)
        {
            GetUserByLoginNameRequest inValue = new GetUserByLoginNameRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.loginName = loginName;
            GetUserByLoginNameResponse retVal = ((MemberService)(this)).GetUserByLoginName(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetUserByLoginNameResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserByLoginNameInDomainResponse MemberService.GetUserByLoginNameInDomain(GetUserByLoginNameInDomainRequest request)
        {
            return base.Channel.GetUserByLoginNameInDomain(request);
        }

        public User GetUserByLoginNameInDomain(ref OTAuthentication OTAuthentication, string loginName, long domainID)
        {
            GetUserByLoginNameInDomainRequest inValue = new GetUserByLoginNameInDomainRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.loginName = loginName;
            inValue.domainID = domainID;
            GetUserByLoginNameInDomainResponse retVal = ((MemberService)(this)).GetUserByLoginNameInDomain(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetUserByLoginNameInDomainResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ListMemberOfResponse MemberService.ListMemberOf(ListMemberOfRequest request)
        {
            return base.Channel.ListMemberOf(request);
        }

        public Group[] ListMemberOf(ref OTAuthentication OTAuthentication, long memberID)
        {
            ListMemberOfRequest inValue = new ListMemberOfRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberID = memberID;
            ListMemberOfResponse retVal = ((MemberService)(this)).ListMemberOf(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ListMemberOfResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ListMembersResponse MemberService.ListMembers(ListMembersRequest request)
        {
            return base.Channel.ListMembers(request);
        }

        public Member[] ListMembers(ref OTAuthentication OTAuthentication, long groupID)
        {
            ListMembersRequest inValue = new ListMembersRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            ListMembersResponse retVal = ((MemberService)(this)).ListMembers(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.ListMembersResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ListRightsByIDResponse MemberService.ListRightsByID(ListRightsByIDRequest request)
        {
            return base.Channel.ListRightsByID(request);
        }

        public MemberRight[] ListRightsByID(ref OTAuthentication OTAuthentication, long id)
        {
            ListRightsByIDRequest inValue = new ListRightsByIDRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.id = id;
            ListRightsByIDResponse retVal = ((MemberService)(this)).ListRightsByID(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ListRightsByIDResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveListOfMembersFromGroupResponse MemberService.RemoveListOfMembersFromGroup(RemoveListOfMembersFromGroupRequest request)
        {
            return base.Channel.RemoveListOfMembersFromGroup(request);
        }

        public void RemoveListOfMembersFromGroup(ref OTAuthentication OTAuthentication, long groupID, long[] memberIDs)
        {
            RemoveListOfMembersFromGroupRequest inValue = new RemoveListOfMembersFromGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            inValue.memberIDs = memberIDs;
            RemoveListOfMembersFromGroupResponse retVal = ((MemberService)(this)).RemoveListOfMembersFromGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveMemberFromGroupResponse MemberService.RemoveMemberFromGroup(RemoveMemberFromGroupRequest request)
        {
            return base.Channel.RemoveMemberFromGroup(request);
        }

        public void RemoveMemberFromGroup(ref OTAuthentication OTAuthentication, long groupID, long memberID)
        {
            RemoveMemberFromGroupRequest inValue = new RemoveMemberFromGroupRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.groupID = groupID;
            inValue.memberID = memberID;
            RemoveMemberFromGroupResponse retVal = ((MemberService)(this)).RemoveMemberFromGroup(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchForMembersResponse MemberService.SearchForMembers(SearchForMembersRequest request)
        {
            return base.Channel.SearchForMembers(request);
        }

        public PageHandle SearchForMembers(ref OTAuthentication OTAuthentication, MemberSearchOptions options)
        {
            SearchForMembersRequest inValue = new SearchForMembersRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.options = options;
            SearchForMembersResponse retVal = ((MemberService)(this)).SearchForMembers(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.SearchForMembersResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SetMetadataLanguageResponse MemberService.SetMetadataLanguage(SetMetadataLanguageRequest request)
        {
            return base.Channel.SetMetadataLanguage(request);
        }

        public void SetMetadataLanguage(ref OTAuthentication OTAuthentication, string languageCode)
        {
            SetMetadataLanguageRequest inValue = new SetMetadataLanguageRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.languageCode = languageCode;
            SetMetadataLanguageResponse retVal = ((MemberService)(this)).SetMetadataLanguage(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateMemberResponse MemberService.UpdateMember(UpdateMemberRequest request)
        {
            return base.Channel.UpdateMember(request);
        }

        public Member UpdateMember(ref OTAuthentication OTAuthentication, Member member)
        {
            UpdateMemberRequest inValue = new UpdateMemberRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.member = member;
            UpdateMemberResponse retVal = ((MemberService)(this)).UpdateMember(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.UpdateMemberResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePasswordResponse MemberService.UpdatePassword(UpdatePasswordRequest request)
        {
            return base.Channel.UpdatePassword(request);
        }

        public void UpdatePassword(ref OTAuthentication OTAuthentication, long memberID, string newPassword, string oldPassword)
        {
            UpdatePasswordRequest inValue = new UpdatePasswordRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.memberID = memberID;
            inValue.newPassword = newPassword;
            inValue.oldPassword = oldPassword;
            UpdatePasswordResponse retVal = ((MemberService)(this)).UpdatePassword(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
    }
}
