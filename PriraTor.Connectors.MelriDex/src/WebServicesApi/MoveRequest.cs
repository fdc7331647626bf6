using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The request wrapper.
    /// </summary>
    [MessageContract(WrapperName="Move", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class MoveRequest {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string SourcePath;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string DestinationPath;
        
        public MoveRequest() {
        }
        
        public MoveRequest(string AuthenticationTicket, string SourcePath, string DestinationPath) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.SourcePath = SourcePath;
            this.DestinationPath = DestinationPath;
        }
    }
}
