namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Linq;

    [MessageContractAttribute(WrapperName="UploadDocumentWithHandler2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadDocumentWithHandler2Response {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public XElement UploadDocumentWithHandler2Result;

        public UploadDocumentWithHandler2Response() {
        }

        public UploadDocumentWithHandler2Response(XElement UploadDocumentWithHandler2Result) {
            this.UploadDocumentWithHandler2Result = UploadDocumentWithHandler2Result;
        }
    }
}
