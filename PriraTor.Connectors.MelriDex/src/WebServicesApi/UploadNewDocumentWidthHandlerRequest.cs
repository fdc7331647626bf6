namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [MessageContractAttribute(WrapperName="UploadNewDocumentWidthHandler", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadNewDocumentWidthHandlerRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string FolderPath;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string DocumentName;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string UploadHandler;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string xmlParameters;

        public UploadNewDocumentWidthHandlerRequest() {
        }

        public UploadNewDocumentWidthHandlerRequest(string AuthenticationTicket, string FolderPath, string DocumentName, string UploadHandler, string xmlParameters) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.FolderPath = FolderPath;
            this.DocumentName = DocumentName;
            this.UploadHandler = UploadHandler;
            this.xmlParameters = xmlParameters;
        }
    }
}
