using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The response wrapper.
    /// </summary>
    [MessageContract(WrapperName="DownloadDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class DownloadDocumentResponse {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadDocumentResult;
        
        public DownloadDocumentResponse() {
        }
        
        public DownloadDocumentResponse(byte[] DownloadDocumentResult) {
            this.DownloadDocumentResult = DownloadDocumentResult;
        }
    }
}
