// The Content service of the Content Server web services (its contract, client and messages), which no file of the folder holds: the operations that the connector calls, in the svcutil form of its other proxies. The file content travels as the only body member (MTOM, streamed), the rest in headers.
namespace WebServices.Cws.ContentService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:Core.service.livelink.alravia.com", ConfigurationName="WebServices.Cws.ContentService.ContentService")]
    internal interface ContentService {

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/UploadContent", ReplyAction="urn:Core.service.livelink.alravia.com/ContentService/UploadContentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UploadContentResponse> UploadContentAsync(UploadContentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:Core.service.livelink.alravia.com/DownloadContent", ReplyAction="urn:Core.service.livelink.alravia.com/ContentService/DownloadContentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DownloadContentResponse> DownloadContentAsync(DownloadContentRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    internal class ContentServiceClient : System.ServiceModel.ClientBase<ContentService>, ContentService {

        public ContentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public System.Threading.Tasks.Task<UploadContentResponse> UploadContentAsync(UploadContentRequest request) {
            return base.Channel.UploadContentAsync(request);
        }

        public System.Threading.Tasks.Task<DownloadContentResponse> DownloadContentAsync(DownloadContentRequest request) {
            return base.Channel.DownloadContentAsync(request);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class UploadContentRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
        public string contextID;

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
        public FileAtts fileAtts;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public System.IO.Stream contents;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadContentResponse", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class UploadContentResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string UploadContentResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadContent", WrapperNamespace="urn:Core.service.livelink.alravia.com", IsWrapped=true)]
    internal class DownloadContentRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public string contextID;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    internal class DownloadContentResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:Core.service.livelink.alravia.com", Order=0)]
        public System.IO.Stream DownloadContentResult;
    }

}
