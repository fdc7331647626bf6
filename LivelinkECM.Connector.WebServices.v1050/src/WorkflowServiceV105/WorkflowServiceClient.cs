namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105
{
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class WorkflowServiceClient : System.ServiceModel.ClientBase<WorkflowService>, WorkflowService
    {
        
        public WorkflowServiceClient()
        {
        }
        
        public WorkflowServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public WorkflowServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public WorkflowServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public WorkflowServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AcceptWorkItemResponse WorkflowService.AcceptWorkItem(AcceptWorkItemRequest request)
        {
            return base.Channel.AcceptWorkItem(request);
        }
        
        public void AcceptWorkItem(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID)
        {
            AcceptWorkItemRequest inValue = new AcceptWorkItemRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            AcceptWorkItemResponse retVal = ((WorkflowService)(this)).AcceptWorkItem(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ArchiveProcessResponse WorkflowService.ArchiveProcess(ArchiveProcessRequest request)
        {
            return base.Channel.ArchiveProcess(request);
        }
        
        public void ArchiveProcess(ref OTAuthentication OTAuthentication, long processID)
        {
            ArchiveProcessRequest inValue = new ArchiveProcessRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            ArchiveProcessResponse retVal = ((WorkflowService)(this)).ArchiveProcess(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CompleteWorkItemResponse WorkflowService.CompleteWorkItem(CompleteWorkItemRequest request)
        {
            return base.Channel.CompleteWorkItem(request);
        }
        
        public void CompleteWorkItem(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, string disposition)
        {
            CompleteWorkItemRequest inValue = new CompleteWorkItemRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            inValue.disposition = disposition;
            CompleteWorkItemResponse retVal = ((WorkflowService)(this)).CompleteWorkItem(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateProcessResponse WorkflowService.CreateProcess(CreateProcessRequest request)
        {
            return base.Channel.CreateProcess(request);
        }
        
        public ProcessInstance CreateProcess(ref OTAuthentication OTAuthentication, ProcessDefinition processDef, string processName, long[] attachments, long[] memberRoleIDs)
        {
            CreateProcessRequest inValue = new CreateProcessRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processDef = processDef;
            inValue.processName = processName;
            inValue.attachments = attachments;
            inValue.memberRoleIDs = memberRoleIDs;
            CreateProcessResponse retVal = ((WorkflowService)(this)).CreateProcess(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.CreateProcessResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DelegateWorkItemResponse WorkflowService.DelegateWorkItem(DelegateWorkItemRequest request)
        {
            return base.Channel.DelegateWorkItem(request);
        }
        
        public void DelegateWorkItem(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long memberID)
        {
            DelegateWorkItemRequest inValue = new DelegateWorkItemRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            inValue.memberID = memberID;
            DelegateWorkItemResponse retVal = ((WorkflowService)(this)).DelegateWorkItem(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteProcessResponse WorkflowService.DeleteProcess(DeleteProcessRequest request)
        {
            return base.Channel.DeleteProcess(request);
        }
        
        public void DeleteProcess(ref OTAuthentication OTAuthentication, long processID)
        {
            DeleteProcessRequest inValue = new DeleteProcessRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            DeleteProcessResponse retVal = ((WorkflowService)(this)).DeleteProcess(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListProcessesResultsResponse WorkflowService.GetListProcessesResults(GetListProcessesResultsRequest request)
        {
            return base.Channel.GetListProcessesResults(request);
        }
        
        public ProcessResult GetListProcessesResults(ref OTAuthentication OTAuthentication, PageHandle pageHandle)
        {
            GetListProcessesResultsRequest inValue = new GetListProcessesResultsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.pageHandle = pageHandle;
            GetListProcessesResultsResponse retVal = ((WorkflowService)(this)).GetListProcessesResults(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetListProcessesResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProcessDataResponse WorkflowService.GetProcessData(GetProcessDataRequest request)
        {
            return base.Channel.GetProcessData(request);
        }
        
        public ApplicationData[] GetProcessData(ref OTAuthentication OTAuthentication, long processID, long subProcessID)
        {
            GetProcessDataRequest inValue = new GetProcessDataRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            GetProcessDataResponse retVal = ((WorkflowService)(this)).GetProcessData(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetProcessDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProcessDefinitionResponse WorkflowService.GetProcessDefinition(GetProcessDefinitionRequest request)
        {
            return base.Channel.GetProcessDefinition(request);
        }
        
        public ProcessDefinition GetProcessDefinition(ref OTAuthentication OTAuthentication, long objectID)
        {
            GetProcessDefinitionRequest inValue = new GetProcessDefinitionRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.objectID = objectID;
            GetProcessDefinitionResponse retVal = ((WorkflowService)(this)).GetProcessDefinition(inValue);
            OTAuthentication = retVal.OTAuthentication ?? OTAuthentication;
            return retVal.GetProcessDefinitionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProcessDefinitionExResponse WorkflowService.GetProcessDefinitionEx(GetProcessDefinitionExRequest request)
        {
            return base.Channel.GetProcessDefinitionEx(request);
        }
        
        public ProcessDefinition GetProcessDefinitionEx(ref OTAuthentication OTAuthentication, long objectID)
        {
            GetProcessDefinitionExRequest inValue = new GetProcessDefinitionExRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.objectID = objectID;
            GetProcessDefinitionExResponse retVal = ((WorkflowService)(this)).GetProcessDefinitionEx(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetProcessDefinitionExResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProcessStartDataResponse WorkflowService.GetProcessStartData(GetProcessStartDataRequest request)
        {
            return base.Channel.GetProcessStartData(request);
        }
        
        public ProcessStartData GetProcessStartData(ref OTAuthentication OTAuthentication, long objectID)
        {
            GetProcessStartDataRequest inValue = new GetProcessStartDataRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.objectID = objectID;
            GetProcessStartDataResponse retVal = ((WorkflowService)(this)).GetProcessStartData(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetProcessStartDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProcessStatusResponse WorkflowService.GetProcessStatus(GetProcessStatusRequest request)
        {
            return base.Channel.GetProcessStatus(request);
        }
        
        public ProcessInstance GetProcessStatus(ref OTAuthentication OTAuthentication, long processID, long subProcessID)
        {
            GetProcessStatusRequest inValue = new GetProcessStatusRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            GetProcessStatusResponse retVal = ((WorkflowService)(this)).GetProcessStatus(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetProcessStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkItemDataResponse WorkflowService.GetWorkItemData(GetWorkItemDataRequest request)
        {
            return base.Channel.GetWorkItemData(request);
        }
        
        public ApplicationData[] GetWorkItemData(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID)
        {
            GetWorkItemDataRequest inValue = new GetWorkItemDataRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            GetWorkItemDataResponse retVal = ((WorkflowService)(this)).GetWorkItemData(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetWorkItemDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkItemDetailsResponse WorkflowService.GetWorkItemDetails(GetWorkItemDetailsRequest request)
        {
            return base.Channel.GetWorkItemDetails(request);
        }
        
        public WorkItemDetails GetWorkItemDetails(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID)
        {
            GetWorkItemDetailsRequest inValue = new GetWorkItemDetailsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            GetWorkItemDetailsResponse retVal = ((WorkflowService)(this)).GetWorkItemDetails(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.GetWorkItemDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportProcessDefinitionResponse WorkflowService.ImportProcessDefinition(ImportProcessDefinitionRequest request)
        {
            return base.Channel.ImportProcessDefinition(request);
        }
        
        public ProcessDefinition ImportProcessDefinition(ref OTAuthentication OTAuthentication, long parentID, string name, string comment, bool attachmentData, bool resetMembers, Attachment attach)
        {
            ImportProcessDefinitionRequest inValue = new ImportProcessDefinitionRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.parentID = parentID;
            inValue.name = name;
            inValue.comment = comment;
            inValue.attachmentData = attachmentData;
            inValue.resetMembers = resetMembers;
            inValue.attach = attach;
            ImportProcessDefinitionResponse retVal = ((WorkflowService)(this)).ImportProcessDefinition(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ImportProcessDefinitionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListProcessesResponse WorkflowService.ListProcesses(ListProcessesRequest request)
        {
            return base.Channel.ListProcesses(request);
        }
        
        public PageHandle ListProcesses(ref OTAuthentication OTAuthentication, ProcessSearchOptions options)
        {
            ListProcessesRequest inValue = new ListProcessesRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.options = options;
            ListProcessesResponse retVal = ((WorkflowService)(this)).ListProcesses(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ListProcessesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListProcessHistoryResponse WorkflowService.ListProcessHistory(ListProcessHistoryRequest request)
        {
            return base.Channel.ListProcessHistory(request);
        }
        
        public ProcessEvent[] ListProcessHistory(ref OTAuthentication OTAuthentication, long processID, long subProcessID, System.Nullable<int> activityID)
        {
            ListProcessHistoryRequest inValue = new ListProcessHistoryRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            ListProcessHistoryResponse retVal = ((WorkflowService)(this)).ListProcessHistory(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ListProcessHistoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListWorkItemsResponse WorkflowService.ListWorkItems(ListWorkItemsRequest request)
        {
            return base.Channel.ListWorkItems(request);
        }
        
        public WorkItemResult ListWorkItems(ref OTAuthentication OTAuthentication, PageHandle pageHandle)
        {
            ListWorkItemsRequest inValue = new ListWorkItemsRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.pageHandle = pageHandle;
            ListWorkItemsResponse retVal = ((WorkflowService)(this)).ListWorkItems(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ListWorkItemsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListWorkItemsExResponse WorkflowService.ListWorkItemsEx(ListWorkItemsExRequest request)
        {
            return base.Channel.ListWorkItemsEx(request);
        }
        
        public WorkItemResult ListWorkItemsEx(ref OTAuthentication OTAuthentication, PageHandle pageHandle)
        {
            ListWorkItemsExRequest inValue = new ListWorkItemsExRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.pageHandle = pageHandle;
            ListWorkItemsExResponse retVal = ((WorkflowService)(this)).ListWorkItemsEx(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.ListWorkItemsExResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReassignActivityResponse WorkflowService.ReassignActivity(ReassignActivityRequest request)
        {
            return base.Channel.ReassignActivity(request);
        }
        
        public void ReassignActivity(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long memberID)
        {
            ReassignActivityRequest inValue = new ReassignActivityRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            inValue.memberID = memberID;
            ReassignActivityResponse retVal = ((WorkflowService)(this)).ReassignActivity(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResumeProcessResponse WorkflowService.ResumeProcess(ResumeProcessRequest request)
        {
            return base.Channel.ResumeProcess(request);
        }
        
        public void ResumeProcess(ref OTAuthentication OTAuthentication, long processID)
        {
            ResumeProcessRequest inValue = new ResumeProcessRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            ResumeProcessResponse retVal = ((WorkflowService)(this)).ResumeProcess(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendWorkItemForGroupReviewResponse WorkflowService.SendWorkItemForGroupReview(SendWorkItemForGroupReviewRequest request)
        {
            return base.Channel.SendWorkItemForGroupReview(request);
        }
        
        public void SendWorkItemForGroupReview(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long groupID, string title, string instructions, int duration, WorkItemPriority priority, GroupOptions groupOptions)
        {
            SendWorkItemForGroupReviewRequest inValue = new SendWorkItemForGroupReviewRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            inValue.groupID = groupID;
            inValue.title = title;
            inValue.instructions = instructions;
            inValue.duration = duration;
            inValue.priority = priority;
            inValue.groupOptions = groupOptions;
            SendWorkItemForGroupReviewResponse retVal = ((WorkflowService)(this)).SendWorkItemForGroupReview(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendWorkItemForReviewResponse WorkflowService.SendWorkItemForReview(SendWorkItemForReviewRequest request)
        {
            return base.Channel.SendWorkItemForReview(request);
        }
        
        public void SendWorkItemForReview(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long memberID, string title, string instructions, int duration)
        {
            SendWorkItemForReviewRequest inValue = new SendWorkItemForReviewRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            inValue.memberID = memberID;
            inValue.title = title;
            inValue.instructions = instructions;
            inValue.duration = duration;
            SendWorkItemForReviewResponse retVal = ((WorkflowService)(this)).SendWorkItemForReview(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendWorkItemForSubmapReviewResponse WorkflowService.SendWorkItemForSubmapReview(SendWorkItemForSubmapReviewRequest request)
        {
            return base.Channel.SendWorkItemForSubmapReview(request);
        }
        
        public void SendWorkItemForSubmapReview(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long submapID)
        {
            SendWorkItemForSubmapReviewRequest inValue = new SendWorkItemForSubmapReviewRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            inValue.submapID = submapID;
            SendWorkItemForSubmapReviewResponse retVal = ((WorkflowService)(this)).SendWorkItemForSubmapReview(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendWorkItemForUserReviewResponse WorkflowService.SendWorkItemForUserReview(SendWorkItemForUserReviewRequest request)
        {
            return base.Channel.SendWorkItemForUserReview(request);
        }
        
        public void SendWorkItemForUserReview(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long userID, string title, string instructions, int duration, WorkItemPriority priority)
        {
            SendWorkItemForUserReviewRequest inValue = new SendWorkItemForUserReviewRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            inValue.userID = userID;
            inValue.title = title;
            inValue.instructions = instructions;
            inValue.duration = duration;
            inValue.priority = priority;
            SendWorkItemForUserReviewResponse retVal = ((WorkflowService)(this)).SendWorkItemForUserReview(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartProcessResponse WorkflowService.StartProcess(StartProcessRequest request)
        {
            return base.Channel.StartProcess(request);
        }
        
        public ProcessInstance StartProcess(ref OTAuthentication OTAuthentication, ProcessStartData startData, long[] attachments, long[] memberRoleIDs)
        {
            StartProcessRequest inValue = new StartProcessRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.startData = startData;
            inValue.attachments = attachments;
            inValue.memberRoleIDs = memberRoleIDs;
            StartProcessResponse retVal = ((WorkflowService)(this)).StartProcess(inValue);
            OTAuthentication = retVal.OTAuthentication;
            return retVal.StartProcessResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StopProcessResponse WorkflowService.StopProcess(StopProcessRequest request)
        {
            return base.Channel.StopProcess(request);
        }
        
        public void StopProcess(ref OTAuthentication OTAuthentication, long processID)
        {
            StopProcessRequest inValue = new StopProcessRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            StopProcessResponse retVal = ((WorkflowService)(this)).StopProcess(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SuspendProcessResponse WorkflowService.SuspendProcess(SuspendProcessRequest request)
        {
            return base.Channel.SuspendProcess(request);
        }
        
        public void SuspendProcess(ref OTAuthentication OTAuthentication, long processID)
        {
            SuspendProcessRequest inValue = new SuspendProcessRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            SuspendProcessResponse retVal = ((WorkflowService)(this)).SuspendProcess(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateProcessDataResponse WorkflowService.UpdateProcessData(UpdateProcessDataRequest request)
        {
            return base.Channel.UpdateProcessData(request);
        }
        
        public void UpdateProcessData(ref OTAuthentication OTAuthentication, long processID, long subProcessID, ApplicationData[] applicationData)
        {
            UpdateProcessDataRequest inValue = new UpdateProcessDataRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.applicationData = applicationData;
            UpdateProcessDataResponse retVal = ((WorkflowService)(this)).UpdateProcessData(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateWorkItemDataResponse WorkflowService.UpdateWorkItemData(UpdateWorkItemDataRequest request)
        {
            return base.Channel.UpdateWorkItemData(request);
        }
        
        public void UpdateWorkItemData(ref OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, ApplicationData[] applicationData)
        {
            UpdateWorkItemDataRequest inValue = new UpdateWorkItemDataRequest();
            inValue.OTAuthentication = OTAuthentication;
            inValue.processID = processID;
            inValue.subProcessID = subProcessID;
            inValue.activityID = activityID;
            inValue.applicationData = applicationData;
            UpdateWorkItemDataResponse retVal = ((WorkflowService)(this)).UpdateWorkItemData(inValue);
            OTAuthentication = retVal.OTAuthentication;
        }
    }
}
