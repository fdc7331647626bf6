// The generated proxy of the content service (streamed upload and download of document content over MTOM),
// which no file holds, in its plainest generated form: the two operations that the connection calls.
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.ContentServiceV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public partial class OTAuthentication {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public partial class FileAtts {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime CreatedDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long FileSize { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ModifiedDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:Core.service.livelink.alravia.com", ConfigurationName="ContentServiceV100.ContentService")]
    internal interface ContentService {

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/DownloadContent", ReplyAction="urn:Core.service.livelink.alravia.com/ContentService/DownloadContentResponse")]
        DownloadContentResponse DownloadContent(DownloadContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/UploadContent", ReplyAction="urn:Core.service.livelink.alravia.com/ContentService/UploadContentResponse")]
        UploadContentResponse UploadContent(UploadContentRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadContent", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class DownloadContentRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string contextID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class DownloadContentResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public System.IO.Stream Contents;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class UploadContentRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
        public string contextID;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
        public FileAtts fileAtts;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public System.IO.Stream Contents;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadContentResponse", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class UploadContentResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string UploadContentResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ContentServiceClient : System.ServiceModel.ClientBase<ContentService>, ContentService {

        public ContentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        DownloadContentResponse ContentService.DownloadContent(DownloadContentRequest request) {
            return base.Channel.DownloadContent(request);
        }

        public System.IO.Stream DownloadContent(ref OTAuthentication OTAuthentication, string contextID) {
            DownloadContentRequest inValue = new DownloadContentRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.contextID = contextID;
            DownloadContentResponse retVal = ((ContentService)(this)).DownloadContent(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.Contents;
        }

        UploadContentResponse ContentService.UploadContent(UploadContentRequest request) {
            return base.Channel.UploadContent(request);
        }

        public string UploadContent(ref OTAuthentication OTAuthentication, string contextID, FileAtts fileAtts, System.IO.Stream Contents) {
            UploadContentRequest inValue = new UploadContentRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.contextID = contextID;
            inValue.fileAtts = fileAtts;
            inValue.Contents = Contents;
            UploadContentResponse retVal = ((ContentService)(this)).UploadContent(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.UploadContentResult;
        }
    }
}
