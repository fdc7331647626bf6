namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AuthenticateApplication", WrapperNamespace = "urn:Core.service.livelink.alravia.com", IsWrapped = true)]
    internal class AuthenticateApplicationRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:Core.service.livelink.alravia.com", Order = 0)]
        public string applicationID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:Core.service.livelink.alravia.com", Order = 1)]
        public string password;

        public AuthenticateApplicationRequest() {
        }

        public AuthenticateApplicationRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105.OTAuthentication OTAuthentication, string applicationID, string password) {
            this.OTAuthentication = OTAuthentication;
            this.applicationID = applicationID;
            this.password = password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AuthenticateApplicationResponse", WrapperNamespace = "urn:Core.service.livelink.alravia.com", IsWrapped = true)]
    internal class AuthenticateApplicationResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:Core.service.livelink.alravia.com", Order = 0)]
        public string AuthenticateApplicationResult;

        public AuthenticateApplicationResponse() {
        }

        public AuthenticateApplicationResponse(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105.OTAuthentication OTAuthentication, string AuthenticateApplicationResult) {
            this.OTAuthentication = OTAuthentication;
            this.AuthenticateApplicationResult = AuthenticateApplicationResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CombineApplicationToken", WrapperNamespace = "urn:Core.service.livelink.alravia.com", IsWrapped = true)]
    internal class CombineApplicationTokenRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105.OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:Core.service.livelink.alravia.com", Order = 0)]
        public string applicationToken;

        public CombineApplicationTokenRequest() {
        }

        public CombineApplicationTokenRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.AuthenticationV105.OTAuthentication OTAuthentication, string applicationToken) {
            this.OTAuthentication = OTAuthentication;
            this.applicationToken = applicationToken;
        }
    }
}
