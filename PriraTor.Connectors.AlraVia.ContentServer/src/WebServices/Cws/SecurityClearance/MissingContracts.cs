// The types of this service that its generated proxy names and no file of the folder holds, in their generated
// form, with the members that the connector reads or sets.
namespace WebServices.Cws.SecurityClearance {

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSec", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SetItemSecRequest {

        /// <summary>
        /// The token goes in the SOAP header, in the urn:api.ecm.alravia.com namespace, outside the
        /// SetItemSec wrapper.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Order=0 makes nodeID the first child of SetItemSec. The lowercase field name becomes the
        /// element name, and the field holds 0 unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long nodeID;

        /// <summary>
        /// Order=1 writes secInfo after nodeID inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public RMSecClearanceInfo secInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSecResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SetItemSecResponse {

        /// <summary>
        /// Receives the reply's OTAuthentication header, matched by name and namespace.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is the boolean result read from SetItemSecResult. It starts out false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetItemSecResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SetItemSuppMarksRequest {

        /// <summary>
        /// The header carries the token outside the SetItemSuppMarks wrapper element.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is the first body child, named nodeID after the field. It holds 0 unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public long nodeID;

        /// <summary>
        /// Each string becomes its own suppMarks element after nodeID, with no enclosing array
        /// element. For example, two marks produce two sibling suppMarks elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("suppMarks")]
        public string[] suppMarks;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SetItemSuppMarksResponse {

        /// <summary>
        /// Receives the reply's OTAuthentication header, matched by name and namespace.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// This is the boolean result read from SetItemSuppMarksResult. It starts out false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetItemSuppMarksResult;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserSecRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserSecResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserSuppMarksRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetUserSuppMarksResponse {
    }

}
