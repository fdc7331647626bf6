using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The request wrapper.
    /// </summary>
    [MessageContract(WrapperName="DeleteDownloadHandler", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class DeleteDownloadHandlerRequest {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string DownloadHandler;
        
        public DeleteDownloadHandlerRequest() {
        }
        
        public DeleteDownloadHandlerRequest(string AuthenticationTicket, string DownloadHandler) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DownloadHandler = DownloadHandler;
        }
    }
}
