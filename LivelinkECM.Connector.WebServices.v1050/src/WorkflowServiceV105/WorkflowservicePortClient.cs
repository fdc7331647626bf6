namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105 {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Activity : ServiceDataObject {
        
        private System.Nullable<int> durationField;
        
        private long idField;
        
        private string instructionsField;
        
        private System.Nullable<long> memberIDField;
        
        private PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105.ActivityPermissions permissionsField;
        
        private System.Nullable<int> priorityField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105.ActivitySubtype subtypeField;
        
        private string titleField;
        
        private PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105.ActivityType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
                this.RaisePropertyChanged("Instructions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<long> MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
                this.RaisePropertyChanged("MemberID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105.ActivityPermissions Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
                this.RaisePropertyChanged("Permissions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105.ActivitySubtype Subtype {
            get {
                return this.subtypeField;
            }
            set {
                this.subtypeField = value;
                this.RaisePropertyChanged("Subtype");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105.ActivityType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProcessDefinition : ServiceDataObject {
        
        private PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105.Activity[] activitiesField;
        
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
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105.Activity[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
                this.RaisePropertyChanged("Activities");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ApplicationData", Order=1)]
        public ApplicationData[] ApplicationData {
            get {
                return this.applicationDataField;
            }
            set {
                this.applicationDataField = value;
                this.RaisePropertyChanged("ApplicationData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ActionOnComplete CompleteAction {
            get {
                return this.completeActionField;
            }
            set {
                this.completeActionField = value;
                this.RaisePropertyChanged("CompleteAction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> DeleteMap {
            get {
                return this.deleteMapField;
            }
            set {
                this.deleteMapField = value;
                this.RaisePropertyChanged("DeleteMap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EmailAttachmentAction EmailAction {
            get {
                return this.emailActionField;
            }
            set {
                this.emailActionField = value;
                this.RaisePropertyChanged("EmailAction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long ObjectID {
            get {
                return this.objectIDField;
            }
            set {
                this.objectIDField = value;
                this.RaisePropertyChanged("ObjectID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<bool> ResumeOnComplete {
            get {
                return this.resumeOnCompleteField;
            }
            set {
                this.resumeOnCompleteField = value;
                this.RaisePropertyChanged("ResumeOnComplete");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Roles", Order=9)]
        public string[] Roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
                this.RaisePropertyChanged("Roles");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<bool> SkipWeekends {
            get {
                return this.skipWeekendsField;
            }
            set {
                this.skipWeekendsField = value;
                this.RaisePropertyChanged("SkipWeekends");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TransitionLinks", Order=12)]
        public TransitionLink[] TransitionLinks {
            get {
                return this.transitionLinksField;
            }
            set {
                this.transitionLinksField = value;
                this.RaisePropertyChanged("TransitionLinks");
            }
        }
    }
}

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105 {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcceptWorkItem", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class AcceptWorkItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=2)]
        public int activityID;
        
        public AcceptWorkItemRequest() {
        }
        
        public AcceptWorkItemRequest(OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ArchiveProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class ArchiveProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        public ArchiveProcessRequest() {
        }
        
        public ArchiveProcessRequest(OTAuthentication OTAuthentication, long processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CompleteWorkItem", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CompleteWorkItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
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
        
        public CompleteWorkItemRequest(OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, string disposition) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.disposition = disposition;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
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
        
        public CreateProcessRequest(OTAuthentication OTAuthentication, ProcessDefinition processDef, string processName, long[] attachments, long[] memberRoleIDs) {
            this.OTAuthentication = OTAuthentication;
            this.processDef = processDef;
            this.processName = processName;
            this.attachments = attachments;
            this.memberRoleIDs = memberRoleIDs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateProcessResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class CreateProcessResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessInstance CreateProcessResult;
        
        public CreateProcessResponse() {
        }
        
        public CreateProcessResponse(OTAuthentication OTAuthentication, ProcessInstance CreateProcessResult) {
            this.OTAuthentication = OTAuthentication;
            this.CreateProcessResult = CreateProcessResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DelegateWorkItem", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DelegateWorkItemRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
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
        
        public DelegateWorkItemRequest(OTAuthentication OTAuthentication, long processID, long subProcessID, int activityID, long memberID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
            this.activityID = activityID;
            this.memberID = memberID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProcess", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class DeleteProcessRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        public DeleteProcessRequest() {
        }
        
        public DeleteProcessRequest(OTAuthentication OTAuthentication, long processID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListProcessesResults", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetListProcessesResultsResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long processID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=1)]
        public long subProcessID;
        
        public GetProcessDataRequest() {
        }
        
        public GetProcessDataRequest(OTAuthentication OTAuthentication, long processID, long subProcessID) {
            this.OTAuthentication = OTAuthentication;
            this.processID = processID;
            this.subProcessID = subProcessID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDataResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetProcessDataResult", IsNullable=true)]
        public ApplicationData[] GetProcessDataResult;
        
        public GetProcessDataResponse() {
        }
        
        public GetProcessDataResponse(OTAuthentication OTAuthentication, ApplicationData[] GetProcessDataResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDataResult = GetProcessDataResult;
        }
    }



    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDefinition", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDefinitionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long objectID;
        
        public GetProcessDefinitionRequest() {
        }
        
        public GetProcessDefinitionRequest(OTAuthentication OTAuthentication, long objectID) {
            this.OTAuthentication = OTAuthentication;
            this.objectID = objectID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDefinitionResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDefinitionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition GetProcessDefinitionResult;
        
        public GetProcessDefinitionResponse() {
        }
        
        public GetProcessDefinitionResponse(OTAuthentication OTAuthentication, ProcessDefinition GetProcessDefinitionResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDefinitionResult = GetProcessDefinitionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDefinitionEx", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDefinitionExRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long objectID;
        
        public GetProcessDefinitionExRequest() {
        }
        
        public GetProcessDefinitionExRequest(OTAuthentication OTAuthentication, long objectID) {
            this.OTAuthentication = OTAuthentication;
            this.objectID = objectID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessDefinitionExResponse", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessDefinitionExResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public ProcessDefinition GetProcessDefinitionExResult;
        
        public GetProcessDefinitionExResponse() {
        }
        
        public GetProcessDefinitionExResponse(OTAuthentication OTAuthentication, ProcessDefinition GetProcessDefinitionExResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetProcessDefinitionExResult = GetProcessDefinitionExResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProcessStartData", WrapperNamespace="urn:WorkflowService.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetProcessStartDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com", Order=0)]
        public long objectID;
        
        public GetProcessStartDataRequest() {
        }
        
        public GetProcessStartDataRequest(OTAuthentication OTAuthentication, long objectID) {
            this.OTAuthentication = OTAuthentication;
            this.objectID = objectID;
        }
    }
}
