namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Linq;

    [MessageContractAttribute(WrapperName="UploadDocumentWithHandler1Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadDocumentWithHandler1Response {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public XElement UploadDocumentWithHandler1Result;

        public UploadDocumentWithHandler1Response() {
        }

        public UploadDocumentWithHandler1Response(XElement UploadDocumentWithHandler1Result) {
            this.UploadDocumentWithHandler1Result = UploadDocumentWithHandler1Result;
        }
    }
}
