// Message contracts of the srvSoap operations that the proxy files do not define. Those the connector's ServiceClient
// calls carry the members it sends and reads; the rest only the wrapper each operation names.
namespace WebServicesApi {

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateUserGroupRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateUserGroupResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserGroup1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateUserGroup1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserGroup1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateUserGroup1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUsergroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeleteUsergroupRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUsergroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeleteUsergroupResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserGroupName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserGroupNameRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserGroupNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserGroupNameResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserGroupName1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserGroupName1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserGroupName1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserGroupName1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserGroupMembers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserGroupMembersRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserGroupMembersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserGroupMembersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUsergroupMember", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddUsergroupMemberRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUsergroupMemberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddUsergroupMemberResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUsergroupMember", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUsergroupMemberRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUsergroupMemberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUsergroupMemberResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainMembers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDomainMembersRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainMembersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDomainMembersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDomainUsersRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDomainUsersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetLocalUsersRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetLocalUsersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetManagers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetManagersRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetManagersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetManagersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserAsDomainMember", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddUserAsDomainMemberRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserAsDomainMemberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddUserAsDomainMemberResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUserFromDomainMembership", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUserFromDomainMembershipRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUserFromDomainMembershipResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUserFromDomainMembershipResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserGroupAsDomainMember", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddUserGroupAsDomainMemberRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserGroupAsDomainMemberResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddUserGroupAsDomainMemberResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUserGroupFromDomainMembership", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUserGroupFromDomainMembershipRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUserGroupFromDomainMembershipResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUserGroupFromDomainMembershipResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPropertySetLookupFieldParametersForORACLEResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetPropertySetLookupFieldParametersForORACLEResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPropertySetFieldOption", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddPropertySetFieldOptionRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPropertySetFieldOptionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddPropertySetFieldOptionResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePropertySetFieldOption", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeletePropertySetFieldOptionRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePropertySetFieldOptionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeletePropertySetFieldOptionResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePropertySetField", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeletePropertySetFieldRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePropertySetFieldResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeletePropertySetFieldResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePropertySetRow", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdatePropertySetRowRequest {
        /// <summary>
        /// IsWrapped puts these members inside an UpdatePropertySetRow wrapper element, and Order=0
        /// puts the ticket first in it. No Name is given, so the element is named after the field,
        /// and renaming the field changes what goes on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        /// <summary>
        /// Order=1: the body is written in Order sequence, so the path element follows the ticket.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        /// <summary>
        /// The row travels as a string, so any XML it holds is escaped as text content of this
        /// element rather than sent as child elements; the lower-case first letter is part of the
        /// element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string xmlPropertySetRow;

        /// <summary>
        /// Parameterless constructor: every field stays null until it is set one by one.
        /// </summary>
        public UpdatePropertySetRowRequest() {
        }

        /// <summary>
        /// Positional constructor whose parameters follow the Order values: ticket, then path, then
        /// row XML.
        /// </summary>
        public UpdatePropertySetRowRequest(string AuthenticationTicket, string Path, string xmlPropertySetRow) {
            // "this." is needed because each parameter has the same name as its field and would
            // otherwise hide it.
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.xmlPropertySetRow = xmlPropertySetRow;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdatePropertySetRowResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdatePropertySetRowResponse {
        /// <summary>
        /// The UpdatePropertySetRowResult element inside the response wrapper is held as an
        /// XElement rather than mapped to a typed object, so its content is parsed by whoever reads
        /// the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UpdatePropertySetRowResult;

        /// <summary>
        /// Leaves the result null, for code that fills it after construction.
        /// </summary>
        public UpdatePropertySetRowResponse() {
        }

        /// <summary>
        /// Wraps an already built result element; the field refers to the same XElement object that
        /// is passed in.
        /// </summary>
        public UpdatePropertySetRowResponse(System.Xml.Linq.XElement UpdatePropertySetRowResult) {
            this.UpdatePropertySetRowResult = UpdatePropertySetRowResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePropertySetRow", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeletePropertySetRowRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePropertySetRowResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeletePropertySetRowResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOwner", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetOwnerRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOwnerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetOwnerResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOwner", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetOwnerRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOwnerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetOwnerResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderRules", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderRulesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderRulesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderRulesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFolderRules", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetFolderRulesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFolderRulesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetFolderRulesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateFolderProperties", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateFolderPropertiesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateFolderPropertiesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateFolderPropertiesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentProperties", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateDocumentPropertiesRequest {
        /// <summary>
        /// Same ticket-first layout as UpdatePropertySetRow, but the second element is named
        /// DocumentPath, not Path; field names are the wire names, so they must match the
        /// service's.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        /// <summary>
        /// Order=1 keeps the document path second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DocumentPath;

        /// <summary>
        /// Properties are passed as one XML string; characters such as &lt; and &amp; are escaped
        /// when the message is written, and the service receives the string back as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string xmlProperties;

        /// <summary>
        /// Parameterless constructor; all three fields start null.
        /// </summary>
        public UpdateDocumentPropertiesRequest() {
        }

        /// <summary>
        /// Argument order matches the body order: ticket, document path, properties XML.
        /// </summary>
        public UpdateDocumentPropertiesRequest(string AuthenticationTicket, string DocumentPath, string xmlProperties) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DocumentPath = DocumentPath;
            this.xmlProperties = xmlProperties;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentPropertiesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateDocumentPropertiesResponse {
        /// <summary>
        /// The reply is held as raw XML, to be interpreted by the code that receives the response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement UpdateDocumentPropertiesResult;

        /// <summary>
        /// Empty constructor; UpdateDocumentPropertiesResult stays null until assigned.
        /// </summary>
        public UpdateDocumentPropertiesResponse() {
        }

        /// <summary>
        /// Stores the given element as the response body.
        /// </summary>
        public UpdateDocumentPropertiesResponse(System.Xml.Linq.XElement UpdateDocumentPropertiesResult) {
            this.UpdateDocumentPropertiesResult = UpdateDocumentPropertiesResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentProperties1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateDocumentProperties1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentProperties1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateDocumentProperties1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateDocumentTypeRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateDocumentTypeResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitDocumentToFlow", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SubmitDocumentToFlowRequest {
        /// <summary>
        /// SubmitDocumentToFlow carries its body members in Order sequence: ticket, document path,
        /// flow definition id, start-properties XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        /// <summary>
        /// The document path comes second, after the ticket.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DocumentPath;

        /// <summary>
        /// A value type, so it is never null; with the parameterless constructor it stays 0 unless
        /// set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int FlowDefinitionID;

        /// <summary>
        /// Start properties go as an XML string and come last in the body, escaped as text like the
        /// other XML-string members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string xmlStartProperties;

        /// <summary>
        /// Leaves the strings null and FlowDefinitionID at 0.
        /// </summary>
        public SubmitDocumentToFlowRequest() {
        }

        /// <summary>
        /// Parameters follow the body order, and the id is passed as an int rather than a string.
        /// </summary>
        public SubmitDocumentToFlowRequest(string AuthenticationTicket, string DocumentPath, int FlowDefinitionID, string xmlStartProperties) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DocumentPath = DocumentPath;
            // The int is copied by value into the field.
            this.FlowDefinitionID = FlowDefinitionID;
            this.xmlStartProperties = xmlStartProperties;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitDocumentToFlowResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SubmitDocumentToFlowResponse {
        /// <summary>
        /// The submit result arrives as an XElement under SubmitDocumentToFlowResult, for the
        /// caller to read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement SubmitDocumentToFlowResult;

        /// <summary>
        /// Parameterless constructor; the result is null until set.
        /// </summary>
        public SubmitDocumentToFlowResponse() {
        }

        /// <summary>
        /// Keeps the element that is passed in as the result.
        /// </summary>
        public SubmitDocumentToFlowResponse(System.Xml.Linq.XElement SubmitDocumentToFlowResult) {
            this.SubmitDocumentToFlowResult = SubmitDocumentToFlowResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitDocumentToFlow1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SubmitDocumentToFlow1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitDocumentToFlow1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SubmitDocumentToFlow1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentCompletionStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentCompletionStatusRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentCompletionStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentCompletionStatusResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentImportance", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentImportanceRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentImportanceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentImportanceResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderRandDSchedule", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderRandDScheduleRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderRandDScheduleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderRandDScheduleResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentRandDSchedule", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentRandDScheduleRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentRandDScheduleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentRandDScheduleResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentRandDSchedule", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentRandDScheduleRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentRandDScheduleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentRandDScheduleResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentRetention", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentRetentionRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentRetentionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentRetentionResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentKeywords", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateDocumentKeywordsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentKeywordsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateDocumentKeywordsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAccessListRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAccessListResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessListHistory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAccessListHistoryRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessListHistoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAccessListHistoryResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAccessList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetAccessListRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAccessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetAccessListResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplyInheritedAccessList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ApplyInheritedAccessListRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplyInheritedAccessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ApplyInheritedAccessListResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DocumentExists", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DocumentExistsRequest {
        /// <summary>
        /// DocumentExists sends the ticket first, then the path to check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        /// <summary>
        /// Order=1: the path follows the ticket.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        /// <summary>
        /// Both fields start null with this constructor.
        /// </summary>
        public DocumentExistsRequest() {
        }

        /// <summary>
        /// Takes the ticket and the path in body order.
        /// </summary>
        public DocumentExistsRequest(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DocumentExistsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DocumentExistsResponse {
        /// <summary>
        /// The answer is not typed as bool here; it arrives as the DocumentExistsResult element and
        /// has to be read from that XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement DocumentExistsResult;

        /// <summary>
        /// Empty constructor; DocumentExistsResult is null until assigned.
        /// </summary>
        public DocumentExistsResponse() {
        }

        /// <summary>
        /// Stores the given element as the existence reply.
        /// </summary>
        public DocumentExistsResponse(System.Xml.Linq.XElement DocumentExistsResult) {
            this.DocumentExistsResult = DocumentExistsResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DocumentExists1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DocumentExists1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DocumentExists1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DocumentExists1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubscriptions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetSubscriptionsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFlowTaskDef", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddFlowTaskDefRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFlowTaskDefResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddFlowTaskDefResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainFlows", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDomainFlowsRequest {
        /// <summary>
        /// GetDomainFlows sends the ticket first, then the domain whose workflows are requested.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        /// <summary>
        /// The domain name goes second, sent as given; nothing here checks or changes it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DomainName;

        /// <summary>
        /// Parameterless constructor; the ticket and the domain name stay null.
        /// </summary>
        public GetDomainFlowsRequest() {
        }

        /// <summary>
        /// Parameters in body order: ticket, then domain name.
        /// </summary>
        public GetDomainFlowsRequest(string AuthenticationTicket, string DomainName) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DomainName = DomainName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainFlowsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDomainFlowsResponse {
        /// <summary>
        /// The workflow list comes back as one XElement under GetDomainFlowsResult; turning it into
        /// workflow objects happens outside this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDomainFlowsResult;

        /// <summary>
        /// Leaves GetDomainFlowsResult null.
        /// </summary>
        public GetDomainFlowsResponse() {
        }

        /// <summary>
        /// Stores the element that holds the returned workflows.
        /// </summary>
        public GetDomainFlowsResponse(System.Xml.Linq.XElement GetDomainFlowsResult) {
            this.GetDomainFlowsResult = GetDomainFlowsResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderFlows", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderFlowsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderFlowsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderFlowsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFlowDef", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFlowDefRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFlowDefResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFlowDefResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishingRequirements", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetPublishingRequirementsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishingRequirementsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetPublishingRequirementsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAllUsersRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAllUsersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllUsers1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAllUsers1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllUsers1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAllUsers1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCoWorkers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetCoWorkersRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCoWorkersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetCoWorkersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserViewLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserViewLogRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserViewLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserViewLogResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserViewLog1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserViewLog1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserViewLog1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserViewLog1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupMembershipsOfUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetGroupMembershipsOfUserRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGroupMembershipsOfUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetGroupMembershipsOfUserResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateUserRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateUserResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserProfile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserProfileRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserProfileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserProfileResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserStatus", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ChangeUserStatusRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserStatusResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ChangeUserStatusResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserPassword", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ChangeUserPasswordRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserPasswordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ChangeUserPasswordResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserEmail", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserEmailRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserEmailResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserEmailResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserPreferences", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserPreferencesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateUserPreferencesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class UpdateUserPreferencesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeleteUserRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeleteUserResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUser1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeleteUser1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUser1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class DeleteUser1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserGroupRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetUserGroupResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGlobalGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetGlobalGroupsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetGlobalGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetGlobalGroupsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDomainGroupsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDomainGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDomainGroupsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetLocalGroupsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLocalGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetLocalGroupsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MaintenanceBeat", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class MaintenanceBeatRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="MaintenanceBeatResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class MaintenanceBeatResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ServerInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ServerInfoRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ServerInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class ServerInfoResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddInInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAddInInfoRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddInInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAddInInfoResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddInPart", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAddInPartRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAddInPartResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetAddInPartResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LogOut", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class LogOutRequest {
        /// <summary>
        /// LogOut sends the ticket as its first body element, inside the LogOut wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        /// <summary>
        /// The ticket is null until set.
        /// </summary>
        public LogOutRequest() {
        }

        /// <summary>
        /// Builds the request from the ticket string the caller holds.
        /// </summary>
        public LogOutRequest(string AuthenticationTicket) {
            this.AuthenticationTicket = AuthenticationTicket;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LogOutResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class LogOutResponse {
        /// <summary>
        /// Even the log-out reply is carried as an XElement, under LogOutResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement LogOutResult;

        /// <summary>
        /// Empty constructor; LogOutResult stays null.
        /// </summary>
        public LogOutResponse() {
        }

        /// <summary>
        /// Stores the given reply element.
        /// </summary>
        public LogOutResponse(System.Xml.Linq.XElement LogOutResult) {
            this.LogOutResult = LogOutResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTicketforUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateTicketforUserRequest {
        /// <summary>
        /// For CreateTicketforUser the password comes first (Order=0) and the user name second, the
        /// reverse of AuthenticateUser; this order is part of the message layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Password;

        /// <summary>
        /// Order=1: the user name follows the password.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UserName;

        /// <summary>
        /// Both credential fields start null.
        /// </summary>
        public CreateTicketforUserRequest() {
        }

        /// <summary>
        /// Takes the password before the user name, matching the body order, so positional callers
        /// must pass them that way; swapping the arguments would put each value in the other's
        /// element.
        /// </summary>
        public CreateTicketforUserRequest(string Password, string UserName) {
            this.Password = Password;
            this.UserName = UserName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTicketforUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class CreateTicketforUserResponse {
        /// <summary>
        /// The reply arrives as the CreateTicketforUserResult element, held as XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement CreateTicketforUserResult;

        /// <summary>
        /// Parameterless constructor; the result is null until assigned.
        /// </summary>
        public CreateTicketforUserResponse() {
        }

        /// <summary>
        /// Stores the given reply element.
        /// </summary>
        public CreateTicketforUserResponse(System.Xml.Linq.XElement CreateTicketforUserResult) {
            this.CreateTicketforUserResult = CreateTicketforUserResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUserViaWindows", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AuthenticateUserViaWindowsRequest {
        /// <summary>
        /// The Windows sign-in request carries no user name or password, only a language string and
        /// an old ticket; both element names start in lower case, exactly as the fields do.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string language;

        /// <summary>
        /// Order=1: oldTicket follows language.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string oldTicket;

        /// <summary>
        /// Both strings start null.
        /// </summary>
        public AuthenticateUserViaWindowsRequest() {
        }

        /// <summary>
        /// Parameters in body order: language first, then the old ticket.
        /// </summary>
        public AuthenticateUserViaWindowsRequest(string language, string oldTicket) {
            this.language = language;
            this.oldTicket = oldTicket;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUserViaWindowsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AuthenticateUserViaWindowsResponse {
        /// <summary>
        /// The reply is kept as XML under AuthenticateUserViaWindowsResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AuthenticateUserViaWindowsResult;

        /// <summary>
        /// Empty constructor; the result stays null.
        /// </summary>
        public AuthenticateUserViaWindowsResponse() {
        }

        /// <summary>
        /// Stores the given reply element.
        /// </summary>
        public AuthenticateUserViaWindowsResponse(System.Xml.Linq.XElement AuthenticateUserViaWindowsResult) {
            this.AuthenticateUserViaWindowsResult = AuthenticateUserViaWindowsResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AuthenticateUserRequest {
        /// <summary>
        /// AuthenticateUser orders the user name first and the password second.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UserName;

        /// <summary>
        /// Order=1 puts the password after the user name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Password;

        /// <summary>
        /// Both fields start null.
        /// </summary>
        public AuthenticateUserRequest() {
        }

        /// <summary>
        /// Parameters follow the body order, user name then password; CreateTicketforUserRequest
        /// takes the same two values the other way round.
        /// </summary>
        public AuthenticateUserRequest(string UserName, string Password) {
            this.UserName = UserName;
            this.Password = Password;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AuthenticateUserResponse {
        /// <summary>
        /// The answer is returned as XML under AuthenticateUserResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement AuthenticateUserResult;

        /// <summary>
        /// Parameterless constructor; AuthenticateUserResult is null until set.
        /// </summary>
        public AuthenticateUserResponse() {
        }

        /// <summary>
        /// Stores the given reply element.
        /// </summary>
        public AuthenticateUserResponse(System.Xml.Linq.XElement AuthenticateUserResult) {
            this.AuthenticateUserResult = AuthenticateUserResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUser1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AuthenticateUser1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUser1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AuthenticateUser1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RenewTicket", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RenewTicketRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RenewTicketResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RenewTicketResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUserFromFolderSubscribersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUserFromFolderSubscribersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUserFromDocumentSubscribers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUserFromDocumentSubscribersRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUserFromDocumentSubscribersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class RemoveUserFromDocumentSubscribersResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FolderExists", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class FolderExistsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FolderExistsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class FolderExistsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FolderExists1", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class FolderExists1Request {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FolderExists1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class FolderExists1Response {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubFoldersCount", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetSubFoldersCountRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubFoldersCountResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetSubFoldersCountResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParentFolderIDs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetParentFolderIDsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetParentFolderIDsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetParentFolderIDsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderRequest {
        /// <summary>
        /// GetFolder sends the ticket first, then the folder path, inside the GetFolder wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        /// <summary>
        /// Order=1: the path follows the ticket.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        /// <summary>
        /// Both fields start null.
        /// </summary>
        public GetFolderRequest() {
        }

        /// <summary>
        /// Takes the ticket and the path in body order.
        /// </summary>
        public GetFolderRequest(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFolderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetFolderResponse {
        /// <summary>
        /// The folder reply comes back as the GetFolderResult XElement, read by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetFolderResult;

        /// <summary>
        /// Empty constructor; GetFolderResult stays null.
        /// </summary>
        public GetFolderResponse() {
        }

        /// <summary>
        /// Stores the given reply element.
        /// </summary>
        public GetFolderResponse(System.Xml.Linq.XElement GetFolderResult) {
            this.GetFolderResult = GetFolderResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentRequest {
        /// <summary>
        /// GetDocument has the same two elements as GetFolder, in the same order, under the
        /// GetDocument wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        /// <summary>
        /// Order=1: the document path follows the ticket.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        /// <summary>
        /// Both fields start null.
        /// </summary>
        public GetDocumentRequest() {
        }

        /// <summary>
        /// Parameters in body order: ticket, then path.
        /// </summary>
        public GetDocumentRequest(string AuthenticationTicket, string Path) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentResponse {
        /// <summary>
        /// The document reply is held as raw XML under GetDocumentResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDocumentResult;

        /// <summary>
        /// Parameterless constructor; the result is null until assigned.
        /// </summary>
        public GetDocumentResponse() {
        }

        /// <summary>
        /// Stores the given reply element.
        /// </summary>
        public GetDocumentResponse(System.Xml.Linq.XElement GetDocumentResult) {
            this.GetDocumentResult = GetDocumentResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentVersions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentVersionsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentVersionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentVersionsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentVersion", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentVersionRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentVersionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentVersionResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentAbstract", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentAbstractRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentAbstractResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentAbstractResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTextOnlyContent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentTextOnlyContentRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTextOnlyContentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentTextOnlyContentResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionTextOnlyContent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetVersionTextOnlyContentRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVersionTextOnlyContentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetVersionTextOnlyContentResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentTextOnlyContent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentTextOnlyContentRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentTextOnlyContentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetDocumentTextOnlyContentResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVersionTextOnlyContent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetVersionTextOnlyContentRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetVersionTextOnlyContentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class SetVersionTextOnlyContentResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentComments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentCommentsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentCommentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentCommentsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociationTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AssociationTypesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AssociationTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AssociationTypesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentViewLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentViewLogResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentReadLogHistory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentReadLogHistoryRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentReadLogHistoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentReadLogHistoryResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentKeywords", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentKeywordsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentKeywordsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetDocumentKeywordsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySets", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetPropertySetsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPropertySetsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class GetPropertySetsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPropertySetRow", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddPropertySetRowRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddPropertySetRowResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    internal partial class AddPropertySetRowResponse {
    }
}
