namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Linq;

    [MessageContractAttribute(WrapperName="UploadDocument2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadDocument2Response {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public XElement UploadDocument2Result;

        public UploadDocument2Response() {
        }

        public UploadDocument2Response(XElement UploadDocument2Result) {
            this.UploadDocument2Result = UploadDocument2Result;
        }
    }
}
