namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [MessageContractAttribute(WrapperName="UploadDocument3", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadDocument3Request {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileContent;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string VersionComment;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool Checkout;

        public UploadDocument3Request() {
        }

        public UploadDocument3Request(string AuthenticationTicket, string Path, byte[] FileContent, string VersionComment, bool Checkout) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.FileContent = FileContent;
            this.VersionComment = VersionComment;
            this.Checkout = Checkout;
        }
    }
}
