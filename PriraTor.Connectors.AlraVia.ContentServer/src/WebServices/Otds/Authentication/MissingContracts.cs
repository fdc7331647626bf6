// The types of this service that its generated proxy names and no file of the folder holds, in their generated
// form, with the members that the connector reads or sets.
namespace WebServices.Otds.Authentication {

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateCurrentUserRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateCurrentUserResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateCurrentUserWithCodeRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateCurrentUserWithCodeResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Authenticate", WrapperNamespace="urn:authws.services.ecm.alravia.com", IsWrapped=true)]
    internal partial class AuthenticateRequest {

        /// <summary>
        /// Serialized as a SOAP message header in the api.ecm namespace, outside the Authenticate
        /// body wrapper, so it travels apart from the username and password elements.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        /// <summary>
        /// Body element inside the Authenticate wrapper, in the authws namespace; Order 0 puts it
        /// before password in the request body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:authws.services.ecm.alravia.com", Order=0)]
        public string username;

        /// <summary>
        /// Order 1 writes it after username; changing either Order value changes the element
        /// sequence of the request body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:authws.services.ecm.alravia.com", Order=1)]
        public string password;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateResponse", WrapperNamespace="urn:authws.services.ecm.alravia.com", IsWrapped=true)]
    internal partial class AuthenticateResponse {

        /// <summary>
        /// The response's only member, and it is a header: the response wrapper declares no body
        /// members, so the token that Authenticate returns can be read only from this header's
        /// AuthenticationToken.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateWithPasswordAndCodeRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateWithPasswordAndCodeResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateWithTokenAndCodeRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateWithTokenAndCodeResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateWithTokenRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AuthenticateWithTokenResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Authentication.service.livelink.alravia.com")]
    public partial class AuthenticationException {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResourceIdRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResourceIdResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTicketForUserRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTicketForUserResponse {
    }

    /// <summary>
    /// A distinct C# type from the OTAuthentication in the workflow service namespace, although
    /// both map to the same XML name and namespace; an instance of one cannot be assigned to a
    /// variable of the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public class OTAuthentication {
        /// <summary>
        /// Holds the token carried in the response header; Order 0 is under the same all-or-none
        /// rule as in the workflow copy.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

}
