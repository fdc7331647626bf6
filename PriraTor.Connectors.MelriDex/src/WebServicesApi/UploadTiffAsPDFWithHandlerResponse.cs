namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Linq;

    [MessageContractAttribute(WrapperName="UploadTiffAsPDFWithHandlerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadTiffAsPDFWithHandlerResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public XElement UploadTiffAsPDFWithHandlerResult;

        public UploadTiffAsPDFWithHandlerResponse() {
        }

        public UploadTiffAsPDFWithHandlerResponse(XElement UploadTiffAsPDFWithHandlerResult) {
            this.UploadTiffAsPDFWithHandlerResult = UploadTiffAsPDFWithHandlerResult;
        }
    }
}
