using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;


namespace WebServicesApi {
    /// <summary>
    /// The response wrapper.
    /// </summary>
    [MessageContract(WrapperName="DownloadZipResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.0-preview-30131-0887")]
    internal class DownloadZipResponse {

        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadZipResult;
        
        public DownloadZipResponse() {
        }
        
        public DownloadZipResponse(byte[] DownloadZipResult) {
            this.DownloadZipResult = DownloadZipResult;
        }
    }
}
