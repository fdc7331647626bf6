using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The request wrapper.
    /// </summary>
    [MessageContract(WrapperName="DownloadFileChunk", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class DownloadFileChunkRequest {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public string DownloadHandler;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=2)]
        public int StartOffset;

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=3)]
        public int ChunkSize;
        
        public DownloadFileChunkRequest() {
        }
        
        public DownloadFileChunkRequest(string AuthenticationTicket, string DownloadHandler, int StartOffset, int ChunkSize) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.DownloadHandler = DownloadHandler;
            this.StartOffset = StartOffset;
            this.ChunkSize = ChunkSize;
        }
    }
}
