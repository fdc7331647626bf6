namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [MessageContractAttribute(WrapperName="UploadTiffAsPDFWithHandler", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadTiffAsPDFWithHandlerRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string UploadHandler;

        public UploadTiffAsPDFWithHandlerRequest() {
        }

        public UploadTiffAsPDFWithHandlerRequest(string AuthenticationTicket, string Path, string UploadHandler) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.UploadHandler = UploadHandler;
        }
    }
}
