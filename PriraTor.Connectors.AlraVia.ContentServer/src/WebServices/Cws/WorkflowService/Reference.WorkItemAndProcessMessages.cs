namespace WebServices.Cws.WorkflowService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkItemData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetWorkItemDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        public GetWorkItemDataRequest() {
        }
        
        public GetWorkItemDataRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkItemDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetWorkItemDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetWorkItemDataResult", IsNullable=true)]
        public WebServices.Cws.WorkflowService.ApplicationData[] GetWorkItemDataResult;
        
        public GetWorkItemDataResponse() {
        }
        
        public GetWorkItemDataResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.ApplicationData[] GetWorkItemDataResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetWorkItemDataResult = GetWorkItemDataResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkItemDetails", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetWorkItemDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        public GetWorkItemDetailsRequest() {
        }
        
        public GetWorkItemDetailsRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkItemDetailsResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class GetWorkItemDetailsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.WorkItemDetails GetWorkItemDetailsResult;
        
        public GetWorkItemDetailsResponse() {
        }
        
        public GetWorkItemDetailsResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.WorkItemDetails GetWorkItemDetailsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetWorkItemDetailsResult = GetWorkItemDetailsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProcessDefinition", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ImportProcessDefinitionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long parentID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public string comment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public bool attachmentData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=4)]
        public bool resetMembers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=5)]
        public WebServices.Cws.WorkflowService.Attachment attach;
        
        public ImportProcessDefinitionRequest() {
        }
        
        public ImportProcessDefinitionRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long parentID, string name, string comment, bool attachmentData, bool resetMembers, WebServices.Cws.WorkflowService.Attachment attach) {
            this.OTAuthentication = OTAuthentication;
            this.parentID = parentID;
            this.name = name;
            this.comment = comment;
            this.attachmentData = attachmentData;
            this.resetMembers = resetMembers;
            this.attach = attach;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProcessDefinitionResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ImportProcessDefinitionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.ProcessDefinition ImportProcessDefinitionResult;
        
        public ImportProcessDefinitionResponse() {
        }
        
        public ImportProcessDefinitionResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.ProcessDefinition ImportProcessDefinitionResult) {
            this.OTAuthentication = OTAuthentication;
            this.ImportProcessDefinitionResult = ImportProcessDefinitionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcesses", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListProcessesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.ProcessSearchOptions options;
        
        public ListProcessesRequest() {
        }
        
        public ListProcessesRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.ProcessSearchOptions options) {
            this.OTAuthentication = OTAuthentication;
            this.options = options;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcessesResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListProcessesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.PageHandle ListProcessesResult;
        
        public ListProcessesResponse() {
        }
        
        public ListProcessesResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.PageHandle ListProcessesResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListProcessesResult = ListProcessesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcessHistory", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListProcessHistoryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> activityID;
        
        public ListProcessHistoryRequest() {
        }
        
        public ListProcessHistoryRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, System.Nullable<int> activityID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcessHistoryResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListProcessHistoryResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListProcessHistoryResult", IsNullable=true)]
        public WebServices.Cws.WorkflowService.ProcessEvent[] ListProcessHistoryResult;
        
        public ListProcessHistoryResponse() {
        }
        
        public ListProcessHistoryResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.ProcessEvent[] ListProcessHistoryResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListProcessHistoryResult = ListProcessHistoryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListWorkItems", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListWorkItemsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.PageHandle pageHandle;
        
        public ListWorkItemsRequest() {
        }
        
        public ListWorkItemsRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.pageHandle = pageHandle;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListWorkItemsResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListWorkItemsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.WorkItemResult ListWorkItemsResult;
        
        public ListWorkItemsResponse() {
        }
        
        public ListWorkItemsResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.WorkItemResult ListWorkItemsResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListWorkItemsResult = ListWorkItemsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListWorkItemsEx", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListWorkItemsExRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.PageHandle pageHandle;
        
        public ListWorkItemsExRequest() {
        }
        
        public ListWorkItemsExRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.pageHandle = pageHandle;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListWorkItemsExResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ListWorkItemsExResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.WorkItemResult ListWorkItemsExResult;
        
        public ListWorkItemsExResponse() {
        }
        
        public ListWorkItemsExResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.WorkItemResult ListWorkItemsExResult) {
            this.OTAuthentication = OTAuthentication;
            this.ListWorkItemsExResult = ListWorkItemsExResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReassignActivity", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ReassignActivityRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public long memberID;
        
        public ReassignActivityRequest() {
        }
        
        public ReassignActivityRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long memberID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.memberID = memberID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReassignActivityResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ReassignActivityResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public ReassignActivityResponse() {
        }
        
        public ReassignActivityResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResumeProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ResumeProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        public ResumeProcessRequest() {
        }
        
        public ResumeProcessRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResumeProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class ResumeProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public ResumeProcessResponse() {
        }
        
        public ResumeProcessResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForGroupReview", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SendWorkItemForGroupReviewRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public long groupID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=4)]
        public string title;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=5)]
        public string instructions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=6)]
        public int duration;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=7)]
        public WebServices.Cws.WorkflowService.WorkItemPriority priority;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=8)]
        public WebServices.Cws.WorkflowService.GroupOptions groupOptions;
        
        public SendWorkItemForGroupReviewRequest() {
        }
        
        public SendWorkItemForGroupReviewRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long groupID, string title, string instructions, int duration, WebServices.Cws.WorkflowService.WorkItemPriority priority, WebServices.Cws.WorkflowService.GroupOptions groupOptions) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.groupID = groupID;
            this.title = title;
            this.instructions = instructions;
            this.duration = duration;
            this.priority = priority;
            this.groupOptions = groupOptions;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForGroupReviewResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SendWorkItemForGroupReviewResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public SendWorkItemForGroupReviewResponse() {
        }
        
        public SendWorkItemForGroupReviewResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForReview", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SendWorkItemForReviewRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public long memberID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=4)]
        public string title;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=5)]
        public string instructions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=6)]
        public int duration;
        
        public SendWorkItemForReviewRequest() {
        }
        
        public SendWorkItemForReviewRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long memberID, string title, string instructions, int duration) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.memberID = memberID;
            this.title = title;
            this.instructions = instructions;
            this.duration = duration;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForReviewResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SendWorkItemForReviewResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public SendWorkItemForReviewResponse() {
        }
        
        public SendWorkItemForReviewResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForSubmapReview", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SendWorkItemForSubmapReviewRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public long submapID;
        
        public SendWorkItemForSubmapReviewRequest() {
        }
        
        public SendWorkItemForSubmapReviewRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long submapID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.submapID = submapID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForSubmapReviewResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SendWorkItemForSubmapReviewResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public SendWorkItemForSubmapReviewResponse() {
        }
        
        public SendWorkItemForSubmapReviewResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForUserReview", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class SendWorkItemForUserReviewRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public long userID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=4)]
        public string title;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=5)]
        public string instructions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=6)]
        public int duration;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=7)]
        public WebServices.Cws.WorkflowService.WorkItemPriority priority;
        
        public SendWorkItemForUserReviewRequest() {
        }
        
        public SendWorkItemForUserReviewRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long userID, string title, string instructions, int duration, WebServices.Cws.WorkflowService.WorkItemPriority priority) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.userID = userID;
            this.title = title;
            this.instructions = instructions;
            this.duration = duration;
            this.priority = priority;
        }
    }
}
