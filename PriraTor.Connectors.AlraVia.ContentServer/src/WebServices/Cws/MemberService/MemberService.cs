// The Member service of the Content Server web services (its contract, client, messages and member types), which no file of the folder holds: the operations that the connector calls, in the svcutil form of its other proxies.
namespace WebServices.Cws.MemberService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", ConfigurationName="WebServices.Cws.MemberService.MemberService")]
    internal interface MemberService {

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetMemberById", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetMemberByIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetMemberByIdResponse> GetMemberByIdAsync(GetMemberByIdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/SearchForMembers", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/SearchForMembersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SearchForMembersResponse> SearchForMembersAsync(SearchForMembersRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetSearchResults", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetSearchResultsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetSearchResultsResponse> GetSearchResultsAsync(GetSearchResultsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/GetAuthenticatedUser", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/GetAuthenticatedUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAuthenticatedUserResponse> GetAuthenticatedUserAsync(GetAuthenticatedUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:MemberService.service.livelink.alravia.com/ListMembers", ReplyAction="urn:MemberService.service.livelink.alravia.com/MemberService/ListMembersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ListMembersResponse> ListMembersAsync(ListMembersRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    internal class MemberServiceClient : System.ServiceModel.ClientBase<MemberService>, MemberService {

        public MemberServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<GetMemberByIdResponse> GetMemberByIdAsync(GetMemberByIdRequest request) {
            return base.Channel.GetMemberByIdAsync(request);
        }

        public System.Threading.Tasks.Task<SearchForMembersResponse> SearchForMembersAsync(SearchForMembersRequest request) {
            return base.Channel.SearchForMembersAsync(request);
        }

        public System.Threading.Tasks.Task<GetSearchResultsResponse> GetSearchResultsAsync(GetSearchResultsRequest request) {
            return base.Channel.GetSearchResultsAsync(request);
        }

        public System.Threading.Tasks.Task<GetAuthenticatedUserResponse> GetAuthenticatedUserAsync(GetAuthenticatedUserRequest request) {
            return base.Channel.GetAuthenticatedUserAsync(request);
        }

        public System.Threading.Tasks.Task<ListMembersResponse> ListMembersAsync(ListMembersRequest request) {
            return base.Channel.ListMembersAsync(request);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberById", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMemberByIdRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long memberID;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMemberByIdResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetMemberByIdResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public Member GetMemberByIdResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchForMembers", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SearchForMembersRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public MemberSearchOptions options;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchForMembersResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SearchForMembersResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public PageHandle SearchForMembersResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchResults", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSearchResultsRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public PageHandle pageHandle;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchResultsResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSearchResultsResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public MemberSearchResults GetSearchResultsResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticatedUser", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetAuthenticatedUserRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuthenticatedUserResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetAuthenticatedUserResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public User GetAuthenticatedUserResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMembers", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListMembersRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        public long groupID;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListMembersResponse", WrapperNamespace="urn:MemberService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListMembersResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:MemberService.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListMembersResult")]
        public Member[] ListMembersResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public class OTAuthentication {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Member))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemberSearchOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemberSearchResults))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageHandle))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public abstract class ServiceDataObject {
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Group))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public class Member : ServiceDataObject {
        public string DisplayName { get; set; }
        public long ID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public class User : Member {
        public long DepartmentGroupID { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public class Group : Member {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public class MemberSearchOptions : ServiceDataObject {
        public SearchColumn Column { get; set; }
        public SearchFilter Filter { get; set; }
        public long GroupID { get; set; }
        public SearchMatching Matching { get; set; }
        public int PageSize { get; set; }
        public SearchScope Scope { get; set; }
        public string Search { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public class MemberSearchResults : ServiceDataObject {
        [System.Xml.Serialization.XmlElementAttribute("Members")]
        public Member[] Members { get; set; }
        public PageHandle PageHandle { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public class PageHandle : ServiceDataObject {
        public bool FinalPage { get; set; }
        public int NumberOfPages { get; set; }
        public string PageHandleID { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public enum SearchColumn {
        NAME, FIRSTNAME, LASTNAME, MAILADDRESS,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public enum SearchFilter {
        ANY, GROUP, USER,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public enum SearchMatching {
        CONTAINS, ENDSWITH, STARTSWITH,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public enum SearchScope {
        GROUP, SYSTEM,
    }
}
