namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;

    [MessageContractAttribute(WrapperName="UploadDocumentWithHandler2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadDocumentWithHandler2Request {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string UploadHandler;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string VersionComments;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public short MPVersionMajor;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public short MPVersionMinor;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public short MPVersionRevision;

        public UploadDocumentWithHandler2Request() {
        }

        public UploadDocumentWithHandler2Request(string AuthenticationTicket, string Path, string UploadHandler, string VersionComments, short MPVersionMajor, short MPVersionMinor, short MPVersionRevision) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.UploadHandler = UploadHandler;
            this.VersionComments = VersionComments;
            this.MPVersionMajor = MPVersionMajor;
            this.MPVersionMinor = MPVersionMinor;
            this.MPVersionRevision = MPVersionRevision;
        }
    }
}
