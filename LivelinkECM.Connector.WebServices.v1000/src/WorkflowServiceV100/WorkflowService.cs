namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV100 {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum GroupOptions {
        
        FullExpand,
        
        MemberAccept,
        
        MemberAcceptMaintain,
        
        OneLevelExpand,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum ProcessStatus {
        
        ActivityLate,
        
        Archived,
        
        Completed,
        
        Late,
        
        MilestoneLate,
        
        Ok,
        
        Stopped,
        
        SubProcessLate,
        
        Suspended,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum SearchFilter {
        
        All,
        
        Initiated,
        
        Managed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum TransitionType {
        
        False,
        
        Loop,
        
        Standard,
        
        True,
        
        Unknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum WorkItemPriority {
        
        High,
        
        Low,
        
        Medium,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum WorkItemStatus {
        
        Deleted,
        
        Done,
        
        Executing,
        
        Finished,
        
        Killed,
        
        Ready,
        
        ReadyBackground,
        
        SendingOn,
        
        Started,
        
        Suspended,
        
        Unknown,
        
        Waiting,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", ConfigurationName="WorkflowServiceV100.WorkflowService")]
    internal interface WorkflowService {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessDefinition", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessDefin" +
            "itionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessDefinitionResponse GetProcessDefinition(GetProcessDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessDefinitionEx", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessDefin" +
            "itionExResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessDefinitionExResponse GetProcessDefinitionEx(GetProcessDefinitionExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ImportProcessDefinition", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ImportProcess" +
            "DefinitionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ImportProcessDefinitionResponse ImportProcessDefinition(ImportProcessDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/CreateProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/CreateProcessRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateProcessResponse CreateProcess(CreateProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListProcesses", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListProcesses" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListProcessesResponse ListProcesses(ListProcessesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetListProcessesResults", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetListProce" +
            "ssesResultsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetListProcessesResultsResponse GetListProcessesResults(GetListProcessesResultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessStatus", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessS" +
            "tatusResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessStatusResponse GetProcessStatus(GetProcessStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListProcessHistory", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListProcess" +
            "HistoryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListProcessHistoryResponse ListProcessHistory(ListProcessHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessD" +
            "ataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessDataResponse GetProcessData(GetProcessDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/UpdateProcessData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/UpdateProces" +
            "sDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateProcessDataResponse UpdateProcessData(UpdateProcessDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SuspendProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SuspendProce" +
            "ssResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SuspendProcessResponse SuspendProcess(SuspendProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ResumeProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ResumeProces" +
            "sResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResumeProcessResponse ResumeProcess(ResumeProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/StopProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/StopProcess" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StopProcessResponse StopProcess(StopProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ArchiveProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ArchiveProce" +
            "ssResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ArchiveProcessResponse ArchiveProcess(ArchiveProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/DeleteProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/DeleteProces" +
            "sResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteProcessResponse DeleteProcess(DeleteProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ReassignActivity", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ReassignAct" +
            "ivityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReassignActivityResponse ReassignActivity(ReassignActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListWorkItems", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListWorkItemsRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListWorkItemsResponse ListWorkItems(ListWorkItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/ListWorkItemsEx", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/ListWorkItemsEx" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListWorkItemsExResponse ListWorkItemsEx(ListWorkItemsExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetWorkItemData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetWorkItemD" +
            "ataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetWorkItemDataResponse GetWorkItemData(GetWorkItemDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetWorkItemDetails", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetWorkItemD" +
            "etailsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetWorkItemDetailsResponse GetWorkItemDetails(GetWorkItemDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/AcceptWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/AcceptWorkIte" +
            "mResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AcceptWorkItemResponse AcceptWorkItem(AcceptWorkItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/DelegateWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/DelegateWork" +
            "ItemResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DelegateWorkItemResponse DelegateWorkItem(DelegateWorkItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkIte" +
            "mForReviewResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendWorkItemForReviewResponse SendWorkItemForReview(SendWorkItemForReviewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForUserReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkIte" +
            "mForUserReviewResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendWorkItemForUserReviewResponse SendWorkItemForUserReview(SendWorkItemForUserReviewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForGroupReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkIte" +
            "mForGroupReviewResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendWorkItemForGroupReviewResponse SendWorkItemForGroupReview(SendWorkItemForGroupReviewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/SendWorkItemForSubmapReview", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/SendWorkIte" +
            "mForSubmapReviewResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendWorkItemForSubmapReviewResponse SendWorkItemForSubmapReview(SendWorkItemForSubmapReviewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/UpdateWorkItemData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/UpdateWorkI" +
            "temDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateWorkItemDataResponse UpdateWorkItemData(UpdateWorkItemDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/CompleteWorkItem", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/CompleteWork" +
            "ItemResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CompleteWorkItemResponse CompleteWorkItem(CompleteWorkItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/GetProcessStartData", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/GetProcessS" +
            "tartDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProcessStartDataResponse GetProcessStartData(GetProcessStartDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:WorkflowService.service.livelink.alravia.com/StartProcess", ReplyAction="urn:WorkflowService.service.livelink.alravia.com/WorkflowService/StartProcessRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceDataObject2))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StartProcessResponse StartProcess(StartProcessRequest request);
    }
}
