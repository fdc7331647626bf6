namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    [MessageContractAttribute(WrapperName="UploadFileChunkResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadFileChunkResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public XElement UploadFileChunkResult;

        public UploadFileChunkResponse() {
        }

        public UploadFileChunkResponse(XElement UploadFileChunkResult) {
            this.UploadFileChunkResult = UploadFileChunkResult;
        }
    }
}
