namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV105 {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public partial class OTAuthentication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string authenticationTokenField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken
        {   
            get
{
                    return this.authenticationTokenField;
            }
            set
{
                    this.authenticationTokenField = value;
                    this.RaisePropertyChanged("AuthenticationToken");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecClearanceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecDodInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecLevelInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecServiceDataObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSuppMarkInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSupportedSubType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSettingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecDefinedRule))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public abstract partial class ServiceDataObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecClearanceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecDodInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecLevelInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSuppMarkInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSupportedSubType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSettingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecDefinedRule))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecServiceDataObject : ServiceDataObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecClearanceInfo : RMSecServiceDataObject {
        
        private RMSecDodInfo dodInfoField;
        
        private int levelField;
        
        private string[] suppMarksField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public RMSecDodInfo DodInfo
        {   
            get
{
                    return this.dodInfoField;
            }
            set
{
                    this.dodInfoField = value;
                    this.RaisePropertyChanged("DodInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Level
        {   
            get
{
                    return this.levelField;
            }
            set
{
                    this.levelField = value;
                    this.RaisePropertyChanged("Level");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SuppMarks", Order=2)]
        public string[] SuppMarks
        {   
            get
{
                    return this.suppMarksField;
            }
            set
{
                    this.suppMarksField = value;
                    this.RaisePropertyChanged("SuppMarks");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecDodInfo : RMSecServiceDataObject {
        
        private string classifiedByField;
        
        private string classifyingAgencyField;
        
        private System.Nullable<int> currentSecurityField;
        
        private string declassifiedByField;
        
        private System.Nullable<System.DateTime> declassifiedOnField;
        
        private System.Nullable<System.DateTime> declassifyDateField;
        
        private string declassifyEventField;
        
        private System.Nullable<int> declassifyTypeField;
        
        private string derivedFromField;
        
        private System.Nullable<System.DateTime> downgradeDateField;
        
        private string downgradedByField;
        
        private System.Nullable<System.DateTime> downgradedOnField;
        
        private string downgradeEventField;
        
        private string downgradeInstField;
        
        private System.Nullable<int> downgradeTypeField;
        
        private string exemptionCatsField;
        
        private System.Nullable<int> initialSecurityField;
        
        private string reasonsForField;
        
        private string reviewedByField;
        
        private System.Nullable<System.DateTime> reviewedOnField;
        
        private string upgradedByField;
        
        private System.Nullable<System.DateTime> upgradedOnField;
        
        private string upgradeReasonsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ClassifiedBy
        {   
            get
{
                    return this.classifiedByField;
            }
            set
{
                    this.classifiedByField = value;
                    this.RaisePropertyChanged("ClassifiedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ClassifyingAgency
        {   
            get
{
                    return this.classifyingAgencyField;
            }
            set
{
                    this.classifyingAgencyField = value;
                    this.RaisePropertyChanged("ClassifyingAgency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> CurrentSecurity
        {   
            get
{
                    return this.currentSecurityField;
            }
            set
{
                    this.currentSecurityField = value;
                    this.RaisePropertyChanged("CurrentSecurity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string DeclassifiedBy
        {   
            get
{
                    return this.declassifiedByField;
            }
            set
{
                    this.declassifiedByField = value;
                    this.RaisePropertyChanged("DeclassifiedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> DeclassifiedOn
        {   
            get
{
                    return this.declassifiedOnField;
            }
            set
{
                    this.declassifiedOnField = value;
                    this.RaisePropertyChanged("DeclassifiedOn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> DeclassifyDate
        {   
            get
{
                    return this.declassifyDateField;
            }
            set
{
                    this.declassifyDateField = value;
                    this.RaisePropertyChanged("DeclassifyDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string DeclassifyEvent
        {   
            get
{
                    return this.declassifyEventField;
            }
            set
{
                    this.declassifyEventField = value;
                    this.RaisePropertyChanged("DeclassifyEvent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> DeclassifyType
        {   
            get
{
                    return this.declassifyTypeField;
            }
            set
{
                    this.declassifyTypeField = value;
                    this.RaisePropertyChanged("DeclassifyType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string DerivedFrom
        {   
            get
{
                    return this.derivedFromField;
            }
            set
{
                    this.derivedFromField = value;
                    this.RaisePropertyChanged("DerivedFrom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> DowngradeDate
        {   
            get
{
                    return this.downgradeDateField;
            }
            set
{
                    this.downgradeDateField = value;
                    this.RaisePropertyChanged("DowngradeDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string DowngradedBy
        {   
            get
{
                    return this.downgradedByField;
            }
            set
{
                    this.downgradedByField = value;
                    this.RaisePropertyChanged("DowngradedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> DowngradedOn
        {   
            get
{
                    return this.downgradedOnField;
            }
            set
{
                    this.downgradedOnField = value;
                    this.RaisePropertyChanged("DowngradedOn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string DowngradeEvent
        {   
            get
{
                    return this.downgradeEventField;
            }
            set
{
                    this.downgradeEventField = value;
                    this.RaisePropertyChanged("DowngradeEvent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string DowngradeInst
        {   
            get
{
                    return this.downgradeInstField;
            }
            set
{
                    this.downgradeInstField = value;
                    this.RaisePropertyChanged("DowngradeInst");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> DowngradeType
        {   
            get
{
                    return this.downgradeTypeField;
            }
            set
{
                    this.downgradeTypeField = value;
                    this.RaisePropertyChanged("DowngradeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string ExemptionCats
        {   
            get
{
                    return this.exemptionCatsField;
            }
            set
{
                    this.exemptionCatsField = value;
                    this.RaisePropertyChanged("ExemptionCats");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> InitialSecurity
        {   
            get
{
                    return this.initialSecurityField;
            }
            set
{
                    this.initialSecurityField = value;
                    this.RaisePropertyChanged("InitialSecurity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string ReasonsFor
        {   
            get
{
                    return this.reasonsForField;
            }
            set
{
                    this.reasonsForField = value;
                    this.RaisePropertyChanged("ReasonsFor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string ReviewedBy
        {   
            get
{
                    return this.reviewedByField;
            }
            set
{
                    this.reviewedByField = value;
                    this.RaisePropertyChanged("ReviewedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<System.DateTime> ReviewedOn
        {   
            get
{
                    return this.reviewedOnField;
            }
            set
{
                    this.reviewedOnField = value;
                    this.RaisePropertyChanged("ReviewedOn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string UpgradedBy
        {   
            get
{
                    return this.upgradedByField;
            }
            set
{
                    this.upgradedByField = value;
                    this.RaisePropertyChanged("UpgradedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<System.DateTime> UpgradedOn
        {   
            get
{
                    return this.upgradedOnField;
            }
            set
{
                    this.upgradedOnField = value;
                    this.RaisePropertyChanged("UpgradedOn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string UpgradeReasons
        {   
            get
{
                    return this.upgradeReasonsField;
            }
            set
{
                    this.upgradeReasonsField = value;
                    this.RaisePropertyChanged("UpgradeReasons");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecLevelInfo : RMSecServiceDataObject {
        
        private string descriptionField;
        
        private int levelField;
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Description
        {   
            get
{
                    return this.descriptionField;
            }
            set
{
                    this.descriptionField = value;
                    this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Level
        {   
            get
{
                    return this.levelField;
            }
            set
{
                    this.levelField = value;
                    this.RaisePropertyChanged("Level");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name
        {   
            get
{
                    return this.nameField;
            }
            set
{
                    this.nameField = value;
                    this.RaisePropertyChanged("Name");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecSuppMarkInfo : RMSecServiceDataObject {
        
        private string descriptionField;
        
        private string suppMarkField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description
        {   
            get
{
                    return this.descriptionField;
            }
            set
{
                    this.descriptionField = value;
                    this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SuppMark
        {   
            get
{
                    return this.suppMarkField;
            }
            set
{
                    this.suppMarkField = value;
                    this.RaisePropertyChanged("SuppMark");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecSupportedSubType : RMSecServiceDataObject {
        
        private bool containerField;
        
        private bool inheritableField;
        
        private string nameField;
        
        private int objTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Container
        {   
            get
{
                    return this.containerField;
            }
            set
{
                    this.containerField = value;
                    this.RaisePropertyChanged("Container");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Inheritable
        {   
            get
{
                    return this.inheritableField;
            }
            set
{
                    this.inheritableField = value;
                    this.RaisePropertyChanged("Inheritable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name
        {   
            get
{
                    return this.nameField;
            }
            set
{
                    this.nameField = value;
                    this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ObjType
        {   
            get
{
                    return this.objTypeField;
            }
            set
{
                    this.objTypeField = value;
                    this.RaisePropertyChanged("ObjType");
            }
        }
    }

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleAssign", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
internal partial class DefinedRuleAssignRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
    public OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
    public long NodeID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
    public int ruleType;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=2)]
    public System.DateTime ruleDate;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=3)]
    public string ruleValue;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=4)]
    public string ruleReason;
    
    public DefinedRuleAssignRequest() {
    }
    
    public DefinedRuleAssignRequest(OTAuthentication OTAuthentication, long NodeID, int ruleType, System.DateTime ruleDate, string ruleValue, string ruleReason) {
        this.OTAuthentication = OTAuthentication;
        this.NodeID = NodeID;
        this.ruleType = ruleType;
        this.ruleDate = ruleDate;
        this.ruleValue = ruleValue;
        this.ruleReason = ruleReason;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleAssignResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
internal partial class DefinedRuleAssignResponse {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
    public OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
    public bool DefinedRuleAssignResult;
    
    public DefinedRuleAssignResponse() {
    }
    
    public DefinedRuleAssignResponse(OTAuthentication OTAuthentication, bool DefinedRuleAssignResult) {
        this.OTAuthentication = OTAuthentication;
        this.DefinedRuleAssignResult = DefinedRuleAssignResult;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleEdit", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
internal partial class DefinedRuleEditRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
    public OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
    public long NodeID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
    public long RuleID;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=2)]
    public System.DateTime newRuleDate;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=3)]
    public string newRuleReason;
    
    public DefinedRuleEditRequest() {
    }
    
    public DefinedRuleEditRequest(OTAuthentication OTAuthentication, long NodeID, long RuleID, System.DateTime newRuleDate, string newRuleReason) {
        this.OTAuthentication = OTAuthentication;
        this.NodeID = NodeID;
        this.RuleID = RuleID;
        this.newRuleDate = newRuleDate;
        this.newRuleReason = newRuleReason;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleEditResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
internal partial class DefinedRuleEditResponse {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
    public OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
    public bool DefinedRuleEditResult;
    
    public DefinedRuleEditResponse() {
    }
    
    public DefinedRuleEditResponse(OTAuthentication OTAuthentication, bool DefinedRuleEditResult) {
        this.OTAuthentication = OTAuthentication;
        this.DefinedRuleEditResult = DefinedRuleEditResult;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleGetAll", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
internal partial class DefinedRuleGetAllRequest {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
    public OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
    public long NodeID;
    
    public DefinedRuleGetAllRequest() {
    }
    
    public DefinedRuleGetAllRequest(OTAuthentication OTAuthentication, long NodeID) {
        this.OTAuthentication = OTAuthentication;
        this.NodeID = NodeID;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="DefinedRuleGetAllResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
internal partial class DefinedRuleGetAllResponse {
    
    [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
    public OTAuthentication OTAuthentication;

    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute("DefinedRuleGetAllResult", IsNullable=true)]
    public RMSecDefinedRule[] DefinedRuleGetAllResult;
    
    public DefinedRuleGetAllResponse() {
    }
    
    public DefinedRuleGetAllResponse(OTAuthentication OTAuthentication, RMSecDefinedRule[] DefinedRuleGetAllResult) {
        this.OTAuthentication = OTAuthentication;
        this.DefinedRuleGetAllResult = DefinedRuleGetAllResult;
    }
}

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecSettingInfo : RMSecServiceDataObject {
        
        private System.Nullable<int> declassifyOnFrameField;
        
        private System.Nullable<int> dodFlagField;
        
        private string formRSuppMarkField;
        
        private string restrSuppMarkField;
        
        private System.Nullable<long> secOffGroupIDField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> DeclassifyOnFrame
        {   
            get
{
                    return this.declassifyOnFrameField;
            }
            set
{
                    this.declassifyOnFrameField = value;
                    this.RaisePropertyChanged("DeclassifyOnFrame");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> DodFlag
        {   
            get
{
                    return this.dodFlagField;
            }
            set
{
                    this.dodFlagField = value;
                    this.RaisePropertyChanged("DodFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string FormRSuppMark
        {   
            get
{
                    return this.formRSuppMarkField;
            }
            set
{
                    this.formRSuppMarkField = value;
                    this.RaisePropertyChanged("FormRSuppMark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string RestrSuppMark
        {   
            get
{
                    return this.restrSuppMarkField;
            }
            set
{
                    this.restrSuppMarkField = value;
                    this.RaisePropertyChanged("RestrSuppMark");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<long> SecOffGroupID
        {   
            get
{
                    return this.secOffGroupIDField;
            }
            set
{
                    this.secOffGroupIDField = value;
                    this.RaisePropertyChanged("SecOffGroupID");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public partial class RMSecDefinedRule : RMSecServiceDataObject {
        
        private System.DateTime ruleDateField;
        
        private long ruleIDField;
        
        private string ruleReasonField;
        
        private int ruleTypeField;
        
        private string ruleValueField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime RuleDate
        {   
            get
{
                    return this.ruleDateField;
            }
            set
{
                    this.ruleDateField = value;
                    this.RaisePropertyChanged("RuleDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long RuleID
        {   
            get
{
                    return this.ruleIDField;
            }
            set
{
                    this.ruleIDField = value;
                    this.RaisePropertyChanged("RuleID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string RuleReason
        {   
            get
{
                    return this.ruleReasonField;
            }
            set
{
                    this.ruleReasonField = value;
                    this.RaisePropertyChanged("RuleReason");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RuleType
        {   
            get
{
                    return this.ruleTypeField;
            }
            set
{
                    this.ruleTypeField = value;
                    this.RaisePropertyChanged("RuleType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RuleValue
        {   
            get
{
                    return this.ruleValueField;
            }
            set
{
                    this.ruleValueField = value;
                    this.RaisePropertyChanged("RuleValue");
            }
        }
    }
}
