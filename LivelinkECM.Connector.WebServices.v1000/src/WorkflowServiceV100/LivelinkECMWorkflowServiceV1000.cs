namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV100 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessStartData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItemActions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItemDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessStatusObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItemPriorityObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItemResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessSearchOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransitionLink))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormDataInstance))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityComment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttachmentData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityPermissions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Activity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessDefinition))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public abstract partial class ServiceDataObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ProcessStartData : ServiceDataObject {
        
        private ApplicationData[] applicationDataField;
        
        private string instructionsField;
        
        private int objectIDField;
        
        private string titleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationData", Order=0)]
        public ApplicationData[] ApplicationData {
            get => this.applicationDataField;
            set {
                this.applicationDataField = value;
                this.RaisePropertyChanged("ApplicationData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Instructions {
            get => this.instructionsField;
            set {
                this.instructionsField = value;
                this.RaisePropertyChanged("Instructions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ObjectID {
            get => this.objectIDField;
            set {
                this.objectIDField = value;
                this.RaisePropertyChanged("ObjectID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Title {
            get => this.titleField;
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityComment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttachmentData))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ApplicationData : ServiceDataObject {
        
        private string descriptionField;
        
        private StringObject instructionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description {
            get => this.descriptionField;
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StringObject Instructions {
            get => this.instructionsField;
            set {
                this.instructionsField = value;
                this.RaisePropertyChanged("Instructions");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class CommentData : ApplicationData {
        
        private string commentField;
        
        private ActivityComment[] commentsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Comment {
            get => this.commentField;
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Comments", Order=1)]
        public ActivityComment[] Comments {
            get => this.commentsField;
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ActivityComment : ServiceDataObject {
        
        private int activityIDField;
        
        private string activityNameField;
        
        private string commentField;
        
        private System.DateTime commentDateField;
        
        private int memberIDField;
        
        private string memberNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ActivityID {
            get => this.activityIDField;
            set {
                this.activityIDField = value;
                this.RaisePropertyChanged("ActivityID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ActivityName {
            get => this.activityNameField;
            set {
                this.activityNameField = value;
                this.RaisePropertyChanged("ActivityName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Comment {
            get => this.commentField;
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime CommentDate {
            get => this.commentDateField;
            set {
                this.commentDateField = value;
                this.RaisePropertyChanged("CommentDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int MemberID {
            get => this.memberIDField;
            set {
                this.memberIDField = value;
                this.RaisePropertyChanged("MemberID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string MemberName {
            get => this.memberNameField;
            set {
                this.memberNameField = value;
                this.RaisePropertyChanged("MemberName");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class AttributeData : ApplicationData {
        
        private AttributeGroupDefinition attributesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributeGroupDefinition Attributes {
            get => this.attributesField;
            set {
                this.attributesField = value;
                this.RaisePropertyChanged("Attributes");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class FormData : ApplicationData {
        
        private FormDataInstance[] formsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Forms", Order=0)]
        public FormDataInstance[] Forms {
            get => this.formsField;
            set {
                this.formsField = value;
                this.RaisePropertyChanged("Forms");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class FormDataInstance : ServiceDataObject {
        
        private AttributeGroupDefinition dataField;
        
        private bool displayAttachmentsField;
        
        private string idField;
        
        private string nameField;
        
        private bool requiredFormField;
        
        private bool splitTranField;
        
        private bool stationeryField;
        
        private int storageMechIDField;
        
        private int submitMechIDField;
        
        private System.Nullable<int> subWorkIDField;
        
        private System.Nullable<int> taskIDField;
        
        private int templateIDField;
        
        private bool versionField;
        
        private string viewField;
        
        private System.Nullable<int> workIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributeGroupDefinition Data {
            get => this.dataField;
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool DisplayAttachments {
            get => this.displayAttachmentsField;
            set {
                this.displayAttachmentsField = value;
                this.RaisePropertyChanged("DisplayAttachments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ID {
            get => this.idField;
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Name {
            get => this.nameField;
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool RequiredForm {
            get => this.requiredFormField;
            set {
                this.requiredFormField = value;
                this.RaisePropertyChanged("RequiredForm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool SplitTran {
            get => this.splitTranField;
            set {
                this.splitTranField = value;
                this.RaisePropertyChanged("SplitTran");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool Stationery {
            get => this.stationeryField;
            set {
                this.stationeryField = value;
                this.RaisePropertyChanged("Stationery");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int StorageMechID {
            get => this.storageMechIDField;
            set {
                this.storageMechIDField = value;
                this.RaisePropertyChanged("StorageMechID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int SubmitMechID {
            get => this.submitMechIDField;
            set {
                this.submitMechIDField = value;
                this.RaisePropertyChanged("SubmitMechID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> SubWorkID {
            get => this.subWorkIDField;
            set {
                this.subWorkIDField = value;
                this.RaisePropertyChanged("SubWorkID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> TaskID {
            get => this.taskIDField;
            set {
                this.taskIDField = value;
                this.RaisePropertyChanged("TaskID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int TemplateID {
            get => this.templateIDField;
            set {
                this.templateIDField = value;
                this.RaisePropertyChanged("TemplateID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool Version {
            get => this.versionField;
            set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string View {
            get => this.viewField;
            set {
                this.viewField = value;
                this.RaisePropertyChanged("View");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> WorkID {
            get => this.workIDField;
            set {
                this.workIDField = value;
                this.RaisePropertyChanged("WorkID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class AttachmentData : ApplicationData {
        
        private int containerIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ContainerID {
            get => this.containerIDField;
            set {
                this.containerIDField = value;
                this.RaisePropertyChanged("ContainerID");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class WorkItemActions : ServiceDataObject {
        
        private string[] availableDispositionsField;
        
        private bool canDelegateField;
        
        private bool canSendForReviewField;
        
        private bool mustAuthenticateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AvailableDispositions", Order=0)]
        public string[] AvailableDispositions {
            get => this.availableDispositionsField;
            set {
                this.availableDispositionsField = value;
                this.RaisePropertyChanged("AvailableDispositions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CanDelegate {
            get => this.canDelegateField;
            set {
                this.canDelegateField = value;
                this.RaisePropertyChanged("CanDelegate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool CanSendForReview {
            get => this.canSendForReviewField;
            set {
                this.canSendForReviewField = value;
                this.RaisePropertyChanged("CanSendForReview");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool MustAuthenticate {
            get => this.mustAuthenticateField;
            set {
                this.mustAuthenticateField = value;
                this.RaisePropertyChanged("MustAuthenticate");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class WorkItemDetails : ServiceDataObject {
        
        private WorkItemActions actionsField;
        
        private ApplicationData[] applicationDataField;
        
        private string instructionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WorkItemActions Actions {
            get => this.actionsField;
            set {
                this.actionsField = value;
                this.RaisePropertyChanged("Actions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ApplicationData", Order=1)]
        public ApplicationData[] ApplicationData {
            get => this.applicationDataField;
            set {
                this.applicationDataField = value;
                this.RaisePropertyChanged("ApplicationData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Instructions {
            get => this.instructionsField;
            set {
                this.instructionsField = value;
                this.RaisePropertyChanged("Instructions");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class ProcessStatusObject : ServiceDataObject {
        
        private ProcessStatus valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProcessStatus Value {
            get => this.valueField;
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public partial class WorkItemPriorityObject : ServiceDataObject {
        
        private WorkItemPriority valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WorkItemPriority Value {
            get => this.valueField;
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
}
