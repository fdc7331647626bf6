// The request and response message contracts of this service that the generated proxy names and no
// file holds, in their plainest generated form (fields from the client's wrapper methods).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptWorkItemResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class AcceptWorkItemResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public AcceptWorkItemResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ArchiveProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ArchiveProcessResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public ArchiveProcessResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CompleteWorkItemResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CompleteWorkItemResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public CompleteWorkItemResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DelegateWorkItemResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DelegateWorkItemResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public DelegateWorkItemResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DeleteProcessResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public DeleteProcessResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForReviewResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SendWorkItemForReviewResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public SendWorkItemForReviewResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SuspendProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SuspendProcessResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public SuspendProcessResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProcessDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateProcessDataResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public UpdateProcessDataResponse() { }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateWorkItemDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateWorkItemDataResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        public UpdateWorkItemDataResponse() { }
    }
}
