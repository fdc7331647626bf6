#pragma warning disable 1591

namespace WebServices.Cws.WorkflowService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", ConfigurationName="WebServices.Cws.WorkflowService.WorkflowService")]
    internal interface WorkflowService {
        
        // CODEGEN: Generating message contract since the operation AcceptWorkItem is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/AcceptWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/AcceptWorkItemResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AcceptWorkItemResponse> AcceptWorkItemAsync(AcceptWorkItemRequest request);
        
        // CODEGEN: Generating message contract since the operation ArchiveProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ArchiveProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ArchiveProcessResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ArchiveProcessResponse> ArchiveProcessAsync(ArchiveProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation CompleteWorkItem is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/CompleteWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/CompleteWorkItemResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CompleteWorkItemResponse> CompleteWorkItemAsync(CompleteWorkItemRequest request);
        
        // CODEGEN: Generating message contract since the operation CreateProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/CreateProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/CreateProcessResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateProcessResponse> CreateProcessAsync(CreateProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation DelegateWorkItem is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/DelegateWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/DelegateWorkItemResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DelegateWorkItemResponse> DelegateWorkItemAsync(DelegateWorkItemRequest request);
        
        // CODEGEN: Generating message contract since the operation DeleteProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/DeleteProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/DeleteProcessResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteProcessResponse> DeleteProcessAsync(DeleteProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation GetListProcessesResults is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetListProcessesResults", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetListProcessesResultsRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetListProcessesResultsResponse> GetListProcessesResultsAsync(GetListProcessesResultsRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProcessData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessDataResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetProcessDataResponse> GetProcessDataAsync(GetProcessDataRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProcessDefinition is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessDefinition", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessDefinitionRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetProcessDefinitionResponse> GetProcessDefinitionAsync(GetProcessDefinitionRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProcessDefinitionEx is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessDefinitionEx", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessDefinitionExRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetProcessDefinitionExResponse> GetProcessDefinitionExAsync(GetProcessDefinitionExRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProcessStartData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessStartData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessStartDataResp" +
            "onse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetProcessStartDataResponse> GetProcessStartDataAsync(GetProcessStartDataRequest request);
        
        // CODEGEN: Generating message contract since the operation GetProcessStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessStatus", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessStatusResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetProcessStatusResponse> GetProcessStatusAsync(GetProcessStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation GetWorkItemData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetWorkItemData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetWorkItemDataResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetWorkItemDataResponse> GetWorkItemDataAsync(GetWorkItemDataRequest request);
        
        // CODEGEN: Generating message contract since the operation GetWorkItemDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetWorkItemDetails", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetWorkItemDetailsRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetWorkItemDetailsResponse> GetWorkItemDetailsAsync(GetWorkItemDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation ImportProcessDefinition is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ImportProcessDefinition", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ImportProcessDefinitionRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ImportProcessDefinitionResponse> ImportProcessDefinitionAsync(ImportProcessDefinitionRequest request);
        
        // CODEGEN: Generating message contract since the operation ListProcesses is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListProcesses", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListProcessesResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ListProcessesResponse> ListProcessesAsync(ListProcessesRequest request);
        
        // CODEGEN: Generating message contract since the operation ListProcessHistory is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListProcessHistory", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListProcessHis" +
            "toryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ListProcessHistoryResponse> ListProcessHistoryAsync(ListProcessHistoryRequest request);
        
        // CODEGEN: Generating message contract since the operation ListWorkItems is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListWorkItems", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListWorkItemsResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ListWorkItemsResponse> ListWorkItemsAsync(ListWorkItemsRequest request);
        
        // CODEGEN: Generating message contract since the operation ListWorkItemsEx is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListWorkItemsEx", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListWorkItemsExRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ListWorkItemsExResponse> ListWorkItemsExAsync(ListWorkItemsExRequest request);
        
        // CODEGEN: Generating message contract since the operation ReassignActivity is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ReassignActivity", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ReassignActivityResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ReassignActivityResponse> ReassignActivityAsync(ReassignActivityRequest request);
        
        // CODEGEN: Generating message contract since the operation ResumeProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ResumeProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ResumeProcessResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResumeProcessResponse> ResumeProcessAsync(ResumeProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation SendWorkItemForGroupReview is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForGroupReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkItemForGroupRe" +
            "viewResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SendWorkItemForGroupReviewResponse> SendWorkItemForGroupReviewAsync(SendWorkItemForGroupReviewRequest request);
        
        // CODEGEN: Generating message contract since the operation SendWorkItemForReview is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkItemForReview" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SendWorkItemForReviewResponse> SendWorkItemForReviewAsync(SendWorkItemForReviewRequest request);
        
        // CODEGEN: Generating message contract since the operation SendWorkItemForSubmapReview is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForSubmapReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkItemForSubma" +
            "pReviewResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SendWorkItemForSubmapReviewResponse> SendWorkItemForSubmapReviewAsync(SendWorkItemForSubmapReviewRequest request);
        
        // CODEGEN: Generating message contract since the operation SendWorkItemForUserReview is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForUserReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkItemForUserRevi" +
            "ewResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SendWorkItemForUserReviewResponse> SendWorkItemForUserReviewAsync(SendWorkItemForUserReviewRequest request);
        
        // CODEGEN: Generating message contract since the operation StartProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/StartProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/StartProcessResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<StartProcessResponse> StartProcessAsync(StartProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation StopProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/StopProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/StopProcessResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<StopProcessResponse> StopProcessAsync(StopProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation SuspendProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SuspendProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SuspendProcessResponse" +
            "")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SuspendProcessResponse> SuspendProcessAsync(SuspendProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateProcessData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/UpdateProcessData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/UpdateProcessDataResp" +
            "onse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateProcessDataResponse> UpdateProcessDataAsync(UpdateProcessDataRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateWorkItemData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/UpdateWorkItemData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/UpdateWorkItemDataResp" +
            "onse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<UpdateWorkItemDataResponse> UpdateWorkItemDataAsync(UpdateWorkItemDataRequest request);
    }
}

#pragma warning restore 1591
