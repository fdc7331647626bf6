using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The response wrapper.
    /// </summary>
    [MessageContract(WrapperName="DownloadFileChunkResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class DownloadFileChunkResponse {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.Linq.XElement DownloadFileChunkResult;
        
        public DownloadFileChunkResponse() {
        }
        
        public DownloadFileChunkResponse(System.Xml.Linq.XElement DownloadFileChunkResult) {
            this.DownloadFileChunkResult = DownloadFileChunkResult;
        }
    }
}
