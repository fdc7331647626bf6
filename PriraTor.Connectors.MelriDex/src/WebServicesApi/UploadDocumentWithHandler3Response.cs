namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Linq;

    [MessageContractAttribute(WrapperName="UploadDocumentWithHandler3Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadDocumentWithHandler3Response {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public XElement UploadDocumentWithHandler3Result;

        public UploadDocumentWithHandler3Response() {
        }

        public UploadDocumentWithHandler3Response(XElement UploadDocumentWithHandler3Result) {
            this.UploadDocumentWithHandler3Result = UploadDocumentWithHandler3Result;
        }
    }
}
