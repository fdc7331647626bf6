#pragma warning disable 1591

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.RecordsManagementV105 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMHoldInfo : ServiceDataObject {
        
        private System.Nullable<int> activeHoldField;
        
        private string alternateHoldIDField;
        
        private string applyPatronField;
        
        private System.Nullable<System.DateTime> dateAppliedField;
        
        private System.Nullable<System.DateTime> dateRemovedField;
        
        private System.Nullable<System.DateTime> dateToRemoveField;
        
        private System.Nullable<System.DateTime> editDateField;
        
        private string editPatronField;
        
        private string holdCommentField;
        
        private System.Nullable<long> holdIDField;
        
        private string holdNameField;
        
        private string holdTypeField;
        
        private string oBJECTField;
        
        private System.Nullable<long> parentIDField;
        
        private string removalCommentField;
        
        private string removalPatronField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> ActiveHold {
            get {
                return this.activeHoldField;
            }
            set {
                this.activeHoldField = value;
                this.RaisePropertyChanged("ActiveHold");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string AlternateHoldID {
            get {
                return this.alternateHoldIDField;
            }
            set {
                this.alternateHoldIDField = value;
                this.RaisePropertyChanged("AlternateHoldID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string ApplyPatron {
            get {
                return this.applyPatronField;
            }
            set {
                this.applyPatronField = value;
                this.RaisePropertyChanged("ApplyPatron");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> DateApplied {
            get {
                return this.dateAppliedField;
            }
            set {
                this.dateAppliedField = value;
                this.RaisePropertyChanged("DateApplied");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> DateRemoved {
            get {
                return this.dateRemovedField;
            }
            set {
                this.dateRemovedField = value;
                this.RaisePropertyChanged("DateRemoved");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> DateToRemove {
            get {
                return this.dateToRemoveField;
            }
            set {
                this.dateToRemoveField = value;
                this.RaisePropertyChanged("DateToRemove");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
                this.RaisePropertyChanged("EditDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string EditPatron {
            get {
                return this.editPatronField;
            }
            set {
                this.editPatronField = value;
                this.RaisePropertyChanged("EditPatron");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string HoldComment {
            get {
                return this.holdCommentField;
            }
            set {
                this.holdCommentField = value;
                this.RaisePropertyChanged("HoldComment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<long> HoldID {
            get {
                return this.holdIDField;
            }
            set {
                this.holdIDField = value;
                this.RaisePropertyChanged("HoldID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string HoldName {
            get {
                return this.holdNameField;
            }
            set {
                this.holdNameField = value;
                this.RaisePropertyChanged("HoldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string HoldType {
            get {
                return this.holdTypeField;
            }
            set {
                this.holdTypeField = value;
                this.RaisePropertyChanged("HoldType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string OBJECT {
            get {
                return this.oBJECTField;
            }
            set {
                this.oBJECTField = value;
                this.RaisePropertyChanged("OBJECT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<long> ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
                this.RaisePropertyChanged("ParentID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string RemovalComment {
            get {
                return this.removalCommentField;
            }
            set {
                this.removalCommentField = value;
                this.RaisePropertyChanged("RemovalComment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string RemovalPatron {
            get {
                return this.removalPatronField;
            }
            set {
                this.removalPatronField = value;
                this.RaisePropertyChanged("RemovalPatron");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class HoldPage : ServiceDataObject {
        
        private bool completedField;
        
        private long[] dataIDsField;
        
        private int typeReturnedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Completed {
            get {
                return this.completedField;
            }
            set {
                this.completedField = value;
                this.RaisePropertyChanged("Completed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataIDs", Order=1)]
        public long[] DataIDs {
            get {
                return this.dataIDsField;
            }
            set {
                this.dataIDsField = value;
                this.RaisePropertyChanged("DataIDs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int TypeReturned {
            get {
                return this.typeReturnedField;
            }
            set {
                this.typeReturnedField = value;
                this.RaisePropertyChanged("TypeReturned");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class HoldDistribution : ServiceDataObject {
        
        private int countBoxContentsField;
        
        private int countBoxOfChildrenField;
        
        private int countBoxOfParentsField;
        
        private int countChildrenOfRMClassField;
        
        private int countDirectAndChildrenField;
        
        private int countFromClasssificationField;
        
        private int countParentOfRMClassField;
        
        private int countParentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int CountBoxContents {
            get {
                return this.countBoxContentsField;
            }
            set {
                this.countBoxContentsField = value;
                this.RaisePropertyChanged("CountBoxContents");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int CountBoxOfChildren {
            get {
                return this.countBoxOfChildrenField;
            }
            set {
                this.countBoxOfChildrenField = value;
                this.RaisePropertyChanged("CountBoxOfChildren");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int CountBoxOfParents {
            get {
                return this.countBoxOfParentsField;
            }
            set {
                this.countBoxOfParentsField = value;
                this.RaisePropertyChanged("CountBoxOfParents");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int CountChildrenOfRMClass {
            get {
                return this.countChildrenOfRMClassField;
            }
            set {
                this.countChildrenOfRMClassField = value;
                this.RaisePropertyChanged("CountChildrenOfRMClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int CountDirectAndChildren {
            get {
                return this.countDirectAndChildrenField;
            }
            set {
                this.countDirectAndChildrenField = value;
                this.RaisePropertyChanged("CountDirectAndChildren");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int CountFromClasssification {
            get {
                return this.countFromClasssificationField;
            }
            set {
                this.countFromClasssificationField = value;
                this.RaisePropertyChanged("CountFromClasssification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int CountParentOfRMClass {
            get {
                return this.countParentOfRMClassField;
            }
            set {
                this.countParentOfRMClassField = value;
                this.RaisePropertyChanged("CountParentOfRMClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int CountParents {
            get {
                return this.countParentsField;
            }
            set {
                this.countParentsField = value;
                this.RaisePropertyChanged("CountParents");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMFuncAccess : ServiceDataObject {
        
        private int funcIDField;
        
        private bool valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int FuncID {
            get {
                return this.funcIDField;
            }
            set {
                this.funcIDField = value;
                this.RaisePropertyChanged("FuncID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMRSIRetention : ServiceDataObject {
        
        private System.Nullable<int> rM_RetentionDaysField;
        
        private string rM_RetentionModeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> RM_RetentionDays {
            get {
                return this.rM_RetentionDaysField;
            }
            set {
                this.rM_RetentionDaysField = value;
                this.RaisePropertyChanged("RM_RetentionDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string RM_RetentionMode {
            get {
                return this.rM_RetentionModeField;
            }
            set {
                this.rM_RetentionModeField = value;
                this.RaisePropertyChanged("RM_RetentionMode");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMClassDefInfo : ServiceDataObject {
        
        private System.Nullable<int> closedField;
        
        private System.Nullable<System.DateTime> closedDateField;
        
        private System.Nullable<int> cyclePeriodField;
        
        private string descriptionField;
        
        private string dispAuthorityField;
        
        private string dispositionField;
        
        private string essentialField;
        
        private string fileNumberField;
        
        private System.Nullable<bool> hasChildrenField;
        
        private System.Nullable<System.DateTime> lastAdditionDateField;
        
        private string nameField;
        
        private long nodeIDField;
        
        private RMRSIRetention rMRSIRetentionField;
        
        private string rSIField;
        
        private System.Nullable<bool> selectableField;
        
        private string statusField;
        
        private System.Nullable<System.DateTime> statusDateField;
        
        private string storageField;
        
        private System.Nullable<int> typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> Closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
                this.RaisePropertyChanged("Closed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> ClosedDate {
            get {
                return this.closedDateField;
            }
            set {
                this.closedDateField = value;
                this.RaisePropertyChanged("ClosedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> CyclePeriod {
            get {
                return this.cyclePeriodField;
            }
            set {
                this.cyclePeriodField = value;
                this.RaisePropertyChanged("CyclePeriod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string DispAuthority {
            get {
                return this.dispAuthorityField;
            }
            set {
                this.dispAuthorityField = value;
                this.RaisePropertyChanged("DispAuthority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Disposition {
            get {
                return this.dispositionField;
            }
            set {
                this.dispositionField = value;
                this.RaisePropertyChanged("Disposition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string Essential {
            get {
                return this.essentialField;
            }
            set {
                this.essentialField = value;
                this.RaisePropertyChanged("Essential");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string FileNumber {
            get {
                return this.fileNumberField;
            }
            set {
                this.fileNumberField = value;
                this.RaisePropertyChanged("FileNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<bool> HasChildren {
            get {
                return this.hasChildrenField;
            }
            set {
                this.hasChildrenField = value;
                this.RaisePropertyChanged("HasChildren");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> LastAdditionDate {
            get {
                return this.lastAdditionDateField;
            }
            set {
                this.lastAdditionDateField = value;
                this.RaisePropertyChanged("LastAdditionDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public long NodeID {
            get {
                return this.nodeIDField;
            }
            set {
                this.nodeIDField = value;
                this.RaisePropertyChanged("NodeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public RMRSIRetention RMRSIRetention {
            get {
                return this.rMRSIRetentionField;
            }
            set {
                this.rMRSIRetentionField = value;
                this.RaisePropertyChanged("RMRSIRetention");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string RSI {
            get {
                return this.rSIField;
            }
            set {
                this.rSIField = value;
                this.RaisePropertyChanged("RSI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<bool> Selectable {
            get {
                return this.selectableField;
            }
            set {
                this.selectableField = value;
                this.RaisePropertyChanged("Selectable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<System.DateTime> StatusDate {
            get {
                return this.statusDateField;
            }
            set {
                this.statusDateField = value;
                this.RaisePropertyChanged("StatusDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string Storage {
            get {
                return this.storageField;
            }
            set {
                this.storageField = value;
                this.RaisePropertyChanged("Storage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMAdditionalInfo : ServiceDataObject {
        
        private string accessionField;
        
        private string addresseeField;
        
        private System.Nullable<long> classIDField;
        
        private System.Nullable<int> cyclePeriodField;
        
        private System.Nullable<System.DateTime> docDateField;
        
        private string essentialField;
        
        private string establishmentField;
        
        private System.Nullable<System.DateTime> lastReviewDateField;
        
        private System.Nullable<System.DateTime> nextReviewDateField;
        
        private System.Nullable<bool> officialField;
        
        private System.Nullable<bool> officialRemoveField;
        
        private string originatorField;
        
        private System.Nullable<System.DateTime> receivedDateField;
        
        private RMClassDefInfo[] rMClassDefInfoField;
        
        private System.Nullable<int> rM_RetentionDaysField;
        
        private string rM_RetentionModeField;
        
        private string rSIField;
        
        private string sentToField;
        
        private string statusField;
        
        private System.Nullable<System.DateTime> statusDateField;
        
        private string storageField;
        
        private string subjectField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Accession {
            get {
                return this.accessionField;
            }
            set {
                this.accessionField = value;
                this.RaisePropertyChanged("Accession");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string Addressee {
            get {
                return this.addresseeField;
            }
            set {
                this.addresseeField = value;
                this.RaisePropertyChanged("Addressee");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<long> ClassID {
            get {
                return this.classIDField;
            }
            set {
                this.classIDField = value;
                this.RaisePropertyChanged("ClassID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> CyclePeriod {
            get {
                return this.cyclePeriodField;
            }
            set {
                this.cyclePeriodField = value;
                this.RaisePropertyChanged("CyclePeriod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> DocDate {
            get {
                return this.docDateField;
            }
            set {
                this.docDateField = value;
                this.RaisePropertyChanged("DocDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Essential {
            get {
                return this.essentialField;
            }
            set {
                this.essentialField = value;
                this.RaisePropertyChanged("Essential");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string Establishment {
            get {
                return this.establishmentField;
            }
            set {
                this.establishmentField = value;
                this.RaisePropertyChanged("Establishment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> LastReviewDate {
            get {
                return this.lastReviewDateField;
            }
            set {
                this.lastReviewDateField = value;
                this.RaisePropertyChanged("LastReviewDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> NextReviewDate {
            get {
                return this.nextReviewDateField;
            }
            set {
                this.nextReviewDateField = value;
                this.RaisePropertyChanged("NextReviewDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<bool> Official {
            get {
                return this.officialField;
            }
            set {
                this.officialField = value;
                this.RaisePropertyChanged("Official");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<bool> OfficialRemove {
            get {
                return this.officialRemoveField;
            }
            set {
                this.officialRemoveField = value;
                this.RaisePropertyChanged("OfficialRemove");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string Originator {
            get {
                return this.originatorField;
            }
            set {
                this.originatorField = value;
                this.RaisePropertyChanged("Originator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
                this.RaisePropertyChanged("ReceivedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RMClassDefInfo", Order=13)]
        public RMClassDefInfo[] RMClassDefInfo {
            get {
                return this.rMClassDefInfoField;
            }
            set {
                this.rMClassDefInfoField = value;
                this.RaisePropertyChanged("RMClassDefInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> RM_RetentionDays {
            get {
                return this.rM_RetentionDaysField;
            }
            set {
                this.rM_RetentionDaysField = value;
                this.RaisePropertyChanged("RM_RetentionDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string RM_RetentionMode {
            get {
                return this.rM_RetentionModeField;
            }
            set {
                this.rM_RetentionModeField = value;
                this.RaisePropertyChanged("RM_RetentionMode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string RSI {
            get {
                return this.rSIField;
            }
            set {
                this.rSIField = value;
                this.RaisePropertyChanged("RSI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string SentTo {
            get {
                return this.sentToField;
            }
            set {
                this.sentToField = value;
                this.RaisePropertyChanged("SentTo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<System.DateTime> StatusDate {
            get {
                return this.statusDateField;
            }
            set {
                this.statusDateField = value;
                this.RaisePropertyChanged("StatusDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string Storage {
            get {
                return this.storageField;
            }
            set {
                this.storageField = value;
                this.RaisePropertyChanged("Storage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public partial class RMHoldDocInfo : ServiceDataObject {
        
        private System.Nullable<int> activeHoldField;
        
        private string applyPatronField;
        
        private System.Nullable<System.DateTime> dateAppliedField;
        
        private System.Nullable<long> docDataIDField;
        
        private string docNameField;
        
        private System.Nullable<long> docParentIDField;
        
        private System.Nullable<int> docSubTypeField;
        
        private string holdCommentField;
        
        private System.Nullable<long> holdIDField;
        
        private string holdNameField;
        
        private string holdTypeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> ActiveHold {
            get {
                return this.activeHoldField;
            }
            set {
                this.activeHoldField = value;
                this.RaisePropertyChanged("ActiveHold");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ApplyPatron {
            get {
                return this.applyPatronField;
            }
            set {
                this.applyPatronField = value;
                this.RaisePropertyChanged("ApplyPatron");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> DateApplied {
            get {
                return this.dateAppliedField;
            }
            set {
                this.dateAppliedField = value;
                this.RaisePropertyChanged("DateApplied");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<long> DocDataID {
            get {
                return this.docDataIDField;
            }
            set {
                this.docDataIDField = value;
                this.RaisePropertyChanged("DocDataID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DocName {
            get {
                return this.docNameField;
            }
            set {
                this.docNameField = value;
                this.RaisePropertyChanged("DocName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<long> DocParentID {
            get {
                return this.docParentIDField;
            }
            set {
                this.docParentIDField = value;
                this.RaisePropertyChanged("DocParentID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<int> DocSubType {
            get {
                return this.docSubTypeField;
            }
            set {
                this.docSubTypeField = value;
                this.RaisePropertyChanged("DocSubType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string HoldComment {
            get {
                return this.holdCommentField;
            }
            set {
                this.holdCommentField = value;
                this.RaisePropertyChanged("HoldComment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<long> HoldID {
            get {
                return this.holdIDField;
            }
            set {
                this.holdIDField = value;
                this.RaisePropertyChanged("HoldID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string HoldName {
            get {
                return this.holdNameField;
            }
            set {
                this.holdNameField = value;
                this.RaisePropertyChanged("HoldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string HoldType {
            get {
                return this.holdTypeField;
            }
            set {
                this.holdTypeField = value;
                this.RaisePropertyChanged("HoldType");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMShowAllHolds", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal partial class RMShowAllHoldsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public RMShowAllHoldsRequest() {
        }
        
        public RMShowAllHoldsRequest(OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMShowAllHoldsResponse", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMShowAllHoldsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("RMShowAllHoldsResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public RMHoldDocInfo[] RMShowAllHoldsResult;
        
        public RMShowAllHoldsResponse() {
        }
        
        public RMShowAllHoldsResponse(OTAuthentication OTAuthentication, RMHoldDocInfo[] RMShowAllHoldsResult) {
            this.OTAuthentication = OTAuthentication;
            this.RMShowAllHoldsResult = RMShowAllHoldsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RMShowParentHolds", WrapperNamespace="urn:RecMan.service.livelink.alravia.com", IsWrapped=true)]
    internal partial class RMShowParentHoldsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RecMan.service.livelink.alravia.com", Order=0)]
        public long nodeID;
        
        public RMShowParentHoldsRequest() {
        }
        
        public RMShowParentHoldsRequest(OTAuthentication OTAuthentication, long nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
}

#pragma warning restore 1591
