namespace WebServices.Cws.WorkflowService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class Activity : ServiceDataObject {
        
        private System.Nullable<int> durationField;
        
        private long idField;
        
        private string instructionsField;
        
        private System.Nullable<long> memberIDField;
        
        private ActivityPermissions permissionsField;
        
        private System.Nullable<int> priorityField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private ActivitySubtype subtypeField;
        
        private string titleField;
        
        private ActivityType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<long> MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ActivityPermissions Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ActivitySubtype Subtype {
            get {
                return this.subtypeField;
            }
            set {
                this.subtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ActivityType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ProcessDefinition : ServiceDataObject {
        
        private Activity[] activitiesField;
        
        private ApplicationData[] applicationDataField;
        
        private ActionOnComplete completeActionField;
        
        private System.Nullable<bool> deleteMapField;
        
        private string descriptionField;
        
        private EmailAttachmentAction emailActionField;
        
        private string messageField;
        
        private long objectIDField;
        
        private System.Nullable<bool> resumeOnCompleteField;
        
        private string[] rolesField;
        
        private System.Nullable<bool> skipWeekendsField;
        
        private string titleField;
        
        private TransitionLink[] transitionLinksField;
        
        [System.Xml.Serialization.XmlElementAttribute("Activities", Order=0)]
        public Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ApplicationData", Order=1)]
        public ApplicationData[] ApplicationData {
            get {
                return this.applicationDataField;
            }
            set {
                this.applicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionOnComplete CompleteAction {
            get {
                return this.completeActionField;
            }
            set {
                this.completeActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> DeleteMap {
            get {
                return this.deleteMapField;
            }
            set {
                this.deleteMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EmailAttachmentAction EmailAction {
            get {
                return this.emailActionField;
            }
            set {
                this.emailActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long ObjectID {
            get {
                return this.objectIDField;
            }
            set {
                this.objectIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<bool> ResumeOnComplete {
            get {
                return this.resumeOnCompleteField;
            }
            set {
                this.resumeOnCompleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Roles", Order=9)]
        public string[] Roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<bool> SkipWeekends {
            get {
                return this.skipWeekendsField;
            }
            set {
                this.skipWeekendsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransitionLinks", Order=12)]
        public TransitionLink[] TransitionLinks {
            get {
                return this.transitionLinksField;
            }
            set {
                this.transitionLinksField = value;
            }
        }
    }

    [MessageContract(WrapperName="AcceptWorkItem", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AcceptWorkItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        public AcceptWorkItemRequest() {
        }
        
        public AcceptWorkItemRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
        }
    }

    [MessageContract(WrapperName="AcceptWorkItemResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class AcceptWorkItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public AcceptWorkItemResponse() {
        }
        
        public AcceptWorkItemResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [MessageContract(WrapperName="ArchiveProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ArchiveProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        public ArchiveProcessRequest() {
        }
        
        public ArchiveProcessRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }

    [MessageContract(WrapperName="ArchiveProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class ArchiveProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public ArchiveProcessResponse() {
        }
        
        public ArchiveProcessResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [MessageContract(WrapperName="CompleteWorkItem", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class CompleteWorkItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        public string disposition;
        
        public CompleteWorkItemRequest() {
        }
        
        public CompleteWorkItemRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, string disposition) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.disposition = disposition;
        }
    }

    [MessageContract(WrapperName="CompleteWorkItemResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class CompleteWorkItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public CompleteWorkItemResponse() {
        }
        
        public CompleteWorkItemResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [MessageContract(WrapperName="CreateProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class CreateProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition processDef;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public string processName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("attachments")]
        public long[] attachments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("memberRoleIDs")]
        public long[] memberRoleIDs;
        
        public CreateProcessRequest() {
        }
        
        public CreateProcessRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, ProcessDefinition processDef, string processName, long[] attachments, long[] memberRoleIDs) {
            this.OTAuthentication = OTAuthentication;
            this.processDef = processDef;
            this.processName = processName;
            this.attachments = attachments;
            this.memberRoleIDs = memberRoleIDs;
        }
    }

    [MessageContract(WrapperName="CreateProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class CreateProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessInstance CreateProcessResult;
        
        public CreateProcessResponse() {
        }
        
        public CreateProcessResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, ProcessInstance CreateProcessResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateProcessResult = CreateProcessResult;
        }
    }

    [MessageContract(WrapperName="DelegateWorkItem", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DelegateWorkItemRequest {
        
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
        
        public DelegateWorkItemRequest() {
        }
        
        public DelegateWorkItemRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long memberID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.memberID = memberID;
        }
    }

    [MessageContract(WrapperName="DelegateWorkItemResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DelegateWorkItemResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public DelegateWorkItemResponse() {
        }
        
        public DelegateWorkItemResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [MessageContract(WrapperName="DeleteProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DeleteProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        public DeleteProcessRequest() {
        }
        
        public DeleteProcessRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }

    [MessageContract(WrapperName="DeleteProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DeleteProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        public DeleteProcessResponse() {
        }
        
        public DeleteProcessResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }

    [MessageContract(WrapperName="GetListProcessesResults", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetListProcessesResultsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public PageHandle pageHandle;
        
        public GetListProcessesResultsRequest() {
        }
        
        public GetListProcessesResultsRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, PageHandle pageHandle) {
            this.OTAuthentication = OTAuthentication;
            this.pageHandle = pageHandle;
        }
    }

    [MessageContract(WrapperName="GetListProcessesResultsResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetListProcessesResultsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessResult GetListProcessesResultsResult;
        
        public GetListProcessesResultsResponse() {
        }
        
        public GetListProcessesResultsResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, ProcessResult GetListProcessesResultsResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetListProcessesResultsResult = GetListProcessesResultsResult;
        }
    }

    [MessageContract(WrapperName="GetProcessData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        public GetProcessDataRequest() {
        }
        
        public GetProcessDataRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
        }
    }

    [MessageContract(WrapperName="GetProcessDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetProcessDataResult", IsNullable=true)]
        public ApplicationData[] GetProcessDataResult;
        
        public GetProcessDataResponse() {
        }
        
        public GetProcessDataResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, ApplicationData[] GetProcessDataResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDataResult = GetProcessDataResult;
        }
    }

    [MessageContract(WrapperName="GetProcessDefinition", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessDefinitionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long objectID;
        
        public GetProcessDefinitionRequest() {
        }
        
        public GetProcessDefinitionRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long objectID) {
            this.OTAuthentication = OTAuthentication;
            this.objectID = objectID;
        }
    }

    [MessageContract(WrapperName="GetProcessDefinitionResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessDefinitionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition GetProcessDefinitionResult;
        
        public GetProcessDefinitionResponse() {
        }
        
        public GetProcessDefinitionResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, ProcessDefinition GetProcessDefinitionResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDefinitionResult = GetProcessDefinitionResult;
        }
    }

    [MessageContract(WrapperName="GetProcessDefinitionEx", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessDefinitionExRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long objectID;
        
        public GetProcessDefinitionExRequest() {
        }
        
        public GetProcessDefinitionExRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long objectID) {
            this.OTAuthentication = OTAuthentication;
            this.objectID = objectID;
        }
    }

    [MessageContract(WrapperName="GetProcessDefinitionExResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessDefinitionExResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition GetProcessDefinitionExResult;
        
        public GetProcessDefinitionExResponse() {
        }
        
        public GetProcessDefinitionExResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, ProcessDefinition GetProcessDefinitionExResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDefinitionExResult = GetProcessDefinitionExResult;
        }
    }

    [MessageContract(WrapperName="GetProcessStartData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessStartDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long objectID;
        
        public GetProcessStartDataRequest() {
        }
        
        public GetProcessStartDataRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long objectID) {
            this.OTAuthentication = OTAuthentication;
            this.objectID = objectID;
        }
    }

    [MessageContract(WrapperName="GetProcessStartDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessStartDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessStartData GetProcessStartDataResult;
        
        public GetProcessStartDataResponse() {
        }
        
        public GetProcessStartDataResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, ProcessStartData GetProcessStartDataResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessStartDataResult = GetProcessStartDataResult;
        }
    }

    [MessageContract(WrapperName="GetProcessStatus", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        public GetProcessStatusRequest() {
        }
        
        public GetProcessStatusRequest(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, long processID, long subProcessID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
        }
    }

    [MessageContract(WrapperName="GetProcessStatusResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class GetProcessStatusResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessInstance GetProcessStatusResult;
        
        public GetProcessStatusResponse() {
        }
        
        public GetProcessStatusResponse(WebServices.Cws.WorkflowService.OTAuthentication OTAuthentication, ProcessInstance GetProcessStatusResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessStatusResult = GetProcessStatusResult;
        }
    }
}
