namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [MessageContractAttribute(WrapperName="UploadDocumentWithHandler", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadDocumentWithHandlerRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string UploadHandler;

        public UploadDocumentWithHandlerRequest() {
        }

        public UploadDocumentWithHandlerRequest(string AuthenticationTicket, string Path, string UploadHandler) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.UploadHandler = UploadHandler;
        }
    }
}
