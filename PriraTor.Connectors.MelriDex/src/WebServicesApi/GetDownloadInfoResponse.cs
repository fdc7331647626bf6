using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The response wrapper.
    /// </summary>
    [MessageContract(WrapperName="GetDownloadInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class GetDownloadInfoResponse {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDownloadInfoResult;
        
        public GetDownloadInfoResponse() {
        }
        
        public GetDownloadInfoResponse(System.Xml.Linq.XElement GetDownloadInfoResult) {
            this.GetDownloadInfoResult = GetDownloadInfoResult;
        }
    }
}
