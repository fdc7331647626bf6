namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [MessageContractAttribute(WrapperName="DeleteUploadHandler", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class DeleteUploadHandlerRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UploadHandler;

        public DeleteUploadHandlerRequest() {
        }

        public DeleteUploadHandlerRequest(string AuthenticationTicket, string UploadHandler) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.UploadHandler = UploadHandler;
        }
    }
}
