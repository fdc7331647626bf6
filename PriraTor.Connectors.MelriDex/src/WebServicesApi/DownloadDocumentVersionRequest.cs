using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The request wrapper.
    /// </summary>
    [MessageContract(WrapperName="DownloadDocumentVersion", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class DownloadDocumentVersionRequest {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public int VersionNumber;
        
        public DownloadDocumentVersionRequest() {
        }
        
        public DownloadDocumentVersionRequest(string AuthenticationTicket, string Path, int VersionNumber) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.VersionNumber = VersionNumber;
        }
    }
}
