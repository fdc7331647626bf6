// The request and response message contracts of this service that the generated proxy names and no
// file holds, in their plainest generated form (fields from the client's wrapper methods).
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateProcessRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition processDef;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public string processName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int[] attachments;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public int[] memberRoleIDs;
        public CreateProcessRequest() { }
        public CreateProcessRequest(OTAuthentication OTAuthentication, ProcessDefinition processDef, string processName, int[] attachments, int[] memberRoleIDs) {
            this.OTAuthentication = OTAuthentication;
            this.processDef = processDef;
            this.processName = processName;
            this.attachments = attachments;
            this.memberRoleIDs = memberRoleIDs;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateProcessResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessInstance CreateProcessResult;
        public CreateProcessResponse() { }
        public CreateProcessResponse(OTAuthentication OTAuthentication, ProcessInstance CreateProcessResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateProcessResult = CreateProcessResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDefinitionEx", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDefinitionExRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int objectID;
        public GetProcessDefinitionExRequest() { }
        public GetProcessDefinitionExRequest(OTAuthentication OTAuthentication, int objectID) {
            this.OTAuthentication = OTAuthentication;
            this.objectID = objectID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDefinitionExResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDefinitionExResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition GetProcessDefinitionExResult;
        public GetProcessDefinitionExResponse() { }
        public GetProcessDefinitionExResponse(OTAuthentication OTAuthentication, ProcessDefinition GetProcessDefinitionExResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDefinitionExResult = GetProcessDefinitionExResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDefinition", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDefinitionRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int objectID;
        public GetProcessDefinitionRequest() { }
        public GetProcessDefinitionRequest(OTAuthentication OTAuthentication, int objectID) {
            this.OTAuthentication = OTAuthentication;
            this.objectID = objectID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDefinitionResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDefinitionResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition GetProcessDefinitionResult;
        public GetProcessDefinitionResponse() { }
        public GetProcessDefinitionResponse(OTAuthentication OTAuthentication, ProcessDefinition GetProcessDefinitionResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDefinitionResult = GetProcessDefinitionResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProcessDefinition", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ImportProcessDefinitionRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int parentID;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public string name;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public string comment;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public bool attachmentData;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=4)]
        public bool resetMembers;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=5)]
        public Attachment attach;
        public ImportProcessDefinitionRequest() { }
        public ImportProcessDefinitionRequest(OTAuthentication OTAuthentication, int parentID, string name, string comment, bool attachmentData, bool resetMembers, Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.attachmentData = attachmentData;
            this.resetMembers = resetMembers;
            this.attach = attach;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProcessDefinitionResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ImportProcessDefinitionResponse {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition ImportProcessDefinitionResult;
        public ImportProcessDefinitionResponse() { }
        public ImportProcessDefinitionResponse(OTAuthentication OTAuthentication, ProcessDefinition ImportProcessDefinitionResult) {
            this.OTAuthentication = OTAuthentication;
            this.ImportProcessDefinitionResult = ImportProcessDefinitionResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcesses", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListProcessesRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessSearchOptions options;
        public ListProcessesRequest() { }
        public ListProcessesRequest(OTAuthentication OTAuthentication, ProcessSearchOptions options) {
            this.OTAuthentication = OTAuthentication;
            this.options = options;
        }
    }
}
