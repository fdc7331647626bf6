namespace WebServices.Cws.WorkflowService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendWorkItemForUserReviewResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SendWorkItemForUserReviewResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public SendWorkItemForUserReviewResponse() {
        }
        
        public SendWorkItemForUserReviewResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class StartProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.ProcessStartData startData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("attachments")]
        public long[] attachments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("memberRoleIDs")]
        public long[] memberRoleIDs;
        
        public StartProcessRequest() {
        }
        
        public StartProcessRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.ProcessStartData startData, long[] attachments, long[] memberRoleIDs) {
            this.OTAuthentication = OTAuthentication;
            this.startData = startData;
            this.attachments = attachments;
            this.memberRoleIDs = memberRoleIDs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StartProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class StartProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public WebServices.Cws.WorkflowService.ProcessInstance StartProcessResult;
        
        public StartProcessResponse() {
        }
        
        public StartProcessResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, WebServices.Cws.WorkflowService.ProcessInstance StartProcessResult) {
            this.OTAuthentication = OTAuthentication;
            this.StartProcessResult = StartProcessResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class StopProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        public StopProcessRequest() {
        }
        
        public StopProcessRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StopProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class StopProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public StopProcessResponse() {
        }
        
        public StopProcessResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SuspendProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SuspendProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        public SuspendProcessRequest() {
        }
        
        public SuspendProcessRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SuspendProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class SuspendProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public SuspendProcessResponse() {
        }
        
        public SuspendProcessResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProcessData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateProcessDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("applicationData", IsNullable=true)]
        public WebServices.Cws.WorkflowService.ApplicationData[] applicationData;
        
        public UpdateProcessDataRequest() {
        }
        
        public UpdateProcessDataRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, WebServices.Cws.WorkflowService.ApplicationData[] applicationData) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.applicationData = applicationData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProcessDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateProcessDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public UpdateProcessDataResponse() {
        }
        
        public UpdateProcessDataResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateWorkItemData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateWorkItemDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("applicationData", IsNullable=true)]
        public WebServices.Cws.WorkflowService.ApplicationData[] applicationData;
        
        public UpdateWorkItemDataRequest() {
        }
        
        public UpdateWorkItemDataRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, WebServices.Cws.WorkflowService.ApplicationData[] applicationData) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.applicationData = applicationData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateWorkItemDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class UpdateWorkItemDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public UpdateWorkItemDataResponse() {
        }
        
        public UpdateWorkItemDataResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    internal class WorkflowServiceClient : System.ServiceModel.ClientBase<WebServices.Cws.WorkflowService.WorkflowService>, WebServices.Cws.WorkflowService.WorkflowService {
        
        public WorkflowServiceClient() : 
                base(WorkflowServiceClient.GetDefaultBinding(), WorkflowServiceClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_WorkflowService.ToString();
        }
        
        public WorkflowServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(WorkflowServiceClient.GetBindingForEndpoint(endpointConfiguration), WorkflowServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WorkflowServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(WorkflowServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WorkflowServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(WorkflowServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public WorkflowServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.AcceptWorkItemResponse> AcceptWorkItemAsync(WebServices.Cws.WorkflowService.AcceptWorkItemRequest request) {
            return base.Channel.AcceptWorkItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.ArchiveProcessResponse> ArchiveProcessAsync(WebServices.Cws.WorkflowService.ArchiveProcessRequest request) {
            return base.Channel.ArchiveProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.CompleteWorkItemResponse> CompleteWorkItemAsync(WebServices.Cws.WorkflowService.CompleteWorkItemRequest request) {
            return base.Channel.CompleteWorkItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.CreateProcessResponse> CreateProcessAsync(WebServices.Cws.WorkflowService.CreateProcessRequest request) {
            return base.Channel.CreateProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.DelegateWorkItemResponse> DelegateWorkItemAsync(WebServices.Cws.WorkflowService.DelegateWorkItemRequest request) {
            return base.Channel.DelegateWorkItemAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.DeleteProcessResponse> DeleteProcessAsync(WebServices.Cws.WorkflowService.DeleteProcessRequest request) {
            return base.Channel.DeleteProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.GetListProcessesResultsResponse> GetListProcessesResultsAsync(WebServices.Cws.WorkflowService.GetListProcessesResultsRequest request) {
            return base.Channel.GetListProcessesResultsAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.GetProcessDataResponse> GetProcessDataAsync(WebServices.Cws.WorkflowService.GetProcessDataRequest request) {
            return base.Channel.GetProcessDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.GetProcessDefinitionResponse> GetProcessDefinitionAsync(WebServices.Cws.WorkflowService.GetProcessDefinitionRequest request) {
            return base.Channel.GetProcessDefinitionAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.GetProcessDefinitionExResponse> GetProcessDefinitionExAsync(WebServices.Cws.WorkflowService.GetProcessDefinitionExRequest request) {
            return base.Channel.GetProcessDefinitionExAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.GetProcessStartDataResponse> GetProcessStartDataAsync(WebServices.Cws.WorkflowService.GetProcessStartDataRequest request) {
            return base.Channel.GetProcessStartDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.GetProcessStatusResponse> GetProcessStatusAsync(WebServices.Cws.WorkflowService.GetProcessStatusRequest request) {
            return base.Channel.GetProcessStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.GetWorkItemDataResponse> GetWorkItemDataAsync(WebServices.Cws.WorkflowService.GetWorkItemDataRequest request) {
            return base.Channel.GetWorkItemDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.GetWorkItemDetailsResponse> GetWorkItemDetailsAsync(WebServices.Cws.WorkflowService.GetWorkItemDetailsRequest request) {
            return base.Channel.GetWorkItemDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.ImportProcessDefinitionResponse> ImportProcessDefinitionAsync(WebServices.Cws.WorkflowService.ImportProcessDefinitionRequest request) {
            return base.Channel.ImportProcessDefinitionAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.ListProcessesResponse> ListProcessesAsync(WebServices.Cws.WorkflowService.ListProcessesRequest request) {
            return base.Channel.ListProcessesAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.ListProcessHistoryResponse> ListProcessHistoryAsync(WebServices.Cws.WorkflowService.ListProcessHistoryRequest request) {
            return base.Channel.ListProcessHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.ListWorkItemsResponse> ListWorkItemsAsync(WebServices.Cws.WorkflowService.ListWorkItemsRequest request) {
            return base.Channel.ListWorkItemsAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.ListWorkItemsExResponse> ListWorkItemsExAsync(WebServices.Cws.WorkflowService.ListWorkItemsExRequest request) {
            return base.Channel.ListWorkItemsExAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.ReassignActivityResponse> ReassignActivityAsync(WebServices.Cws.WorkflowService.ReassignActivityRequest request) {
            return base.Channel.ReassignActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.ResumeProcessResponse> ResumeProcessAsync(WebServices.Cws.WorkflowService.ResumeProcessRequest request) {
            return base.Channel.ResumeProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.SendWorkItemForGroupReviewResponse> SendWorkItemForGroupReviewAsync(WebServices.Cws.WorkflowService.SendWorkItemForGroupReviewRequest request) {
            return base.Channel.SendWorkItemForGroupReviewAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.SendWorkItemForReviewResponse> SendWorkItemForReviewAsync(WebServices.Cws.WorkflowService.SendWorkItemForReviewRequest request) {
            return base.Channel.SendWorkItemForReviewAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.SendWorkItemForSubmapReviewResponse> SendWorkItemForSubmapReviewAsync(WebServices.Cws.WorkflowService.SendWorkItemForSubmapReviewRequest request) {
            return base.Channel.SendWorkItemForSubmapReviewAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.SendWorkItemForUserReviewResponse> SendWorkItemForUserReviewAsync(WebServices.Cws.WorkflowService.SendWorkItemForUserReviewRequest request) {
            return base.Channel.SendWorkItemForUserReviewAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.StartProcessResponse> StartProcessAsync(WebServices.Cws.WorkflowService.StartProcessRequest request) {
            return base.Channel.StartProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.StopProcessResponse> StopProcessAsync(WebServices.Cws.WorkflowService.StopProcessRequest request) {
            return base.Channel.StopProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.SuspendProcessResponse> SuspendProcessAsync(WebServices.Cws.WorkflowService.SuspendProcessRequest request) {
            return base.Channel.SuspendProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.UpdateProcessDataResponse> UpdateProcessDataAsync(WebServices.Cws.WorkflowService.UpdateProcessDataRequest request) {
            return base.Channel.UpdateProcessDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<WebServices.Cws.WorkflowService.UpdateWorkItemDataResponse> UpdateWorkItemDataAsync(WebServices.Cws.WorkflowService.UpdateWorkItemDataRequest request) {
            return base.Channel.UpdateWorkItemDataAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_WorkflowService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_WorkflowService)) {
                return new System.ServiceModel.EndpointAddress("http://contentserver.example/cws/WorkflowService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return WorkflowServiceClient.GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_WorkflowService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return WorkflowServiceClient.GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_WorkflowService);
        }
        
        public enum EndpointConfiguration {
            
            BasicHttpBinding_WorkflowService,
        }
    }
}
