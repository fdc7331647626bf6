namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", ConfigurationName="WorkflowServiceV105.WorkflowService")]
    internal interface WorkflowService {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/AcceptWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/AcceptWorkItemResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceptWorkItemResponse AcceptWorkItem(AcceptWorkItemRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ArchiveProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ArchiveProcessResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ArchiveProcessResponse ArchiveProcess(ArchiveProcessRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/CompleteWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/CompleteWorkItemR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CompleteWorkItemResponse CompleteWorkItem(CompleteWorkItemRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/CreateProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/CreateProcessResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateProcessResponse CreateProcess(CreateProcessRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/DelegateWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/DelegateWorkItemRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DelegateWorkItemResponse DelegateWorkItem(DelegateWorkItemRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/DeleteProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/DeleteProcessRespo" +
            "nse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteProcessResponse DeleteProcess(DeleteProcessRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetListProcessesResults", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetListProcessesR" +
            "esultsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetListProcessesResultsResponse GetListProcessesResults(GetListProcessesResultsRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessDataResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessDataResponse GetProcessData(GetProcessDataRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessDefinition", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessDefiniti" +
            "onResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessDefinitionResponse GetProcessDefinition(GetProcessDefinitionRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessDefinitionEx", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessDefinit" +
            "ionExResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessDefinitionExResponse GetProcessDefinitionEx(GetProcessDefinitionExRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessStartData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessStart" +
            "DataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessStartDataResponse GetProcessStartData(GetProcessStartDataRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessStatus", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessStat" +
            "usResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessStatusResponse GetProcessStatus(GetProcessStatusRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetWorkItemData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetWorkItemData" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetWorkItemDataResponse GetWorkItemData(GetWorkItemDataRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetWorkItemDetails", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetWorkItemDeta" +
            "ilsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetWorkItemDetailsResponse GetWorkItemDetails(GetWorkItemDetailsRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ImportProcessDefinition", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ImportProcessD" +
            "efinitionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ImportProcessDefinitionResponse ImportProcessDefinition(ImportProcessDefinitionRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListProcesses", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListProcessesRespo" +
            "nse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListProcessesResponse ListProcesses(ListProcessesRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListProcessHistory", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListProcessHisto" +
            "ryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListProcessHistoryResponse ListProcessHistory(ListProcessHistoryRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListWorkItems", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListWorkItemsResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListWorkItemsResponse ListWorkItems(ListWorkItemsRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListWorkItemsEx", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListWorkItemsExR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListWorkItemsExResponse ListWorkItemsEx(ListWorkItemsExRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ReassignActivity", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ReassignActivityR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReassignActivityResponse ReassignActivity(ReassignActivityRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ResumeProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ResumeProcessRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResumeProcessResponse ResumeProcess(ResumeProcessRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForGroupReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkItem" +
            "ForGroupReviewResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendWorkItemForGroupReviewResponse SendWorkItemForGroupReview(SendWorkItemForGroupReviewRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkItem" +
            "ForReviewResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendWorkItemForReviewResponse SendWorkItemForReview(SendWorkItemForReviewRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForSubmapReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkItem" +
            "ForSubmapReviewResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendWorkItemForSubmapReviewResponse SendWorkItemForSubmapReview(SendWorkItemForSubmapReviewRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForUserReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkItem" +
            "ForUserReviewResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendWorkItemForUserReviewResponse SendWorkItemForUserReview(SendWorkItemForUserReviewRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/StartProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/StartProcessRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StartProcessResponse StartProcess(StartProcessRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/StopProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/StopProcessRes" +
            "ponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StopProcessResponse StopProcess(StopProcessRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SuspendProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SuspendProcessR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SuspendProcessResponse SuspendProcess(SuspendProcessRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/UpdateProcessData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/UpdateProcessDa" +
            "taResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateProcessDataResponse UpdateProcessData(UpdateProcessDataRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/UpdateWorkItemData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/UpdateWorkItemDat" +
            "aResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateWorkItemDataResponse UpdateWorkItemData(UpdateWorkItemDataRequest request);
    }
}
