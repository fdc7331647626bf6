namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100 {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string ClassifiedBy {
            get {
                return this.classifiedByField;
            }
            set {
                this.classifiedByField = value;
                this.RaisePropertyChanged("ClassifiedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string ClassifyingAgency {
            get {
                return this.classifyingAgencyField;
            }
            set {
                this.classifyingAgencyField = value;
                this.RaisePropertyChanged("ClassifyingAgency");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> CurrentSecurity {
            get {
                return this.currentSecurityField;
            }
            set {
                this.currentSecurityField = value;
                this.RaisePropertyChanged("CurrentSecurity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string DeclassifiedBy {
            get {
                return this.declassifiedByField;
            }
            set {
                this.declassifiedByField = value;
                this.RaisePropertyChanged("DeclassifiedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> DeclassifiedOn {
            get {
                return this.declassifiedOnField;
            }
            set {
                this.declassifiedOnField = value;
                this.RaisePropertyChanged("DeclassifiedOn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> DeclassifyDate {
            get {
                return this.declassifyDateField;
            }
            set {
                this.declassifyDateField = value;
                this.RaisePropertyChanged("DeclassifyDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string DeclassifyEvent {
            get {
                return this.declassifyEventField;
            }
            set {
                this.declassifyEventField = value;
                this.RaisePropertyChanged("DeclassifyEvent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public Nullable<int> DeclassifyType {
            get {
                return this.declassifyTypeField;
            }
            set {
                this.declassifyTypeField = value;
                this.RaisePropertyChanged("DeclassifyType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string DerivedFrom {
            get {
                return this.derivedFromField;
            }
            set {
                this.derivedFromField = value;
                this.RaisePropertyChanged("DerivedFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public Nullable<System.DateTime> DowngradeDate {
            get {
                return this.downgradeDateField;
            }
            set {
                this.downgradeDateField = value;
                this.RaisePropertyChanged("DowngradeDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string DowngradedBy {
            get {
                return this.downgradedByField;
            }
            set {
                this.downgradedByField = value;
                this.RaisePropertyChanged("DowngradedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public Nullable<System.DateTime> DowngradedOn {
            get {
                return this.downgradedOnField;
            }
            set {
                this.downgradedOnField = value;
                this.RaisePropertyChanged("DowngradedOn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string DowngradeEvent {
            get {
                return this.downgradeEventField;
            }
            set {
                this.downgradeEventField = value;
                this.RaisePropertyChanged("DowngradeEvent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string DowngradeInst {
            get {
                return this.downgradeInstField;
            }
            set {
                this.downgradeInstField = value;
                this.RaisePropertyChanged("DowngradeInst");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public Nullable<int> DowngradeType {
            get {
                return this.downgradeTypeField;
            }
            set {
                this.downgradeTypeField = value;
                this.RaisePropertyChanged("DowngradeType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string ExemptionCats {
            get {
                return this.exemptionCatsField;
            }
            set {
                this.exemptionCatsField = value;
                this.RaisePropertyChanged("ExemptionCats");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public Nullable<int> InitialSecurity {
            get {
                return this.initialSecurityField;
            }
            set {
                this.initialSecurityField = value;
                this.RaisePropertyChanged("InitialSecurity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string ReasonsFor {
            get {
                return this.reasonsForField;
            }
            set {
                this.reasonsForField = value;
                this.RaisePropertyChanged("ReasonsFor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string ReviewedBy {
            get {
                return this.reviewedByField;
            }
            set {
                this.reviewedByField = value;
                this.RaisePropertyChanged("ReviewedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public Nullable<System.DateTime> ReviewedOn {
            get {
                return this.reviewedOnField;
            }
            set {
                this.reviewedOnField = value;
                this.RaisePropertyChanged("ReviewedOn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string UpgradedBy {
            get {
                return this.upgradedByField;
            }
            set {
                this.upgradedByField = value;
                this.RaisePropertyChanged("UpgradedBy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public Nullable<System.DateTime> UpgradedOn {
            get {
                return this.upgradedOnField;
            }
            set {
                this.upgradedOnField = value;
                this.RaisePropertyChanged("UpgradedOn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string UpgradeReasons {
            get {
                return this.upgradeReasonsField;
            }
            set {
                this.upgradeReasonsField = value;
                this.RaisePropertyChanged("UpgradeReasons");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecClearanceInfo : RMSecServiceDataObject {
        
        private RMSecDodInfo dodInfoField;
        
        private int levelField;
        
        private string[] suppMarksField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public RMSecDodInfo DodInfo {
            get {
                return this.dodInfoField;
            }
            set {
                this.dodInfoField = value;
                this.RaisePropertyChanged("DodInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
                this.RaisePropertyChanged("Level");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SuppMarks", Order=2)]
        public string[] SuppMarks {
            get {
                return this.suppMarksField;
            }
            set {
                this.suppMarksField = value;
                this.RaisePropertyChanged("SuppMarks");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com")]
    public class RMSecSuppMarkInfo : RMSecServiceDataObject {
        
        private string descriptionField;
        
        private string suppMarkField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SuppMark {
            get {
                return this.suppMarkField;
            }
            set {
                this.suppMarkField = value;
                this.RaisePropertyChanged("SuppMark");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsServiceEnabled", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class IsServiceEnabledRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        public IsServiceEnabledRequest() {
        }
        
        public IsServiceEnabledRequest(PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsServiceEnabledResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class IsServiceEnabledResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool IsServiceEnabledResult;
        
        public IsServiceEnabledResponse() {
        }
        
        public IsServiceEnabledResponse(OTAuthentication OTAuthentication, bool IsServiceEnabledResult) {
            this.OTAuthentication = OTAuthentication;
            this.IsServiceEnabledResult = IsServiceEnabledResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSuppMarksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public int userID;
        
        public GetUserSuppMarksRequest() {
        }
        
        public GetUserSuppMarksRequest(OTAuthentication OTAuthentication, int userID) {
            this.OTAuthentication = OTAuthentication;
            this.userID = userID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetUserSuppMarksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetUserSuppMarksResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.RMSecSuppMarkInfo[] GetUserSuppMarksResult;
        
        public GetUserSuppMarksResponse() {
        }
        
        public GetUserSuppMarksResponse(OTAuthentication OTAuthentication, RMSecSuppMarkInfo[] GetUserSuppMarksResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetUserSuppMarksResult = GetUserSuppMarksResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetItemSuppMarksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        public GetItemSuppMarksRequest() {
        }
        
        public GetItemSuppMarksRequest(OTAuthentication OTAuthentication, int nodeID) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetItemSuppMarksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetItemSuppMarksResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.RMSecSuppMarkInfo[] GetItemSuppMarksResult;
        
        public GetItemSuppMarksResponse() {
        }
        
        public GetItemSuppMarksResponse(OTAuthentication OTAuthentication, RMSecSuppMarkInfo[] GetItemSuppMarksResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetItemSuppMarksResult = GetItemSuppMarksResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSuppMarks", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetItemSuppMarksRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public int nodeID;
        
        [System.Xml.Serialization.XmlElementAttribute("suppMarks", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=1)]
        public string[] suppMarks;
        
        public SetItemSuppMarksRequest() {
        }
        
        public SetItemSuppMarksRequest(OTAuthentication OTAuthentication, int nodeID, string[] suppMarks) {
            this.OTAuthentication = OTAuthentication;
            this.nodeID = nodeID;
            this.suppMarks = suppMarks;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetItemSuppMarksResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class SetItemSuppMarksResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public bool SetItemSuppMarksResult;
        
        public SetItemSuppMarksResponse() {
        }
        
        public SetItemSuppMarksResponse(OTAuthentication OTAuthentication, bool SetItemSuppMarksResult) {
            this.OTAuthentication = OTAuthentication;
            this.SetItemSuppMarksResult = SetItemSuppMarksResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecSetting", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSecSettingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        public GetSecSettingRequest() {
        }
        
        public GetSecSettingRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSecSettingResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSecSettingResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.RMSecSettingInfo GetSecSettingResult;
        
        public GetSecSettingResponse() {
        }
        
        public GetSecSettingResponse(OTAuthentication OTAuthentication, RMSecSettingInfo GetSecSettingResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetSecSettingResult = GetSecSettingResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedSubTypes", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSupportedSubTypesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        public GetSupportedSubTypesRequest() {
        }
        
        public GetSupportedSubTypesRequest(OTAuthentication OTAuthentication) {
            this.OTAuthentication = OTAuthentication;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSupportedSubTypesResponse", WrapperNamespace="urn:RMSecManagement.service.livelink.alravia.com", IsWrapped=true)]
    internal class GetSupportedSubTypesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:api.ecm.alravia.com")]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.OTAuthentication OTAuthentication;
        
        [System.Xml.Serialization.XmlElementAttribute("GetSupportedSubTypesResult", IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:RMSecManagement.service.livelink.alravia.com", Order=0)]
        public PriraTor.Plugins.LivelinkECM.Connectors.WebServices.SecurityClearanceV100.RMSecSupportedSubType[] GetSupportedSubTypesResult;
        
        public GetSupportedSubTypesResponse() {
        }
        
        public GetSupportedSubTypesResponse(OTAuthentication OTAuthentication, RMSecSupportedSubType[] GetSupportedSubTypesResult) {
            this.OTAuthentication = OTAuthentication;
            this.GetSupportedSubTypesResult = GetSupportedSubTypesResult;
        }
    }
}
