#pragma warning disable 1591

namespace WebServices.Otds.Authentication {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:authws.services.ecm.alravia.com", ConfigurationName="WebServices.Otds.Authentication.Authentication")]
    internal interface Authentication {
        
        // CODEGEN: Generating message contract since the operation GetResourceId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:authws.services.ecm.alravia.com:Authentication:GetResourceIdRequest", ReplyAction="urn:authws.services.ecm.alravia.com:Authentication:GetResourceIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServices.Otds.Authentication.AuthenticationException), Action="urn:authws.services.ecm.alravia.com:Authentication:GetResourceId:Fault:AuthenticationE" +
            "xception", Name="AuthenticationException", Namespace="urn:api.ecm.alravia.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetResourceIdResponse> GetResourceIdAsync(GetResourceIdRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthenticateWithToken is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithTokenReque" +
            "st", ReplyAction="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServices.Otds.Authentication.AuthenticationException), Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithToken:Fault:A" +
            "uthenticationException", Name="AuthenticationException", Namespace="urn:api.ecm.alravia.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateWithTokenResponse> AuthenticateWithTokenAsync(AuthenticateWithTokenRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthenticateCurrentUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateCurrentUserR" +
            "equest", ReplyAction="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateCurrentUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServices.Otds.Authentication.AuthenticationException), Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateCurrentUser:Fau" +
            "lt:AuthenticationException", Name="AuthenticationException", Namespace="urn:api.ecm.alravia.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateCurrentUserResponse> AuthenticateCurrentUserAsync(AuthenticateCurrentUserRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthenticateWithTokenAndCode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithTokenAnd" +
            "CodeRequest", ReplyAction="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithTokenAndCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServices.Otds.Authentication.AuthenticationException), Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithTokenAndCo" +
            "de:Fault:AuthenticationException", Name="AuthenticationException", Namespace="urn:api.ecm.alravia.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateWithTokenAndCodeResponse> AuthenticateWithTokenAndCodeAsync(AuthenticateWithTokenAndCodeRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthenticateCurrentUserWithCode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateCurrentUserW" +
            "ithCodeRequest", ReplyAction="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateCurrentUserWithCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServices.Otds.Authentication.AuthenticationException), Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateCurrentUserWi" +
            "thCode:Fault:AuthenticationException", Name="AuthenticationException", Namespace="urn:api.ecm.alravia.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateCurrentUserWithCodeResponse> AuthenticateCurrentUserWithCodeAsync(AuthenticateCurrentUserWithCodeRequest request);
        
        // CODEGEN: Generating message contract since the operation GetTicketForUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:authws.services.ecm.alravia.com:Authentication:GetTicketForUserRequest", ReplyAction="urn:authws.services.ecm.alravia.com:Authentication:GetTicketForUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServices.Otds.Authentication.AuthenticationException), Action="urn:authws.services.ecm.alravia.com:Authentication:GetTicketForUser:Fault:Authe" +
            "nticationException", Name="AuthenticationException", Namespace="urn:api.ecm.alravia.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetTicketForUserResponse> GetTicketForUserAsync(GetTicketForUserRequest request);
        
        // CODEGEN: Generating message contract since the operation Authenticate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateRequest", ReplyAction="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServices.Otds.Authentication.AuthenticationException), Action="urn:authws.services.ecm.alravia.com:Authentication:Authenticate:Fault:Authentica" +
            "tionException", Name="AuthenticationException", Namespace="urn:api.ecm.alravia.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthenticateWithPasswordAndCode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithPasswordA" +
            "ndCodeRequest", ReplyAction="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithPasswordAndCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServices.Otds.Authentication.AuthenticationException), Action="urn:authws.services.ecm.alravia.com:Authentication:AuthenticateWithPasswordAn" +
            "dCode:Fault:AuthenticationException", Name="AuthenticationException", Namespace="urn:api.ecm.alravia.com")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateWithPasswordAndCodeResponse> AuthenticateWithPasswordAndCodeAsync(AuthenticateWithPasswordAndCodeRequest request);
    }
}

#pragma warning restore 1591
