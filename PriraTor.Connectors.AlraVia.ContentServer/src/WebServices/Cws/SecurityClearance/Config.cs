namespace WebServices.Cws.SecurityClearance {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public class OTAuthentication {
        
        private string authenticationTokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken {
            get {
                return this.authenticationTokenField;
            }
            set {
                this.authenticationTokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecServiceDataObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecClearanceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecDodInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecLevelInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSettingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSuppMarkInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSupportedSubType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecDefinedRule))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public abstract class ServiceDataObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecClearanceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecDodInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecLevelInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSettingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSuppMarkInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecSupportedSubType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RMSecDefinedRule))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecServiceDataObject : ServiceDataObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecClearanceInfo : RMSecServiceDataObject {
        
        private RMSecDodInfo dodInfoField;
        
        private int levelField;
        
        private string[] suppMarksField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public RMSecDodInfo DodInfo {
            get {
                return this.dodInfoField;
            }
            set {
                this.dodInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SuppMarks", Order=2)]
        public string[] SuppMarks {
            get {
                return this.suppMarksField;
            }
            set {
                this.suppMarksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecDodInfo : RMSecServiceDataObject {
        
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
        public string ClassifiedBy {
            get {
                return this.classifiedByField;
            }
            set {
                this.classifiedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ClassifyingAgency {
            get {
                return this.classifyingAgencyField;
            }
            set {
                this.classifyingAgencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> CurrentSecurity {
            get {
                return this.currentSecurityField;
            }
            set {
                this.currentSecurityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string DeclassifiedBy {
            get {
                return this.declassifiedByField;
            }
            set {
                this.declassifiedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> DeclassifiedOn {
            get {
                return this.declassifiedOnField;
            }
            set {
                this.declassifiedOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> DeclassifyDate {
            get {
                return this.declassifyDateField;
            }
            set {
                this.declassifyDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string DeclassifyEvent {
            get {
                return this.declassifyEventField;
            }
            set {
                this.declassifyEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> DeclassifyType {
            get {
                return this.declassifyTypeField;
            }
            set {
                this.declassifyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string DerivedFrom {
            get {
                return this.derivedFromField;
            }
            set {
                this.derivedFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> DowngradeDate {
            get {
                return this.downgradeDateField;
            }
            set {
                this.downgradeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string DowngradedBy {
            get {
                return this.downgradedByField;
            }
            set {
                this.downgradedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> DowngradedOn {
            get {
                return this.downgradedOnField;
            }
            set {
                this.downgradedOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string DowngradeEvent {
            get {
                return this.downgradeEventField;
            }
            set {
                this.downgradeEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string DowngradeInst {
            get {
                return this.downgradeInstField;
            }
            set {
                this.downgradeInstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> DowngradeType {
            get {
                return this.downgradeTypeField;
            }
            set {
                this.downgradeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string ExemptionCats {
            get {
                return this.exemptionCatsField;
            }
            set {
                this.exemptionCatsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> InitialSecurity {
            get {
                return this.initialSecurityField;
            }
            set {
                this.initialSecurityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string ReasonsFor {
            get {
                return this.reasonsForField;
            }
            set {
                this.reasonsForField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string ReviewedBy {
            get {
                return this.reviewedByField;
            }
            set {
                this.reviewedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<System.DateTime> ReviewedOn {
            get {
                return this.reviewedOnField;
            }
            set {
                this.reviewedOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string UpgradedBy {
            get {
                return this.upgradedByField;
            }
            set {
                this.upgradedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<System.DateTime> UpgradedOn {
            get {
                return this.upgradedOnField;
            }
            set {
                this.upgradedOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string UpgradeReasons {
            get {
                return this.upgradeReasonsField;
            }
            set {
                this.upgradeReasonsField = value;
            }
        }
    }
}
