using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The request wrapper.
    /// </summary>
    [MessageContract(WrapperName="CreateURL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class CreateURLRequest {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string Path;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public string AddressURL;
        
        public CreateURLRequest() {
        }
        
        public CreateURLRequest(string AuthenticationTicket, string Path, string AddressURL) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.Path = Path;
            this.AddressURL = AddressURL;
        }
    }
}
