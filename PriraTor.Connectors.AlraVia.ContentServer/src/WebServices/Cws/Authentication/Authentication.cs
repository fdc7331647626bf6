// The Authentication service of the Content Server web services (its contract, client and messages), which no file of the folder holds: the operations that the connector calls, in the svcutil form of its other proxies.
namespace WebServices.Cws.Authentication {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:Core.service.livelink.alravia.com", ConfigurationName="WebServices.Cws.Authentication.Authentication")]
    internal interface Authentication {

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/AuthenticateUser", ReplyAction="urn:Core.service.livelink.alravia.com/Authentication/AuthenticateUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateUserResponse> AuthenticateUserAsync(AuthenticateUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/GetSessionExpirationDate", ReplyAction="urn:Core.service.livelink.alravia.com/Authentication/GetSessionExpirationDateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetSessionExpirationDateResponse> GetSessionExpirationDateAsync(GetSessionExpirationDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/ValidateUser", ReplyAction="urn:Core.service.livelink.alravia.com/Authentication/ValidateUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ValidateUserResponse> ValidateUserAsync(ValidateUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/ImpersonateUser", ReplyAction="urn:Core.service.livelink.alravia.com/Authentication/ImpersonateUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ImpersonateUserResponse> ImpersonateUserAsync(ImpersonateUserRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    internal class AuthenticationClient : System.ServiceModel.ClientBase<Authentication>, Authentication {

        public AuthenticationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<AuthenticateUserResponse> AuthenticateUserAsync(AuthenticateUserRequest request) {
            return base.Channel.AuthenticateUserAsync(request);
        }

        public System.Threading.Tasks.Task<GetSessionExpirationDateResponse> GetSessionExpirationDateAsync(GetSessionExpirationDateRequest request) {
            return base.Channel.GetSessionExpirationDateAsync(request);
        }

        public System.Threading.Tasks.Task<ValidateUserResponse> ValidateUserAsync(ValidateUserRequest request) {
            return base.Channel.ValidateUserAsync(request);
        }

        public System.Threading.Tasks.Task<ImpersonateUserResponse> ImpersonateUserAsync(ImpersonateUserRequest request) {
            return base.Channel.ImpersonateUserAsync(request);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUser", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class AuthenticateUserRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string userName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=1)]
        public string userPassword;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateUserResponse", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class AuthenticateUserResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string AuthenticateUserResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionExpirationDate", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSessionExpirationDateRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionExpirationDateResponse", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSessionExpirationDateResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GetSessionExpirationDateResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateUser", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class ValidateUserRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string capToken;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateUserResponse", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class ValidateUserResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string ValidateUserResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImpersonateUser", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class ImpersonateUserRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string userName;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImpersonateUserResponse", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class ImpersonateUserResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string ImpersonateUserResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public class OTAuthentication {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

}
