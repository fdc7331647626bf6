namespace WebServices.Cws.WorkflowService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class WorkItem : ServiceDataObject {
        
        private System.Nullable<System.DateTime> dueDateField;
        
        private bool groupActivityField;
        
        private int idField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool GroupActivity {
            get {
                return this.groupActivityField;
            }
            set {
                this.groupActivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        private IntegerObject initiatorIDField;
        
        private long memberIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IntegerObject InitiatorID {
            get {
                return this.initiatorIDField;
            }
            set {
                this.initiatorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        private System.Nullable<System.DateTime> milestoneDateField;
        
        private WorkItemPriorityObject priorityField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> MilestoneDate {
            get {
                return this.milestoneDateField;
            }
            set {
                this.milestoneDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WorkItemPriorityObject Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        private long processIDField;
        
        private ProcessStatusObject processStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long ProcessID {
            get {
                return this.processIDField;
            }
            set {
                this.processIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ProcessStatusObject ProcessStatus {
            get {
                return this.processStatusField;
            }
            set {
                this.processStatusField = value;
            }
        }
        
        private StringObject processTitleField;
        
        private System.DateTime readyDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public StringObject ProcessTitle {
            get {
                return this.processTitleField;
            }
            set {
                this.processTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime ReadyDate {
            get {
                return this.readyDateField;
            }
            set {
                this.readyDateField = value;
            }
        }
        
        private WorkItemStatus statusField;
        
        private long subProcessIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public WorkItemStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public long SubProcessID {
            get {
                return this.subProcessIDField;
            }
            set {
                this.subProcessIDField = value;
            }
        }
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class WorkItemResult : ServiceDataObject {
        
        private PageHandle pageHandleField;
        
        private WorkItem[] workItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PageHandle PageHandle {
            get {
                return this.pageHandleField;
            }
            set {
                this.pageHandleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WorkItems", Order=1)]
        public WorkItem[] WorkItems {
            get {
                return this.workItemsField;
            }
            set {
                this.workItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ProcessEvent : ServiceDataObject {
        
        private System.DateTime eventDateField;
        
        private string eventDescriptionField;
        
        private System.Nullable<long> memberIDField;
        
        private string memberNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime EventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EventDescription {
            get {
                return this.eventDescriptionField;
            }
            set {
                this.eventDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<long> MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string MemberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ProcessSearchOptions : ServiceDataObject {
        
        private SearchFilter filterField;
        
        private int pageSizeField;
        
        private System.Nullable<bool> retrieveActivitiesField;
        
        private System.Nullable<bool> retrieveProcessDataField;
        
        private string whereField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SearchFilter Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int PageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<bool> RetrieveActivities {
            get {
                return this.retrieveActivitiesField;
            }
            set {
                this.retrieveActivitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<bool> RetrieveProcessData {
            get {
                return this.retrieveProcessDataField;
            }
            set {
                this.retrieveProcessDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Where {
            get {
                return this.whereField;
            }
            set {
                this.whereField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class WorkItemActions : ServiceDataObject {
        
        private string[] availableDispositionsField;
        
        private bool canDelegateField;
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableDispositions", Order=0)]
        public string[] AvailableDispositions {
            get {
                return this.availableDispositionsField;
            }
            set {
                this.availableDispositionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CanDelegate {
            get {
                return this.canDelegateField;
            }
            set {
                this.canDelegateField = value;
            }
        }
        
        private bool canSendForReviewField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool CanSendForReview {
            get {
                return this.canSendForReviewField;
            }
            set {
                this.canSendForReviewField = value;
            }
        }
        
        private bool mustAuthenticateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool MustAuthenticate {
            get {
                return this.mustAuthenticateField;
            }
            set {
                this.mustAuthenticateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class WorkItemDetails : ServiceDataObject {
        
        private WorkItemActions actionsField;
        
        private ApplicationData[] applicationDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WorkItemActions Actions {
            get {
                return this.actionsField;
            }
            set {
                this.actionsField = value;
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
        
        private string instructionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlIncludeAttribute(typeof(AttachmentData)), System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeData)), System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentData)), System.Xml.Serialization.XmlIncludeAttribute(typeof(FormData)), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ApplicationData : ServiceDataObject {
        
        private string descriptionField;
        
        private StringObject instructionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StringObject Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class AttachmentData : ApplicationData {
        
        private long containerIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long ContainerID {
            get {
                return this.containerIDField;
            }
            set {
                this.containerIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class AttributeData : ApplicationData {
        
        private AttributeGroupDefinition attributesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributeGroupDefinition Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class CommentData : ApplicationData {
        
        private string commentField;
        
        private ActivityComment[] commentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Comments", Order=1)]
        public ActivityComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ActivityComment : ServiceDataObject {
        
        private int activityIDField;
        
        private string activityNameField;
        
        private string commentField;
        
        private System.DateTime commentDateField;
        
        private long memberIDField;
        
        private string memberNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ActivityID {
            get {
                return this.activityIDField;
            }
            set {
                this.activityIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ActivityName {
            get {
                return this.activityNameField;
            }
            set {
                this.activityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CommentDate {
            get {
                return this.commentDateField;
            }
            set {
                this.commentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string MemberName {
            get {
                return this.memberNameField;
            }
            set {
                this.memberNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class FormData : ApplicationData {
        
        private FormDataInstance[] formsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Forms", Order=0)]
        public FormDataInstance[] Forms {
            get {
                return this.formsField;
            }
            set {
                this.formsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class FormDataInstance : ServiceDataObject {
        
        private AttributeGroupDefinition dataField;
        
        private bool displayAttachmentsField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributeGroupDefinition Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool DisplayAttachments {
            get {
                return this.displayAttachmentsField;
            }
            set {
                this.displayAttachmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        private string nameField;
        
        private bool requiredFormField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool RequiredForm {
            get {
                return this.requiredFormField;
            }
            set {
                this.requiredFormField = value;
            }
        }
        
        private bool splitTranField;
        
        private bool stationeryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool SplitTran {
            get {
                return this.splitTranField;
            }
            set {
                this.splitTranField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Stationery {
            get {
                return this.stationeryField;
            }
            set {
                this.stationeryField = value;
            }
        }
        
        private int storageMechIDField;
        
        private int submitMechIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int StorageMechID {
            get {
                return this.storageMechIDField;
            }
            set {
                this.storageMechIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int SubmitMechID {
            get {
                return this.submitMechIDField;
            }
            set {
                this.submitMechIDField = value;
            }
        }
        
        private System.Nullable<long> subWorkIDField;
        
        private System.Nullable<int> taskIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<long> SubWorkID {
            get {
                return this.subWorkIDField;
            }
            set {
                this.subWorkIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        private long templateIDField;
        
        private bool versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public long TemplateID {
            get {
                return this.templateIDField;
            }
            set {
                this.templateIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        private string viewField;
        
        private System.Nullable<long> workIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string View {
            get {
                return this.viewField;
            }
            set {
                this.viewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<long> WorkID {
            get {
                return this.workIDField;
            }
            set {
                this.workIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ProcessStartData : ServiceDataObject {
        
        private ApplicationData[] applicationDataField;
        
        private string instructionsField;
        
        private long objectIDField;
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute("ApplicationData", Order=0)]
        public ApplicationData[] ApplicationData {
            get {
                return this.applicationDataField;
            }
            set {
                this.applicationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Instructions {
            get {
                return this.instructionsField;
            }
            set {
                this.instructionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long ObjectID {
            get {
                return this.objectIDField;
            }
            set {
                this.objectIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ProcessData : ServiceDataObject {
        
        private ApplicationData[] applicationDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("ApplicationData", Order=0)]
        public ApplicationData[] ApplicationData {
            get {
                return this.applicationDataField;
            }
            set {
                this.applicationDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ProcessResult : ServiceDataObject {
        
        private PageHandle pageHandleField;
        
        private ProcessData[] processDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PageHandle PageHandle {
            get {
                return this.pageHandleField;
            }
            set {
                this.pageHandleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProcessData", Order=1)]
        public ProcessData[] ProcessData {
            get {
                return this.processDataField;
            }
            set {
                this.processDataField = value;
            }
        }
        
        private ProcessInstance[] processesField;
        
        [System.Xml.Serialization.XmlElementAttribute("Processes", Order=2)]
        public ProcessInstance[] Processes {
            get {
                return this.processesField;
            }
            set {
                this.processesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ProcessInstance : ServiceDataObject {
        
        private ActivityInstance[] activitiesField;
        
        private System.Nullable<System.DateTime> completedDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("Activities", Order=0)]
        public ActivityInstance[] Activities {
            get {
                return this.activitiesField;
            }
            set {
                this.activitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> CompletedDate {
            get {
                return this.completedDateField;
            }
            set {
                this.completedDateField = value;
            }
        }
        
        private System.Nullable<System.DateTime> dueDateField;
        
        private System.DateTime initiatedDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime InitiatedDate {
            get {
                return this.initiatedDateField;
            }
            set {
                this.initiatedDateField = value;
            }
        }
        
        private long initiatorIDField;
        
        private long managerIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long InitiatorID {
            get {
                return this.initiatorIDField;
            }
            set {
                this.initiatorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long ManagerID {
            get {
                return this.managerIDField;
            }
            set {
                this.managerIDField = value;
            }
        }
        
        private long processIDField;
        
        private ProcessStatus statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long ProcessID {
            get {
                return this.processIDField;
            }
            set {
                this.processIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ProcessStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        private long subProcessIDField;
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public long SubProcessID {
            get {
                return this.subProcessIDField;
            }
            set {
                this.subProcessIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ActivityInstance : ServiceDataObject {
        
        private System.Nullable<System.DateTime> completedDateField;
        
        private string dispositionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> CompletedDate {
            get {
                return this.completedDateField;
            }
            set {
                this.completedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Disposition {
            get {
                return this.dispositionField;
            }
            set {
                this.dispositionField = value;
            }
        }
        
        private System.Nullable<System.DateTime> dueDateField;
        
        private int idField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        private System.Nullable<long> memberIDField;
        
        private System.Nullable<System.DateTime> milestoneDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<long> MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> MilestoneDate {
            get {
                return this.milestoneDateField;
            }
            set {
                this.milestoneDateField = value;
            }
        }
        
        private long processIDField;
        
        private System.Nullable<System.DateTime> readyDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long ProcessID {
            get {
                return this.processIDField;
            }
            set {
                this.processIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> ReadyDate {
            get {
                return this.readyDateField;
            }
            set {
                this.readyDateField = value;
            }
        }
        
        private ActivityStatus statusField;
        
        private long subProcessIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ActivityStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public long SubProcessID {
            get {
                return this.subProcessIDField;
            }
            set {
                this.subProcessIDField = value;
            }
        }
        
        private string titleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class TransitionLink : ServiceDataObject {
        
        private int destinationActivityField;
        
        private int sourceActivityField;
        
        private TransitionType transitionTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int DestinationActivity {
            get {
                return this.destinationActivityField;
            }
            set {
                this.destinationActivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int SourceActivity {
            get {
                return this.sourceActivityField;
            }
            set {
                this.sourceActivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TransitionType TransitionType {
            get {
                return this.transitionTypeField;
            }
            set {
                this.transitionTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2"), System.Diagnostics.DebuggerStepThroughAttribute(), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public class ActivityPermissions : ServiceDataObject {
        
        private bool authenticateField;
        
        private string[] availableDispositionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Authenticate {
            get {
                return this.authenticateField;
            }
            set {
                this.authenticateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableDispositions", Order=1)]
        public string[] AvailableDispositions {
            get {
                return this.availableDispositionsField;
            }
            set {
                this.availableDispositionsField = value;
            }
        }
        
        private string defaultDispositionField;
        
        private bool delegateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DefaultDisposition {
            get {
                return this.defaultDispositionField;
            }
            set {
                this.defaultDispositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool Delegate {
            get {
                return this.delegateField;
            }
            set {
                this.delegateField = value;
            }
        }
        
        private bool requireDispositionField;
        
        private bool seeAllCommentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool RequireDisposition {
            get {
                return this.requireDispositionField;
            }
            set {
                this.requireDispositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool SeeAllComments {
            get {
                return this.seeAllCommentsField;
            }
            set {
                this.seeAllCommentsField = value;
            }
        }
        
        private bool sendForReviewField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool SendForReview {
            get {
                return this.sendForReviewField;
            }
            set {
                this.sendForReviewField = value;
            }
        }
    }
}
