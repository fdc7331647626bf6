// The types of this service that its generated proxy names and no file of the folder holds, in their generated
// form, with the members that the connector reads or sets.
namespace WebServices.Cws.RecordsManagement {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class HoldDistribution : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class HoldPage : ServiceDataObject {
    }

    /// <summary>
    /// Holds the authentication token for the request and response contracts of this file, which
    /// carry it as a SOAP header. The XmlType places the type in the urn:api.ecm.alravia.com
    /// namespace, the same namespace their header fields declare, so the element and its child are
    /// written in that namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public class OTAuthentication {
        /// <summary>
        /// Order=0 puts the token first among the type's elements, and it is the only one. A null
        /// string is left unset by whoever builds the header, not by this type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMBatchRemoveHoldResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMBatchRemoveOfficialRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMBatchRemoveOfficialResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMBatchUpdateRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMBatchUpdateResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMClassificationFavoritesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMClassificationFavoritesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMClassificationPickListRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMClassificationPickListResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMCreateHoldRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMCreateHoldResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMCreateXReferenceRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMCreateXReferenceResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMDeclareRecordRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMDeclareRecordResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMDeleteHoldRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMDeleteHoldResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMFuncAccess : ServiceDataObject {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetClassProviderRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetClassProviderResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationChildren", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMGetClassificationChildrenRequest {

        /// <summary>
        /// MessageHeader places the token in the SOAP header, not inside the
        /// RMGetClassificationChildren wrapper element. The header uses the urn:api.ecm.alravia.com
        /// namespace, while the body members use the RecMan namespace.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is the first child of the RMGetClassificationChildren wrapper element. As a long
        /// field it holds 0 until the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long ClassID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationChildrenResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMGetClassificationChildrenResponse {

        /// <summary>
        /// Receives the OTAuthentication header from the reply, matched by the same name and
        /// namespace as the request's header.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// The XmlElement name on an array makes each RMClassDefInfo a separate
        /// RMGetClassificationChildrenResult element, repeated directly inside the response
        /// wrapper. No enclosing array element is used. For example, a reply with three children
        /// carries three sibling elements of that name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RMGetClassificationChildrenResult")]
        public RMClassDefInfo[] RMGetClassificationChildrenResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationInfo", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMGetClassificationInfoRequest {

        /// <summary>
        /// The same header as in the children request: the token travels outside the
        /// RMGetClassificationInfo wrapper, in the urn:api.ecm.alravia.com namespace.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is the only body member and the first child of the RMGetClassificationInfo wrapper.
        /// It is a long that stays 0 unless set before the call.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationInfoResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMGetClassificationInfoResponse {

        /// <summary>
        /// Receives the reply's OTAuthentication header, matched by name and namespace.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is a single RMClassDefInfo, not an array, so the reply maps one
        /// RMGetClassificationInfoResult element to this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMClassDefInfo RMGetClassificationInfoResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationRoot", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMGetClassificationRootRequest {

        /// <summary>
        /// The header is the only member, so the RMGetClassificationRoot wrapper element goes out
        /// with no children. The token in the header is all this request sends.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RMGetClassificationRootResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMGetClassificationRootResponse {

        /// <summary>
        /// Receives the reply's OTAuthentication header, matched by name and namespace.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is the one body member of the root reply: a single RMClassDefInfo read from the
        /// RMGetClassificationRootResult element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMClassDefInfo RMGetClassificationRootResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetClassifyInfoRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetClassifyInfoResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetCodesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetCodesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetFieldInfosRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetFieldInfosResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetHoldsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetHoldsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetManagedTypesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetManagedTypesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetRSIRetentionRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetRSIRetentionResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetXReferenceRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMGetXReferenceResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMListProvenancesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMListProvenancesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RMMarkOfficial", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMMarkOfficialRequest {

        /// <summary>
        /// The header carries the token outside the RMMarkOfficial wrapper, in the
        /// urn:api.ecm.alravia.com namespace.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is the only body member of RMMarkOfficial. As a long field it stays 0 unless the
        /// caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long NodeID;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RMMarkOfficialResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMMarkOfficialResponse {

        /// <summary>
        /// Receives the reply's OTAuthentication header, matched by name and namespace.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is the boolean outcome read from RMMarkOfficialResult. A bool field starts out
        /// false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public bool RMMarkOfficialResult;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMRSIRetention : ServiceDataObject {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMRemoveClassificationRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMRemoveClassificationResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMRemoveHoldRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMRemoveHoldResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMRemoveOfficialRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMRemoveOfficialResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMRemoveProvenancesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RMRemoveProvenancesResponse {
    }

    /// <summary>
    /// This is the abstract base in the RecMan namespace. HoldDistribution, HoldPage, RMFuncAccess
    /// and RMRSIRetention in this file derive from it. Being abstract, it is never created itself;
    /// only its subclasses are instantiated.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public abstract class ServiceDataObject {
    }

    /// <summary>
    /// This is a separate abstract base of the same shape in the
    /// urn:Core.service.livelink.alravia.com namespace. The numeric suffix keeps its C# name apart
    /// from the RecMan type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public abstract class ServiceDataObject1 {
    }

    /// <summary>
    /// This is the third abstract base, in the urn:DocMan.service.livelink.alravia.com namespace.
    /// It is distinguished from the other two only by its suffix and its XML namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public abstract class ServiceDataObject2 {
    }

}
