namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Linq;

    [MessageContractAttribute(WrapperName="UploadDocument3Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadDocument3Response {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public XElement UploadDocument3Result;

        public UploadDocument3Response() {
        }

        public UploadDocument3Response(XElement UploadDocument3Result) {
            this.UploadDocument3Result = UploadDocument3Result;
        }
    }
}
