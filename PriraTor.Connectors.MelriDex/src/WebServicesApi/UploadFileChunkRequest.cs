namespace WebServicesApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [MessageContractAttribute(WrapperName="UploadFileChunk", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class UploadFileChunkRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AuthenticationTicket;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UploadHandler;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileChunk;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ChunkHEXCRC;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool LastChunk;

        public UploadFileChunkRequest() {
        }

        public UploadFileChunkRequest(string AuthenticationTicket, string UploadHandler, byte[] FileChunk, string ChunkHEXCRC, bool LastChunk) {
            this.AuthenticationTicket = AuthenticationTicket;
            this.UploadHandler = UploadHandler;
            this.FileChunk = FileChunk;
            this.ChunkHEXCRC = ChunkHEXCRC;
            this.LastChunk = LastChunk;
        }
    }
}
