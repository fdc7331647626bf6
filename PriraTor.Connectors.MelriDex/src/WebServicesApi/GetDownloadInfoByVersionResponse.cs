using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The response wrapper.
    /// </summary>
    [MessageContract(WrapperName="GetDownloadInfoByVersionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class GetDownloadInfoByVersionResponse {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement GetDownloadInfoByVersionResult;
        
        public GetDownloadInfoByVersionResponse() {
        }
        
        public GetDownloadInfoByVersionResponse(System.Xml.Linq.XElement GetDownloadInfoByVersionResult) {
            this.GetDownloadInfoByVersionResult = GetDownloadInfoByVersionResult;
        }
    }
}
