namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV100 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcessesResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListProcessesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public PageHandle ListProcessesResult;
        
        public ListProcessesResponse() {
        }
        
        public ListProcessesResponse(OTAuthentication OTAuthentication, PageHandle ListProcessesResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListProcessesResult = ListProcessesResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListProcessesResults", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class GetListProcessesResultsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public PageHandle pageHandle;
        
        public GetListProcessesResultsRequest() {
        }
        
        public GetListProcessesResultsRequest(OTAuthentication OTAuthentication, PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.pageHandle = pageHandle;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListProcessesResultsResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class GetListProcessesResultsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessResult GetListProcessesResultsResult;
        
        public GetListProcessesResultsResponse() {
        }
        
        public GetListProcessesResultsResponse(OTAuthentication OTAuthentication, ProcessResult GetListProcessesResultsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetListProcessesResultsResult = GetListProcessesResultsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessStatus", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public int subProcessID;
        
        public GetProcessStatusRequest() {
        }
        
        public GetProcessStatusRequest(OTAuthentication OTAuthentication, int processID, int subProcessID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessStatusResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class GetProcessStatusResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessInstance GetProcessStatusResult;
        
        public GetProcessStatusResponse() {
        }
        
        public GetProcessStatusResponse(OTAuthentication OTAuthentication, ProcessInstance GetProcessStatusResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessStatusResult = GetProcessStatusResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcessHistory", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListProcessHistoryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public int subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> activityID;
        
        public ListProcessHistoryRequest() {
        }
        
        public ListProcessHistoryRequest(OTAuthentication OTAuthentication, int processID, int subProcessID, System.Nullable<int> activityID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcessHistoryResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ListProcessHistoryResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListProcessHistoryResult", IsNullable=true)]
        public ProcessEvent[] ListProcessHistoryResult;
        
        public ListProcessHistoryResponse()
        {
        }
        
        public ListProcessHistoryResponse(OTAuthentication OTAuthentication, ProcessEvent[] ListProcessHistoryResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.ListProcessHistoryResult = ListProcessHistoryResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class GetProcessDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public int subProcessID;
        
        public GetProcessDataRequest() {
        }
        
        public GetProcessDataRequest(OTAuthentication OTAuthentication, int processID, int subProcessID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class GetProcessDataResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "urn:WorkflowService.service.livelink.alravia.com", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("GetProcessDataResult", IsNullable=true)]
        public ApplicationData[] GetProcessDataResult;

        public GetProcessDataResponse()
        {
        }

        public GetProcessDataResponse(OTAuthentication OTAuthentication, ApplicationData[] GetProcessDataResult)
        {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDataResult = GetProcessDataResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProcessData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class UpdateProcessDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public int subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("applicationData", IsNullable=true)]
        public ApplicationData[] applicationData;
        
        public UpdateProcessDataRequest() {
        }
        
        public UpdateProcessDataRequest(OTAuthentication OTAuthentication, int processID, int subProcessID, ApplicationData[] applicationData) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.applicationData = applicationData;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProcessDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class UpdateProcessDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public UpdateProcessDataResponse() {
        }
        
        public UpdateProcessDataResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SuspendProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SuspendProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        public SuspendProcessRequest() {
        }
        
        public SuspendProcessRequest(OTAuthentication OTAuthentication, int processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SuspendProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class SuspendProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public SuspendProcessResponse() {
        }
        
        public SuspendProcessResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResumeProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ResumeProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        public ResumeProcessRequest() {
        }
        
        public ResumeProcessRequest(OTAuthentication OTAuthentication, int processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ResumeProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ResumeProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public ResumeProcessResponse() {
        }
        
        public ResumeProcessResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class StopProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        public StopProcessRequest() {
        }
        
        public StopProcessRequest(OTAuthentication OTAuthentication, int processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="StopProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class StopProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public StopProcessResponse() {
        }
        
        public StopProcessResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ArchiveProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ArchiveProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        public ArchiveProcessRequest() {
        }
        
        public ArchiveProcessRequest(OTAuthentication OTAuthentication, int processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ArchiveProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ArchiveProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public ArchiveProcessResponse() {
        }
        
        public ArchiveProcessResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DeleteProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        public DeleteProcessRequest() {
        }
        
        public DeleteProcessRequest(OTAuthentication OTAuthentication, int processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class DeleteProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public DeleteProcessResponse() {
        }
        
        public DeleteProcessResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ReassignActivity", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ReassignActivityRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public int subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public int memberID;
        
        public ReassignActivityRequest() {
        }
        
        public ReassignActivityRequest(OTAuthentication OTAuthentication, int processID, int subProcessID, int activityID, int memberID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.memberID = memberID;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ReassignActivityResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ReassignActivityResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        public ReassignActivityResponse() {
        }
        
        public ReassignActivityResponse(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListWorkItems", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListWorkItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public PageHandle pageHandle;
        
        public ListWorkItemsRequest() {
        }
        
        public ListWorkItemsRequest(OTAuthentication OTAuthentication, PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.pageHandle = pageHandle;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ListWorkItemsResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ListWorkItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WorkItemResult ListWorkItemsResult;
        
        public ListWorkItemsResponse() {
        }
        
        public ListWorkItemsResponse(OTAuthentication OTAuthentication, WorkItemResult ListWorkItemsResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListWorkItemsResult = ListWorkItemsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListWorkItemsEx", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ListWorkItemsExRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public PageHandle pageHandle;
        
        public ListWorkItemsExRequest() {
        }
        
        public ListWorkItemsExRequest(OTAuthentication OTAuthentication, PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.pageHandle = pageHandle;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ListWorkItemsExResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class ListWorkItemsExResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WorkItemResult ListWorkItemsExResult;
        
        public ListWorkItemsExResponse() {
        }
        
        public ListWorkItemsExResponse(OTAuthentication OTAuthentication, WorkItemResult ListWorkItemsExResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListWorkItemsExResult = ListWorkItemsExResult;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkItemData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class GetWorkItemDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public int processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public int subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        public GetWorkItemDataRequest() {
        }
        
        public GetWorkItemDataRequest(OTAuthentication OTAuthentication, int processID, int subProcessID, int activityID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
        }
    }
}
