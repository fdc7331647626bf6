// The generated service contract and client of the authentication service, which no file holds, in
// their plainest generated form: the two operations the connection calls.
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:Core.service.livelink.alravia.com", ConfigurationName="AuthenticationV100.Authentication")]
    internal interface Authentication {



        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/AuthenticateUser", ReplyAction="urn:Core.service.livelink.alravia.com/Authentication/AuthenticateUserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AuthenticateUserResult")]
        string AuthenticateUser(string userName, string userPassword);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/GetSessionExpirationDate", ReplyAction="urn:Core.service.livelink.alravia.com/Authentication/GetSessionExpirationDateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSessionExpirationDateResponse GetSessionExpirationDate(GetSessionExpirationDateRequest request);
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionExpirationDate", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSessionExpirationDateRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionExpirationDateResponse", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSessionExpirationDateResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GetSessionExpirationDateResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AuthenticationClient : System.ServiceModel.ClientBase<Authentication>, Authentication {

        public AuthenticationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }



        public string AuthenticateUser(string userName, string userPassword) {
            return base.Channel.AuthenticateUser(userName, userPassword);
        }

        GetSessionExpirationDateResponse Authentication.GetSessionExpirationDate(GetSessionExpirationDateRequest request) {
            return base.Channel.GetSessionExpirationDate(request);
        }

        public System.Nullable<System.DateTime> GetSessionExpirationDate(ref OTAuthentication OTAuthentication) {
            GetSessionExpirationDateRequest inValue = new GetSessionExpirationDateRequest();
            inValue.OTAuthentication = OTAuthentication;
            GetSessionExpirationDateResponse retVal = ((Authentication)(this)).GetSessionExpirationDate(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetSessionExpirationDateResult;
        }
    }
}
